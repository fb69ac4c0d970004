/*
 * Shows the peak readings of a SMOKE subunit: one smoke density cell and five analog input cells,
 * each with its timestamp on a second line. OnLoad binds every cell to a member of the _viewSource
 * watch object. Apply pushes new subunit data into that object, and the cells update through those
 * bindings rather than by having their text set directly. The close button only hides the control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Com.Lorrotix.A2300.Presentation.Controls;
using Com.Lorrotix.A2300.Presentation;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.Modbus.A2300.Measured.Peak;
using A2300SetupManager.UserMenu;
using A2300SetupManager.View;
using A2300SetupManager.View.Parsers;

namespace A2300SetupManager.View.A2300Measured.Peak
{
    /// <summary>
    /// SMOKE Peak View Subunit
    /// </summary>
    [ToolboxItem(false)]
    public class ViewSubA2300PeakSMOKE : UserControl, ISubunitPeak
    {
        /// <summary>
        /// The setter swaps the watch object. The bindings made in OnLoad keep the members of the
        /// object that was present at load time, so a swap after load leaves the cells showing the
        /// old object.
        /// </summary>
        public WatchSubA2300PeakSMOKE ViewSource
        {
            get
            {
                return _viewSource;
            }
            set
            {
                _viewSource = value;
            }
        }

        /// <summary>
        /// Fixed to SMOKE; OnLoad uses it to build the title text.
        /// </summary>
        public SubunitTypeInfo SubunitType { get { return SubunitTypeInfo.SMOKE; } }
        /// <summary>
        /// Apply sets this from the incoming data. It is kept apart from the ID inside _viewSource.
        /// </summary>
        public ushort SubunitID { get { return _subunitID; } set { _subunitID = value; } }

        /// <summary>
        /// Created with the control so that OnLoad always has members to bind to.
        /// </summary>
        WatchSubA2300PeakSMOKE _viewSource = new WatchSubA2300PeakSMOKE();
        /// <summary>
        /// Holds the address passed to Assign.
        /// </summary>
        string _lastIPAddress = null;
        ushort _subunitID;

        public ViewSubA2300PeakSMOKE()
        {
            // Must run first, because the lines below use usTop and ubClose, which it creates.
            InitializeComponent();

            // 초기 상세 설정
            usTop.Shape = UserShape.ShapeType.Custom; // usTop = 기종이름을 표현하는 라벨
            // Usually set by the designer. It is assigned here together with the Custom shape so
            // the title is drawn by the shared left-anchored painter.
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelAnchor_Left;

            // 전체 외곽 라운드 불투명 라인
            UserExtension.SetStyleRoundedBorder(this, SystemColors.ActiveBorder, 0, System.Drawing.Drawing2D.DashStyle.Solid);

            // 테마 설정
            ubClose.Tag = ThemeType.ForeColor | ThemeType.BackColorLight;
            // The Tag values hold ThemeType flags that say which theme colors each control takes.
            usTop.Tag = ThemeType.BackColorLight;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Analog & Smoke - Peak 바인딩
            var iPFloat = new ParseProviderFloat(1);        // 소수점 1의 자리만 표시
            var iPFloat3 = new ParseProviderFloat(3);       // 소수점 3의 자리까지 표시
            var iPU2TimeSpan = new ParseProviderUint2Timespan();    // 시간 표시 포맷 변경 Provider
            // The five analog peaks use three decimal places; only the smoke density cell below
            // uses the one-decimal provider.
            usAnalog_Input_1_Max.AddBindingWithEvents("Text", _viewSource.Analog_Input_1_Max, i => i.Parameter, iPFloat3);
            usAnalog_Input_2_Max.AddBindingWithEvents("Text", _viewSource.Analog_Input_2_Max, i => i.Parameter, iPFloat3);
            usAnalog_Input_3_Max.AddBindingWithEvents("Text", _viewSource.Analog_Input_3_Max, i => i.Parameter, iPFloat3);
            usAnalog_Input_4_Max.AddBindingWithEvents("Text", _viewSource.Analog_Input_4_Max, i => i.Parameter, iPFloat3);
            usAnalog_Input_5_Max.AddBindingWithEvents("Text", _viewSource.Analog_Input_5_Max, i => i.Parameter, iPFloat3);
            usSmoke_Density_Max.AddBindingWithEvents("Text", _viewSource.Smoke_Density_Max, i => i.Parameter, iPFloat);

            // TextSub is the second line of each multi-line cell. It receives the peak's
            // timestamp, converted from its unsigned value by the timespan provider.
            usAnalog_Input_1_Max.AddBindingWithEvents("TextSub", _viewSource.Analog_Input_1_Max_Timestamp, i => i.Parameter, iPU2TimeSpan);
            usAnalog_Input_2_Max.AddBindingWithEvents("TextSub", _viewSource.Analog_Input_2_Max_Timestamp, i => i.Parameter, iPU2TimeSpan);
            usAnalog_Input_3_Max.AddBindingWithEvents("TextSub", _viewSource.Analog_Input_3_Max_Timestamp, i => i.Parameter, iPU2TimeSpan);
            usAnalog_Input_4_Max.AddBindingWithEvents("TextSub", _viewSource.Analog_Input_4_Max_Timestamp, i => i.Parameter, iPU2TimeSpan);
            usAnalog_Input_5_Max.AddBindingWithEvents("TextSub", _viewSource.Analog_Input_5_Max_Timestamp, i => i.Parameter, iPU2TimeSpan);
            usSmoke_Density_Max.AddBindingWithEvents("TextSub", _viewSource.Smoke_Density_Max_Timestamp, i => i.Parameter, iPU2TimeSpan);

            // string.Format fills {0} now with the display string for SMOKE, and the doubled
            // braces become a literal {0}. The resulting pattern "A2350-<type> [{0}] Peak" is then
            // filled with the subunit ID by the binding.
            var iPTitle = new ParseProviderFormat(string.Format("A2350-{0} [{{0}}] Peak", SubunitTypeInfoEx.ToDisplayString(SubunitType)));
            // The title follows the ID inside _viewSource, not the _subunitID field behind SubunitID. It
            // updates only when ApplyChanges sets that ID.
            usTop.AddBindingWithEvents("Text", _viewSource.SubunitID, i => i.Parameter, iPTitle); // 상위 타이틀

            // Called after the bindings are in place, so any Load handlers see cells that are
            // already bound.
            base.OnLoad(e);
        }

        /// <summary>
        /// Only MeasuredPeakSMOKE data updates the display. Any other type, or null, resets the
        /// watch object and leaves SubunitID at its previous value.
        /// </summary>
        public void Apply(MeasuredPeakSubunit data)
        {
            if (data is MeasuredPeakSMOKE)
            {
                var target = (MeasuredPeakSMOKE)data;
                SubunitID = target.SubunitID;
                _viewSource.ApplyChanges(target);
            }
            else
            {
                _viewSource.ResetChanges();
            }
        }

        /// <summary>
        /// Only records the address; nothing else changes.
        /// </summary>
        public void Assign(string ipAddress)
        {
            _lastIPAddress = ipAddress;
        }

        /// <summary>
        /// Hides rather than disposes, so the control keeps its bindings and can be shown again.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        #region Area : Controller Designer

        /// <summary>
        /// 필요한 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose; the base call runs in
            // both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.userShape1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape217 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.ubClose = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
            this.usTop = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShapeMulti7 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.userShapeMulti6 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usAnalog_Input_5_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usAnalog_Input_4_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usAnalog_Input_3_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usAnalog_Input_2_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usAnalog_Input_1_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usSmoke_Density_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.userShape2 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape15 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape13 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape4 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape5 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.SuspendLayout();
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.CustomObject = null;
            this.userShape1.Enabled = false;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape1.Location = new System.Drawing.Point(181, 38);
            this.userShape1.Margin = new System.Windows.Forms.Padding(3, 9, 3, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new System.Drawing.Point(1, 0);
            this.userShape1.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape1.Size = new System.Drawing.Size(80, 30);
            this.userShape1.TabIndex = 31;
            this.userShape1.Text = "Analog (Max)";
            // 
            // userShape217
            // 
            this.userShape217.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape217.AllowNarrowSetWidth = true;
            this.userShape217.CustomObject = null;
            this.userShape217.Enabled = false;
            this.userShape217.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape217.Location = new System.Drawing.Point(6, 38);
            this.userShape217.Margin = new System.Windows.Forms.Padding(3, 9, 3, 1);
            this.userShape217.Name = "userShape217";
            this.userShape217.Offset = new System.Drawing.Point(1, 0);
            this.userShape217.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape217.Size = new System.Drawing.Size(80, 30);
            this.userShape217.TabIndex = 31;
            this.userShape217.Text = "Smoke (Max)";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.Silver;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.ubClose.ForeColor = System.Drawing.Color.Gray;
            this.ubClose.Location = new System.Drawing.Point(625, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "X";
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.AllowNarrowSetWidth = true;
            this.usTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usTop.BackColor = System.Drawing.Color.Silver;
            this.usTop.BorderCorner = 20;
            this.usTop.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
            this.usTop.CustomObject = null;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.usTop.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTop.Location = new System.Drawing.Point(1, 1);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(3, 3);
            this.usTop.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.usTop.Size = new System.Drawing.Size(220, 22);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "A2350-SMOKE Peak [ab]";
            // 
            // userShapeMulti7
            // 
            this.userShapeMulti7.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeMulti7.AlignmentSub = System.Drawing.StringAlignment.Near;
            this.userShapeMulti7.BorderCorner = 0;
            this.userShapeMulti7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeMulti7.Location = new System.Drawing.Point(515, 38);
            this.userShapeMulti7.Margin = new System.Windows.Forms.Padding(1);
            this.userShapeMulti7.Name = "userShapeMulti7";
            this.userShapeMulti7.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            this.userShapeMulti7.PortionFont = 0.9F;
            this.userShapeMulti7.Size = new System.Drawing.Size(35, 30);
            this.userShapeMulti7.TabIndex = 17;
            this.userShapeMulti7.Text = "[A]";
            this.userShapeMulti7.TextSub = "[sec]";
            // 
            // userShapeMulti6
            // 
            this.userShapeMulti6.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeMulti6.AlignmentSub = System.Drawing.StringAlignment.Near;
            this.userShapeMulti6.BorderCorner = 0;
            this.userShapeMulti6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeMulti6.Location = new System.Drawing.Point(140, 38);
            this.userShapeMulti6.Margin = new System.Windows.Forms.Padding(1);
            this.userShapeMulti6.Name = "userShapeMulti6";
            this.userShapeMulti6.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            this.userShapeMulti6.PortionFont = 0.9F;
            this.userShapeMulti6.Size = new System.Drawing.Size(35, 30);
            this.userShapeMulti6.TabIndex = 5;
            this.userShapeMulti6.Text = "[PPM]";
            this.userShapeMulti6.TextSub = "[sec]";
            // 
            // usAnalog_Input_5_Max
            // 
            this.usAnalog_Input_5_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usAnalog_Input_5_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usAnalog_Input_5_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usAnalog_Input_5_Max.BorderCorner = 0;
            this.usAnalog_Input_5_Max.Location = new System.Drawing.Point(465, 38);
            this.usAnalog_Input_5_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usAnalog_Input_5_Max.Name = "usAnalog_Input_5_Max";
            this.usAnalog_Input_5_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usAnalog_Input_5_Max.PortionFont = 0.9F;
            this.usAnalog_Input_5_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usAnalog_Input_5_Max.Size = new System.Drawing.Size(48, 30);
            this.usAnalog_Input_5_Max.TabIndex = 16;
            // 
            // usAnalog_Input_4_Max
            // 
            this.usAnalog_Input_4_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usAnalog_Input_4_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usAnalog_Input_4_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usAnalog_Input_4_Max.BorderCorner = 0;
            this.usAnalog_Input_4_Max.Location = new System.Drawing.Point(415, 38);
            this.usAnalog_Input_4_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usAnalog_Input_4_Max.Name = "usAnalog_Input_4_Max";
            this.usAnalog_Input_4_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usAnalog_Input_4_Max.PortionFont = 0.9F;
            this.usAnalog_Input_4_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usAnalog_Input_4_Max.Size = new System.Drawing.Size(48, 30);
            this.usAnalog_Input_4_Max.TabIndex = 15;
            // 
            // usAnalog_Input_3_Max
            // 
            this.usAnalog_Input_3_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usAnalog_Input_3_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usAnalog_Input_3_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usAnalog_Input_3_Max.BorderCorner = 0;
            this.usAnalog_Input_3_Max.Location = new System.Drawing.Point(365, 38);
            this.usAnalog_Input_3_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usAnalog_Input_3_Max.Name = "usAnalog_Input_3_Max";
            this.usAnalog_Input_3_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usAnalog_Input_3_Max.PortionFont = 0.9F;
            this.usAnalog_Input_3_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usAnalog_Input_3_Max.Size = new System.Drawing.Size(48, 30);
            this.usAnalog_Input_3_Max.TabIndex = 14;
            // 
            // usAnalog_Input_2_Max
            // 
            this.usAnalog_Input_2_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usAnalog_Input_2_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usAnalog_Input_2_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usAnalog_Input_2_Max.BorderCorner = 0;
            this.usAnalog_Input_2_Max.Location = new System.Drawing.Point(315, 38);
            this.usAnalog_Input_2_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usAnalog_Input_2_Max.Name = "usAnalog_Input_2_Max";
            this.usAnalog_Input_2_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usAnalog_Input_2_Max.PortionFont = 0.9F;
            this.usAnalog_Input_2_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usAnalog_Input_2_Max.Size = new System.Drawing.Size(48, 30);
            this.usAnalog_Input_2_Max.TabIndex = 13;
            // 
            // usAnalog_Input_1_Max
            // 
            this.usAnalog_Input_1_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usAnalog_Input_1_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usAnalog_Input_1_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usAnalog_Input_1_Max.BorderCorner = 0;
            this.usAnalog_Input_1_Max.Location = new System.Drawing.Point(265, 38);
            this.usAnalog_Input_1_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usAnalog_Input_1_Max.Name = "usAnalog_Input_1_Max";
            this.usAnalog_Input_1_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usAnalog_Input_1_Max.PortionFont = 0.9F;
            this.usAnalog_Input_1_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usAnalog_Input_1_Max.Size = new System.Drawing.Size(48, 30);
            this.usAnalog_Input_1_Max.TabIndex = 12;
            // 
            // usSmoke_Density_Max
            // 
            this.usSmoke_Density_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usSmoke_Density_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usSmoke_Density_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usSmoke_Density_Max.BorderCorner = 0;
            this.usSmoke_Density_Max.Location = new System.Drawing.Point(90, 38);
            this.usSmoke_Density_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usSmoke_Density_Max.Name = "usSmoke_Density_Max";
            this.usSmoke_Density_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usSmoke_Density_Max.PortionFont = 0.9F;
            this.usSmoke_Density_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usSmoke_Density_Max.Size = new System.Drawing.Size(48, 30);
            this.usSmoke_Density_Max.TabIndex = 4;
            // 
            // userShape2
            // 
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.CustomObject = null;
            this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape2.Location = new System.Drawing.Point(416, 23);
            this.userShape2.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new System.Drawing.Point(0, 1);
            this.userShape2.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape2.Size = new System.Drawing.Size(48, 14);
            this.userShape2.TabIndex = 9;
            this.userShape2.Text = "4";
            // 
            // userShape3
            // 
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape3.Location = new System.Drawing.Point(365, 23);
            this.userShape3.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(0, 1);
            this.userShape3.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape3.Size = new System.Drawing.Size(48, 14);
            this.userShape3.TabIndex = 8;
            this.userShape3.Text = "3";
            // 
            // userShape15
            // 
            this.userShape15.AllowNarrowSetWidth = true;
            this.userShape15.CustomObject = null;
            this.userShape15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape15.Location = new System.Drawing.Point(90, 23);
            this.userShape15.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape15.Name = "userShape15";
            this.userShape15.Offset = new System.Drawing.Point(0, 1);
            this.userShape15.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape15.Size = new System.Drawing.Size(48, 14);
            this.userShape15.TabIndex = 2;
            this.userShape15.Text = "Value";
            // 
            // userShape13
            // 
            this.userShape13.AllowNarrowSetWidth = true;
            this.userShape13.CustomObject = null;
            this.userShape13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape13.Location = new System.Drawing.Point(265, 23);
            this.userShape13.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape13.Name = "userShape13";
            this.userShape13.Offset = new System.Drawing.Point(0, 1);
            this.userShape13.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape13.Size = new System.Drawing.Size(48, 14);
            this.userShape13.TabIndex = 6;
            this.userShape13.Text = "1";
            // 
            // userShape4
            // 
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.CustomObject = null;
            this.userShape4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape4.Location = new System.Drawing.Point(315, 23);
            this.userShape4.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new System.Drawing.Point(0, 1);
            this.userShape4.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape4.Size = new System.Drawing.Size(48, 14);
            this.userShape4.TabIndex = 7;
            this.userShape4.Text = "2";
            // 
            // userShape5
            // 
            this.userShape5.AllowNarrowSetWidth = true;
            this.userShape5.CustomObject = null;
            this.userShape5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape5.Location = new System.Drawing.Point(465, 23);
            this.userShape5.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape5.Name = "userShape5";
            this.userShape5.Offset = new System.Drawing.Point(0, 1);
            this.userShape5.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape5.Size = new System.Drawing.Size(48, 14);
            this.userShape5.TabIndex = 10;
            this.userShape5.Text = "5";
            // 
            // ViewSubA2300PeakSMOKE
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.userShape217);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.userShapeMulti7);
            this.Controls.Add(this.userShapeMulti6);
            this.Controls.Add(this.usAnalog_Input_5_Max);
            this.Controls.Add(this.usAnalog_Input_4_Max);
            this.Controls.Add(this.usAnalog_Input_3_Max);
            this.Controls.Add(this.usAnalog_Input_2_Max);
            this.Controls.Add(this.usAnalog_Input_1_Max);
            this.Controls.Add(this.usSmoke_Density_Max);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userShape15);
            this.Controls.Add(this.userShape13);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userShape5);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.Name = "ViewSubA2300PeakSMOKE";
            this.Padding = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.Size = new System.Drawing.Size(645, 77);
            this.ResumeLayout(false);

        }

        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape2;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape3;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape4;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape5;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTop;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide ubClose;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape13;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape15;
        /// <summary>
        /// This cell and the five usAnalog cells are the only bound controls. The other shapes are
        /// fixed header and unit labels.
        /// </summary>
        private Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti usSmoke_Density_Max;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti usAnalog_Input_1_Max;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti usAnalog_Input_2_Max;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti usAnalog_Input_3_Max;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti usAnalog_Input_4_Max;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti usAnalog_Input_5_Max;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti userShapeMulti6;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti userShapeMulti7;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape217;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape1;

        #endregion
    }
}
