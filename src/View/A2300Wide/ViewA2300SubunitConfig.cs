/*
 * Assigns module IDs and updates the managed module list across a set of devices, and shows each
 * device's module state in three grids. AssignMany stores the device addresses. RefreshMany reads
 * the state of every stored address and rebuilds the ID, managed and unmanaged grids through the
 * three FillWapper methods. ApplyMany writes the chosen ID scheme and managed-list update to each
 * device, then reloads the same grids. The two combo boxes set _lastAssigned, _lastAssignedCustom
 * and _lastUpdate, which ApplyMany reads per device; edits made in the ID and managed grids, by
 * typing or through popups, are read back for the user-defined options. Refresh, apply and close
 * all take _syncObject.
 */
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.UserMenu;
using A2300SetupManager.Util;
using A2300SetupManager.View.Popups;
using Com.Lorrotix.A2300.Presentation;
using Com.Lorrotix.A2300.Presentation.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A2300SetupManager.View.A2300Wide
{
    /// <summary>
    /// Editing state is split between the grids and the selection fields below. Cell Tags in the
    /// grids hold the last accepted ID or type and each row's port; ApplyMany reads both the Tags
    /// and the fields at the time it runs.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300SubunitConfig : UserControl, IPollable, IResizable
    {
        #region ENUMS (SHADOWED)
        /// <summary>
        /// Choice for the managed-list step of ApplyMany: leave the list alone, send the rows typed
        /// into the managed grid, or have the device build the list from what is connected.
        /// </summary>
        private enum ManagedSubunitUpdateMethod { NoOperation, UserDefine, Available }
        /// <summary>
        /// Built-in ID scheme chosen in cboAssignTypes. It holds Custom when an entry of the local
        /// enum is selected, which sends ApplyMany into its custom branches.
        /// </summary>
        private SubunitIDAssignMethod _lastAssigned = SubunitIDAssignMethod.NoOperation;
        /// <summary>
        /// ID schemes handled in this class rather than by the device. The four offset schemes
        /// compute IDs from each row's port, UserDefine sends the IDs typed into the ID grid, and
        /// Empty marks that a built-in scheme is selected.
        /// </summary>
        private enum SubunitIDAssignMethodCustom
        {
            // 주의: 선언된 순서 고정
            Empty,
            /// <summary>
            /// Each pair gives the first ID on port A and on port B; every further module on the
            /// same port adds 2, as traced in ApplyMany.
            /// </summary>
            A3B4, A4B3, A5B6, A6B5,
            // 주의: 선언된 순서 고정
            UserDefine
        }
        /// <summary>
        /// Meaningful only while _lastAssigned is Custom; the selection handler resets it to Empty
        /// whenever a built-in scheme is picked.
        /// </summary>
        private SubunitIDAssignMethodCustom _lastAssignedCustom = SubunitIDAssignMethodCustom.Empty;
        /// <summary>
        /// Selected managed-list update; together with _lastAssigned it decides whether Apply is
        /// enabled.
        /// </summary>
        private ManagedSubunitUpdateMethod _lastUpdate = ManagedSubunitUpdateMethod.NoOperation;
        #endregion

        #region MEMBERS (INNER CONTROL)
        /// <summary>
        /// ID popup for the ID column of dvSource; its Closing handler writes the picked ID into
        /// the cell stored as its Source.
        /// </summary>
        private ContextMenu<PopupSubunitID> _menuIDAssigned = null;
        /// <summary>
        /// ID and type popups for dvManaged, opened from a cell click or from cmsEmpty and
        /// committed by _menuID_Closing and _menuType_Closing.
        /// </summary>
        private ContextMenu<PopupSubunitID> _menuIDUpdate = null;
        private ContextMenu<PopupSubunitType> _menuTypeUpdate = null;
        #endregion

        #region MEMBERS (STYLE)
        /// <summary>
        /// Styles are taken from ViewConstant in the constructor. _styleChanged is applied to a
        /// cell whenever its value changes and lasts until the grid is rebuilt.
        /// </summary>
        private DataGridViewCellStyle _styleDefault = null;
        private DataGridViewCellStyle _styleEditable = null;
        private DataGridViewCellStyle _styleChanged = null;
        #endregion

        #region MEMBERS
        /// <summary>
        /// Orders devices by IP address in all three fill methods, so the grids list devices in the
        /// same order.
        /// </summary>
        private ComparerIPAddress _comparer = null;
        /// <summary>
        /// Set once the user drags the splitter; from then on AdjustInnerHeight leaves the splitter
        /// where the user put it.
        /// </summary>
        private bool _isMoved = false;
        /// <summary>
        /// Running number shown in the status line, shared by apply and refresh.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Lock taken by ApplyMany, RefreshMany and the close button, so the control is not removed
        /// and disposed while either of the first two is inside its locked section.
        /// </summary>
        private object _syncObject = new object();
        /// <summary>
        /// Device addresses that every refresh and apply works on. AssignMany replaces the list; it
        /// starts empty.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();
        #endregion

        /// <summary>
        /// Setting this also shows or hides the close button, which the designer starts hidden.
        /// </summary>
        public bool IsUserDisposable { get { return _isUserDisposable; } set { _isUserDisposable = value; ubClose.Visible = value; } }
        private bool _isUserDisposable = false;

        /// <summary>
        /// Builds the combo sources, popups, grid styles and fonts. InitializeComponent must run
        /// first because every step below uses the designer's controls.
        /// </summary>
        public ViewA2300SubunitConfig()
        {
            InitializeComponent();

            /* cboAssignTypes */
            {
                // Values are boxed as object so built-in and local enum values can share one list;
                // the selection handler tells them apart by unboxing to each nullable enum type.
                // Display strings put a tab between the port A and port B parts, the same
                // separator handed to InitializeSplit.
                var source = new[] {
                    new { Display = "No Operation", Value = (object)SubunitIDAssignMethod.NoOperation },
                    new { Display = "Reset all module ID (255)", Value = (object)SubunitIDAssignMethod.Reset },
                    new { Display = "Port A ›› 0, 2, 4 … \tPort B ›› 1, 3, 5 … ", Value = (object)SubunitIDAssignMethod.LeftFirstIncrementBy2 },
                    new { Display = "Port A ›› 1, 3, 5 … \tPort B ›› 0, 2, 4 … ", Value = (object)SubunitIDAssignMethod.RightFirstIncrementBy2 },
                    new { Display = "Port A ›› 0, 1 … n  \tPort B ›› n+1, n+2 …", Value = (object)SubunitIDAssignMethod.LeftFirstIncrementBy1 },
                    new { Display = "Port A ›› n+1, n+2 …\tPort B ›› 0, 1 … n  ", Value = (object)SubunitIDAssignMethod.RightFirstIncrementBy1 },
                    // 주의: 실행 속도 차이를 나타내기 위해 UserDefine 이전 순서 고정
                    new { Display = "Port A ›› 3, 5, 7 … \tPort B ›› 4, 6, 8 … ", Value = (object)SubunitIDAssignMethodCustom.A3B4 },
                    new { Display = "Port A ›› 4, 6, 8 … \tPort B ›› 3, 5, 7 … ", Value = (object)SubunitIDAssignMethodCustom.A4B3 },
                    new { Display = "Port A ›› 5, 7, 9 … \tPort B ›› 6, 8, 10 …", Value = (object)SubunitIDAssignMethodCustom.A5B6 },
                    new { Display = "Port A ›› 6, 8, 10 …\tPort B ›› 5, 7, 9 … ", Value = (object)SubunitIDAssignMethodCustom.A6B5 },
                    new { Display = "Assign the ID specified by the user", Value = (object)SubunitIDAssignMethodCustom.UserDefine },
                };
                ComboBoxEx.InitializeSplit(cboAssignTypes, "\t");
                cboAssignTypes.DisplayMember = "Display";
                cboAssignTypes.ValueMember = "Value";
                cboAssignTypes.DataSource = source.ToList();
                // Starts on No Operation, so nothing is written until the user picks a scheme.
                cboAssignTypes.SelectedValue = SubunitIDAssignMethod.NoOperation;
            }
            /* cboUpdateTypes */
            {
                var source = new[] {
                    new { Display = "No Operation", Value = (object)ManagedSubunitUpdateMethod.NoOperation },
                    new { Display = "The managed module list written by user", Value = (object)ManagedSubunitUpdateMethod.UserDefine },
                    new { Display = "The available connected module list by auto", Value = (object)ManagedSubunitUpdateMethod.Available },
                };
                ComboBoxEx.InitializeSplit(cboUpdateTypes, "\t");
                cboUpdateTypes.DisplayMember = "Display";
                cboUpdateTypes.ValueMember = "Value";
                // No explicit selection is made; binding positions the list on its first entry, No
                // Operation.
                cboUpdateTypes.DataSource = source.ToList();
            }

            /* EVENTS */
            _comparer = new ComparerIPAddress();
            {
                // Each popup has its own Closing handler. The grid cell or cells it edits are
                // handed over through InnerControl.Source when it is opened.
                _menuIDUpdate = new ContextMenu<PopupSubunitID>();
                _menuIDUpdate.Closing += _menuID_Closing;
                _menuTypeUpdate = new ContextMenu<PopupSubunitType>();
                _menuTypeUpdate.Closing += _menuType_Closing;
            }
            /* EVENTS */
            {
                _menuIDAssigned = new ContextMenu<PopupSubunitID>();
                _menuIDAssigned.Closing += _menu_Closing;
            }

            /* dvSource */
            {
                _styleEditable = ViewConstant.StyleEditable;
                _styleDefault = ViewConstant.StyleDefault;
                _styleChanged = ViewConstant.StyleChanged;

                // Only colSubunitID gets the editable style here; the three state columns get an 8
                // point font of the grid's own family.
                dvSource.Initalize(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
                {
                    dvSource.DefaultCellStyle.ApplyStyle(_styleDefault);
                    //
                    dvSource.EnableHeadersVisualStyles = false;
                    dvSource.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
                    dvSource.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
                    //
                    colSubunitID.DefaultCellStyle.ApplyStyle(_styleEditable);
                    //
                    {
                        var fc = new Font(dvSource.Font.FontFamily, 8);
                        colStateConn.DefaultCellStyle.Font = fc;
                        colStateGather.DefaultCellStyle.Font = fc;
                        colStateSetup.DefaultCellStyle.Font = fc;
                    }
                }
            }
            /* dvManaged */
            {
                // In dvManaged the IP, ID and type columns are editable, matching the cells that
                // ApplyMany's user-defined update reads back.
                dvManaged.Initalize(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
                {
                    dvManaged.DefaultCellStyle.ApplyStyle(_styleDefault);
                    //
                    dvManaged.EnableHeadersVisualStyles = false;
                    dvManaged.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
                    dvManaged.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
                    //
                    colManagedIPAddr.DefaultCellStyle.ApplyStyle(_styleEditable);
                    colManagedSubunitID.DefaultCellStyle.ApplyStyle(_styleEditable);
                    colManagedSubunitType.DefaultCellStyle.ApplyStyle(_styleEditable);
                    //
                    {
                        var fc = new Font(dvManaged.Font.FontFamily, 8);
                        colManagedStateConn.DefaultCellStyle.Font = fc;
                        colManagedStateGather.DefaultCellStyle.Font = fc;
                        colManagedStateSetup.DefaultCellStyle.Font = fc;
                    }
                }
            }
            /* dvUnmanaged */
            {
                // dvUnmanaged is display only, so no column gets the editable style.
                dvUnmanaged.Initalize(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
                {
                    dvUnmanaged.DefaultCellStyle.ApplyStyle(_styleDefault);
                    //
                    {
                        var fc = new Font(dvUnmanaged.Font.FontFamily, 8);
                        colUnmanagedStateConn.DefaultCellStyle.Font = fc;
                        colUnmanagedStateGather.DefaultCellStyle.Font = fc;
                        colUnmanagedStateSetup.DefaultCellStyle.Font = fc;
                    }
                }
            }

            /* ANOTHER */
            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;
            //
            usApply.Offset = new Point(-5, 0);
            AResult.Try(() => usApply.PaintCustom += UserAuthority.PaintCustomButtonLock);

            /* FOR_THEME_CHANGE */
            userShape6.Tag = ThemeType.ForeColor | ThemeType.BackColorLightLight;
            userShape7.Tag = ThemeType.ForeColor | ThemeType.BackColorLightLight;
            userShape8.Tag = ThemeType.ForeColor | ThemeType.BackColorLightLight;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

        }

        /* ======================= REFRESH, APPLY, COMPARE ======================= */
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // The comparison is order-sensitive: the same addresses in another order count as a
            // change. When nothing changed it returns false and keeps the stored list; otherwise
            // it stores a copy, so later changes to the caller's list do not reach this control,
            // and returns true.
            if (addressList.SequenceEqual(_lastIPAddress))
                return false;

            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// Writes the chosen ID scheme and managed-list update to each address in ipAddrApply, or
        /// to every stored address when it is null. wait locks the inputs before work starts and
        /// done unlocks them. Because the combos stay disabled in between, the selection fields
        /// read for each device do not change during the run.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var wait = new Action(() =>
            {
                cboAssignTypes.Enabled = false;
                cboUpdateTypes.Enabled = false;
                usApply.Enabled = false;
                userLoading.Visible = true;
                Cursor = Cursors.AppStarting;
            });
            // done receives the elapsed time and the batch result. With failures, FormRetry offers
            // a retry that calls ApplyMany again for the failed addresses only. Declining, or
            // having no failures, waits one second and then reloads the state of all stored
            // addresses into the three grids.
            var done = new Action<TimeSpan, XBatchResult2>((ts, result) =>
            {
                usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                //
                cboAssignTypes.Enabled = true;
                cboUpdateTypes.Enabled = true;
                usApply.Enabled = true;
                userLoading.Visible = false;
                Cursor = Cursors.Default;

                if (result.Fail.Count > 0)
                {
                    var fm = new FormRetry();
                    fm.BatchResult = result;
                    fm.StartPosition = FormStartPosition.CenterParent;
                    if (fm.ShowDialog() == DialogResult.Yes)
                    {
                        ApplyMany(result.Fail);
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(1000);

                        // This reload fills the same three grids as RefreshMany, but without
                        // AResult.Try and without touching usReset.
                        _lastIPAddress.RefreshManually(
                            d => (d as A2300Device).GetListComplexSubunitStateInfo(),
                            (data, tts) =>
                            {
                                FillWapperAssigned(data);
                                FillWapperManaged(data);
                                FillWapperUnmanaged(data);
                                AdjustInnerHeight();
                            });
                    }
                }
                else
                {
                    System.Threading.Thread.Sleep(1000);

                    _lastIPAddress.RefreshManually(
                        d => (d as A2300Device).GetListComplexSubunitStateInfo(),
                        (data, tts) =>
                        {
                            FillWapperAssigned(data);
                            FillWapperManaged(data);
                            FillWapperUnmanaged(data);
                            AdjustInnerHeight();
                        });
                }
            });
            lock (_syncObject)
            {
                // Copied to a local so the null fallback leaves the parameter as it is; a retry
                // passes result.Fail here.
                var local_ipAddrApply = ipAddrApply;
                local_ipAddrApply = local_ipAddrApply ?? _lastIPAddress;
                // RunSynchronously runs wait on the calling thread before any device work is
                // handed to Apply.
                new System.Threading.Tasks.Task(wait).RunSynchronously();
                local_ipAddrApply.Apply(d =>
                {
                    /* Assigned IDs */
                    var sw = new System.Diagnostics.Stopwatch();
                    // Each device is unlocked for control and setup before any write. The ID step
                    // runs first and the managed-list step second.
                    var device = (A2300Device)d;
                    device.UnlockControl();
                    device.UnlockSetup();
                    //
                    if (_lastAssigned != SubunitIDAssignMethod.Custom)
                    {
                        switch (_lastAssigned)
                        {
                            // Reset and the four increment schemes share one sequence: clear the
                            // IDs, wait until 500 ms have passed since the clear began, assign
                            // with the chosen scheme, then wait until a further second has passed.
                            case SubunitIDAssignMethod.Reset:
                                sw.Restart();
                                device.ClearSubunitIDs();
                                Sleep(500, sw);
                                device.AssignSubunitIDs(_lastAssigned);
                                Sleep(1 * 1000, sw);
                                break;
                            case SubunitIDAssignMethod.LeftFirstIncrementBy2:
                            case SubunitIDAssignMethod.RightFirstIncrementBy2:
                            case SubunitIDAssignMethod.LeftFirstIncrementBy1:
                            case SubunitIDAssignMethod.RightFirstIncrementBy1:
                                sw.Restart();
                                device.ClearSubunitIDs();
                                Sleep(500, sw);
                                device.AssignSubunitIDs(_lastAssigned);
                                Sleep(1 * 1000, sw);
                                break;
                            case SubunitIDAssignMethod.NoOperation:
                                break;
                            // Custom is handled in the else branches, so here it joins any unknown
                            // value in throwing.
                            case SubunitIDAssignMethod.Custom:
                            default: throw new ApplicationException("Invalid enum value");
                        }
                    }
                    else if (_lastAssignedCustom == SubunitIDAssignMethodCustom.UserDefine)
                    {
                        // Takes the ID cells of this device's rows in dvSource, in grid order.
                        // Only cells whose Value is a ushort pass OfType, so the sent list can be
                        // shorter than the device's rows; when none remain, the device is not
                        // cleared.
                        var idList = dvSource.Rows.OfType<DataGridViewRow>()
                            .Where(f => f.Cells[colIPAddr.Index].Value.ToString() == d.IpEndpoint.Address.ToString())
                            .Select(f => f.Cells[colSubunitID.Index].Value)
                            .OfType<ushort>()
                            .ToList();
                        if (idList.Count > 0)
                        {
                            sw.Restart();
                            device.ClearSubunitIDs();
                            Sleep(500, sw);
                            device.AssignSubunitIDs(idList.ToArray());
                            Sleep(1 * 1000, sw);
                        }
                    }
                    else
                    {
                        // Set from the chosen scheme to the first ID for port A and for port B.
                        ushort increment_A_EVEN = 0;
                        ushort increment_B_ODD = 0;
                        switch (_lastAssignedCustom)
                        {
                            case SubunitIDAssignMethodCustom.A3B4: increment_A_EVEN = 3; increment_B_ODD = 4; break;
                            case SubunitIDAssignMethodCustom.A4B3: increment_A_EVEN = 4; increment_B_ODD = 3; break;
                            case SubunitIDAssignMethodCustom.A5B6: increment_A_EVEN = 5; increment_B_ODD = 6; break;
                            case SubunitIDAssignMethodCustom.A6B5: increment_A_EVEN = 6; increment_B_ODD = 5; break;
                            case SubunitIDAssignMethodCustom.Empty:         // SHOULD_NOT_BE_USED
                            case SubunitIDAssignMethodCustom.UserDefine:   // SHOULD_NOT_BE_USED
                            default: throw new ApplicationException("Invalid enum value");
                        }
                        // Ports come from the Tag that FillWapperAssigned stores on each port
                        // cell, in grid order for this device.
                        var portIDs = dvSource.Rows.OfType<DataGridViewRow>()
                            .Where(f => f.Cells[colIPAddr.Index].Value.ToString() == d.IpEndpoint.Address.ToString())
                            .Select(f => f.Cells[colPort.Index].Tag)
                            .OfType<A2300SetupManager.Modbus.A2300.RJ12PortType>()
                            .ToList();
                        var idList = new List<ushort>();
                        // Each A row takes the next port A ID and each B row the next port B ID,
                        // both stepping by 2. Example with A3B4 and ports A, B, A, B, B: IDs 3, 4,
                        // 5, 6, 8. A port that is neither A nor B gets no ID, so the list then has
                        // fewer entries than rows.
                        foreach (var port in portIDs)
                        {
                            if (port == A2300SetupManager.Modbus.A2300.RJ12PortType.A)
                            {
                                idList.Add(increment_A_EVEN);
                                increment_A_EVEN += 2;
                            }
                            else if (port == A2300SetupManager.Modbus.A2300.RJ12PortType.B)
                            {
                                idList.Add(increment_B_ODD);
                                increment_B_ODD += 2;
                            }
                        }
                        if (idList.Count > 0)
                        {
                            sw.Restart();
                            device.ClearSubunitIDs();
                            Sleep(500, sw);
                            device.AssignSubunitIDs(idList.ToArray());
                            Sleep(1 * 1000, sw);
                        }
                    }
                    /* Updated Managed List */
                    if (_lastUpdate == ManagedSubunitUpdateMethod.Available)
                    {
                        sw.Restart();
                        device.UpdateManagedSubunitsAvailable();
                        Sleep(3 * 1000, sw);
                    }
                    else if (_lastUpdate == ManagedSubunitUpdateMethod.UserDefine)
                    {
                        // UserDefine collects rows of dvManaged whose IP text equals this device's
                        // address string. It skips the new row and any row whose IP is not a
                        // string, whose ID is not a ushort, or whose type Tag is not a
                        // ManagedSubunitType.
                        var currIPAddress = d.IpEndpoint.ToAddressString();
                        var dic = new Dictionary<ushort, ManagedSubunitType>();
                        foreach (DataGridViewRow row in dvManaged.Rows)
                        {
                            if (row.IsNewRow) continue;

                            // COLUMN[IP ADDRESS]
                            if (!(row.Cells[colManagedIPAddr.Index].Value is string)) continue;
                            string ip = row.Cells[colManagedIPAddr.Index].Value as string;
                            if (ip != currIPAddress) continue;
                            // COLUMN[SUBUNIT_ID]
                            if (!(row.Cells[colManagedSubunitID.Index].Value is ushort)) continue;
                            // COLUMN[SUBUNIT_TYPE]
                            if (!(row.Cells[colManagedSubunitType.Index].Tag is ManagedSubunitType)) continue;
                            ushort id = (ushort)row.Cells[colManagedSubunitID.Index].Value;
                            
                            // IDs above 40 are skipped, and only the first row for an ID is kept.
                            // Example: rows with IDs 5, 5 and 255 give one entry, ID 5 with the
                            // first row's type. The device is updated even when the dictionary
                            // ends up empty.
                            if (id > 40) continue;
                            if (dic.ContainsKey(id)) continue;
                            var type = (ManagedSubunitType)row.Cells[colManagedSubunitType.Index].Tag;
                            dic.Add(id, type);
                        }
                        sw.Restart();
                        device.UpdateManagedSubunits(dic);
                        Sleep(3 * 1000, sw);
                    }
                }, done);
            }
        }

        /// <summary>
        /// Reads the module state of every stored address and rebuilds the three grids. wait blanks
        /// the four counters, disables Refresh and shows the spinner. done writes the status line,
        /// fills the grids inside AResult.Try, then restores the button and hides the spinner.
        /// </summary>
        public void RefreshMany()
        {
            var wait = new Action(() =>
            {
                usReset.Enabled = false;
                utbPort1.Text = string.Empty;
                utbPort2.Text = string.Empty;
                utbManaged.Text = string.Empty;
                utbUnmanaged.Text = string.Empty;
                userLoading.Visible = true;
            });
            var done = new Action<List<Wrapper<List<A2300SetupManager.Modbus.A2300.ItemA2300SubunitStateInfo>>>, TimeSpan>(
                (data, ts) =>
                {
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                    AResult.Try(() =>
                    {
                        FillWapperAssigned(data);
                        FillWapperManaged(data);
                        FillWapperUnmanaged(data);
                        AdjustInnerHeight();
                    }, true);

                    usReset.Enabled = true;
                    userLoading.Visible = false;
                });
            lock (_syncObject)
            {
                new System.Threading.Tasks.Task(wait).RunSynchronously();

                // Started under the same lock as ApplyMany.
                _lastIPAddress.RefreshManually(
                    d => (d as A2300Device).GetListComplexSubunitStateInfo(),
                    done);
            }
        }

        public void CompareMany()
        {
            
        }

        /* ============================== PRIVATE ============================== */
        public void AdjustInnerHeight()
        {
            // Sizes the managed list to fit its rows, capped so the unmanaged panel keeps its
            // minimum size. It does nothing once the user has moved the splitter or while the
            // unmanaged panel is hidden.
            if (!_isMoved && !scMain.Panel2Collapsed)
            {
                // Example with the designer sizes and the default 4-pixel splitter: a = 476 - 80 -
                // 4 - 10 = 382. Five managed rows of 30 plus the 25-pixel new row give b = 13 + 35
                // + 175 + 10 = 233, so the splitter sits at 233. With twelve rows b = 443, and a
                // caps it at 382.
                int a = scMain.Height - scMain.Panel2MinSize - scMain.SplitterWidth - 10;
                int b = userShape6.Height + dvManaged.ColumnHeadersHeight + dvManaged.Rows.OfType<DataGridViewRow>().Sum(f => f.Height) + 10;
                scMain.SplitterDistance = (a < b) ? a : b;
            }
        }

        /// <summary>
        /// Pads a step out to a minimum length: it waits for whatever remains of total milliseconds
        /// since sw was last restarted, then restarts sw so the next call measures from here.
        /// Example: total 500 with 120 ms elapsed sleeps 380 ms; with 700 ms elapsed it does not
        /// sleep. A null or stopped stopwatch makes it return at once without restarting.
        /// </summary>
        private static void Sleep(int total, System.Diagnostics.Stopwatch sw)
        {
            if (sw == null) return;
            if (!sw.IsRunning) return;

            sw.Stop();
            int r = total - (int)sw.ElapsedMilliseconds;
            if (r > 0) System.Threading.Thread.Sleep(r);
            sw.Restart();
        }

        /// <summary>
        /// Accepts text that parses as a ushort from 0 to 39, or 255. Anything else, such as 40 or
        /// a blank, puts the cell back to its Tag, which holds the last accepted value.
        /// </summary>
        private static void SetValueSubunitID(DataGridViewCell cell, string text)
        {
            /* VALIDATE_INPUT */
            ushort value = 0;
            bool isValid = ushort.TryParse(text, out value) && (0 <= value && value < 40 || value == 255);
            if (isValid)
            {
                // A value picked on the new row first adds a real row. Rows.Add inserts it ahead
                // of the new row, so the same row and column index then address the added row.
                if (cell.OwningRow.IsNewRow)
                {
                    var dv = cell.DataGridView; var r = cell.RowIndex; var c = cell.ColumnIndex;
                    dv.Rows.Add();
                    cell = dv[c, r];
                }
                // Value and Tag both become the ushort, so ApplyMany finds a ushort and a later
                // bad entry can revert to this value.
                cell.Value = value;
                cell.Tag = value;
            }
            else
            {
                cell.Value = cell.Tag;
            }
        }

        /// <summary>
        /// Text that DictionarySubunitType cannot map reverts every non-new cell to its Tag. A
        /// valid type goes either to a single cell, adding a real row first if that cell is on the
        /// new row, or to every given cell not on the new row. Value gets the display text and Tag
        /// the type value that ApplyMany reads.
        /// </summary>
        private static void SetValueSubunitType(IEnumerable<DataGridViewCell> cells, string text)
        {
            var value = DictionarySubunitType.GetSubunitType(text);
            if (value != null)
            {
                if (cells.Count() == 1)
                {
                    var cell = cells.FirstOrDefault();
                    if (cell.OwningRow.IsNewRow)
                    {
                        var dv = cell.DataGridView; var r = cell.RowIndex; var c = cell.ColumnIndex;
                        dv.Rows.Add();
                        cell = dv[c, r];
                    }
                    cell.Value = value.Value.ToDisplayString();
                    cell.Tag = value.Value;
                }
                else
                {
                    foreach (var cell in cells)
                    {
                        if (cell.OwningRow.IsNewRow) continue;

                        cell.Value = value.Value.ToDisplayString();
                        cell.Tag = value.Value;
                    }
                }
            }
            else
            {
                foreach (var cell in cells)
                {
                    if (cell.OwningRow.IsNewRow) continue;

                    cell.Value = cell.Tag;
                }
            }
        }

        /// <summary>
        /// Rebuilds the ID grid from fresh state data, with devices in IP order and modules in the
        /// order reported; modules whose IsConnected is false are left out. The scroll position is
        /// taken before clearing and restored afterwards.
        /// </summary>
        private void FillWapperAssigned(List<Wrapper<List<ItemA2300SubunitStateInfo>>> data)
        {
            int saved = dvSource.FirstDisplayedScrollingRowIndex;
            dvSource.Rows.Clear();

            // The port counts include modules that are not connected, although the grid below
            // lists only connected ones. A device with null Data is skipped here, as in the loop.
            var ports = data.Where(f => f.Data != null).SelectMany(f => f.Data).Select(f => f.Port).ToList();
            utbPort1.Text = string.Format("{0}", ports.Count(f => f == RJ12PortType.A));
            utbPort2.Text = string.Format("{0}", ports.Count(f => f == RJ12PortType.B));

            foreach (var device in data.OrderBy(f => f.IPAddress, _comparer))
            {
                var ipAddress = device.IPAddress;
                if (device.Data == null) continue;
                foreach (var info in device.Data)
                {
                    if (info.IsConnected == false) continue;   // 연결된 것만 보여준다
                    var type = SubunitTypeTranslater.GetProductType(info.UnitType);
                    // Values are set on the row before it joins the grid, so CellValueChanged does
                    // not mark freshly loaded data with the changed style.
                    var row = new DataGridViewRow();
                    row.CreateCells(dvSource);
                    row.SetValues(
                        ipAddress,
                        info.Port.ToDisplayString(),
                        info.UnitID,
                        type.ToDisplayString(),
                        info.Connection.ToDisplayString(),
                        info.DataGathering.ToDisplayString(),
                        info.SetupChanged.ToDisplayString());
                    row.Height = 30;
                    // The ID Tag starts as the device's current ID and is what a bad edit reverts
                    // to.
                    row.Cells[colSubunitID.Index].Tag = info.UnitID;
                    row.Resizable = DataGridViewTriState.False;
                    dvSource.Rows.Add(row);
                    //
                    row.Cells[colPort.Index].Tag = info.Port;
                }
            }

            if (dvSource.RowCount > 0)
            {
                // Clamps the saved index to the new row count: -1 from an empty grid becomes 0,
                // and 12 with five rows becomes 4.
                if (saved < 0) saved = 0;
                else if (saved > dvSource.RowCount - 1) saved = dvSource.RowCount - 1;
                //
                dvSource.ClearSelection();
                dvSource.FirstDisplayedScrollingRowIndex = saved;
            }
        }

        /// <summary>
        /// Same rebuild as FillWapperAssigned for managed modules, whether connected or not, with
        /// the count of modules flagged managed written to utbManaged.
        /// </summary>
        private void FillWapperManaged(List<Wrapper<List<ItemA2300SubunitStateInfo>>> data)
        {
            int saved = dvManaged.FirstDisplayedScrollingRowIndex;
            dvManaged.Rows.Clear();

            utbManaged.Text = string.Format("{0}", data.Where(f => f.Data != null).SelectMany(f => f.Data).Where(f => f.IsManaged == true).Count());

            foreach (var device in data.OrderBy(f => f.IPAddress, _comparer))
            {
                var ipAddress = device.IPAddress;
                if (device.Data == null) continue;
                foreach (var info in device.Data)
                {
                    if (info.IsManaged == false) continue;   // 관리모듈만 보여줌
                    // An altered type, when present, takes precedence over the reported type.
                    var type = SubunitTypeTranslater.GetProductType(info.UnitTypeAltered ?? info.UnitType);
                    var row = new DataGridViewRow();
                    row.CreateCells(dvManaged);
                    row.SetValues(
                        ipAddress,
                        info.UnitID,
                        type.ToDisplayString(),
                        info.Connection.ToDisplayString(),
                        info.DataGathering.ToDisplayString(),
                        info.SetupChanged.ToDisplayString());
                    row.Height = 30;
                    // The ID and type Tags seed the revert values for edits. ApplyMany's
                    // user-defined update also needs the type Tag to be a ManagedSubunitType
                    // before it sends the row.
                    row.Cells[colManagedSubunitID.Index].Tag = info.UnitID;
                    row.Cells[colManagedSubunitType.Index].Tag = type;
                    row.Resizable = DataGridViewTriState.False;
                    dvManaged.Rows.Add(row);
                }
            }

            if (dvManaged.RowCount > 0)
            {
                if (saved < 0) saved = 0;
                else if (saved > dvManaged.RowCount - 1) saved = dvManaged.RowCount - 1;
                //
                dvManaged.ClearSelection();
                dvManaged.FirstDisplayedScrollingRowIndex = saved;
            }
        }

        /// <summary>
        /// Display-only list of modules not flagged managed, with 27-pixel rows and no Tags, since
        /// nothing here is edited or sent back.
        /// </summary>
        private void FillWapperUnmanaged(List<Wrapper<List<ItemA2300SubunitStateInfo>>> data)
        {
            int saved = dvUnmanaged.FirstDisplayedScrollingRowIndex;
            dvUnmanaged.Rows.Clear();

            utbUnmanaged.Text = string.Format("{0}", data.Where(f => f.Data != null).SelectMany(f => f.Data).Where(f => f.IsManaged == false).Count());

            foreach (var device in data.OrderBy(f => f.IPAddress, _comparer))
            {
                var ipAddress = device.IPAddress;
                if (device.Data == null) continue;
                foreach (var info in device.Data)
                {
                    if (info.IsManaged == true) continue;   // 비관리모듈만 보여줌
                    var type = SubunitTypeTranslater.GetProductType(info.UnitType);
                    var row = new DataGridViewRow();
                    row.CreateCells(dvUnmanaged);
                    row.SetValues(
                        ipAddress,
                        info.UnitID,
                        type.ToDisplayString(),
                        info.Connection.ToDisplayString(),
                        info.DataGathering.ToDisplayString(),
                        info.SetupChanged.ToDisplayString());
                    row.Height = 27;
                    row.Resizable = DataGridViewTriState.False;
                    dvUnmanaged.Rows.Add(row);
                }
            }

            if (dvUnmanaged.RowCount > 0)
            {
                if (saved < 0) saved = 0;
                else if (saved > dvUnmanaged.RowCount - 1) saved = dvUnmanaged.RowCount - 1;
                //
                dvUnmanaged.ClearSelection();
                dvUnmanaged.FirstDisplayedScrollingRowIndex = saved;
            }
        }

        private void usReset_Click(object sender, EventArgs e)
        {
            // Reloads all stored addresses.
            RefreshMany();
        }

        /// <summary>
        /// Does nothing when both steps are No Operation. Otherwise the user must confirm the
        /// warning and pass the password check before every stored address is written.
        /// </summary>
        private void usApply_Click(object sender, EventArgs e)
        {
            if (_lastAssigned == SubunitIDAssignMethod.NoOperation &&
                _lastUpdate == ManagedSubunitUpdateMethod.NoOperation)
                return;

            /* ASK_USER */
            if (MessageBox2.ShowWarning() != DialogResult.Yes)
                return;

            if (UserAuthority.CheckPassword() != DialogResult.OK)
                return;

            ApplyMany();
        }

        /// <summary>
        /// Acts only when the control is hosted directly in a Panel: it removes itself and
        /// disposes. Taking the lock first waits out any refresh or apply in its locked section.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                var panel = this.Parent as Panel;
                if (panel == null) return;

                panel.Controls.Remove(this);
                this.Dispose();
            }
        }

        /// <summary>
        /// With a value selected, one field carries the choice: unboxing a built-in value as the
        /// local enum fails and gives Empty, and the reverse gives Custom. Example: the A4B3 entry
        /// sets Custom and A4B3, and the Reset entry sets Reset and Empty. Apply is then enabled
        /// when either step has something to do.
        /// </summary>
        private void cboAssignTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            _lastAssigned = (SubunitIDAssignMethod)(cboAssignTypes.SelectedValue as object as SubunitIDAssignMethod? ?? SubunitIDAssignMethod.Custom);
            _lastAssignedCustom = (SubunitIDAssignMethodCustom)(cboAssignTypes.SelectedValue as object as SubunitIDAssignMethodCustom? ?? SubunitIDAssignMethodCustom.Empty);
            //
            usApply.Enabled =
                _lastAssigned != SubunitIDAssignMethod.NoOperation ||
                _lastUpdate != ManagedSubunitUpdateMethod.NoOperation;
        }

        private void cboUpdateTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A value of any other type falls back to No Operation.
            _lastUpdate = (ManagedSubunitUpdateMethod)(cboUpdateTypes.SelectedValue as object as ManagedSubunitUpdateMethod? ?? ManagedSubunitUpdateMethod.NoOperation);
            //
            usApply.Enabled =
                _lastAssigned != SubunitIDAssignMethod.NoOperation ||
                _lastUpdate != ManagedSubunitUpdateMethod.NoOperation;
        }

        private void cbShowHide_CheckedChanged(object sender, EventArgs e)
        {
            // Hides the unmanaged list; AdjustInnerHeight does nothing while it is hidden.
            scMain.Panel2Collapsed = cbShowHide.Checked;
        }

        private void scMain_SplitterMoving(object sender, SplitterCancelEventArgs e)
        {
            // Marks the splitter as user-placed for the rest of this control's life.
            if (!_isMoved)
                _isMoved = true;
        }

        private void cboAssignTypes_EnabledChanged(object sender, EventArgs e)
        {
            // Text turns grey while the combo is disabled, as it is during an apply.
            cboAssignTypes.ForeColor = cboAssignTypes.Enabled ? SystemColors.WindowText : SystemColors.GrayText;
        }

        private void cboUpdateTypes_EnabledChanged(object sender, EventArgs e)
        {
            cboUpdateTypes.ForeColor = cboUpdateTypes.Enabled ? SystemColors.WindowText : SystemColors.GrayText;
        }

        private void _menu_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Applies the same 0 to 39 or 255 check as SetValueSubunitID to the dvSource cell. It
            // runs on every close of the popup, whatever the close reason.
            var cell = _menuIDAssigned.InnerControl.Source as DataGridViewCell;
            if (cell == null) return;

            /* VALIDATE_INPUT */
            string text = _menuIDAssigned.InnerControl.TextSelected;
            ushort value = 0;
            bool isValid = ushort.TryParse(text, out value) && (0 <= value && value < 40 || value == 255);
            if (isValid)
            {
                if (cell.OwningRow.IsNewRow)
                {
                    var dv = cell.DataGridView; var r = cell.RowIndex; var c = cell.ColumnIndex;
                    dv.Rows.Add();
                    cell = dv[c, r];
                }
                cell.Value = value;
                cell.Tag = value;
            }
            else
            {
                cell.Value = cell.Tag;
            }
        }

        private void _menuID_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Only an item click commits a value; closing the popup any other way leaves the cell
            // as it was.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            //
            var cell = _menuIDUpdate.InnerControl.Source as DataGridViewCell;
            if (cell == null) return;

            /* SetValue */
            var text = _menuIDUpdate.InnerControl.TextSelected;
            SetValueSubunitID(cell, text);
        }

        private void _menuType_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            //
            var cells = _menuTypeUpdate.InnerControl.Source as IEnumerable<DataGridViewCell>;
            if (cells == null || cells.Count() < 0) return;

            /* SetValue */
            var text = _menuTypeUpdate.InnerControl.TextSelected;
            SetValueSubunitType(cells, text);
        }

        private void dvSource_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            var row = dv.Rows[e.RowIndex];
            var cell = dv.Rows[e.RowIndex].Cells[e.ColumnIndex];
            //
            if (e.ColumnIndex == colSubunitID.Index)
            {
                ushort temp = 0;
                var text = (cell.Value == null) ? string.Empty : cell.Value.ToString();
                if (ushort.TryParse(text, out temp) && (0 <= temp && temp < 40 || temp == 255))
                {
                    cell.Value = temp;
                    cell.Tag = temp;
                }
                else
                {
                    cell.Value = cell.Tag;
                }
            }
        }

        private void dvSource_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click on an ID cell opens the ID popup over that cell instead of a normal
            // context menu.
            if (e.Button != MouseButtons.Right) return;

            /* COLUMN[colSubunitID] */
            if (e.ColumnIndex != colSubunitID.Index) return;
            if (e.RowIndex < 0) return;
            //
            var cell = dvSource[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;

            dvSource.ClearSelection();
            dvSource.CurrentCell = cell;
            cell.Selected = true;

            object text = cell.Value;
            if (text == null) text = string.Empty;
            _menuIDAssigned.InnerControl.Source = cell;
            _menuIDAssigned.InnerControl.TextSelected = cell.Value.ToString();

            // The click point inside the cell, e.X and e.Y, is subtracted from the screen mouse
            // position to get the cell's top-left corner. Example: mouse at 700,400 clicked 10,8
            // into the cell gives a rectangle at 690,392, as wide as the ID column and as tall as
            // the row.
            Rectangle rt = new Rectangle(MousePosition.X - e.X, MousePosition.Y - e.Y, colSubunitID.Width, cell.OwningRow.Height);
            _menuIDAssigned.Show(rt);
        }

        private void dvSource_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Swaps the editing text box's own menu for cmsEmpty, which has no items.
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        private void dvSource_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            // Headers are drawn in layers: background first, then the custom header, then text and
            // borders on top. Body cells paint normally, and the ID column gets a combo marker
            // except on the new row.
            if (e.RowIndex < 0)
            {
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
                e.Handled = true;
            }
            else
            {
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;
                //
                var columns = new[] { colSubunitID.Index };
                if (!columns.Contains(e.ColumnIndex)) return;
                var cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.OwningRow.IsNewRow) return;

                ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            }
        }

        private void dvSource_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Any value change, whether typed, picked or reverted, marks the cell with the changed
            // style; header cells are ignored.
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            cell.Style.ApplyStyle(_styleChanged);
        }

        private void dvManaged_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            var row = dv.Rows[e.RowIndex];
            var cell = dv.Rows[e.RowIndex].Cells[e.ColumnIndex];
            // Typed ID and type text go through the same setters the popups use, so typing and
            // picking follow the same rules.
            if (e.ColumnIndex == colManagedSubunitID.Index)
            {
                var text = (cell.Value == null) ? string.Empty : cell.Value.ToString();

                SetValueSubunitID(cell, text);
            }
            else if (e.ColumnIndex == colManagedSubunitType.Index)
            {
                var text = (cell.Value == null) ? string.Empty : cell.Value.ToString();

                SetValueSubunitType(new[] { cell }, text);
            }
        }

        private void dvManaged_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            /* VALIDATE_LOCATION */
            if (e.RowIndex < 0) return;
            var cell = dvManaged[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;

            if (e.ColumnIndex == colManagedSubunitID.Index)
            {
                if (e.Button != MouseButtons.Right) return;

                dvManaged.ClearSelection();
                dvManaged.CurrentCell = cell;
                cell.Selected = true;
                //
                object text = cell.Value;
                if (text == null) text = string.Empty;
                _menuIDUpdate.InnerControl.Source = cell;
                _menuIDUpdate.InnerControl.TextSelected = text.ToString();
                //
                Rectangle rt = new Rectangle(MousePosition.X - e.X, MousePosition.Y - e.Y, colManagedSubunitID.Width, cell.OwningRow.Height);
                _menuIDUpdate.Show(rt);
            }
            else if (e.ColumnIndex == colManagedSubunitType.Index)
            {
                // Clicking a type cell that is already selected keeps the selection but narrows it
                // to type cells, so one pick changes all of them; clicking an unselected one
                // selects it alone. Example: with type cells in rows 1 to 3 plus an ID cell
                // selected, a click on the row 2 type cell gives all three type cells the picked
                // type.
                bool isOldSelected = dvManaged.SelectedCells.Contains(cell);
                if (!isOldSelected)
                {
                    dvManaged.ClearSelection();
                    dvManaged.CurrentCell = cell;
                    cell.Selected = true;
                }
                else
                {
                    var saved = dvManaged.SelectedCells;
                    dvManaged.ClearSelection();
                    foreach (DataGridViewCell temp in saved) temp.Selected = temp.ColumnIndex == colManagedSubunitType.Index;
                }
                //
                object text = cell.Value;
                if (text == null) text = string.Empty;
                // OfType is lazy, so the cells are read from the selection as it stands when the
                // popup closes.
                _menuTypeUpdate.InnerControl.Source = dvManaged.SelectedCells.OfType<DataGridViewCell>();
                _menuTypeUpdate.InnerControl.TextSelected = text.ToString();
                //
                Rectangle rt = new Rectangle(MousePosition.X - e.X, MousePosition.Y - e.Y, colManagedSubunitType.Width, cell.OwningRow.Height);
                _menuTypeUpdate.Show(rt);
            }
        }

        private void dvManaged_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // As in dvSource, the editing control gets cmsEmpty, whose Opening handler shows the
            // matching popup.
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        private void dvManaged_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete removes the rows of all selected cells; with user row deletion turned off,
            // this is how the user removes a row. A row with several selected cells comes up more
            // than once, which the Contains check absorbs. Removed rows are then left out of the
            // user-defined managed list.
            if (e.KeyCode == Keys.Delete)
            {
                var rows = dvManaged.SelectedCells.OfType<DataGridViewCell>().Select(f => f.OwningRow);
                foreach (var row in rows)
                {
                    if (row.IsNewRow)
                        continue;
                    if (dvManaged.Rows.Contains(row))
                        dvManaged.Rows.Remove(row);
                }
            }
        }

        private void dvManaged_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            // Same header and marker drawing as in dvSource, with markers in both the ID and type
            // columns.
            if (e.RowIndex < 0)
            {
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
                e.Handled = true;
            }
            else
            {
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;
                //
                var columns = new[] { colManagedSubunitID.Index, colManagedSubunitType.Index };
                if (!columns.Contains(e.ColumnIndex)) return;
                var cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.OwningRow.IsNewRow) return;

                ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            }
        }

        private void dvManaged_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Same changed-style marking as in dvSource.
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            cell.Style.ApplyStyle(_styleChanged);
        }

        private void cmsEmpty_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Ending the edit first commits typed text through CellEndEdit before the popup reads
            // the cell. The popup opens at the right edge of the current column, one pixel up and
            // left, using a HitTest of the mouse position in dvManaged's client coordinates.
            // Example: an ID column starting at x 105 puts it at 105 - 1 + 35 = 139.
            dvManaged.EndEdit();

            var cell = dvManaged.CurrentCell;
            if (cell == null) return;
            DataGridViewRow row = dvManaged.CurrentCell.OwningRow;
            if (row.IsNewRow) return;
            //
            object text = cell.Value;
            if (text == null) text = string.Empty;

            var localMouse = dvManaged.PointToClient(MousePosition);
            var hit = dvManaged.HitTest(localMouse.X, localMouse.Y);
            var column = dvManaged.CurrentCell.OwningColumn;
            if (column.Index == colManagedSubunitID.Index)
            {
                _menuIDUpdate.InnerControl.Source = cell;
                _menuIDUpdate.InnerControl.TextSelected = text.ToString();
                _menuIDUpdate.Show(dvManaged, hit.ColumnX - 1 + colManagedSubunitID.Width, hit.RowY - 1);
            }
            else if (column.Index == colManagedSubunitType.Index)
            {
                _menuTypeUpdate.InnerControl.Source = new[] { cell };
                _menuTypeUpdate.InnerControl.TextSelected = text.ToString();
                _menuTypeUpdate.Show(dvManaged, hit.ColumnX - 1 + colManagedSubunitType.Width, hit.RowY - 1);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container before the base control.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer layout: three grids, two combos, count boxes and buttons, with their event
        /// handlers wired here. dvManaged is the only grid that allows added rows, which gives it a
        /// new row at the bottom. scMain keeps its top panel fixed and stacks the managed list over
        /// the unmanaged one.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cboAssignTypes = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dvSource = new System.Windows.Forms.DataGridView();
            this.colIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubunitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubunitType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStateConn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStateGather = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStateSetup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsEmpty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cbShowHide = new System.Windows.Forms.CheckBox();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dvManaged = new System.Windows.Forms.DataGridView();
            this.colManagedIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colManagedSubunitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colManagedSubunitType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colManagedStateConn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colManagedStateGather = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colManagedStateSetup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userShape6 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.dvUnmanaged = new System.Windows.Forms.DataGridView();
            this.colUnmanagedIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnmanagedSubunitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnmanagedSubunitType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnmanagedStateConn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnmanagedStateGather = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnmanagedStateSetup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userShape7 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.cboUpdateTypes = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.userShape8 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShapeSplit2 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShapeSplit1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShape4 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape5 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.utbUnmanaged = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.utbManaged = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userLoading = new Com.Lorrotix.A2300.Presentation.UserLoading();
            this.ubClose = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
            this.utbPort2 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.utbPort1 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userShape2 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usReset = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.usApply = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.usRight = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usLeft = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTop = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usBottom = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvManaged)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvUnmanaged)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboAssignTypes
            // 
            this.cboAssignTypes.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboAssignTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAssignTypes.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboAssignTypes.FormattingEnabled = true;
            this.cboAssignTypes.ItemHeight = 17;
            this.cboAssignTypes.Location = new System.Drawing.Point(232, 45);
            this.cboAssignTypes.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cboAssignTypes.Name = "cboAssignTypes";
            this.cboAssignTypes.Size = new System.Drawing.Size(275, 23);
            this.cboAssignTypes.TabIndex = 9;
            this.cboAssignTypes.SelectedIndexChanged += new System.EventHandler(this.cboAssignTypes_SelectedIndexChanged);
            this.cboAssignTypes.EnabledChanged += new System.EventHandler(this.cboAssignTypes_EnabledChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel1.Controls.Add(this.dvSource);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 15);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(494, 461);
            this.panel1.TabIndex = 10;
            // 
            // dvSource
            // 
            this.dvSource.AllowUserToAddRows = false;
            this.dvSource.AllowUserToDeleteRows = false;
            this.dvSource.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvSource.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvSource.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvSource.ColumnHeadersHeight = 35;
            this.dvSource.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvSource.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIPAddr,
            this.colPort,
            this.colSubunitID,
            this.colSubunitType,
            this.colStateConn,
            this.colStateGather,
            this.colStateSetup});
            this.dvSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvSource.Location = new System.Drawing.Point(1, 1);
            this.dvSource.Name = "dvSource";
            this.dvSource.RowHeadersVisible = false;
            this.dvSource.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvSource.RowTemplate.Height = 25;
            this.dvSource.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvSource.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvSource.Size = new System.Drawing.Size(492, 459);
            this.dvSource.TabIndex = 0;
            this.dvSource.TabStop = false;
            this.dvSource.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvSource_CellEndEdit);
            this.dvSource.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvSource_CellMouseClick);
            this.dvSource.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dvSource_CellPainting);
            this.dvSource.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvSource_CellValueChanged);
            this.dvSource.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dvSource_EditingControlShowing);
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
            // colPort
            // 
            this.colPort.HeaderText = "RJ12 Port";
            this.colPort.Name = "colPort";
            this.colPort.ReadOnly = true;
            this.colPort.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPort.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPort.Width = 50;
            // 
            // colSubunitID
            // 
            this.colSubunitID.HeaderText = "ID";
            this.colSubunitID.Name = "colSubunitID";
            this.colSubunitID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSubunitID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSubunitID.Width = 35;
            // 
            // colSubunitType
            // 
            this.colSubunitType.HeaderText = "Type";
            this.colSubunitType.Name = "colSubunitType";
            this.colSubunitType.ReadOnly = true;
            this.colSubunitType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSubunitType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSubunitType.Width = 60;
            // 
            // colStateConn
            // 
            this.colStateConn.HeaderText = "Connect State";
            this.colStateConn.Name = "colStateConn";
            this.colStateConn.ReadOnly = true;
            this.colStateConn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colStateConn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colStateConn.Width = 75;
            // 
            // colStateGather
            // 
            this.colStateGather.HeaderText = "Gathering State";
            this.colStateGather.Name = "colStateGather";
            this.colStateGather.ReadOnly = true;
            this.colStateGather.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colStateGather.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colStateGather.Width = 75;
            // 
            // colStateSetup
            // 
            this.colStateSetup.HeaderText = "Setup State";
            this.colStateSetup.Name = "colStateSetup";
            this.colStateSetup.ReadOnly = true;
            this.colStateSetup.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colStateSetup.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colStateSetup.Width = 75;
            // 
            // cmsEmpty
            // 
            this.cmsEmpty.Name = "cmsEmpty";
            this.cmsEmpty.Size = new System.Drawing.Size(61, 4);
            this.cmsEmpty.Opening += new System.ComponentModel.CancelEventHandler(this.cmsEmpty_Opening);
            // 
            // cbShowHide
            // 
            this.cbShowHide.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbShowHide.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbShowHide.Location = new System.Drawing.Point(513, 555);
            this.cbShowHide.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.cbShowHide.Name = "cbShowHide";
            this.cbShowHide.Size = new System.Drawing.Size(223, 23);
            this.cbShowHide.TabIndex = 1014;
            this.cbShowHide.Text = "Hide Unmanaged Module List";
            this.cbShowHide.UseVisualStyleBackColor = true;
            this.cbShowHide.CheckedChanged += new System.EventHandler(this.cbShowHide_CheckedChanged);
            // 
            // scMain
            // 
            this.scMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.scMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scMain.Location = new System.Drawing.Point(513, 72);
            this.scMain.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.scMain.Name = "scMain";
            this.scMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.scMain.Panel1.Controls.Add(this.panel5);
            this.scMain.Panel1.Controls.Add(this.userShape6);
            this.scMain.Panel1MinSize = 80;
            this.scMain.Panel2.Controls.Add(this.panel3);
            this.scMain.Panel2.Controls.Add(this.userShape7);
            this.scMain.Panel2MinSize = 80;
            this.scMain.Size = new System.Drawing.Size(449, 476);
            this.scMain.SplitterDistance = 340;
            this.scMain.TabIndex = 1013;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel5.Controls.Add(this.dvManaged);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 13);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(1);
            this.panel5.Size = new System.Drawing.Size(449, 327);
            this.panel5.TabIndex = 1;
            // 
            // dvManaged
            // 
            this.dvManaged.AllowUserToDeleteRows = false;
            this.dvManaged.AllowUserToResizeColumns = false;
            this.dvManaged.AllowUserToResizeRows = false;
            this.dvManaged.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvManaged.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvManaged.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvManaged.ColumnHeadersHeight = 35;
            this.dvManaged.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvManaged.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colManagedIPAddr,
            this.colManagedSubunitID,
            this.colManagedSubunitType,
            this.colManagedStateConn,
            this.colManagedStateGather,
            this.colManagedStateSetup});
            this.dvManaged.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvManaged.Location = new System.Drawing.Point(1, 1);
            this.dvManaged.Name = "dvManaged";
            this.dvManaged.RowHeadersVisible = false;
            this.dvManaged.RowHeadersWidth = 35;
            this.dvManaged.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvManaged.RowTemplate.Height = 25;
            this.dvManaged.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvManaged.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvManaged.Size = new System.Drawing.Size(447, 325);
            this.dvManaged.TabIndex = 0;
            this.dvManaged.TabStop = false;
            this.dvManaged.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvManaged_CellEndEdit);
            this.dvManaged.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvManaged_CellMouseClick);
            this.dvManaged.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dvManaged_CellPainting);
            this.dvManaged.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvManaged_CellValueChanged);
            this.dvManaged.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dvManaged_EditingControlShowing);
            this.dvManaged.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dvManaged_KeyDown);
            // 
            // colManagedIPAddr
            // 
            this.colManagedIPAddr.HeaderText = "IP address";
            this.colManagedIPAddr.Name = "colManagedIPAddr";
            this.colManagedIPAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colManagedIPAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colManagedIPAddr.Width = 105;
            // 
            // colManagedSubunitID
            // 
            this.colManagedSubunitID.HeaderText = "ID";
            this.colManagedSubunitID.Name = "colManagedSubunitID";
            this.colManagedSubunitID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colManagedSubunitID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colManagedSubunitID.Width = 35;
            // 
            // colManagedSubunitType
            // 
            this.colManagedSubunitType.HeaderText = "Type";
            this.colManagedSubunitType.Name = "colManagedSubunitType";
            this.colManagedSubunitType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colManagedSubunitType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colManagedSubunitType.Width = 65;
            // 
            // colManagedStateConn
            // 
            this.colManagedStateConn.HeaderText = "Connect State";
            this.colManagedStateConn.Name = "colManagedStateConn";
            this.colManagedStateConn.ReadOnly = true;
            this.colManagedStateConn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colManagedStateConn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colManagedStateConn.Width = 75;
            // 
            // colManagedStateGather
            // 
            this.colManagedStateGather.HeaderText = "Gathering State";
            this.colManagedStateGather.Name = "colManagedStateGather";
            this.colManagedStateGather.ReadOnly = true;
            this.colManagedStateGather.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colManagedStateGather.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colManagedStateGather.Width = 75;
            // 
            // colManagedStateSetup
            // 
            this.colManagedStateSetup.HeaderText = "Setup State";
            this.colManagedStateSetup.Name = "colManagedStateSetup";
            this.colManagedStateSetup.ReadOnly = true;
            this.colManagedStateSetup.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colManagedStateSetup.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colManagedStateSetup.Width = 75;
            // 
            // userShape6
            // 
            this.userShape6.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape6.AllowNarrowSetWidth = true;
            this.userShape6.BackColor = System.Drawing.Color.Gainsboro;
            this.userShape6.BorderCorner = 0;
            this.userShape6.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
            this.userShape6.CustomObject = null;
            this.userShape6.Dock = System.Windows.Forms.DockStyle.Top;
            this.userShape6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape6.Location = new System.Drawing.Point(0, 0);
            this.userShape6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape6.Name = "userShape6";
            this.userShape6.Offset = new System.Drawing.Point(6, 1);
            this.userShape6.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTopdown;
            this.userShape6.Size = new System.Drawing.Size(449, 13);
            this.userShape6.TabIndex = 0;
            this.userShape6.Text = "Managed Module List";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel3.Controls.Add(this.dvUnmanaged);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 15);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(1);
            this.panel3.Size = new System.Drawing.Size(449, 117);
            this.panel3.TabIndex = 1;
            // 
            // dvUnmanaged
            // 
            this.dvUnmanaged.AllowUserToAddRows = false;
            this.dvUnmanaged.AllowUserToDeleteRows = false;
            this.dvUnmanaged.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvUnmanaged.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvUnmanaged.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvUnmanaged.ColumnHeadersHeight = 35;
            this.dvUnmanaged.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvUnmanaged.ColumnHeadersVisible = false;
            this.dvUnmanaged.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colUnmanagedIPAddr,
            this.colUnmanagedSubunitID,
            this.colUnmanagedSubunitType,
            this.colUnmanagedStateConn,
            this.colUnmanagedStateGather,
            this.colUnmanagedStateSetup});
            this.dvUnmanaged.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvUnmanaged.Location = new System.Drawing.Point(1, 1);
            this.dvUnmanaged.Name = "dvUnmanaged";
            this.dvUnmanaged.RowHeadersVisible = false;
            this.dvUnmanaged.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvUnmanaged.RowTemplate.Height = 25;
            this.dvUnmanaged.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvUnmanaged.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvUnmanaged.Size = new System.Drawing.Size(447, 115);
            this.dvUnmanaged.TabIndex = 0;
            this.dvUnmanaged.TabStop = false;
            // 
            // colUnmanagedIPAddr
            // 
            this.colUnmanagedIPAddr.HeaderText = "IP address";
            this.colUnmanagedIPAddr.Name = "colUnmanagedIPAddr";
            this.colUnmanagedIPAddr.ReadOnly = true;
            this.colUnmanagedIPAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colUnmanagedIPAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colUnmanagedIPAddr.Width = 105;
            // 
            // colUnmanagedSubunitID
            // 
            this.colUnmanagedSubunitID.HeaderText = "ID";
            this.colUnmanagedSubunitID.Name = "colUnmanagedSubunitID";
            this.colUnmanagedSubunitID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colUnmanagedSubunitID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colUnmanagedSubunitID.Width = 35;
            // 
            // colUnmanagedSubunitType
            // 
            this.colUnmanagedSubunitType.HeaderText = "Type";
            this.colUnmanagedSubunitType.Name = "colUnmanagedSubunitType";
            this.colUnmanagedSubunitType.ReadOnly = true;
            this.colUnmanagedSubunitType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colUnmanagedSubunitType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colUnmanagedSubunitType.Width = 65;
            // 
            // colUnmanagedStateConn
            // 
            this.colUnmanagedStateConn.HeaderText = "Connect State";
            this.colUnmanagedStateConn.Name = "colUnmanagedStateConn";
            this.colUnmanagedStateConn.ReadOnly = true;
            this.colUnmanagedStateConn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colUnmanagedStateConn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colUnmanagedStateConn.Width = 75;
            // 
            // colUnmanagedStateGather
            // 
            this.colUnmanagedStateGather.HeaderText = "Gathering State";
            this.colUnmanagedStateGather.Name = "colUnmanagedStateGather";
            this.colUnmanagedStateGather.ReadOnly = true;
            this.colUnmanagedStateGather.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colUnmanagedStateGather.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colUnmanagedStateGather.Width = 75;
            // 
            // colUnmanagedStateSetup
            // 
            this.colUnmanagedStateSetup.HeaderText = "Setup State";
            this.colUnmanagedStateSetup.Name = "colUnmanagedStateSetup";
            this.colUnmanagedStateSetup.ReadOnly = true;
            this.colUnmanagedStateSetup.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colUnmanagedStateSetup.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colUnmanagedStateSetup.Width = 75;
            // 
            // userShape7
            // 
            this.userShape7.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape7.AllowNarrowSetWidth = true;
            this.userShape7.BackColor = System.Drawing.Color.Gainsboro;
            this.userShape7.BorderCorner = 0;
            this.userShape7.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
            this.userShape7.CustomObject = null;
            this.userShape7.Dock = System.Windows.Forms.DockStyle.Top;
            this.userShape7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape7.Location = new System.Drawing.Point(0, 0);
            this.userShape7.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape7.Name = "userShape7";
            this.userShape7.Offset = new System.Drawing.Point(6, 1);
            this.userShape7.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTopdown;
            this.userShape7.Size = new System.Drawing.Size(449, 15);
            this.userShape7.TabIndex = 0;
            this.userShape7.Text = "Unmanaged Module List";
            // 
            // cboUpdateTypes
            // 
            this.cboUpdateTypes.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboUpdateTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUpdateTypes.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboUpdateTypes.FormattingEnabled = true;
            this.cboUpdateTypes.ItemHeight = 17;
            this.cboUpdateTypes.Location = new System.Drawing.Point(712, 45);
            this.cboUpdateTypes.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cboUpdateTypes.Name = "cboUpdateTypes";
            this.cboUpdateTypes.Size = new System.Drawing.Size(250, 23);
            this.cboUpdateTypes.TabIndex = 1012;
            this.cboUpdateTypes.SelectedIndexChanged += new System.EventHandler(this.cboUpdateTypes_SelectedIndexChanged);
            this.cboUpdateTypes.EnabledChanged += new System.EventHandler(this.cboUpdateTypes_EnabledChanged);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.userShape8);
            this.panel2.Location = new System.Drawing.Point(13, 72);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(494, 476);
            this.panel2.TabIndex = 1015;
            // 
            // userShape8
            // 
            this.userShape8.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape8.AllowNarrowSetWidth = true;
            this.userShape8.BackColor = System.Drawing.Color.Gainsboro;
            this.userShape8.BorderCorner = 0;
            this.userShape8.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
            this.userShape8.CustomObject = null;
            this.userShape8.Dock = System.Windows.Forms.DockStyle.Top;
            this.userShape8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape8.Location = new System.Drawing.Point(0, 0);
            this.userShape8.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape8.Name = "userShape8";
            this.userShape8.Offset = new System.Drawing.Point(6, 1);
            this.userShape8.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTopdown;
            this.userShape8.Size = new System.Drawing.Size(494, 15);
            this.userShape8.TabIndex = 11;
            this.userShape8.Text = "Module ID List";
            // 
            // userShapeSplit2
            // 
            this.userShapeSplit2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit2.Inflation = new System.Windows.Forms.Padding(1, 4, 1, 2);
            this.userShapeSplit2.Location = new System.Drawing.Point(140, 45);
            this.userShapeSplit2.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            this.userShapeSplit2.MaximumRatio = 0.9F;
            this.userShapeSplit2.Name = "userShapeSplit2";
            this.userShapeSplit2.Size = new System.Drawing.Size(86, 23);
            this.userShapeSplit2.TabIndex = 1016;
            this.userShapeSplit2.Text = "Assign Module ID List";
            // 
            // userShapeSplit1
            // 
            this.userShapeSplit1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit1.Inflation = new System.Windows.Forms.Padding(1, 4, 1, 2);
            this.userShapeSplit1.Location = new System.Drawing.Point(620, 45);
            this.userShapeSplit1.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            this.userShapeSplit1.MaximumRatio = 0.9F;
            this.userShapeSplit1.Name = "userShapeSplit1";
            this.userShapeSplit1.Size = new System.Drawing.Size(86, 23);
            this.userShapeSplit1.TabIndex = 1011;
            this.userShapeSplit1.Text = "Update Managed Module List";
            // 
            // userShape4
            // 
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.CustomObject = null;
            this.userShape4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape4.Location = new System.Drawing.Point(565, 32);
            this.userShape4.Margin = new System.Windows.Forms.Padding(23, 1, 3, 1);
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new System.Drawing.Point(0, -1);
            this.userShape4.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape4.Size = new System.Drawing.Size(45, 12);
            this.userShape4.TabIndex = 1009;
            this.userShape4.Text = "Un-mgd";
            // 
            // userShape5
            // 
            this.userShape5.AllowNarrowSetWidth = true;
            this.userShape5.CustomObject = null;
            this.userShape5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape5.Location = new System.Drawing.Point(514, 32);
            this.userShape5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape5.Name = "userShape5";
            this.userShape5.Offset = new System.Drawing.Point(0, -1);
            this.userShape5.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape5.Size = new System.Drawing.Size(45, 12);
            this.userShape5.TabIndex = 1007;
            this.userShape5.Text = "Managed";
            // 
            // utbUnmanaged
            // 
            this.utbUnmanaged.BackColor = System.Drawing.SystemColors.Window;
            this.utbUnmanaged.BorderCorner = 0;
            this.utbUnmanaged.DefaultText = "";
            this.utbUnmanaged.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbUnmanaged.ForeColor = System.Drawing.SystemColors.GrayText;
            this.utbUnmanaged.Location = new System.Drawing.Point(565, 45);
            this.utbUnmanaged.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.utbUnmanaged.Name = "utbUnmanaged";
            this.utbUnmanaged.ReadOnly = true;
            this.utbUnmanaged.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.utbUnmanaged.Size = new System.Drawing.Size(45, 23);
            this.utbUnmanaged.TabIndex = 1010;
            // 
            // utbManaged
            // 
            this.utbManaged.BackColor = System.Drawing.SystemColors.Window;
            this.utbManaged.BorderCorner = 0;
            this.utbManaged.DefaultText = "";
            this.utbManaged.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbManaged.ForeColor = System.Drawing.SystemColors.GrayText;
            this.utbManaged.Location = new System.Drawing.Point(514, 45);
            this.utbManaged.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.utbManaged.Name = "utbManaged";
            this.utbManaged.ReadOnly = true;
            this.utbManaged.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.utbManaged.Size = new System.Drawing.Size(45, 23);
            this.utbManaged.TabIndex = 1008;
            this.utbManaged.Text = "40";
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.Gray;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(778, 554);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 25);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 1006;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.Silver;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.ubClose.ForeColor = System.Drawing.Color.Gray;
            this.ubClose.Location = new System.Drawing.Point(956, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1005;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "X";
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // utbPort2
            // 
            this.utbPort2.BackColor = System.Drawing.SystemColors.Window;
            this.utbPort2.BorderCorner = 0;
            this.utbPort2.DefaultText = "";
            this.utbPort2.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbPort2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.utbPort2.Location = new System.Drawing.Point(64, 45);
            this.utbPort2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.utbPort2.Name = "utbPort2";
            this.utbPort2.ReadOnly = true;
            this.utbPort2.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.utbPort2.Size = new System.Drawing.Size(45, 23);
            this.utbPort2.TabIndex = 7;
            // 
            // utbPort1
            // 
            this.utbPort1.BackColor = System.Drawing.SystemColors.Window;
            this.utbPort1.BorderCorner = 0;
            this.utbPort1.DefaultText = "";
            this.utbPort1.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbPort1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.utbPort1.Location = new System.Drawing.Point(13, 45);
            this.utbPort1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.utbPort1.Name = "utbPort1";
            this.utbPort1.ReadOnly = true;
            this.utbPort1.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.utbPort1.Size = new System.Drawing.Size(45, 23);
            this.utbPort1.TabIndex = 5;
            // 
            // userShape2
            // 
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.CustomObject = null;
            this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape2.Location = new System.Drawing.Point(64, 32);
            this.userShape2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new System.Drawing.Point(0, -1);
            this.userShape2.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape2.Size = new System.Drawing.Size(45, 12);
            this.userShape2.TabIndex = 6;
            this.userShape2.Text = "RJ12-2";
            // 
            // userShape1
            // 
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.CustomObject = null;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape1.Location = new System.Drawing.Point(13, 32);
            this.userShape1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new System.Drawing.Point(0, -1);
            this.userShape1.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape1.Size = new System.Drawing.Size(45, 12);
            this.userShape1.TabIndex = 4;
            this.userShape1.Text = "RJ12-1";
            // 
            // usReset
            // 
            this.usReset.AllowNarrowSetWidth = true;
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.BorderWidth = 2;
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.Location = new System.Drawing.Point(806, 554);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(75, 25);
            this.usReset.TabIndex = 11;
            this.usReset.Text = "Refresh";
            this.usReset.ThemeBackColor = System.Drawing.Color.FromArgb(197, 224, 180);
            this.usReset.ThemeBorderColor = System.Drawing.Color.FromArgb(112, 173, 71);
            this.usReset.Click += new System.EventHandler(this.usReset_Click);
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.BorderWidth = 2;
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.Location = new System.Drawing.Point(887, 554);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(75, 25);
            this.usApply.TabIndex = 30;
            this.usApply.Text = "Apply";
            this.usApply.Click += new System.EventHandler(this.usApply_Click);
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
            this.usRight.Location = new System.Drawing.Point(965, 25);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelRight;
            this.usRight.Size = new System.Drawing.Size(10, 560);
            this.usRight.TabIndex = 2;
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
            this.usTop.Size = new System.Drawing.Size(975, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Module Setup";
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
            this.usBottom.Size = new System.Drawing.Size(975, 15);
            this.usBottom.TabIndex = 3;
            // 
            // ViewA2300SubunitConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userShapeSplit2);
            this.Controls.Add(this.userShapeSplit1);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userShape5);
            this.Controls.Add(this.utbUnmanaged);
            this.Controls.Add(this.utbManaged);
            this.Controls.Add(this.cbShowHide);
            this.Controls.Add(this.scMain);
            this.Controls.Add(this.cboUpdateTypes);
            this.Controls.Add(this.userLoading);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.cboAssignTypes);
            this.Controls.Add(this.utbPort2);
            this.Controls.Add(this.utbPort1);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.usReset);
            this.Controls.Add(this.usApply);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.usBottom);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300SubunitConfig";
            this.Size = new System.Drawing.Size(975, 600);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvSource)).EndInit();
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvManaged)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvUnmanaged)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTop;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usLeft;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usRight;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButton usReset;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButton usApply;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape1;
        private System.Windows.Forms.ComboBox cboAssignTypes;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Module ID grid with one row per connected module; only its ID column is editable.
        /// </summary>
        private System.Windows.Forms.DataGridView dvSource;
        /// <summary>
        /// Empty strip that replaces the editing control's menu; opening it shows the matching
        /// popup for dvManaged.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsEmpty;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox utbPort2;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide ubClose;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape5;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox utbManaged;
        private System.Windows.Forms.CheckBox cbShowHide;
        /// <summary>
        /// Holds the managed list on top and the unmanaged list below; AdjustInnerHeight moves its
        /// splitter.
        /// </summary>
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.Panel panel5;
        /// <summary>
        /// Managed module grid whose IP, ID and type cells are read back by the user-defined
        /// update.
        /// </summary>
        private System.Windows.Forms.DataGridView dvManaged;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape6;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridView dvUnmanaged;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape7;
        private System.Windows.Forms.ComboBox cboUpdateTypes;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usBottom;
        /// <summary>
        /// Spinner shown while a refresh or apply is in progress.
        /// </summary>
        private Com.Lorrotix.A2300.Presentation.UserLoading userLoading;
        private System.Windows.Forms.Panel panel2;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape8;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit userShapeSplit1;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit userShapeSplit2;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape2;
        /// <summary>
        /// Count of modules on port A; utbPort2 counts port B.
        /// </summary>
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox utbPort1;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape4;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox utbUnmanaged;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIPAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPort;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubunitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubunitType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStateConn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStateGather;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStateSetup;
        private System.Windows.Forms.DataGridViewTextBoxColumn colManagedIPAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colManagedSubunitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colManagedSubunitType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colManagedStateConn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colManagedStateGather;
        private System.Windows.Forms.DataGridViewTextBoxColumn colManagedStateSetup;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnmanagedIPAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnmanagedSubunitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnmanagedSubunitType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnmanagedStateConn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnmanagedStateGather;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnmanagedStateSetup;
        #endregion
    }
}
