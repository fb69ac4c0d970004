/*
 * Sets up the three data grids and the popup menus of the TEMP setup view, and supplies a helper
 * that reads TEMP configs from a device. Each grid initializer follows the same steps. It turns
 * off column generation and applies the shared base style and header colors. It gives some columns
 * the editable style and centers some, marks some read-only, and binds each designer column to a
 * property of its row type. Finally it makes a new BindingList the grid's DataSource.
 * InitializePopups creates one context menu per popup kind and wires each to its own Closing
 * handler.
 */
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Config;
using A2300SetupManager.UserMenu;
using A2300SetupManager.View.Popups;
using Com.Lorrotix.A2300.Presentation;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace A2300SetupManager.View.A2300Wide.TEMPSetup
{
    public partial class ViewA2300TEMPSetupVer2 : UserControl, IPollable, IThemeHolder
    {
        /// <summary>
        /// Prepares the header grid dvHeaderA and the main setup grid dvSetup, which holds one
        /// ConfigTEMPV2 per row. Only dvSetup gets a data source here.
        /// </summary>
        private void InitializeGridSetup()
        {
            // Without this, binding to the BindingList would add an extra column for every public
            // property of ConfigTEMPV2, beside the designer columns mapped through
            // DataPropertyName.
            dvSetup.AutoGenerateColumns = false;

            // The header grid passes MiddleCenter where the data grids pass MiddleRight, but it
            // otherwise gets the same treatment.
            LocalExtensions.Initalize(dvHeaderA, DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
            // ApplyStyle copies only the values set in _styleDefault, so anything it leaves at
            // default stays as the Initalize call left it.
            dvHeaderA.DefaultCellStyle.ApplyStyle(_styleDefault);
            // While visual styles are on, WinForms ignores ColumnHeadersDefaultCellStyle colors,
            // so this must be false for the header BackColor below to show.
            dvHeaderA.EnableHeadersVisualStyles = false;
            dvHeaderA.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvHeaderA.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            LocalExtensions.Initalize(dvSetup, DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);
            dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvSetup.EnableHeadersVisualStyles = false;
            dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            // A column's DefaultCellStyle outranks the grid's DefaultCellStyle, so these columns
            // are centered while the rest keep the grid-wide alignment.
            colIPAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSubunitID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colEventDIReset.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colEventButtonReset.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colDIPolarity.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colDOPolarity.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colDOType.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colBuzzerFunc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colTempUnit.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // These columns get the editable look. Several of them are also made read-only below,
            // so the look marks a changeable value, not in-cell typing.
            colEventDIReset.DefaultCellStyle.ApplyStyle(_styleEditable);
            colEventButtonReset.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDIPolarity.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDOPolarity.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDOType.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDOPeriod.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDOOntime.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDispBacklightTimeout.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDispBacklightBright.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDispBacklightContrast.DefaultCellStyle.ApplyStyle(_styleEditable);
            colBuzzerFunc.DefaultCellStyle.ApplyStyle(_styleEditable);
            colBuzzerPeriod.DefaultCellStyle.ApplyStyle(_styleEditable);
            colBuzzerOntime.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDispTrendInterval.DefaultCellStyle.ApplyStyle(_styleEditable);
            colTempUnit.DefaultCellStyle.ApplyStyle(_styleEditable);
            colSetupExitTimeout.DefaultCellStyle.ApplyStyle(_styleEditable);

            // IP address and subunit ID are never changed from the grid. The other read-only
            // columns carry the editable style, so their values can only be changed by code
            // writing to the bound objects, not by typing into the cell.
            colIPAddr.ReadOnly = true;
            colSubunitID.ReadOnly = true;
            colEventDIReset.ReadOnly = true;
            colEventButtonReset.ReadOnly = true;
            colDIPolarity.ReadOnly = true;
            colDOPolarity.ReadOnly = true;
            colDOType.ReadOnly = true;
            colBuzzerFunc.ReadOnly = true;
            colTempUnit.ReadOnly = true;

            // Taking the name from a lambda means a property that no longer exists breaks the
            // build instead of leaving an empty column. The returned string must match the
            // property name exactly, or the binding finds nothing.
            colIPAddr.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMPV2>(f => f.IPAddress);
            colSubunitID.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMPV2>(f => f.SubunitID);
            colEventDIReset.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMPV2>(f => f.DIReset);
            colEventButtonReset.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMPV2>(f => f.ButtonReset);
            colDIPolarity.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMPV2>(f => f.DIPolarity);
            colDOPolarity.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMPV2>(f => f.DOPolarity);
            colDOType.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMPV2>(f => f.DOType);
            colDOPeriod.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMPV2>(f => f.DOPulsePeriod);
            colDOOntime.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMPV2>(f => f.DOPulseOnTime);
            colDispBacklightTimeout.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMPV2>(f => f.BacklightTimeout);
            colDispBacklightBright.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMPV2>(f => f.BacklightBrightness);
            colDispBacklightContrast.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMPV2>(f => f.BacklightContrast);
            colBuzzerFunc.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMPV2>(f => f.BuzzerFunction);
            colBuzzerPeriod.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMPV2>(f => f.BuzzerPeriod);
            colBuzzerOntime.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMPV2>(f => f.BuzzerOnTime);
            colDispTrendInterval.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMPV2>(f => f.TrendIntervalTime);
            colTempUnit.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMPV2>(f => f.TempUnitType);
            colSetupExitTimeout.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMPV2>(f => f.SetupExitTimeout);

            // A BindingList raises ListChanged, so rows added to or removed from _configs later
            // appear in dvSetup without binding again. Calling this method again replaces the
            // list, and with it every row.
            _configs = new BindingList<ConfigTEMPV2>();
            dvSetup.DataSource = _configs;
        }

        /// <summary>
        /// Prepares dvThr, whose rows are ConfigTEMPV2EventThr threshold events. The steps match
        /// the setup grid: style, alignment, read-only, binding, then a fresh list.
        /// </summary>
        private void InitializeGridEventThr()
        {
            dvThr.AutoGenerateColumns = false;
            LocalExtensions.Initalize(dvThr, DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);

            dvThr.DefaultCellStyle.ApplyStyle(_styleDefault);

            dvThr.EnableHeadersVisualStyles = false;
            dvThr.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvThr.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            // Threshold and time delay are styled editable and left writable, so they are the only
            // cells in this grid the user can type into.
            colThrFunc.DefaultCellStyle.ApplyStyle(_styleEditable);
            colThrThreshold.DefaultCellStyle.ApplyStyle(_styleEditable);
            colThrTimeDelay.DefaultCellStyle.ApplyStyle(_styleEditable);
            colThrDoTrigger.DefaultCellStyle.ApplyStyle(_styleEditable);

            colThrAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colThrID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colThrChnl.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colThrFunc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colThrDoTrigger.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Function and DO trigger are styled editable but read-only, so only code can change
            // them. Address, ID and channel only identify the row.
            colThrAddr.ReadOnly = true;
            colThrID.ReadOnly = true;
            colThrChnl.ReadOnly = true;
            colThrFunc.ReadOnly = true;
            colThrDoTrigger.ReadOnly = true;

            // IPAddress and SubunitID have the same names as in ConfigTEMPV2, so the identity
            // columns of all three grids bind the same way. The channel column binds to TsenID.
            colThrAddr.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMPV2EventThr>(f => f.IPAddress);
            colThrID.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMPV2EventThr>(f => f.SubunitID);
            colThrChnl.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMPV2EventThr>(f => f.TsenID);
            colThrFunc.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMPV2EventThr>(f => f.Function);
            colThrThreshold.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMPV2EventThr>(f => f.Threshold);
            colThrTimeDelay.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMPV2EventThr>(f => f.TimeDelay);
            colThrDoTrigger.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMPV2EventThr>(f => f.DOTrigger);

            // As with _configs, this field is replaced on each call, so rows must be added only
            // after this point to reach the grid.
            _eventsThr = new BindingList<ConfigTEMPV2EventThr>();
            dvThr.DataSource = _eventsThr;
        }

        /// <summary>
        /// Prepares dvDiff, whose rows are ConfigTEMPV2EventDiff events comparing two sensor
        /// selections, A and B.
        /// </summary>
        private void InitializeGridEventDiff()
        {
            dvDiff.AutoGenerateColumns = false;

            LocalExtensions.Initalize(dvDiff, DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);
            dvDiff.DefaultCellStyle.ApplyStyle(_styleDefault);

            dvDiff.EnableHeadersVisualStyles = false;
            dvDiff.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvDiff.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            colDiffFunc.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDiffThreshold.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDiffTimeDelay.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDiffDoTrigger.DefaultCellStyle.ApplyStyle(_styleEditable);
            // Both sensor selections get the editable style and centering. Together with the
            // read-only settings below, this leaves threshold and time delay as the only typed
            // inputs.
            colDiffSelectA.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDiffSelectB.DefaultCellStyle.ApplyStyle(_styleEditable);

            colDiffAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colDiffID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colDiffFunc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colDiffDoTrigger.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colDiffSelectA.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colDiffSelectB.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            colDiffAddr.ReadOnly = true;
            colDiffID.ReadOnly = true;
            colDiffFunc.ReadOnly = true;
            colDiffDoTrigger.ReadOnly = true;
            colDiffSelectA.ReadOnly = true;
            colDiffSelectB.ReadOnly = true;

            colDiffAddr.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMPV2EventDiff>(f => f.IPAddress);
            colDiffID.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMPV2EventDiff>(f => f.SubunitID);
            colDiffFunc.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMPV2EventDiff>(f => f.Function);
            colDiffThreshold.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMPV2EventDiff>(f => f.Threshold);
            colDiffTimeDelay.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMPV2EventDiff>(f => f.TimeDelay);
            colDiffDoTrigger.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMPV2EventDiff>(f => f.DOTrigger);
            // The two selection columns bind to separate properties, TsenIDSelectA and
            // TsenIDSelectB. Their order decides which selection is shown as A and which as B.
            colDiffSelectA.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMPV2EventDiff>(f => f.TsenIDSelectA);
            colDiffSelectB.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMPV2EventDiff>(f => f.TsenIDSelectB);

            _eventsDiff = new BindingList<ConfigTEMPV2EventDiff>();
            dvDiff.DataSource = _eventsDiff;
        }

        private void InitializePopups()
        {
            // Each ContextMenu<T> wraps a popup control, reachable through InnerControl. The
            // Closing subscription is the only link from a popup back to this view.
            _menuSameValue = new ContextMenu<PopupSameValue>();
            _menuSameValue.Closing += _menuSameValue_Closing;

            _menuBuzzer = new ContextMenu<PopupBuzzerEnableTEMPV2>();
            _menuBuzzer.Closing += _menuBuzzer_Closing;

            // The polarity popup's title is set in code; menus that do not set Title use whatever
            // their popup control provides.
            _menuPolarity = new ContextMenu<PopupPolarity>();
            _menuPolarity.InnerControl.Title = "Polarity";
            _menuPolarity.Closing += _menuPolarity_Closing;

            _menuDOMode = new ContextMenu<PopupDigitalOutputModeTEMPV2>();
            _menuDOMode.Closing += _menuDOMode_Closing;

            _menuEventReset = new ContextMenu<PopupEventResetTypeTEMPV2>();
            _menuEventReset.Closing += _menuEventReset_Closing;

            // This menu and _menuDOTrigger use the same PopupEnableState type but are separate
            // instances with different titles and handlers. Closing one never runs the other's
            // handler, even though the two popups look alike.
            _menuEventEnable = new ContextMenu<PopupEnableState>();
            _menuEventEnable.InnerControl.Title = "Event Function";
            _menuEventEnable.Closing += _menuEventEnable_Closing;

            _menuDOTrigger = new ContextMenu<PopupEnableState>();
            _menuDOTrigger.InnerControl.Title = "DO Trigger";
            _menuDOTrigger.Closing += _menuDOTrigger_Closing;

            // Uses the popup type made for diff events, apart from the other enable and select
            // popups.
            _menuTsenID = new ContextMenu<PopupTsenIDForDiff>();
            _menuTsenID.Closing += _menuTsenID_Closing;

            _menuTempUnit = new ContextMenu<PopupTempUnit>();
            _menuTempUnit.Closing += _menuTempUnit_Closing;
        }

        /// <summary>
        /// The signature fits a delegate that takes a client and returns a list of TEMP configs.
        /// The explicit cast throws InvalidCastException for any ModbusTcpClient that is not an
        /// A2300Device, and the list comes straight from GetConfigTEMPV2List on that device.
        /// </summary>
        private List<ConfigTEMPV2> GetLambda(ModbusTcpClient d)
        {
            A2300Device device = (A2300Device)d;
            return device.GetConfigTEMPV2List();
        }
    }
}
