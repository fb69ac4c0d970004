/*
 * A WinForms panel showing one measured subunit's eight DC channel values and a title carrying the
 * subunit ID. OnLoad binds each channel's outline label and the title to parameters on one watch
 * object held in _viewSource. Apply feeds measured data into that object, or resets it when the
 * data is not of the VDC kind. The close button only hides the panel.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Com.Lorrotix.A2300.Presentation.Controls;

using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.View.Parsers;

using System.Drawing;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.UserMenu;

namespace A2300SetupManager.View.A2300Measured
{
    [ToolboxItem(false)]
    public class ViewSubA2300VDC : UserControl, ISubunit
    {
        #region > ISubunit

        /// <summary>
        /// Replacing the watch object after OnLoad does not rebind the controls, because the
        /// bindings were made against the parameters of the object present at load time.
        /// </summary>
        public WatchSubA2300VDC ViewSource { get { return _viewSource; } set { _viewSource = value; } }
        public SubunitTypeInfo SubunitType { get { return SubunitTypeInfo.VDC; } }
        //------------------------------------------------------------<<
        ushort _subunitID = 0;
        public ushort SubunitID { get { return _subunitID; } set { _subunitID = value; } }
        //------------------------------------------------------------<<
        string _lastIPAddress = null;


        //------------------------------------------------------------<<
        WatchSubA2300VDC _viewSource = new WatchSubA2300VDC();

        public ViewSubA2300VDC()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so it overrides the designer's Label shape and hands
            // title painting to the left-anchored custom painter.
            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelAnchor_Left;

            this.SetStyleRoundedBorder(SystemColors.ActiveBorder, 0);

            // The ThemeType flags in Tag give the close button both a fore color and a light back
            // color, while the title takes only the light back color.
            ubClose.Tag = ThemeType.ForeColor | ThemeType.BackColorLight;
            usTop.Tag = ThemeType.BackColorLight;
        }

        protected override void OnLoad(EventArgs e)
        {
            // A single float parser instance is shared by all eight channel bindings.
            ParseProviderFloat pfloat = new ParseProviderFloat(3);
            usChannel_1_Port.AddBindingWithEvents("Text", _viewSource.Channel_1_Port, x => x.Parameter, pfloat);
            usChannel_2_Port.AddBindingWithEvents("Text", _viewSource.Channel_2_Port, x => x.Parameter, pfloat);
            usChannel_3_Port.AddBindingWithEvents("Text", _viewSource.Channel_3_Port, x => x.Parameter, pfloat);
            usChannel_4_Port.AddBindingWithEvents("Text", _viewSource.Channel_4_Port, x => x.Parameter, pfloat);
            usChannel_5_Port.AddBindingWithEvents("Text", _viewSource.Channel_5_Port, x => x.Parameter, pfloat);
            usChannel_6_Port.AddBindingWithEvents("Text", _viewSource.Channel_6_Port, x => x.Parameter, pfloat);
            usChannel_7_Port.AddBindingWithEvents("Text", _viewSource.Channel_7_Port, x => x.Parameter, pfloat);
            usChannel_8_Port.AddBindingWithEvents("Text", _viewSource.Channel_8_Port, x => x.Parameter, pfloat);
            //================================================================================>>
            string textFormat = string.Format("A2350-{0} [{{0}}]", SubunitTypeInfoEx.ToDisplayString(this.SubunitType));
            // The doubled braces survive the first string.Format as a literal {0}. If
            // ToDisplayString returned "VDC", the pattern would be "A2350-VDC [{0}]", leaving the
            // subunit ID to be filled in by the binding.
            ParseProviderFormat pformat = new ParseProviderFormat(textFormat);
            usTop.AddBindingWithEvents("Text", _viewSource.SubunitID, x => x.Parameter, pformat);
            //================================================================================>>

            base.OnLoad(e);
        }

        #endregion < ISubunit />
        #region ISubunit >

        public void Apply(MeasuredDataSubunit data)
        {
            // The `is` test is false for null as well as for any other subunit kind. Both cases
            // reset the watch object rather than leave earlier readings on screen.
            if (data is MeasuredDataVDC)
            {
                MeasuredDataVDC mdata = (MeasuredDataVDC)(data);
                // Sets only this control's property; the title text comes from the watch object's
                // SubunitID parameter through its binding.
                this.SubunitID = mdata.SubunitID;

                _viewSource.ApplyChanges(mdata);
            }
            else _viewSource.ResetChanges();
        }

        public void Assign(string ipAddress)
        {
            _lastIPAddress = ipAddress;
        }


        #endregion ISubunit />
        //================================================================================>
        //================================================================================>
        private void ubClose_Click(object sender, EventArgs e)
        {
            // Hiding rather than disposing keeps the control and its bindings alive, so the panel
            // can be shown again.
            this.Visible = false;
        }

        #region Component Designer generated code

        private IContainer components = null;

        private UserShape userShape2;
        private UserShape userShape3;
        private UserShape userShape4;
        private UserShape userShape18;
        private UserShape userShape22;
        private UserShape usChannel_1_Port;
        private UserShape userShape27;
        private UserShape usChannel_2_Port;
        private UserShape usChannel_3_Port;
        private UserShape usChannel_4_Port;
        private UserShape usChannel_7_Port;
        private UserShape userShape5;
        private UserShape usChannel_8_Port;
        private UserShape userShape8;
        private UserShape usChannel_6_Port;
        private UserShape userShape11;
        private UserShape userShape12;
        private UserShape usChannel_5_Port;
        private UserShape usTop;
        private UserButtonSide ubClose;

        protected override void Dispose(bool disposing)
        {
            // The components container owns the shapes and button created with it in
            // InitializeComponent. Disposing it releases them together.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.ubClose = new UserButtonSide(this.components);
            this.usTop = new UserShape(this.components);
            this.userShape27 = new UserShape(this.components);
            this.usChannel_5_Port = new UserShape(this.components);
            this.usChannel_1_Port = new UserShape(this.components);
            this.userShape12 = new UserShape(this.components);
            this.userShape11 = new UserShape(this.components);
            this.userShape2 = new UserShape(this.components);
            this.usChannel_6_Port = new UserShape(this.components);
            this.userShape3 = new UserShape(this.components);
            this.usChannel_2_Port = new UserShape(this.components);
            this.userShape8 = new UserShape(this.components);
            this.userShape4 = new UserShape(this.components);
            this.usChannel_8_Port = new UserShape(this.components);
            this.userShape5 = new UserShape(this.components);
            this.usChannel_4_Port = new UserShape(this.components);
            this.userShape18 = new UserShape(this.components);
            this.usChannel_7_Port = new UserShape(this.components);
            this.userShape22 = new UserShape(this.components);
            this.usChannel_3_Port = new UserShape(this.components);
            this.SuspendLayout();
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BackColor = Color.Silver;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.ubClose.ForeColor = Color.Gray;
            this.ubClose.Location = new Point(625, 4);
            this.ubClose.Margin = new Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 30;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "X";
            this.ubClose.Click += new EventHandler(this.ubClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.AllowNarrowSetWidth = true;
            this.usTop.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usTop.BackColor = Color.Silver;
            this.usTop.BorderCorner = 20;
            this.usTop.CustomMode = UserShape.CustomModeType.Mode1;
            this.usTop.CustomObject = null;
            this.usTop.Enabled = false;
            this.usTop.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.usTop.LineAlignment = StringAlignment.Near;
            this.usTop.Location = new Point(1, 1);
            this.usTop.Margin = new Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(3, 3);
            this.usTop.Shape = UserShape.ShapeType.Label;
            this.usTop.Size = new Size(200, 22);
            this.usTop.TabIndex = 29;
            this.usTop.Text = "A2350-VDC [ab]";
            // 
            // userShape27
            // 
            this.userShape27.Alignment = StringAlignment.Near;
            this.userShape27.AllowNarrowSetWidth = true;
            this.userShape27.CustomObject = null;
            this.userShape27.Enabled = false;
            this.userShape27.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape27.Location = new Point(515, 38);
            this.userShape27.Margin = new Padding(1);
            this.userShape27.Name = "userShape27";
            this.userShape27.Offset = new Point(1, 1);
            this.userShape27.Shape = UserShape.ShapeType.Label;
            this.userShape27.Size = new Size(35, 23);
            this.userShape27.TabIndex = 19;
            this.userShape27.Text = "[V]";
            // 
            // usChannel_5_Port
            // 
            this.usChannel_5_Port.Alignment = StringAlignment.Far;
            this.usChannel_5_Port.AllowNarrowSetWidth = true;
            this.usChannel_5_Port.BorderCorner = 0;
            this.usChannel_5_Port.CustomObject = null;
            this.usChannel_5_Port.Enabled = false;
            this.usChannel_5_Port.Location = new Point(315, 38);
            this.usChannel_5_Port.Margin = new Padding(1);
            this.usChannel_5_Port.Name = "usChannel_5_Port";
            this.usChannel_5_Port.Offset = new Point(-2, 1);
            this.usChannel_5_Port.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_5_Port.Size = new Size(48, 23);
            this.usChannel_5_Port.TabIndex = 15;
            // 
            // usChannel_1_Port
            // 
            this.usChannel_1_Port.Alignment = StringAlignment.Far;
            this.usChannel_1_Port.AllowNarrowSetWidth = true;
            this.usChannel_1_Port.BorderCorner = 0;
            this.usChannel_1_Port.CustomObject = null;
            this.usChannel_1_Port.Enabled = false;
            this.usChannel_1_Port.Location = new Point(90, 38);
            this.usChannel_1_Port.Margin = new Padding(1);
            this.usChannel_1_Port.Name = "usChannel_1_Port";
            this.usChannel_1_Port.Offset = new Point(-2, 1);
            this.usChannel_1_Port.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_1_Port.Size = new Size(48, 23);
            this.usChannel_1_Port.TabIndex = 11;
            // 
            // userShape12
            // 
            this.userShape12.AllowNarrowSetWidth = true;
            this.userShape12.CustomObject = null;
            this.userShape12.Enabled = false;
            this.userShape12.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape12.Location = new Point(465, 23);
            this.userShape12.Margin = new Padding(1, 2, 0, 0);
            this.userShape12.Name = "userShape12";
            this.userShape12.Offset = new Point(0, 1);
            this.userShape12.Shape = UserShape.ShapeType.Label;
            this.userShape12.Size = new Size(48, 14);
            this.userShape12.TabIndex = 9;
            this.userShape12.Text = "8";
            // 
            // userShape11
            // 
            this.userShape11.AllowNarrowSetWidth = true;
            this.userShape11.CustomObject = null;
            this.userShape11.Enabled = false;
            this.userShape11.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape11.Location = new Point(415, 23);
            this.userShape11.Margin = new Padding(1, 2, 0, 0);
            this.userShape11.Name = "userShape11";
            this.userShape11.Offset = new Point(0, 1);
            this.userShape11.Shape = UserShape.ShapeType.Label;
            this.userShape11.Size = new Size(48, 14);
            this.userShape11.TabIndex = 8;
            this.userShape11.Text = "7";
            // 
            // userShape2
            // 
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.CustomObject = null;
            this.userShape2.Enabled = false;
            this.userShape2.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape2.Location = new Point(240, 23);
            this.userShape2.Margin = new Padding(1, 2, 0, 0);
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new Point(0, 1);
            this.userShape2.Shape = UserShape.ShapeType.Label;
            this.userShape2.Size = new Size(48, 14);
            this.userShape2.TabIndex = 5;
            this.userShape2.Text = "4";
            // 
            // usChannel_6_Port
            // 
            this.usChannel_6_Port.Alignment = StringAlignment.Far;
            this.usChannel_6_Port.AllowNarrowSetWidth = true;
            this.usChannel_6_Port.BorderCorner = 0;
            this.usChannel_6_Port.CustomObject = null;
            this.usChannel_6_Port.Enabled = false;
            this.usChannel_6_Port.Location = new Point(365, 38);
            this.usChannel_6_Port.Margin = new Padding(1);
            this.usChannel_6_Port.Name = "usChannel_6_Port";
            this.usChannel_6_Port.Offset = new Point(-2, 1);
            this.usChannel_6_Port.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_6_Port.Size = new Size(48, 23);
            this.usChannel_6_Port.TabIndex = 16;
            // 
            // userShape3
            // 
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Enabled = false;
            this.userShape3.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape3.Location = new Point(190, 23);
            this.userShape3.Margin = new Padding(1, 2, 0, 0);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new Point(0, 1);
            this.userShape3.Shape = UserShape.ShapeType.Label;
            this.userShape3.Size = new Size(48, 14);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "3";
            // 
            // usChannel_2_Port
            // 
            this.usChannel_2_Port.Alignment = StringAlignment.Far;
            this.usChannel_2_Port.AllowNarrowSetWidth = true;
            this.usChannel_2_Port.BorderCorner = 0;
            this.usChannel_2_Port.CustomObject = null;
            this.usChannel_2_Port.Enabled = false;
            this.usChannel_2_Port.Location = new Point(140, 38);
            this.usChannel_2_Port.Margin = new Padding(1);
            this.usChannel_2_Port.Name = "usChannel_2_Port";
            this.usChannel_2_Port.Offset = new Point(-2, 1);
            this.usChannel_2_Port.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_2_Port.Size = new Size(48, 23);
            this.usChannel_2_Port.TabIndex = 12;
            // 
            // userShape8
            // 
            this.userShape8.AllowNarrowSetWidth = true;
            this.userShape8.CustomObject = null;
            this.userShape8.Enabled = false;
            this.userShape8.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape8.Location = new Point(365, 23);
            this.userShape8.Margin = new Padding(1, 2, 0, 0);
            this.userShape8.Name = "userShape8";
            this.userShape8.Offset = new Point(0, 1);
            this.userShape8.Shape = UserShape.ShapeType.Label;
            this.userShape8.Size = new Size(48, 14);
            this.userShape8.TabIndex = 7;
            this.userShape8.Text = "6";
            // 
            // userShape4
            // 
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.CustomObject = null;
            this.userShape4.Enabled = false;
            this.userShape4.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape4.Location = new Point(140, 23);
            this.userShape4.Margin = new Padding(1, 2, 0, 0);
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new Point(0, 1);
            this.userShape4.Shape = UserShape.ShapeType.Label;
            this.userShape4.Size = new Size(48, 14);
            this.userShape4.TabIndex = 3;
            this.userShape4.Text = "2";
            // 
            // usChannel_8_Port
            // 
            this.usChannel_8_Port.Alignment = StringAlignment.Far;
            this.usChannel_8_Port.AllowNarrowSetWidth = true;
            this.usChannel_8_Port.BorderCorner = 0;
            this.usChannel_8_Port.CustomObject = null;
            this.usChannel_8_Port.Enabled = false;
            this.usChannel_8_Port.Location = new Point(465, 38);
            this.usChannel_8_Port.Margin = new Padding(1);
            this.usChannel_8_Port.Name = "usChannel_8_Port";
            this.usChannel_8_Port.Offset = new Point(-2, 1);
            this.usChannel_8_Port.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_8_Port.Size = new Size(48, 23);
            this.usChannel_8_Port.TabIndex = 18;
            // 
            // userShape5
            // 
            this.userShape5.AllowNarrowSetWidth = true;
            this.userShape5.CustomObject = null;
            this.userShape5.Enabled = false;
            this.userShape5.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape5.Location = new Point(315, 23);
            this.userShape5.Margin = new Padding(1, 2, 0, 0);
            this.userShape5.Name = "userShape5";
            this.userShape5.Offset = new Point(0, 1);
            this.userShape5.Shape = UserShape.ShapeType.Label;
            this.userShape5.Size = new Size(48, 14);
            this.userShape5.TabIndex = 6;
            this.userShape5.Text = "5";
            // 
            // usChannel_4_Port
            // 
            this.usChannel_4_Port.Alignment = StringAlignment.Far;
            this.usChannel_4_Port.AllowNarrowSetWidth = true;
            this.usChannel_4_Port.BorderCorner = 0;
            this.usChannel_4_Port.CustomObject = null;
            this.usChannel_4_Port.Enabled = false;
            this.usChannel_4_Port.Location = new Point(240, 38);
            this.usChannel_4_Port.Margin = new Padding(1);
            this.usChannel_4_Port.Name = "usChannel_4_Port";
            this.usChannel_4_Port.Offset = new Point(-2, 1);
            this.usChannel_4_Port.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_4_Port.Size = new Size(48, 23);
            this.usChannel_4_Port.TabIndex = 14;
            // 
            // userShape18
            // 
            this.userShape18.AllowNarrowSetWidth = true;
            this.userShape18.CustomObject = null;
            this.userShape18.Enabled = false;
            this.userShape18.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape18.Location = new Point(90, 23);
            this.userShape18.Margin = new Padding(1, 2, 0, 0);
            this.userShape18.Name = "userShape18";
            this.userShape18.Offset = new Point(0, 1);
            this.userShape18.Shape = UserShape.ShapeType.Label;
            this.userShape18.Size = new Size(48, 14);
            this.userShape18.TabIndex = 2;
            this.userShape18.Text = "1";
            // 
            // usChannel_7_Port
            // 
            this.usChannel_7_Port.Alignment = StringAlignment.Far;
            this.usChannel_7_Port.AllowNarrowSetWidth = true;
            this.usChannel_7_Port.BorderCorner = 0;
            this.usChannel_7_Port.CustomObject = null;
            this.usChannel_7_Port.Enabled = false;
            this.usChannel_7_Port.Location = new Point(415, 38);
            this.usChannel_7_Port.Margin = new Padding(1);
            this.usChannel_7_Port.Name = "usChannel_7_Port";
            this.usChannel_7_Port.Offset = new Point(-2, 1);
            this.usChannel_7_Port.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_7_Port.Size = new Size(48, 23);
            this.usChannel_7_Port.TabIndex = 17;
            // 
            // userShape22
            // 
            this.userShape22.Alignment = StringAlignment.Near;
            this.userShape22.AllowNarrowSetWidth = true;
            this.userShape22.CustomObject = null;
            this.userShape22.Enabled = false;
            this.userShape22.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape22.Location = new Point(6, 38);
            this.userShape22.Margin = new Padding(3, 9, 3, 1);
            this.userShape22.Name = "userShape22";
            this.userShape22.Offset = new Point(1, 0);
            this.userShape22.Shape = UserShape.ShapeType.Label;
            this.userShape22.Size = new Size(80, 23);
            this.userShape22.TabIndex = 10;
            this.userShape22.Text = "Channel value";
            // 
            // usChannel_3_Port
            // 
            this.usChannel_3_Port.Alignment = StringAlignment.Far;
            this.usChannel_3_Port.AllowNarrowSetWidth = true;
            this.usChannel_3_Port.BorderCorner = 0;
            this.usChannel_3_Port.CustomObject = null;
            this.usChannel_3_Port.Enabled = false;
            this.usChannel_3_Port.Location = new Point(190, 38);
            this.usChannel_3_Port.Margin = new Padding(1);
            this.usChannel_3_Port.Name = "usChannel_3_Port";
            this.usChannel_3_Port.Offset = new Point(-2, 1);
            this.usChannel_3_Port.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_3_Port.Size = new Size(48, 23);
            this.usChannel_3_Port.TabIndex = 13;
            // 
            // ViewSubA2300VDC
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.userShape27);
            this.Controls.Add(this.usChannel_5_Port);
            this.Controls.Add(this.usChannel_1_Port);
            this.Controls.Add(this.userShape12);
            this.Controls.Add(this.userShape11);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.usChannel_6_Port);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.usChannel_2_Port);
            this.Controls.Add(this.userShape8);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.usChannel_8_Port);
            this.Controls.Add(this.userShape5);
            this.Controls.Add(this.usChannel_4_Port);
            this.Controls.Add(this.userShape18);
            this.Controls.Add(this.usChannel_7_Port);
            this.Controls.Add(this.userShape22);
            this.Controls.Add(this.usChannel_3_Port);
            this.Font = new Font("Segoe UI", 9F);
            this.Margin = new Padding(0, 0, 0, 1);
            this.Name = "ViewSubA2300VDC";
            this.Padding = new Padding(3, 3, 3, 8);
            this.Size = new Size(645, 70);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
