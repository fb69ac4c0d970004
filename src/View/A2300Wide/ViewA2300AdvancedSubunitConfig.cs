/*
 * Shows the subunits reported by one device in three grids (RJ12 port A, port B, disconnected),
 * lets the user edit each row's phase order, current direction, phase group and managed flag, and
 * writes the edited set back to the device. A refresh reads every address in _lastIPAddress
 * through GetLambda, and FillWapperConnected and FillWapperDisconnected rebuild the grids, storing
 * each ItemA2300SubunitStateInfo in its row's Tag. Click and popup-closing handlers change that
 * tagged object in place and call FillRow, while the RowsAdded and CellValueChanged handlers
 * recolor cells from it. Apply gathers the tagged objects from all three grids in
 * SetLambdaUpdateSubunitAdvanced, sends group, CT and managed settings, then re-reads after a
 * pause. AssignMany has to set the address before refresh or apply has anything to work on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Config;
using A2300SetupManager.UserMenu;
using A2300SetupManager.Util;
using A2300SetupManager.View.Popups;
using Com.Lorrotix.A2300.Presentation;
using Com.Lorrotix.A2300.Presentation.Controls;

namespace A2300SetupManager.View.A2300Wide
{
    [ToolboxItem(false)]
    public partial class ViewA2300AdvancedSubunitConfig : UserControl, IPollable
    {
        #region Static Data Members
        /// <summary>
        /// The four column keys are written into the grid columns' DataPropertyName in the
        /// constructor. Every cell handler finds its column by these keys rather than by index, so
        /// the same handlers can serve all three grids.
        /// </summary>
        public static readonly string COLUMN_PHASE_ORDER = "PHASE ORDER";
        public static readonly string COLUMN_DIRECTION = "DIRECTION";
        public static readonly string COLUMN_SUBUNIT_GROUP = "GROUP";
        public static readonly string COLUMN_MANAGED = "MANAGED";
        /// <summary>
        /// Shown in the group's phase and managed cells of a single-phase CT row once that row
        /// belongs to a group; the click handler then refuses to edit those cells.
        /// </summary>
        public static readonly string TEXT_AUTO = "Auto";
        #endregion Static Data Members

        #region Local Data Members
        /// <summary>
        /// One popup instance per kind, reused for every grid. Before showing it, the click handler
        /// stores the clicked row in InnerControl.Source, and the Closing handler reads the row
        /// back from there.
        /// </summary>
        private ContextMenu<PopupPhaseOrderCT1P> _menuPhase1p;
        private ContextMenu<PopupPhaseOrderCT3P> _menuPhase3p;
        private ContextMenu<PopupCurrentDirection> _menuDirection;
        private ContextMenu<PopupSubunitGroup> _menuGroup;

        /// <summary>
        /// Orders the device wrappers by IP address when the grids are filled. It is static but
        /// replaced by each new instance's constructor.
        /// </summary>
        private static ComparerIPAddress _comparer;
        /// <summary>
        /// Shared by the apply and refresh footers, so the number after '#' counts both kinds of
        /// operation together.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Held while an apply or refresh starts and while the close button detaches the control,
        /// so those steps cannot overlap one another.
        /// </summary>
        private object _syncObject = new object();

        /// <summary>
        /// Cell styles are built once in InitializeStyle and applied by the style handlers.
        /// Unmanaged, to-left and to-right each pair a tinted background with a selection color
        /// blended half-way toward Gainsboro.
        /// </summary>
        private DataGridViewCellStyle _styleDefault;
        private DataGridViewCellStyle _styleUnManaged;
        private DataGridViewCellStyle _styleToLeft;
        private DataGridViewCellStyle _styleToRight;
        /// <summary>
        /// Holds ten styles indexed by group ID minus one, modulo the list length.
        /// </summary>
        private List<DataGridViewCellStyle> _listStyleGroup;
        #endregion

        #region Local Properties
        /// <summary>
        /// Setting this also shows or hides the close button, which is hidden by default.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }
        #endregion Local Properties

        #region Local Fields
        /// <summary>
        /// Devices that refresh and apply work on. AssignMany replaces it with a one-element list,
        /// and ApplyMany uses it when no list is passed.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();
        private bool _isUserDisposable = false;
        #endregion Local Fields

        #region Constructors
        public ViewA2300AdvancedSubunitConfig()
        {
            // InitializeStyle has to run before the grids receive _styleDefault below, or
            // ApplyStyle would get a null style.
            this.InitializeComponent();
            this.InitializeStyle();

            _menuPhase1p = new ContextMenu<PopupPhaseOrderCT1P>();
            _menuPhase1p.Closing += _menuCt1p_Closing;

            _menuPhase3p = new ContextMenu<PopupPhaseOrderCT3P>();
            _menuPhase3p.Closing += _menuCt3p_Closing;

            _menuDirection = new ContextMenu<PopupCurrentDirection>();
            _menuDirection.Closing += _menuDirection_Closing;

            _menuGroup = new ContextMenu<PopupSubunitGroup>();
            // The four popups are created once here; their Closing handlers write the chosen value
            // into the row's tagged item.
            _menuGroup.Closing += _menuGroup_Closing;

            // ·¥Æ¯¸®½ºƮ º¼
            this.dvLeft.Initalize(System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, System.Windows.Forms.DataGridViewTriState.True);
            this.dvLeft.DefaultCellStyle.ApplyStyle(_styleDefault);
            // The direction column uses a smaller 7-point font of the grid's family.
            this.colDirLeft.DefaultCellStyle.Font = new Font(this.dvLeft.Font.FontFamily, 7F);

            // ¿À¸¥ÂÊ ¸®½ºƮ º¼
            this.dvRight.Initalize(System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, System.Windows.Forms.DataGridViewTriState.True);
            this.dvRight.DefaultCellStyle.ApplyStyle(_styleDefault);
            this.colDirRight.DefaultCellStyle.Font = new Font(this.dvRight.Font.FontFamily, 7F);

            // Á¢¼Ó ²÷¾îÁø ¸®½ºƮ º¼
            this.dvDisconn.Initalize(System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, System.Windows.Forms.DataGridViewTriState.True);
            this.dvDisconn.DefaultCellStyle.ApplyStyle(_styleDefault);

            // ¸®½ººä ¸ÖÆ¼ ¹ÙÀÎµù
            this.colSeqLeft.DataPropertyName = ViewA2300AdvancedSubunitConfig.COLUMN_PHASE_ORDER;
            this.colSeqRight.DataPropertyName = ViewA2300AdvancedSubunitConfig.COLUMN_PHASE_ORDER;
            this.colDirLeft.DataPropertyName = ViewA2300AdvancedSubunitConfig.COLUMN_DIRECTION;
            this.colDirRight.DataPropertyName = ViewA2300AdvancedSubunitConfig.COLUMN_DIRECTION;
            this.colGroupLeft.DataPropertyName = ViewA2300AdvancedSubunitConfig.COLUMN_SUBUNIT_GROUP;
            this.colGroupRight.DataPropertyName = ViewA2300AdvancedSubunitConfig.COLUMN_SUBUNIT_GROUP;
            this.colGroupDisconn.DataPropertyName = ViewA2300AdvancedSubunitConfig.COLUMN_SUBUNIT_GROUP;
            this.colManagedLeft.DataPropertyName = ViewA2300AdvancedSubunitConfig.COLUMN_MANAGED;
            this.colManagedRight.DataPropertyName = ViewA2300AdvancedSubunitConfig.COLUMN_MANAGED;
            this.colManagedDisconn.DataPropertyName = ViewA2300AdvancedSubunitConfig.COLUMN_MANAGED;

            // Recreated on each construction, replacing the instance any earlier view of this type
            // set.
            _comparer = new ComparerIPAddress();

            // Top Shape
            this.usTop.Shape = UserShape.ShapeType.Custom;
            this.usTop.Padding = new Padding(0, 0, 30, 0);
            // The title strip is switched to custom painting with right padding of 30, which
            // leaves room for the close button at the top right.
            this.usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle_WithSingle;

            // Apply Btn
            this.usApply.Offset = new Point(-5, 0);
            AResult.Try(() => this.usApply.PaintCustom += UserAuthority.PaintCustomButtonLock, false);

            // Left Shape
            this.usPlugLeft.Tag = ThemeType.ForeColor | ThemeType.BackColorLightLight;

            // Right Shape
            this.usPlugRight.Tag = ThemeType.ForeColor | ThemeType.BackColorLightLight;

            // Disconn Shape
            this.usDisconn.Tag = ThemeType.ForeColor | ThemeType.BackColorLightLight;
        }

        /// <summary>
        /// Builds every cell style once. The group list is a gradient over three base colors, with
        /// div 6 spread over indexes 1 to 10.
        /// </summary>
        private void InitializeStyle()
        {
            _styleDefault = new DataGridViewCellStyle() { ForeColor = SystemColors.WindowText, BackColor = SystemColors.Window, SelectionForeColor = SystemColors.WindowText, SelectionBackColor = Color.Gainsboro };

            // _styleUnManaged
            Color colorUnManaged = Color.FromArgb(230, 185, 184).Adjust(10, -10);
            Color colorDefaultUnManaged = Color.Gainsboro;
            Color colorSelectionUnManaged = colorDefaultUnManaged.BlendWith(colorUnManaged, 50);

            _styleUnManaged = new DataGridViewCellStyle()
            {
                BackColor = colorUnManaged,
                SelectionBackColor = colorSelectionUnManaged,
            };

            // _styleToLeft
            Color colorToLeft = Color.FromArgb(195, 199, 224).Adjust(10, -10);
            Color colorDefaultToLeft = Color.Gainsboro;
            Color colorSelectionToLeft = colorDefaultToLeft.BlendWith(colorToLeft, 50);

            _styleToLeft = new DataGridViewCellStyle()
            {
                BackColor = colorToLeft,
                SelectionBackColor = colorSelectionToLeft,
            };

            // _styleToRight
            Color colorToRight = Color.FromArgb(217, 189, 201).Adjust(10, -10);
            Color colorDefaultToRight = Color.Gainsboro;
            Color colorSelectionToRight = colorDefaultToRight.BlendWith(colorToRight, 50);

            _styleToRight = new DataGridViewCellStyle()
            {
                BackColor = colorToRight,
                SelectionBackColor = colorSelectionToRight,
            };

            // _styleGroup
            Color[] list = new Color[]
            {
                Color.FromArgb(248, 105, 107),
                Color.FromArgb(255, 235, 132),
                Color.FromArgb(99, 190, 123),
            };

            int div = 6;
            // For index i, the base color is list[(i/6)%3], blended toward the next color in the
            // list with weight (100/6)*(i%6), which is 16*(i%6). Index 1 gives list[0] at 16 and
            // index 5 gives list[0] at 80. Index 6 gives list[1] at 0 and index 10 gives list[1]
            // at 64. Group 1 therefore gets index 1's color.
            _listStyleGroup = Enumerable.Range(1, 10)
                .Select(index => list[(index / div) % list.Length].BlendWith(list[((index / div) + 1) % list.Length], (100 / div) * (index % div)))
                .Select(color => color.Adjust(10, 0))
                .Select(color => new DataGridViewCellStyle() 
                { 
                    BackColor = color, 
                    SelectionBackColor = Color.Gainsboro.BlendWith(color, 50), 
                }
                )
                .ToList();
        }
        #endregion Constructors

        #region Public Methods
        /// <summary>
        /// Only singleAddress is used; addressList has no effect. Returns false when the same
        /// address is assigned twice in a row, which leaves the grids alone. Otherwise it stores
        /// the address as the new one-element target list, shows it, and returns true.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            List<string> ipAddrThis = new[] { singleAddress }.ToList();
            if (ipAddrThis.SequenceEqual(_lastIPAddress)) return false;
            _lastIPAddress = ipAddrThis.ToList();
            usCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? string.Empty;
            return true;
        }
        /// <summary>
        /// Sends the edited grid state to each address, by default every address in _lastIPAddress.
        /// The begin action disables Apply and shows the spinner. The end action receives the
        /// elapsed time and a batch result.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            Action act_begin = () =>
            {
                usApply.Enabled = false;
                userLoading.Visible = true;
            };

            Action<TimeSpan, XBatchResult2> act_end = (ts, result) =>
            {
                // Footer reads like "Apply | #4 | time | 350 ms", with the shared counter
                // incremented first.
                this.usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);
                usApply.Enabled = true;
                userLoading.Visible = false;

                // When any address failed, FormRetry shows the batch result. Answering Yes re-runs
                // ApplyMany with only the failed addresses. Any other answer refreshes the grids,
                // just as the all-succeeded branch does.
                if (result.Fail.Count > 0)
                {
                    FormRetry frm = new FormRetry();
                    frm.BatchResult = result;
                    frm.StartPosition = FormStartPosition.CenterParent;

                    if (frm.ShowDialog() == DialogResult.Yes)
                    {
                        ApplyMany(result.Fail);
                    }
                    else
                    {
                        // Waits one second before re-reading, then rebuilds all three grids from
                        // fresh device data, so the view shows what the device now holds rather
                        // than the local edits.
                        Thread.Sleep(1000);
                        _lastIPAddress.RefreshManually<List<ItemA2300SubunitStateInfo>>(GetLambda, (data, tts)
                            =>
                            {
                                FillWapperConnected(dvLeft, data, RJ12PortType.A);
                                FillWapperConnected(dvRight, data, RJ12PortType.B);
                                FillWapperDisconnected(dvDisconn, data);
                            });
                    }
                }
                else
                {
                    Thread.Sleep(1000);
                    _lastIPAddress.RefreshManually<List<ItemA2300SubunitStateInfo>>(GetLambda, (data, tts) =>
                    {
                        FillWapperConnected(dvLeft, data, RJ12PortType.A);
                        FillWapperConnected(dvRight, data, RJ12PortType.B);
                        FillWapperDisconnected(dvDisconn, data);
                    });
                }
            };

            lock (_syncObject)
            {
                // A null argument means the whole current target list.
                if (ipAddrApply == null) ipAddrApply = _lastIPAddress;

                // RunSynchronously executes the begin action on the calling thread, so Apply is
                // disabled before the batch starts.
                new Task(act_begin).RunSynchronously();
                // SetLambdaUpdateSubunitAdvanced is run per device, and act_end is invoked with
                // the timing and the success/failure split.
                ipAddrApply.Apply(SetLambdaUpdateSubunitAdvanced, act_end);
            }
        }
        /// <summary>
        /// Re-reads every address in _lastIPAddress and rebuilds the three grids. The begin action
        /// disables Refresh and shows the spinner; the end action restores both.
        /// </summary>
        public void RefreshMany()
        {
            Action act_begin = () =>
            {
                usReset.Enabled = false;
                userLoading.Visible = true;
            };

            Action<List<Wrapper<List<ItemA2300SubunitStateInfo>>>, TimeSpan> act_end = (data, ts) =>
            {
                this.usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);

                // The grid refill is wrapped in AResult.Try, so a failure while filling still
                // reaches the lines below and re-enables Refresh.
                AResult.Try(() =>
                {
                    FillWapperConnected(dvLeft, data, RJ12PortType.A);
                    FillWapperConnected(dvRight, data, RJ12PortType.B);
                    FillWapperDisconnected(dvDisconn, data);
                }
                , true);

                usReset.Enabled = true;
                userLoading.Visible = false;
            };

            lock (_syncObject)
            {
                new Task(act_begin).RunSynchronously();
                _lastIPAddress.RefreshManually(GetLambda, act_end);
            }
        }
        #endregion Public Methods

        #region Lambdas - Modbus Data
        /// <summary>
        /// Per-device read for refresh: casts the client to A2300Device and returns its advanced
        /// subunit state list.
        /// </summary>
        private List<ItemA2300SubunitStateInfo> GetLambda(ModbusTcpClient d)
        {
            A2300Device device = (A2300Device)d;
            return device.GetAdvancedSubunitStateInfoList();
        }

        /// <summary>
        /// Per-device write for apply. It rebuilds the settings from the items tagged on the rows
        /// of all three grids, not from device data, so every local edit made through the popups
        /// and clicks is included.
        /// </summary>
        private void SetLambdaUpdateSubunitAdvanced(ModbusTcpClient d)
        {
            var dataGridView = new[] { this.dvLeft, this.dvRight, this.dvDisconn };
            // Distinct keeps each item once if the same object sits in more than one grid.
            var infoAll = dataGridView.SelectMany(f => f.Rows.OfType<DataGridViewRow>().Select(row => row.Tag).OfType<ItemA2300SubunitStateInfo>()).Distinct();

            // Managed
            var managedDict = infoAll
                .Where(f => f.IsManaged ?? false)
                .Select(f => new { f.UnitID, UnitType = SubunitTypeTranslater.GetProductType(f.UnitType) })
                .ToDictionary(f => f.UnitID, f => f.UnitType);

            // CT1P or CT3P or CT1P2F
            var ctList = infoAll.SelectMany(f => f.Optional.OfType<ConfigCT>().Where(h => h.SubunitID == f.UnitID)).ToList();

            // A2300 Device
            A2300Device virtSubunit = (A2300Device)d;
            // Control and setup are unlocked before any of the three writes below.
            virtSubunit.UnlockControl();
            virtSubunit.UnlockSetup();

            // Subunit Group
            StringBuilder sb = new StringBuilder();

            List<ItemA2300SubunitGroupInfo> listGroup = new List<ItemA2300SubunitGroupInfo>();
            // Groups every ConfigGroup by GroupID and splits subunit IDs by phase. The B list is
            // cast to uint? so that FirstOrDefault yields null, not 0, when phase B is empty.
            var configgroupDict = infoAll
                .SelectMany(f => f.Optional.OfType<ConfigGroup>())
                .GroupBy(f => f.GroupID)
                .Select(f => new 
                { 
                    GroupID = f.Key, 
                    ListUnitIDPhaseA = f.Where(h => h.GroupPhase == GroupPhaseType.A).Select(h => h.SubunitID), 
                    ListUnitIDPhaseB = f.Where(h => h.GroupPhase == GroupPhaseType.B).Select(h => (uint?)h.SubunitID), 
                    ListUnitIDPhaseC = f.Where(h => h.GroupPhase == GroupPhaseType.C).Select(h => h.SubunitID), 
                });

            // Always builds exactly ten entries, IDs 1 to 10. Each starts disabled with all phase
            // IDs 0, so groups with no members are sent as disabled.
            for (int i = 0; i < 10; i++)
            {
                ushort id = (ushort)(i + 1);

                ItemA2300SubunitGroupInfo info = new ItemA2300SubunitGroupInfo();
                info.GroupID = id;
                info.Enabled = GroupEnableType.Disable;
                info.UnitIDPhaseA = 0;
                info.UnitIDPhaseB = 0;
                info.UnitIDPhaseC = 0;

                var groups = configgroupDict.Where(f => f.GroupID == id);
                if (groups.Count() > 0)
                {
                    var group = groups.FirstOrDefault();
                    // A group is enabled only with exactly one subunit on A, at most one on B and
                    // exactly one on C. For example, A={3}, B={}, C={5} is enabled with B=255. Two
                    // A members would leave it disabled.
                    bool notNullA = group.ListUnitIDPhaseA.Count() == 1;
                    bool notNullB = group.ListUnitIDPhaseB.Count() <= 1;
                    bool notNullC = group.ListUnitIDPhaseC.Count() == 1;

                    if (notNullA && notNullB && notNullC)
                    {
                        info.Enabled = GroupEnableType.Enable;
                        info.UnitIDPhaseA = group.ListUnitIDPhaseA.First();
                        // An empty phase B is written as 255.
                        info.UnitIDPhaseB = group.ListUnitIDPhaseB.FirstOrDefault() ?? 255;
                        info.UnitIDPhaseC = group.ListUnitIDPhaseC.First();
                    }
                    else
                    {
                        // A rejected group is disabled, and a line with its ID and the three
                        // pass/fail flags is added to sb.
                        sb.AppendFormat("Group ID: {0}, {1}, {2}, {3}\r\n", id, notNullA, notNullB, notNullC);
                    }
                }

                listGroup.Add(info);
            }


            // Operation
            virtSubunit.SetSubunitGroupInfoList(listGroup);
            // Group table first, then CT configs, then the managed map, all on the same unlocked
            // device.
            virtSubunit.UpdateCTConfigs(ctList);
            virtSubunit.UpdateManagedSubunits(managedDict);

            // Pauses 250 ms after the writes before this per-device step returns.
            Thread.Sleep(250);
        }
        #endregion Lambdas - Modbus Data

        #region Local Methods
        /// <summary>
        /// Rebuilds one port grid from scratch and restores the scroll position. The clamp turns a
        /// saved first row of 12 with only 5 new rows into 4, and -1 (no rows before) into 0.
        /// </summary>
        private void FillWapperConnected(DataGridView dv, List<Wrapper<List<ItemA2300SubunitStateInfo>>> data, RJ12PortType port)
        {
            int index = dv.FirstDisplayedScrollingRowIndex;
            dv.Rows.Clear();

            // Devices appear in IP order, and each device's items keep the order they were
            // returned in.
            foreach (var kv in data.OrderBy(f => f.IPAddress, _comparer))
            {
                string ip = kv.IPAddress;
                // A device whose read produced no data adds no rows.
                if (kv.Data == null) continue;

                foreach (ItemA2300SubunitStateInfo item in kv.Data)
                {
                    // Items with IsConnected true or null are kept here; only an explicit false is
                    // skipped.
                    if (!(item.IsConnected ?? false) && item.IsConnected != null) continue; // Connect => Only Connected
                    if (item.Port != port) continue; // RJ12Port A => Only RJ12Port A, RJ12Port B => Only RJ12Port B

                    // CreateValues returns the six cell values in the column order ID, Type,
                    // Group, Phase, Direction, Managed.
                    object[] data2 = CreateValues(item);
                    DataGridViewRow row2 = new DataGridViewRow();
                    row2.CreateCells(dv);
                    row2.SetValues(data2);
                    row2.Height = 23;
                    row2.Resizable = DataGridViewTriState.False;
                    // Tag is set before Rows.Add because adding raises RowsAdded, and that handler
                    // colors the new row from the tagged item. Every later edit and the apply step
                    // also read the item from this Tag.
                    row2.Tag = item;

                    // Rows are added one at a time, so RowsAdded handles each row individually.
                    dv.Rows.Add(row2);
                }
            }

            if (dv.RowCount > 0)
            {
                if (index < 0) index = 0;
                else if (index > dv.RowCount - 1) index = dv.RowCount - 1;

                dv.ClearSelection();
                dv.FirstDisplayedScrollingRowIndex = index;
            }
        }

        /// <summary>
        /// NOTE:: 4014
        ///     Disconnected these subunit.
        ///     ·´ÆÄÀÔ ±¸°£ÀÌ 2ÀÎ¸ð´ÏÅÍ¸¦ ½ÇÁ¦ ·ï¼³°£¿¡ ¿¬°áÇÒ ½Ã ¹ß»ý ÇÏ´Â Çö»ó. ÀüÀûÀ¸·Î ŰÀ¯´ø ONLINE·Î ¾Ë·ÁÁö°í, ·´ÆÄÀÔ¿¡ Áö³¯ Ä¿³Ä Flag°¡ Alarm»óÅÂ·Î ƯÁ¤ ±¸°£¿¡¸¸ ¹ß»ý ÇÏ´Â Çö»óÀ¸·Î µå·¯³ª¼­ Ÿ°øÁ¤Å°·£¼­ ȯ°æ¿¡ ¼ö¹Ğ È®ÀÎ ÇÏ¿´À¸³ª µ¿ÀÏ ±âÁØÀ¸·Î ÆÇ´Ü ÇÔ.
        /// </summary>
        private void FillWapperDisconnected(DataGridView dv, List<Wrapper<List<ItemA2300SubunitStateInfo>>> data)
        {
            // Same rebuild and scroll restore as the port grids, but without port filtering, and
            // it shows every device's items.
            int index = dv.FirstDisplayedScrollingRowIndex;
            dv.Rows.Clear();

            foreach (var kv in data.OrderBy(f => f.IPAddress, _comparer))
            {
                string ip = kv.IPAddress;
                if (kv.Data == null) continue;

                foreach (ItemA2300SubunitStateInfo item in kv.Data)
                {
                    // Because ?? binds more loosely than &&, the whole condition comes down to
                    // IsConnected ?? false. Items with true are skipped, while false and null are
                    // kept.
                    if (item.IsConnected ?? false && item.IsConnected != null) continue; // Disconnect => Only Disconnected

                    object[] data2 = CreateValues(item);
                    DataGridViewRow row2 = new DataGridViewRow();
                    row2.CreateCells(dv);
                    row2.SetValues(data2);
                    row2.Height = 23;
                    row2.Resizable = DataGridViewTriState.False;
                    row2.Tag = item;

                    dv.Rows.Add(row2);
                }
            }

            if (dv.RowCount > 0)
            {
                if (index < 0) index = 0;
                else if (index > dv.RowCount - 1) index = dv.RowCount - 1;

                dv.ClearSelection();
                dv.FirstDisplayedScrollingRowIndex = index;
            }
        }

        /// <summary>
        /// Redraws a row from the item in its Tag after that item was changed in place. Setting the
        /// cell values raises CellValueChanged, which recolors the direction, group and managed
        /// cells.
        /// </summary>
        private void FillRow(DataGridViewRow row)
        {
            ItemA2300SubunitStateInfo item = row.Tag as ItemA2300SubunitStateInfo;
            object[] data = CreateValues(item);
            row.SetValues(data);
        }

        /// <summary>
        /// Chooses the cell contents from the product type derived from UnitType. Cells that do not
        /// apply to a type are null, so they show empty.
        /// </summary>
        private object[] CreateValues(ItemA2300SubunitStateInfo item)
        {
            ManagedSubunitType managedSubunit = SubunitTypeTranslater.GetProductType(item.UnitType);

            switch (managedSubunit)
            {
                case ManagedSubunitType.CT3P:
                case ManagedSubunitType.CT1P2F:
                    ConfigCT3P configCT3P = item.Optional.OfType<ConfigCT3P>().FirstOrDefault();
                    // Three-phase types never show a group. Phase and direction come from the
                    // first ConfigCT3P, or stay empty when there is none.
                    return new object[] { item.UnitID, managedSubunit.ToDisplayString(), null, configCT3P == null ? null : (object)configCT3P.PhaseOrder, configCT3P == null ? null : configCT3P.CurrentDirection.ToDisplayString(), item.IsManaged };
                case ManagedSubunitType.CT1P:
                case ManagedSubunitType.CT1P3:
                    ConfigCT1P configCT1P = item.Optional.OfType<ConfigCT1P>().FirstOrDefault();
                    ConfigGroup configGroup = item.Optional.OfType<ConfigGroup>().FirstOrDefault();
                    // For a single-phase CT in a group, the group cell shows the config's text,
                    // and both phase and managed show "Auto" in place of the stored values.
                    // Without a group, phase comes from ConfigCT1P and managed shows IsManaged.
                    return new object[] { item.UnitID, managedSubunit.ToDisplayString(), configGroup == null ? null : configGroup.ToString(), configGroup != null ? TEXT_AUTO : configCT1P == null ? null : (object)configCT1P.PhaseOrder, configCT1P == null ? null : configCT1P.CurrentDirection.ToDisplayString(), configGroup != null ? TEXT_AUTO : (object)item.IsManaged };
                default:
                    // Other types show only ID, type name and managed flag.
                    return new object[] { item.UnitID, managedSubunit.ToDisplayString(), null, null, null, item.IsManaged };
            }
        }
        #endregion Local Methods

        #region Local Methods - Events
        private void usReset_Click(object sender, EventArgs e)
        {
            this.RefreshMany();
        }

        private void usApply_Click(object sender, EventArgs e)
        {
            // Apply proceeds only after the warning is answered Yes and the password check returns
            // OK; cancelling either stops it.
            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            this.ApplyMany();
        }

        /// <summary>
        /// Detaches and disposes the view only when its parent is a Panel; otherwise the click does
        /// nothing.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                Panel panel = this.Parent as Panel;
                if (panel == null) return;

                panel.Controls.Remove(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// One left-click handler serves all three grids. It resolves the clicked column through
        /// the DataPropertyName keys and edits the item tagged on the row. Clicks on headers (row
        /// index below 0) and rows without an item are ignored.
        /// </summary>
        private void dvCommon_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dataGridView = sender as DataGridView;
            if (dataGridView == null) return;

            if (e.Button != MouseButtons.Left) return;
            if (e.RowIndex < 0) return;

            DataGridViewRow row = dataGridView.Rows[e.RowIndex];
            ItemA2300SubunitStateInfo item = row.Tag as ItemA2300SubunitStateInfo;
            if (item == null) return;

            ManagedSubunitType managedSubunit = SubunitTypeTranslater.GetProductType(item.UnitType);
            DataGridViewColumn currentPhaseOrder = dataGridView.Columns.OfType<DataGridViewColumn>().Where(f => f.DataPropertyName == ViewA2300AdvancedSubunitConfig.COLUMN_PHASE_ORDER).FirstOrDefault();
            DataGridViewColumn currentCurDirection = dataGridView.Columns.OfType<DataGridViewColumn>().Where(f => f.DataPropertyName == ViewA2300AdvancedSubunitConfig.COLUMN_DIRECTION).FirstOrDefault();
            DataGridViewColumn currentSubunitGroup = dataGridView.Columns.OfType<DataGridViewColumn>().Where(f => f.DataPropertyName == ViewA2300AdvancedSubunitConfig.COLUMN_SUBUNIT_GROUP).FirstOrDefault();
            DataGridViewColumn currentManageStatus = dataGridView.Columns.OfType<DataGridViewColumn>().Where(f => f.DataPropertyName == ViewA2300AdvancedSubunitConfig.COLUMN_MANAGED).FirstOrDefault();

            // Phase-order click opens the three-phase or single-phase popup, preset with the
            // current value. The chosen value is written back later in that popup's Closing
            // handler.
            if (currentPhaseOrder != null && dataGridView.Columns.Contains(currentPhaseOrder) && e.ColumnIndex == currentPhaseOrder.Index)
            {
                switch (managedSubunit)
                {
                    case ManagedSubunitType.CT3P:
                    case ManagedSubunitType.CT1P2F:
                        ConfigCT3P configCT3P = item.Optional.OfType<ConfigCT3P>().FirstOrDefault();
                        if (configCT3P == null) return;

                        _menuPhase3p.InnerControl.Source = row;
                        _menuPhase3p.InnerControl.Value = configCT3P.PhaseOrder;

                        // e.X and e.Y are relative to the clicked cell, so subtracting them from
                        // the screen mouse position gives the cell's top-left corner. The popup is
                        // placed over a rectangle of column width by row height.
                        Rectangle rect = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, currentPhaseOrder.Width, row.Height);
                        _menuPhase3p.Show(rect);
                        break;
                    case ManagedSubunitType.CT1P:
                    case ManagedSubunitType.CT1P3:
                        ConfigGroup configGroup = item.Optional.OfType<ConfigGroup>().FirstOrDefault();
                        // A grouped single-phase CT shows "Auto" for phase and cannot be edited
                        // here.
                        if (configGroup != null) return;

                        ConfigCT1P configCT1P = item.Optional.OfType<ConfigCT1P>().FirstOrDefault();
                        if (configCT1P == null) return;

                        _menuPhase1p.InnerControl.Source = row;
                        _menuPhase1p.InnerControl.Value = configCT1P.PhaseOrder;

                        rect = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, currentPhaseOrder.Width, row.Height);
                        _menuPhase1p.Show(rect);
                        break;
                }
            }
            else if (currentCurDirection != null && dataGridView.Columns.Contains(currentCurDirection) && e.ColumnIndex == currentCurDirection.Index)
            {
                switch (managedSubunit)
                {
                    case ManagedSubunitType.CT3P:
                    case ManagedSubunitType.CT1P2F:
                        ConfigCT3P configCT3P = item.Optional.OfType<ConfigCT3P>().FirstOrDefault();
                        if (configCT3P == null) return;

                        // A direction click flips ToRight and ToLeft in place, with no popup. Any
                        // other stored value throws.
                        switch (configCT3P.CurrentDirection)
                        {
                            case CurrentDirection.ToRight:
                                configCT3P.CurrentDirection = CurrentDirection.ToLeft;
                                break;
                            case CurrentDirection.ToLeft:
                                configCT3P.CurrentDirection = CurrentDirection.ToRight;
                                break;
                            default:
                                throw new ApplicationException("Invalid enum value");
                        }

                        FillRow(row);
                        break;
                    case ManagedSubunitType.CT1P:
                    case ManagedSubunitType.CT1P3:
                        ConfigCT1P configCT1P = item.Optional.OfType<ConfigCT1P>().FirstOrDefault();
                        if (configCT1P == null) return;

                        switch (configCT1P.CurrentDirection)
                        {
                            case CurrentDirection.ToRight:
                                configCT1P.CurrentDirection = CurrentDirection.ToLeft;
                                break;
                            case CurrentDirection.ToLeft:
                                configCT1P.CurrentDirection = CurrentDirection.ToRight;
                                break;
                            default:
                                throw new ApplicationException("Invalid enum value");
                        }

                        FillRow(row);
                        break;
                }
            }
            else if (currentSubunitGroup != null && dataGridView.Columns.Contains(currentSubunitGroup) && e.ColumnIndex == currentSubunitGroup.Index)
            {
                // Only single-phase CTs can join a group. The popup starts from the current group
                // and phase, or both null when ungrouped.
                switch (managedSubunit)
                {
                    case ManagedSubunitType.CT1P:
                    case ManagedSubunitType.CT1P3:
                        ConfigGroup config = item.Optional.OfType<ConfigGroup>().FirstOrDefault();
                        ushort? groupID = config == null ? (ushort?)null : config.GroupID;
                        GroupPhaseType? groupPhase = config == null ? (GroupPhaseType?)null : config.GroupPhase;

                        _menuGroup.InnerControl.Source = row;
                        _menuGroup.InnerControl.GroupID = groupID;
                        _menuGroup.InnerControl.GroupPhase = groupPhase;

                        Rectangle rect = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, currentSubunitGroup.Width, row.Height);
                        _menuGroup.Show(rect);
                        break;
                }
            }
            else if (currentManageStatus != null && dataGridView.Columns.Contains(currentManageStatus) && e.ColumnIndex == currentManageStatus.Index)
            {
                // Grouped items keep their managed flag, which is shown as "Auto". Otherwise true
                // and false flip, and null stays null.
                ConfigGroup config = item.Optional.OfType<ConfigGroup>().FirstOrDefault();
                if (config != null) return;

                item.IsManaged = item.IsManaged.HasValue ? !item.IsManaged.Value : (bool?)null;
                FillRow(row);
            }
        }

        /// <summary>
        /// Recolors the one changed cell from the tagged item. Only the direction, group and
        /// managed columns are styled; phase and other columns keep their look.
        /// </summary>
        private void dvCommon_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dataGridView = sender as DataGridView;
            if (dataGridView == null) return;

            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            DataGridViewRow row = dataGridView.Rows[e.RowIndex];
            ItemA2300SubunitStateInfo item = row.Tag as ItemA2300SubunitStateInfo;
            if (item == null) return;

            DataGridViewColumn currentCurDirection = dataGridView.Columns.OfType<DataGridViewColumn>().Where(f => f.DataPropertyName == ViewA2300AdvancedSubunitConfig.COLUMN_DIRECTION).FirstOrDefault();
            DataGridViewColumn currentSubunitGroup = dataGridView.Columns.OfType<DataGridViewColumn>().Where(f => f.DataPropertyName == ViewA2300AdvancedSubunitConfig.COLUMN_SUBUNIT_GROUP).FirstOrDefault();
            DataGridViewColumn currentManageStatus = dataGridView.Columns.OfType<DataGridViewColumn>().Where(f => f.DataPropertyName == ViewA2300AdvancedSubunitConfig.COLUMN_MANAGED).FirstOrDefault();

            if (currentCurDirection != null && dataGridView.Columns.Contains(currentCurDirection) && e.ColumnIndex == currentCurDirection.Index)
            {
                // Direction color is chosen from ConfigCT3P first, then ConfigCT1P. Any value
                // other than ToLeft gets the to-right color, and an item with neither config keeps
                // the default style.
                DataGridViewCellStyle style = _styleDefault;
                var curDirection = item.Optional.OfType<ConfigCT3P>().FirstOrDefault();
                var curDirection1P = item.Optional.OfType<ConfigCT1P>().FirstOrDefault();

                if (curDirection != null)
                {
                    style = curDirection.CurrentDirection == CurrentDirection.ToLeft ? _styleToLeft : _styleToRight;
                }
                else if (curDirection1P != null)
                {
                    style = curDirection1P.CurrentDirection == CurrentDirection.ToLeft ? _styleToLeft : _styleToRight;
                }

                row.Cells[e.ColumnIndex].Style.ApplyStyle(style);
            }
            else if (currentSubunitGroup != null && dataGridView.Columns.Contains(currentSubunitGroup) && e.ColumnIndex == currentSubunitGroup.Index)
            {
                DataGridViewCellStyle style = _styleDefault;
                var config = item.Optional.OfType<ConfigGroup>().FirstOrDefault();
                // Group ID 3 uses _listStyleGroup[2]. Group 11 wraps to [0] because of the modulo
                // over the ten styles.
                if (config != null) style = _listStyleGroup[(config.GroupID - 1) % _listStyleGroup.Count];

                row.Cells[e.ColumnIndex].Style.ApplyStyle(style);
            }
            else if (currentManageStatus != null && dataGridView.Columns.Contains(currentManageStatus) && e.ColumnIndex == currentManageStatus.Index)
            {
                // Both false and null count as unmanaged and get the tinted style.
                DataGridViewCellStyle style = (item.IsManaged ?? false) ? _styleDefault : _styleUnManaged;

                row.Cells[e.ColumnIndex].Style.ApplyStyle(style);
            }
        }

        /// <summary>
        /// Applies the same three colorings as the CellValueChanged handler, but to all three
        /// columns of the newly added row at once, since no value-change event marks a freshly
        /// added row. Only the row at e.RowIndex is styled, which is enough because the fill
        /// methods add rows singly.
        /// </summary>
        private void dvCommon_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DataGridView dataGridView = sender as DataGridView;
            if (dataGridView == null) return;

            if (e.RowIndex < 0) return;

            DataGridViewRow row = dataGridView.Rows[e.RowIndex];
            ItemA2300SubunitStateInfo item = row.Tag as ItemA2300SubunitStateInfo;
            if (item == null) return;

            DataGridViewColumn currentCurDirection = dataGridView.Columns.OfType<DataGridViewColumn>().Where(f => f.DataPropertyName == ViewA2300AdvancedSubunitConfig.COLUMN_DIRECTION).FirstOrDefault();
            DataGridViewColumn currentSubunitGroup = dataGridView.Columns.OfType<DataGridViewColumn>().Where(f => f.DataPropertyName == ViewA2300AdvancedSubunitConfig.COLUMN_SUBUNIT_GROUP).FirstOrDefault();
            DataGridViewColumn currentManageStatus = dataGridView.Columns.OfType<DataGridViewColumn>().Where(f => f.DataPropertyName == ViewA2300AdvancedSubunitConfig.COLUMN_MANAGED).FirstOrDefault();

            if (currentCurDirection != null && dataGridView.Columns.Contains(currentCurDirection))
            {
                DataGridViewCellStyle style = _styleDefault;
                var curDirection = item.Optional.OfType<ConfigCT3P>().FirstOrDefault();
                var curDirection1P = item.Optional.OfType<ConfigCT1P>().FirstOrDefault();

                if (curDirection != null)
                {
                    style = curDirection.CurrentDirection == CurrentDirection.ToLeft ? _styleToLeft : _styleToRight;
                }
                else if (curDirection1P != null)
                {
                    style = curDirection1P.CurrentDirection == CurrentDirection.ToLeft ? _styleToLeft : _styleToRight;
                }

                row.Cells[currentCurDirection.Index].Style.ApplyStyle(style);
            }

            if (currentSubunitGroup != null && dataGridView.Columns.Contains(currentSubunitGroup))
            {
                DataGridViewCellStyle style = _styleDefault;
                var config = item.Optional.OfType<ConfigGroup>().FirstOrDefault();
                if (config != null) style = _listStyleGroup[(config.GroupID - 1) % _listStyleGroup.Count];

                row.Cells[currentSubunitGroup.Index].Style.ApplyStyle(style);
            }

            if (currentManageStatus != null && dataGridView.Columns.Contains(currentManageStatus))
            {
                DataGridViewCellStyle style = (item.IsManaged ?? false) ? _styleDefault : _styleUnManaged;

                row.Cells[currentManageStatus.Index].Style.ApplyStyle(style);
            }
        }

        /// <summary>
        /// Every popup Closing handler acts only when an item was clicked, so dismissing the popup
        /// another way changes nothing. The target row comes from InnerControl.Source, set when the
        /// popup was shown.
        /// </summary>
        private void _menuCt3p_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            DataGridViewRow row = _menuPhase3p.InnerControl.Source as DataGridViewRow;
            if (row == null) return;

            ItemA2300SubunitStateInfo item = row.Tag as ItemA2300SubunitStateInfo;
            if (item == null) return;

            ConfigCT3P configCT3P = item.Optional.OfType<ConfigCT3P>().FirstOrDefault();
            if (configCT3P == null) return;

            // The chosen phase order is stored on the item's config, then the row is redrawn;
            // nothing reaches the device until Apply.
            configCT3P.PhaseOrder = _menuPhase3p.InnerControl.Value;

            FillRow(row);
        }

        private void _menuCt1p_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            DataGridViewRow row = _menuPhase1p.InnerControl.Source as DataGridViewRow;
            if (row == null) return;

            ItemA2300SubunitStateInfo item = row.Tag as ItemA2300SubunitStateInfo;
            if (item == null) return;

            ConfigCT1P configCT1P = item.Optional.OfType<ConfigCT1P>().FirstOrDefault();
            if (configCT1P == null) return;

            configCT1P.PhaseOrder = _menuPhase1p.InnerControl.Value;

            FillRow(row);
        }

        /// <summary>
        /// Sets the chosen direction on the CT3P or CT1P config according to the product type;
        /// other types return without redrawing.
        /// </summary>
        private void _menuDirection_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            DataGridViewRow row = _menuDirection.InnerControl.Source as DataGridViewRow;
            if (row == null) return;

            ItemA2300SubunitStateInfo item = row.Tag as ItemA2300SubunitStateInfo;
            if (item == null) return;

            switch (SubunitTypeTranslater.GetProductType(item.UnitType))
            {
                case ManagedSubunitType.CT3P:
                case ManagedSubunitType.CT1P2F:
                    ConfigCT3P configCT3P = item.Optional.OfType<ConfigCT3P>().FirstOrDefault();
                    if (configCT3P == null) return;
                    configCT3P.CurrentDirection = _menuDirection.InnerControl.Value;
                    break;
                case ManagedSubunitType.CT1P:
                case ManagedSubunitType.CT1P3:
                    ConfigCT1P configCT1P = item.Optional.OfType<ConfigCT1P>().FirstOrDefault();
                    if (configCT1P == null) return;
                    configCT1P.CurrentDirection = _menuDirection.InnerControl.Value;
                    break;
                default:
                    return;
            }

            FillRow(row);
        }

        /// <summary>
        /// If the popup holds both a group ID and a phase, the item's group config is created or
        /// updated and the item is forced to managed. If either is null, every group config is
        /// removed from the item.
        /// </summary>
        private void _menuGroup_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            DataGridViewRow row = _menuGroup.InnerControl.Source as DataGridViewRow;
            if (row == null) return;

            ItemA2300SubunitStateInfo item = row.Tag as ItemA2300SubunitStateInfo;
            if (item == null) return;

            ushort? groupID = _menuGroup.InnerControl.GroupID;
            GroupPhaseType? groupPhase = _menuGroup.InnerControl.GroupPhase;

            if (groupID != null && groupPhase != null)
            {
                ConfigGroup config = item.Optional.OfType<ConfigGroup>().FirstOrDefault();
                if (config == null)
                {
                    config = new ConfigGroup(item.UnitID, groupID.Value, groupPhase.Value);
                    item.Optional.Add(config);
                }
                else
                {
                    config.GroupID = groupID.Value;
                    config.GroupPhase = groupPhase.Value;
                }

                item.IsManaged = true;
            }
            else
            {
                item.Optional.RemoveAll(f => f is ConfigGroup);
            }

            FillRow(row);
        }

        /// <summary>
        /// Wired to all three grids: leaving a cell clears the selection, so no highlighted cell
        /// lingers after focus moves on.
        /// </summary>
        private void dvLeft_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dataGridView = sender as DataGridView;
            if (dataGridView == null) return;

            dataGridView.ClearSelection();
        }

        /// <summary>
        /// Preset: each CT row in the left grid is set to ToLeft and each in the right grid to
        /// ToRight, using the first ConfigCT of its item. Every disconnected row is then marked
        /// unmanaged. Changes stay local until Apply.
        /// </summary>
        private void usRecommended_Click(object sender, EventArgs e)
        {
            var listLeft = this.dvLeft.Rows.OfType<DataGridViewRow>().Select(f => new { Row = f, Info = f.Tag as ItemA2300SubunitStateInfo, Direction = CurrentDirection.ToLeft });
            var listRight = this.dvRight.Rows.OfType<DataGridViewRow>().Select(f => new { Row = f, Info = f.Tag as ItemA2300SubunitStateInfo, Direction = CurrentDirection.ToRight });

            foreach (var kv in listLeft.Concat(listRight))
            {
                if (kv.Info == null) continue;
                ConfigCT config = kv.Info.Optional.OfType<ConfigCT>().FirstOrDefault();
                if (config == null) continue;

                // Only CT1P and CT3P configs are changed; any other ConfigCT subtype is left alone
                // and its row is not redrawn.
                if (config is ConfigCT1P)
                {
                    ((ConfigCT1P)config).CurrentDirection = kv.Direction;
                    FillRow(kv.Row);
                }
                else if (config is ConfigCT3P)
                {
                    ((ConfigCT3P)config).CurrentDirection = kv.Direction;
                    FillRow(kv.Row);
                }
            }

            var listDisconn = this.dvDisconn.Rows.OfType<DataGridViewRow>().Select(f => new { Row = f, Info = f.Tag as ItemA2300SubunitStateInfo });

            foreach (var kv in listDisconn)
            {
                if (kv.Info == null) continue;

                // This also sets false on an item whose flag was null.
                kv.Info.IsManaged = false;
                FillRow(kv.Row);
            }
        }
        #endregion Local Methods - Events


    }
}
