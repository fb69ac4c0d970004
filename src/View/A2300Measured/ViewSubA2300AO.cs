/*
 * Shows the port and conversion values of eight analog-output channels for one measured subunit,
 * as a read-only Windows Forms panel. The constructor builds the fixed layout and sets theme tags.
 * OnLoad binds the Text of each value shape to the matching item in _viewSource, and binds the
 * header to the subunit ID. Apply then pushes a measured record into that watch source, or resets
 * it. The bindings capture the items of _viewSource at load time, so the watch source must be in
 * place before the control loads.
 */
using System;
using System.Windows.Forms;
using A2300SetupManager.Modbus.A2300.Measured;
using Com.Lorrotix.A2300.Presentation.Controls;

namespace A2300SetupManager.View.A2300Measured
{
    using Parsers;
    using UserMenu;
    using System.ComponentModel;

    [ToolboxItem(false)]
    public class ViewSubA2300AO : UserControl, ISubunit
    {
        /// <summary>
        /// Replacing the watch object after OnLoad leaves the shapes bound to the items of the old
        /// object.
        /// </summary>
        public WatchSubA2300AO ViewSource { get { return _viewSource; } set { _viewSource = value; } }
        public SubunitTypeInfo SubunitType { get { return SubunitTypeInfo.AO; } }
        public ushort SubunitID { get; set; }

        string _lastIPAddress = null;
        WatchSubA2300AO _viewSource = new WatchSubA2300AO();

        private UserShape userShape2;
        private UserShape userShape3;
        private UserShape userShape4;
        private UserShape userShape18;
        private UserShape userShape22;
        private UserShape usChannel_1_Port;
        private UserShape userShape27;
        private UserShape usChannel_2_Port;
        private UserShape usChannel_4_Conv;
        private UserShape usChannel_3_Port;
        private UserShape usChannel_4_Port;
        private UserShape usChannel_3_Conv;
        private UserShape usChannel_2_Conv;
        private UserShape usChannel_1_Conv;
        private UserShape userShape142;
        private UserShape usChannel_7_Port;
        private UserShape userShape5;
        private UserShape usChannel_8_Port;
        private UserShape usChannel_8_Conv;
        private UserShape userShape8;
        private UserShape usChannel_7_Conv;
        private UserShape usChannel_6_Port;
        private UserShape userShape11;
        private UserShape userShape12;
        private UserShape usChannel_6_Conv;
        private UserShape usChannel_5_Port;
        private UserShape usChannel_5_Conv;
        private UserShape usTop;
        private UserButtonSide ubClose;
        private IContainer components = null;

        public ViewSubA2300AO()
        {
            InitializeComponent();

            usTop.Shape = UserShape.ShapeType.Custom;
            // The header is drawn by a custom painter anchored to the left, replacing the plain
            // label shape set in InitializeComponent.
            usTop.PaintLabelCustom = (me, e) => LocalExtensions.PaintLabelAnchor_Left(me, e);
            this.SetStyleRoundedBorder(System.Drawing.SystemColors.ActiveBorder);

            // Tag holds ThemeType flags combined with |, not data.
            ubClose.Tag = ThemeType.ForeColor | ThemeType.BackColorLight;
            usTop.Tag = ThemeType.BackColorLight;
        }

