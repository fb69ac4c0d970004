using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Com.Lorrotix.A2300.Presentation;

namespace A2300SetupManager.View.Popups
{
    /// <summary>
    /// Selector shown by ContextMenu&lt;T&gt;: a title over one button per choice. The button of
    /// Value is highlighted; clicking a button sets Value and closes the menu with ItemClicked.
    /// The list is rebuilt on every opening, so properties set before Show change it.
    /// </summary>
    [ToolboxItem(false)]
    public class PopupList<T> : UserControl, IMenuControl
    {
        const int TitleHeight = 22;
        const int ItemHeight = 24;

        readonly Label _title;
        readonly Panel _items;
        readonly Func<T, string> _text;
        readonly int _itemWidth;
        readonly int _columns;
        T _value;

        public event ToolStripDropDownClosingEventHandler Closing;

        public PopupList(string title, Func<T, string> text = null, int itemWidth = 120, int columns = 1)
        {
            _text = text;
            _itemWidth = itemWidth;
            _columns = columns;
            BackColor = Color.White;
            Font = new Font(SystemFonts.MessageBoxFont.FontFamily, 9f);

            _items = new Panel { Dock = DockStyle.Fill, Padding = new Padding(2) };
            _title = new Label
            {
                Dock = DockStyle.Top,
                Height = TitleHeight,
                Text = title,
                TextAlign = ContentAlignment.MiddleLeft,
                BackColor = Color.FromArgb(64, 64, 64),
                ForeColor = Color.White,
            };
            Controls.Add(_items);
            Controls.Add(_title);
            Fill();
        }

        public string Title
        {
            get { return _title.Text; }
            set { _title.Text = value; }
        }

        /// <summary>
        /// What the opener applies the choice to (cells, rows); the popup only keeps it.
        /// </summary>
        public object Source { get; set; }

        public T Value
        {
            get { return _value; }
            set { _value = value; MarkValue(); }
        }

        /// <summary>
        /// The choices in display order; by default every value of the enum T.
        /// </summary>
        protected virtual IEnumerable<T> GetItems()
        {
            var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            return type.IsEnum ? Enum.GetValues(type).Cast<T>() : Enumerable.Empty<T>();
        }

        protected virtual string GetText(T item)
        {
            if (_text != null) return _text(item);
            return item == null ? string.Empty : item.ToString();
        }

        public void WorkOnOpening()
        {
            Fill();
        }

        /// <summary>
        /// Rebuilds the buttons and sizes the control to hold them in the given number of columns.
        /// </summary>
        protected void Fill()
        {
            _items.SuspendLayout();
            foreach (var old in _items.Controls.OfType<Control>().ToList()) old.Dispose();

            var list = GetItems().ToList();
            for (int i = 0; i < list.Count; i++)
            {
                var item = list[i];
                var button = new Button
                {
                    Text = GetText(item),
                    Tag = item,
                    FlatStyle = FlatStyle.Flat,
                    TextAlign = ContentAlignment.MiddleLeft,
                    Bounds = new Rectangle(2 + (i % _columns) * _itemWidth, 2 + (i / _columns) * ItemHeight, _itemWidth, ItemHeight),
                };
                button.FlatAppearance.BorderSize = 0;
                button.Click += (ss, ee) => Choose(item);
                _items.Controls.Add(button);
            }
            _items.ResumeLayout();

            int rows = Math.Max(1, (list.Count + _columns - 1) / _columns);
            Size = new Size(_columns * _itemWidth + 4, TitleHeight + rows * ItemHeight + 4);
            MarkValue();
        }

        void MarkValue()
        {
            foreach (var button in _items.Controls.OfType<Button>())
            {
                bool chosen = Equals(button.Tag, _value);
                button.BackColor = chosen ? SystemColors.Highlight : Color.White;
                button.ForeColor = chosen ? SystemColors.HighlightText : Color.Black;
            }
        }

        /// <summary>
        /// Picks an item as a click on its button does.
        /// </summary>
        public void Choose(T item)
        {
            Value = item;
            OnClosing(ToolStripDropDownCloseReason.ItemClicked);
        }

        protected void OnClosing(ToolStripDropDownCloseReason reason)
        {
            var handler = Closing;
            if (handler != null) handler(this, new ToolStripDropDownClosingEventArgs(reason));
        }
    }
}
