/*
 * Shows live readings from one temperature subunit in a rounded panel: inside, outside and
 * difference temperatures, LED status and a remote-setup flag. The constructor restyles the
 * controls that InitializeComponent builds. OnLoad binds each display to one parameter of the
 * _viewSource watch object. Apply then pushes each new measurement into that object, or resets it
 * when the data is of another kind. The close button only hides the panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using A2300SetupManager.Modbus;
using Com.Lorrotix.A2300.Presentation.Controls;
using A2300SetupManager.View.Parsers;
using A2300SetupManager.Modbus.A2300.Measured;
using System.Linq.Expressions;
using System.ComponentModel;
using A2300SetupManager.UserMenu;

namespace A2300SetupManager.View.A2300Measured
{
    [ToolboxItem(false)]
    public partial class ViewSubA2300TEMP : UserControl, ISubunit
    {
        public WatchSubA2300TEMP ViewSource
        {
            get { return _viewSource; }
            set { _viewSource = value; }
        }
        public SubunitTypeInfo SubunitType
        {
            get { return SubunitTypeInfo.TEMP; }
        }
        public ushort SubunitID       
        {     
            get => subunitID;
            set => subunitID = value;
        }

        private ushort subunitID;
        private string _lastIPAddress = null;
        /// <summary>
        /// Created here so OnLoad has binding targets; OnLoad binds to this instance's members, so
        /// assigning ViewSource after load does not move those bindings.
        /// </summary>
        private WatchSubA2300TEMP _viewSource = new WatchSubA2300TEMP();

        public ViewSubA2300TEMP()
        {
            InitializeComponent();

            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelAnchor_Left;
            this.SetStyleRoundedBorder(SystemColors.ActiveBorder);
            ubClose.Tag = ThemeType.ForeColor | ThemeType.BackColorLight;
            usTop.Tag = ThemeType.BackColorLight;
        }

        protected override void OnLoad(EventArgs e)
        {
            // A single parser built with 1 serves all three temperature displays; the LED status
            // and remote-setup bindings take no parser.
            var parser1 = new ParseProviderFloat((ushort)1);
            usIn_Temperature.AddBindingWithEvents("Text", _viewSource.In_Temperature, i => i.Parameter, parser1);
            usOut_Temperature.AddBindingWithEvents("Text", _viewSource.Out_Temperature, i => i.Parameter, parser1);
            usTemperature_Difference.AddBindingWithEvents("Text", _viewSource.Temperature_Difference, i => i.Parameter, parser1);
            usLed_Status.AddBindingWithEvents("Text", _viewSource.Led_Status, i => i.Parameter);
            usRemote_Setup_Enable.AddBindingWithEvents("Text", _viewSource.Remote_Setup_Enable, i => i.Parameter);

            // The doubled braces come out of string.Format as a literal {0}, so parser2 gets
            // "A2350-<type text> [{0}]" and fills the subunit ID into that slot.
            var parser2 = new ParseProviderFormat(string.Format("A2350-{0} [{{0}}]", SubunitTypeInfoEx.ToDisplayString(this.SubunitType)));
            usTop.AddBindingWithEvents("Text", _viewSource.SubunitID, i => i.Parameter, parser2);

            base.OnLoad(e);
        }

        public void Apply(MeasuredDataSubunit data)
        {
            // A null or any other subunit kind fails this test and resets the watch object.
            if (data is MeasuredDataTEMP)
            {
                var newData = (MeasuredDataTEMP)data;
                SubunitID = newData.SubunitID;
                _viewSource.ApplyChanges(newData);
            }
            else
                _viewSource.ResetChanges();
        }

        public void Assign(string ipAddress)
        {
            _lastIPAddress = ipAddress;
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }
    }
}
