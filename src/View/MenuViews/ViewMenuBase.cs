/*
 * Builds the frame every menu view derives from: a docked title bar, a status bar, a right-to-left
 * button row and a hidden close button, with the view's content filling the space between them.
 * Subclasses call SetContent and AddButton in their constructors, override RefreshMany and
 * ApplyMany, and do their device work through RunOnDevices. RunOnDevices resolves each non-blank
 * address through GetDevice and runs the work for them one after another under the view's lock. It
 * then passes the collected results to the callback and updates the status bar. AssignMany sets
 * the addresses those runs use by default.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using Com.Lorrotix.A2300.Presentation.Controls;

namespace A2300SetupManager.View
{
    /// <summary>
    /// Frame shared by the menu's own views: title, close button, a row of buttons and the status
    /// line; the work on each device runs off the UI thread and its results come back on it.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewMenuBase : UserControl, IPollable
    {
        /// <summary>
        /// Holds one entry per address in a run: Error holds whatever the work threw, and Data then
        /// keeps its default.
        /// </summary>
        protected class DeviceResult<T>
        {
            public string Address;
            public T Data;
            public Exception Error;
        }

        /// <summary>
        /// Counts finished runs for the "#n" field of the status line; it is only changed on the UI
        /// thread.
        /// </summary>
        private int _count = 0;
        private bool _isUserDisposable = false;
        /// <summary>
        /// Held for a whole run, so the runs of one view (timer ticks and button clicks alike)
        /// reach their devices one at a time.
        /// </summary>
        protected readonly object _syncObject = new object();
        /// <summary>
        /// The default address list for Refresh and Apply, replaced by AssignMany.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();
        protected string _singleAddress;
        protected IContainer components = new Container();
        protected UserShape usTop;
        protected UserShape usBottom;
        protected UserButtonSide ubClose;
        protected FlowLayoutPanel flpButtons;

        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                // The close button appears only for views the user may close.
                ubClose.Visible = value;
            }
        }

        public ViewMenuBase()
        {
            usTop = new UserShape(components);
            usTop.Alignment = StringAlignment.Near;
            usTop.BackColor = Color.Silver;
            usTop.BorderCorner = 0;
            usTop.CustomMode = UserShape.CustomModeType.Mode1;
            usTop.Dock = DockStyle.Top;
            usTop.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            usTop.Name = "usTop";
            usTop.Offset = new Point(6, 0);
            usTop.Height = 25;
            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;

            usBottom = new UserShape(components);
            usBottom.Alignment = StringAlignment.Far;
            usBottom.BackColor = Color.Silver;
            usBottom.BorderCorner = 0;
            usBottom.Dock = DockStyle.Bottom;
            usBottom.Font = new Font("Segoe UI", 8F);
            usBottom.Name = "usBottom";
            usBottom.Offset = new Point(-12, -1);
            usBottom.Shape = UserShape.ShapeType.LabelTrailDown;
            usBottom.Height = 15;

            flpButtons = new FlowLayoutPanel();
            flpButtons.Dock = DockStyle.Bottom;
            flpButtons.FlowDirection = FlowDirection.RightToLeft;
            flpButtons.Height = 33;
            flpButtons.Padding = new Padding(0, 2, 8, 0);

            ubClose = new UserButtonSide(components);
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.BackColor = Color.Silver;
            ubClose.BorderCorner = 0;
            ubClose.BorderWidth = 0;
            ubClose.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            ubClose.ForeColor = Color.Gray;
            ubClose.Name = "ubClose";
            ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            ubClose.Size = new Size(16, 16);
            ubClose.TabStop = false;
            ubClose.Text = "X";
            ubClose.Visible = false;
            ubClose.Click += ubClose_Click;

            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Font = new Font("Segoe UI", 9F);
            // Docking takes controls from the back of the order first. So usBottom sits at the
            // very bottom with the buttons above it, and usTop at the top; ubClose is not docked.
            Controls.Add(flpButtons);
            Controls.Add(usTop);
            Controls.Add(usBottom);
            Controls.Add(ubClose);
        }

        /// <summary>
        /// Puts the view's own control between the title and the buttons.
        /// </summary>
        protected void SetContent(Control content)
        {
            content.Dock = DockStyle.Fill;
            Controls.Add(content);
            // Brought to the front so it is docked last and fills only what the bars leave; the
            // close button is then put over it.
            content.BringToFront();
            // Placed from the current width; its top-right anchor keeps it at the right edge when
            // the view is resized later.
            ubClose.Location = new Point(Width - ubClose.Width - 3, 5);
            ubClose.BringToFront();
        }

        protected UserButton AddButton(string text, EventHandler click, bool isApply = false)
        {
            var ub = new UserButton(components);
            ub.AllowNarrowSetWidth = true;
            ub.BorderWidth = 2;
            ub.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            ub.Size = new Size(75, 25);
            ub.Text = text;
            // Apply buttons get an offset and the lock painting hook, attached inside AResult.Try;
            // the other buttons get the green theme.
            if (isApply)
            {
                ub.Offset = new Point(-5, 0);
                Util.AResult.Try(() => ub.PaintCustom += Util.UserAuthority.PaintCustomButtonLock, false);
            }
            else
            {
                ub.ThemeBackColor = Color.FromArgb(197, 224, 180);
                ub.ThemeBorderColor = Color.FromArgb(112, 173, 71);
            }
            ub.Click += click;
            // In the right-to-left row, the first button added sits rightmost.
            flpButtons.Controls.Add(ub);
            return ub;
        }

        public virtual bool AssignMany(string singleAddress, List<string> addressList)
        {
            // SequenceEqual is order-sensitive, so the same addresses in a different order count
            // as a change.
            bool changed = _singleAddress != singleAddress || !addressList.SequenceEqual(_lastIPAddress);
            _singleAddress = singleAddress;
            // Stores a copy, so later changes to the caller's list do not reach the view.
            _lastIPAddress = new List<string>(addressList);
            return changed;
        }

        public virtual void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        public virtual void RefreshMany()
        {
        }

        /// <summary>
        /// Runs work on each address's device off the UI thread, then hands every result, or the
        /// error it met, to done on the UI thread and writes the status line.
        /// </summary>
        protected Task RunOnDevices<T>(string caption, IEnumerable<string> addresses, Func<A2300Device, string, T> work, Action<List<DeviceResult<T>>> done)
        {
            // Blank addresses are dropped and the list is copied on the calling thread, before the
            // work starts.
            List<string> list = addresses.Where(f => !string.IsNullOrWhiteSpace(f)).ToList();
            return Task.Run(() =>
            {
                // The measured time includes any wait for the lock.
                var watch = Stopwatch.StartNew();
                var results = new List<DeviceResult<T>>();
                lock (_syncObject)
                {
                    foreach (string address in list)
                    {
                        var result = new DeviceResult<T> { Address = address };
                        try
                        {
                            // GetDevice failures land in Error just like failures of the work, so
                            // one bad address does not stop the others.
                            result.Data = work(GetDevice(address), address);
                        }
                        catch (Exception ex)
                        {
                            result.Error = ex;
                        }
                        results.Add(result);
                    }
                }
                watch.Stop();
                this.InvokeLocal(() =>
                {
                    done(results);
                    int failed = results.Count(f => f.Error != null);
                    // For example "Refresh | #3 | 14:05:09 | 412 ms | 1 failed"; the failed part
                    // is left out when no device failed.
                    usBottom.Text = string.Format("{0} | #{1} | {2:HH:mm:ss} | {3:f0} ms{4}", caption, ++_count, DateTime.Now,
                        watch.Elapsed.TotalMilliseconds, failed > 0 ? string.Format(" | {0} failed", failed) : string.Empty);
                });
            });
        }

        /// <summary>
        /// The device of an address, on the connection ManagerTcpClient keeps for it.
        /// </summary>
        protected static A2300Device GetDevice(string address)
        {
            AddressPair pair = (AddressPair)address;
            // A null from the string conversion is reported as ArgumentException, which
            // RunOnDevices records as that address's error.
            if (pair == null) throw new ArgumentException("Invalid IP address format: " + address);
            TcpClientInfo info = ManagerTcpClient.GetDevice(pair);
            if (info == null || info.Device == null) throw new InvalidOperationException("Not connected: " + address);
            // A device of another type throws InvalidCastException, which is also recorded as that
            // address's error.
            return (A2300Device)info.Device;
        }

        protected static bool ConfirmApply()
        {
            // The password is asked only after the warning is answered Yes, and both checks must
            // pass.
            if (Util.MessageBox2.ShowWarning() != DialogResult.Yes) return false;
            return Util.UserAuthority.CheckPassword() == DialogResult.OK;
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            // Only a view hosted directly in a Panel removes and disposes itself.
            if (!(Parent is Panel parent)) return;
            parent.Controls.Remove(this);
            Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