        protected override void OnLoad(EventArgs e)
        {
            // A single parser instance serves all sixteen channel bindings.
            var parser_single = new ParseProviderFloat(3);

            usChannel_1_Port.AddBindingWithEvents("Text", _viewSource.Channel_1_Port, a => a.Parameter, parser_single);
            usChannel_2_Port.AddBindingWithEvents("Text", _viewSource.Channel_2_Port, a => a.Parameter, parser_single);
            usChannel_3_Port.AddBindingWithEvents("Text", _viewSource.Channel_3_Port, a => a.Parameter, parser_single);
            usChannel_4_Port.AddBindingWithEvents("Text", _viewSource.Channel_4_Port, a => a.Parameter, parser_single);
            usChannel_5_Port.AddBindingWithEvents("Text", _viewSource.Channel_5_Port, a => a.Parameter, parser_single);
            usChannel_6_Port.AddBindingWithEvents("Text", _viewSource.Channel_6_Port, a => a.Parameter, parser_single);
            usChannel_7_Port.AddBindingWithEvents("Text", _viewSource.Channel_7_Port, a => a.Parameter, parser_single);
            usChannel_8_Port.AddBindingWithEvents("Text", _viewSource.Channel_8_Port, a => a.Parameter, parser_single);
            usChannel_1_Conv.AddBindingWithEvents("Text", _viewSource.Channel_1_Conv, a => a.Parameter, parser_single);
            usChannel_2_Conv.AddBindingWithEvents("Text", _viewSource.Channel_2_Conv, a => a.Parameter, parser_single);
            usChannel_3_Conv.AddBindingWithEvents("Text", _viewSource.Channel_3_Conv, a => a.Parameter, parser_single);
            usChannel_4_Conv.AddBindingWithEvents("Text", _viewSource.Channel_4_Conv, a => a.Parameter, parser_single);
            usChannel_5_Conv.AddBindingWithEvents("Text", _viewSource.Channel_5_Conv, a => a.Parameter, parser_single);
            usChannel_6_Conv.AddBindingWithEvents("Text", _viewSource.Channel_6_Conv, a => a.Parameter, parser_single);
            usChannel_7_Conv.AddBindingWithEvents("Text", _viewSource.Channel_7_Conv, a => a.Parameter, parser_single);
            usChannel_8_Conv.AddBindingWithEvents("Text", _viewSource.Channel_8_Conv, a => a.Parameter, parser_single);

            // The doubled braces survive string.Format as a literal placeholder. If
            // ToDisplayString gave "AO", the parser would receive "A2350-AO [{0}]" and fill {0}
            // with the bound ID.
            var parser_format = new ParseProviderFormat(string.Format("A2350-{0} [{{0}}]", SubunitType.ToDisplayString()));
            // The header follows _viewSource.SubunitID, not this control's SubunitID property.
            usTop.AddBindingWithEvents("Text", _viewSource.SubunitID, a => a.Parameter, parser_format);

            // The base call comes after the bindings, so Load handlers see controls that are
            // already bound.
            base.OnLoad(e);
        }

        public void Apply(MeasuredDataSubunit data)
        {
            // A record of any other type, or null, fails this test and resets the watch source,
            // clearing the display.
            if (data is MeasuredDataAO)
            {
                var mdai = (MeasuredDataAO)data;

                // This only updates the property. The header changes through ApplyChanges on the
                // watch source.
                this.SubunitID = mdai.SubunitID;
                _viewSource.ApplyChanges(mdai);
            }
            else _viewSource.ResetChanges();
        }

