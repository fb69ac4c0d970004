/*
 * Shows the live measurements of one smoke subunit: smoke density, five analog inputs, and a
 * threshold-exceeded flag for each. The constructor restyles the header and tags controls for
 * theming. OnLoad then binds each label's Text to the Parameter of a matching member of
 * _viewSource. After that, Apply pushes each incoming measurement into _viewSource so the bound
 * labels refresh. Because binding happens in OnLoad, a ViewSource replaced after loading leaves
 * the labels bound to the earlier object.
 */
using Com.Lorrotix.A2300.Presentation.Controls;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.UserMenu;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using A2300SetupManager.View.Parsers;

namespace A2300SetupManager.View.A2300Measured
{
    [ToolboxItem(false)]
    public partial class ViewSubA2300SMOKE : UserControl, ISubunit
    {
        string _lastIPAddress = null;
        private ushort _subunitID;

        /// <summary>
        /// A default instance exists from construction, so OnLoad can bind even if no caller ever
        /// sets ViewSource.
        /// </summary>
        WatchSubA2300SMOKE _viewSource = new WatchSubA2300SMOKE();

        public WatchSubA2300SMOKE ViewSource
        {
            get { return _viewSource; }
            set { _viewSource = value; }
        }

        public ViewSubA2300SMOKE()
        {
            InitializeComponent();

            // 初期設定
            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelAnchor_Left;
            this.SetStyleRoundedBorder(SystemColors.ActiveBorder, 0, System.Drawing.Drawing2D.DashStyle.Solid);

            // テーマ適用
            ubClose.Tag = ThemeType.ForeColor | ThemeType.BackColorLight;
            usTop.Tag = ThemeType.BackColorLight;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Density and the analog inputs get separate float converters, built with 1 and 3;
            // each is shared by every label of its group.
            ParseProviderFloat ppDensity = new ParseProviderFloat(1);
            ParseProviderFloat ppAnalogInput = new ParseProviderFloat(3);

            usAnalog_Input_1.AddBindingWithEvents("Text", _viewSource.Analog_Input_1, i => i.Parameter, converter: ppAnalogInput);
            usAnalog_Input_2.AddBindingWithEvents("Text", _viewSource.Analog_Input_2, i => i.Parameter, converter: ppAnalogInput);
            usAnalog_Input_3.AddBindingWithEvents("Text", _viewSource.Analog_Input_3, i => i.Parameter, converter: ppAnalogInput);
            usAnalog_Input_4.AddBindingWithEvents("Text", _viewSource.Analog_Input_4, i => i.Parameter, converter: ppAnalogInput);
            usAnalog_Input_5.AddBindingWithEvents("Text", _viewSource.Analog_Input_5, i => i.Parameter, converter: ppAnalogInput);
            usSmoke_Density.AddBindingWithEvents("Text", _viewSource.Smoke_Density, i => i.Parameter, converter: ppDensity);

            // The exceeded-threshold flags have no converter, so their Parameter is shown through
            // the binding's default conversion.
            usAnalog_Input_1_Threshold.AddBindingWithEvents("Text", _viewSource.Analog_Input_1_Exceeded_Threshold, i => i.Parameter);
            usAnalog_Input_2_Threshold.AddBindingWithEvents("Text", _viewSource.Analog_Input_2_Exceeded_Threshold, i => i.Parameter);
            usAnalog_Input_3_Threshold.AddBindingWithEvents("Text", _viewSource.Analog_Input_3_Exceeded_Threshold, i => i.Parameter);
            usAnalog_Input_4_Threshold.AddBindingWithEvents("Text", _viewSource.Analog_Input_4_Exceeded_Threshold, i => i.Parameter);
            usAnalog_Input_5_Threshold.AddBindingWithEvents("Text", _viewSource.Analog_Input_5_Exceeded_Threshold, i => i.Parameter);
            usSmoke_Density_Threshold.AddBindingWithEvents("Text", _viewSource.Smoke_Density_Exceeded_Threshold, i => i.Parameter);

            // The doubled braces survive the first Format as a literal {0}, giving a pattern such
            // as A2350-<display name> [{0}] whose placeholder the converter fills with the bound
            // subunit ID.
            ParseProviderFormat pvfmt = new ParseProviderFormat(string.Format("A2350-{0} [{{0}}]", SubunitTypeInfoEx.ToDisplayString(this.SubunitType)));
            usTop.AddBindingWithEvents("Text", _viewSource.SubunitID, i => i.Parameter, converter: pvfmt);

            base.OnLoad(e);
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            // Only hides the panel; its bindings stay, and Apply keeps updating it while hidden.
            Visible = false;
        }

        #region ISubunit

        public SubunitTypeInfo SubunitType
        {
            get { return SubunitTypeInfo.SMOKE; }
        }

        public ushort SubunitID
        {
            get { return _subunitID; }
            set { _subunitID = value; }
        }

        public void Apply(MeasuredDataSubunit data)
        {
            // Any other subunit type resets the displayed values and leaves SubunitID as it was.
            if (data is MeasuredDataSMOKE)
            {
                MeasuredDataSMOKE casted = (MeasuredDataSMOKE)data;
                this.SubunitID = casted.SubunitID;

                _viewSource.ApplyChanges(casted);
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

        #endregion ISubunit
    }
}
