/*
 * Runs the main window of a setup tool. The window has a grid of IP addresses on the left, a menu
 * of views, and two panels of views that poll the checked and selected addresses. Addresses enter
 * the grid from saved settings, text files, drag and drop, the clipboard, a range dialog or cell
 * edits, and each of these paths then runs CheckDuplication, UpdateMinimap, UpdateManager and
 * UpdateDataDelayed in that order. UpdateManager hands the valid addresses to ManagerTcpClient,
 * whose connection reports come back through a queue and colour the rows. UpdateDataDelayed only
 * arms timRefresh; its tick calls UpdateDataSync, which pushes the checked and selected addresses
 * to every IPollable view. _syncObject is the lock shared by both timers, the connection handler
 * and MenuInitializer.Initialize.
 */
using Com.Lorrotix.A2300.Presentation;
using Com.Lorrotix.A2300.Presentation.Controls;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.Shared;
using A2300SetupManager.UserMenu;
using A2300SetupManager.Util;
using A2300SetupManager.View;
using A2300SetupManager.View.Common;
namespace A2300SetupManager
{
	public sealed class FormManager3 : Form
	{
		/// <summary>
		/// Orders grid rows for DataGridView.Sort(IComparer) in one of four modes. ColumnAddr and
		/// ColumnChecked must hold the column indices before the first sort, and OnShown sets them.
		/// Rows whose address cell carries error text sort ahead of valid rows in both directions.
		/// Among themselves, rows with errors compare as plain strings, while valid rows compare
		/// through ComparerIPAddress.
		/// </summary>
		private class InnerComparer : IComparer
		{
			/// <summary>
			/// SelectNextOrdering steps through these values in declared order and wraps from the
			/// last back to the first.
			/// </summary>
			public enum OrderState
			{
				AddressFirstAscending,
				AddressFirstDescending,
				StateFirstAscending,
				StateFirstDescending
			}
			private OrderState _ordering;
			/// <summary>
			/// Index of the IP address column; both compare methods read its Value and its
			/// ErrorText.
			/// </summary>
			private int _columnAddr;
			/// <summary>
			/// Index of the check-box column, whose cell Tag holds a CheckerConnState rather than
			/// the check value.
			/// </summary>
			private int _columnChecked;
			private ComparerIPAddress _comparer = new ComparerIPAddress();
			public OrderState Ordering
			{
				get
				{
					return _ordering;
				}
				set
				{
					_ordering = value;
				}
			}
			public int ColumnAddr
			{
				get
				{
					return _columnAddr;
				}
				set
				{
					_columnAddr = value;
				}
			}
			public int ColumnChecked
			{
				get
				{
					return _columnChecked;
				}
				set
				{
					_columnChecked = value;
				}
			}
			/// <summary>
			/// Starts in address-ascending order, which matches the "Addr.▲" label that
			/// dvIPAddress_CellPainting draws at first.
			/// </summary>
			public InnerComparer()
			{
				Ordering = OrderState.AddressFirstAscending;
			}
			/// <summary>
			/// Dispatches on Ordering; a value outside the four states throws ApplicationException.
			/// </summary>
			public int Compare(object x, object y)
			{
				switch (Ordering)
				{
					case OrderState.AddressFirstAscending:
						return CompareByAddr(x, y, true);
					case OrderState.AddressFirstDescending:
						return CompareByAddr(x, y, false);
					case OrderState.StateFirstAscending:
						return CompareByState(x, y, true);
					case OrderState.StateFirstDescending:
						return CompareByState(x, y, false);
					default:
						throw new ApplicationException("Invalid enum value");
				}
			}
			/// <summary>
			/// Used by a left click on the address header, cycling Addr.▲ → Addr.▼ → State▲ →
			/// State▼ → Addr.▲.
			/// </summary>
			public void SelectNextOrdering()
			{
				switch (Ordering)
				{
					case OrderState.AddressFirstAscending:
						Ordering = OrderState.AddressFirstDescending;
						break;
					case OrderState.AddressFirstDescending:
						Ordering = OrderState.StateFirstAscending;
						break;
					case OrderState.StateFirstAscending:
						Ordering = OrderState.StateFirstDescending;
						break;
					case OrderState.StateFirstDescending:
						Ordering = OrderState.AddressFirstAscending;
						break;
					default:
						throw new ApplicationException("Invalid enum value");
				}
			}
			/// <summary>
			/// isAscending only flips the sign of the final comparison, and objects that are not
			/// rows compare as equal. When one row is invalid and the other is valid, the method
			/// returns -1 or 1 without that sign, so invalid rows stay on top in both directions.
			/// For example, descending with x invalid and y valid still returns -1.
			/// </summary>
			private int CompareByAddr(object x, object y, bool isAscending)
			{
				int num = isAscending ? 1 : -1;
				DataGridViewRow dataGridViewRow = x as DataGridViewRow;
				DataGridViewRow dataGridViewRow2 = y as DataGridViewRow;
				if (dataGridViewRow == null || dataGridViewRow2 == null)
				{
					return 0;
				}
				bool flag = !string.IsNullOrWhiteSpace(dataGridViewRow.Cells[this.ColumnAddr].ErrorText);
				bool flag2 = !string.IsNullOrWhiteSpace(dataGridViewRow2.Cells[this.ColumnAddr].ErrorText);
				string text = (dataGridViewRow.Cells[this.ColumnAddr].Value as string) ?? string.Empty;
				string text2 = (dataGridViewRow2.Cells[this.ColumnAddr].Value as string) ?? string.Empty;
				// Both rows are invalid, so their texts may not parse, and they are compared as
				// strings instead of as addresses.
				if (flag && flag2)
				{
					return num * text.CompareTo(text2);
				}
				if (flag)
				{
					return -1;
				}
				if (flag2)
				{
					return 1;
				}
				return num * this._comparer.Compare(text, text2);
			}
			/// <summary>
			/// Sorts first by connection state, read from the check-box cell Tag, where a missing
			/// Tag counts as Undetermined. Rows in the same state then follow the same rules as
			/// CompareByAddr.
			/// </summary>
			private int CompareByState(object x, object y, bool isAscending)
			{
				int num = isAscending ? 1 : -1;
				DataGridViewRow dataGridViewRow = x as DataGridViewRow;
				DataGridViewRow dataGridViewRow2 = y as DataGridViewRow;
				if (dataGridViewRow == null || dataGridViewRow2 == null)
				{
					return 0;
				}
				FormManager3.CheckerConnState num2 = (dataGridViewRow.Cells[this.ColumnChecked].Tag as FormManager3.CheckerConnState?) ?? FormManager3.CheckerConnState.Undetermined;
				FormManager3.CheckerConnState checkerConnState = (dataGridViewRow2.Cells[this.ColumnChecked].Tag as FormManager3.CheckerConnState?) ?? FormManager3.CheckerConnState.Undetermined;
				if (num2 != checkerConnState)
				{
					// Subtracts x's state from y's, so higher states come first when ascending.
					// For example, x Connected (2) and y Disconnected (1) give 1 * (1 - 2) = -1,
					// which puts x first. Ascending therefore lists Connected, Disconnected,
					// Undetermined, and descending reverses that order.
					return num * ((int)checkerConnState - (int)num2);
				}
				bool flag = !string.IsNullOrWhiteSpace(dataGridViewRow.Cells[this.ColumnAddr].ErrorText);
				bool flag2 = !string.IsNullOrWhiteSpace(dataGridViewRow2.Cells[this.ColumnAddr].ErrorText);
				string text = (dataGridViewRow.Cells[this.ColumnAddr].Value as string) ?? string.Empty;
				string text2 = (dataGridViewRow2.Cells[this.ColumnAddr].Value as string) ?? string.Empty;
				if (flag && flag2)
				{
					return num * text.CompareTo(text2);
				}
				if (flag)
				{
					return -1;
				}
				if (flag2)
				{
					return 1;
				}
				return num * this._comparer.Compare(text, text2);
			}
		}
		/// <summary>
		/// Tells UpdateDataSync how to treat the views. None only assigns addresses. Auto also
		/// refreshes each view whose AssignMany returned true. Forced refreshes every view and
		/// skips the early return taken when nothing changed.
		/// </summary>
		public enum RefreshType
		{
			None,
			Auto,
			Forced
		}
		/// <summary>
		/// Kept as the Tag of each address cell, and the two flags combine, so a cell can be
		/// FormatError | Duplication (3). A row with any flag set is left out of the checked and
		/// selected lists and out of the list given to ManagerTcpClient.
		/// </summary>
		[Flags]
		public enum CheckerErrorState
		{
			None,
			FormatError = 1,
			Duplication = 2
		}
		/// <summary>
		/// Kept as the Tag of each check-box cell and set by UpdateAddresses. CompareByState
		/// subtracts the numeric values 0, 1 and 2.
		/// </summary>
		public enum CheckerConnState
		{
			Undetermined,
			Disconnected,
			Connected
		}
		/// <summary>
		/// Compared against lower-cased file extensions in both drag handlers.
		/// </summary>
		private const string Extensions = ".txt";
		private const string MessageNotValidAddress1 = "Invalid IP address format";
		private const string MessageNotValidAddress2 = "Duplicate IP address";
		/// <summary>
		/// The selected row is the one whose colSelected cell holds this arrow, and the other rows
		/// hold an empty string. The handlers that move the arrow clear it on every other row.
		/// </summary>
		private const string Selected = "▶";
		private const string NotSelected = "";
		/// <summary>
		/// Window title as set by InitializeComponent; OnShown builds the final title from it plus
		/// the menu suffixes.
		/// </summary>
		private string _titleTemp;
		/// <summary>
		/// _selectedAddress and _checkedAddresses hold the last values pushed to the views.
		/// UpdateDataSync compares new values against them to decide whether anything changed.
		/// </summary>
		private string _selectedAddress;
		private ComparerIPAddress _comparerAddr = new ComparerIPAddress();
		/// <summary>
		/// Shared by every Sort call, so the chosen ordering persists across loads and edits; the
		/// header label is drawn from its Ordering.
		/// </summary>
		private FormManager3.InnerComparer _comparerColumn = new FormManager3.InnerComparer();
		/// <summary>
		/// Check box laid over the colChecked header; toggling it writes the same check value to
		/// every row.
		/// </summary>
		private CheckBox _innerCheckBox = new CheckBox();
		/// <summary>
		/// Lock taken by timResize_Tick, timRefresh_Tick and
		/// ManagerTcpClient_ReportedConnectionState, and passed to MenuInitializer.Initialize.
		/// </summary>
		private object _syncObject = new object();
		/// <summary>
		/// Theme colour given to newly added views. It starts equal to usColor2's colour and
		/// changes when a swatch is clicked.
		/// </summary>
		private Color _themeColor = Color.FromArgb(91, 155, 213);
		/// <summary>
		/// Kept sorted by ComparerIPAddress, so SequenceEqual in UpdateDataSync detects a real
		/// change regardless of the grid's row order.
		/// </summary>
		private List<string> _checkedAddresses = new List<string>();
		private IContainer components = null;
		private Panel pAddr;
		private Panel pHorizontal;
		private UserMinimap mmIPAddress;
		private ContextMenuStrip cmsEmpty;
		private OpenFileDialog ofd;
		private SaveFileDialog sfd;
		private FlowLayoutPanel flpViewNarrow;
		private UserButton ubLoad;
		private UserButton ubSave;
		private UserButton ubReset;
		private CheckBox cbAutoRefresh;
		private ContextMenuStrip cmsIPAddr;
		private ToolStripMenuItem tsmiSelectAllConnected;
		private ToolStripMenuItem tsmiDeselectAllDisconnected;
		private ToolStripMenuItem tsmiDeselectAllConnected;
		private ToolStripMenuItem tsmiSelectAllDisconnected;
		private ViewLegend viewLegend1;
		private UserPanel pView;
		private SplitContainer scAddr;
		private FlowLayoutPanel pLeftMargin;
		private FlowLayoutPanel flpMenu;
		private UserShape usMenu;
		private Panel pMain;
		private SplitContainer scMenu;
		private UserButtonSide ubShowAddr;
		private UserButtonSide ubShowMenu;
		private UserButton ubLoadMenu;
		private ContextMenuStrip cmsLoad;
		private ToolStripMenuItem tsmiLoadNew;
		private ToolStripMenuItem tsmiAppend;
		private UserButtonSide ubHideMenu;
		private DataGridView dvIPAddress;
		private UserButtonSide ubHideAddr;
		private UserShape usAddr;
		private ContextMenuStrip cmsOrdering;
		private ToolStripMenuItem tsmiAddrAsc;
		private ToolStripMenuItem tsmiAddrDesc;
		private ToolStripMenuItem tsmiStateAsc;
		private ToolStripMenuItem tsmiStateDesc;
		private FlowLayoutPanel flpViewWide;
		/// <summary>
		/// timResize (750 ms) and timRefresh (250 ms) defer work, so several resize or selection
		/// events within one interval end in a single update.
		/// </summary>
		private System.Windows.Forms.Timer timResize;
		private System.Windows.Forms.Timer timRefresh;
		private UserShape usColor1;
		private UserShape usColor2;
		private UserShape usColor3;
		private UserShape usColor4;
		private UserShape usColor6;
		private UserShape usColor5;
		private UserButton ubExitMode;
		private UserShape usRemain;
		private ToolTip ttDetail;
		private ToolStripMenuItem tsmiRange;
		private UserButtonSide ubFavoritesMenu;
		/// <summary>
		/// In colChecked, a cell's Value is the check state and its Tag is the connection state. In
		/// colIPAddress, a cell's Value is the display text and its Tag is the error flags.
		/// </summary>
		private DataGridViewCheckBoxColumn colChecked;
		private DataGridViewTextBoxColumn colSelected;
		private DataGridViewTextBoxColumn colIPAddress;
		private DataGridViewTextBoxColumn colAlias;
		private Label lConcealer1;
		private Label lConcealer2;
		private Label lConcealer3;
        /// <summary>
        /// InitializeAuthority runs once here for the current level. Later level changes run it
        /// again through UserAuthority_AuthorityChanged.
        /// </summary>
        public FormManager3()
        {
            this.InitializeComponent();
            this.InitializeDataGridView();
            // Stored before OnShown may append menu suffixes to Text, so the suffixes are not
            // added twice.
            this._titleTemp = base.Text;
            flpMenu.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            flpMenu.SetStyleBorder(SystemColors.AppWorkspace, DashStyle.Solid, 1);
            this.InitializeAuthority();
            UserAuthority.AuthorityChanged += this.UserAuthority_AuthorityChanged;
            UserAuthority.Elapsed += this.UserAuthority_Elapsed;
            MenuInitializer.PopupCreated += this.MenuInitializer_PopupCreated;
            A2300SetupManager.Modbus.Shared.Shared.OnReported += this.Shared_OnReported;
        }
        /// <summary>
        /// Restores the auto-refresh box and the collapsed state of both side panels from Settings.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            this.cbAutoRefresh.Checked = Settings.Data.AutoRefresh;
            // A collapsed panel also shows its side button, which is the only way back to that
            // panel.
            bool visible = this.ubShowAddr.Visible = (this.scAddr.Panel1Collapsed = Settings.Data.AddrCollapsed);
            this.ubShowMenu.Visible = (this.scMenu.Panel1Collapsed = Settings.Data.MenuCollapsed);
            this.ubFavoritesMenu.Shape = UserButtonSide.ShapeType.Custom;
            this.ubFavoritesMenu.PaintCustom = new Action<UserButtonSide, PaintEventArgs>(LocalExtensions.PaintLabelColored);
            base.OnLoad(e);
        }
        /// <summary>
        /// Sets the comparer's column indices and the port, then starts ManagerTcpClient. Menus and
        /// addresses are loaded after a 100 ms wait on a pool thread. The continuation runs on the
        /// UI scheduler captured below, because it touches controls.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            this._comparerColumn.ColumnAddr = this.colIPAddress.Index;
            this._comparerColumn.ColumnChecked = this.colChecked.Index;
            // ManagerTcpClient and AddressPair both take the port from settings before Start and
            // before any address is parsed in the continuation.
            ManagerTcpClient.PortNumber = Settings.Data.PortNumber;
            AddressPair.PortNumber = Settings.Data.PortNumber;
            ManagerTcpClient.Start();
            ManagerTcpClient.ReportedConnectionState += this.ManagerTcpClient_ReportedConnectionState;
            base.OnShown(e);
            TaskScheduler current = TaskScheduler.FromCurrentSynchronizationContext();
            Task task = new Task(delegate
            {
                Thread.Sleep(100);
            });
            task.ContinueWith(delegate (Task prev)
            {
                // Settings store menus as uint values, and each one is cast back to MenuType here.
                MenuType[] first = (from f in Settings.Data.ViewList
                                    select (MenuType)f).ToArray<MenuType>();
                MenuType[] collapsed = (from f in Settings.Data.ViewListCollapsed
                                        select (MenuType)f).ToArray<MenuType>();
                MenuType[] invisible = (from f in Settings.Data.ViewListInvisible
                                        select (MenuType)f).ToArray<MenuType>();
                try
                {
                    // A failure here is swallowed and leaves the menu and title as they are; the
                    // address load below still runs.
                    MenuInitializer.Initialize(this._syncObject, this.flpMenu, this.flpViewNarrow, this.flpViewWide, first, collapsed, invisible);
                    MenuInitializer.ReinitializeTitle(this.flpMenu);
                    List<string> listSuffix = MenuInitializer.ListSuffix;
                    if (listSuffix.Count > 0)
                    {
                        // For example, suffixes "A" and "B" join into "A B", and the title becomes
                        // the stored title followed by " A B".
                        string arg = listSuffix.Aggregate((string f, string g) => f + " " + g);
                        base.Text = this._titleTemp + " " + arg;
                    }
                }
                catch
                {
                }
                try
                {
                    this.dvIPAddress.Rows.Clear();
                    // Addresses come from two settings lists: IPAddressList as uint and
                    // IPAddressListAlter as byte[]. Entries whose cast gives null are dropped, and
                    // a null alternative list counts as empty.
                    List<AddressPair> list =
                        (from f in Settings.Data.IPAddressList
                         select (AddressPair)f into f
                         where f != null
                         select f).ToList<AddressPair>();
                    List<AddressPair> list2 = (from f in Settings.Data.IPAddressListAlter ?? new List<byte[]>()
                                               select (AddressPair)f into f
                                               where f != null
                                               select f).ToList<AddressPair>();
                    List<AddressPair> list3 =
                        (from f in list.Concat(list2)
                         select f).ToList<AddressPair>();
                    // The first address becomes the selected row, and every row starts unchecked.
                    AddressPair y = list3.FirstOrDefault<AddressPair>();
                    foreach (AddressPair current2 in list3)
                    {
                        if (current2 == null)
                        {
                            continue;
                        }
                        // Row values follow the column order check, selection, address; the tag
                        // column is left empty.
                        this.dvIPAddress.Rows.Add(new object[]
               {
                    false,
                    object.ReferenceEquals(current2, y) ? "▶" : "",
                    current2.Display
               });
                    }
                    // Runs the same sequence as every other path that adds rows, then sorts by the
                    // current ordering.
                    this.CheckDuplication(this.dvIPAddress);
                    this.UpdateMinimap();
                    this.UpdateManager();
                    this.UpdateDataDelayed(this.cbAutoRefresh.Checked);
                    this.dvIPAddress.Sort(this._comparerColumn);
                }
                catch (Exception)
                {
                }
            }, current);
            // Started on the default scheduler, so the 100 ms sleep does not block the UI thread.
            task.Start(TaskScheduler.Default);
        }
        /// <summary>
        /// Only a user close asks about saving. Cancel keeps the form open. Yes and OK save, and OK
        /// also turns on UseSaveAlways so later closes skip the prompt. Any other answer closes
        /// without saving, and base.OnFormClosing runs in the finally block on every path.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            try
            {
                if (e.CloseReason != CloseReason.UserClosing)
                {
                    return;
                }
                DialogResult dialogResult = Settings.Data.UseSaveAlways ? DialogResult.Yes : MessageBox2.ShowSaveSetting();
                if (dialogResult == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                if (dialogResult != DialogResult.Yes && dialogResult != DialogResult.OK)
                {
                    return;
                }
                Settings.Data.AutoRefresh = this.cbAutoRefresh.Checked;
                Settings.Data.AddrCollapsed = this.scAddr.Panel1Collapsed;
                Settings.Data.MenuCollapsed = this.scMenu.Panel1Collapsed;
                if (dialogResult == DialogResult.OK)
                {
                    Settings.Data.UseSaveAlways = true;
                }
                // Every non-new row is parsed again from its text. Rows whose cast gives null are
                // not saved, while rows flagged as duplicates are kept.
                List<AddressPair> list = (from f in this.dvIPAddress.Rows.OfType<DataGridViewRow>()
                                          where !f.IsNewRow
                                          select f into f
                                          select (AddressPair)((f.Cells[this.colIPAddress.Index].Value as string) ?? string.Empty) into f
                                          where f != null
                                          select f).ToList<AddressPair>();
                List<byte[]> iPAddressListAlter = (from f in list
                                                   select (byte[])f).ToList<byte[]>();
                // All addresses go to the byte[] list and the uint list is emptied, so the next
                // OnShown reads them only from IPAddressListAlter.
                Settings.Data.IPAddressList = new List<uint>();
                Settings.Data.IPAddressListAlter = iPAddressListAlter;
                // Collapsed menus come from the MenuConfig Tag of any control in flpMenu. Shown
                // views come only from enabled, checked UserMenuToggle controls. ViewListInvisible
                // is written in ubFavoritesMenu_Click, not here.
                List<uint> viewListCollapsed = (from f in (from f in this.flpMenu.Controls.OfType<Control>()
                                                           select f.Tag into f
                                                           where f is MenuConfig
                                                           select f as MenuConfig into f
                                                           where f.IsCollapsed
                                                           select f).OfType<MenuConfig>()
                                                select (uint)f.Menu).ToList<uint>();
                List<uint> viewList = (from f in (from f in this.flpMenu.Controls.OfType<UserMenuToggle>()
                                                  where f.Enabled && f.Checked
                                                  select f into f
                                                  select f.Tag).OfType<MenuConfig>()
                                       select (uint)f.Menu).ToList<uint>();
                Settings.Data.ViewList = viewList;                
                Settings.Data.ViewListCollapsed = viewListCollapsed;
                Settings.SaveSettings();
            }
            finally
            {
                base.OnFormClosing(e);
            }
        }
        /// <summary>
        /// Stops the client started in OnShown.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            ManagerTcpClient.Stop();
            base.OnFormClosed(e);
        }
        /// <summary>
        /// F12 saves a screenshot of the form, passing whether Shift is held. Errors are swallowed,
        /// and the key is reported as handled either way, so F12 never reaches other controls.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool result;
            // Masking with Keys.KeyCode means F12 counts with any modifier held.
            if ((keyData & Keys.KeyCode) == Keys.F12)
            {
                try
                {
                    UserScreenshot.SaveScreenshot(this, Control.ModifierKeys == Keys.Shift);
                }
                catch
                {
                }
                result = true;
            }
            else
            {
                result = base.ProcessCmdKey(ref msg, keyData);
            }
            return result;
        }
        /// <summary>
        /// Prepares the grid: rows get a fixed height, the minimap's bottom margin follows the
        /// horizontal scrollbar, and a check box sits in the check-column header.
        /// </summary>
        private void InitializeDataGridView()
        {
            foreach (DataGridViewRow row in (IEnumerable)this.dvIPAddress.Rows)
            {
                row.Resizable = DataGridViewTriState.False;
            }
            this.dvIPAddress.Initalize(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.NotSet);
            this.colIPAddress.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // The grid's own horizontal scrollbar is found among its child controls. While it is
            // shown, the minimap leaves room for it so its markers stay level with the rows.
            HScrollBar hScrollBar = this.dvIPAddress.Controls.OfType<HScrollBar>().FirstOrDefault<HScrollBar>();
            if (hScrollBar != null)
            {
                hScrollBar.VisibleChanged += delegate (object ss, EventArgs ee)
                {
                    if (this.mmIPAddress == null)
                    {
                        return;
                    }
                    this.mmIPAddress.BottomMargin = (hScrollBar.Visible ? hScrollBar.Height : 0);
                    this.mmIPAddress.Invalidate();
                };
            }
            // The glyph is measured with a throwaway Graphics to size and centre the header box.
            // With a 13 × 13 glyph, the 24-wide colChecked and the 35-high header give Left (24 -
            // 13) / 2 = 5 and Top (35 - 13) / 2 = 11.
            Graphics graphics = base.CreateGraphics();
            Size glyphSize = CheckBoxRenderer.GetGlyphSize(graphics, System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal);
            graphics.Dispose();
            CheckBox cb = this._innerCheckBox;
            DataGridView dv = this.dvIPAddress;
            // Skips the new-row placeholder and writes the box's state to every other row, then
            // rebuilds the minimap and queues a data update.
            cb.CheckedChanged += delegate (object ss, EventArgs ee)
            {
                IEnumerator enumerator = ((IEnumerable)dv.Rows).GetEnumerator();
                {
                    while (enumerator.MoveNext())
                    {
                        DataGridViewRow dataGridViewRow = (DataGridViewRow)enumerator.Current;
                        if (dataGridViewRow.IsNewRow)
                        {
                            continue;
                        }
                        dataGridViewRow.Cells[this.colChecked.Index].Value = cb.Checked;
                    }
                }
                this.UpdateMinimap();
                this.UpdateDataDelayed(this.cbAutoRefresh.Checked);
            };
            cb.Checked = false;
            cb.Width = glyphSize.Width;
            cb.Height = glyphSize.Height;
            cb.Left = (this.colChecked.Width - glyphSize.Width) / 2;
            cb.Top = (this.dvIPAddress.ColumnHeadersHeight - glyphSize.Height) / 2;
            this.dvIPAddress.Controls.Add(cb);
        }
        /// <summary>
        /// Applies the current authority level. It sets the button colours, turns on at most one of
        /// the three MenuInitializer flags, rebuilds the menu, and calls Transform on every
        /// ITransform view in the two panels. It runs from the constructor and again on each
        /// AuthorityChanged.
        /// </summary>
        private void InitializeAuthority()
        {
            this.ubExitMode.Text = UserAuthority.Level.ToDisplayString();
            // At level Zero the remaining-time label is cleared here; UserAuthority_Elapsed also
            // clears it whenever RemainingTime is zero.
            if (UserAuthority.Level == AuthorityLevel.Zero)
            {
                this.usRemain.Text = string.Empty;
            }
            switch (UserAuthority.Level)
            {
                case AuthorityLevel.Zero:
                    {
                        this.ubExitMode.ThemeBackColor = Color.FromArgb(185, 205, 229);
                        this.ubExitMode.BackColor = Color.WhiteSmoke;
                        this.ubExitMode.ForeColor = SystemColors.ControlText;
                        MenuInitializer.AuthorityAdmin = false;
                        MenuInitializer.AuthorityDistrib = false;
                        MenuInitializer.AuthorityDeveloper = false;
                        break;
                    }
                case AuthorityLevel.Administrator:
                    {
                        this.ubExitMode.ThemeBackColor = Color.FromArgb(185, 205, 229);
                        this.ubExitMode.BackColor = Color.White.BlendWith(Color.FromArgb(185, 205, 229), 30);
                        this.ubExitMode.ForeColor = Color.FromArgb(56, 93, 138);
                        MenuInitializer.AuthorityAdmin = true;
                        MenuInitializer.AuthorityDistrib = false;
                        MenuInitializer.AuthorityDeveloper = false;
                        break;
                    }
                case AuthorityLevel.Distributor:
                    {
                        this.ubExitMode.ThemeBackColor = Color.FromArgb(204, 193, 218);
                        this.ubExitMode.BackColor = Color.White.BlendWith(Color.FromArgb(204, 193, 218), 30);
                        this.ubExitMode.ForeColor = Color.FromArgb(92, 71, 118);
                        MenuInitializer.AuthorityAdmin = false;
                        MenuInitializer.AuthorityDistrib = true;
                        MenuInitializer.AuthorityDeveloper = false;
                        break;
                    }
                case AuthorityLevel.Developer:
                    {
                        this.ubExitMode.ThemeBackColor = Color.FromArgb(230, 185, 184);
                        this.ubExitMode.BackColor = Color.White.BlendWith(Color.FromArgb(230, 185, 184), 30);
                        this.ubExitMode.ForeColor = Color.FromArgb(140, 56, 54);
                        MenuInitializer.AuthorityAdmin = false;
                        MenuInitializer.AuthorityDistrib = false;
                        MenuInitializer.AuthorityDeveloper = true;
                        break;
                    }
            }
            MenuType[] invisible = (from f in Settings.Data.ViewListInvisible
                                    select (MenuType)f).ToArray<MenuType>();
            MenuInitializer.Reinitialize(this.flpMenu, this.flpViewNarrow, this.flpViewWide, invisible);
            MenuInitializer.ReinitializeTitle(this.flpMenu);
            FlowLayoutPanel[] container = new FlowLayoutPanel[]
            {
                this.flpViewNarrow,
                this.flpViewWide
            };
            List<ITransform> list = (from f in container.SelectMany((FlowLayoutPanel f) => f.Controls.OfType<ITransform>())
                                     select f).ToList<ITransform>();
            
            foreach (ITransform current in list)
            {
                current.Transform();
            }						
            UserShape[] array = new UserShape[]
            {
                this.usColor1,
                this.usColor2,
                this.usColor3,
                this.usColor4,
                this.usColor5,
                this.usColor6
            };
            // The theme colour swatches are shown only at Developer level.
            for (int i = 0; i < array.Length; i++)
            {
                array[i].Visible = (UserAuthority.Level == AuthorityLevel.Developer);
            }
        }
        /// <summary>
        /// Both overloads only store the refresh type in timRefresh.Tag and start the timer. The
        /// tick reads the Tag, so when several calls land before one tick, the last call's type is
        /// used.
        /// </summary>
        private void UpdateDataDelayed(bool autoRefresh)
        {
            // With auto-refresh off, a None pass is still queued. It updates the header count, the
            // tooltip and the view assignments when the selection changed, but refreshes nothing.
            FormManager3.RefreshType value = autoRefresh ? FormManager3.RefreshType.Auto : FormManager3.RefreshType.None;
            this.timRefresh.Tag = value;
            this.timRefresh.Start();
        }
        private void UpdateDataDelayed(FormManager3.RefreshType refreshType)
        {
            this.timRefresh.Tag = refreshType;
            this.timRefresh.Start();
        }
        /// <summary>
        /// Collects the checked, error-free addresses sorted by ComparerIPAddress, plus the address
        /// of the marked row, and fills either one from the other when it is missing. Unless
        /// refreshType is Forced, it returns early when neither differs from the last pushed
        /// values. Otherwise it updates the header count and tooltip and hands the addresses to
        /// each IPollable in both panels and to the popup window.
        /// </summary>
        private void UpdateDataSync(FormManager3.RefreshType refreshType)
        {
            string[] array = (from f in this.dvIPAddress.Rows.OfType<DataGridViewRow>().Where(delegate (DataGridViewRow f)
            {
                // A cell whose Value is not a bool counts as unchecked.
                bool? flag = f.Cells[this.colChecked.Index].Value as bool?;
                return flag != null && flag.GetValueOrDefault();
            })
                              where !f.IsNewRow
                              select f.Cells[this.colIPAddress.Index] into f
                              where ((f.Tag as FormManager3.CheckerErrorState?) ?? FormManager3.CheckerErrorState.None) == FormManager3.CheckerErrorState.None
                              select f.Value as string).OrderBy((string f) => f, this._comparerAddr).ToArray<string>();            
            string text = (
                from f in this.dvIPAddress.Rows.OfType<DataGridViewRow>().Where(delegate (DataGridViewRow f)
                {
                    string selectedMark = f.Cells[this.colSelected.Index].Value as string;
                    return (selectedMark ?? string.Empty) == "▶";
                })
                where !f.IsNewRow
                select f.Cells[this.colIPAddress.Index] into f
                where ((f.Tag as FormManager3.CheckerErrorState?) ?? FormManager3.CheckerErrorState.None) == FormManager3.CheckerErrorState.None
                select f.Value as string).FirstOrDefault<string>();
            // With no checked rows but a valid marked row, the marked address alone becomes the
            // checked list.
            if (array.Length == 0 && !string.IsNullOrWhiteSpace(text))
            {
                array = new string[]
                {
                    text
                };
            }
            // With no valid marked row, the first checked address in ComparerIPAddress order
            // stands in as the selected one.
            if (string.IsNullOrWhiteSpace(text) && array.Length != 0)
            {
                text = array.FirstOrDefault<string>();
            }
            // SequenceEqual is meaningful because both lists are kept in the comparer's sorted
            // order.
            bool flag2 = !this._checkedAddresses.SequenceEqual(array);
            bool flag3 = this._selectedAddress != text;
            if (refreshType != FormManager3.RefreshType.Forced && !flag2 && !flag3)
            {
                return;
            }
            int value = this.dvIPAddress.Rows.OfType<DataGridViewRow>().Count((DataGridViewRow f) => !f.IsNewRow);
            this.usAddr.Text = string.Format("IP address list ({0}/{1})", array.Length, value);
            this._checkedAddresses.Clear();
            this._checkedAddresses.AddRange(array);
            this._selectedAddress = text;
            this.SetToolTipFromAddrInfo();
            FlowLayoutPanel[] container = new FlowLayoutPanel[]
            {
                this.flpViewNarrow,
                this.flpViewWide
            };
            List<IPollable> list = (from f in container.SelectMany((FlowLayoutPanel f) => f.Controls.OfType<IPollable>())
                                    select f).ToList<IPollable>();
            foreach (IPollable current in list)
            {
                // Reads as (AssignMany(...) && Auto) || Forced. AssignMany is evaluated first in
                // every case, so each view always receives the addresses. Auto refreshes only the
                // views for which it returned true, Forced refreshes all views, and None refreshes
                // none.
                if (current.AssignMany(this._selectedAddress, this._checkedAddresses) && refreshType == FormManager3.RefreshType.Auto || refreshType == FormManager3.RefreshType.Forced)
                {
                    current.RefreshMany();
                }
            }
            // The popup window counts as one more view while it exists and is not disposed.
            if (MenuInitializer.PopupWindow != null && !MenuInitializer.PopupWindow.IsDisposed)
            {
                IPollable control = MenuInitializer.PopupWindow.GetControl();
                if (control.AssignMany(this._selectedAddress, this._checkedAddresses) && refreshType == FormManager3.RefreshType.Auto || refreshType == FormManager3.RefreshType.Forced)
                {
                    control.RefreshMany();
                }
            }
        }
        /// <summary>
        /// Rebuilds the minimap with one centre marker per non-new row. Markers are tomato for
        /// Disconnected, light green for Connected and transparent otherwise, and the marked row's
        /// index and the row count go with them. Markers are placed by row index, so this must run
        /// again after sorts and row changes.
        /// </summary>
        private void UpdateMinimap()
        {
            List<DataGridViewRow> rows = (from f in this.dvIPAddress.Rows.OfType<DataGridViewRow>()
                                          where !f.IsNewRow
                                          select f).ToList<DataGridViewRow>();
            List<UserMinimapMarker> list = new List<UserMinimapMarker>();
            Func<DataGridViewCell, Color> getColor = delegate (DataGridViewCell cell)
            {
                FormManager3.CheckerConnState? checkerConnState = cell.Tag as FormManager3.CheckerConnState?;
                FormManager3.CheckerConnState connState = (checkerConnState != null) ? checkerConnState.GetValueOrDefault() : FormManager3.CheckerConnState.Undetermined;
                if (connState == FormManager3.CheckerConnState.Disconnected)
                {
                    return Color.Tomato;
                }
                if (connState == FormManager3.CheckerConnState.Connected)
                {
                    return Color.LightGreen;
                }
                return Color.Transparent;
            };
            IEnumerable<UserMinimapMarker> collection = from f in rows
                                                        select new UserMinimapMarker(f.Index, getColor(f.Cells[this.colChecked.Index]), UserMinimapMarker.ShapeType.Center);
            list.AddRange(collection);
            DataGridViewRow dataGridViewRow = rows.FirstOrDefault((DataGridViewRow f) => f.Cells[this.colSelected.Index].Value as string == "▶");
            int? selected = null;
            if (dataGridViewRow != null)
            {
                selected = new int?(dataGridViewRow.Index);
            }
            int? count = new int?(rows.Count);
            this.mmIPAddress.UpdateMinimap(selected, count, list);
        }
        /// <summary>
        /// Applies a batch of device states to the rows. Rows with error flags get the neutral
        /// style and Undetermined. A valid row whose address matches a DeviceState takes its state
        /// from IsConnected: null gives Undetermined, false gives Disconnected and true gives
        /// Connected. An empty batch changes nothing.
        /// </summary>
        private void UpdateAddresses(DataGridView dv, List<DeviceState> items)
        {
            if (!items.Any<DeviceState>())
            {
                return;
            }
            // Styles are built once per call, and ApplyStyle copies their set values into each
            // cell's own style.
            DataGridViewCellStyle notDetermined = new DataGridViewCellStyle();
            notDetermined.BackColor = SystemColors.Window;
            notDetermined.SelectionBackColor = SystemColors.Control;
            DataGridViewCellStyle disconnected = new DataGridViewCellStyle();
            disconnected.BackColor = Color.Tomato.BlendWith(SystemColors.Window, 45);
            disconnected.SelectionBackColor = Color.Tomato.BlendWith(SystemColors.Control, 65);
            disconnected.Tag = Color.Tomato;
            DataGridViewCellStyle connected = new DataGridViewCellStyle();
            connected.BackColor = Color.LightGreen.BlendWith(SystemColors.Window, 45);
            connected.SelectionBackColor = Color.LightGreen.BlendWith(SystemColors.Control, 65);
            connected.Tag = Color.Tomato;
            // Rows are processed one at a time. Each row is wrapped in
            // AResult.Try, so a failing row does not stop the others.
            dv.Rows.OfType<DataGridViewRow>().ToList<DataGridViewRow>().ForEach(delegate (DataGridViewRow row)
                                         {
                                         A2300SetupManager.Util.AResult.Try(new Action(delegate
                                         {
                                             // The address is parsed again from the cell text so
                                             // it can be matched against DeviceState.IPAddress
                                             // with Equals.
                                             AddressPair ip = (AddressPair)((row.Cells[this.colIPAddress.Index].Value as string) ?? string.Empty);
                                             FormManager3.CheckerErrorState checkerErrorState = (row.Cells[this.colIPAddress.Index].Tag as FormManager3.CheckerErrorState?) ?? FormManager3.CheckerErrorState.None;
                                             if (checkerErrorState != FormManager3.CheckerErrorState.None)
                                             {
                                                 row.Cells[this.colIPAddress.Index].Style.ApplyStyle(notDetermined);
                                                 row.Cells[this.colChecked.Index].Tag = FormManager3.CheckerConnState.Undetermined;
                                             }
                                             else
                                             {
                                                 DeviceState deviceState = items.FirstOrDefault((DeviceState f) => f.IPAddress.Equals(ip));
                                                 // A row with no report in this batch keeps its
                                                 // previous style and state.
                                                 if (deviceState == null)
                                                 {
                                                     return;
                                                 }
                                                 if (!deviceState.IsConnected.HasValue)
                                                 {
                                                     row.Cells[this.colIPAddress.Index].Style.ApplyStyle(notDetermined);
                                                     row.Cells[this.colChecked.Index].Tag = FormManager3.CheckerConnState.Undetermined;
                                                 }
                                                 else
                                                 {
                                                     if (!deviceState.IsConnected.Value)
                                                     {
                                                         row.Cells[this.colIPAddress.Index].Style.ApplyStyle(disconnected);
                                                         row.Cells[this.colChecked.Index].Tag = FormManager3.CheckerConnState.Disconnected;
                                                     }
                                                     else
                                                     {
                                                         row.Cells[this.colIPAddress.Index].Style.ApplyStyle(connected);
                                                         row.Cells[this.colChecked.Index].Tag = FormManager3.CheckerConnState.Connected;
                                                     }
                                                 }
                                             }
                                         }), true);
                                         });
        }
        private void CheckDuplication(DataGridView dv)
        {
            // Masking off Duplication lets a cell flagged earlier be checked again, so deleting
            // its twin clears the flag on the next call. Cells with FormatError are skipped and
            // keep their flags and text.
            List<DataGridViewCell> list = (from f in dv.Rows.OfType<DataGridViewRow>().Select((DataGridViewRow f) => f.Cells[this.colIPAddress.Index])
                                           where (((f.Tag as FormManager3.CheckerErrorState?) ?? FormManager3.CheckerErrorState.None) & ~FormManager3.CheckerErrorState.Duplication) == FormManager3.CheckerErrorState.None
                                           select f).ToList<DataGridViewCell>();
            Dictionary<string, List<DataGridViewCell>> dictionary = (from f in list.GroupBy((DataGridViewCell f) => (f.Value as string) ?? string.Empty, (string f, IEnumerable<DataGridViewCell> g) => new
                                                                     {
                                                                         Value = f,
                                                                         List = g.ToList<DataGridViewCell>()
                                                                     })
                                                                     select f).ToDictionary(f => f.Value, f => f.List);
            foreach (DataGridViewCell current in list)
            {
                List<DataGridViewCell> list2;
                int num;
                if (dictionary.TryGetValue((current.Value as string) ?? string.Empty, out list2) && (num = list2.IndexOf(current)) >= 0)
                {
                    FormManager3.CheckerErrorState? checkerErrorState = current.Tag as FormManager3.CheckerErrorState?;
                    FormManager3.CheckerErrorState checkerErrorState2 = (checkerErrorState != null) ? checkerErrorState.GetValueOrDefault() : FormManager3.CheckerErrorState.None;
                    // num is the cell's position within its group; GroupBy keeps source order, so
                    // position 0 is the first such row in the grid.
                    if (num == 0)
                    {
                        current.ErrorText = null;
                        current.Tag = checkerErrorState2 & ~FormManager3.CheckerErrorState.Duplication;
                    }
                    else
                    {
                        current.ErrorText = "Duplicate IP address";
                        current.Tag = (checkerErrorState2 | FormManager3.CheckerErrorState.Duplication);
                    }
                }
            }
        }
        /// <summary>
        /// Sends every error-free address whose cast is not null to ManagerTcpClient.AddOrUpdate as
        /// TCP. Duplicates after the first carry a flag and are left out, so a repeated address is
        /// sent once.
        /// </summary>
        private void UpdateManager()
        {
            AddressPair[] array = (from f in this.dvIPAddress.Rows.OfType<DataGridViewRow>()
                                   where !f.IsNewRow
                                   select f.Cells[this.colIPAddress.Index] into f
                                   where ((f.Tag as FormManager3.CheckerErrorState?) ?? FormManager3.CheckerErrorState.None) == FormManager3.CheckerErrorState.None
                                   select (AddressPair)((f.Value as string) ?? string.Empty) into f
                                   where f != null
                                   select f).ToArray<AddressPair>();
            ManagerTcpClient.AddOrUpdate(ProtocolType.Tcp, array);
        }
        /// <summary>
        /// Opens the dialog in the folder of the last chosen file when that file still exists,
        /// otherwise in the application's start folder.
        /// </summary>
        private void ShowDialogLoad(bool append)
        {
            this.ofd.InitialDirectory = File.Exists(this.ofd.FileName) ? (Path.GetDirectoryName(this.ofd.FileName) ?? Application.StartupPath) : Application.StartupPath;
            if (this.ofd.ShowDialog() == DialogResult.OK)
            {
                this.LoadFile(this.ofd.FileName, append);
            }
        }
        /// <summary>
        /// Replaces or extends the grid with one row per line of the file. Lines are trimmed, and
        /// those whose cast gives null are skipped. Loaded rows start checked, unlike rows from the
        /// other sources. Any exception is swallowed, so a failed read after Clear leaves the grid
        /// empty.
        /// </summary>
        private void LoadFile(string fileName, bool append)
        {
            {
                try
                {
                    if (!append)
                    {
                        this.dvIPAddress.Rows.Clear();
                    }
                    List<AddressPair> list = (from f in File.ReadAllLines(fileName)
                                              select (AddressPair)f.Trim() into f
                                              where f != null
                                              select f).ToList<AddressPair>();
                    foreach (AddressPair current in list)
                    {
                        this.dvIPAddress.Rows.Add(new object[]
                        {
                            true,
                            "",
                            current.Display
                        });
                    }
                    this.CheckDuplication(this.dvIPAddress);
                    this.UpdateMinimap();
                    this.UpdateManager();
                    this.UpdateDataDelayed(this.cbAutoRefresh.Checked);
                    this.dvIPAddress.Sort(this._comparerColumn);
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Builds the tooltip of the side button that reopens the address panel. It lists up to
        /// five checked addresses, a total line when there are more, and the selected address. For
        /// example, seven checked addresses list the first five and then "... (Total 7)". The Count
        /// check keeps Aggregate from running on an empty list, which would throw.
        /// </summary>
        public void SetToolTipFromAddrInfo()
        {
            StringBuilder stringBuilder = new StringBuilder();
            if (this._checkedAddresses != null && this._checkedAddresses.Count > 0)
            {
                stringBuilder.Append("Checked\r\n");
                stringBuilder.Append(this._checkedAddresses.Take(5).Select((string f) => string.Format("- {0}\r\n", f)).Aggregate((string f, string g) => f + g));
                if (this._checkedAddresses.Count > 5)
                {
                    stringBuilder.AppendFormat("... (Total {0})\r\n", this._checkedAddresses.Count);
                }
            }
            if (!string.IsNullOrWhiteSpace(this._selectedAddress))
            {
                stringBuilder.Append("Selected\r\n");
                stringBuilder.Append(string.Format("- {0}\r\n", this._selectedAddress));
            }
            this.ttDetail.SetToolTip(this.ubShowAddr, stringBuilder.ToString());
        }
        /// <summary>
        /// Drains every queued DeviceState under _syncObject, keeps only the newest report per
        /// address by Timestamp, and applies the result to the grid and the minimap.
        /// </summary>
        private void ManagerTcpClient_ReportedConnectionState(object sender, EventArgs e)
        {
            List<DeviceState> list;
            lock (this._syncObject)
            {
                list = new List<DeviceState>();
                // If TryDequeue gets nothing, the loop simply tests Count again.
                while (ManagerTcpClient.ConnectionStateQueue.Count > 0)
                {
                    DeviceState deviceState;
                    if (ManagerTcpClient.ConnectionStateQueue.TryDequeue(out deviceState))
                    {
                        list.Add(deviceState);
                    }
                }
                // For example, reports for one address at times 5 and 8 collapse to the one at 8;
                // the remaining reports are ordered by address.
                list =
                    (from f in list
                     group f by f.IPAddress into g
                     select g.OrderByDescending((DeviceState h) => h.Timestamp).FirstOrDefault<DeviceState>() into f
                     orderby f.IPAddress
                     select f).ToList<DeviceState>();
                this.UpdateAddresses(this.dvIPAddress, list);
                // Mono does not repaint a cell when its style changes.
                this.dvIPAddress.Invalidate();
                this.UpdateMinimap();
            }
        }
        /// <summary>
        /// Validates an edited address cell. Edits in other columns are ignored, and the usual
        /// sequence of updates follows.
        /// </summary>
        private void dvIPAddress_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow dataGridViewRow = this.dvIPAddress.Rows[e.RowIndex];
            if (dataGridViewRow.IsNewRow)
            {
                // Mono ends the edit of the new row before it commits the row: look again once it has.
                this.BeginInvoke((Action)(() => { if (e.RowIndex < this.dvIPAddress.Rows.Count && !this.dvIPAddress.Rows[e.RowIndex].IsNewRow) this.dvIPAddress_CellEndEdit(sender, e); }));
                return;
            }
            if (e.ColumnIndex != this.colIPAddress.Index)
            {
                return;
            }
            DataGridViewCell dataGridViewCell = this.dvIPAddress.Rows[e.RowIndex].Cells[e.ColumnIndex];
            string s = (dataGridViewCell.Value as string) ?? string.Empty;
            FormManager3.CheckerErrorState? checkerErrorState = dataGridViewCell.Tag as FormManager3.CheckerErrorState?;
            FormManager3.CheckerErrorState checkerErrorState2 = (checkerErrorState != null) ? checkerErrorState.GetValueOrDefault() : FormManager3.CheckerErrorState.None;
            // A null cast marks a format error. A valid address is rewritten as its Display text
            // and loses FormatError. An invalid one gets the error text and the flag, and any
            // Duplication flag is kept either way.
            AddressPair addressPair = (AddressPair)s;
            if (addressPair != null)
            {
                dataGridViewCell.Value = addressPair.Display;
                dataGridViewCell.ErrorText = null;
                dataGridViewCell.Tag = (checkerErrorState2 & ~FormManager3.CheckerErrorState.FormatError);
            }
            else
            {
                dataGridViewCell.ErrorText = "Invalid IP address format";
                dataGridViewCell.Tag = (checkerErrorState2 | FormManager3.CheckerErrorState.FormatError);
            }
            this.CheckDuplication(this.dvIPAddress);
            this.UpdateMinimap();
            this.UpdateManager();
            this.UpdateDataDelayed(this.cbAutoRefresh.Checked);
        }
        /// <summary>
        /// Handles left clicks and ignores the new-row placeholder. A row's check cell toggles its
        /// check, because colChecked is read-only and the grid does not toggle it. A row's
        /// selection cell moves the arrow there. A click on the address header steps to the next
        /// ordering and sorts again.
        /// </summary>
        private void dvIPAddress_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dataGridView = sender as DataGridView;
            if (dataGridView == null)
            {
                return;
            }
            if (e.RowIndex >= 0 && dataGridView.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }
            if (e.Button == MouseButtons.Left)
            {
                if (e.RowIndex >= 0 && e.ColumnIndex == this.colChecked.Index)
                {
                    bool? flag = dataGridView.Rows[e.RowIndex].Cells[this.colChecked.Index].Value as bool?;
                    bool isChecked = flag != null && flag.GetValueOrDefault();
                    dataGridView.Rows[e.RowIndex].Cells[this.colChecked.Index].Value = !isChecked;
                    this.UpdateMinimap();
                    this.UpdateDataDelayed(this.cbAutoRefresh.Checked);
                    return;
                }
                // A click on the check header goes through _innerCheckBox, whose CheckedChanged
                // handler updates every row.
                if (e.RowIndex < 0 && e.ColumnIndex == this.colChecked.Index)
                {
                    this._innerCheckBox.Checked = !this._innerCheckBox.Checked;
                    return;
                }
                if (e.RowIndex >= 0 && e.ColumnIndex == this.colSelected.Index)
                {
                    foreach (DataGridViewRow dataGridViewRow in dataGridView.Rows)
                    {
                        dataGridViewRow.Cells[this.colSelected.Index].Value = ((e.RowIndex == dataGridViewRow.Index) ? "▶" : "");
                    }
                    this.UpdateMinimap();
                    this.UpdateDataDelayed(this.cbAutoRefresh.Checked);
                    return;
                }
                if (e.RowIndex < 0 && e.ColumnIndex == this.colIPAddress.Index)
                {
                    // The header label drawn in dvIPAddress_CellPainting reads the new Ordering.
                    this._comparerColumn.SelectNextOrdering();
                    dataGridView.Sort(this._comparerColumn);
                    this.UpdateMinimap();
                }
            }
        }
        /// <summary>
        /// Accepts only drops that DragEnter marked with DragDropEffects.All. Reads every dropped
        /// .txt file, merges their addresses, removes repeats with Distinct (by AddressPair's own
        /// equality) and appends them unchecked; a fourth value fills the tag column. The first
        /// file becomes ofd.FileName, so the next Load dialog opens in its folder.
        /// </summary>
        private void dvIPAddress_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Effect != DragDropEffects.All)
            {
                return;
            }
            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                return;
            }
            string[] array = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (array == null)
            {
                return;
            }
            List<string> list = (from f in array
                                 where (Path.GetExtension(f) ?? string.Empty).ToLower() == ".txt"
                                 select f).ToList<string>();
            if (!list.Any<string>())
            {
                return;
            }
            this.ofd.FileName = list.FirstOrDefault<string>();
            List<AddressPair> list2 = new List<AddressPair>();
            foreach (string current in list)
            {
                IEnumerable<AddressPair> collection = from f in File.ReadAllLines(current)
                                                      select (AddressPair)f.Trim() into f
                                                      where f != null
                                                      select f;
                list2.AddRange(collection);
            }
            foreach (AddressPair current2 in list2.Distinct<AddressPair>())
            {
                this.dvIPAddress.Rows.Add(new object[]
				{
					false,
					"",
					current2.Display,
					string.Empty
				});
            }
            this.CheckDuplication(this.dvIPAddress);
            this.UpdateMinimap();
            this.UpdateManager();
            this.UpdateDataDelayed(this.cbAutoRefresh.Checked);
        }
        /// <summary>
        /// Allows the drop when at least one dropped path ends in .txt, compared case-insensitively
        /// via ToLower; otherwise the effect stays None.
        /// </summary>
        private void dvIPAddress_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.None;
            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                return;
            }
            string[] array = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (array == null)
            {
                return;
            }
            bool flag = array.Any((string f) => (Path.GetExtension(f) ?? string.Empty).ToLower() == ".txt");
            if (flag)
            {
                e.Effect = DragDropEffects.All;
            }
        }
        /// <summary>
        /// Gives the cell's editing control an empty context menu, so the default edit-box menu
        /// does not appear while editing.
        /// </summary>
        private void dvIPAddress_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.ContextMenuStrip = this.cmsEmpty;
        }
        /// <summary>
        /// Ctrl+V pastes clipboard text as new unchecked rows, one per line. Splitting on both '\r'
        /// and '\n' turns "a\r\nb" into "a", "" and "b". Entries whose trimmed text casts to null
        /// are dropped.
        /// </summary>
        private void dvIPAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.V && (Control.ModifierKeys & Keys.Control) == Keys.Control)
            {
                string text = (Clipboard.GetData(DataFormats.Text) as string) ?? string.Empty;
                string[] separator = text.Split(new char[]
				{
					'\r',
					'\n'
				});
                List<AddressPair> list = (from f in separator
                                          select (AddressPair)f.Trim() into f
                                          where f != null
                                          select f).ToList<AddressPair>();
                foreach (AddressPair current in list)
                {
                    this.dvIPAddress.Rows.Add(new object[]
					{
						false,
						"",
						current.Display
					});
                }
                this.CheckDuplication(this.dvIPAddress);
                this.UpdateMinimap();
                this.UpdateManager();
                this.UpdateDataDelayed(this.cbAutoRefresh.Checked);
                return;
            }
            // Removes every row that owns a selected cell. The Contains check skips a row already
            // removed when several of its cells were selected.
            if (e.KeyCode == Keys.Delete)
            {
                IEnumerable<DataGridViewRow> rows = from f in this.dvIPAddress.SelectedCells.OfType<DataGridViewCell>()
                                                    select f.OwningRow;
                foreach (DataGridViewRow dataGridViewRow in rows)
                {
                    if (dataGridViewRow.IsNewRow)
                    {
                        continue;
                    }
                    if (this.dvIPAddress.Rows.Contains(dataGridViewRow))
                    {
                        this.dvIPAddress.Rows.Remove(dataGridViewRow);
                    }
                }
                this.CheckDuplication(this.dvIPAddress);
                this.UpdateMinimap();
                this.UpdateManager();
                this.UpdateDataDelayed(this.cbAutoRefresh.Checked);
            }
        }
        /// <summary>
        /// A right click on a row with a known state opens the select/deselect menu, showing only
        /// the two items for that state. A right click on the address header opens the ordering
        /// menu.
        /// </summary>
        private void dvIPAddress_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            DataGridView.HitTestInfo hitTestInfo = this.dvIPAddress.HitTest(e.X, e.Y);
            if (hitTestInfo.RowIndex >= 0)
            {
                DataGridViewCell dataGridViewCell = this.dvIPAddress[this.colChecked.Index, hitTestInfo.RowIndex];
                FormManager3.CheckerConnState? checkerConnState = dataGridViewCell.Tag as FormManager3.CheckerConnState?;
                FormManager3.CheckerConnState checkerConnState2 = (checkerConnState != null) ? checkerConnState.GetValueOrDefault() : FormManager3.CheckerConnState.Undetermined;
                // A row with no connection report yet opens no menu.
                if (checkerConnState2 == FormManager3.CheckerConnState.Undetermined)
                {
                    return;
                }
                this.tsmiSelectAllDisconnected.Visible = (checkerConnState2 == FormManager3.CheckerConnState.Disconnected);
                this.tsmiDeselectAllDisconnected.Visible = (checkerConnState2 == FormManager3.CheckerConnState.Disconnected);
                this.tsmiSelectAllConnected.Visible = (checkerConnState2 == FormManager3.CheckerConnState.Connected);
                this.tsmiDeselectAllConnected.Visible = (checkerConnState2 == FormManager3.CheckerConnState.Connected);
                // The menu appears one pixel inside the check column's right edge, at the bottom
                // of the clicked row.
                this.cmsIPAddr.Show(this.dvIPAddress, this.colChecked.Width - 1, dataGridViewCell.OwningRow.Height + hitTestInfo.RowY - 1);
                return;
            }
            if (hitTestInfo.RowIndex < 0 && hitTestInfo.ColumnIndex == this.colIPAddress.Index)
            {
                this.cmsOrdering.Show(this.dvIPAddress, hitTestInfo.ColumnX - 1, this.dvIPAddress.ColumnHeadersHeight + hitTestInfo.RowY - 1);
            }
        }
        /// <summary>
        /// Paints each cell normally, then overlays the current ordering name at the bottom-right
        /// of the address header only.
        /// </summary>
        private void dvIPAddress_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;
            if (e.RowIndex == -1 && e.ColumnIndex == this.colIPAddress.Index)
            {
                Rectangle cellBounds = e.CellBounds;
                string text;
                switch (this._comparerColumn.Ordering)
                {
                    case FormManager3.InnerComparer.OrderState.AddressFirstAscending:
                        text = "Addr.▲";
                        break;
                    case FormManager3.InnerComparer.OrderState.AddressFirstDescending:
                        text = "Addr.▼";
                        break;
                    case FormManager3.InnerComparer.OrderState.StateFirstAscending:
                        text = "State▲";
                        break;
                    case FormManager3.InnerComparer.OrderState.StateFirstDescending:
                        text = "State▼";
                        break;
                    default:
                        throw new ApplicationException("Invalid enum value");
                }
                // The font, brush and format are created and disposed on every header paint.
                using (Font font = new Font(this.dvIPAddress.Font.FontFamily, 8f))
                {
                    using (Brush brush = new SolidBrush(Color.FromArgb(79, 129, 189)))
                    {
                        using (StringFormat stringFormat = new StringFormat
                        {
                            Alignment = StringAlignment.Far,
                            LineAlignment = StringAlignment.Far
                        })
                        {
                            e.Graphics.DrawString(text, font, brush, cellBounds, stringFormat);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Moves the arrow to the row picked on the minimap and scrolls so that row sits near the
        /// middle of the view. Picking the marked row again or an index out of range does nothing.
        /// </summary>
        private void mmIPAddress_SelectionChanged(object sender, IndexEventArgs e)
        {
            if (e.Index < 0 || e.Index >= this.dvIPAddress.RowCount)
            {
                return;
            }
            DataGridViewCell dataGridViewCell = this.dvIPAddress[this.colSelected.Index, e.Index];
            if (dataGridViewCell.Value as string == "▶")
            {
                return;
            }
            // For example, index 40 with 20 rows displayed makes row 40 - 10 = 30 the first
            // displayed row; results below zero clamp to 0.
            int num = e.Index - this.dvIPAddress.DisplayedRowCount(true) / 2;
            if (num < 0)
            {
                num = 0;
            }
            this.dvIPAddress.FirstDisplayedScrollingRowIndex = num;
            foreach (DataGridViewRow dataGridViewRow in this.dvIPAddress.Rows)
            {
                dataGridViewRow.Cells[this.colSelected.Index].Value = ((e.Index == dataGridViewRow.Index) ? "▶" : "");
            }
            // Passes only the new selected index; the count and markers are passed as null.
            this.mmIPAddress.UpdateMinimap(new int?(e.Index), null, null);
            this.dvIPAddress.Focus();
            this.UpdateDataDelayed(this.cbAutoRefresh.Checked);
        }
        private void ubLoad_Click(object sender, EventArgs e)
        {
            this.ShowDialogLoad(false);
        }
        /// <summary>
        /// Drops the load menu just below the Load button's left edge.
        /// </summary>
        private void ubLoadMenu_Click(object sender, EventArgs e)
        {
            this.cmsLoad.Show(this.ubLoad, new Point(0, this.ubLoad.Height - 1), ToolStripDropDownDirection.BelowRight);
        }
        private void ubSave_Click(object sender, EventArgs e)
        {
            if (this.sfd.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            this.SaveFile(this.sfd.FileName);
        }
        /// <summary>
        /// Writes one address per line in grid order, joined by Environment.NewLine with no
        /// trailing newline. Rows whose text casts to null are left out, and errors are swallowed.
        /// </summary>
        private void SaveFile(string fileName)
        {
            try
            {
                IEnumerable<DataGridViewRow> rows = from f in this.dvIPAddress.Rows.OfType<DataGridViewRow>()
                                                        where !f.IsNewRow
                                                        select f;
                Func<DataGridViewRow, AddressPair> selector = (DataGridViewRow f) => (AddressPair)((f.Cells[this.colIPAddress.Index].Value as string) ?? string.Empty);
                string[] content = (from f in rows.Select(selector)
                                                           where f != null
                                                           select f).Select((AddressPair f) => f.Display).ToArray<string>();
                File.WriteAllText(fileName, string.Join(Environment.NewLine, content));
            }
            catch
            {
            }
        }
        /// <summary>
        /// Forces a refresh of every view and keeps the button disabled for about a second. An
        /// empty start task is followed by a continuation on the UI scheduler that queues a Forced
        /// update. Next comes a 1000 ms sleep on the default scheduler, then a final UI
        /// continuation that enables the button again. The button is disabled before Start, so a
        /// quick second click cannot queue another refresh.
        /// </summary>
        private void ubReset_Click(object sender, EventArgs e)
        {
            TaskScheduler taskScheduler = TaskScheduler.FromCurrentSynchronizationContext();
            Task start = new Task(delegate
            {
            });
            Task refresh = start.ContinueWith(delegate (Task t)
            {
                this.UpdateDataDelayed(FormManager3.RefreshType.Forced);
            }, taskScheduler);
            Task task = refresh.ContinueWith(delegate (Task t)
            {
                Thread.Sleep(1000);
            }, CancellationToken.None, TaskContinuationOptions.None, TaskScheduler.Default);
            Task<bool> task2 = task.ContinueWith<bool>(delegate (Task t)
            {
                return this.ubReset.Enabled = true;
            }, taskScheduler);
            this.ubReset.Enabled = false;
            start.Start();
        }
        /// <summary>
        /// Each show/hide pair keeps a side button visible exactly while its panel is collapsed;
        /// OnLoad and OnFormClosing rely on that.
        /// </summary>
        private void ubShowAddr_Click(object sender, EventArgs e)
        {
            this.ubShowAddr.Visible = false;
            this.scAddr.Panel1Collapsed = false;
        }
        private void ubShowMenu_Click(object sender, EventArgs e)
        {
            this.ubShowMenu.Visible = false;
            this.scMenu.Panel1Collapsed = false;
        }
        private void ubHideAddr_Click(object sender, EventArgs e)
        {
            this.ubShowAddr.Visible = true;
            this.scAddr.Panel1Collapsed = true;
        }
        private void ubHideMenu_Click(object sender, EventArgs e)
        {
            this.ubShowMenu.Visible = true;
            this.scMenu.Panel1Collapsed = true;
        }
        /// <summary>
        /// Turning auto-refresh on queues an Auto pass, which refreshes views only if the addresses
        /// assigned to them change.
        /// </summary>
        private void cbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateDataDelayed(this.cbAutoRefresh.Checked);
        }
        /// <summary>
        /// The four select/deselect handlers set the check value on rows whose connection state
        /// matches and queue an update. The minimap is not rebuilt, because its markers depend only
        /// on connection state and the marked row.
        /// </summary>
        private void tsmiSelectAllConnected_Click(object sender, EventArgs e)
        {
            DataGridView dataGridView = this.dvIPAddress;
            foreach (DataGridViewRow dataGridViewRow in dataGridView.Rows)
            {
                if (dataGridViewRow.IsNewRow)
                {
                    continue;
                }
                FormManager3.CheckerConnState? checkerConnState = dataGridViewRow.Cells[this.colChecked.Index].Tag as FormManager3.CheckerConnState?;
                FormManager3.CheckerConnState connState = (checkerConnState != null) ? checkerConnState.GetValueOrDefault() : FormManager3.CheckerConnState.Undetermined;
                if (connState == FormManager3.CheckerConnState.Connected)
                {
                    dataGridViewRow.Cells[this.colChecked.Index].Value = true;
                }
            }
            this.UpdateDataDelayed(this.cbAutoRefresh.Checked);
        }
        private void tsmiDeselectAllConnected_Click(object sender, EventArgs e)
        {
            DataGridView dataGridView = this.dvIPAddress;
            foreach (DataGridViewRow dataGridViewRow in dataGridView.Rows)
            {
                if (dataGridViewRow.IsNewRow)
                {
                    continue;
                }
                FormManager3.CheckerConnState? checkerConnState = dataGridViewRow.Cells[this.colChecked.Index].Tag as FormManager3.CheckerConnState?;
                FormManager3.CheckerConnState connState = (checkerConnState != null) ? checkerConnState.GetValueOrDefault() : FormManager3.CheckerConnState.Undetermined;
                if (connState == FormManager3.CheckerConnState.Connected)
                {
                    dataGridViewRow.Cells[this.colChecked.Index].Value = false;
                }
            }
            this.UpdateDataDelayed(this.cbAutoRefresh.Checked);
        }
        private void tsmiDeselectAllDisconnected_Click(object sender, EventArgs e)
        {
            DataGridView dataGridView = this.dvIPAddress;
            foreach (DataGridViewRow dataGridViewRow in dataGridView.Rows)
            {
                if (dataGridViewRow.IsNewRow)
                {
                    continue;
                }
                FormManager3.CheckerConnState? checkerConnState = dataGridViewRow.Cells[this.colChecked.Index].Tag as FormManager3.CheckerConnState?;
                FormManager3.CheckerConnState connState = (checkerConnState != null) ? checkerConnState.GetValueOrDefault() : FormManager3.CheckerConnState.Undetermined;
                if (connState == FormManager3.CheckerConnState.Disconnected)
                {
                    dataGridViewRow.Cells[this.colChecked.Index].Value = false;
                }
            }
            this.UpdateDataDelayed(this.cbAutoRefresh.Checked);
        }
        private void tsmiSelectAllDisconnected_Click(object sender, EventArgs e)
        {
            DataGridView dataGridView = this.dvIPAddress;
            foreach (DataGridViewRow dataGridViewRow in dataGridView.Rows)
            {
                if (dataGridViewRow.IsNewRow)
                {
                    continue;
                }
                FormManager3.CheckerConnState? checkerConnState = dataGridViewRow.Cells[this.colChecked.Index].Tag as FormManager3.CheckerConnState?;
                FormManager3.CheckerConnState connState = (checkerConnState != null) ? checkerConnState.GetValueOrDefault() : FormManager3.CheckerConnState.Undetermined;
                if (connState == FormManager3.CheckerConnState.Disconnected)
                {
                    dataGridViewRow.Cells[this.colChecked.Index].Value = true;
                }
            }
            this.UpdateDataDelayed(this.cbAutoRefresh.Checked);
        }
        /// <summary>
        /// These menu items set the ordering directly instead of stepping through
        /// SelectNextOrdering.
        /// </summary>
        private void tsmiAddrAsc_Click(object sender, EventArgs e)
        {
            this._comparerColumn.Ordering = FormManager3.InnerComparer.OrderState.AddressFirstAscending;
            this.dvIPAddress.Sort(this._comparerColumn);
        }
        private void tsmiAddrDesc_Click(object sender, EventArgs e)
        {
            this._comparerColumn.Ordering = FormManager3.InnerComparer.OrderState.AddressFirstDescending;
            this.dvIPAddress.Sort(this._comparerColumn);
        }
        private void tsmiStateAsc_Click(object sender, EventArgs e)
        {
            this._comparerColumn.Ordering = FormManager3.InnerComparer.OrderState.StateFirstAscending;
            this.dvIPAddress.Sort(this._comparerColumn);
        }
        private void tsmiStateDesc_Click(object sender, EventArgs e)
        {
            this._comparerColumn.Ordering = FormManager3.InnerComparer.OrderState.StateFirstDescending;
            this.dvIPAddress.Sort(this._comparerColumn);
        }
        private void tsmiLoadNew_Click(object sender, EventArgs e)
        {
            this.ShowDialogLoad(false);
        }
        private void tsmiAppend_Click(object sender, EventArgs e)
        {
            this.ShowDialogLoad(true);
        }
        /// <summary>
        /// Opens the range dialog just below the load-menu button, preloaded with the last Append
        /// and Range settings. On Yes, both values are stored back and the grid is cleared unless
        /// appending. Each result value, converted with ToString and cast, is then added as an
        /// unchecked row.
        /// </summary>
        private void tsmiRange_Click(object sender, EventArgs e)
        {
            Point point = this.ubLoadMenu.PointToScreen(new Point(0, this.ubLoadMenu.Height));
            FormRangeInput formRangeInput = new FormRangeInput();
            formRangeInput.Append = Settings.Data.Append;
            formRangeInput.Range = Settings.Data.Range;
            formRangeInput.StartPosition = FormStartPosition.Manual;
            formRangeInput.SetLocationInWorkingArea(point);
            if (formRangeInput.ShowDialog() == DialogResult.Yes)
            {
                Settings.Data.Append = formRangeInput.Append;
                if (!formRangeInput.Append)
                {
                    this.dvIPAddress.Rows.Clear();
                }
                Settings.Data.Range = formRangeInput.Range;
                List<AddressPair> list = (
                    from f in formRangeInput.Result
                    select (AddressPair)(f.ToString())
                    into f
                    where f != null
                    select f).ToList<AddressPair>();
                foreach (AddressPair current in list)
                {
                    this.dvIPAddress.Rows.Add(new object[]
                    {
                        false,
                        "",
                        current.Display
                    });
                }
                this.CheckDuplication(this.dvIPAddress);
                this.UpdateMinimap();
                this.UpdateManager();
                this.UpdateDataDelayed(this.cbAutoRefresh.Checked);
                this.dvIPAddress.Sort(this._comparerColumn);
            }
        }
        /// <summary>
        /// Starts timResize only when it is idle, so a burst of resizes ends in one height
        /// adjustment after 750 ms.
        /// </summary>
        private void flpViewWide_Resize(object sender, EventArgs e)
        {
            if (!this.timResize.Enabled)
            {
                this.timResize.Start();
            }
        }
        /// <summary>
        /// Stretches every IPollable in the wide panel to the panel's height minus its vertical
        /// padding, plus 1. For example, a 721-pixel panel with 2 + 2 padding gives 718. If
        /// _syncObject is busy, the timer keeps running and the work is retried on the next tick.
        /// </summary>
        private void timResize_Tick(object sender, EventArgs e)
        {
            List<Control> list = (
				from f in this.flpViewWide.Controls.OfType<Control>()
				where f is IPollable
				select f).ToList<Control>();
			if (Monitor.TryEnter(this._syncObject))
			{
				try
				{
					this.timResize.Stop();
					foreach (Control current in list)
					{
						current.Height = this.flpViewWide.Height - this.flpViewWide.Padding.Vertical + 1;
						if (current is IResizable)
						{
							IResizable resizable = (IResizable)current;
							resizable.AdjustInnerHeight();
						}
					}
				}
				finally
				{
					Monitor.Exit(this._syncObject);
				}
				return;
			}
        }
        /// <summary>
        /// The timer is stopped only once the lock is taken, so a busy lock leaves it running and
        /// the update is retried 250 ms later. A missing Tag is treated as Forced.
        /// </summary>
        private void timRefresh_Tick(object sender, EventArgs e)
        {
            if (Monitor.TryEnter(this._syncObject))
            {
                try
                {
                    this.timRefresh.Stop();
                    FormManager3.RefreshType value = (this.timRefresh.Tag as FormManager3.RefreshType?) ?? FormManager3.RefreshType.Forced;
                    this.UpdateDataSync(value);
                }
                finally
                {
                    Monitor.Exit(this._syncObject);
                }
            }
        }
        /// <summary>
        /// A view added to the narrow panel gets the current addresses and the theme colour, has
        /// its reporting event wired, and is linked to MenuInitializer's close handling.
        /// </summary>
        private void flpViewNarrow_ControlAdded(object sender, ControlEventArgs e)
        {
            if (e.Control is IPollable)
            {
                IPollable pollable = (IPollable)e.Control;
                // The view refreshes at once only when AssignMany returns true and auto-refresh is
                // on, matching the Auto rule in UpdateDataSync.
                bool flag = pollable.AssignMany(this._selectedAddress, this._checkedAddresses);
                ThemeTypeEx.SetColorTheme(e.Control, this._themeColor);
                if (flag && this.cbAutoRefresh.Checked)
                {
                    pollable.RefreshMany();
                }
            }
            if (e.Control is IReporter)
            {
                IReporter reporter = (IReporter)e.Control;
                reporter.OnReporting += this.iReporter_OnReporting;
            }
            MenuInitializer.LinkCloseEvent(e.Control, "usTop", 18);
        }
        /// <summary>
        /// Handles a view added to the wide panel the same way flpViewNarrow_ControlAdded handles
        /// the narrow panel.
        /// </summary>
        private void flpViewWide_ControlAdded(object sender, ControlEventArgs e)
        {
            if (e.Control is IPollable)
            {
                IPollable pollable = (IPollable)e.Control;
                bool flag = pollable.AssignMany(this._selectedAddress, this._checkedAddresses);
                ThemeTypeEx.SetColorTheme(e.Control, this._themeColor);
                if (flag && this.cbAutoRefresh.Checked)
                {
                    pollable.RefreshMany();
                }
            }
            if (e.Control is IReporter)
            {
                IReporter reporter = (IReporter)e.Control;
                reporter.OnReporting += this.iReporter_OnReporting;
            }
            MenuInitializer.LinkCloseEvent(e.Control, "usTop", 18);
        }
        /// <summary>
        /// Unhooks the reporting event, so a removed view no longer feeds Shared.Update.
        /// </summary>
        private void flpViewNarrow_ControlRemoved(object sender, ControlEventArgs e)
        {
            if (e.Control is IReporter)
            {
                IReporter reporter = (IReporter)e.Control;
                reporter.OnReporting -= this.iReporter_OnReporting;
            }
        }
        private void flpViewWide_ControlRemoved(object sender, ControlEventArgs e)
        {
            if (e.Control is IReporter)
            {
                IReporter reporter = (IReporter)e.Control;
                reporter.OnReporting -= this.iReporter_OnReporting;
            }
        }
        /// <summary>
        /// Treats a newly created popup view like a view added to a panel and themes the popup
        /// window itself. Unlike panel views, it is not passed to LinkCloseEvent.
        /// </summary>
        private void MenuInitializer_PopupCreated(object sender, ControlEventArgs e)
        {
            if (MenuInitializer.PopupWindow != null && !MenuInitializer.PopupWindow.IsDisposed)
            {
                ThemeTypeEx.SetColorTheme(MenuInitializer.PopupWindow, this._themeColor);
            }
            if (e.Control is IPollable)
            {
                IPollable pollable = (IPollable)e.Control;
                bool flag = pollable.AssignMany(this._selectedAddress, this._checkedAddresses);
                ThemeTypeEx.SetColorTheme(e.Control, this._themeColor);
                if (flag && this.cbAutoRefresh.Checked)
                {
                    pollable.RefreshMany();
                }
            }
            if (e.Control is IReporter)
            {
                IReporter reporter = (IReporter)e.Control;
                reporter.OnReporting += this.iReporter_OnReporting;                
            }
        }
        /// <summary>
        /// Makes the clicked swatch's back colour the theme. The colour is then applied again to
        /// every IPollable that GetAllControls finds in both panels and in the popup window, and to
        /// the popup window itself.
        /// </summary>
        private void usColorCommon_Click(object sender, EventArgs e)
        {
            UserShape userShape = sender as UserShape;
            if (userShape == null)
            {
                return;
            }
            this._themeColor = userShape.BackColor;
            using (IEnumerator<Control> enumerator = (
				from f in this.flpViewNarrow.GetAllControls()
				where f is IPollable
				select f).GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Control current = enumerator.Current;
					ThemeTypeEx.SetColorTheme(current, this._themeColor);
				}
			}
            using (IEnumerator<Control> enumerator2 = (
				from f in this.flpViewWide.GetAllControls()
				where f is IPollable
				select f).GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					Control current = enumerator2.Current;
					ThemeTypeEx.SetColorTheme(current, this._themeColor);
				}
			}
            if (MenuInitializer.PopupWindow != null && !MenuInitializer.PopupWindow.IsDisposed)
            {
                ThemeTypeEx.SetColorTheme(MenuInitializer.PopupWindow, this._themeColor);
                using (IEnumerator<Control> enumerator3 = (
				from f in MenuInitializer.PopupWindow.GetAllControls()
				where f is IPollable
				select f).GetEnumerator())
				{
					while (enumerator3.MoveNext())
					{
						Control current = enumerator3.Current;
						ThemeTypeEx.SetColorTheme(current, this._themeColor);
					}
				}
            }
        }
        /// <summary>
        /// At a raised level, Yes in the confirmation drops back to Zero, while No or Cancel keeps
        /// the level. At Zero, a click asks for a password through UserAuthority.CheckPassword.
        /// </summary>
        private void ubExitMode_Click(object sender, EventArgs e)
        {
            switch (UserAuthority.Level)
            {
                case AuthorityLevel.Administrator:
                    if (MessageBox2.Show("Are you sure you want to exit from administrator mode?", "Authorization cleared", MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        UserAuthority.ReturnToZero();
                        return;
                    }
                    break;
                case AuthorityLevel.Distributor:
                    if (MessageBox2.Show("Are you sure you want to exit from distributor mode?", "Authorization cleared", MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        UserAuthority.ReturnToZero();
                        return;
                    }
                    break;
                case AuthorityLevel.Developer:
                    if (MessageBox2.Show("Are you sure you want to exit from developer mode?", "Authorization cleared", MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        UserAuthority.ReturnToZero();
                        return;
                    }
                    break;
                default:
                    UserAuthority.CheckPassword();
                    break;
            }
        }
        /// <summary>
        /// Updates the countdown through InvokeLocal as minutes and seconds; for example, 90
        /// seconds left shows "Time Left 01:30", and zero clears the label.
        /// </summary>
        private void UserAuthority_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.InvokeLocal(delegate
            {
                this.usRemain.Text = (UserAuthority.RemainingTime == TimeSpan.Zero) ? string.Empty : string.Format("Time Left {0:mm\\:ss}", UserAuthority.RemainingTime);
            });
        }
        /// <summary>
        /// Applies all authority-dependent UI again through InvokeLocal.
        /// </summary>
        private void UserAuthority_AuthorityChanged(object sender, EventArgs e)
        {
            this.InvokeLocal(new Action(this.InitializeAuthority));
        }
        /// <summary>
        /// Forwards a view's report to Shared.Update with the addresses and data type it carries;
        /// senders that are not IReporter are ignored.
        /// </summary>
        private void iReporter_OnReporting(object sender, SharedDataChangedArgs e)
        {
            if (sender as IReporter == null)
            {
                return;
            }
            A2300SetupManager.Modbus.Shared.Shared.Update(e.IPAddresses, e.DataType, false);
        }
        /// <summary>
        /// Lets every IReportee placed directly in the two view panels renew its contents for the
        /// reported addresses and data type; the popup window is not included.
        /// </summary>
        private void Shared_OnReported(object sender, SharedDataChangedArgs e)
        {
            FlowLayoutPanel[] container = new FlowLayoutPanel[]
            {
                this.flpViewNarrow,
                this.flpViewWide
            };
            List<IReportee> list = (
                from f in container.SelectMany((FlowLayoutPanel f) => f.Controls.OfType<IReportee>())
                select f).ToList<IReportee>();
            foreach (IReportee current in list)
            {
                current.RenewControl(e.IPAddresses, e.DataType);
            }
        }
        /// <summary>
        /// Opens the favourites dialog with the current hidden-menu list. On Yes, the list is
        /// stored in Settings.Data as uint values, and the menu and its title are rebuilt from it.
        /// </summary>
        private void ubFavoritesMenu_Click(object sender, EventArgs e)
        {
            // The dialog is placed just to the right of the menu header, past the splitter.
            Point point = this.usMenu.PointToScreen(new Point(this.usMenu.Width + this.scMenu.SplitterWidth, 0));
            MenuType[] listInvisible = (
                from f in Settings.Data.ViewListInvisible
                select (MenuType)f).ToArray<MenuType>();
            FormFavorite formFavorite = new FormFavorite();
            formFavorite.StartPosition = FormStartPosition.Manual;
            formFavorite.SetLocationInWorkingArea(point);
            formFavorite.ListInvisible = listInvisible;
            if (formFavorite.ShowDialog() == DialogResult.Yes)
            {
                Settings.Data.ViewListInvisible = (
                    from f in formFavorite.ListInvisible
                    select (uint)f).ToList<uint>();
                MenuInitializer.Reinitialize(this.flpMenu, this.flpViewNarrow, this.flpViewWide, formFavorite.ListInvisible.ToArray<MenuType>());
                MenuInitializer.ReinitializeTitle(this.flpMenu);
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the controls and wires every handler. Settings the rest of the form relies on:
        /// columns are added in the order check, selection, address, tag, with the tag column
        /// hidden. colChecked is read-only, so dvIPAddress_CellMouseClick toggles it. The header is
        /// 35 pixels high, timRefresh ticks every 250 ms and timResize every 750 ms. The colour
        /// swatches start hidden until InitializeAuthority shows them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.pAddr = new Panel();
            this.dvIPAddress = new DataGridView();
            this.colChecked = new DataGridViewCheckBoxColumn();
            this.colSelected = new DataGridViewTextBoxColumn();
            this.colIPAddress = new DataGridViewTextBoxColumn();
            this.colAlias = new DataGridViewTextBoxColumn();
            this.pHorizontal = new Panel();
            this.mmIPAddress = new UserMinimap(this.components);
            this.cmsEmpty = new ContextMenuStrip(this.components);
            this.ofd = new OpenFileDialog();
            this.sfd = new SaveFileDialog();
            this.cbAutoRefresh = new CheckBox();
            this.cmsIPAddr = new ContextMenuStrip(this.components);
            this.tsmiSelectAllConnected = new ToolStripMenuItem();
            this.tsmiDeselectAllConnected = new ToolStripMenuItem();
            this.tsmiSelectAllDisconnected = new ToolStripMenuItem();
            this.tsmiDeselectAllDisconnected = new ToolStripMenuItem();
            this.scAddr = new SplitContainer();
            this.ubHideAddr = new UserButtonSide(this.components);
            this.ubLoadMenu = new UserButton(this.components);
            this.ubLoad = new UserButton(this.components);
            this.usAddr = new UserShape(this.components);
            this.ubSave = new UserButton(this.components);
            this.scMenu = new SplitContainer();
            this.lConcealer3 = new Label();
            this.ubFavoritesMenu = new UserButtonSide(this.components);
            this.ubHideMenu = new UserButtonSide(this.components);
            this.usMenu = new UserShape(this.components);
            this.flpMenu = new FlowLayoutPanel();
            this.pMain = new Panel();
            this.usRemain = new UserShape(this.components);
            this.ubExitMode = new UserButton(this.components);
            this.lConcealer2 = new Label();
            this.ubReset = new UserButton(this.components);
            this.lConcealer1 = new Label();
            this.usColor6 = new UserShape(this.components);
            this.usColor5 = new UserShape(this.components);
            this.usColor1 = new UserShape(this.components);
            this.usColor2 = new UserShape(this.components);
            this.usColor3 = new UserShape(this.components);
            this.usColor4 = new UserShape(this.components);
            this.pView = new UserPanel();
            this.flpViewWide = new FlowLayoutPanel();
            this.flpViewNarrow = new FlowLayoutPanel();
            this.viewLegend1 = new ViewLegend();
            this.pLeftMargin = new FlowLayoutPanel();
            this.ubShowAddr = new UserButtonSide(this.components);
            this.ubShowMenu = new UserButtonSide(this.components);
            this.cmsLoad = new ContextMenuStrip(this.components);
            this.tsmiLoadNew = new ToolStripMenuItem();
            this.tsmiAppend = new ToolStripMenuItem();
            this.tsmiRange = new ToolStripMenuItem();
            this.cmsOrdering = new ContextMenuStrip(this.components);
            this.tsmiAddrAsc = new ToolStripMenuItem();
            this.tsmiAddrDesc = new ToolStripMenuItem();
            this.tsmiStateAsc = new ToolStripMenuItem();
            this.tsmiStateDesc = new ToolStripMenuItem();
            this.timResize = new System.Windows.Forms.Timer(this.components);
            this.timRefresh = new System.Windows.Forms.Timer(this.components);
            this.ttDetail = new ToolTip(this.components);
            this.pAddr.SuspendLayout();
            ((ISupportInitialize)this.dvIPAddress).BeginInit();
            this.cmsIPAddr.SuspendLayout();
            ((ISupportInitialize)this.scAddr).BeginInit();
            this.scAddr.Panel1.SuspendLayout();
            this.scAddr.Panel2.SuspendLayout();
            this.scAddr.SuspendLayout();
            ((ISupportInitialize)this.scMenu).BeginInit();
            this.scMenu.Panel1.SuspendLayout();
            this.scMenu.Panel2.SuspendLayout();
            this.scMenu.SuspendLayout();
            this.pMain.SuspendLayout();
            this.pView.SuspendLayout();
            this.pLeftMargin.SuspendLayout();
            this.cmsLoad.SuspendLayout();
            this.cmsOrdering.SuspendLayout();
            base.SuspendLayout();
            this.pAddr.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pAddr.BackColor = SystemColors.AppWorkspace;
            this.pAddr.Controls.Add(this.dvIPAddress);
            this.pAddr.Controls.Add(this.pHorizontal);
            this.pAddr.Controls.Add(this.mmIPAddress);
            this.pAddr.Location = new Point(0, 66);
            this.pAddr.Name = "pAddr";
            this.pAddr.Padding = new Padding(1);
            this.pAddr.Size = new Size(190, 693);
            this.pAddr.TabIndex = 3;
            this.dvIPAddress.AllowDrop = true;
            this.dvIPAddress.AllowUserToDeleteRows = false;
            this.dvIPAddress.BackgroundColor = SystemColors.Window;
            this.dvIPAddress.BorderStyle = BorderStyle.None;
            this.dvIPAddress.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dvIPAddress.ColumnHeadersHeight = 35;
            this.dvIPAddress.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvIPAddress.Columns.AddRange(new DataGridViewColumn[]
            {
                this.colChecked,
                this.colSelected,
                this.colIPAddress,
                this.colAlias
            });
            this.dvIPAddress.Dock = DockStyle.Fill;
            this.dvIPAddress.GridColor = SystemColors.AppWorkspace;
            this.dvIPAddress.Location = new Point(12, 1);
            this.dvIPAddress.Name = "dvIPAddress";
            this.dvIPAddress.RowHeadersVisible = false;
            this.dvIPAddress.RowHeadersWidth = 35;
            this.dvIPAddress.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvIPAddress.RowTemplate.Height = 25;
            this.dvIPAddress.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvIPAddress.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dvIPAddress.Size = new Size(177, 691);
            this.dvIPAddress.TabIndex = 4;
            this.dvIPAddress.CellEndEdit += new DataGridViewCellEventHandler(this.dvIPAddress_CellEndEdit);
            this.dvIPAddress.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dvIPAddress_CellMouseClick);
            // Mono raises ColumnHeaderMouseClick, not CellMouseClick, for a click on a header.
            if (Type.GetType("Mono.Runtime") != null)
                this.dvIPAddress.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dvIPAddress_CellMouseClick);
            this.dvIPAddress.CellPainting += new DataGridViewCellPaintingEventHandler(this.dvIPAddress_CellPainting);
            this.dvIPAddress.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dvIPAddress_EditingControlShowing);
            this.dvIPAddress.DragDrop += new DragEventHandler(this.dvIPAddress_DragDrop);
            this.dvIPAddress.DragEnter += new DragEventHandler(this.dvIPAddress_DragEnter);
            this.dvIPAddress.KeyDown += new KeyEventHandler(this.dvIPAddress_KeyDown);
            this.dvIPAddress.MouseClick += new MouseEventHandler(this.dvIPAddress_MouseClick);
            this.colChecked.DataPropertyName = "IsChecked";
            this.colChecked.FalseValue = "";
            this.colChecked.Frozen = true;
            this.colChecked.HeaderText = "";
            this.colChecked.IndeterminateValue = "";
            this.colChecked.Name = "colChecked";
            this.colChecked.ReadOnly = true;
            this.colChecked.Resizable = DataGridViewTriState.False;
            this.colChecked.TrueValue = "";
            this.colChecked.Width = 24;
            this.colSelected.Frozen = true;
            this.colSelected.HeaderText = "";
            this.colSelected.Name = "colSelected";
            this.colSelected.ReadOnly = true;
            this.colSelected.Resizable = DataGridViewTriState.False;
            this.colSelected.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colSelected.Width = 24;
            this.colIPAddress.DataPropertyName = "IPAddress";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colIPAddress.DefaultCellStyle = dataGridViewCellStyle1;
            this.colIPAddress.Frozen = true;
            this.colIPAddress.HeaderText = "IP address";
            this.colIPAddress.Name = "colIPAddress";
            this.colIPAddress.Resizable = DataGridViewTriState.False;
            this.colIPAddress.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colIPAddress.Width = 111;
            this.colAlias.DataPropertyName = "Alias";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.colAlias.DefaultCellStyle = dataGridViewCellStyle2;
            this.colAlias.Frozen = true;
            this.colAlias.HeaderText = "Tag";
            this.colAlias.Name = "colAlias";
            this.colAlias.ReadOnly = true;
            this.colAlias.Resizable = DataGridViewTriState.False;
            this.colAlias.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colAlias.Visible = false;
            this.colAlias.Width = 70;
            this.pHorizontal.Dock = DockStyle.Left;
            this.pHorizontal.Location = new Point(11, 1);
            this.pHorizontal.Name = "pHorizontal";
            this.pHorizontal.Size = new Size(1, 691);
            this.pHorizontal.TabIndex = 3;
            this.mmIPAddress.BackColor = SystemColors.Control;
            this.mmIPAddress.BottomMargin = 0;
            this.mmIPAddress.Dock = DockStyle.Left;
            this.mmIPAddress.ForeColor = SystemColors.ControlText;
            this.mmIPAddress.Location = new Point(1, 1);
            this.mmIPAddress.Name = "mmIPAddress";
            this.mmIPAddress.Size = new Size(10, 691);
            this.mmIPAddress.TabIndex = 2;
            this.mmIPAddress.Text = "userMinimap1";
            this.mmIPAddress.Volume = 80;
            this.mmIPAddress.SelectionChanged += new EventHandler<IndexEventArgs>(this.mmIPAddress_SelectionChanged);
            this.cmsEmpty.Name = "cmsEmpty";
            this.cmsEmpty.Size = new Size(61, 4);
            this.ofd.Filter = "Text Files (*.txt)|*.txt";
            this.sfd.Filter = "Text Files (*.txt)|*.txt";
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = CheckState.Checked;
            this.cbAutoRefresh.Font = new Font("Segoe UI", 8f);
            this.cbAutoRefresh.Location = new Point(81, 12);
            this.cbAutoRefresh.Margin = new Padding(3, 5, 3, 3);
            this.cbAutoRefresh.MinimumSize = new Size(0, 23);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new Size(434, 23);
            this.cbAutoRefresh.TabIndex = 4;
            this.cbAutoRefresh.Text = "Auto-Refresh When [IP address list] selection changed";
            this.cbAutoRefresh.UseVisualStyleBackColor = true;
            this.cbAutoRefresh.CheckedChanged += new EventHandler(this.cbAutoRefresh_CheckedChanged);
            this.cmsIPAddr.Font = new Font("Segoe UI", 8f);
            this.cmsIPAddr.Items.AddRange(new ToolStripItem[]
            {
                this.tsmiSelectAllConnected,
                this.tsmiDeselectAllConnected,
                this.tsmiSelectAllDisconnected,
                this.tsmiDeselectAllDisconnected
            });
            this.cmsIPAddr.Name = "cmsEmpty";
            this.cmsIPAddr.Size = new Size(245, 92);
            this.tsmiSelectAllConnected.Name = "tsmiSelectAllConnected";
            this.tsmiSelectAllConnected.Size = new Size(244, 22);
            this.tsmiSelectAllConnected.Text = "Select all connected devices";
            this.tsmiSelectAllConnected.Click += new EventHandler(this.tsmiSelectAllConnected_Click);
            this.tsmiDeselectAllConnected.Name = "tsmiDeselectAllConnected";
            this.tsmiDeselectAllConnected.Size = new Size(244, 22);
            this.tsmiDeselectAllConnected.Text = "Deselect all connected devices";
            this.tsmiDeselectAllConnected.Click += new EventHandler(this.tsmiDeselectAllConnected_Click);
            this.tsmiSelectAllDisconnected.Name = "tsmiSelectAllDisconnected";
            this.tsmiSelectAllDisconnected.Size = new Size(244, 22);
            this.tsmiSelectAllDisconnected.Text = "Select all disconnected devices";
            this.tsmiSelectAllDisconnected.Click += new EventHandler(this.tsmiSelectAllDisconnected_Click);
            this.tsmiDeselectAllDisconnected.Name = "tsmiDeselectAllDisconnected";
            this.tsmiDeselectAllDisconnected.Size = new Size(244, 22);
            this.tsmiDeselectAllDisconnected.Text = "Deselect all disconnected devices";
            this.tsmiDeselectAllDisconnected.Click += new EventHandler(this.tsmiDeselectAllDisconnected_Click);
            this.scAddr.Dock = DockStyle.Fill;
            this.scAddr.FixedPanel = FixedPanel.Panel1;
            this.scAddr.IsSplitterFixed = true;
            this.scAddr.Location = new Point(25, 0);
            this.scAddr.Name = "scAddr";
            this.scAddr.Panel1.Controls.Add(this.ubHideAddr);
            this.scAddr.Panel1.Controls.Add(this.ubLoadMenu);
            this.scAddr.Panel1.Controls.Add(this.ubLoad);
            this.scAddr.Panel1.Controls.Add(this.usAddr);
            this.scAddr.Panel1.Controls.Add(this.ubSave);
            this.scAddr.Panel1.Controls.Add(this.pAddr);
            this.scAddr.Panel2.Controls.Add(this.scMenu);
            this.scAddr.Size = new Size(1239, 771);
            this.scAddr.SplitterDistance = 190;
            this.scAddr.TabIndex = 1;
            this.ubHideAddr.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubHideAddr.BackColor = Color.DimGray;
            this.ubHideAddr.BorderCorner = 0;
            this.ubHideAddr.BorderWidth = 0;
            this.ubHideAddr.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.ubHideAddr.ForeColor = Color.White;
            this.ubHideAddr.Location = new Point(170, 48);
            this.ubHideAddr.Margin = new Padding(3, 4, 3, 4);
            this.ubHideAddr.Name = "ubHideAddr";
            this.ubHideAddr.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubHideAddr.Size = new Size(16, 16);
            this.ubHideAddr.TabIndex = 1;
            this.ubHideAddr.TabStop = false;
            this.ubHideAddr.Text = "X";
            this.ubHideAddr.Click += new EventHandler(this.ubHideAddr_Click);
            this.ubLoadMenu.AllowNarrowSetWidth = true;
            this.ubLoadMenu.BorderWidth = 2;
            this.ubLoadMenu.CornerBottomLeft = false;
            this.ubLoadMenu.CornerTopLeft = false;
            this.ubLoadMenu.Font = new Font("Segoe UI", 7f, FontStyle.Bold);
            this.ubLoadMenu.Location = new Point(71, 10);
            this.ubLoadMenu.Name = "ubLoadMenu";
            this.ubLoadMenu.Size = new Size(15, 25);
            this.ubLoadMenu.TabIndex = 1;
            this.ubLoadMenu.Text = "▼";
            this.ubLoadMenu.UseFocusCues = false;
            this.ubLoadMenu.Click += new EventHandler(this.ubLoadMenu_Click);
            this.ubLoad.AllowNarrowSetWidth = true;
            this.ubLoad.BorderWidth = 2;
            this.ubLoad.CornerBottomRight = false;
            this.ubLoad.CornerTopRight = false;
            this.ubLoad.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.ubLoad.Location = new Point(0, 10);
            this.ubLoad.Name = "ubLoad";
            this.ubLoad.Size = new Size(70, 25);
            this.ubLoad.TabIndex = 0;
            this.ubLoad.Text = "Load";
            this.ubLoad.Click += new EventHandler(this.ubLoad_Click);
            this.usAddr.Alignment = StringAlignment.Near;
            this.usAddr.AllowNarrowSetWidth = true;
            this.usAddr.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.usAddr.BackColor = Color.DimGray;
            this.usAddr.BorderCorner = 0;
            this.usAddr.CustomMode = UserShape.CustomModeType.Mode1;
            this.usAddr.CustomObject = null;
            this.usAddr.Font = new Font("Segoe UI", 11f, FontStyle.Bold);
            this.usAddr.ForeColor = Color.White;
            this.usAddr.Location = new Point(0, 41);
            this.usAddr.Margin = new Padding(0);
            this.usAddr.Name = "usAddr";
            this.usAddr.Offset = new Point(6, 0);
            this.usAddr.Padding = new Padding(0, 0, 20, 0);
            this.usAddr.Shape = UserShape.ShapeType.LabelConcave;
            this.usAddr.Size = new Size(190, 25);
            this.usAddr.TabIndex = 0;
            this.usAddr.Text = "IP address list";
            this.ubSave.AllowNarrowSetWidth = true;
            this.ubSave.BorderWidth = 2;
            this.ubSave.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.ubSave.Location = new Point(92, 10);
            this.ubSave.Name = "ubSave";
            this.ubSave.Size = new Size(75, 25);
            this.ubSave.TabIndex = 2;
            this.ubSave.Text = "Save";
            this.ubSave.Click += new EventHandler(this.ubSave_Click);
            this.scMenu.Dock = DockStyle.Fill;
            this.scMenu.FixedPanel = FixedPanel.Panel1;
            this.scMenu.IsSplitterFixed = true;
            this.scMenu.Location = new Point(0, 0);
            this.scMenu.Name = "scMenu";
            this.scMenu.Panel1.Controls.Add(this.lConcealer3);
            this.scMenu.Panel1.Controls.Add(this.ubFavoritesMenu);
            this.scMenu.Panel1.Controls.Add(this.ubHideMenu);
            this.scMenu.Panel1.Controls.Add(this.usMenu);
            this.scMenu.Panel1.Controls.Add(this.flpMenu);
            this.scMenu.Panel1.RightToLeft = RightToLeft.No;
            this.scMenu.Panel2.Controls.Add(this.pMain);
            this.scMenu.Panel2.RightToLeft = RightToLeft.No;
            this.scMenu.Size = new Size(1045, 771);
            this.scMenu.SplitterDistance = 180;
            this.scMenu.TabIndex = 0;
            this.lConcealer3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lConcealer3.BackColor = SystemColors.AppWorkspace;
            this.lConcealer3.Location = new Point(0, 758);
            this.lConcealer3.Name = "lConcealer3";
            this.lConcealer3.Size = new Size(180, 1);
            this.lConcealer3.TabIndex = 108;
            this.ubFavoritesMenu.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubFavoritesMenu.BackColor = Color.DimGray;
            this.ubFavoritesMenu.BorderCorner = 0;
            this.ubFavoritesMenu.BorderWidth = 0;
            this.ubFavoritesMenu.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.ubFavoritesMenu.ForeColor = Color.White;
            this.ubFavoritesMenu.Location = new Point(90, 48);
            this.ubFavoritesMenu.Margin = new Padding(3, 4, 3, 4);
            this.ubFavoritesMenu.Name = "ubFavoritesMenu";
            this.ubFavoritesMenu.Offset = new Point(-1, 0);
            this.ubFavoritesMenu.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubFavoritesMenu.Size = new Size(70, 16);
            this.ubFavoritesMenu.TabIndex = 1;
            this.ubFavoritesMenu.TabStop = false;
            this.ubFavoritesMenu.Text = "★Favorites";
            this.ubFavoritesMenu.Click += new EventHandler(this.ubFavoritesMenu_Click);
            this.ubHideMenu.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubHideMenu.BackColor = Color.DimGray;
            this.ubHideMenu.BorderCorner = 0;
            this.ubHideMenu.BorderWidth = 0;
            this.ubHideMenu.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.ubHideMenu.ForeColor = Color.White;
            this.ubHideMenu.Location = new Point(161, 48);
            this.ubHideMenu.Margin = new Padding(3, 4, 3, 4);
            this.ubHideMenu.Name = "ubHideMenu";
            this.ubHideMenu.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubHideMenu.Size = new Size(16, 16);
            this.ubHideMenu.TabIndex = 1;
            this.ubHideMenu.TabStop = false;
            this.ubHideMenu.Text = "X";
            this.ubHideMenu.Click += new EventHandler(this.ubHideMenu_Click);
            this.usMenu.Alignment = StringAlignment.Near;
            this.usMenu.AllowNarrowSetWidth = true;
            this.usMenu.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.usMenu.BackColor = Color.DimGray;
            this.usMenu.BorderCorner = 0;
            this.usMenu.CustomMode = UserShape.CustomModeType.Mode1;
            this.usMenu.CustomObject = null;
            this.usMenu.Font = new Font("Segoe UI", 11f, FontStyle.Bold);
            this.usMenu.ForeColor = Color.White;
            this.usMenu.Location = new Point(0, 41);
            this.usMenu.Margin = new Padding(0);
            this.usMenu.Name = "usMenu";
            this.usMenu.Offset = new Point(6, 0);
            this.usMenu.Shape = UserShape.ShapeType.LabelConcave;
            this.usMenu.Size = new Size(180, 25);
            this.usMenu.TabIndex = 0;
            this.usMenu.Text = "Menu";
            this.flpMenu.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.flpMenu.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.flpMenu.Location = new Point(0, 66);
            this.flpMenu.Name = "flpMenu";
            this.flpMenu.Padding = new Padding(1);
            this.flpMenu.Size = new Size(180, 693);
            this.flpMenu.TabIndex = 0;
            this.pMain.Controls.Add(this.usRemain);
            this.pMain.Controls.Add(this.ubExitMode);
            this.pMain.Controls.Add(this.lConcealer2);
            this.pMain.Controls.Add(this.ubReset);
            this.pMain.Controls.Add(this.cbAutoRefresh);
            this.pMain.Controls.Add(this.lConcealer1);
            this.pMain.Controls.Add(this.usColor6);
            this.pMain.Controls.Add(this.usColor5);
            this.pMain.Controls.Add(this.usColor1);
            this.pMain.Controls.Add(this.usColor2);
            this.pMain.Controls.Add(this.usColor3);
            this.pMain.Controls.Add(this.usColor4);
            this.pMain.Controls.Add(this.pView);
            this.pMain.Controls.Add(this.viewLegend1);
            this.pMain.Dock = DockStyle.Fill;
            this.pMain.Location = new Point(0, 0);
            this.pMain.Name = "pMain";
            this.pMain.Size = new Size(861, 771);
            this.pMain.TabIndex = 10;
            this.usRemain.AllowNarrowSetWidth = true;
            this.usRemain.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usRemain.CustomObject = null;
            this.usRemain.DefaultText = "";
            this.usRemain.Font = new Font("Segoe UI", 8f);
            this.usRemain.ForeColor = Color.DimGray;
            this.usRemain.Location = new Point(747, 1);
            this.usRemain.Name = "usRemain";
            this.usRemain.Shape = UserShape.ShapeType.Label;
            this.usRemain.Size = new Size(102, 14);
            this.usRemain.TabIndex = 107;
            this.ubExitMode.AllowNarrowSetWidth = true;
            this.ubExitMode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubExitMode.BackColor = Color.WhiteSmoke;
            this.ubExitMode.BorderColor = SystemColors.Window;
            this.ubExitMode.BorderCorner = 0;
            this.ubExitMode.Font = new Font("Segoe UI", 8f, FontStyle.Bold);
            this.ubExitMode.Location = new Point(747, 15);
            this.ubExitMode.Margin = new Padding(3, 0, 3, 3);
            this.ubExitMode.Name = "ubExitMode";
            this.ubExitMode.Size = new Size(102, 20);
            this.ubExitMode.TabIndex = 106;
            this.ubExitMode.Text = "Normal Mode";
            this.ubExitMode.ThemeBorderColor = SystemColors.Window;
            this.ubExitMode.UseFocusCues = false;
            this.ubExitMode.Click += new EventHandler(this.ubExitMode_Click);
            this.lConcealer2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lConcealer2.Location = new Point(747, 10);
            this.lConcealer2.Name = "lConcealer2";
            this.lConcealer2.Size = new Size(120, 25);
            this.lConcealer2.TabIndex = 109;
            this.ubReset.AllowNarrowSetWidth = true;
            this.ubReset.BorderWidth = 2;
            this.ubReset.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.ubReset.Location = new Point(0, 10);
            this.ubReset.Name = "ubReset";
            this.ubReset.Size = new Size(75, 25);
            this.ubReset.TabIndex = 3;
            this.ubReset.Text = "Refresh";
            this.ubReset.ThemeBackColor = Color.FromArgb(197, 224, 180);
            this.ubReset.ThemeBorderColor = Color.FromArgb(112, 173, 71);
            this.ubReset.Click += new EventHandler(this.ubReset_Click);
            this.lConcealer1.Location = new Point(-5, 10);
            this.lConcealer1.Name = "lConcealer1";
            this.lConcealer1.Size = new Size(120, 25);
            this.lConcealer1.TabIndex = 108;
            this.usColor6.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.usColor6.BackColor = Color.FromArgb(155, 187, 89);
            this.usColor6.BorderCorner = 0;
            this.usColor6.CustomObject = null;
            this.usColor6.DefaultText = "";
            this.usColor6.Location = new Point(695, 760);
            this.usColor6.Margin = new Padding(1);
            this.usColor6.Name = "usColor6";
            this.usColor6.Shape = UserShape.ShapeType.Label;
            this.usColor6.Size = new Size(24, 10);
            this.usColor6.TabIndex = 100;
            this.usColor6.Visible = false;
            this.usColor6.Click += new EventHandler(this.usColorCommon_Click);
            this.usColor5.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.usColor5.BackColor = Color.FromArgb(112, 173, 71);
            this.usColor5.BorderCorner = 0;
            this.usColor5.CustomObject = null;
            this.usColor5.DefaultText = "";
            this.usColor5.Location = new Point(721, 760);
            this.usColor5.Margin = new Padding(1);
            this.usColor5.Name = "usColor5";
            this.usColor5.Shape = UserShape.ShapeType.Label;
            this.usColor5.Size = new Size(24, 10);
            this.usColor5.TabIndex = 101;
            this.usColor5.Visible = false;
            this.usColor5.Click += new EventHandler(this.usColorCommon_Click);
            this.usColor1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.usColor1.BackColor = Color.FromArgb(78, 172, 198);
            this.usColor1.BorderCorner = 0;
            this.usColor1.CustomObject = null;
            this.usColor1.DefaultText = "";
            this.usColor1.Location = new Point(747, 760);
            this.usColor1.Margin = new Padding(1);
            this.usColor1.Name = "usColor1";
            this.usColor1.Shape = UserShape.ShapeType.Label;
            this.usColor1.Size = new Size(24, 10);
            this.usColor1.TabIndex = 102;
            this.usColor1.Visible = false;
            this.usColor1.Click += new EventHandler(this.usColorCommon_Click);
            this.usColor2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.usColor2.BackColor = Color.FromArgb(91, 155, 213);
            this.usColor2.BorderCorner = 0;
            this.usColor2.CustomObject = null;
            this.usColor2.DefaultText = "";
            this.usColor2.Location = new Point(773, 760);
            this.usColor2.Margin = new Padding(1);
            this.usColor2.Name = "usColor2";
            this.usColor2.Shape = UserShape.ShapeType.Label;
            this.usColor2.Size = new Size(24, 10);
            this.usColor2.TabIndex = 103;
            this.usColor2.Visible = false;
            this.usColor2.Click += new EventHandler(this.usColorCommon_Click);
            this.usColor3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.usColor3.BackColor = Color.FromArgb(79, 129, 189);
            this.usColor3.BorderCorner = 0;
            this.usColor3.CustomObject = null;
            this.usColor3.DefaultText = "";
            this.usColor3.Location = new Point(799, 760);
            this.usColor3.Margin = new Padding(1);
            this.usColor3.Name = "usColor3";
            this.usColor3.Shape = UserShape.ShapeType.Label;
            this.usColor3.Size = new Size(24, 10);
            this.usColor3.TabIndex = 104;
            this.usColor3.Visible = false;
            this.usColor3.Click += new EventHandler(this.usColorCommon_Click);
            this.usColor4.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.usColor4.BackColor = Color.FromArgb(128, 100, 162);
            this.usColor4.BorderCorner = 0;
            this.usColor4.CustomObject = null;
            this.usColor4.DefaultText = "";
            this.usColor4.Location = new Point(825, 760);
            this.usColor4.Margin = new Padding(1);
            this.usColor4.Name = "usColor4";
            this.usColor4.Shape = UserShape.ShapeType.Label;
            this.usColor4.Size = new Size(24, 10);
            this.usColor4.TabIndex = 105;
            this.usColor4.Visible = false;
            this.usColor4.Click += new EventHandler(this.usColorCommon_Click);
            this.pView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pView.AutoScroll = true;
            this.pView.Controls.Add(this.flpViewWide);
            this.pView.Controls.Add(this.flpViewNarrow);
            this.pView.Location = new Point(0, 38);
            this.pView.Margin = new Padding(3, 0, 3, 3);
            this.pView.Name = "pView";
            this.pView.Size = new Size(849, 721);
            this.pView.TabIndex = 8;
            this.flpViewWide.AutoSize = true;
            this.flpViewWide.Dock = DockStyle.Left;
            this.flpViewWide.FlowDirection = FlowDirection.TopDown;
            this.flpViewWide.Location = new Point(0, 0);
            this.flpViewWide.Margin = new Padding(0);
            this.flpViewWide.Name = "flpViewWide";
            this.flpViewWide.Padding = new Padding(0, 2, 0, 2);
            this.flpViewWide.Size = new Size(0, 721);
            this.flpViewWide.TabIndex = 1;
            this.flpViewWide.ControlAdded += new ControlEventHandler(this.flpViewWide_ControlAdded);
            this.flpViewWide.ControlRemoved += new ControlEventHandler(this.flpViewWide_ControlRemoved);
            this.flpViewWide.Resize += new EventHandler(this.flpViewWide_Resize);
            this.flpViewNarrow.AutoSize = true;
            this.flpViewNarrow.Dock = DockStyle.Left;
            this.flpViewNarrow.FlowDirection = FlowDirection.TopDown;
            this.flpViewNarrow.Location = new Point(0, 0);
            this.flpViewNarrow.Margin = new Padding(0);
            this.flpViewNarrow.Name = "flpViewNarrow";
            this.flpViewNarrow.Padding = new Padding(0, 2, 0, 2);
            this.flpViewNarrow.Size = new Size(0, 721);
            this.flpViewNarrow.TabIndex = 0;
            this.flpViewNarrow.ControlAdded += new ControlEventHandler(this.flpViewNarrow_ControlAdded);
            this.flpViewNarrow.ControlRemoved += new ControlEventHandler(this.flpViewNarrow_ControlRemoved);
            this.viewLegend1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.viewLegend1.BackColor = SystemColors.Window;
            this.viewLegend1.Font = new Font("Segoe UI", 9f);
            this.viewLegend1.Location = new Point(521, 16);
            this.viewLegend1.Name = "viewLegend1";
            this.viewLegend1.Size = new Size(220, 19);
            this.viewLegend1.TabIndex = 7;
            this.pLeftMargin.AutoSize = true;
            this.pLeftMargin.Controls.Add(this.ubShowAddr);
            this.pLeftMargin.Controls.Add(this.ubShowMenu);
            this.pLeftMargin.Dock = DockStyle.Left;
            this.pLeftMargin.Location = new Point(0, 0);
            this.pLeftMargin.MinimumSize = new Size(12, 0);
            this.pLeftMargin.Name = "pLeftMargin";
            this.pLeftMargin.Padding = new Padding(0, 41, 0, 0);
            this.pLeftMargin.Size = new Size(25, 771);
            this.pLeftMargin.TabIndex = 0;
            this.ubShowAddr.BackColor = Color.Silver;
            this.ubShowAddr.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.ubShowAddr.Location = new Point(0, 41);
            this.ubShowAddr.Margin = new Padding(0, 0, 0, 4);
            this.ubShowAddr.Name = "ubShowAddr";
            this.ubShowAddr.Offset = new Point(0, -1);
            this.ubShowAddr.Shape = UserButtonSide.ShapeType.ButtonLeftSide;
            this.ubShowAddr.Size = new Size(25, 100);
            this.ubShowAddr.TabIndex = 0;
            this.ubShowAddr.Text = "IP address list";
            this.ubShowAddr.ThemeBackColor = Color.FromArgb(79, 129, 189);
            this.ubShowAddr.ThemeBorderColor = Color.FromArgb(56, 93, 138);
            this.ubShowAddr.Visible = false;
            this.ubShowAddr.Click += new EventHandler(this.ubShowAddr_Click);
            this.ubShowMenu.BackColor = Color.Silver;
            this.ubShowMenu.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.ubShowMenu.Location = new Point(0, 145);
            this.ubShowMenu.Margin = new Padding(0, 0, 0, 4);
            this.ubShowMenu.Name = "ubShowMenu";
            this.ubShowMenu.Offset = new Point(0, -1);
            this.ubShowMenu.Shape = UserButtonSide.ShapeType.ButtonLeftSide;
            this.ubShowMenu.Size = new Size(25, 50);
            this.ubShowMenu.TabIndex = 1;
            this.ubShowMenu.Text = "Menu";
            this.ubShowMenu.ThemeBackColor = Color.FromArgb(79, 129, 189);
            this.ubShowMenu.ThemeBorderColor = Color.FromArgb(56, 93, 138);
            this.ubShowMenu.Visible = false;
            this.ubShowMenu.Click += new EventHandler(this.ubShowMenu_Click);
            this.cmsLoad.Font = new Font("Segoe UI", 8f);
            this.cmsLoad.Items.AddRange(new ToolStripItem[]
            {
                this.tsmiLoadNew,
                this.tsmiAppend,
                this.tsmiRange
            });
            this.cmsLoad.Name = "cmsLoadPreset";
            this.cmsLoad.Size = new Size(156, 70);
            this.tsmiLoadNew.Name = "tsmiLoadNew";
            this.tsmiLoadNew.Size = new Size(155, 22);
            this.tsmiLoadNew.Text = "Load";
            this.tsmiLoadNew.Click += new EventHandler(this.tsmiLoadNew_Click);
            this.tsmiAppend.Name = "tsmiAppend";
            this.tsmiAppend.Size = new Size(155, 22);
            this.tsmiAppend.Text = "Load && Append";
            this.tsmiAppend.Click += new EventHandler(this.tsmiAppend_Click);
            this.tsmiRange.Name = "tsmiRange";
            this.tsmiRange.Size = new Size(155, 22);
            this.tsmiRange.Text = "Range Input";
            this.tsmiRange.Click += new EventHandler(this.tsmiRange_Click);
            this.cmsOrdering.Font = new Font("Segoe UI", 8f);
            this.cmsOrdering.Items.AddRange(new ToolStripItem[]
            {
                this.tsmiAddrAsc,
                this.tsmiAddrDesc,
                this.tsmiStateAsc,
                this.tsmiStateDesc
            });
            this.cmsOrdering.Name = "cmsLoadPreset";
            this.cmsOrdering.Size = new Size(273, 92);
            this.tsmiAddrAsc.Name = "tsmiAddrAsc";
            this.tsmiAddrAsc.Size = new Size(272, 22);
            this.tsmiAddrAsc.Text = "Sort by IP address in ascending order";
            this.tsmiAddrAsc.Click += new EventHandler(this.tsmiAddrAsc_Click);
            this.tsmiAddrDesc.Name = "tsmiAddrDesc";
            this.tsmiAddrDesc.Size = new Size(272, 22);
            this.tsmiAddrDesc.Text = "Sort by IP address in descending order";
            this.tsmiAddrDesc.Click += new EventHandler(this.tsmiAddrDesc_Click);
            this.tsmiStateAsc.Name = "tsmiStateAsc";
            this.tsmiStateAsc.Size = new Size(272, 22);
            this.tsmiStateAsc.Text = "Sort by state in ascending order";
            this.tsmiStateAsc.Click += new EventHandler(this.tsmiStateAsc_Click);
            this.tsmiStateDesc.Name = "tsmiStateDesc";
            this.tsmiStateDesc.Size = new Size(272, 22);
            this.tsmiStateDesc.Text = "Sort by state in descending order";
            this.tsmiStateDesc.Click += new EventHandler(this.tsmiStateDesc_Click);
            this.timResize.Interval = 750;
            this.timResize.Tick += new EventHandler(this.timResize_Tick);
            this.timRefresh.Interval = 250;
            this.timRefresh.Tick += new EventHandler(this.timRefresh_Tick);
            this.ttDetail.AutoPopDelay = 10000;
            this.ttDetail.InitialDelay = 500;
            this.ttDetail.ReshowDelay = 100;
            this.ttDetail.ShowAlways = true;
            this.ttDetail.ToolTipIcon = ToolTipIcon.Info;
            this.ttDetail.ToolTipTitle = "Root";
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            base.ClientSize = new Size(1264, 771);
            base.Controls.Add(this.scAddr);
            base.Controls.Add(this.pLeftMargin);
            this.Font = new Font("Segoe UI", 9f);
            this.MinimumSize = new Size(600, 220);
            base.Name = "FormManager3";
            this.Text = "Daldadex 2300/2350 Setup Manager";
            this.pAddr.ResumeLayout(false);
            ((ISupportInitialize)this.dvIPAddress).EndInit();
            this.cmsIPAddr.ResumeLayout(false);
            this.scAddr.Panel1.ResumeLayout(false);
            this.scAddr.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.scAddr).EndInit();
            this.scAddr.ResumeLayout(false);
            this.scMenu.Panel1.ResumeLayout(false);
            this.scMenu.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.scMenu).EndInit();
            this.scMenu.ResumeLayout(false);
            this.pMain.ResumeLayout(false);
            this.pView.ResumeLayout(false);
            this.pView.PerformLayout();
            this.pLeftMargin.ResumeLayout(false);
            this.cmsLoad.ResumeLayout(false);
            this.cmsOrdering.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