        public void Assign(string ipAddress)
        {
            _lastIPAddress = ipAddress;
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            // The panel is hidden rather than disposed, so it can be shown again with its bindings
            // intact.
            this.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            // Every shape was created with components as its container, so disposing the container
            // releases them all.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a grid with a header row of channel numbers at y=23, port values at y=38 and
        /// conversion values at y=63. Columns step by 50 px from x=90, with 25 px more between
        /// channels 4 and 5: channel 4 sits at 240 and channel 5 at 315. Every shape is disabled,
        /// so the panel only displays values.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.usTop = new UserShape(this.components);
            this.ubClose = new UserButtonSide(this.components);
            this.userShape27 = new UserShape(this.components);
            this.userShape142 = new UserShape(this.components);
            this.usChannel_5_Conv = new UserShape(this.components);
            this.usChannel_1_Conv = new UserShape(this.components);
            this.usChannel_5_Port = new UserShape(this.components);
            this.usChannel_1_Port = new UserShape(this.components);
            this.usChannel_6_Conv = new UserShape(this.components);
            this.userShape12 = new UserShape(this.components);
            this.usChannel_2_Conv = new UserShape(this.components);
            this.userShape11 = new UserShape(this.components);
            this.userShape2 = new UserShape(this.components);
            this.usChannel_6_Port = new UserShape(this.components);
            this.userShape3 = new UserShape(this.components);
            this.usChannel_7_Conv = new UserShape(this.components);
            this.usChannel_2_Port = new UserShape(this.components);
            this.userShape8 = new UserShape(this.components);
            this.usChannel_3_Conv = new UserShape(this.components);
            this.usChannel_8_Conv = new UserShape(this.components);
            this.userShape4 = new UserShape(this.components);
            this.usChannel_8_Port = new UserShape(this.components);
            this.usChannel_4_Conv = new UserShape(this.components);
            this.userShape5 = new UserShape(this.components);
            this.usChannel_4_Port = new UserShape(this.components);
            this.userShape18 = new UserShape(this.components);
            this.usChannel_7_Port = new UserShape(this.components);
            this.userShape22 = new UserShape(this.components);
            this.usChannel_3_Port = new UserShape(this.components);
            this.SuspendLayout();
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.AllowNarrowSetWidth = true;
            this.usTop.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usTop.BackColor = System.Drawing.Color.Silver;
            this.usTop.BorderCorner = 20;
            this.usTop.CustomMode = UserShape.CustomModeType.Mode1;
            this.usTop.CustomObject = null;
            this.usTop.Enabled = false;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.usTop.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTop.Location = new System.Drawing.Point(1, 1);
            this.usTop.Margin = new Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(3, 3);
            this.usTop.Shape = UserShape.ShapeType.Label;
            this.usTop.Size = new System.Drawing.Size(140, 22);
            this.usTop.TabIndex = 29;
            this.usTop.Text = "A2350-AO [ab]";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BackColor = System.Drawing.Color.Silver;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.ubClose.ForeColor = System.Drawing.Color.Gray;
            this.ubClose.Location = new System.Drawing.Point(625, 4);
            this.ubClose.Margin = new Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 30;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "X";
            this.ubClose.Click += new EventHandler(this.ubClose_Click);
            // 
            // userShape27
            // 
            this.userShape27.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape27.AllowNarrowSetWidth = true;
            this.userShape27.CustomObject = null;
            this.userShape27.Enabled = false;
            this.userShape27.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape27.Location = new System.Drawing.Point(515, 38);
            this.userShape27.Margin = new Padding(1);
            this.userShape27.Name = "userShape27";
            this.userShape27.Offset = new System.Drawing.Point(1, 1);
            this.userShape27.Shape = UserShape.ShapeType.Label;
            this.userShape27.Size = new System.Drawing.Size(35, 23);
            this.userShape27.TabIndex = 19;
            this.userShape27.Text = "[A]";
            // 
            // userShape142
            // 
            this.userShape142.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape142.AllowNarrowSetWidth = true;
            this.userShape142.CustomObject = null;
            this.userShape142.Enabled = false;
            this.userShape142.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape142.Location = new System.Drawing.Point(6, 63);
            this.userShape142.Margin = new Padding(3, 1, 3, 1);
            this.userShape142.Name = "userShape142";
            this.userShape142.Offset = new System.Drawing.Point(1, 0);
            this.userShape142.Shape = UserShape.ShapeType.Label;
            this.userShape142.Size = new System.Drawing.Size(80, 23);
            this.userShape142.TabIndex = 20;
            this.userShape142.Text = "Channel conv";
            // 
            // usChannel_5_Conv
            // 
            this.usChannel_5_Conv.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_5_Conv.AllowNarrowSetWidth = true;
            this.usChannel_5_Conv.BorderCorner = 0;
            this.usChannel_5_Conv.CustomObject = null;
            this.usChannel_5_Conv.Enabled = false;
            this.usChannel_5_Conv.Location = new System.Drawing.Point(315, 63);
            this.usChannel_5_Conv.Margin = new Padding(1);
            this.usChannel_5_Conv.Name = "usChannel_5_Conv";
            this.usChannel_5_Conv.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_5_Conv.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_5_Conv.Size = new System.Drawing.Size(48, 23);
            this.usChannel_5_Conv.TabIndex = 25;
            // 
            // usChannel_1_Conv
            // 
            this.usChannel_1_Conv.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_1_Conv.AllowNarrowSetWidth = true;
            this.usChannel_1_Conv.BorderCorner = 0;
            this.usChannel_1_Conv.CustomObject = null;
            this.usChannel_1_Conv.Enabled = false;
            this.usChannel_1_Conv.Location = new System.Drawing.Point(90, 63);
            this.usChannel_1_Conv.Margin = new Padding(1);
            this.usChannel_1_Conv.Name = "usChannel_1_Conv";
            this.usChannel_1_Conv.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_1_Conv.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_1_Conv.Size = new System.Drawing.Size(48, 23);
            this.usChannel_1_Conv.TabIndex = 21;
            // 
            // usChannel_5_Port
            // 
            this.usChannel_5_Port.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_5_Port.AllowNarrowSetWidth = true;
            this.usChannel_5_Port.BorderCorner = 0;
            this.usChannel_5_Port.CustomObject = null;
            this.usChannel_5_Port.Enabled = false;
            this.usChannel_5_Port.Location = new System.Drawing.Point(315, 38);
            this.usChannel_5_Port.Margin = new Padding(1);
            this.usChannel_5_Port.Name = "usChannel_5_Port";
            this.usChannel_5_Port.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_5_Port.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_5_Port.Size = new System.Drawing.Size(48, 23);
            this.usChannel_5_Port.TabIndex = 15;
            // 
            // usChannel_1_Port
            // 
            this.usChannel_1_Port.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_1_Port.AllowNarrowSetWidth = true;
            this.usChannel_1_Port.BorderCorner = 0;
            this.usChannel_1_Port.CustomObject = null;
            this.usChannel_1_Port.Enabled = false;
            this.usChannel_1_Port.Location = new System.Drawing.Point(90, 38);
            this.usChannel_1_Port.Margin = new Padding(1);
            this.usChannel_1_Port.Name = "usChannel_1_Port";
            this.usChannel_1_Port.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_1_Port.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_1_Port.Size = new System.Drawing.Size(48, 23);
            this.usChannel_1_Port.TabIndex = 11;
            // 
            // usChannel_6_Conv
            // 
            this.usChannel_6_Conv.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_6_Conv.AllowNarrowSetWidth = true;
            this.usChannel_6_Conv.BorderCorner = 0;
            this.usChannel_6_Conv.CustomObject = null;
            this.usChannel_6_Conv.Enabled = false;
            this.usChannel_6_Conv.Location = new System.Drawing.Point(365, 63);
            this.usChannel_6_Conv.Margin = new Padding(1);
            this.usChannel_6_Conv.Name = "usChannel_6_Conv";
            this.usChannel_6_Conv.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_6_Conv.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_6_Conv.Size = new System.Drawing.Size(48, 23);
            this.usChannel_6_Conv.TabIndex = 26;
            // 
            // userShape12
            // 
            this.userShape12.AllowNarrowSetWidth = true;
            this.userShape12.CustomObject = null;
            this.userShape12.Enabled = false;
            this.userShape12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape12.Location = new System.Drawing.Point(465, 23);
            this.userShape12.Margin = new Padding(1, 2, 0, 0);
            this.userShape12.Name = "userShape12";
            this.userShape12.Offset = new System.Drawing.Point(0, 1);
            this.userShape12.Shape = UserShape.ShapeType.Label;
            this.userShape12.Size = new System.Drawing.Size(48, 14);
            this.userShape12.TabIndex = 9;
            this.userShape12.Text = "8";
            // 
            // usChannel_2_Conv
            // 
            this.usChannel_2_Conv.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_2_Conv.AllowNarrowSetWidth = true;
            this.usChannel_2_Conv.BorderCorner = 0;
            this.usChannel_2_Conv.CustomObject = null;
            this.usChannel_2_Conv.Enabled = false;
            this.usChannel_2_Conv.Location = new System.Drawing.Point(140, 63);
            this.usChannel_2_Conv.Margin = new Padding(1);
            this.usChannel_2_Conv.Name = "usChannel_2_Conv";
            this.usChannel_2_Conv.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_2_Conv.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_2_Conv.Size = new System.Drawing.Size(48, 23);
            this.usChannel_2_Conv.TabIndex = 22;
            // 
            // userShape11
            // 
            this.userShape11.AllowNarrowSetWidth = true;
            this.userShape11.CustomObject = null;
            this.userShape11.Enabled = false;
            this.userShape11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape11.Location = new System.Drawing.Point(415, 23);
            this.userShape11.Margin = new Padding(1, 2, 0, 0);
            this.userShape11.Name = "userShape11";
            this.userShape11.Offset = new System.Drawing.Point(0, 1);
            this.userShape11.Shape = UserShape.ShapeType.Label;
            this.userShape11.Size = new System.Drawing.Size(48, 14);
            this.userShape11.TabIndex = 8;
            this.userShape11.Text = "7";
            // 
            // userShape2
            // 
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.CustomObject = null;
            this.userShape2.Enabled = false;
            this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape2.Location = new System.Drawing.Point(240, 23);
            this.userShape2.Margin = new Padding(1, 2, 0, 0);
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new System.Drawing.Point(0, 1);
            this.userShape2.Shape = UserShape.ShapeType.Label;
            this.userShape2.Size = new System.Drawing.Size(48, 14);
            this.userShape2.TabIndex = 5;
            this.userShape2.Text = "4";
            // 
            // usChannel_6_Port
            // 
            this.usChannel_6_Port.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_6_Port.AllowNarrowSetWidth = true;
            this.usChannel_6_Port.BorderCorner = 0;
            this.usChannel_6_Port.CustomObject = null;
            this.usChannel_6_Port.Enabled = false;
            this.usChannel_6_Port.Location = new System.Drawing.Point(365, 38);
            this.usChannel_6_Port.Margin = new Padding(1);
            this.usChannel_6_Port.Name = "usChannel_6_Port";
            this.usChannel_6_Port.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_6_Port.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_6_Port.Size = new System.Drawing.Size(48, 23);
            this.usChannel_6_Port.TabIndex = 16;
            // 
            // userShape3
            // 
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Enabled = false;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape3.Location = new System.Drawing.Point(190, 23);
            this.userShape3.Margin = new Padding(1, 2, 0, 0);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(0, 1);
            this.userShape3.Shape = UserShape.ShapeType.Label;
            this.userShape3.Size = new System.Drawing.Size(48, 14);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "3";
            // 
            // usChannel_7_Conv
            // 
            this.usChannel_7_Conv.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_7_Conv.AllowNarrowSetWidth = true;
            this.usChannel_7_Conv.BorderCorner = 0;
            this.usChannel_7_Conv.CustomObject = null;
            this.usChannel_7_Conv.Enabled = false;
            this.usChannel_7_Conv.Location = new System.Drawing.Point(415, 63);
            this.usChannel_7_Conv.Margin = new Padding(1);
            this.usChannel_7_Conv.Name = "usChannel_7_Conv";
            this.usChannel_7_Conv.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_7_Conv.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_7_Conv.Size = new System.Drawing.Size(48, 23);
            this.usChannel_7_Conv.TabIndex = 27;
            // 
            // usChannel_2_Port
            // 
            this.usChannel_2_Port.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_2_Port.AllowNarrowSetWidth = true;
            this.usChannel_2_Port.BorderCorner = 0;
            this.usChannel_2_Port.CustomObject = null;
            this.usChannel_2_Port.Enabled = false;
            this.usChannel_2_Port.Location = new System.Drawing.Point(140, 38);
            this.usChannel_2_Port.Margin = new Padding(1);
            this.usChannel_2_Port.Name = "usChannel_2_Port";
            this.usChannel_2_Port.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_2_Port.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_2_Port.Size = new System.Drawing.Size(48, 23);
            this.usChannel_2_Port.TabIndex = 12;
            // 
            // userShape8
            // 
            this.userShape8.AllowNarrowSetWidth = true;
            this.userShape8.CustomObject = null;
            this.userShape8.Enabled = false;
            this.userShape8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape8.Location = new System.Drawing.Point(365, 23);
            this.userShape8.Margin = new Padding(1, 2, 0, 0);
            this.userShape8.Name = "userShape8";
            this.userShape8.Offset = new System.Drawing.Point(0, 1);
            this.userShape8.Shape = UserShape.ShapeType.Label;
            this.userShape8.Size = new System.Drawing.Size(48, 14);
            this.userShape8.TabIndex = 7;
            this.userShape8.Text = "6";
            // 
            // usChannel_3_Conv
            // 
            this.usChannel_3_Conv.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_3_Conv.AllowNarrowSetWidth = true;
            this.usChannel_3_Conv.BorderCorner = 0;
            this.usChannel_3_Conv.CustomObject = null;
            this.usChannel_3_Conv.Enabled = false;
            this.usChannel_3_Conv.Location = new System.Drawing.Point(190, 63);
            this.usChannel_3_Conv.Margin = new Padding(1);
            this.usChannel_3_Conv.Name = "usChannel_3_Conv";
            this.usChannel_3_Conv.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_3_Conv.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_3_Conv.Size = new System.Drawing.Size(48, 23);
            this.usChannel_3_Conv.TabIndex = 23;
            // 
            // usChannel_8_Conv
            // 
            this.usChannel_8_Conv.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_8_Conv.AllowNarrowSetWidth = true;
            this.usChannel_8_Conv.BorderCorner = 0;
            this.usChannel_8_Conv.CustomObject = null;
            this.usChannel_8_Conv.Enabled = false;
            this.usChannel_8_Conv.Location = new System.Drawing.Point(465, 63);
            this.usChannel_8_Conv.Margin = new Padding(1);
            this.usChannel_8_Conv.Name = "usChannel_8_Conv";
            this.usChannel_8_Conv.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_8_Conv.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_8_Conv.Size = new System.Drawing.Size(48, 23);
            this.usChannel_8_Conv.TabIndex = 28;
            // 
            // userShape4
            // 
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.CustomObject = null;
            this.userShape4.Enabled = false;
            this.userShape4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape4.Location = new System.Drawing.Point(140, 23);
            this.userShape4.Margin = new Padding(1, 2, 0, 0);
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new System.Drawing.Point(0, 1);
            this.userShape4.Shape = UserShape.ShapeType.Label;
            this.userShape4.Size = new System.Drawing.Size(48, 14);
            this.userShape4.TabIndex = 3;
            this.userShape4.Text = "2";
            // 
            // usChannel_8_Port
            // 
            this.usChannel_8_Port.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_8_Port.AllowNarrowSetWidth = true;
            this.usChannel_8_Port.BorderCorner = 0;
            this.usChannel_8_Port.CustomObject = null;
            this.usChannel_8_Port.Enabled = false;
            this.usChannel_8_Port.Location = new System.Drawing.Point(465, 38);
            this.usChannel_8_Port.Margin = new Padding(1);
            this.usChannel_8_Port.Name = "usChannel_8_Port";
            this.usChannel_8_Port.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_8_Port.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_8_Port.Size = new System.Drawing.Size(48, 23);
            this.usChannel_8_Port.TabIndex = 18;
            // 
            // usChannel_4_Conv
            // 
            this.usChannel_4_Conv.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_4_Conv.AllowNarrowSetWidth = true;
            this.usChannel_4_Conv.BorderCorner = 0;
            this.usChannel_4_Conv.CustomObject = null;
            this.usChannel_4_Conv.Enabled = false;
            this.usChannel_4_Conv.Location = new System.Drawing.Point(240, 63);
            this.usChannel_4_Conv.Margin = new Padding(1);
            this.usChannel_4_Conv.Name = "usChannel_4_Conv";
            this.usChannel_4_Conv.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_4_Conv.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_4_Conv.Size = new System.Drawing.Size(48, 23);
            this.usChannel_4_Conv.TabIndex = 24;
            // 
            // userShape5
            // 
            this.userShape5.AllowNarrowSetWidth = true;
            this.userShape5.CustomObject = null;
            this.userShape5.Enabled = false;
            this.userShape5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape5.Location = new System.Drawing.Point(315, 23);
            this.userShape5.Margin = new Padding(1, 2, 0, 0);
            this.userShape5.Name = "userShape5";
            this.userShape5.Offset = new System.Drawing.Point(0, 1);
            this.userShape5.Shape = UserShape.ShapeType.Label;
            this.userShape5.Size = new System.Drawing.Size(48, 14);
            this.userShape5.TabIndex = 6;
            this.userShape5.Text = "5";
            // 
            // usChannel_4_Port
            // 
            this.usChannel_4_Port.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_4_Port.AllowNarrowSetWidth = true;
            this.usChannel_4_Port.BorderCorner = 0;
            this.usChannel_4_Port.CustomObject = null;
            this.usChannel_4_Port.Enabled = false;
            this.usChannel_4_Port.Location = new System.Drawing.Point(240, 38);
            this.usChannel_4_Port.Margin = new Padding(1);
            this.usChannel_4_Port.Name = "usChannel_4_Port";
            this.usChannel_4_Port.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_4_Port.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_4_Port.Size = new System.Drawing.Size(48, 23);
            this.usChannel_4_Port.TabIndex = 14;
            // 
            // userShape18
            // 
            this.userShape18.AllowNarrowSetWidth = true;
            this.userShape18.CustomObject = null;
            this.userShape18.Enabled = false;
            this.userShape18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape18.Location = new System.Drawing.Point(90, 23);
            this.userShape18.Margin = new Padding(1, 2, 0, 0);
            this.userShape18.Name = "userShape18";
            this.userShape18.Offset = new System.Drawing.Point(0, 1);
            this.userShape18.Shape = UserShape.ShapeType.Label;
            this.userShape18.Size = new System.Drawing.Size(48, 14);
            this.userShape18.TabIndex = 2;
            this.userShape18.Text = "1";
            // 
            // usChannel_7_Port
            // 
            this.usChannel_7_Port.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_7_Port.AllowNarrowSetWidth = true;
            this.usChannel_7_Port.BorderCorner = 0;
            this.usChannel_7_Port.CustomObject = null;
            this.usChannel_7_Port.Enabled = false;
            this.usChannel_7_Port.Location = new System.Drawing.Point(415, 38);
            this.usChannel_7_Port.Margin = new Padding(1);
            this.usChannel_7_Port.Name = "usChannel_7_Port";
            this.usChannel_7_Port.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_7_Port.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_7_Port.Size = new System.Drawing.Size(48, 23);
            this.usChannel_7_Port.TabIndex = 17;
            // 
            // userShape22
            // 
            this.userShape22.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape22.AllowNarrowSetWidth = true;
            this.userShape22.CustomObject = null;
            this.userShape22.Enabled = false;
            this.userShape22.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape22.Location = new System.Drawing.Point(6, 38);
            this.userShape22.Margin = new Padding(3, 9, 3, 1);
            this.userShape22.Name = "userShape22";
            this.userShape22.Offset = new System.Drawing.Point(1, 0);
            this.userShape22.Shape = UserShape.ShapeType.Label;
            this.userShape22.Size = new System.Drawing.Size(80, 23);
            this.userShape22.TabIndex = 10;
            this.userShape22.Text = "Channel port";
            // 
            // usChannel_3_Port
            // 
            this.usChannel_3_Port.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_3_Port.AllowNarrowSetWidth = true;
            this.usChannel_3_Port.BorderCorner = 0;
            this.usChannel_3_Port.CustomObject = null;
            this.usChannel_3_Port.Enabled = false;
            this.usChannel_3_Port.Location = new System.Drawing.Point(190, 38);
            this.usChannel_3_Port.Margin = new Padding(1);
            this.usChannel_3_Port.Name = "usChannel_3_Port";
            this.usChannel_3_Port.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_3_Port.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_3_Port.Size = new System.Drawing.Size(48, 23);
            this.usChannel_3_Port.TabIndex = 13;
            // 
            // ViewSubA2300AO
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.userShape27);
            this.Controls.Add(this.userShape142);
            this.Controls.Add(this.usChannel_5_Conv);
            this.Controls.Add(this.usChannel_1_Conv);
            this.Controls.Add(this.usChannel_5_Port);
            this.Controls.Add(this.usChannel_1_Port);
            this.Controls.Add(this.usChannel_6_Conv);
            this.Controls.Add(this.userShape12);
            this.Controls.Add(this.usChannel_2_Conv);
            this.Controls.Add(this.userShape11);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.usChannel_6_Port);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.usChannel_7_Conv);
            this.Controls.Add(this.usChannel_2_Port);
            this.Controls.Add(this.userShape8);
            this.Controls.Add(this.usChannel_3_Conv);
            this.Controls.Add(this.usChannel_8_Conv);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.usChannel_8_Port);
            this.Controls.Add(this.usChannel_4_Conv);
            this.Controls.Add(this.userShape5);
            this.Controls.Add(this.usChannel_4_Port);
            this.Controls.Add(this.userShape18);
            this.Controls.Add(this.usChannel_7_Port);
            this.Controls.Add(this.userShape22);
            this.Controls.Add(this.usChannel_3_Port);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new Padding(0, 0, 0, 1);
            this.Name = "ViewSubA2300AO";
            this.Padding = new Padding(3, 3, 3, 8);
            this.Size = new System.Drawing.Size(645, 95);
            this.ResumeLayout(false);
        }
    }
}
