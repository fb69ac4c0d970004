/*
 * A UserControl that shows each user-defined event of every assigned A2300 device as one grid row,
 * lets the user edit them, and writes the changes back. RefreshMany reads the event lists for the
 * addresses stored by AssignMany and rebuilds the grid through FillGridView, tagging each row with
 * its ItemA2300UserDefinedEvent. Typed edits and popup choices change those tagged objects in
 * place, set IsChanged and redraw the row with FillRow. ApplyMany compares the changed objects
 * with fresh device reads, writes them through SetLambda, and reloads the grid after a fully
 * successful apply.
 */
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Event;
using A2300SetupManager.Util;
using A2300SetupManager.View.Popups;
using Com.Lorrotix.A2300.Presentation;
using Com.Lorrotix.A2300.Presentation.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace A2300SetupManager.View.A2300Wide
{
    [ToolboxItem(false)]
    public partial class ViewA2300UserEventSetup : UserControl, IPollable
    {
        /// <summary>
        /// Counter shown in the footer. Both apply and refresh increment it, so their numbers
        /// interleave, e.g. Refresh #1, Apply #2, Refresh #3.
        /// </summary>
        int _count = 0;
        /// <summary>
        /// Default style, taken from ViewConstant in the constructor, used for read-only cells and
        /// for the Event Number cell of unchanged rows.
        /// </summary>
        DataGridViewCellStyle _styleDefault;
        /// <summary>
        /// Style for every column the user can change, by typing or through a popup.
        /// </summary>
        DataGridViewCellStyle _styleEditable;
        /// <summary>
        /// Applied to any cell whose value changes. It stays until FillGridView clears the rows.
        /// </summary>
        DataGridViewCellStyle _styleChanged;
        /// <summary>
        /// Built in the constructor and used only for the Event Number cell of rows whose item is
        /// marked changed.
        /// </summary>
        DataGridViewCellStyle _styleChangedRow;
        /// <summary>
        /// Orders the device wrappers by IP address in FillGridView.
        /// </summary>
        ComparerIPAddress _comparer;
        /// <summary>
        /// Popup for a right click on the typed numeric columns. Its Source holds the selected
        /// cells themselves, not their rows.
        /// </summary>
        ContextMenu<PopupSameValue> _menuSameValue;
        /// <summary>
        /// Each popup from here down receives the distinct rows of the narrowed selection as
        /// Source. Its Closing handler writes the chosen value into every one of those rows' tagged
        /// items.
        /// </summary>
        ContextMenu<PopupEventSetupValidityType> _menuValidity;
        ContextMenu<PopupSubunitID> _menuID;
        ContextMenu<PopupEventSubunitType> _menuEventSubunit; // SubUnit Type
        ContextMenu<PopupEventDirection> _menuEventDirection;
        ContextMenu<PopupEventDomainType> _menuEventDomain; // Source Type
        ContextMenu<PopupEventChannelType> _menuEventChannel;
        ContextMenu<PopupEventValueType> _menuEventValueType;
        ContextMenu<PopupEnableState> _menuBacklightEnable;
        /// <summary>
        /// Lock shared by ApplyMany, RefreshMany and the close button, so closing waits while
        /// another holder is inside its locked section.
        /// </summary>
        object _syncObject = new Object();
        
        bool _isUserDisposable;
        /// <summary>
        /// Setting this also shows or hides the close button, which the designer creates hidden.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Addresses stored by AssignMany. RefreshMany reads all of them, and ApplyMany uses them
        /// when no retry list is passed. The list starts empty.
        /// </summary>
        List<string> _lastIPAddress = new List<string>();

        public ViewA2300UserEventSetup()
        {
            // InitializeComponent must run first, because every step below configures controls
            // created by the designer.
            InitializeComponent();

            // Replaces the designer's title shape with a custom painter.
            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;

            _menuSameValue = new ContextMenu<PopupSameValue>();
            _menuSameValue.Closing += _menuSameValue_Closing;

            _menuValidity = new ContextMenu<PopupEventSetupValidityType>();
            _menuValidity.Closing += _menuValidity_Closing;

            _menuID = new ContextMenu<PopupSubunitID>();
            // The ID popup may not return an empty choice. Its Closing handler still skips any row
            // whose selected text fails to parse.
            _menuID.InnerControl.AllowEmpty = false;
            _menuID.Closing += _menuID_Closing;

            _menuEventSubunit = new ContextMenu<PopupEventSubunitType>();
            _menuEventSubunit.Closing += _menuEventSubunit_Closing;
            _menuEventDirection = new ContextMenu<PopupEventDirection>();
            _menuEventDirection.Closing += _menuEventDirection_Closing;
            _menuEventDomain = new ContextMenu<PopupEventDomainType>();
            _menuEventDomain.Closing += _menuEventDomain_Closing;
            _menuEventChannel = new ContextMenu<PopupEventChannelType>();
            _menuEventChannel.Closing += _menuEventChannel_Closing;
            _menuEventValueType = new ContextMenu<PopupEventValueType>();
            _menuEventValueType.Closing += _menuEventValueType_Closing;
            _menuBacklightEnable = new ContextMenu<PopupEnableState>();
            _menuBacklightEnable.InnerControl.Title = "Event Backlight Enable";
            _menuBacklightEnable.Closing += _menuBacklightEnable_Closing;

            // All three shared styles come from ViewConstant; only the changed-row style is built
            // locally.
            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;

            // Crimson text on the Event Number cell marks a row whose item IsChanged, in both
            // FillGridView and FillRow. Pending edits therefore stay visible until the grid is
            // rebuilt.
            _styleChangedRow = new DataGridViewCellStyle
            {
                ForeColor = Color.Crimson,
                BackColor = SystemColors.Window,
                SelectionForeColor = Color.Crimson,
                SelectionBackColor = Color.Gainsboro,
            };

            _comparer = new ComparerIPAddress();

            #region DataGridView Header Set
            // dvHeaderA is a read-only band of five grouping headers above dvSetup. Both grids get
            // the same header colours so they read as one header.
            dvHeaderA.Initalize(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
            dvHeaderA.EnableHeadersVisualStyles = false;
            dvHeaderA.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvHeaderA.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            dvSetup.Initalize(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
            dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvSetup.EnableHeadersVisualStyles = false;
            dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            // Smaller 8-point font for the narrow column headers, which are 35 to 95 pixels wide.
            // The IP address header keeps the grid font.
            Font fontX = new Font(dvSetup.Font.FontFamily, 8);

            colEventNumber.HeaderCell.Style.Font = fontX;
            colValidity.HeaderCell.Style.Font = fontX;
            colSubunitType.HeaderCell.Style.Font = fontX;
            colSubunitID.HeaderCell.Style.Font = fontX;
            colPredefineDomain.HeaderCell.Style.Font = fontX;
            colPredefineChannel.HeaderCell.Style.Font = fontX;
            colUserDefineOffset.HeaderCell.Style.Font = fontX;
            colUserDefineValueType.HeaderCell.Style.Font = fontX;
            colDirection.HeaderCell.Style.Font = fontX;
            colDelayTime.HeaderCell.Style.Font = fontX;
            colStartValue.HeaderCell.Style.Font = fontX;
            colHysteresis.HeaderCell.Style.Font = fontX;
            colBacklight.HeaderCell.Style.Font = fontX;


            // Right-align the columns that hold typed numbers.
            colUserDefineOffset.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colDelayTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colStartValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colHysteresis.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Popup-driven columns are read-only, so a click opens a popup instead of a text
            // editor. Together with the IP column, which the designer makes read-only, this leaves
            // only ID, Offset, Delay, Start Value and Hysteresis open to typing, and ParseRow
            // handles each of those.
            colEventNumber.ReadOnly = true;
            colValidity.ReadOnly = true;
            colSubunitType.ReadOnly = true;
            colPredefineDomain.ReadOnly = true;
            colPredefineChannel.ReadOnly = true;
            colUserDefineValueType.ReadOnly = true;
            colDirection.ReadOnly = true;
            colBacklight.ReadOnly = true;


            // Marks every changeable column; IP address and Event Number keep the default style.
            colValidity.DefaultCellStyle.ApplyStyle(_styleEditable);
            colSubunitType.DefaultCellStyle.ApplyStyle(_styleEditable);
            colSubunitID.DefaultCellStyle.ApplyStyle(_styleEditable);
            colPredefineDomain.DefaultCellStyle.ApplyStyle(_styleEditable);
            colPredefineChannel.DefaultCellStyle.ApplyStyle(_styleEditable);

            colUserDefineOffset.DefaultCellStyle.ApplyStyle(_styleEditable);
            colUserDefineValueType.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDirection.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDelayTime.DefaultCellStyle.ApplyStyle(_styleEditable);
            colStartValue.DefaultCellStyle.ApplyStyle(_styleEditable);
            colHysteresis.DefaultCellStyle.ApplyStyle(_styleEditable);
            colBacklight.DefaultCellStyle.ApplyStyle(_styleEditable);
            #endregion

            // The lock painter is hooked to the Apply button inside AResult.Try.
            usApply.Offset = new Point(-5, 0);
            AResult.Try(() =>
            {
                return usApply.PaintCustom += UserAuthority.PaintCustomButtonLock;
            }, false);
        }

        /// <summary>
        /// Stores a new address list and returns true only when it differs from the last one.
        /// SequenceEqual is order-sensitive, so the same addresses in another order count as a
        /// change. The list is copied, so later changes to the caller's list do not reach
        /// _lastIPAddress.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress))
                return false;

            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// Writes pending grid edits to the devices at ipAddrApply, or to all stored addresses when
        /// it is null. The retry path calls it again with only the failed addresses.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // Runs inline before the apply starts. It disables Apply so the button cannot be
            // pressed again until onComplete re-enables it.
            Action action = delegate
            {
                usApply.Enabled = false;
                userLoading.Enabled = true;
            };

            // Called when the batch finishes. It updates the footer and re-enables Apply; only
            // when isChanged is true does it go on to handle failures or reload.
            WatchableEx.OnCompleteDelegate onComplete = delegate (TimeSpan ts, XBatchResult2 result, bool isChanged)
            {
                // The footer shows operation, counter, clock time and duration, e.g. "Apply | #4 |
                // 14:02:31 | 850 ms".
                usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                usApply.Enabled = true;
                userLoading.Enabled = false;

                if (!isChanged)
                    return;

                // Any failed address opens FormRetry. Answering Yes reruns ApplyMany for
                // result.Fail only, so devices that succeeded are not written again.
                if (result.Fail.Count > 0)
                {
                    var owner = new FormRetry
                    {
                        StartPosition = FormStartPosition.CenterParent,
                        BatchResult = result,
                    };

                    if (owner.ShowDialog() == DialogResult.Yes)
                    {
                        ApplyMany(result.Fail);
                    }
                }
                else
                {
                    // Pauses one second before reading back, on whichever thread runs onComplete.
                    System.Threading.Thread.Sleep(1000);

                    // After a fully successful apply, the grid is reloaded from every stored
                    // address. This replaces the edited items and their changed-cell styles with
                    // freshly read rows.
                    Action<List<Wrapper<List<ItemA2300UserDefinedEvent>>>, TimeSpan> receiverActionListListSpan = delegate (List<Wrapper<List<ItemA2300UserDefinedEvent>>> data, TimeSpan tts)
                    {
                        FillGridView(data);
                    };
                    WatchableEx.RefreshManually(_lastIPAddress, GetLambda, receiverActionListListSpan);
                }
            };

            // A retry list takes precedence over the stored addresses.
            List<string> targetList = ipAddrApply != null ? ipAddrApply : _lastIPAddress;

            // Both steps run under _syncObject. The UI toggle runs inline through
            // RunSynchronously, then ApplyChangesManually receives the targets and the callbacks
            // GetChangesLambda, SetLambda and onComplete.
            lock (_syncObject)
            {
                new System.Threading.Tasks.Task(action).RunSynchronously();
                WatchableEx.ApplyChangesManually(targetList, GetChangesLambda, SetLambda, false, onComplete);
            }
        }

        /// <summary>
        /// Reloads the grid from every stored address. The loading indicator is shown and Refresh
        /// is disabled before the read; the receiver restores both.
        /// </summary>
        public void RefreshMany()
        {
            Action action = delegate
            {
                usReset.Enabled = false;
                userLoading.Visible = true;
            };

            Action<List<Wrapper<List<ItemA2300UserDefinedEvent>>>, TimeSpan> receiverActionListListSpan = delegate (List<Wrapper<List<ItemA2300UserDefinedEvent>>> data, TimeSpan ts)
            {
                usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                // FillGridView is wrapped in AResult.Try, and the button and indicator are reset
                // after that call.
                AResult.Try(() => FillGridView(data), true);

                usReset.Enabled = true;
                userLoading.Visible = false;
            };

            lock (_syncObject)
            {
                new System.Threading.Tasks.Task(action).RunSynchronously();
                // The same lock as ApplyMany, so a refresh does not start while an apply holds it.
                WatchableEx.RefreshManually(_lastIPAddress, GetLambda, receiverActionListListSpan);
            }
        }

        /// <summary>
        /// Per-device reader used by both refresh and change detection. It casts the client to
        /// A2300Device, so every client passed in must be one.
        /// </summary>
        List<ItemA2300UserDefinedEvent> GetLambda(ModbusTcpClient d)
        {
            var device = (A2300Device)d;
            return device.GetUserDefinedEventList();
        }

        /// <summary>
        /// Builds the change list for one device. It reads the device's current events, tags them
        /// with the device address, and picks the changed grid items for that address. For each
        /// distinct event number, in ascending order, it compares the device item with the grid
        /// item through WatchableEx.GetChangesBetween. Event numbers the device did not return are
        /// skipped.
        /// </summary>
        List<XChanges> GetChangesLambda(ModbusTcpClient d, List<Parsers.IParseProvider> providers)
        {
            // This address is matched against the IPAddress that FillGridView stamped on each grid
            // item.
            string ipAddr = d.IpEndpoint.ToAddressString();
            var listA = GetLambda(d);
            foreach (var x in listA)
                x.IPAddress = ipAddr;
            var listB = dvSetup.Rows.OfType<DataGridViewRow>().Select(row => row.Tag).OfType<ItemA2300UserDefinedEvent>().Where(f => f.IPAddress == ipAddr).Where(f => f.IsChanged).ToList();
            // Distinct event numbers of the changed items in ascending order; for example, changed
            // rows 5, 2 and 5 give 2 then 5.
            var distinct = listB.Select(f => new { f.EventNumber }).Distinct().OrderBy(f => f.EventNumber).ToList();
            // Passes the grid value through unchanged. ParseRow and the popups have already stored
            // values in the item's own field form.
            WatchableEx.OnParseDelegate<ItemA2300UserDefinedEvent> parser = delegate (ItemA2300UserDefinedEvent config, string propName, object ssrc)
            {
                return ssrc;
            };

            List<XChanges> changes = new List<XChanges>();
            int sequence = 0;
            // The sequence passed for each event grows by 1000, so the first event listed gets 0
            // and the second 1000. The key is the event number padded to three digits, e.g. 5
            // gives "005".
            int count = 1000;
            foreach (var idx in distinct)
            {
                var itemA = listA.FirstOrDefault(f => f.EventNumber == idx.EventNumber);
                if (itemA == null)
                    continue;

                // The first changed grid item with this number for this address.
                var itemB = listB.FirstOrDefault(f => f.EventNumber == idx.EventNumber);
                string key = string.Format("{0:D3}", itemA.EventNumber);
                var list = WatchableEx.GetChangesBetween(itemA, itemB, null, key, sequence, parser, IgnoreComparisonType.BrowsableAttribute).ToList();
                if (list.Count > 0)
                    changes.AddRange(list);
                sequence += count;
            }

            return changes;
        }

        /// <summary>
        /// Writes every changed grid item for one device. UnlockControl and UnlockSetup are called
        /// before any SetUserDefinedEvent, and the writes follow grid row order.
        /// </summary>
        void SetLambda(ModbusTcpClient d)
        {
            string ipAddr = d.IpEndpoint.ToAddressString();
            var list = dvSetup.Rows.OfType<DataGridViewRow>().Select(row => row.Tag).OfType<ItemA2300UserDefinedEvent>().Where(f => f.IPAddress == ipAddr).Where(f => f.IsChanged).ToList();
            var device = (A2300Device)d;
            device.UnlockControl();
            device.UnlockSetup();
            foreach (var x in list)
                device.SetUserDefinedEvent(x);
        }

        /// <summary>
        /// Rebuilds all rows from the read results while keeping the scroll position. Wrappers are
        /// ordered by address and events by number. A wrapper with null Data adds no rows.
        /// </summary>
        void FillGridView(List<Wrapper<List<ItemA2300UserDefinedEvent>>> data)
        {
            // Saved before Clear, which resets the scroll position.
            int firstDisplayedRowIndex = dvSetup.FirstDisplayedScrollingRowIndex;
            dvSetup.Rows.Clear();
            foreach (var owner in data.OrderBy(f => f.IPAddress, _comparer))
            {
                var ipAddr = owner.IPAddress;
                if (owner.Data == null)
                    continue;

                foreach (var config in owner.Data.OrderBy(f => f.EventNumber))
                {
                    // Stamping the address on each item lets GetChangesLambda and SetLambda find a
                    // device's rows by IPAddress.
                    config.IPAddress = ipAddr;
                    object[] values = CreateValues(config);

                    DataGridViewRow row = new DataGridViewRow();
                    row.CreateCells(dvSetup);
                    row.SetValues(values);
                    row.Resizable = DataGridViewTriState.False;
                    // The Tag is the live item: every later edit changes this object, and Apply
                    // reads it back from the Tag.
                    row.Tag = config;
                    row.Height = 25;

                    // Offset can be typed only for address-offset events. For predefined sources
                    // the cell is read-only, and CreateValues leaves it empty.
                    row.Cells[colUserDefineOffset.Index].ReadOnly = config.EventDomain != Modbus.A2300.Event.EventDomainType.AddressOffset;
                    row.Cells[colEventNumber.Index].Style = config.IsChanged ? _styleChangedRow : _styleDefault;
                    dvSetup.Rows.Add(row);
                }
            }

            // Restores the earlier first visible row, clamped to the new row count. With 30 rows
            // and an earlier index of 40 it becomes 29, and -1 becomes 0.
            if (dvSetup.RowCount > 0)
            {
                if (firstDisplayedRowIndex < 0)
                    firstDisplayedRowIndex = 0;
                else if (firstDisplayedRowIndex > dvSetup.RowCount - 1)
                    firstDisplayedRowIndex = dvSetup.RowCount - 1;
                // Clears the selection left over from the earlier rows.
                dvSetup.ClearSelection();
                dvSetup.FirstDisplayedScrollingRowIndex = firstDisplayedRowIndex;
            }
        }

        /// <summary>
        /// Redraws one row from its tagged item after an edit. It reapplies the offset read-only
        /// rule and the changed-row marker, as FillGridView does for each row.
        /// </summary>
        void FillRow(DataGridViewRow row)
        {
            var config = row.Tag as ItemA2300UserDefinedEvent;
            if (config == null)
                return;

            object[] values = CreateValues(config);
            row.SetValues(values);
            row.Cells[colUserDefineOffset.Index].ReadOnly = config.EventDomain != Modbus.A2300.Event.EventDomainType.AddressOffset;
            row.Cells[colEventNumber.Index].Style = config.IsChanged ? _styleChangedRow : _styleDefault;
        }

        /// <summary>
        /// Returns 14 values in column order, from IP address to backlight. Columns that do not
        /// apply to the item's settings are null. Null cells get no combo marker and ignore clicks
        /// as well as Space and F2.
        /// </summary>
        object[] CreateValues(ItemA2300UserDefinedEvent item)
        {
            // Any validity other than Enable or Disable, such as Clear, shows only address, number
            // and validity, leaving the rest of the row blank.
            if (
                    ((item.SetupValidity != Modbus.A2300.Event.EventSetupValidityType.Enable) &&
                    (item.SetupValidity != Modbus.A2300.Event.EventSetupValidityType.Disable))
                )
            {
                return new object[] 
                {
                    item.IPAddress,
                    item.EventNumber,
                    item.SetupValidity,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                };
            }

            // Address-offset events store a raw value whose type is Parameter2, and the start
            // value and hysteresis words are decoded by that type. The 16-bit types use only the
            // first word; INT16 reads it as signed, so 65531 shows as -5.
            if (item.EventDomain == Modbus.A2300.Event.EventDomainType.AddressOffset)
            {
                object valueStartValue;
                object valueHysteresis;
                switch (item.Parameter2) // Value Type
                {
                    case Modbus.A2300.Event.EventValueTypeUserDefined.INT16:
                        valueStartValue = ((Int16)item.StartValue1); 
                        valueHysteresis = ((Int16)item.Hysteresis1);
                        break;
                    case Modbus.A2300.Event.EventValueTypeUserDefined.UINT16:
                        valueStartValue = item.StartValue1; 
                        valueHysteresis = item.Hysteresis1; 
                        break;
                    case Modbus.A2300.Event.EventValueTypeUserDefined.INT32:
                        valueStartValue = IDeviceEx.ToInt32(new ushort[] { item.StartValue1, item.StartValue2 }, 0); 
                        valueHysteresis = IDeviceEx.ToInt32(new ushort[] { item.Hysteresis1, item.Hysteresis2 }, 0); 
                        break;
                    case Modbus.A2300.Event.EventValueTypeUserDefined.UINT32:
                        valueStartValue = IDeviceEx.ToUInt32(new ushort[] { item.StartValue1, item.StartValue2 }, 0);
                        valueHysteresis = IDeviceEx.ToUInt32(new ushort[] { item.Hysteresis1, item.Hysteresis2 }, 0);
                        break;
                    case Modbus.A2300.Event.EventValueTypeUserDefined.FLOAT32:
                    // Any other value type, including Invalid, is decoded as FLOAT32.
                    default:
                        valueStartValue = IDeviceEx.ToFloat(new ushort[] { item.StartValue1, item.StartValue2 }, 0);
                        valueHysteresis = IDeviceEx.ToFloat(new ushort[] { item.Hysteresis1, item.Hysteresis2 }, 0);
                        break;
                }

                // For the A2300 subunit, ID and Source Type are hidden, and Offset and Value Type
                // describe the source.
                if (item.SubunitType == Modbus.A2300.Event.EventSubunitType.A2300)
                {
                    return new object[] 
                    {
                        item.IPAddress, // Category IP Address
                        item.EventNumber, // Configuration of Event Nubmer
                        item.SetupValidity, // Validity
                        item.SubunitType, // SubUnit Type
                        null, // SubUnit ID
                        null, // Source Type(EventDomain)
                        null, // Predefine Channel
                        item.UserDefineOffset, // Offset
                        Modbus.A2300.Event.EventTypeEx.ToDisplayString( item.Parameter2), // Value Type
                        item.Direction, // Direction
                        item.DelayTime,  // Delay Time
                        valueStartValue, // Start Value
                        valueHysteresis, // Hysteresis
                        item.BacklightEnable, // Backlight
                    };
                }
                else
                {
                    return new object[] 
                    {
                        item.IPAddress, // Category IP Address
                        item.EventNumber, // Configuration of Event Nubmer
                        item.SetupValidity, // Validity
                        item.SubunitType, // SubUnit Type
                        item.SubunitID, // SubUnit ID
                        Modbus.A2300.Event.EventTypeEx.ToDisplayString(item.EventDomain), // Source Type(EventDomain)
                        null, // Predefine Channel
                        item.UserDefineOffset, // Offset
                        Modbus.A2300.Event.EventTypeEx.ToDisplayString( item.Parameter2), // Value Type
                        item.Direction, // Direction
                        item.DelayTime,  // Delay Time
                        valueStartValue, // Start Value
                        valueHysteresis, // Hysteresis
                        item.BacklightEnable, // Backlight
                    };
                }
            }
            else
            {
                // Predefined sources show the channel instead of offset and value type. Their
                // start value and hysteresis are always decoded as FLOAT32, which matches ParseRow
                // encoding them as FLOAT32 for non-offset sources.
                return new object[] 
                {
                    item.IPAddress, // Category IP Address
                    item.EventNumber, // Configuration of Event Nubmer
                    item.SetupValidity, // Validity
                    item.SubunitType, // SubUnit Type
                    item.SubunitID, // SubUnit ID
                    Modbus.A2300.Event.EventTypeEx.ToDisplayString(item.EventDomain), // Source Type(EventDomain)
                    Modbus.A2300.Event.EventTypeEx.ToDisplayString(item.PredefineChannel, item.EventDomain, item.SubunitType), // Predefine Channel
                    null, // Offset
                    null, // Value Type
                    item.Direction, // Direction
                    item.DelayTime,  // Delay Time
                    IDeviceEx.ToFloat(new ushort[] { item.StartValue1, item.StartValue2 }, 0), // Start Value
                    IDeviceEx.ToFloat(new ushort[] { item.Hysteresis1, item.Hysteresis2 }, 0), // Hysteresis
                    item.BacklightEnable, // Backlight
                };
            }
        }

        #region Control Events
        private void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// Apply first needs the warning confirmed and then a passing password check. Refusing
        /// either leaves the grid and the devices untouched.
        /// </summary>
        private void usApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning() != DialogResult.Yes)
                return;
            if (Util.UserAuthority.CheckPassword() != DialogResult.OK)
                return;

            ApplyMany();
        }

        /// <summary>
        /// Removes and disposes the view only when its parent is a Panel. Under any other parent
        /// the click does nothing.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                // 부모 패널을 찾음
                var panel = this.Parent as Panel;

                if (panel == null)
                    return;

                // 현재 뷰를 부모에서 제거함
                panel.Controls.Remove(this);

                // 종료함
                this.Dispose();
            }
        }
        #endregion

        #region GridView Events
        /// <summary>
        /// Narrows the selection before a popup, so one choice can apply to many compatible cells.
        /// Clicking outside the current selection selects only that cell and makes it current.
        /// Clicking inside keeps only the selected cells in the same column whose value is non-null
        /// and of the same type as the clicked value. Callers reach this only with a non-null
        /// clicked value.
        /// </summary>
        void SelectRow(DataGridView dv, int rowIndex, int columnIndex)
        {
            // Returns null for a row without a tagged item, so such rows never match a tagged
            // clicked row.
            Func<object, EventDomainType?> funcEventDomainType = delegate (object f)
            {
                var c = f as ItemA2300UserDefinedEvent;
                if (c == null)
                    return null;
                return c.EventDomain;
            };

            Func<object, EventSubunitType?> funcEventSubunitType = delegate (object f)
            {
                var c = f as ItemA2300UserDefinedEvent;
                if (c == null)
                    return null;
                return c.SubunitType;
            };

            var cell = dv[columnIndex, rowIndex];
            bool isCellContains = dv.SelectedCells.Contains(cell);

            if (isCellContains == false)
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                // Captures the selection before clearing it, then re-selects only the qualifying
                // cells.
                var selection = dv.SelectedCells;
                dv.ClearSelection();

                // For the channel column, cells must also share the clicked row's source type and
                // subunit type, because the channel popup is set up from that row's types.
                if (colPredefineChannel.Index == columnIndex)
                {
                    var cx = funcEventDomainType(cell.OwningRow.Tag);
                    var sx = funcEventSubunitType(cell.OwningRow.Tag);
                    foreach (DataGridViewCell c in selection)
                    {
                        c.Selected = ((c.Value != null) && (c.ColumnIndex == columnIndex) && (c.Value.GetType() == cell.Value.GetType()))
                                                                && (cx == funcEventDomainType(c.OwningRow.Tag))
                                                                && (sx == funcEventSubunitType(c.OwningRow.Tag))
                                                                ;
                    }
                }
                else
                {
                    foreach (DataGridViewCell c in selection)
                    {
                        c.Selected = ((c.Value != null) && (c.ColumnIndex == columnIndex) && (c.Value.GetType() == cell.Value.GetType()))
                                                                ;
                    }
                }
            }
        }

        /// <summary>
        /// Applies a typed cell value to the row's item, normalizes it, and redraws the row so the
        /// cell shows what was stored. Only ID, Offset, Delay, Start Value and Hysteresis are
        /// handled; any other column is just redrawn.
        /// </summary>
        void ParseRow(DataGridView dv, int rowIndex, int columnIndex)
        {
            var row = dv.Rows[rowIndex];
            var cell = dv.Rows[rowIndex].Cells[columnIndex];
            ushort out16;

            ItemA2300UserDefinedEvent config = row.Tag as ItemA2300UserDefinedEvent;
            if (config == null)
                return;
            // A null cell becomes empty text, and empty text fails every parse below.
            var value = cell.Value == null ? string.Empty : cell.Value.ToString();
            if (columnIndex == colSubunitID.Index)
            {
                // Text that does not parse becomes 0, and values above 39 are clamped; typing 50
                // stores and shows 39. In both cases the row is marked changed.
                ushort.TryParse(value, out out16);
                if (out16 > 39)
                    out16 = 39;
                config.SubunitID = out16;
                config.IsChanged = true;
            }
            else if (columnIndex == colUserDefineOffset.Index)
            {
                // Offset and Delay keep their old value when the text is not a whole number from 0
                // to 65535; the row is then not marked changed.
                if (ushort.TryParse(value, out out16))
                {
                    config.UserDefineOffset = out16;
                    config.IsChanged = true;
                }
            }
            else if (columnIndex == colDelayTime.Index)
            {
                if (ushort.TryParse(value, out out16))
                {
                    config.DelayTime = out16;
                    config.IsChanged = true;
                }
            }
            else if (columnIndex == colStartValue.Index)
            {
                // Text that does not parse becomes 0. Address-offset events encode with their own
                // value type; all others encode as FLOAT32, the type CreateValues uses to decode
                // them.
                decimal dec;
                if (!decimal.TryParse(value, out dec))
                    dec = 0;

                var valueType = Modbus.A2300.Event.EventValueTypeUserDefined.FLOAT32;
                if (config.EventDomain == Modbus.A2300.Event.EventDomainType.AddressOffset)
                    valueType = config.Parameter2;

                var convertData = ConvertTo(dec, valueType);
                config.StartValue1 = convertData[0];
                config.StartValue2 = convertData[1];
                config.IsChanged = true;
            }
            else if (columnIndex == colHysteresis.Index)
            {
                decimal dec;
                if (!decimal.TryParse(value, out dec))
                    dec = 0;

                var valueType = Modbus.A2300.Event.EventValueTypeUserDefined.FLOAT32;
                if (config.EventDomain == Modbus.A2300.Event.EventDomainType.AddressOffset)
                    valueType = config.Parameter2;

                // Hysteresis uses ConvertPositiveTo, so negative input is stored as 0.
                var convertData = ConvertPositiveTo(dec, valueType);
                config.Hysteresis1 = convertData[0];
                config.Hysteresis2 = convertData[1];
                config.IsChanged = true;
            }

            FillRow(row);
        }

        /// <summary>
        /// Opens the popup that matches the column, seeded with the clicked row's current value.
        /// The popup gets the distinct rows of the narrowed selection as Source, so its Closing
        /// handler updates them all. Columns without a popup do nothing. rect is in screen
        /// coordinates.
        /// </summary>
        void EditRow(DataGridView dv, int rowIndex, int columnIndex, Rectangle rect)
        {
            var row = dv.Rows[rowIndex];
            var config = row.Tag as ItemA2300UserDefinedEvent;
            if (config == null)
                return;


            // [Validity]
            if (columnIndex == colValidity.Index)
            {
                SelectRow(dv, rowIndex, columnIndex);
                // Distinct collapses several selected cells of one row into a single entry.
                var listA = dv.SelectedCells.OfType<DataGridViewCell>().Select(f => f.OwningRow).Distinct().ToList();
                _menuValidity.InnerControl.Source = listA;
                _menuValidity.InnerControl.Value = config.SetupValidity;
                _menuValidity.Show(rect);
            }
            // [SubUnit ID]
            else if (columnIndex == colSubunitID.Index)
            {
                SelectRow(dv, rowIndex, columnIndex);
                var listA = dv.SelectedCells.OfType<DataGridViewCell>().Select(f => f.OwningRow).Distinct().ToList();
                _menuID.InnerControl.Source = listA;
                _menuID.InnerControl.TextSelected = config.SubunitID.ToString();
                _menuID.Show(rect);
            }
            // [SubUnit Type]
            else if (columnIndex == colSubunitType.Index)
            {
                SelectRow(dv, rowIndex, columnIndex);
                var listA = dv.SelectedCells.OfType<DataGridViewCell>().Select(f => f.OwningRow).Distinct().ToList();
                _menuEventSubunit.InnerControl.Source = listA;
                _menuEventSubunit.InnerControl.Value = config.SubunitType;
                _menuEventSubunit.Show(rect);
            }

            // [Direction]
            else if (columnIndex == colDirection.Index)
            {
                SelectRow(dv, rowIndex, columnIndex);
                var listA = dv.SelectedCells.OfType<DataGridViewCell>().Select(f => f.OwningRow).Distinct().ToList();
                _menuEventDirection.InnerControl.Source = listA;
                _menuEventDirection.InnerControl.Value = config.Direction;
                _menuEventDirection.Show(rect);
            }

            // [Source Type]
            else if (columnIndex == colPredefineDomain.Index)
            {
                SelectRow(dv, rowIndex, columnIndex);
                var listA = dv.SelectedCells.OfType<DataGridViewCell>().Select(f => f.OwningRow).Distinct().ToList();
                _menuEventDomain.InnerControl.Source = listA;
                _menuEventDomain.InnerControl.Value = config.EventDomain;
                _menuEventDomain.Show(rect);
            }

            // [Channel]
            else if (columnIndex == colPredefineChannel.Index)
            {
                SelectRow(dv, rowIndex, columnIndex);
                var listA = dv.SelectedCells.OfType<DataGridViewCell>().Select(f => f.OwningRow).Distinct().ToList();
                // The channel popup is also given the clicked row's subunit and source types.
                _menuEventChannel.InnerControl.UnitType = config.SubunitType;
                _menuEventChannel.InnerControl.DomainType = config.EventDomain;
                _menuEventChannel.InnerControl.Source = listA;
                _menuEventChannel.InnerControl.Value = config.PredefineChannel;
                _menuEventChannel.Show(rect);
            }

            // [Value Type]
            else if (columnIndex == colUserDefineValueType.Index)
            {
                SelectRow(dv, rowIndex, columnIndex);
                var listA = dv.SelectedCells.OfType<DataGridViewCell>().Select(f => f.OwningRow).Distinct().ToList();
                _menuEventValueType.InnerControl.Source = listA;
                _menuEventValueType.InnerControl.Value = config.Parameter2;
                _menuEventValueType.Show(rect);
            }

            // [Backlight]
            else if (columnIndex == colBacklight.Index)
            {
                SelectRow(dv, rowIndex, columnIndex);
                var listA = dv.SelectedCells.OfType<DataGridViewCell>().Select(f => f.OwningRow).Distinct().ToList();
                _menuBacklightEnable.InnerControl.Source = listA;
                _menuBacklightEnable.InnerControl.Value = config.BacklightEnable;
                _menuBacklightEnable.Show(rect);
            }
        }

        /// <summary>
        /// Encodes a typed decimal as two 16-bit words for the given value type, clamping to the
        /// type's range first; 40000 as INT16 becomes 32767. Convert rounds to the nearest whole
        /// number with ties to even, so 2.5 becomes 2. The 16-bit types fill only the first word
        /// and leave the second at 0.
        /// </summary>
        static ushort[] ConvertTo(decimal curr, Modbus.A2300.Event.EventValueTypeUserDefined valueType)
        {
            // INT16, UINT16, INT32, UINT32, FLOAT32

            switch (valueType)
            {
                case Modbus.A2300.Event.EventValueTypeUserDefined.INT16:
                    {
                        short s16;
                        if (curr < Int16.MinValue)
                            s16 = Int16.MinValue;
                        else if (curr > Int16.MaxValue)
                            s16 = Int16.MaxValue;
                        else
                            s16 = Convert.ToInt16(curr);
                        // A negative value keeps its two's-complement bits, so -5 becomes 65531.
                        return new ushort[] { (ushort)s16, 0 };
                    }
                case Modbus.A2300.Event.EventValueTypeUserDefined.UINT16:
                    {
                        ushort u16;
                        if (curr < UInt16.MinValue)
                            u16 = UInt16.MinValue;
                        else if (curr > UInt16.MaxValue)
                            u16 = UInt16.MaxValue;
                        else
                            u16 = Convert.ToUInt16(curr);
                        return new ushort[] { u16, 0 };
                    }
                case Modbus.A2300.Event.EventValueTypeUserDefined.INT32:
                    {
                        int i32;
                        if (curr < Int32.MinValue)
                            i32 = Int32.MinValue;
                        else if (curr > Int32.MaxValue)
                            i32 = Int32.MaxValue;
                        else
                            i32 = Convert.ToInt32(curr);
                        // On a little-endian machine GetBytes returns the low byte first, so the
                        // first word is the high half and the second the low half. For example,
                        // 70000 (0x00011170) gives 1 and 4464.
                        var bits = BitConverter.GetBytes(i32);
                        return new ushort[] { (ushort)(bits[3] << 8 | bits[2]), (ushort)(bits[1] << 8 | bits[0]) };
                    }
                case Modbus.A2300.Event.EventValueTypeUserDefined.UINT32:
                    {
                        uint u32;
                        if (curr < UInt32.MinValue)
                            u32 = UInt32.MinValue;
                        else if (curr > UInt32.MaxValue)
                            u32 = UInt32.MaxValue;
                        else
                            u32 = Convert.ToUInt32(curr);
                        var bits = BitConverter.GetBytes(u32);
                        return new ushort[] { (ushort)(bits[3] << 8 | bits[2]), (ushort)(bits[1] << 8 | bits[0]) };
                    }
                // Any other type, including Invalid, is encoded as FLOAT32, matching the decoding
                // in CreateValues.
                case Modbus.A2300.Event.EventValueTypeUserDefined.FLOAT32:
                default:
                    {
                        Single f;
                        try
                        {
                            f = Convert.ToSingle(curr);
                        }
                        catch
                        {
                            // A conversion that throws stores 0.
                            f = 0;
                        }

                        // For example, 1.5 is 0x3FC00000 and encodes as the words 16320 and 0.
                        var bits = BitConverter.GetBytes(f);

                        return new ushort[] { (ushort)(bits[3] << 8 | bits[2]), (ushort)(bits[1] << 8 | bits[0]) };
                    }
            }
        }

        /// <summary>
        /// Same encoding as ConvertTo, but every type has a lower bound of 0, so a negative
        /// hysteresis such as -3 is stored as 0.
        /// </summary>
        static ushort[] ConvertPositiveTo(decimal curr, Modbus.A2300.Event.EventValueTypeUserDefined valueType)
        {
            switch (valueType)
            {
                case Modbus.A2300.Event.EventValueTypeUserDefined.INT16:
                    {
                        short s16;
                        if (curr < 0)
                            s16 = 0;
                        else if (curr > Int16.MaxValue)
                            s16 = Int16.MaxValue;
                        else
                            s16 = Convert.ToInt16(curr);
                        return new ushort[] { (ushort)s16, 0 };
                    }
                case Modbus.A2300.Event.EventValueTypeUserDefined.UINT16:
                    {
                        ushort u16;
                        if (curr < 0)
                            u16 = 0;
                        else if (curr > UInt16.MaxValue)
                            u16 = UInt16.MaxValue;
                        else
                            u16 = Convert.ToUInt16(curr);
                        return new ushort[] { u16, 0 };
                    }
                case Modbus.A2300.Event.EventValueTypeUserDefined.INT32:
                    {
                        int i32;
                        if (curr < 0)
                            i32 = 0;
                        else if (curr > Int32.MaxValue)
                            i32 = Int32.MaxValue;
                        else
                            i32 = Convert.ToInt32(curr);
                        var bits = BitConverter.GetBytes(i32);
                        return new ushort[] { (ushort)(bits[3] << 8 | bits[2]), (ushort)(bits[1] << 8 | bits[0]) };
                    }
                case Modbus.A2300.Event.EventValueTypeUserDefined.UINT32:
                    {
                        uint u32;
                        if (curr < 0)
                            u32 = 0;
                        else if (curr > UInt32.MaxValue)
                            u32 = UInt32.MaxValue;
                        else
                            u32 = Convert.ToUInt32(curr);
                        var bits = BitConverter.GetBytes(u32);
                        return new ushort[] { (ushort)(bits[3] << 8 | bits[2]), (ushort)(bits[1] << 8 | bits[0]) };
                    }
                case Modbus.A2300.Event.EventValueTypeUserDefined.FLOAT32:
                default:
                    {
                        Single f;
                        try
                        {
                            f = Convert.ToSingle(curr);
                        }
                        catch
                        {
                            f = 0; 
                        }

                        // The float branch applies the same lower bound after conversion.
                        if (f < 0) f = 0;

                        var bits = BitConverter.GetBytes(f);

                        return new ushort[] { (ushort)(bits[3] << 8 | bits[2]), (ushort)(bits[1] << 8 | bits[0]) };
                    }
            }
        }
        #endregion

        #region DataGridView Events Grid

        #region CELL: Draw
        /// <summary>
        /// Header cells are drawn in three passes: background, then the shared header decoration,
        /// then text and borders on top. Body cells paint normally, and popup columns with a value
        /// then get a combo marker.
        /// </summary>
        private void dvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;



            // Header Painting
            if (e.RowIndex < 0)
            {
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
                e.Handled = true;
            }
            else
            {
                // Handled is set so the grid does not paint over the marker afterwards.
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;

                // The columns that open a choice popup.
                var indexesCombo = new List<int> 
                { 
                    colValidity.Index,
                    colSubunitID.Index,
                    colSubunitType.Index,
                    colPredefineDomain.Index,
                    colPredefineChannel.Index,
                    colUserDefineValueType.Index, 
                    colDirection.Index,
                    colBacklight.Index,
                };

                if (indexesCombo.Contains(e.ColumnIndex) == false)
                    return;

                var cell = dv[e.ColumnIndex, e.RowIndex];
                // Blank cells get no marker, matching clicks on them being ignored.
                if (cell.Value == null)
                    return;

                ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            }
        }

        /// <summary>
        /// Marks any changed body cell with the changed style.
        /// </summary>
        private void dvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            cell.Style.ApplyStyle(_styleChanged);
        }
        #endregion


        /// <summary>
        /// After text editing, ParseRow stores and normalizes the value.
        /// </summary>
        private void dvSetup_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var dv = dvSetup;
            if (e.RowIndex < 0)
                return;

            ParseRow(dv, e.RowIndex, e.ColumnIndex);
        }

        /// <summary>
        /// Rows whose validity is Clear cannot be edited by typing.
        /// </summary>
        private void  dvSetup_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var dv = dvSetup;
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex < 0)
                return;

            var row = dv.Rows[e.RowIndex];
            ItemA2300UserDefinedEvent config = row.Tag as ItemA2300UserDefinedEvent;
            if (config != null)
            {
                if (config.SetupValidity == Modbus.A2300.Event.EventSetupValidityType.Clear)
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Clicking a column header selects every cell of that column. On a body cell, a right
        /// click on Offset, Delay, Start Value or Hysteresis opens the same-value popup. Any other
        /// click goes to EditRow, which acts only on popup columns. Cells in edit mode or with null
        /// values are ignored.
        /// </summary>
        private void dvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var dv = dvSetup;
            if (e.ColumnIndex < 0)
                return;

            if (e.RowIndex < 0)
            {
                dv.ClearSelection();
                for (int r = 0; r < dv.RowCount; r++)
                    dv[e.ColumnIndex, r].Selected = true;
                return;
            }
            else
            {
                var cell = dv[e.ColumnIndex, e.RowIndex];
                // Avoids opening a popup over an active text editor.
                if (cell.IsInEditMode)
                    return;

                var value = dv[e.ColumnIndex, e.RowIndex].Value;
                if (value == null)
                    return;


                // MousePosition is in screen coordinates and e.X, e.Y are relative to the cell, so
                // subtracting gives the cell's top-left corner on screen. A pointer at 500,300
                // with e at 20,10 gives 480,290.
                Rectangle rect = new Rectangle(
                                                    MousePosition.X - e.X,
                                                    MousePosition.Y - e.Y,
                                                    dv.Columns[e.ColumnIndex].Width,
                                                    dv.Rows[e.RowIndex].Height
                                                );

                bool alreadyReaction = false;

                if (e.Button == MouseButtons.Right)
                {
                    // Contains
                    var columnIndexes = new int[]
                        {
                            colUserDefineOffset.Index,
                            colDelayTime.Index,
                            colStartValue.Index,
                            colHysteresis.Index,
                        };

                    if (columnIndexes.Contains(e.ColumnIndex))
                    {
                        SelectRow(dv, e.RowIndex, e.ColumnIndex);
                        // Unlike the row-based popups, this one takes the selected cells, because
                        // its Closing handler writes and parses each cell.
                        _menuSameValue.InnerControl.Source = dv.SelectedCells.OfType<DataGridViewCell>().Distinct().ToList();
                        _menuSameValue.InnerControl.Value = dv[e.ColumnIndex, e.RowIndex].Value;
                        _menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                        _menuSameValue.Show(rect);
                        alreadyReaction = true;
                    }
                }

                // Edit Popup All
                if (alreadyReaction == false)
                    EditRow(dv, e.RowIndex, e.ColumnIndex, rect);
            }
        }
        #endregion

        #region Disable ContextMenu-None in Edit Mode
        /// <summary>
        /// Gives the text editor the empty cmsEmpty strip in place of its standard edit menu.
        /// </summary>
        private void dvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        /// <summary>
        /// Space or F2 opens the current cell's popup from the keyboard. Masking with Keys.KeyCode
        /// drops modifiers, so Shift+Space also counts.
        /// </summary>
        private void dvSetup_KeyDown(object sender, KeyEventArgs e)
        {
            var keys = new Keys[] { Keys.Space, Keys.F2, };

            if (keys.Contains(e.KeyCode & Keys.KeyCode) == false)
                return;

            var dv = dvSetup;
            if (dv.CurrentCell == null)
                return;
            var value = dv.CurrentCell.Value;
            if (value == null)
                return;
            // The display rectangle is in grid coordinates, so it is converted to screen
            // coordinates, matching the rect built in CellMouseClick.
            Rectangle rectA = dv.GetCellDisplayRectangle(dv.CurrentCell.ColumnIndex, dv.CurrentCell.RowIndex, true);
            Rectangle rect = dv.RectangleToScreen(rectA);

            EditRow(dv, dv.CurrentCell.RowIndex, dv.CurrentCell.ColumnIndex, rect);
        }
        #endregion

        #region DataGridView Events BASE
        /// <summary>
        /// Only the header cells of dvHeaderA are custom-drawn, with the same three passes as the
        /// dvSetup headers.
        /// </summary>
        void dvHeaderA_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            if (e.RowIndex < 0)
            {
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
                e.Handled = true;
            }
        }

        /// <summary>
        ///  Popup 이전 설정화면들 처리부분
        /// </summary>
        void _menuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Only a clicked item applies the value; any other way of closing changes nothing.
            // Each cell gets the chosen value and is then run through ParseRow, so the usual
            // clamping applies per cell. For example, 40000 on an INT16 row is stored as 32767.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var cells = _menuSameValue.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null)
                return;

            foreach (var cell in cells)
            {
                cell.Value = _menuSameValue.InnerControl.Value;
                ParseRow(cell.DataGridView, cell.RowIndex, cell.ColumnIndex);
            }
        }

        /// <summary>
        /// Applies the chosen validity to every source row. Enable or Disable turns an Invalid
        /// value type into FLOAT32 so the row can be decoded; Clear sets the value type to Invalid.
        /// On redraw, Clear blanks all but the first three columns.
        /// </summary>
        void _menuValidity_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var rows = _menuValidity.InnerControl.Source as List<DataGridViewRow>;
            if (rows == null)
                return;

            foreach (var row in rows)
            {
                if (row == null)
                    continue;

                ItemA2300UserDefinedEvent config = row.Tag as ItemA2300UserDefinedEvent;
                if (config == null)
                    continue;

                var value = _menuValidity.InnerControl.Value;

                switch(value)
                {
                    case Modbus.A2300.Event.EventSetupValidityType.Disable:
                    case Modbus.A2300.Event.EventSetupValidityType.Enable:
                        if (config.Parameter2 == Modbus.A2300.Event.EventValueTypeUserDefined.Invalid)
                            config.Parameter2 = Modbus.A2300.Event.EventValueTypeUserDefined.FLOAT32;
                        break;
                    case Modbus.A2300.Event.EventSetupValidityType.Clear:
                        config.Parameter2 = Modbus.A2300.Event.EventValueTypeUserDefined.Invalid;
                        break;
                }
                // Validity is set only after the value type has been adjusted.
                config.SetupValidity = value;

                config.IsChanged = true;
                FillRow(row);
            }
        }

        /// <summary>
        /// A row keeps its ID when the selected text does not parse, and is then neither marked
        /// changed nor redrawn.
        /// </summary>
        void _menuID_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var rows = _menuID.InnerControl.Source as List<DataGridViewRow>;
            if (rows == null)
                return;

            foreach (var row in rows)
            {
                if (row == null)
                    continue;

                ItemA2300UserDefinedEvent config = row.Tag as ItemA2300UserDefinedEvent;
                if (config == null)
                    continue;

                var value = _menuID.InnerControl.TextSelected;
                ushort T;
                if (ushort.TryParse(value, out T))
                {
                    config.SubunitID = T;
                    config.IsChanged = true;
                    FillRow(row);
                }
            }
        }

        /// <summary>
        /// Changing the subunit type adjusts dependent fields, but only for events not already
        /// using an address offset. Choosing A2300 switches the event to address offset with ID 0,
        /// offset 0 and FLOAT32. CT1P forces channel A, and CT1P3F or CT1P2F replace a Total
        /// channel with A. Address-offset events only get the new type.
        /// </summary>
        void _menuEventSubunit_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var rows = _menuEventSubunit.InnerControl.Source as List<DataGridViewRow>;
            if (rows == null)
                return;

            foreach (var row in rows)
            {
                if (row == null)
                    continue;

                ItemA2300UserDefinedEvent config = row.Tag as ItemA2300UserDefinedEvent;
                if (config == null)
                    continue;

                var value = _menuEventSubunit.InnerControl.Value;
                if (config.EventDomain != Modbus.A2300.Event.EventDomainType.AddressOffset)
                {
                    if (value == Modbus.A2300.Event.EventSubunitType.A2300)
                    {
                        config.SubunitID = 0;
                        config.EventDomain = Modbus.A2300.Event.EventDomainType.AddressOffset;
                        config.UserDefineOffset = 0;
                        config.Parameter2 = Modbus.A2300.Event.EventValueTypeUserDefined.FLOAT32;
                    }
                    else if (value == Modbus.A2300.Event.EventSubunitType.CT1P)
                    {
                        config.PredefineChannel = Modbus.A2300.Event.EventChannelType.A;
                    }
                    else if (value == Modbus.A2300.Event.EventSubunitType.CT1P3F)
                    {
                        if (config.PredefineChannel == Modbus.A2300.Event.EventChannelType.Total)
                            config.PredefineChannel = Modbus.A2300.Event.EventChannelType.A;
                    }
                    else if (value == Modbus.A2300.Event.EventSubunitType.CT1P2F)
                    {
                        if (config.PredefineChannel == Modbus.A2300.Event.EventChannelType.Total)
                            config.PredefineChannel = Modbus.A2300.Event.EventChannelType.A;
                    }
                }
                config.SubunitType = value;

                config.IsChanged = true;
                FillRow(row);
            }
        }

        /// <summary>
        /// Sets the chosen direction on every source row and marks it changed.
        /// </summary>
        void _menuEventDirection_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var rows = _menuEventDirection.InnerControl.Source as List<DataGridViewRow>;
            if (rows == null)
                return;

            foreach (var row in rows)
            {
                if (row == null)
                    continue;

                ItemA2300UserDefinedEvent config = row.Tag as ItemA2300UserDefinedEvent;
                if (config == null)
                    continue;

                var value = _menuEventDirection.InnerControl.Value;
                config.Direction = value;

                config.IsChanged = true;
                FillRow(row);
            }
        }

        /// <summary>
        /// A real change of source type resets dependent fields. Moving to address offset zeroes
        /// the offset and sets FLOAT32; moving from address offset to Current or Power sets channel
        /// A. Choosing the same type still marks the rows changed.
        /// </summary>
        void _menuEventDomain_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var rows = _menuEventDomain.InnerControl.Source as List<DataGridViewRow>;
            if (rows == null)
                return;

            foreach (var row in rows)
            {
                if (row == null)
                    continue;

                ItemA2300UserDefinedEvent config = row.Tag as ItemA2300UserDefinedEvent;
                if (config == null)
                    continue;

                var value = _menuEventDomain.InnerControl.Value;
                if (value != config.EventDomain)
                {
                    if (value == Modbus.A2300.Event.EventDomainType.AddressOffset)
                    {
                        config.UserDefineOffset = 0;
                        config.Parameter2 = Modbus.A2300.Event.EventValueTypeUserDefined.FLOAT32;
                    }
                    else if (value == Modbus.A2300.Event.EventDomainType.Current ||
                                value == Modbus.A2300.Event.EventDomainType.Power)
                    {
                        if (config.EventDomain == Modbus.A2300.Event.EventDomainType.AddressOffset)
                            config.PredefineChannel = Modbus.A2300.Event.EventChannelType.A;
                    }
                }
                // Assigned after the checks above, which need the old source type.
                config.EventDomain = value;

                config.IsChanged = true;
                FillRow(row);
            }
        }

        /// <summary>
        /// Sets the chosen channel on each source row. SelectRow has already narrowed these rows to
        /// the clicked row's subunit and source types.
        /// </summary>
        void _menuEventChannel_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var rows = _menuEventChannel.InnerControl.Source as List<DataGridViewRow>;
            if (rows == null)
                return;

            foreach (var row in rows)
            {
                if (row == null)
                    continue;

                ItemA2300UserDefinedEvent config = row.Tag as ItemA2300UserDefinedEvent;
                if (config == null)
                    continue;

                var value = _menuEventChannel.InnerControl.Value;
                config.PredefineChannel = value;

                config.IsChanged = true;
                FillRow(row);
            }
        }

        /// <summary>
        /// A different value type zeroes both words of start value and hysteresis. Otherwise the
        /// stored words would be decoded under the new type as a different number.
        /// </summary>
        void _menuEventValueType_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var rows = _menuEventValueType.InnerControl.Source as List<DataGridViewRow>;
            if (rows == null)
                return;

            foreach (var row in rows)
            {
                if (row == null)
                    continue;

                ItemA2300UserDefinedEvent config = row.Tag as ItemA2300UserDefinedEvent;
                if (config == null)
                    continue;

                var value = _menuEventValueType.InnerControl.Value;

                if (config.Parameter2 != value)
                {
                    config.Parameter2 = value;
                    config.StartValue1 = 0;
                    config.StartValue2 = 0;
                    config.Hysteresis1 = 0;
                    config.Hysteresis2 = 0;
                }
                config.Parameter2 = value;

                config.IsChanged = true;
                FillRow(row);
            }
        }

        /// <summary>
        /// Sets the chosen backlight state on every source row and marks it changed.
        /// </summary>
        private void _menuBacklightEnable_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var rows = _menuBacklightEnable.InnerControl.Source as List<DataGridViewRow>;
            if (rows == null)
                return;

            foreach (var row in rows)
            {
                if (row == null)
                    continue;

                ItemA2300UserDefinedEvent config = row.Tag as ItemA2300UserDefinedEvent;
                if (config == null)
                    continue;

                config.BacklightEnable = _menuBacklightEnable.InnerControl.Value;
                config.IsChanged = true;
                FillRow(row);
            }
        }
        #endregion
    }
}
