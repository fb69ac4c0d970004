/*
 * Lets the user choose which menu entries stay visible. It works on the ListInvisible array, which
 * the caller sets before showing the dialog and reads back afterwards. OnLoad builds the checked
 * list from MenuConfig.GetA2300Menu, and the OK handler turns the check marks back into a new
 * ListInvisible.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using A2300SetupManager.UserMenu;

namespace A2300SetupManager
{
    /// <summary>
    /// Favourites dialog: each menu entry the current level may see is listed with a check box;
    /// unchecked entries are hidden from the menu. Yes confirms, Cancel leaves the list as it was.
    /// </summary>
    public class FormFavorite : Form
    {
        /// <summary>
        /// A list row: CheckedListBox shows each item through ToString, so Text is the visible
        /// label and Menu is the key matched against ListInvisible.
        /// </summary>
        private class Item
        {
            public MenuType Menu;
            public string Text;
            public override string ToString() { return Text; }
        }

        private readonly CheckedListBox clbMenu = new CheckedListBox();
        private readonly Button btnYes = new Button();
        private readonly Button btnCancel = new Button();
        private MenuType[] _listInvisible = new MenuType[0];

        public MenuType[] ListInvisible
        {
            get { return _listInvisible; }
            // Null becomes an empty array, so OnLoad and the OK handler can call Contains and
            // Where on it without checks.
            set { _listInvisible = value ?? new MenuType[0]; }
        }

        public FormFavorite()
        {
            Text = "Favorites";
            Font = new Font("Segoe UI", 9f);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            ClientSize = new Size(360, 460);

            clbMenu.Name = "clbMenu";
            clbMenu.CheckOnClick = true;
            clbMenu.IntegralHeight = false;
            clbMenu.SetBounds(8, 8, 344, 410);
            btnYes.Name = "btnYes";
            btnYes.Text = "OK";
            btnYes.DialogResult = DialogResult.Yes;
            btnYes.SetBounds(196, 426, 75, 25);
            btnYes.Click += btnYes_Click;
            btnCancel.Name = "btnCancel";
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(277, 426, 75, 25);

            Controls.AddRange(new Control[] { clbMenu, btnYes, btnCancel });
            AcceptButton = btnYes;
            CancelButton = btnCancel;
        }

        protected override void OnLoad(EventArgs e)
        {
            string section = string.Empty;
            clbMenu.Items.Clear();
            foreach (MenuConfig config in MenuConfig.GetA2300Menu())
            {
                // Entries without a Control are section headings. They add no row of their own but
                // prefix the rows after them: a heading "General" and a title "Clock" give the
                // label "General - Clock".
                if (config.Control == null)
                {
                    section = config.Title;
                    continue;
                }
                if (!MenuInitializer.GetVisibilityFromAuthority(config.Options))
                    continue;
                var item = new Item { Menu = config.Menu, Text = section + " - " + config.Title };
                // A row starts checked unless its menu is already in ListInvisible.
                clbMenu.Items.Add(item, !_listInvisible.Contains(config.Menu));
            }
            base.OnLoad(e);
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            // Example: ListInvisible holds {A, B}, and only B and C are listed. The user checks B
            // and unchecks C. A is kept because it is not listed, B drops out because it is
            // checked, and C is added, giving {A, C}.
            List<Item> items = clbMenu.Items.OfType<Item>().ToList();
            // Entries not listed (hidden at this level) keep their previous state.
            ListInvisible = _listInvisible.Where(f => !items.Any(g => g.Menu == f))
                .Concat(items.Where(f => !clbMenu.CheckedItems.Contains(f)).Select(f => f.Menu))
                .ToArray();
        }
    }
}
