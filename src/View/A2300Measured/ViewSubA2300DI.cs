/*
 * Displays the measured values of one digital-input subunit: a grid of cells for 16 channels, each
 * with a status, an on-hold value, an off-hold value and a total pulse count, plus a header
 * showing the subunit ID. During OnLoad, each cell's Text is bound to the Parameter of the
 * matching member of the watch object held in _viewSource. After that, callers push data through
 * Apply, which hands DI data to the watch object and resets it for anything else. Bindings are
 * created once, at load time, against the watch object that is current then.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Com.Lorrotix.A2300.Presentation.Controls;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.UserMenu;
using A2300SetupManager.View.Parsers;

#pragma warning disable 1591

namespace A2300SetupManager.View.A2300Measured
{
    [ToolboxItem(false)]
    public partial class ViewSubA2300DI : UserControl, ISubunit
    {
        /// <summary>
        /// This is the watch object whose members feed the bindings. The setter only replaces the
        /// field. Bindings made in OnLoad were given the members of whichever instance was held at
        /// that moment, so a later assignment does not move them to the new instance.
        /// </summary>
        public WatchSubA2300DI ViewSource
        {
            get { return _viewSource; }
            set { _viewSource = value; }
        }

        /// <summary>
        /// This is fixed to DI whatever data arrives, and OnLoad also uses it to build the header
        /// text.
        /// </summary>
        public SubunitTypeInfo SubunitType
        {
            get { return SubunitTypeInfo.DI; }
        }

        /// <summary>
        /// Apply sets this from incoming DI data. It is separate from _viewSource.SubunitID, which
        /// is the value that drives the header binding.
        /// </summary>
        public UInt16 SubunitID { get; set; }

        private string _lastIPAddress = null;
        /// <summary>
        /// Created eagerly so that OnLoad always has members to bind to, even if ViewSource is
        /// never assigned.
        /// </summary>
        private WatchSubA2300DI _viewSource = new WatchSubA2300DI();

        public ViewSubA2300DI()
        {
            // Must run first, because every line below it touches controls that it creates.
            InitializeComponent();
            // The designer creates usTop with the Label shape. Here it is switched to Custom and
            // given a paint delegate for its label.
            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelAnchor_Left;
            UserExtension.SetStyleRoundedBorder(this, SystemColors.ActiveBorder, 0);

            // Tag holds ThemeType flags combined with a bitwise OR. The close button carries two
            // flags, and the header carries one.
            ubClose.Tag =  ThemeType.ForeColor | ThemeType.BackColorLight;
            usTop.Tag = ThemeType.BackColorLight;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Each call binds a cell's Text to the Parameter selected by the lambda from the watch
            // member for the same channel. The calls are grouped by row: status, then on hold,
            // then off hold, then pulse count, for channels 01 to 16. A cell whose call is missing
            // or points at the wrong member would show another channel's value or stay blank, so
            // names and numbers must match in pairs.
            ControlEx.AddBindingWithEvents(usChannel_01_State, "Text", _viewSource.Channel_01_Status, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_02_State, "Text", _viewSource.Channel_02_Status, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_03_State, "Text", _viewSource.Channel_03_Status, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_04_State, "Text", _viewSource.Channel_04_Status, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_05_State, "Text", _viewSource.Channel_05_Status, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_06_State, "Text", _viewSource.Channel_06_Status, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_07_State, "Text", _viewSource.Channel_07_Status, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_08_State, "Text", _viewSource.Channel_08_Status, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_09_State, "Text", _viewSource.Channel_09_Status, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_10_State, "Text", _viewSource.Channel_10_Status, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_11_State, "Text", _viewSource.Channel_11_Status, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_12_State, "Text", _viewSource.Channel_12_Status, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_13_State, "Text", _viewSource.Channel_13_Status, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_14_State, "Text", _viewSource.Channel_14_Status, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_15_State, "Text", _viewSource.Channel_15_Status, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_16_State, "Text", _viewSource.Channel_16_Status, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_01_On_Hold, "Text", _viewSource.Channel_01_On_Hold, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_02_On_Hold, "Text", _viewSource.Channel_02_On_Hold, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_03_On_Hold, "Text", _viewSource.Channel_03_On_Hold, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_04_On_Hold, "Text", _viewSource.Channel_04_On_Hold, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_05_On_Hold, "Text", _viewSource.Channel_05_On_Hold, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_06_On_Hold, "Text", _viewSource.Channel_06_On_Hold, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_07_On_Hold, "Text", _viewSource.Channel_07_On_Hold, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_08_On_Hold, "Text", _viewSource.Channel_08_On_Hold, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_09_On_Hold, "Text", _viewSource.Channel_09_On_Hold, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_10_On_Hold, "Text", _viewSource.Channel_10_On_Hold, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_11_On_Hold, "Text", _viewSource.Channel_11_On_Hold, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_12_On_Hold, "Text", _viewSource.Channel_12_On_Hold, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_13_On_Hold, "Text", _viewSource.Channel_13_On_Hold, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_14_On_Hold, "Text", _viewSource.Channel_14_On_Hold, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_15_On_Hold, "Text", _viewSource.Channel_15_On_Hold, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_16_On_Hold, "Text", _viewSource.Channel_16_On_Hold, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_01_Off_Hold, "Text", _viewSource.Channel_01_Off_Hold, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_02_Off_Hold, "Text", _viewSource.Channel_02_Off_Hold, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_03_Off_Hold, "Text", _viewSource.Channel_03_Off_Hold, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_04_Off_Hold, "Text", _viewSource.Channel_04_Off_Hold, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_05_Off_Hold, "Text", _viewSource.Channel_05_Off_Hold, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_06_Off_Hold, "Text", _viewSource.Channel_06_Off_Hold, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_07_Off_Hold, "Text", _viewSource.Channel_07_Off_Hold, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_08_Off_Hold, "Text", _viewSource.Channel_08_Off_Hold, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_09_Off_Hold, "Text", _viewSource.Channel_09_Off_Hold, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_10_Off_Hold, "Text", _viewSource.Channel_10_Off_Hold, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_11_Off_Hold, "Text", _viewSource.Channel_11_Off_Hold, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_12_Off_Hold, "Text", _viewSource.Channel_12_Off_Hold, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_13_Off_Hold, "Text", _viewSource.Channel_13_Off_Hold, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_14_Off_Hold, "Text", _viewSource.Channel_14_Off_Hold, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_15_Off_Hold, "Text", _viewSource.Channel_15_Off_Hold, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_16_Off_Hold, "Text", _viewSource.Channel_16_Off_Hold, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_01_Num_Pulse, "Text", _viewSource.Channel_01_Num_Pulse, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_02_Num_Pulse, "Text", _viewSource.Channel_02_Num_Pulse, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_03_Num_Pulse, "Text", _viewSource.Channel_03_Num_Pulse, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_04_Num_Pulse, "Text", _viewSource.Channel_04_Num_Pulse, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_05_Num_Pulse, "Text", _viewSource.Channel_05_Num_Pulse, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_06_Num_Pulse, "Text", _viewSource.Channel_06_Num_Pulse, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_07_Num_Pulse, "Text", _viewSource.Channel_07_Num_Pulse, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_08_Num_Pulse, "Text", _viewSource.Channel_08_Num_Pulse, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_09_Num_Pulse, "Text", _viewSource.Channel_09_Num_Pulse, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_10_Num_Pulse, "Text", _viewSource.Channel_10_Num_Pulse, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_11_Num_Pulse, "Text", _viewSource.Channel_11_Num_Pulse, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_12_Num_Pulse, "Text", _viewSource.Channel_12_Num_Pulse, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_13_Num_Pulse, "Text", _viewSource.Channel_13_Num_Pulse, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_14_Num_Pulse, "Text", _viewSource.Channel_14_Num_Pulse, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_15_Num_Pulse, "Text", _viewSource.Channel_15_Num_Pulse, i => i.Parameter);
            ControlEx.AddBindingWithEvents(usChannel_16_Num_Pulse, "Text", _viewSource.Channel_16_Num_Pulse, i => i.Parameter);

            // In string.Format, "{{0}}" is written out as a literal "{0}". The result therefore
            // keeps a placeholder for the bound subunit ID. For example, if ToDisplayString
            // returns "DI", the format becomes "A2350-DI [{0}]". The designer's header text is
            // replaced once this binding supplies a value.
            ParseProviderFormat sourceExpression = new ParseProviderFormat(string.Format("A2350-{0} [{{0}}]", SubunitTypeInfoEx.ToDisplayString(this.SubunitType)));
            // The header binds to the watch object's SubunitID, not to this control's SubunitID
            // property. The format above is passed as an extra argument.
            ControlEx.AddBindingWithEvents(usTop, "Text", _viewSource.SubunitID, i => i.Parameter, sourceExpression);
            // Called after all the bindings, so handlers of the Load event raised by the base
            // class already see bound controls.
            base.OnLoad(e);
        }

        /// <summary>
        /// Accepts any subunit data but only applies the DI kind. A null argument fails the type
        /// test and takes the reset branch.
        /// </summary>
        public void Apply(MeasuredDataSubunit data)
        {
            if (data is MeasuredDataDI)
            {
                MeasuredDataDI subunitData = (MeasuredDataDI)data;
                // Copied before ApplyChanges, so the control's own ID already matches the data
                // when the watch values change.
                SubunitID = subunitData.SubunitID;
                _viewSource.ApplyChanges(subunitData);
            }
            else
            {
                // For non-DI data, the watch values are reset and the SubunitID property keeps its
                // previous value.
                _viewSource.ResetChanges();
            }
        }

        public void Assign(string ipAddress)
        {
            // Only stores the address. Nothing else happens here.
            _lastIPAddress = ipAddress;
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            // Hides the control but does not remove or dispose it, so its bindings and its last
            // values remain and setting Visible again shows it as before.
            this.Visible = false;
        }
    }
}
