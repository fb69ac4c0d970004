/*
 * A WinForms user control that shows one GAS subunit's peak reading: the maximum ppm value with
 * its timestamp, under a title that carries the subunit ID. Apply pushes a measured peak record
 * into the WatchSubA2300PeakGAS watcher. OnLoad binds the watcher's Gas_Ppm_Max,
 * Gas_Ppm_Max_Timestamp and SubunitID to the labels through parse providers, so the labels follow
 * the watcher. The bindings take the watcher held at load time, so ViewSource must be set before
 * the control loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Com.Lorrotix.A2300.Presentation.Controls;

namespace A2300SetupManager.View.A2300Measured.Peak
{
    /// <summary>
    /// 피크 측정 값을 나타내는 Subunit을 정의합니다.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewSubA2300PeakGAS : UserControl, ISubunitPeak
    {
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTop;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide ubClose;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti usGas_Ppm_Max;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti userShapeMulti1;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit userShapeSplit1;
        private System.ComponentModel.IContainer components = null;

        private string _lastIPAddress = null;
        /// <summary>
        /// The watcher is created with the field so that OnLoad has a binding source even when
        /// ViewSource is never set.
        /// </summary>
        private WatchSubA2300PeakGAS _viewSource = new WatchSubA2300PeakGAS();
        /// <summary>
        /// 연결된 분석 서버로 부터 수집된 데이터 소스 감시자를 가져오거나 설정합니다.
        /// </summary>
        public WatchSubA2300PeakGAS ViewSource { get { return _viewSource; } set { _viewSource = value; } }
        
        /// <summary>
        /// 해당 Subunit이 속하는 하드웨어 부품의 종류를 가져옵니다. 이 속성은 수정할 수 없습니다. 
        /// </summary>
        public Modbus.A2300.Measured.SubunitTypeInfo SubunitType { get { return Modbus.A2300.Measured.SubunitTypeInfo.GAS; } }
        ushort _subunitID;
        /// <summary>
        /// 연결된 분석 서버의 해당 하드웨어 Subunit ID를 가져오거나 설정합니다.
        /// </summary>
        public ushort SubunitID { get { return _subunitID; } set { _subunitID = value; } }

        /// <summary>
        /// 피크 측정 값을 나타내는 Subunit 뷰의 각 인스턴스를 초기화 합니다.
        /// </summary>
        public ViewSubA2300PeakGAS()
        {
            InitializeComponent();
            // The shape is set after InitializeComponent, which sets Label, so that the custom
            // left-anchored painter draws the title instead.
            this.usTop.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Custom;
            this.usTop.PaintLabelCustom = LocalExtensions.PaintLabelAnchor_Left;
            this.SetStyleRoundedBorder(System.Drawing.SystemColors.ActiveBorder, 0, System.Drawing.Drawing2D.DashStyle.Solid);
            this.ubClose.Tag = UserMenu.ThemeType.ForeColor | UserMenu.ThemeType.BackColorLight;
            this.usTop.Tag = UserMenu.ThemeType.BackColorLight;
        }

        /// <summary>
        /// 컨트롤을 생성할 때 데이터를 바인딩 합니다.
        /// </summary>
        /// <param name="e">이벤트가 발생했을 때, <see cref="EventArgs"/>을 사용하여 이벤트에 대한 정보를 전달합니다.</param>
        protected override void OnLoad(EventArgs e)
        {
            ControlEx.AddBindingWithEvents(this.usGas_Ppm_Max, "Text", _viewSource.Gas_Ppm_Max, i => i.Parameter, new View.Parsers.ParseProviderFloat(1));
            ControlEx.AddBindingWithEvents(this.usGas_Ppm_Max, "TextSub", _viewSource.Gas_Ppm_Max_Timestamp, i => i.Parameter, new View.Parsers.ParseProviderUint2Timespan());
            // The doubled braces survive string.Format as a literal placeholder. For a display
            // string X, the format becomes "A2350-X [{0}] Peak", and the bound subunit ID later
            // fills {0}.
            ControlEx.AddBindingWithEvents(this.usTop, "Text", _viewSource.SubunitID, i => i.Parameter, new View.Parsers.ParseProviderFormat(string.Format("A2350-{0} [{{0}}] Peak", Modbus.A2300.Measured.SubunitTypeInfoEx.ToDisplayString(this.SubunitType))));
            // The bindings are added before base.OnLoad, so Load handlers already see bound
            // labels.
            base.OnLoad(e);
        }

        /// <summary>
        /// 이 서브 유닛이 소속된 하드웨어 부품의 ID 값을 설정합니다.
        /// </summary>
        /// <param name="data">하드웨어 부품단위의 ID 값을 설정할 대상 객체.</param>
        public void Apply(Modbus.A2300.Measured.Peak.MeasuredPeakSubunit data)
        {
            // A null record or any other subunit type fails this test and resets the watcher,
            // while SubunitID keeps its previous value.
            if (data is Modbus.A2300.Measured.Peak.MeasuredPeakGAS)
            {
                Modbus.A2300.Measured.Peak.MeasuredPeakGAS d = (Modbus.A2300.Measured.Peak.MeasuredPeakGAS)data;
                this.SubunitID = d.SubunitID;
                this._viewSource.ApplyChanges(d);
            }
            else
                this._viewSource.ResetChanges();
        }

        /// <summary>
        /// 하나의 서브유닛 윈도우에 고유의 식별값을 할당합니다.
        /// </summary>
        /// <param name="ipAddress">연결된 분석서버의 모드버스 프로토콜을 통해 얻어지는 문자열의 IP 주소.</param>
        public void Assign(string ipAddress)
        {
            this._lastIPAddress = ipAddress;
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            // Closing only hides the control. It stays in its parent and still accepts Apply
            // calls.
            this.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            // The container owns every child control created in InitializeComponent, so disposing
            // it releases them together.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ubClose = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
            this.usTop = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usGas_Ppm_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.userShapeMulti1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.userShapeSplit1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.SuspendLayout();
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
            this.usTop.Text = "A2350-GAS Peak [ab]";
            // 
            // usGas_Ppm_Max
            // 
            this.usGas_Ppm_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usGas_Ppm_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usGas_Ppm_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usGas_Ppm_Max.BorderCorner = 0;
            this.usGas_Ppm_Max.Location = new System.Drawing.Point(90, 30);
            this.usGas_Ppm_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usGas_Ppm_Max.Name = "usGas_Ppm_Max";
            this.usGas_Ppm_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usGas_Ppm_Max.PortionFont = 0.9F;
            this.usGas_Ppm_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usGas_Ppm_Max.Size = new System.Drawing.Size(48, 30);
            this.usGas_Ppm_Max.TabIndex = 3;
            // 
            // userShapeMulti1
            // 
            this.userShapeMulti1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeMulti1.AlignmentSub = System.Drawing.StringAlignment.Near;
            this.userShapeMulti1.BorderCorner = 0;
            this.userShapeMulti1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeMulti1.Location = new System.Drawing.Point(140, 30);
            this.userShapeMulti1.Margin = new System.Windows.Forms.Padding(1);
            this.userShapeMulti1.Name = "userShapeMulti1";
            this.userShapeMulti1.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            this.userShapeMulti1.PortionFont = 0.9F;
            this.userShapeMulti1.Size = new System.Drawing.Size(35, 30);
            this.userShapeMulti1.TabIndex = 4;
            this.userShapeMulti1.Text = "[PPM]";
            this.userShapeMulti1.TextSub = "[sec]";
            // 
            // userShapeSplit1
            // 
            this.userShapeSplit1.Enabled = false;
            this.userShapeSplit1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit1.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
            this.userShapeSplit1.Location = new System.Drawing.Point(6, 30);
            this.userShapeSplit1.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShapeSplit1.Name = "userShapeSplit1";
            this.userShapeSplit1.Size = new System.Drawing.Size(80, 30);
            this.userShapeSplit1.TabIndex = 2;
            this.userShapeSplit1.Text = "Gas Density (Max)";
            // 
            // ViewSubA2300PeakGAS
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userShapeSplit1);
            this.Controls.Add(this.userShapeMulti1);
            this.Controls.Add(this.usGas_Ppm_Max);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.Name = "ViewSubA2300PeakGAS";
            this.Padding = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.Size = new System.Drawing.Size(645, 69);
            this.ResumeLayout(false);
        }
    }
}
