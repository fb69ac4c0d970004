/*
 * Pops up a control of type T as a tool-strip dropdown menu. The constructor creates T, wraps it
 * in a ToolStripControlHost without margins or padding, and routes the control's Closing event
 * into OnClosing. OnClosing raises Confirmed and hides the dropdown unless the close was
 * cancelled. Show(Rectangle) picks a direction from the room on the screen under the mouse, lets
 * the control draw its marker for that direction, then opens the dropdown. Disposing the control
 * disposes the dropdown too.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.ComponentModel;
using System.Drawing;

namespace Com.Lorrotix.A2300.Presentation
{
    /// <summary>
    /// Represents a drop down that can be used as a context menu.
    /// </summary>
    [DesignerCategory("code")]
    public class ContextMenu<T> : ToolStripDropDown where T : Control, IMenuControl, new()
    {
        ToolStripControlHost _host;
        T _innerControl;

        public event EventHandler Confirmed;
         
        public event EventHandler Cancelled { add { } remove { } }

        Control SourceControl
        {
            get
            {
                try
                {
                    var obj = typeof(ToolStripDropDown).GetProperty("SourceControlInternal", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(this, new object[0]);
                    return obj as Control;
                }
                catch { return null; }
            }
        }

        #region Constructors

        public ContextMenu()
        {
            _innerControl = (T)Activator.CreateInstance(typeof(T));
            (_innerControl as IMenuControl).Closing += (ss, ee) => OnClosing(ee);

            _host = new ToolStripControlHost(_innerControl);
            // Auto-sizing is off, so the host's size comes only from OnOpening copying the
            // control's size.
            _host.AutoSize = false;
            _host.Margin = _host.Padding = this.Margin = this.Padding = Padding.Empty;
            Items.Add(_host);

            // Once the hosted control is disposed, the dropdown disposes itself and InnerControl
            // returns null from then on.
            _innerControl.Disposed += (ss, ee) =>
            {
                _innerControl = null;
                this.Dispose(true);
            };
        }

        #endregion

        public T InnerControl
        {
            get { return _innerControl; }
            // Builds a host for value the same way the constructor does, swaps it for the old host
            // in Items, and routes the new control's Closing event into OnClosing.
            set
            {
                var host = new ToolStripControlHost(value);
                host.AutoSize = false;
                host.Margin = host.Padding = Padding.Empty;
                (value as IMenuControl).Closing += (ss, ee) => OnClosing(ee);
                Items.Remove(_host);
                _host = host;
                _innerControl = value;
                Items.Add(_host);
            }
        }

        #region Base class methods

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Key combinations that include Alt are reported as unhandled without calling the
            // base, so the dropdown's own dialog-key handling never acts on them.
            if ((keyData & Keys.Alt) == Keys.Alt) return false;
            return base.ProcessDialogKey(keyData);
        }

        protected override void OnOpening(CancelEventArgs e)
        {
            // A disposed or disposing control cancels the opening, so it is never shown.
            if (_host.Control.IsDisposed || _host.Control.Disposing)
            {
                e.Cancel = true;
                return;
            }

            if (_innerControl != null && !_innerControl.IsDisposed)
                _innerControl.WorkOnOpening();
            // Mono neither sizes the host to the inner control nor moves the control back into it.
            _host.Size = _host.Control.Size;
            _host.Control.Location = _host.Bounds.Location;
            base.OnOpening(e);
        }

        protected override void OnOpened(EventArgs e)
        {
            _host.Control.Focus();
            base.OnOpened(e);
        }

        protected override void OnClosing(ToolStripDropDownClosingEventArgs e)
        {
            // Confirmed is raised on every close that is not cancelled, whatever the close reason.
            base.OnClosing(e);
            // The base call runs first so Closing handlers can set Cancel before Confirmed is
            // decided.
            if (!e.Cancel && Confirmed != null)
                Confirmed(this, EventArgs.Empty);
            
            if (!e.Cancel) this.Hide();
        }

        #endregion

        #region Implements

        public void Show(Rectangle area)
        {
            // The anchor point is inset 4 pixels into area from the chosen corner, and the marker
            // is always drawn black.
            var subMarginLeft = 4;
            var bColor = Color.Black;

            var screenSize = Screen.FromPoint(Control.MousePosition).WorkingArea;
            // Each flag is true when the control fits beyond that side of area inside the working
            // area. For example, working-area right 1920, area.Right 1000 and width 300 give 1920
            // > 1300, so the control fits to the right.
            var isOverRight = screenSize.Right > area.Right + _innerControl.Width;
            var isOverBottom = screenSize.Bottom > area.Bottom + _innerControl.Height;

            // Room to the right only opens upward-right from the top-right corner, and room in
            // neither direction opens upward-left from the top-left. Room below only opens
            // downward-left, and room both ways opens downward-right from the bottom-right.
            if (isOverRight && !isOverBottom)
            {
                _innerControl.ShowMarker(bColor, ToolStripDropDownDirection.AboveRight);
                this.Show(new Point(area.Right - 1 - subMarginLeft, area.Top + subMarginLeft), ToolStripDropDownDirection.AboveRight);
            }
            else if (!isOverRight && !isOverBottom)
            {
                _innerControl.ShowMarker(bColor, ToolStripDropDownDirection.AboveLeft);
                this.Show(new Point(area.Left + subMarginLeft, area.Top + subMarginLeft), ToolStripDropDownDirection.AboveLeft);
            }
            else if (!isOverRight && isOverBottom)
            {
                _innerControl.ShowMarker(bColor, ToolStripDropDownDirection.BelowLeft);
                Show(new Point(area.Left + subMarginLeft, area.Bottom - 1 - subMarginLeft), ToolStripDropDownDirection.BelowLeft);
            }
            else
            {
                _innerControl.ShowMarker(bColor, ToolStripDropDownDirection.BelowRight);
                Show(new Point(area.Right - 1 - subMarginLeft, area.Bottom - 1 - subMarginLeft), ToolStripDropDownDirection.BelowRight);
            }
        }

        #endregion
    }
}
