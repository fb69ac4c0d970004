/*
 * Shows one IDC subunit's measured readings: a port value and a conversion value for each of eight
 * channels, plus a title carrying the subunit ID. OnLoad binds each label's Text to a member of
 * the WatchSubA2300IDC source through a parse provider, so values reach the screen only by
 * changing that source. Apply feeds measured data into the source, or resets it when the data is
 * not IDC data.
 */
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.View.Parsers;
using Com.Lorrotix.A2300.Presentation.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace A2300SetupManager.View.A2300Measured
{
    [ToolboxItem(false)]
    public partial class ViewSubA2300IDC : UserControl, ISubunit
    {
        /// <summary>
        /// The bindings capture the source's members when OnLoad runs, so assigning a new object
        /// here after load leaves the labels bound to the old one.
        /// </summary>
        public WatchSubA2300IDC     ViewSource  { get => _viewSource; set => _viewSource = value; }
        public SubunitTypeInfo      SubunitType { get => SubunitTypeInfo.IDC; }
        public ushort               SubunitID   { get => _subunitID; set => _subunitID = value; }

        private ushort              _subunitID;

        private string              _lastIPAddress = null;

        private WatchSubA2300IDC    _viewSource = new WatchSubA2300IDC();

        public ViewSubA2300IDC ()
        {
            InitializeComponent();

            // Set Custom Shape
            usTop.Shape = UserShape.ShapeType.Custom;
            // Switching usTop to the Custom shape lets PaintLabelCustom draw the title instead of
            // the designer's Label shape.
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelAnchor_Left;

            // Set Custom Border
            this.SetStyleRoundedBorder(SystemColors.ActiveBorder);

            // The Tags carry UserMenu theme flags: the close button takes fore color and light
            // back color, while the title takes only the light back color.
            ubClose.Tag = UserMenu.ThemeType.ForeColor | UserMenu.ThemeType.BackColorLight;
            usTop.Tag   = UserMenu.ThemeType.BackColorLight;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Port & Conv
            ParseProviderFloat              providerFloat = new ParseProviderFloat((ushort)3);
            // Port values go through the prefix provider and conversion values through the plain
            // float provider, both built with 3.
            ParseProviderFloatStdPrefix     providerStdF3 = new ParseProviderFloatStdPrefix( 0, (ushort)3 );

            ControlEx.AddBindingWithEvents(usChannel_1_Port, "Text", _viewSource.Channel_1_Port, x => x.Parameter, providerStdF3);
            ControlEx.AddBindingWithEvents(usChannel_2_Port, "Text", _viewSource.Channel_2_Port, x => x.Parameter, providerStdF3);
            ControlEx.AddBindingWithEvents(usChannel_3_Port, "Text", _viewSource.Channel_3_Port, x => x.Parameter, providerStdF3);
            ControlEx.AddBindingWithEvents(usChannel_4_Port, "Text", _viewSource.Channel_4_Port, x => x.Parameter, providerStdF3);
            ControlEx.AddBindingWithEvents(usChannel_5_Port, "Text", _viewSource.Channel_5_Port, x => x.Parameter, providerStdF3);
            ControlEx.AddBindingWithEvents(usChannel_6_Port, "Text", _viewSource.Channel_6_Port, x => x.Parameter, providerStdF3);
            ControlEx.AddBindingWithEvents(usChannel_7_Port, "Text", _viewSource.Channel_7_Port, x => x.Parameter, providerStdF3);
            ControlEx.AddBindingWithEvents(usChannel_8_Port, "Text", _viewSource.Channel_8_Port, x => x.Parameter, providerStdF3);

            ControlEx.AddBindingWithEvents(usChannel_1_Conv, "Text", _viewSource.Channel_1_Conv, x => x.Parameter, providerFloat);
            ControlEx.AddBindingWithEvents(usChannel_2_Conv, "Text", _viewSource.Channel_2_Conv, x => x.Parameter, providerFloat);
            ControlEx.AddBindingWithEvents(usChannel_3_Conv, "Text", _viewSource.Channel_3_Conv, x => x.Parameter, providerFloat);
            ControlEx.AddBindingWithEvents(usChannel_4_Conv, "Text", _viewSource.Channel_4_Conv, x => x.Parameter, providerFloat);
            ControlEx.AddBindingWithEvents(usChannel_5_Conv, "Text", _viewSource.Channel_5_Conv, x => x.Parameter, providerFloat);
            ControlEx.AddBindingWithEvents(usChannel_6_Conv, "Text", _viewSource.Channel_6_Conv, x => x.Parameter, providerFloat);
            ControlEx.AddBindingWithEvents(usChannel_7_Conv, "Text", _viewSource.Channel_7_Conv, x => x.Parameter, providerFloat);
            ControlEx.AddBindingWithEvents(usChannel_8_Conv, "Text", _viewSource.Channel_8_Conv, x => x.Parameter, providerFloat);

            // ID
            ParseProviderFormat             providerId    = new ParseProviderFormat(string.Format("A2350-{0} [{{0}}]", SubunitTypeInfoEx.ToDisplayString(SubunitType)));

            // The doubled braces in the format string escape to a literal {0}, so the provider's
            // format keeps a placeholder that the bound subunit ID fills.
            ControlEx.AddBindingWithEvents(usTop, "Text", _viewSource.SubunitID, x => x.Parameter, providerId);

            // The base call comes after the bindings, so Load handlers see controls already bound.
            base.OnLoad(e);
        }

        public void Apply(MeasuredDataSubunit data)
        {
            // Any other subunit data type clears the shown values instead of applying them.
            if (data is MeasuredDataIDC)
            {
                MeasuredDataIDC buff = (MeasuredDataIDC)data;

                // The ID is copied from the data first, so SubunitID matches the values that
                // ApplyChanges pushes to the labels.
                this.SubunitID = buff.SubunitID;

                _viewSource.ApplyChanges(buff);
            }
            else
            {
                _viewSource.ResetChanges();
            }
        }

        public void Assign(string ipAddress)
        {
            _lastIPAddress = ipAddress;
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            // Closing only hides the control; it stays in its parent and keeps its bindings.
            this.Visible = false;
        }
    }
}
