/*
 * Shows live readings for one DO subunit: a status label and a pulse-count label for each of eight
 * channels, plus a title and a close button. The constructor builds the designer layout, then
 * switches the title to a custom left-anchored painter and tags controls with theme flags. OnLoad
 * binds every label's Text to a parameter of the WatchSubA2300DO view source. Apply then pushes
 * each measurement into that source or clears it. Assign a different ViewSource before the control
 * loads, because the bindings attach to whichever object it holds at load time.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Security.Principal;
using A2300SetupManager.UserMenu;
using Com.Lorrotix.A2300.Presentation.Controls;
using A2300SetupManager.View.Parsers;
using A2300SetupManager.Modbus.A2300.Measured;

namespace A2300SetupManager.View.A2300Measured
{
    [ToolboxItem(false)]
    public partial class ViewSubA2300DO : UserControl, ISubunit
    {
        public ViewSubA2300DO()
        {
            InitializeComponent();

            // Replaces the designer's plain Label shape so the PaintLabelCustom delegate set next
            // does the drawing.
            this.usTop.Shape = UserShape.ShapeType.Custom;
            this.usTop.PaintLabelCustom = LocalExtensions.PaintLabelAnchor_Left;
            this.SetStyleRoundedBorder(SystemColors.ActiveBorder);

            // Tag holds ThemeType flags rather than data.
            this.ubClose.Tag = ThemeType.ForeColor | ThemeType.BackColorLight;
            this.usTop.Tag = ThemeType.BackColorLight;
        }
        public WatchSubA2300DO ViewSource
        {
            get
            {
                return this._viewSource;
            }
            set
            {
                this._viewSource = value;
            }
        }
        public SubunitTypeInfo SubunitType {
            get { return SubunitTypeInfo.DO; }
        }
        public ushort SubunitID
        {
            get { return this._subunitID; }
            set { this._subunitID = value; }
        }
        private string _lastIPAddress = null;
        /// <summary>
        /// Created up front so OnLoad always has a source to bind to, even if no caller sets
        /// ViewSource.
        /// </summary>
        private WatchSubA2300DO _viewSource = new WatchSubA2300DO();
        private ushort _subunitID;

        protected override void OnLoad(EventArgs e)
        {
            // Each binding reads the Parameter member of the given ViewSource property, so the
            // label follows that value as it changes.
            ControlEx.AddBindingWithEvents(this.usChannel_1_State, "Text", this.ViewSource.Channel_1_Status, ix => ix.Parameter);
            ControlEx.AddBindingWithEvents(this.usChannel_2_State, "Text", this.ViewSource.Channel_2_Status, ix => ix.Parameter);
            ControlEx.AddBindingWithEvents(this.usChannel_3_State, "Text", this.ViewSource.Channel_3_Status, ix => ix.Parameter);
            ControlEx.AddBindingWithEvents(this.usChannel_4_State, "Text", this.ViewSource.Channel_4_Status, ix => ix.Parameter);
            ControlEx.AddBindingWithEvents(this.usChannel_5_State, "Text", this.ViewSource.Channel_5_Status, ix => ix.Parameter);
            ControlEx.AddBindingWithEvents(this.usChannel_6_State, "Text", this.ViewSource.Channel_6_Status, ix => ix.Parameter);
            ControlEx.AddBindingWithEvents(this.usChannel_7_State, "Text", this.ViewSource.Channel_7_Status, ix => ix.Parameter);
            ControlEx.AddBindingWithEvents(this.usChannel_8_State, "Text", this.ViewSource.Channel_8_Status, ix => ix.Parameter);
            ControlEx.AddBindingWithEvents(this.usChannel_1_Num_Pulse, "Text", this.ViewSource.Channel_1_Num_Pulse, ix => ix.Parameter);
            ControlEx.AddBindingWithEvents(this.usChannel_2_Num_Pulse, "Text", this.ViewSource.Channel_2_Num_Pulse, ix => ix.Parameter);
            ControlEx.AddBindingWithEvents(this.usChannel_3_Num_Pulse, "Text", this.ViewSource.Channel_3_Num_Pulse, ix => ix.Parameter);
            ControlEx.AddBindingWithEvents(this.usChannel_4_Num_Pulse, "Text", this.ViewSource.Channel_4_Num_Pulse, ix => ix.Parameter);
            ControlEx.AddBindingWithEvents(this.usChannel_5_Num_Pulse, "Text", this.ViewSource.Channel_5_Num_Pulse, ix => ix.Parameter);
            ControlEx.AddBindingWithEvents(this.usChannel_6_Num_Pulse, "Text", this.ViewSource.Channel_6_Num_Pulse, ix => ix.Parameter);
            ControlEx.AddBindingWithEvents(this.usChannel_7_Num_Pulse, "Text", this.ViewSource.Channel_7_Num_Pulse, ix => ix.Parameter);
            ControlEx.AddBindingWithEvents(this.usChannel_8_Num_Pulse, "Text", this.ViewSource.Channel_8_Num_Pulse, ix => ix.Parameter);
            // The doubled braces survive string.Format as a placeholder for the bound subunit ID.
            // For example, if the display string for DO is "DO", the format becomes "A2350-DO
            // [{0}]".
            ParseProviderFormat f1 = new ParseProviderFormat(string.Format("A2350-{0} [{{0}}]", SubunitTypeInfoEx.ToDisplayString(this.SubunitType)));
            ControlEx.AddBindingWithEvents(this.usTop, "Text", this.ViewSource.SubunitID, ix => ix.Parameter, f1);
            // Called after binding, so anything that handles Load finds the labels already bound.
            base.OnLoad(e);
        }
        public void Apply(MeasuredDataSubunit data)
        {
            // Any other subunit type, and null, goes to the reset branch, so the labels clear
            // instead of keeping values from an earlier reading.
            if (data is MeasuredDataDO)
            {
                MeasuredDataDO v = (MeasuredDataDO)data;
                // Stored on the control as well, where ISubunit callers read it.
                this.SubunitID = v.SubunitID;
                this._viewSource.ApplyChanges(v);
            }
            else
            {
                this._viewSource.ResetChanges();
            }
        }
        public void Assign(string ipAddress)
        {
            this._lastIPAddress = ipAddress;
        }
        private void ubClose_Click(object sender, EventArgs e)
        {
            // Only hides the control. It and its bindings stay alive and can be shown again.
            this.Visible = false;
        }
        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created shapes and button, and stays null if
            // InitializeComponent never ran.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
