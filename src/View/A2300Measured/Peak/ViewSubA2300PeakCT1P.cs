/*
 * Builds a fixed-layout WinForms panel of labelled value boxes that shows peak readings for one
 * CT1P subunit. During OnLoad, each value box's Text is bound to one reading in a
 * WatchSubA2300PeakCT1P source, and its TextSub is bound to that reading's timestamp. Apply then
 * pushes a MeasuredPeakCT1P record into that source, and the bindings carry the new values onto
 * the boxes. The source must be in place before the control loads, because the bindings capture
 * its members at that moment. The close button only hides the panel, so later Apply calls keep
 * updating it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using A2300SetupManager.Modbus.A2300.Measured;
using Com.Lorrotix.A2300.Presentation.Controls;

// ReSharper disable LocalizableElement
namespace A2300SetupManager.View.A2300Measured.Peak
{
    /// <summary>
    /// Keeps this control out of the designer toolbox; it is meant to be created and placed from
    /// code.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewSubA2300PeakCT1P : UserControl, ISubunitPeak
    {
        /// <summary>
        /// Generic-named fields are static captions and unit boxes; only the us-prefixed value
        /// boxes, plus usTop and usPhase, receive bindings in OnLoad.
        /// </summary>
        private UserShape usTop;
        private UserButtonSide ubClose;
        private UserShape usPhase;
        private UserShapeMulti usCurrent_Min;
        private UserShapeMulti usCurrent_Max;
        private UserShapeMulti userShapeMulti1;
        private UserShape userShape22;
        private UserShapeMulti usCurrent_TDD_Max;
        private UserShapeMulti usCurrent_THD_Max;
        private UserShape userShape152;
        private UserShape userShape158;
        private UserShapeMulti userShapeMulti10;
        private UserShapeMulti userShapeMulti2;
        private UserShapeMulti usK_Factor_Max;
        private UserShapeMulti usCrest_Factor_Max;
        private UserShape userShape217;
        private UserShape userShape218;
        private UserShapeMulti usKVA_Min;
        private UserShapeMulti usKVA_Max;
        private UserShapeMulti usKVAR_Min;
        private UserShapeMulti usKW_Min;
        private UserShapeMulti usKVAR_Max;
        private UserShapeMulti usKW_Max;
        private UserShape userShape2;
        private UserShape userShape7;
        private UserShape userShape9;
        private UserShapeMulti userShapeMulti3;
        private UserShapeMulti userShapeMulti16;
        private UserShapeMulti userShapeMulti12;
        private UserShapeMulti usDemand_Current_Max;
        private UserShapeMulti usDemand_KW_Max;
        private UserShapeMulti userShapeMulti14;
        private UserShapeMulti userShapeMulti13;
        private UserShapeMulti usZct_Current_Min;
        private UserShapeMulti usZct_Current_Max;
        private UserShapeMulti userShapeMulti39;
        private UserShape userShape3;
        private UserShape userShape1;
        private UserShape userShape12;
        private UserShapeMulti userShapeMulti4;
        private UserShapeMulti userShapeMulti5;
        private UserShape userShape4;
        private UserShape userShape8;
        private UserShape userShape14;
        private UserShapeSplit userShapeSplit3;
        private UserShape userShape5;
        private UserShapeSplit userShapeSplit1;

        /// <summary>
        /// Created eagerly so OnLoad always has a source to bind to, even if no caller ever sets
        /// ViewSource.
        /// </summary>
        private WatchSubA2300PeakCT1P _viewSource = new WatchSubA2300PeakCT1P();

        /// <summary>
        /// Replacing the source after OnLoad leaves the boxes bound to members of the previous
        /// instance, so set it before the control loads.
        /// </summary>
        public WatchSubA2300PeakCT1P ViewSource
        {
            get => _viewSource;
            set => _viewSource = value;
        }

        /// <summary>
        /// Constant tag that identifies which subunit kind this view accepts; Apply enforces the
        /// same kind with a type check.
        /// </summary>
        public SubunitTypeInfo SubunitType => SubunitTypeInfo.CT1P;

        /// <summary>
        /// Filled in by Apply from each accepted record, and left unchanged when a record is
        /// rejected.
        /// </summary>
        public ushort SubunitID { get; set; }

        private string _lastIPAddress;

        private IContainer components;

        public ViewSubA2300PeakCT1P()
        {
            InitializeComponent();

            // These settings must come after InitializeComponent, because the fields are null
            // before it runs, and they override the designer's Label shape for usTop.
            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelAnchor_Left;
            this.SetStyleRoundedBorder(SystemColors.ActiveBorder, 0, DashStyle.Solid);
            // The tags combine theme flags with bitwise OR, so the close button carries two flags
            // while the header carries one.
            ubClose.Tag = UserMenu.ThemeType.ForeColor | UserMenu.ThemeType.BackColorLight;
            usTop.Tag = UserMenu.ThemeType.BackColorLight;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Formatters are shared across bindings by group: pp20 for current values, pp21 for
            // power values, pp0 for THD and TDD, pp2 for the two factors, and pp13 for every
            // timestamp.
            var pp0 = new Parsers.ParseProviderFloat(1);
            var pp2 = new Parsers.ParseProviderFloatAuto(3);
            var pp20 = new Parsers.ParseProviderFloatStdPrefix();
            var pp21 = new Parsers.ParseProviderFloatStdPrefix(3, 3);
            var pp13 = new Parsers.ParseProviderUint2Timespan();

            // nameof supplies the target property name as a string, so renaming Text or TextSub
            // keeps these bindings consistent with the control.
            usCurrent_Max.AddBindingWithEvents(nameof(usCurrent_Max.Text), _viewSource.Current_Max, i => i.Parameter, pp20);
            usCurrent_THD_Max.AddBindingWithEvents(nameof(usCurrent_THD_Max.Text), _viewSource.Current_THD_Max, i => i.Parameter, pp0);
            usCurrent_TDD_Max.AddBindingWithEvents(nameof(usCurrent_TDD_Max.Text), _viewSource.Current_TDD_Max, i => i.Parameter, pp0);
            usCrest_Factor_Max.AddBindingWithEvents(nameof(usCrest_Factor_Max.Text), _viewSource.Crest_Factor_Max, i => i.Parameter, pp2);
            usK_Factor_Max.AddBindingWithEvents(nameof(usK_Factor_Max.Text), _viewSource.K_Factor_Max, i => i.Parameter, pp2);
            usKW_Max.AddBindingWithEvents(nameof(usKW_Max.Text), _viewSource.KW_Max, i => i.Parameter, pp21);
            usKVAR_Max.AddBindingWithEvents(nameof(usKVAR_Max.Text), _viewSource.KVAR_Max, i => i.Parameter, pp21);
            usKVA_Max.AddBindingWithEvents(nameof(usKVA_Max.Text), _viewSource.KVA_Max, i => i.Parameter, pp21);
            usZct_Current_Max.AddBindingWithEvents(nameof(usZct_Current_Max.Text), _viewSource.ZCT_Current_Max, i => i.Parameter, pp20);
            usDemand_KW_Max.AddBindingWithEvents(nameof(usDemand_KW_Max.Text), _viewSource.Demand_KW_Max, i => i.Parameter, pp21);
            usDemand_Current_Max.AddBindingWithEvents(nameof(usDemand_Current_Max.Text), _viewSource.Demand_Current_Max, i => i.Parameter, pp20);

            usCurrent_Min.AddBindingWithEvents(nameof(usCurrent_Min.Text), _viewSource.Current_Min, i => i.Parameter, pp20);
            usKW_Min.AddBindingWithEvents(nameof(usKW_Min.Text), _viewSource.KW_Min, i => i.Parameter, pp21);
            usKVAR_Min.AddBindingWithEvents(nameof(usKVAR_Min.Text), _viewSource.KVAR_Min, i => i.Parameter, pp21);
            usKVA_Min.AddBindingWithEvents(nameof(usKVA_Min.Text), _viewSource.KVA_Min, i => i.Parameter, pp21);
            usZct_Current_Min.AddBindingWithEvents(nameof(usZct_Current_Min.Text), _viewSource.ZCT_Current_Min, i => i.Parameter, pp20);
            // Phase and, further down, FullName are bound without a formatter, unlike every other
            // value box.
            usPhase.AddBindingWithEvents(nameof(usPhase.Text), _viewSource.Phase, i => i.Parameter);

            // Max and Min boxes show two lines, so TextSub carries the time of the peak under the
            // value set by the earlier binding.
            usCurrent_Max.AddBindingWithEvents(nameof(usCurrent_Max.TextSub), _viewSource.Current_Max_Timestamp, i => i.Parameter, pp13);
            usCurrent_THD_Max.AddBindingWithEvents(nameof(usCurrent_THD_Max.TextSub), _viewSource.Current_THD_Max_Timestamp, i => i.Parameter, pp13);
            usCurrent_TDD_Max.AddBindingWithEvents(nameof(usCurrent_TDD_Max.TextSub), _viewSource.Current_TDD_Max_Timestamp, i => i.Parameter, pp13);
            usCrest_Factor_Max.AddBindingWithEvents(nameof(usCrest_Factor_Max.TextSub), _viewSource.Crest_Factor_Max_Timestamp, i => i.Parameter, pp13);
            usK_Factor_Max.AddBindingWithEvents(nameof(usK_Factor_Max.TextSub), _viewSource.K_Factor_Max_Timestamp, i => i.Parameter, pp13);
            usKW_Max.AddBindingWithEvents(nameof(usKW_Max.TextSub), _viewSource.KW_Max_Timestamp, i => i.Parameter, pp13);
            usKVAR_Max.AddBindingWithEvents(nameof(usKVAR_Max.TextSub), _viewSource.KVAR_Max_Timestamp, i => i.Parameter, pp13);
            usKVA_Max.AddBindingWithEvents(nameof(usKVA_Max.TextSub), _viewSource.KVA_Max_Timestamp, i => i.Parameter, pp13);
            usZct_Current_Max.AddBindingWithEvents(nameof(usZct_Current_Max.TextSub), _viewSource.ZCT_Current_Max_Timestamp, i => i.Parameter, pp13);
            usDemand_KW_Max.AddBindingWithEvents(nameof(usDemand_KW_Max.TextSub), _viewSource.Demand_KW_Max_Timestamp, i => i.Parameter, pp13);
            usDemand_Current_Max.AddBindingWithEvents(nameof(usDemand_Current_Max.TextSub), _viewSource.Demand_Current_Max_Timestamp, i => i.Parameter, pp13);

            usCurrent_Min.AddBindingWithEvents(nameof(usCurrent_Min.TextSub), _viewSource.Current_Min_Timestamp, i => i.Parameter, pp13);
            usKW_Min.AddBindingWithEvents(nameof(usKW_Min.TextSub), _viewSource.KW_Min_Timestamp, i => i.Parameter, pp13);
            usKVAR_Min.AddBindingWithEvents(nameof(usKVAR_Min.TextSub), _viewSource.KVAR_Min_Timestamp, i => i.Parameter, pp13);
            usKVA_Min.AddBindingWithEvents(nameof(usKVA_Min.TextSub), _viewSource.KVA_Min_Timestamp, i => i.Parameter, pp13);
            usZct_Current_Min.AddBindingWithEvents(nameof(usZct_Current_Min.TextSub), _viewSource.ZCT_Current_Min_Timestamp, i => i.Parameter, pp13);

            usTop.AddBindingWithEvents(nameof(usTop.Text), _viewSource.FullName, i => i.Parameter);

            // Called last so that Load event handlers run only after every binding exists.
            base.OnLoad(e);
        }

        /// <summary>
        /// A null record or one of another subunit type fails the pattern match and clears the
        /// source through ResetChanges.
        /// </summary>
        public void Apply(Modbus.A2300.Measured.Peak.MeasuredPeakSubunit data)
        {
            if (data is Modbus.A2300.Measured.Peak.MeasuredPeakCT1P subunit)
            {
                SubunitID = subunit.SubunitID;
                _viewSource.ApplyChanges(subunit);
            }
            else
                _viewSource.ResetChanges();
        }

        /// <summary>
        /// Only stores the address; it touches neither the bindings nor the view source.
        /// </summary>
        public void Assign(string ipAddress)
        {
            _lastIPAddress = ipAddress;
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            // Hides the panel without disposing it, so it can be shown again with its bindings
            // intact.
            Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran, so the null check guards a
            // partly constructed control.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every control is created with the shared components container and placed at fixed pixel
        /// positions, which AutoScaleMode.None leaves unscaled. Rows sit 32 px apart (118, 150,
        /// 182). Max boxes use a WhiteSmoke background and Min boxes keep the default. Unit boxes
        /// beside each pair hold static Text such as "[A]" and the TextSub "[sec]". SuspendLayout
        /// and ResumeLayout(false) batch all these changes into a single layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.userShapeSplit1 = new UserShapeSplit(this.components);
            this.userShapeSplit3 = new UserShapeSplit(this.components);
            this.ubClose = new UserButtonSide(this.components);
            this.usTop = new UserShape(this.components);
            this.userShape14 = new UserShape(this.components);
            this.userShape8 = new UserShape(this.components);
            this.userShape4 = new UserShape(this.components);
            this.userShape1 = new UserShape(this.components);
            this.userShape12 = new UserShape(this.components);
            this.userShapeMulti5 = new UserShapeMulti(this.components);
            this.userShapeMulti4 = new UserShapeMulti(this.components);
            this.usZct_Current_Min = new UserShapeMulti(this.components);
            this.usZct_Current_Max = new UserShapeMulti(this.components);
            this.userShapeMulti39 = new UserShapeMulti(this.components);
            this.userShapeMulti14 = new UserShapeMulti(this.components);
            this.userShapeMulti13 = new UserShapeMulti(this.components);
            this.usDemand_Current_Max = new UserShapeMulti(this.components);
            this.usDemand_KW_Max = new UserShapeMulti(this.components);
            this.userShape3 = new UserShape(this.components);
            this.userShapeMulti3 = new UserShapeMulti(this.components);
            this.userShapeMulti16 = new UserShapeMulti(this.components);
            this.userShapeMulti12 = new UserShapeMulti(this.components);
            this.usKVA_Min = new UserShapeMulti(this.components);
            this.usKVA_Max = new UserShapeMulti(this.components);
            this.usKVAR_Min = new UserShapeMulti(this.components);
            this.usKW_Min = new UserShapeMulti(this.components);
            this.usKVAR_Max = new UserShapeMulti(this.components);
            this.usKW_Max = new UserShapeMulti(this.components);
            this.userShape2 = new UserShape(this.components);
            this.userShape7 = new UserShape(this.components);
            this.userShape5 = new UserShape(this.components);
            this.userShape9 = new UserShape(this.components);
            this.usK_Factor_Max = new UserShapeMulti(this.components);
            this.usCrest_Factor_Max = new UserShapeMulti(this.components);
            this.userShape217 = new UserShape(this.components);
            this.userShape218 = new UserShape(this.components);
            this.userShapeMulti2 = new UserShapeMulti(this.components);
            this.userShapeMulti10 = new UserShapeMulti(this.components);
            this.usCurrent_TDD_Max = new UserShapeMulti(this.components);
            this.usCurrent_THD_Max = new UserShapeMulti(this.components);
            this.userShape152 = new UserShape(this.components);
            this.userShape158 = new UserShape(this.components);
            this.userShape22 = new UserShape(this.components);
            this.userShapeMulti1 = new UserShapeMulti(this.components);
            this.usCurrent_Min = new UserShapeMulti(this.components);
            this.usCurrent_Max = new UserShapeMulti(this.components);
            this.usPhase = new UserShape(this.components);
            this.SuspendLayout();
            // 
            // userShapeSplit1
            // 
            this.userShapeSplit1.Enabled = false;
            this.userShapeSplit1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShapeSplit1.Inflation = new Padding(1, -1, 1, -1);
            this.userShapeSplit1.Location = new Point(206, 78);
            this.userShapeSplit1.Margin = new Padding(3, 17, 3, 1);
            this.userShapeSplit1.MaximumRatio = 0.9F;
            this.userShapeSplit1.Name = "userShapeSplit1";
            this.userShapeSplit1.Size = new Size(80, 30);
            this.userShapeSplit1.TabIndex = 20;
            this.userShapeSplit1.Text = "ZCT leakage current";
            // 
            // userShapeSplit3
            // 
            this.userShapeSplit3.Enabled = false;
            this.userShapeSplit3.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShapeSplit3.Inflation = new Padding(1, -1, 1, -1);
            this.userShapeSplit3.Location = new Point(431, 119);
            this.userShapeSplit3.Margin = new Padding(3, 17, 3, 1);
            this.userShapeSplit3.MaximumRatio = 0.9F;
            this.userShapeSplit3.Name = "userShapeSplit3";
            this.userShapeSplit3.Size = new Size(80, 30);
            this.userShapeSplit3.TabIndex = 47;
            this.userShapeSplit3.Text = "Demand active power";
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
            this.ubClose.TabIndex = 1;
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
            this.usTop.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.usTop.LineAlignment = StringAlignment.Near;
            this.usTop.Location = new Point(1, 1);
            this.usTop.Margin = new Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(3, 3);
            this.usTop.Shape = UserShape.ShapeType.Label;
            this.usTop.Size = new Size(220, 22);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "A2350-1P Peak [ab]";
            // 
            // userShape14
            // 
            this.userShape14.AllowNarrowSetWidth = true;
            this.userShape14.CustomObject = null;
            this.userShape14.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape14.Location = new Point(515, 104);
            this.userShape14.Margin = new Padding(1, 2, 0, 0);
            this.userShape14.Name = "userShape14";
            this.userShape14.Padding = new Padding(2, 0, 2, 0);
            this.userShape14.Shape = UserShape.ShapeType.Label;
            this.userShape14.Size = new Size(48, 14);
            this.userShape14.TabIndex = 2;
            this.userShape14.Text = "Max";
            // 
            // userShape8
            // 
            this.userShape8.AllowNarrowSetWidth = true;
            this.userShape8.CustomObject = null;
            this.userShape8.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape8.Location = new Point(290, 62);
            this.userShape8.Margin = new Padding(1, 2, 0, 0);
            this.userShape8.Name = "userShape8";
            this.userShape8.Padding = new Padding(2, 0, 2, 0);
            this.userShape8.Shape = UserShape.ShapeType.Label;
            this.userShape8.Size = new Size(48, 14);
            this.userShape8.TabIndex = 2;
            this.userShape8.Text = "Max";
            // 
            // userShape4
            // 
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.CustomObject = null;
            this.userShape4.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape4.Location = new Point(340, 62);
            this.userShape4.Margin = new Padding(1, 2, 0, 0);
            this.userShape4.Name = "userShape4";
            this.userShape4.Padding = new Padding(2, 0, 2, 0);
            this.userShape4.Shape = UserShape.ShapeType.Label;
            this.userShape4.Size = new Size(48, 14);
            this.userShape4.TabIndex = 3;
            this.userShape4.Text = "Min";
            // 
            // userShape1
            // 
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.CustomObject = null;
            this.userShape1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape1.Location = new Point(90, 23);
            this.userShape1.Margin = new Padding(1, 2, 0, 0);
            this.userShape1.Name = "userShape1";
            this.userShape1.Padding = new Padding(2, 0, 2, 0);
            this.userShape1.Shape = UserShape.ShapeType.Label;
            this.userShape1.Size = new Size(48, 14);
            this.userShape1.TabIndex = 2;
            this.userShape1.Text = "Max";
            // 
            // userShape12
            // 
            this.userShape12.AllowNarrowSetWidth = true;
            this.userShape12.CustomObject = null;
            this.userShape12.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape12.Location = new Point(140, 23);
            this.userShape12.Margin = new Padding(1, 2, 0, 0);
            this.userShape12.Name = "userShape12";
            this.userShape12.Padding = new Padding(2, 0, 2, 0);
            this.userShape12.Shape = UserShape.ShapeType.Label;
            this.userShape12.Size = new Size(48, 14);
            this.userShape12.TabIndex = 3;
            this.userShape12.Text = "Min";
            // 
            // userShapeMulti5
            // 
            this.userShapeMulti5.Alignment = StringAlignment.Near;
            this.userShapeMulti5.AlignmentSub = StringAlignment.Near;
            this.userShapeMulti5.BorderCorner = 0;
            this.userShapeMulti5.DefaultText = "";
            this.userShapeMulti5.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShapeMulti5.Location = new Point(140, 182);
            this.userShapeMulti5.Margin = new Padding(1);
            this.userShapeMulti5.Name = "userShapeMulti5";
            this.userShapeMulti5.Padding = new Padding(1, 0, 0, 1);
            this.userShapeMulti5.PortionFont = 0.9F;
            this.userShapeMulti5.Size = new Size(35, 30);
            this.userShapeMulti5.TabIndex = 19;
            this.userShapeMulti5.TextSub = "[sec]";
            // 
            // userShapeMulti4
            // 
            this.userShapeMulti4.Alignment = StringAlignment.Near;
            this.userShapeMulti4.AlignmentSub = StringAlignment.Near;
            this.userShapeMulti4.BorderCorner = 0;
            this.userShapeMulti4.DefaultText = "";
            this.userShapeMulti4.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShapeMulti4.Location = new Point(140, 150);
            this.userShapeMulti4.Margin = new Padding(1);
            this.userShapeMulti4.Name = "userShapeMulti4";
            this.userShapeMulti4.Padding = new Padding(1, 0, 0, 1);
            this.userShapeMulti4.PortionFont = 0.9F;
            this.userShapeMulti4.Size = new Size(35, 30);
            this.userShapeMulti4.TabIndex = 16;
            this.userShapeMulti4.TextSub = "[sec]";
            // 
            // usZct_Current_Min
            // 
            this.usZct_Current_Min.Alignment = StringAlignment.Far;
            this.usZct_Current_Min.AlignmentSub = StringAlignment.Far;
            this.usZct_Current_Min.BorderCorner = 0;
            this.usZct_Current_Min.Location = new Point(340, 78);
            this.usZct_Current_Min.Margin = new Padding(1);
            this.usZct_Current_Min.Name = "usZct_Current_Min";
            this.usZct_Current_Min.Padding = new Padding(0, 0, 2, 1);
            this.usZct_Current_Min.PortionFont = 0.9F;
            this.usZct_Current_Min.Shape = UserShapeMulti.ShapeType.LabelOutline;
            this.usZct_Current_Min.Size = new Size(48, 30);
            this.usZct_Current_Min.TabIndex = 22;
            // 
            // usZct_Current_Max
            // 
            this.usZct_Current_Max.Alignment = StringAlignment.Far;
            this.usZct_Current_Max.AlignmentSub = StringAlignment.Far;
            this.usZct_Current_Max.BackColor = Color.WhiteSmoke;
            this.usZct_Current_Max.BorderCorner = 0;
            this.usZct_Current_Max.Location = new Point(290, 78);
            this.usZct_Current_Max.Margin = new Padding(1);
            this.usZct_Current_Max.Name = "usZct_Current_Max";
            this.usZct_Current_Max.Padding = new Padding(0, 0, 2, 1);
            this.usZct_Current_Max.PortionFont = 0.9F;
            this.usZct_Current_Max.Shape = UserShapeMulti.ShapeType.LabelOutline;
            this.usZct_Current_Max.Size = new Size(48, 30);
            this.usZct_Current_Max.TabIndex = 21;
            // 
            // userShapeMulti39
            // 
            this.userShapeMulti39.Alignment = StringAlignment.Near;
            this.userShapeMulti39.AlignmentSub = StringAlignment.Near;
            this.userShapeMulti39.BorderCorner = 0;
            this.userShapeMulti39.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShapeMulti39.Location = new Point(390, 78);
            this.userShapeMulti39.Margin = new Padding(1);
            this.userShapeMulti39.Name = "userShapeMulti39";
            this.userShapeMulti39.Padding = new Padding(1, 0, 0, 1);
            this.userShapeMulti39.PortionFont = 0.9F;
            this.userShapeMulti39.Size = new Size(35, 30);
            this.userShapeMulti39.TabIndex = 23;
            this.userShapeMulti39.Text = "[A]";
            this.userShapeMulti39.TextSub = "[sec]";
            // 
            // userShapeMulti14
            // 
            this.userShapeMulti14.Alignment = StringAlignment.Near;
            this.userShapeMulti14.AlignmentSub = StringAlignment.Near;
            this.userShapeMulti14.BorderCorner = 0;
            this.userShapeMulti14.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShapeMulti14.Location = new Point(565, 119);
            this.userShapeMulti14.Margin = new Padding(1);
            this.userShapeMulti14.Name = "userShapeMulti14";
            this.userShapeMulti14.Padding = new Padding(1, 0, 0, 1);
            this.userShapeMulti14.PortionFont = 0.9F;
            this.userShapeMulti14.Size = new Size(35, 30);
            this.userShapeMulti14.TabIndex = 49;
            this.userShapeMulti14.Text = "[W]";
            this.userShapeMulti14.TextSub = "[sec]";
            // 
            // userShapeMulti13
            // 
            this.userShapeMulti13.Alignment = StringAlignment.Near;
            this.userShapeMulti13.AlignmentSub = StringAlignment.Near;
            this.userShapeMulti13.BorderCorner = 0;
            this.userShapeMulti13.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShapeMulti13.Location = new Point(565, 151);
            this.userShapeMulti13.Margin = new Padding(1);
            this.userShapeMulti13.Name = "userShapeMulti13";
            this.userShapeMulti13.Padding = new Padding(1, 0, 0, 1);
            this.userShapeMulti13.PortionFont = 0.9F;
            this.userShapeMulti13.Size = new Size(35, 30);
            this.userShapeMulti13.TabIndex = 52;
            this.userShapeMulti13.Text = "[A]";
            this.userShapeMulti13.TextSub = "[sec]";
            // 
            // usDemand_Current_Max
            // 
            this.usDemand_Current_Max.Alignment = StringAlignment.Far;
            this.usDemand_Current_Max.AlignmentSub = StringAlignment.Far;
            this.usDemand_Current_Max.BackColor = Color.WhiteSmoke;
            this.usDemand_Current_Max.BorderCorner = 0;
            this.usDemand_Current_Max.Location = new Point(515, 151);
            this.usDemand_Current_Max.Margin = new Padding(1);
            this.usDemand_Current_Max.Name = "usDemand_Current_Max";
            this.usDemand_Current_Max.Padding = new Padding(0, 0, 2, 1);
            this.usDemand_Current_Max.PortionFont = 0.9F;
            this.usDemand_Current_Max.Shape = UserShapeMulti.ShapeType.LabelOutline;
            this.usDemand_Current_Max.Size = new Size(48, 30);
            this.usDemand_Current_Max.TabIndex = 51;
            // 
            // usDemand_KW_Max
            // 
            this.usDemand_KW_Max.Alignment = StringAlignment.Far;
            this.usDemand_KW_Max.AlignmentSub = StringAlignment.Far;
            this.usDemand_KW_Max.BackColor = Color.WhiteSmoke;
            this.usDemand_KW_Max.BorderCorner = 0;
            this.usDemand_KW_Max.Location = new Point(515, 119);
            this.usDemand_KW_Max.Margin = new Padding(1);
            this.usDemand_KW_Max.Name = "usDemand_KW_Max";
            this.usDemand_KW_Max.Padding = new Padding(0, 0, 2, 1);
            this.usDemand_KW_Max.PortionFont = 0.9F;
            this.usDemand_KW_Max.Shape = UserShapeMulti.ShapeType.LabelOutline;
            this.usDemand_KW_Max.Size = new Size(48, 30);
            this.usDemand_KW_Max.TabIndex = 48;
            // 
            // userShape3
            // 
            this.userShape3.Alignment = StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape3.Location = new Point(431, 78);
            this.userShape3.Margin = new Padding(3, 1, 3, 1);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new Point(1, 0);
            this.userShape3.Shape = UserShape.ShapeType.Label;
            this.userShape3.Size = new Size(80, 23);
            this.userShape3.TabIndex = 45;
            this.userShape3.Text = "Phase Info.";
            // 
            // userShapeMulti3
            // 
            this.userShapeMulti3.Alignment = StringAlignment.Near;
            this.userShapeMulti3.AlignmentSub = StringAlignment.Near;
            this.userShapeMulti3.BorderCorner = 0;
            this.userShapeMulti3.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShapeMulti3.Location = new Point(390, 182);
            this.userShapeMulti3.Margin = new Padding(1);
            this.userShapeMulti3.Name = "userShapeMulti3";
            this.userShapeMulti3.Padding = new Padding(1, 0, 0, 1);
            this.userShapeMulti3.PortionFont = 0.9F;
            this.userShapeMulti3.Size = new Size(35, 30);
            this.userShapeMulti3.TabIndex = 37;
            this.userShapeMulti3.Text = "[VA]";
            this.userShapeMulti3.TextSub = "[sec]";
            // 
            // userShapeMulti16
            // 
            this.userShapeMulti16.Alignment = StringAlignment.Near;
            this.userShapeMulti16.AlignmentSub = StringAlignment.Near;
            this.userShapeMulti16.BorderCorner = 0;
            this.userShapeMulti16.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShapeMulti16.Location = new Point(390, 150);
            this.userShapeMulti16.Margin = new Padding(1);
            this.userShapeMulti16.Name = "userShapeMulti16";
            this.userShapeMulti16.Padding = new Padding(1, 0, 0, 1);
            this.userShapeMulti16.PortionFont = 0.9F;
            this.userShapeMulti16.Size = new Size(35, 30);
            this.userShapeMulti16.TabIndex = 33;
            this.userShapeMulti16.Text = "[VAR]";
            this.userShapeMulti16.TextSub = "[sec]";
            // 
            // userShapeMulti12
            // 
            this.userShapeMulti12.Alignment = StringAlignment.Near;
            this.userShapeMulti12.AlignmentSub = StringAlignment.Near;
            this.userShapeMulti12.BorderCorner = 0;
            this.userShapeMulti12.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShapeMulti12.Location = new Point(390, 118);
            this.userShapeMulti12.Margin = new Padding(1);
            this.userShapeMulti12.Name = "userShapeMulti12";
            this.userShapeMulti12.Padding = new Padding(1, 0, 0, 1);
            this.userShapeMulti12.PortionFont = 0.9F;
            this.userShapeMulti12.Size = new Size(35, 30);
            this.userShapeMulti12.TabIndex = 29;
            this.userShapeMulti12.Text = "[W]";
            this.userShapeMulti12.TextSub = "[sec]";
            // 
            // usKVA_Min
            // 
            this.usKVA_Min.Alignment = StringAlignment.Far;
            this.usKVA_Min.AlignmentSub = StringAlignment.Far;
            this.usKVA_Min.BorderCorner = 0;
            this.usKVA_Min.Location = new Point(340, 182);
            this.usKVA_Min.Margin = new Padding(1);
            this.usKVA_Min.Name = "usKVA_Min";
            this.usKVA_Min.Padding = new Padding(0, 0, 2, 1);
            this.usKVA_Min.PortionFont = 0.9F;
            this.usKVA_Min.Shape = UserShapeMulti.ShapeType.LabelOutline;
            this.usKVA_Min.Size = new Size(48, 30);
            this.usKVA_Min.TabIndex = 36;
            // 
            // usKVA_Max
            // 
            this.usKVA_Max.Alignment = StringAlignment.Far;
            this.usKVA_Max.AlignmentSub = StringAlignment.Far;
            this.usKVA_Max.BackColor = Color.WhiteSmoke;
            this.usKVA_Max.BorderCorner = 0;
            this.usKVA_Max.Location = new Point(290, 182);
            this.usKVA_Max.Margin = new Padding(1);
            this.usKVA_Max.Name = "usKVA_Max";
            this.usKVA_Max.Padding = new Padding(0, 0, 2, 1);
            this.usKVA_Max.PortionFont = 0.9F;
            this.usKVA_Max.Shape = UserShapeMulti.ShapeType.LabelOutline;
            this.usKVA_Max.Size = new Size(48, 30);
            this.usKVA_Max.TabIndex = 35;
            // 
            // usKVAR_Min
            // 
            this.usKVAR_Min.Alignment = StringAlignment.Far;
            this.usKVAR_Min.AlignmentSub = StringAlignment.Far;
            this.usKVAR_Min.BorderCorner = 0;
            this.usKVAR_Min.Location = new Point(340, 150);
            this.usKVAR_Min.Margin = new Padding(1);
            this.usKVAR_Min.Name = "usKVAR_Min";
            this.usKVAR_Min.Padding = new Padding(0, 0, 2, 1);
            this.usKVAR_Min.PortionFont = 0.9F;
            this.usKVAR_Min.Shape = UserShapeMulti.ShapeType.LabelOutline;
            this.usKVAR_Min.Size = new Size(48, 30);
            this.usKVAR_Min.TabIndex = 32;
            // 
            // usKW_Min
            // 
            this.usKW_Min.Alignment = StringAlignment.Far;
            this.usKW_Min.AlignmentSub = StringAlignment.Far;
            this.usKW_Min.BorderCorner = 0;
            this.usKW_Min.Location = new Point(340, 118);
            this.usKW_Min.Margin = new Padding(1);
            this.usKW_Min.Name = "usKW_Min";
            this.usKW_Min.Padding = new Padding(0, 0, 2, 1);
            this.usKW_Min.PortionFont = 0.9F;
            this.usKW_Min.Shape = UserShapeMulti.ShapeType.LabelOutline;
            this.usKW_Min.Size = new Size(48, 30);
            this.usKW_Min.TabIndex = 28;
            // 
            // usKVAR_Max
            // 
            this.usKVAR_Max.Alignment = StringAlignment.Far;
            this.usKVAR_Max.AlignmentSub = StringAlignment.Far;
            this.usKVAR_Max.BackColor = Color.WhiteSmoke;
            this.usKVAR_Max.BorderCorner = 0;
            this.usKVAR_Max.Location = new Point(290, 150);
            this.usKVAR_Max.Margin = new Padding(1);
            this.usKVAR_Max.Name = "usKVAR_Max";
            this.usKVAR_Max.Padding = new Padding(0, 0, 2, 1);
            this.usKVAR_Max.PortionFont = 0.9F;
            this.usKVAR_Max.Shape = UserShapeMulti.ShapeType.LabelOutline;
            this.usKVAR_Max.Size = new Size(48, 30);
            this.usKVAR_Max.TabIndex = 31;
            // 
            // usKW_Max
            // 
            this.usKW_Max.Alignment = StringAlignment.Far;
            this.usKW_Max.AlignmentSub = StringAlignment.Far;
            this.usKW_Max.BackColor = Color.WhiteSmoke;
            this.usKW_Max.BorderCorner = 0;
            this.usKW_Max.Location = new Point(290, 118);
            this.usKW_Max.Margin = new Padding(1);
            this.usKW_Max.Name = "usKW_Max";
            this.usKW_Max.Padding = new Padding(0, 0, 2, 1);
            this.usKW_Max.PortionFont = 0.9F;
            this.usKW_Max.Shape = UserShapeMulti.ShapeType.LabelOutline;
            this.usKW_Max.Size = new Size(48, 30);
            this.usKW_Max.TabIndex = 27;
            // 
            // userShape2
            // 
            this.userShape2.Alignment = StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.CustomObject = null;
            this.userShape2.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape2.Location = new Point(206, 118);
            this.userShape2.Margin = new Padding(3, 9, 3, 1);
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new Point(1, 0);
            this.userShape2.Shape = UserShape.ShapeType.Label;
            this.userShape2.Size = new Size(80, 30);
            this.userShape2.TabIndex = 26;
            this.userShape2.Text = "Active power";
            // 
            // userShape7
            // 
            this.userShape7.Alignment = StringAlignment.Near;
            this.userShape7.AllowNarrowSetWidth = true;
            this.userShape7.CustomObject = null;
            this.userShape7.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape7.Location = new Point(206, 150);
            this.userShape7.Margin = new Padding(3, 1, 3, 1);
            this.userShape7.Name = "userShape7";
            this.userShape7.Offset = new Point(1, 0);
            this.userShape7.Shape = UserShape.ShapeType.Label;
            this.userShape7.Size = new Size(80, 30);
            this.userShape7.TabIndex = 30;
            this.userShape7.Text = "Reactive power";
            // 
            // userShape5
            // 
            this.userShape5.Alignment = StringAlignment.Near;
            this.userShape5.AllowNarrowSetWidth = true;
            this.userShape5.CustomObject = null;
            this.userShape5.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape5.Location = new Point(431, 151);
            this.userShape5.Margin = new Padding(3, 1, 3, 1);
            this.userShape5.Name = "userShape5";
            this.userShape5.Offset = new Point(1, 0);
            this.userShape5.Shape = UserShape.ShapeType.Label;
            this.userShape5.Size = new Size(80, 30);
            this.userShape5.TabIndex = 34;
            this.userShape5.Text = "Demand current";
            // 
            // userShape9
            // 
            this.userShape9.Alignment = StringAlignment.Near;
            this.userShape9.AllowNarrowSetWidth = true;
            this.userShape9.CustomObject = null;
            this.userShape9.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape9.Location = new Point(206, 182);
            this.userShape9.Margin = new Padding(3, 1, 3, 1);
            this.userShape9.Name = "userShape9";
            this.userShape9.Offset = new Point(1, 0);
            this.userShape9.Shape = UserShape.ShapeType.Label;
            this.userShape9.Size = new Size(80, 30);
            this.userShape9.TabIndex = 34;
            this.userShape9.Text = "Apparent power";
            // 
            // usK_Factor_Max
            // 
            this.usK_Factor_Max.Alignment = StringAlignment.Far;
            this.usK_Factor_Max.AlignmentSub = StringAlignment.Far;
            this.usK_Factor_Max.BackColor = Color.WhiteSmoke;
            this.usK_Factor_Max.BorderCorner = 0;
            this.usK_Factor_Max.Location = new Point(90, 182);
            this.usK_Factor_Max.Margin = new Padding(1);
            this.usK_Factor_Max.Name = "usK_Factor_Max";
            this.usK_Factor_Max.Padding = new Padding(0, 0, 2, 1);
            this.usK_Factor_Max.PortionFont = 0.9F;
            this.usK_Factor_Max.Shape = UserShapeMulti.ShapeType.LabelOutline;
            this.usK_Factor_Max.Size = new Size(48, 30);
            this.usK_Factor_Max.TabIndex = 18;
            // 
            // usCrest_Factor_Max
            // 
            this.usCrest_Factor_Max.Alignment = StringAlignment.Far;
            this.usCrest_Factor_Max.AlignmentSub = StringAlignment.Far;
            this.usCrest_Factor_Max.BackColor = Color.WhiteSmoke;
            this.usCrest_Factor_Max.BorderCorner = 0;
            this.usCrest_Factor_Max.Location = new Point(90, 150);
            this.usCrest_Factor_Max.Margin = new Padding(1);
            this.usCrest_Factor_Max.Name = "usCrest_Factor_Max";
            this.usCrest_Factor_Max.Padding = new Padding(0, 0, 2, 1);
            this.usCrest_Factor_Max.PortionFont = 0.9F;
            this.usCrest_Factor_Max.Shape = UserShapeMulti.ShapeType.LabelOutline;
            this.usCrest_Factor_Max.Size = new Size(48, 30);
            this.usCrest_Factor_Max.TabIndex = 15;
            // 
            // userShape217
            // 
            this.userShape217.Alignment = StringAlignment.Near;
            this.userShape217.AllowNarrowSetWidth = true;
            this.userShape217.CustomObject = null;
            this.userShape217.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape217.Location = new Point(6, 150);
            this.userShape217.Margin = new Padding(3, 9, 3, 1);
            this.userShape217.Name = "userShape217";
            this.userShape217.Offset = new Point(1, 0);
            this.userShape217.Shape = UserShape.ShapeType.Label;
            this.userShape217.Size = new Size(80, 30);
            this.userShape217.TabIndex = 14;
            this.userShape217.Text = "Crest factor ";
            // 
            // userShape218
            // 
            this.userShape218.Alignment = StringAlignment.Near;
            this.userShape218.AllowNarrowSetWidth = true;
            this.userShape218.CustomObject = null;
            this.userShape218.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape218.Location = new Point(6, 182);
            this.userShape218.Margin = new Padding(3, 1, 3, 1);
            this.userShape218.Name = "userShape218";
            this.userShape218.Offset = new Point(1, 0);
            this.userShape218.Shape = UserShape.ShapeType.Label;
            this.userShape218.Size = new Size(80, 30);
            this.userShape218.TabIndex = 17;
            this.userShape218.Text = "K-factor";
            // 
            // userShapeMulti2
            // 
            this.userShapeMulti2.Alignment = StringAlignment.Near;
            this.userShapeMulti2.AlignmentSub = StringAlignment.Near;
            this.userShapeMulti2.BorderCorner = 0;
            this.userShapeMulti2.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShapeMulti2.Location = new Point(140, 110);
            this.userShapeMulti2.Margin = new Padding(1);
            this.userShapeMulti2.Name = "userShapeMulti2";
            this.userShapeMulti2.Padding = new Padding(1, 0, 0, 1);
            this.userShapeMulti2.PortionFont = 0.9F;
            this.userShapeMulti2.Size = new Size(35, 30);
            this.userShapeMulti2.TabIndex = 13;
            this.userShapeMulti2.Text = "[%]";
            this.userShapeMulti2.TextSub = "[sec]";
            // 
            // userShapeMulti10
            // 
            this.userShapeMulti10.Alignment = StringAlignment.Near;
            this.userShapeMulti10.AlignmentSub = StringAlignment.Near;
            this.userShapeMulti10.BorderCorner = 0;
            this.userShapeMulti10.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShapeMulti10.Location = new Point(140, 78);
            this.userShapeMulti10.Margin = new Padding(1);
            this.userShapeMulti10.Name = "userShapeMulti10";
            this.userShapeMulti10.Padding = new Padding(1, 0, 0, 1);
            this.userShapeMulti10.PortionFont = 0.9F;
            this.userShapeMulti10.Size = new Size(35, 30);
            this.userShapeMulti10.TabIndex = 10;
            this.userShapeMulti10.Text = "[%]";
            this.userShapeMulti10.TextSub = "[sec]";
            // 
            // usCurrent_TDD_Max
            // 
            this.usCurrent_TDD_Max.Alignment = StringAlignment.Far;
            this.usCurrent_TDD_Max.AlignmentSub = StringAlignment.Far;
            this.usCurrent_TDD_Max.BackColor = Color.WhiteSmoke;
            this.usCurrent_TDD_Max.BorderCorner = 0;
            this.usCurrent_TDD_Max.Location = new Point(90, 110);
            this.usCurrent_TDD_Max.Margin = new Padding(1);
            this.usCurrent_TDD_Max.Name = "usCurrent_TDD_Max";
            this.usCurrent_TDD_Max.Padding = new Padding(0, 0, 2, 1);
            this.usCurrent_TDD_Max.PortionFont = 0.9F;
            this.usCurrent_TDD_Max.Shape = UserShapeMulti.ShapeType.LabelOutline;
            this.usCurrent_TDD_Max.Size = new Size(48, 30);
            this.usCurrent_TDD_Max.TabIndex = 12;
            // 
            // usCurrent_THD_Max
            // 
            this.usCurrent_THD_Max.Alignment = StringAlignment.Far;
            this.usCurrent_THD_Max.AlignmentSub = StringAlignment.Far;
            this.usCurrent_THD_Max.BackColor = Color.WhiteSmoke;
            this.usCurrent_THD_Max.BorderCorner = 0;
            this.usCurrent_THD_Max.Location = new Point(90, 78);
            this.usCurrent_THD_Max.Margin = new Padding(1);
            this.usCurrent_THD_Max.Name = "usCurrent_THD_Max";
            this.usCurrent_THD_Max.Padding = new Padding(0, 0, 2, 1);
            this.usCurrent_THD_Max.PortionFont = 0.9F;
            this.usCurrent_THD_Max.Shape = UserShapeMulti.ShapeType.LabelOutline;
            this.usCurrent_THD_Max.Size = new Size(48, 30);
            this.usCurrent_THD_Max.TabIndex = 9;
            // 
            // userShape152
            // 
            this.userShape152.Alignment = StringAlignment.Near;
            this.userShape152.AllowNarrowSetWidth = true;
            this.userShape152.CustomObject = null;
            this.userShape152.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape152.Location = new Point(6, 78);
            this.userShape152.Margin = new Padding(3, 9, 3, 1);
            this.userShape152.Name = "userShape152";
            this.userShape152.Offset = new Point(1, 0);
            this.userShape152.Shape = UserShape.ShapeType.Label;
            this.userShape152.Size = new Size(80, 30);
            this.userShape152.TabIndex = 8;
            this.userShape152.Text = "Current THD";
            // 
            // userShape158
            // 
            this.userShape158.Alignment = StringAlignment.Near;
            this.userShape158.AllowNarrowSetWidth = true;
            this.userShape158.CustomObject = null;
            this.userShape158.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape158.Location = new Point(6, 110);
            this.userShape158.Margin = new Padding(3, 1, 3, 1);
            this.userShape158.Name = "userShape158";
            this.userShape158.Offset = new Point(1, 0);
            this.userShape158.Shape = UserShape.ShapeType.Label;
            this.userShape158.Size = new Size(80, 30);
            this.userShape158.TabIndex = 11;
            this.userShape158.Text = "Current TDD";
            // 
            // userShape22
            // 
            this.userShape22.Alignment = StringAlignment.Near;
            this.userShape22.AllowNarrowSetWidth = true;
            this.userShape22.CustomObject = null;
            this.userShape22.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape22.Location = new Point(6, 38);
            this.userShape22.Margin = new Padding(3, 9, 3, 1);
            this.userShape22.Name = "userShape22";
            this.userShape22.Offset = new Point(1, 0);
            this.userShape22.Shape = UserShape.ShapeType.Label;
            this.userShape22.Size = new Size(80, 30);
            this.userShape22.TabIndex = 4;
            this.userShape22.Text = "Current";
            // 
            // userShapeMulti1
            // 
            this.userShapeMulti1.Alignment = StringAlignment.Near;
            this.userShapeMulti1.AlignmentSub = StringAlignment.Near;
            this.userShapeMulti1.BorderCorner = 0;
            this.userShapeMulti1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShapeMulti1.Location = new Point(190, 38);
            this.userShapeMulti1.Margin = new Padding(1);
            this.userShapeMulti1.Name = "userShapeMulti1";
            this.userShapeMulti1.Padding = new Padding(1, 0, 0, 1);
            this.userShapeMulti1.PortionFont = 0.9F;
            this.userShapeMulti1.Size = new Size(35, 30);
            this.userShapeMulti1.TabIndex = 7;
            this.userShapeMulti1.Text = "[A]";
            this.userShapeMulti1.TextSub = "[sec]";
            // 
            // usCurrent_Min
            // 
            this.usCurrent_Min.Alignment = StringAlignment.Far;
            this.usCurrent_Min.AlignmentSub = StringAlignment.Far;
            this.usCurrent_Min.BorderCorner = 0;
            this.usCurrent_Min.Location = new Point(140, 38);
            this.usCurrent_Min.Margin = new Padding(1);
            this.usCurrent_Min.Name = "usCurrent_Min";
            this.usCurrent_Min.Padding = new Padding(0, 0, 2, 1);
            this.usCurrent_Min.PortionFont = 0.9F;
            this.usCurrent_Min.Shape = UserShapeMulti.ShapeType.LabelOutline;
            this.usCurrent_Min.Size = new Size(48, 30);
            this.usCurrent_Min.TabIndex = 6;
            // 
            // usCurrent_Max
            // 
            this.usCurrent_Max.Alignment = StringAlignment.Far;
            this.usCurrent_Max.AlignmentSub = StringAlignment.Far;
            this.usCurrent_Max.BackColor = Color.WhiteSmoke;
            this.usCurrent_Max.BorderCorner = 0;
            this.usCurrent_Max.Location = new Point(90, 38);
            this.usCurrent_Max.Margin = new Padding(1);
            this.usCurrent_Max.Name = "usCurrent_Max";
            this.usCurrent_Max.Padding = new Padding(0, 0, 2, 1);
            this.usCurrent_Max.PortionFont = 0.9F;
            this.usCurrent_Max.Shape = UserShapeMulti.ShapeType.LabelOutline;
            this.usCurrent_Max.Size = new Size(48, 30);
            this.usCurrent_Max.TabIndex = 5;
            // 
            // usPhase
            // 
            this.usPhase.Alignment = StringAlignment.Far;
            this.usPhase.AllowNarrowSetWidth = true;
            this.usPhase.BackColor = Color.WhiteSmoke;
            this.usPhase.BorderCorner = 0;
            this.usPhase.CustomObject = null;
            this.usPhase.Location = new Point(515, 78);
            this.usPhase.Margin = new Padding(1);
            this.usPhase.Name = "usPhase";
            this.usPhase.Padding = new Padding(0, 0, 2, 1);
            this.usPhase.Shape = UserShape.ShapeType.LabelOutline;
            this.usPhase.Size = new Size(48, 23);
            this.usPhase.TabIndex = 46;
            // 
            // ViewSubA2300PeakCT1P
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.userShapeSplit1);
            this.Controls.Add(this.userShapeSplit3);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.userShape14);
            this.Controls.Add(this.userShape8);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.userShape12);
            this.Controls.Add(this.userShapeMulti5);
            this.Controls.Add(this.userShapeMulti4);
            this.Controls.Add(this.usZct_Current_Min);
            this.Controls.Add(this.usZct_Current_Max);
            this.Controls.Add(this.userShapeMulti39);
            this.Controls.Add(this.userShapeMulti14);
            this.Controls.Add(this.userShapeMulti13);
            this.Controls.Add(this.usDemand_Current_Max);
            this.Controls.Add(this.usDemand_KW_Max);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userShapeMulti3);
            this.Controls.Add(this.userShapeMulti16);
            this.Controls.Add(this.userShapeMulti12);
            this.Controls.Add(this.usKVA_Min);
            this.Controls.Add(this.usKVA_Max);
            this.Controls.Add(this.usKVAR_Min);
            this.Controls.Add(this.usKW_Min);
            this.Controls.Add(this.usKVAR_Max);
            this.Controls.Add(this.usKW_Max);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userShape7);
            this.Controls.Add(this.userShape5);
            this.Controls.Add(this.userShape9);
            this.Controls.Add(this.usK_Factor_Max);
            this.Controls.Add(this.usCrest_Factor_Max);
            this.Controls.Add(this.userShape217);
            this.Controls.Add(this.userShape218);
            this.Controls.Add(this.userShapeMulti2);
            this.Controls.Add(this.userShapeMulti10);
            this.Controls.Add(this.usCurrent_TDD_Max);
            this.Controls.Add(this.usCurrent_THD_Max);
            this.Controls.Add(this.userShape152);
            this.Controls.Add(this.userShape158);
            this.Controls.Add(this.userShape22);
            this.Controls.Add(this.userShapeMulti1);
            this.Controls.Add(this.usCurrent_Min);
            this.Controls.Add(this.usCurrent_Max);
            this.Controls.Add(this.usPhase);
            this.Font = new Font("Segoe UI", 9F);
            this.Margin = new Padding(0, 0, 0, 1);
            this.Name = "ViewSubA2300PeakCT1P";
            this.Padding = new Padding(3, 3, 3, 8);
            this.Size = new Size(645, 221);
            this.ResumeLayout(false);
        }
    }
}
