/*
 * Shows module information read from one device: a grid of subunits and, below it in a split
 * container, a grid of sensor entries that stays collapsed until it has rows. AssignMany picks the
 * device address and the compare list. RefreshMany reads the device through GetLambda and hands
 * the result to both FillGridView overloads and then to AdjustInnerHeight. CompareMany passes the
 * compare list to a compare helper together with GetNameValueLambda, which flattens subunit fields
 * into name-value items. Refresh and compare share _count for the footer text and start inside a
 * lock on _syncObject, which the close handler also takes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using Com.Lorrotix.A2300.Presentation;
using Com.Lorrotix.A2300.Presentation.Controls;
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.UserMenu;
using A2300SetupManager.Util;
using A2300SetupManager.View.Parsers;

namespace A2300SetupManager.View.A2300Wide
{
    /// <summary>
    /// ToolboxItem(false) hides the control from the designer toolbox, so it is only created in
    /// code.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300ModuleInfo : UserControl, IPollable, ITransform
    {
        /// <summary>
        /// Run counter shared by the refresh and compare footers; it is incremented before
        /// formatting, so the first run shows #1.
        /// </summary>
        private int _count = 0;
        private DataGridViewCellStyle _styleDefault;
        /// <summary>
        /// Lock object taken by RefreshMany, CompareMany and ubClose_Click.
        /// </summary>
        private object _syncObject = new object();
        /// <summary>
        /// Backing field for IsUserDisposable; its value always matches the visibility of the close
        /// button.
        /// </summary>
        private bool _isUserDisposable = false;

        /// <summary>
        /// Holds at most one address, set by AssignMany and read by RefreshMany; it starts empty,
        /// so the first AssignMany call always counts as a change.
        /// </summary>
        protected List<String> _lastIPAddress = new List<String>();
        /// <summary>
        /// Replaced on every AssignMany call, even when that call returns false.
        /// </summary>
        protected List<String> _listIPAddressForCompare = new List<String>();

        private IContainer components = null;
        private UserShape usTop;
        private UserShape usLeft;
        private UserShape usRight;
        private UserShape usBottom;
        private UserButtonSide ubClose;
        private DataGridView dvManaged;
        private UserButton usReset;
        private UserTextBox usCurrIPAddr;
        private UserShape userShape3;
        private Panel panel5;
        private UserLoading userLoading;
        private UserButton ubCompare;
        private DataGridViewTextBoxColumn colIPAddr;
        private DataGridViewTextBoxColumn colModuleID;
        private DataGridViewTextBoxColumn colModel;
        private DataGridViewTextBoxColumn colSize;
        private DataGridViewTextBoxColumn colSerial;
        private DataGridViewTextBoxColumn colHardwareVersion;
        private DataGridViewTextBoxColumn colFirmwareVersion;
        private DataGridViewTextBoxColumn colBootloaderVersion;
        private Panel panel1;
        private DataGridView dvTsen;
        private SplitContainer scMain;
        private UserShape usTitle;
        private UserShape usTitleTsen;
        private DataGridViewTextBoxColumn colTsenIPAddr;
        private DataGridViewTextBoxColumn colTsenModuleID;
        private DataGridViewTextBoxColumn colTsenInnerID;
        private DataGridViewTextBoxColumn colTsenSerial;
        private DataGridViewTextBoxColumn colTsenHardwareVersion;
        private DataGridViewTextBoxColumn colTsenFirmwareVersion;
        private DataGridViewTextBoxColumn colTsenBootloaderVersion;
        private DataGridViewTextBoxColumn colTsenPcb;

        public ViewA2300ModuleInfo()
        {
            InitializeComponent();

            // The same style object is applied to both grids and to every row. A selected cell
            // keeps its normal text colour and gets only a Gainsboro background.
            _styleDefault = new DataGridViewCellStyle()
                                {
                                    ForeColor = SystemColors.WindowText,
                                    BackColor = SystemColors.Window,
                                    SelectionForeColor = SystemColors.WindowText,
                                    SelectionBackColor = Color.Gainsboro,
                                };

            dvManaged.Initalize(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
            dvManaged.DefaultCellStyle.ApplyStyle(_styleDefault);

            dvTsen.Initalize(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
            dvTsen.DefaultCellStyle.ApplyStyle(_styleDefault);

            // The 30 px right padding covers the strip where ubClose sits, at x 601 of the 620 px
            // width.
            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.Padding = new Padding(0, 0, 30, 0);
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle_WithSingle;

            // AdjustInnerHeight opens this panel only once sensor rows exist.
            scMain.Panel2Collapsed = true;

            usTitle.Tag = ThemeType.ForeColor | ThemeType.BackColorLightLight;
            usTitleTsen.Tag = ThemeType.ForeColor | ThemeType.BackColorLightLight;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Transform runs before base.OnLoad raises Load, so the Compare button already has its
            // visibility when Load handlers run.
            Transform();

            base.OnLoad(e);
        }

        #region Interface 

        /// <summary>
        /// The chained assignment sets the field and the close button visibility in a single step.
        /// </summary>
        public bool IsUserDisposable { get { return _isUserDisposable; } set { _isUserDisposable = ubClose.Visible = value; } }


        /// <summary>
        /// Returns false and leaves the display untouched when singleAddress equals the current
        /// address. Otherwise it stores the address, shows it and clears only dvManaged.
        /// addressList must not be null, because ToList is called on it first.
        /// </summary>
        public Boolean AssignMany(String singleAddress, List<String> addressList)
        {
            _listIPAddressForCompare = addressList.ToList();

            String[] innerAddress = new string[] { singleAddress };
            if (innerAddress.SequenceEqual(_lastIPAddress) == true) return false;  // not need change

            _lastIPAddress = innerAddress.ToList();
            // singleAddress may be null; in that case the text box shows an empty string.
            usCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? String.Empty;
            dvManaged.Rows.Clear();

            return true;
        }

        /// <summary>
        /// Does nothing; both grids are read-only, so there are no values to write back.
        /// </summary>
        public void ApplyMany(List<String> ipAddrApply = null)
        {
            // none 
        }

        public void RefreshMany()
        {
            // Runs before the read: it disables Refresh and shows the spinner.
            Action before = () =>
            {
                usReset.Enabled = false;
                userLoading.Visible = true;
            };

            // Gets one result entry per polled device and the elapsed time; only the first entry
            // is displayed.
            Action<List<Wrapper<InnerDataPair>>, TimeSpan> after = (data, ts) =>
            {
                // The assignment inside the call increments _count and passes the new value, so a
                // third run shows "#3".
                usBottom.Text = String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count = _count + 1, DateTime.Now, ts.TotalMilliseconds);
                AResult.Try(() =>
                {
                    var first = data.FirstOrDefault();
                    // When data is empty, first is null and each FillGridView call only clears its
                    // grid.
                    FillGridView((first == null) ? null : new Wrapper<List<StuffA2300SubunitInfo>>() { IPAddress = first.IPAddress, Data = first.Data.ListSubunit });
                    FillGridView((first == null) ? null : new Wrapper<List<StuffA2300TsenInfo>>() { IPAddress = first.IPAddress, Data = first.Data.ListTsen });

                    // Must follow the sensor fill, because it measures the rows in dvTsen.
                    AdjustInnerHeight();
                }, true);

                usReset.Enabled = true;
                userLoading.Visible = false;
            };


            // RunSynchronously completes the before step while the lock is held, before
            // RefreshManually is called.
            lock (_syncObject)
            {
                (new Task(before)).RunSynchronously();
                // Polls the single stored address, builds each device's data with GetLambda and
                // hands it to after.
                _lastIPAddress.RefreshManually(GetLambda, after);
            }
        }



        public void CompareMany()
        {
            Action before = () =>
            {
                ubCompare.Enabled = false;
                userLoading.Visible = true;
            };

            Action<TimeSpan> after = (ts) =>
            {
                usBottom.Text = String.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count = _count + 1, DateTime.Now, ts.TotalMilliseconds);
                ubCompare.Enabled = true;
                userLoading.Visible = false;
            };

            lock (_syncObject)
            {
                (new Task(before)).RunSynchronously();
                // Compares across the whole compare list; the top title text is passed along as
                // the third argument.
                _listIPAddressForCompare.CompareManually(GetNameValueLambda, after, usTop.Text);
            }
        }

        /// <summary>
        /// 버튼 비저블 결정 
        /// </summary>
        public void Transform()
        {
            ubCompare.Visible = (UserAuthority.Level == AuthorityLevel.Developer);
        }
        #endregion Interface 


        /// <summary>
        /// Casts the client to A2300Device and reads its subunit list. For every TEMPV2 subunit it
        /// then reads that subunit's sensor list and appends it. For example, three subunits where
        /// one is TEMPV2 with four sensors give ListTsen with 4 entries.
        /// </summary>
        private InnerDataPair GetLambda(ModbusTcpClient d)
        {
            A2300Device info = (A2300Device)d;
            // The loop below assumes this list is not null.
            List<StuffA2300SubunitInfo> subuints = info.GetSubunitInfoList();
            List<StuffA2300TsenInfo> tsenList = new List<StuffA2300TsenInfo>();

            foreach (StuffA2300SubunitInfo sub in subuints)
            {
                if (SubunitTypeTranslater.GetProductType(sub.SubunitType) != ManagedSubunitType.TEMPV2) continue;

                var tsen = info.GetTsenInfoList(sub.SubunitID);
                // Null or empty sensor lists are skipped and do not add entries.
                if (tsen != null && tsen.Any() == true) tsenList.AddRange(tsen);
            }

            return new InnerDataPair() { ListSubunit = subuints, ListTsen = tsenList };
        }

        /// <summary>
        /// Emits seven items per subunit, with Index 1 to 7 and AddressAlias set to the subunit ID.
        /// Two subunits therefore give 14 items, all carrying the device's address string.
        /// </summary>
        private List<XNameValue> GetNameValueLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            // A serial of 0 becomes empty. A version of UInt16.MaxValue becomes empty, and any
            // other version is read as hundredths, so 123 becomes "1.23" in the current culture.
            Func<UInt32, String> convertSerial = sn => ((sn == 0u) ? String.Empty : sn.ToString());
            Func<UInt16, String> convertVersion = ver => ((ver == UInt16.MaxValue) ? String.Empty : (ver / 100.0).ToString("0.00"));

            A2300Device info = (A2300Device)d;
            List<StuffA2300SubunitInfo> list = info.GetSubunitInfoList();

            String IPAddress = IPEndPointEx.ToAddressString(d.IpEndpoint);

            List<XNameValue> listItem = new List<XNameValue>();
            foreach (StuffA2300SubunitInfo item in list)
            {
                listItem.Add(new XNameValue(IPAddress, "Subunit ID", item.SubunitID) { Index = 1, AddressAlias = item.SubunitID });
                listItem.Add(new XNameValue(IPAddress, "Model", item.ProductName) { Index = 2, AddressAlias = item.SubunitID });
                listItem.Add(new XNameValue(IPAddress, "Size [mm]", item.ProductSize) { Index = 3, AddressAlias = item.SubunitID });
                listItem.Add(new XNameValue(IPAddress, "Serial Number", convertSerial(item.SerialNumber)) { Index = 4, AddressAlias = item.SubunitID });
                listItem.Add(new XNameValue(IPAddress, "Hardware Version", convertVersion(item.HardwareVersion)) { Index = 5, AddressAlias = item.SubunitID });
                listItem.Add(new XNameValue(IPAddress, "Firmware Version", convertVersion(item.FirmwareVersion)) { Index = 6, AddressAlias = item.SubunitID });
                listItem.Add(new XNameValue(IPAddress, "Bootloader Version", convertVersion(item.BootloaderVersion)) { Index = 7, AddressAlias = item.SubunitID });
            }

            return listItem;
        }

        /// <summary>
        /// Clears first, so a null wrapper or null data leaves the grid empty. Rows are built in
        /// parallel with their source index and then ordered by that index, so grid order matches
        /// list order.
        /// </summary>
        private void FillGridView(Wrapper<List<StuffA2300SubunitInfo>> w)
        {
            dvManaged.Rows.Clear();

            if (w == null || w.Data == null) return;

            Func<UInt32, String> convertSerial = sn => ((sn == 0u) ? String.Empty : sn.ToString());
            Func<UInt16, String> convertVersion = ver => ((ver == UInt16.MaxValue) ? String.Empty : (ver / 100.0).ToString("0.00"));

            DataGridViewRow[] rows = w.Data.AsParallel()
                                          .WithDegreeOfParallelism(16)
                                          .Select
                                          (                                      
                                              (item, index) =>
                                              {
                                                  DataGridViewRow row = new DataGridViewRow();
                                                  // CreateCells copies the grid's eight columns,
                                                  // matching the eight values set next.
                                                  row.CreateCells(dvManaged);

                                                  row.SetValues(w.IPAddress, item.SubunitID, item.ProductName, item.ProductSize, convertSerial(item.SerialNumber), convertVersion(item.HardwareVersion), convertVersion(item.FirmwareVersion), convertVersion(item.BootloaderVersion));
                                                  row.Resizable = DataGridViewTriState.False;
                                                  row.DefaultCellStyle = _styleDefault;
                                                  // Tag keeps the source record on the row.
                                                  row.Tag = item;

                                                  return new { Row = row, Index = index };
                                              }
                                          )
                                          .OrderBy(f => f.Index)
                                          .Select(f => f.Row).ToArray();

            if (rows.Count() > 0) dvManaged.Rows.AddRange(rows);
        }

        /// <summary>
        /// Same pattern as the subunit overload; serial number and PCB version go into the grid
        /// unformatted, and only the three versions pass through convertVersion.
        /// </summary>
        private void FillGridView(Wrapper<List<StuffA2300TsenInfo>> w)
        {
            dvTsen.Rows.Clear();

            if (w == null || w.Data == null) return;

            Func<UInt16, String> convertVersion = ver => ((ver == UInt16.MaxValue) ? String.Empty : (ver / 100.0).ToString("0.00"));

            DataGridViewRow[] rows = w.Data.AsParallel()
                                          .WithDegreeOfParallelism(16)
                                          .Select
                                          (
                                              (item, index) =>
                                              {
                                                  DataGridViewRow row = new DataGridViewRow();
                                                  row.CreateCells(dvTsen);

                                                  row.SetValues(w.IPAddress, item.SubunitID, item.TsenID, item.SerialNumber, convertVersion(item.HardwareVersion), convertVersion(item.ApplicationVersion), convertVersion(item.BootloaderVersion), item.PcbVersion);
                                                  row.Resizable = DataGridViewTriState.False;
                                                  row.DefaultCellStyle = _styleDefault;
                                                  row.Tag = item;

                                                  return new { Row = row, Index = index };
                                              }
                                          )
                                          .OrderBy(f => f.Index)
                                          .Select(f => f.Row).ToArray();

            if (rows.Count() > 0) dvTsen.Rows.AddRange(rows);
        }

        /// <summary>
        /// With no sensor rows it collapses the lower panel. Otherwise minHeight is at least the
        /// template height of 25, so a grid whose rows sum to less still reserves one row.
        /// </summary>
        private void AdjustInnerHeight()
        {
            if (dvTsen.Rows.Count <= 0)
            {
                scMain.Panel2Collapsed = true;
                return;
            }

            var titleHeight = usTitleTsen.Height;
            var columHeadHeight = dvTsen.ColumnHeadersHeight;
            var divideHeight = 3;

            Int32 hei = dvTsen.Rows.OfType<DataGridViewRow>().Sum(f => f.Height);
            var thresholdHeight = dvTsen.RowTemplate.Height;
            var minHeight = (hei < thresholdHeight) ? thresholdHeight : hei;

            scMain.Panel2Collapsed = false;
            // Sizes the lower panel to fit the title, column header, a 3 px gap and all sensor
            // rows. For example, with height 491, splitter width 4, title 15, header 35, gap 3 and
            // two 25 px rows: 491 - 4 - 53 - 50 = 384.
            // The upper panel never shrinks below its minimum size; the sensor grid scrolls instead.
            scMain.SplitterDistance = Math.Max(scMain.Panel1MinSize, scMain.Height - scMain.SplitterWidth - (titleHeight + columHeadHeight + divideHeight) - minHeight);
        }

        private void usReset_Click(object sender, EventArgs e)
        {
            this.RefreshMany();
        }

        /// <summary>
        /// Removes the control only when its parent is a Panel; for any other parent the click does
        /// nothing.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                var pan = this.Parent as Panel;
                if (pan == null) return;

                pan.Controls.Remove(this);
                // Component.Dispose calls the Dispose(bool) override below with true.
                base.Dispose();
            }
        }

        private void ubCompare_Click(object sender, EventArgs e)
        {
            this.CompareMany();
        }

        /// <summary>
        /// Disposes the designer container before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout for the designer: both grids have fixed, non-sortable columns. scMain fixes
        /// Panel2, so resizing keeps the sensor panel height, and Panel1 never goes below 80 px.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dvManaged = new System.Windows.Forms.DataGridView();
            this.colIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModuleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSerial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHardwareVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFirmwareVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBootloaderVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dvTsen = new System.Windows.Forms.DataGridView();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.colTsenIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTsenModuleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTsenInnerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTsenSerial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTsenHardwareVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTsenFirmwareVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTsenBootloaderVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTsenPcb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usTitle = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTitleTsen = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.ubCompare = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.usReset = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.userLoading = new Com.Lorrotix.A2300.Presentation.UserLoading();
            this.usCurrIPAddr = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userShape3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.ubClose = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
            this.usRight = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usLeft = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTop = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usBottom = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dvManaged)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvTsen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // dvManaged
            // 
            this.dvManaged.AllowUserToAddRows = false;
            this.dvManaged.AllowUserToDeleteRows = false;
            this.dvManaged.AllowUserToResizeColumns = false;
            this.dvManaged.AllowUserToResizeRows = false;
            this.dvManaged.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvManaged.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvManaged.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvManaged.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvManaged.ColumnHeadersHeight = 35;
            this.dvManaged.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvManaged.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIPAddr,
            this.colModuleID,
            this.colModel,
            this.colSize,
            this.colSerial,
            this.colHardwareVersion,
            this.colFirmwareVersion,
            this.colBootloaderVersion});
            this.dvManaged.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvManaged.Location = new System.Drawing.Point(1, 1);
            this.dvManaged.Name = "dvManaged";
            this.dvManaged.ReadOnly = true;
            this.dvManaged.RowHeadersVisible = false;
            this.dvManaged.RowHeadersWidth = 35;
            this.dvManaged.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvManaged.RowTemplate.Height = 25;
            this.dvManaged.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvManaged.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvManaged.Size = new System.Drawing.Size(592, 223);
            this.dvManaged.TabIndex = 0;
            this.dvManaged.TabStop = false;
            // 
            // colIPAddr
            // 
            this.colIPAddr.HeaderText = "IP address";
            this.colIPAddr.Name = "colIPAddr";
            this.colIPAddr.ReadOnly = true;
            this.colIPAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIPAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIPAddr.Width = 105;
            // 
            // colModuleID
            // 
            this.colModuleID.HeaderText = "ID";
            this.colModuleID.Name = "colModuleID";
            this.colModuleID.ReadOnly = true;
            this.colModuleID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colModuleID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModuleID.Width = 45;
            // 
            // colModel
            // 
            this.colModel.HeaderText = "Model";
            this.colModel.Name = "colModel";
            this.colModel.ReadOnly = true;
            this.colModel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModel.Width = 95;
            // 
            // colSize
            // 
            this.colSize.HeaderText = "Size [mm]";
            this.colSize.Name = "colSize";
            this.colSize.ReadOnly = true;
            this.colSize.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSize.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSize.Width = 50;
            // 
            // colSerial
            // 
            this.colSerial.HeaderText = "Serial Number";
            this.colSerial.Name = "colSerial";
            this.colSerial.ReadOnly = true;
            this.colSerial.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSerial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSerial.Width = 85;
            // 
            // colHardwareVersion
            // 
            this.colHardwareVersion.HeaderText = "Hardware Version";
            this.colHardwareVersion.Name = "colHardwareVersion";
            this.colHardwareVersion.ReadOnly = true;
            this.colHardwareVersion.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colHardwareVersion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHardwareVersion.Width = 65;
            // 
            // colFirmwareVersion
            // 
            this.colFirmwareVersion.HeaderText = "Firmware Version";
            this.colFirmwareVersion.Name = "colFirmwareVersion";
            this.colFirmwareVersion.ReadOnly = true;
            this.colFirmwareVersion.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colFirmwareVersion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFirmwareVersion.Width = 65;
            // 
            // colBootloaderVersion
            // 
            this.colBootloaderVersion.HeaderText = "Bootloader Version";
            this.colBootloaderVersion.Name = "colBootloaderVersion";
            this.colBootloaderVersion.ReadOnly = true;
            this.colBootloaderVersion.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colBootloaderVersion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBootloaderVersion.Width = 65;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel5.Controls.Add(this.dvManaged);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 15);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(1);
            this.panel5.Size = new System.Drawing.Size(594, 225);
            this.panel5.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel1.Controls.Add(this.dvTsen);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 15);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(594, 232);
            this.panel1.TabIndex = 23;
            // 
            // dvTsen
            // 
            this.dvTsen.AllowUserToAddRows = false;
            this.dvTsen.AllowUserToDeleteRows = false;
            this.dvTsen.AllowUserToResizeColumns = false;
            this.dvTsen.AllowUserToResizeRows = false;
            this.dvTsen.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvTsen.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvTsen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvTsen.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvTsen.ColumnHeadersHeight = 35;
            this.dvTsen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvTsen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTsenIPAddr,
            this.colTsenModuleID,
            this.colTsenInnerID,
            this.colTsenSerial,
            this.colTsenHardwareVersion,
            this.colTsenFirmwareVersion,
            this.colTsenBootloaderVersion,
            this.colTsenPcb});
            this.dvTsen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvTsen.Location = new System.Drawing.Point(1, 1);
            this.dvTsen.Name = "dvTsen";
            this.dvTsen.ReadOnly = true;
            this.dvTsen.RowHeadersVisible = false;
            this.dvTsen.RowHeadersWidth = 35;
            this.dvTsen.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvTsen.RowTemplate.Height = 25;
            this.dvTsen.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvTsen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvTsen.Size = new System.Drawing.Size(592, 230);
            this.dvTsen.TabIndex = 0;
            this.dvTsen.TabStop = false;
            // 
            // scMain
            // 
            this.scMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scMain.Location = new System.Drawing.Point(13, 59);
            this.scMain.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.scMain.Name = "scMain";
            this.scMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.panel5);
            this.scMain.Panel1.Controls.Add(this.usTitle);
            this.scMain.Panel1MinSize = 80;
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.panel1);
            this.scMain.Panel2.Controls.Add(this.usTitleTsen);
            this.scMain.Panel2MinSize = 20;
            this.scMain.Size = new System.Drawing.Size(594, 491);
            this.scMain.SplitterDistance = 240;
            this.scMain.TabIndex = 1015;
            // 
            // colTsenIPAddr
            // 
            this.colTsenIPAddr.HeaderText = "IP address";
            this.colTsenIPAddr.Name = "colTsenIPAddr";
            this.colTsenIPAddr.ReadOnly = true;
            this.colTsenIPAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTsenIPAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTsenIPAddr.Width = 105;
            // 
            // colTsenModuleID
            // 
            this.colTsenModuleID.HeaderText = "TEMP ID";
            this.colTsenModuleID.Name = "colTsenModuleID";
            this.colTsenModuleID.ReadOnly = true;
            this.colTsenModuleID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTsenModuleID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTsenModuleID.Width = 45;
            // 
            // colTsenInnerID
            // 
            this.colTsenInnerID.HeaderText = "TSEN ID";
            this.colTsenInnerID.Name = "colTsenInnerID";
            this.colTsenInnerID.ReadOnly = true;
            this.colTsenInnerID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTsenInnerID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTsenInnerID.Width = 45;
            // 
            // colTsenSerial
            // 
            this.colTsenSerial.HeaderText = "Serial Number";
            this.colTsenSerial.Name = "colTsenSerial";
            this.colTsenSerial.ReadOnly = true;
            this.colTsenSerial.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTsenSerial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTsenSerial.Width = 112;
            // 
            // colTsenHardwareVersion
            // 
            this.colTsenHardwareVersion.HeaderText = "Hardware Version";
            this.colTsenHardwareVersion.Name = "colTsenHardwareVersion";
            this.colTsenHardwareVersion.ReadOnly = true;
            this.colTsenHardwareVersion.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTsenHardwareVersion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTsenHardwareVersion.Width = 67;
            // 
            // colTsenFirmwareVersion
            // 
            this.colTsenFirmwareVersion.HeaderText = "Application Version";
            this.colTsenFirmwareVersion.Name = "colTsenFirmwareVersion";
            this.colTsenFirmwareVersion.ReadOnly = true;
            this.colTsenFirmwareVersion.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTsenFirmwareVersion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTsenFirmwareVersion.Width = 67;
            // 
            // colTsenBootloaderVersion
            // 
            this.colTsenBootloaderVersion.HeaderText = "Bootloader Version";
            this.colTsenBootloaderVersion.Name = "colTsenBootloaderVersion";
            this.colTsenBootloaderVersion.ReadOnly = true;
            this.colTsenBootloaderVersion.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTsenBootloaderVersion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTsenBootloaderVersion.Width = 67;
            // 
            // colTsenPcb
            // 
            this.colTsenPcb.HeaderText = "PCB Version";
            this.colTsenPcb.Name = "colTsenPcb";
            this.colTsenPcb.ReadOnly = true;
            this.colTsenPcb.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTsenPcb.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTsenPcb.Width = 67;
            // 
            // usTitle
            // 
            this.usTitle.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle.AllowNarrowSetWidth = true;
            this.usTitle.BackColor = System.Drawing.Color.Gainsboro;
            this.usTitle.BorderCorner = 0;
            this.usTitle.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
            this.usTitle.CustomObject = null;
            this.usTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.Location = new System.Drawing.Point(0, 0);
            this.usTitle.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usTitle.Name = "usTitle";
            this.usTitle.Offset = new System.Drawing.Point(6, 1);
            this.usTitle.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTopdown;
            this.usTitle.Size = new System.Drawing.Size(594, 15);
            this.usTitle.TabIndex = 15;
            this.usTitle.Text = "A2350 Information";
            // 
            // usTitleTsen
            // 
            this.usTitleTsen.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleTsen.AllowNarrowSetWidth = true;
            this.usTitleTsen.BackColor = System.Drawing.Color.Gainsboro;
            this.usTitleTsen.BorderCorner = 0;
            this.usTitleTsen.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
            this.usTitleTsen.CustomObject = null;
            this.usTitleTsen.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTitleTsen.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleTsen.Location = new System.Drawing.Point(0, 0);
            this.usTitleTsen.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usTitleTsen.Name = "usTitleTsen";
            this.usTitleTsen.Offset = new System.Drawing.Point(6, 1);
            this.usTitleTsen.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTopdown;
            this.usTitleTsen.Size = new System.Drawing.Size(594, 15);
            this.usTitleTsen.TabIndex = 14;
            this.usTitleTsen.Text = "TSEN Information";
            // 
            // ubCompare
            // 
            this.ubCompare.AllowNarrowSetWidth = true;
            this.ubCompare.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ubCompare.BorderWidth = 2;
            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(192, 80, 77);
            this.ubCompare.Location = new System.Drawing.Point(13, 554);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new System.Drawing.Size(174, 25);
            this.ubCompare.TabIndex = 22;
            this.ubCompare.Text = "Compare (Multiple devices)";
            this.ubCompare.ThemeBackColor = System.Drawing.Color.LightGray;
            this.ubCompare.ThemeBorderColor = System.Drawing.Color.Gray;
            this.ubCompare.Click += new System.EventHandler(this.ubCompare_Click);
            // 
            // usReset
            // 
            this.usReset.AllowNarrowSetWidth = true;
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.BorderWidth = 2;
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.Location = new System.Drawing.Point(532, 554);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(75, 25);
            this.usReset.TabIndex = 11;
            this.usReset.Text = "Refresh";
            this.usReset.ThemeBackColor = System.Drawing.Color.FromArgb(197, 224, 180);
            this.usReset.ThemeBorderColor = System.Drawing.Color.FromArgb(112, 173, 71);
            this.usReset.Click += new System.EventHandler(this.usReset_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.Gray;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(504, 555);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 23);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 10;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrIPAddr.BorderCorner = 0;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usCurrIPAddr.Location = new System.Drawing.Point(77, 32);
            this.usCurrIPAddr.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            this.usCurrIPAddr.TabIndex = 5;
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape3.Location = new System.Drawing.Point(13, 32);
            this.userShape3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape3.Size = new System.Drawing.Size(68, 23);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "IP address";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.Silver;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.ubClose.ForeColor = System.Drawing.Color.Gray;
            this.ubClose.Location = new System.Drawing.Point(601, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 12;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "X";
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // usRight
            // 
            this.usRight.Alignment = System.Drawing.StringAlignment.Far;
            this.usRight.AllowNarrowSetWidth = true;
            this.usRight.BorderCorner = 0;
            this.usRight.CustomObject = null;
            this.usRight.DefaultText = "";
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.Location = new System.Drawing.Point(610, 25);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelRight;
            this.usRight.Size = new System.Drawing.Size(10, 560);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Alignment = System.Drawing.StringAlignment.Far;
            this.usLeft.AllowNarrowSetWidth = true;
            this.usLeft.BorderCorner = 0;
            this.usLeft.CustomObject = null;
            this.usLeft.DefaultText = "";
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.Location = new System.Drawing.Point(0, 25);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelLeft;
            this.usLeft.Size = new System.Drawing.Size(10, 560);
            this.usLeft.TabIndex = 1;
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.AllowNarrowSetWidth = true;
            this.usTop.BackColor = System.Drawing.Color.Silver;
            this.usTop.BorderCorner = 0;
            this.usTop.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
            this.usTop.CustomObject = null;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(6, 0);
            this.usTop.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTopdown;
            this.usTop.Size = new System.Drawing.Size(620, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "A2350 Information";
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColor = System.Drawing.Color.Silver;
            this.usBottom.BorderCorner = 0;
            this.usBottom.CustomObject = null;
            this.usBottom.DefaultText = "";
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.Location = new System.Drawing.Point(0, 585);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-12, -1);
            this.usBottom.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTrailDown;
            this.usBottom.Size = new System.Drawing.Size(620, 15);
            this.usBottom.TabIndex = 2;
            // 
            // ViewA2300ModuleInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.scMain);
            this.Controls.Add(this.ubCompare);
            this.Controls.Add(this.usReset);
            this.Controls.Add(this.userLoading);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.usBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300ModuleInfo";
            this.Size = new System.Drawing.Size(620, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dvManaged)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvTsen)).EndInit();
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Result of GetLambda for one device; it pairs the subunit list with the sensor entries
        /// gathered from its TEMPV2 subunits.
        /// </summary>
        private class InnerDataPair
        {
            public List<StuffA2300SubunitInfo> ListSubunit { get; set; }
            public List<StuffA2300TsenInfo> ListTsen { get; set; }
        }
    }
}
