/*
 * A WinForms panel shows the peak temperature readings of one TEMP subunit: inside, outside and
 * difference, each as a max and a min tile whose second line is bound to that value's timestamp.
 * OnLoad binds every tile and the header to members of the watch object in _viewSource. Apply
 * later writes new readings into that same object, and the bindings show them. Assign ViewSource
 * before the control loads, because OnLoad binds to whatever object is held at that moment.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Com.Lorrotix.A2300.Presentation.Controls;

using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.Modbus.A2300.Measured.Peak;
using A2300SetupManager.UserMenu;
using A2300SetupManager.View.Parsers;

using DV = System.Drawing.Drawing2D;



namespace A2300SetupManager.View.A2300Measured.Peak
{
	[ToolboxItem(false)]
	public class ViewSubA2300PeakTEMP : UserControl, ISubunitPeak
	{
		private string _lastIPAddress = null;
		/// <summary>
		/// The bound watch object shared by OnLoad and Apply. Apply updates it in place rather than
		/// replacing it, so the bindings stay attached.
		/// </summary>
		private WatchSubA2300PeakTEMP      _viewSource = new WatchSubA2300PeakTEMP();
		public WatchSubA2300PeakTEMP ViewSource { get { return _viewSource; } set { _viewSource = value; } }

		//
		//Specification method
		//
		#region IF ISubunitPeak
		public SubunitTypeInfo SubunitType { get { return SubunitTypeInfo.TEMP; } }

		private ushort _subunitID;
		public ushort SubunitID { get { return _subunitID; } set { _subunitID = value; } }
		#endregion
		//
		public ViewSubA2300PeakTEMP()
		{
			InitializeComponent();

			//Set outline
			usTop.Shape = UserShape.ShapeType.Custom;
			// Custom shape with a left-anchored paint routine for the title label.
			usTop.PaintLabelCustom = LocalExtensions.PaintLabelAnchor_Left;
			//
			this.SetStyleRoundedBorder(SystemColors.ActiveBorder);

			//Theme adjustment.
			ubClose.Tag = ThemeType.ForeColor | ThemeType.BackColorLight;
			// The Tag values mark which theme colours apply to each control.
			usTop.Tag = ThemeType.BackColorLight;
		}

		protected override void OnLoad(EventArgs e)
		{
			// These two providers are shared by all the bindings below: one formats float
			// readings, the other converts unsigned values to time spans.
			var vp_Float   = new ParseProviderFloat  (1);
			var vp_Uint2TS = new ParseProviderUint2Timespan();

			usIn_Temperature_Max				.AddBindingWithEvents("Text"    , _viewSource.In_Temperature_Max                   , i => i.Parameter, vp_Float);
			usOut_Temperature_Max				.AddBindingWithEvents("Text"    , _viewSource.Out_Temperature_Max                  , i => i.Parameter, vp_Float);
			usTemperature_Difference_Max		.AddBindingWithEvents("Text"    , _viewSource.Temperature_Difference_Max           , i => i.Parameter, vp_Float);
			usIn_Temperature_Min				.AddBindingWithEvents("Text"    , _viewSource.In_Temperature_Min                   , i => i.Parameter, vp_Float);
			usOut_Temperature_Min				.AddBindingWithEvents("Text"    , _viewSource.Out_Temperature_Min                  , i => i.Parameter, vp_Float);
			usTemperature_Difference_Min		.AddBindingWithEvents("Text"    , _viewSource.Temperature_Difference_Min           , i => i.Parameter, vp_Float);

			// The same six tiles get a second binding on TextSub, so each tile shows its value
			// above its timestamp.
			usIn_Temperature_Max				.AddBindingWithEvents("TextSub" , _viewSource.In_Temperature_Max_Timestamp         , i => i.Parameter, vp_Uint2TS);
			usOut_Temperature_Max				.AddBindingWithEvents("TextSub" , _viewSource.Out_Temperature_Max_Timestamp        , i => i.Parameter, vp_Uint2TS);
			usTemperature_Difference_Max		.AddBindingWithEvents("TextSub" , _viewSource.Temperature_Difference_Max_Timestamp , i => i.Parameter, vp_Uint2TS);
			usIn_Temperature_Min				.AddBindingWithEvents("TextSub" , _viewSource.In_Temperature_Min_Timestamp         , i => i.Parameter, vp_Uint2TS);
			usOut_Temperature_Min				.AddBindingWithEvents("TextSub" , _viewSource.Out_Temperature_Min_Timestamp        , i => i.Parameter, vp_Uint2TS);
			usTemperature_Difference_Min		.AddBindingWithEvents("TextSub" , _viewSource.Temperature_Difference_Min_Timestamp , i => i.Parameter, vp_Uint2TS);

			//
			var vpTU_TopText = new ParseProviderFormat(string.Format("A2350-{0} [{{0}}] Peak", SubunitTypeInfoEx.ToDisplayString(this.SubunitType)));
			// The doubled braces survive the first string.Format as a literal {0}, which the
			// binding fills with the subunit ID. For example, a display name X and ID 3 give
			// "A2350-X [3] Peak".
			usTop.AddBindingWithEvents("Text", _viewSource.SubunitID, i => i.Parameter, vpTU_TopText);

			// The base call runs after the bindings exist, so Load handlers see controls that are
			// already bound.
			base.OnLoad(e);
		}
		//
		public void Apply(MeasuredPeakSubunit data)
		{
			// Only TEMP peak data is applied. Any other subunit type clears the displayed values
			// instead.
			if (data is MeasuredPeakTEMP)
			{
				var d = (MeasuredPeakTEMP)data;
				//
				this.SubunitID = d.SubunitID;
				// SubunitID is set before the values are pushed, so the panel's ID matches the
				// data it shows.
				_viewSource.ApplyChanges(d);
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
			// Closing only hides the panel and keeps its bindings, so later Apply calls still
			// update it.
			this.Visible = false;
		}

		#region Component Designer generated code

		private IContainer components = null;

		private UserButtonSide ubClose;
		private UserShapeSplit userShapeSplit1;
		private UserShapeSplit userShapeSplit2;
		private UserShapeSplit userShapeSplit3;
		private UserShapeMulti userShapeMulti12;
		private UserShapeMulti userShapeMulti1;
		private UserShapeMulti userShapeMulti2;
		private UserShapeMulti usIn_Temperature_Max;
		private UserShapeMulti usOut_Temperature_Max;
		private UserShapeMulti usTemperature_Difference_Max;
		private UserShapeMulti usIn_Temperature_Min;
		private UserShapeMulti usOut_Temperature_Min;
		private UserShapeMulti usTemperature_Difference_Min;
		private UserShapeMulti userShapeMulti8;
		private UserShapeMulti userShapeMulti9;
		private UserShapeMulti userShapeMulti10;
		private UserShape usTop;
		private UserShapeSplit userShapeSplit4;
		private UserShapeSplit userShapeSplit5;
		private UserShapeSplit userShapeSplit6;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				// Disposing the container also releases every child shape constructed with it in
				// InitializeComponent.
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The tiles sit in three column groups at x = 6, 206 and 406. The max row is at y = 30 and
		/// the min row at y = 62, each with a label, a value tile and a unit tile.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.ubClose = new UserButtonSide(this.components);
			this.usTop = new UserShape(this.components);
			this.usTemperature_Difference_Max = new UserShapeMulti(this.components);
			this.usTemperature_Difference_Min = new UserShapeMulti(this.components);
			this.usOut_Temperature_Min = new UserShapeMulti(this.components);
			this.usIn_Temperature_Min = new UserShapeMulti(this.components);
			this.usOut_Temperature_Max = new UserShapeMulti(this.components);
			this.usIn_Temperature_Max = new UserShapeMulti(this.components);
			this.userShapeMulti10 = new UserShapeMulti(this.components);
			this.userShapeMulti2 = new UserShapeMulti(this.components);
			this.userShapeMulti9 = new UserShapeMulti(this.components);
			this.userShapeMulti1 = new UserShapeMulti(this.components);
			this.userShapeMulti8 = new UserShapeMulti(this.components);
			this.userShapeMulti12 = new UserShapeMulti(this.components);
			this.userShapeSplit6 = new UserShapeSplit(this.components);
			this.userShapeSplit3 = new UserShapeSplit(this.components);
			this.userShapeSplit5 = new UserShapeSplit(this.components);
			this.userShapeSplit2 = new UserShapeSplit(this.components);
			this.userShapeSplit4 = new UserShapeSplit(this.components);
			this.userShapeSplit1 = new UserShapeSplit(this.components);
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
			this.usTop.Text = "A2350-TEMP Peak [ab]";
			// 
			// usTemperature_Difference_Max
			// 
			this.usTemperature_Difference_Max.Alignment = StringAlignment.Far;
			this.usTemperature_Difference_Max.AlignmentSub = StringAlignment.Far;
			this.usTemperature_Difference_Max.BackColor = Color.WhiteSmoke;
			this.usTemperature_Difference_Max.BorderCorner = 0;
			this.usTemperature_Difference_Max.Location = new Point(490, 30);
			this.usTemperature_Difference_Max.Margin = new Padding(1);
			this.usTemperature_Difference_Max.Name = "usTemperature_Difference_Max";
			this.usTemperature_Difference_Max.Padding = new Padding(0, 0, 2, 1);
			this.usTemperature_Difference_Max.PortionFont = 0.9F;
			this.usTemperature_Difference_Max.Shape = UserShapeMulti.ShapeType.LabelOutline;
			this.usTemperature_Difference_Max.Size = new Size(48, 30);
			this.usTemperature_Difference_Max.TabIndex = 15;
			// 
			// usTemperature_Difference_Min
			// 
			this.usTemperature_Difference_Min.Alignment = StringAlignment.Far;
			this.usTemperature_Difference_Min.AlignmentSub = StringAlignment.Far;
			this.usTemperature_Difference_Min.BorderCorner = 0;
			this.usTemperature_Difference_Min.Location = new Point(490, 62);
			this.usTemperature_Difference_Min.Margin = new Padding(1);
			this.usTemperature_Difference_Min.Name = "usTemperature_Difference_Min";
			this.usTemperature_Difference_Min.Padding = new Padding(0, 0, 2, 1);
			this.usTemperature_Difference_Min.PortionFont = 0.9F;
			this.usTemperature_Difference_Min.Shape = UserShapeMulti.ShapeType.LabelOutline;
			this.usTemperature_Difference_Min.Size = new Size(48, 30);
			this.usTemperature_Difference_Min.TabIndex = 18;
			// 
			// usOut_Temperature_Min
			// 
			this.usOut_Temperature_Min.Alignment = StringAlignment.Far;
			this.usOut_Temperature_Min.AlignmentSub = StringAlignment.Far;
			this.usOut_Temperature_Min.BorderCorner = 0;
			this.usOut_Temperature_Min.Location = new Point(290, 62);
			this.usOut_Temperature_Min.Margin = new Padding(1);
			this.usOut_Temperature_Min.Name = "usOut_Temperature_Min";
			this.usOut_Temperature_Min.Padding = new Padding(0, 0, 2, 1);
			this.usOut_Temperature_Min.PortionFont = 0.9F;
			this.usOut_Temperature_Min.Shape = UserShapeMulti.ShapeType.LabelOutline;
			this.usOut_Temperature_Min.Size = new Size(48, 30);
			this.usOut_Temperature_Min.TabIndex = 12;
			// 
			// usIn_Temperature_Min
			// 
			this.usIn_Temperature_Min.Alignment = StringAlignment.Far;
			this.usIn_Temperature_Min.AlignmentSub = StringAlignment.Far;
			this.usIn_Temperature_Min.BorderCorner = 0;
			this.usIn_Temperature_Min.Location = new Point(90, 62);
			this.usIn_Temperature_Min.Margin = new Padding(1);
			this.usIn_Temperature_Min.Name = "usIn_Temperature_Min";
			this.usIn_Temperature_Min.Padding = new Padding(0, 0, 2, 1);
			this.usIn_Temperature_Min.PortionFont = 0.9F;
			this.usIn_Temperature_Min.Shape = UserShapeMulti.ShapeType.LabelOutline;
			this.usIn_Temperature_Min.Size = new Size(48, 30);
			this.usIn_Temperature_Min.TabIndex = 6;
			// 
			// usOut_Temperature_Max
			// 
			this.usOut_Temperature_Max.Alignment = StringAlignment.Far;
			this.usOut_Temperature_Max.AlignmentSub = StringAlignment.Far;
			this.usOut_Temperature_Max.BackColor = Color.WhiteSmoke;
			this.usOut_Temperature_Max.BorderCorner = 0;
			this.usOut_Temperature_Max.Location = new Point(290, 30);
			this.usOut_Temperature_Max.Margin = new Padding(1);
			this.usOut_Temperature_Max.Name = "usOut_Temperature_Max";
			this.usOut_Temperature_Max.Padding = new Padding(0, 0, 2, 1);
			this.usOut_Temperature_Max.PortionFont = 0.9F;
			this.usOut_Temperature_Max.Shape = UserShapeMulti.ShapeType.LabelOutline;
			this.usOut_Temperature_Max.Size = new Size(48, 30);
			this.usOut_Temperature_Max.TabIndex = 9;
			// 
			// usIn_Temperature_Max
			// 
			this.usIn_Temperature_Max.Alignment = StringAlignment.Far;
			this.usIn_Temperature_Max.AlignmentSub = StringAlignment.Far;
			this.usIn_Temperature_Max.BackColor = Color.WhiteSmoke;
			this.usIn_Temperature_Max.BorderCorner = 0;
			this.usIn_Temperature_Max.Location = new Point(90, 30);
			this.usIn_Temperature_Max.Margin = new Padding(1);
			this.usIn_Temperature_Max.Name = "usIn_Temperature_Max";
			this.usIn_Temperature_Max.Padding = new Padding(0, 0, 2, 1);
			this.usIn_Temperature_Max.PortionFont = 0.9F;
			this.usIn_Temperature_Max.Shape = UserShapeMulti.ShapeType.LabelOutline;
			this.usIn_Temperature_Max.Size = new Size(48, 30);
			this.usIn_Temperature_Max.TabIndex = 3;
			// 
			// userShapeMulti10
			// 
			this.userShapeMulti10.Alignment = StringAlignment.Near;
			this.userShapeMulti10.AlignmentSub = StringAlignment.Near;
			this.userShapeMulti10.BorderCorner = 0;
			this.userShapeMulti10.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.userShapeMulti10.Location = new Point(140, 62);
			this.userShapeMulti10.Margin = new Padding(1);
			this.userShapeMulti10.Name = "userShapeMulti10";
			this.userShapeMulti10.Padding = new Padding(1, 0, 0, 1);
			this.userShapeMulti10.PortionFont = 0.9F;
			this.userShapeMulti10.Size = new Size(35, 30);
			this.userShapeMulti10.TabIndex = 7;
			this.userShapeMulti10.Text = "[°C]";
			this.userShapeMulti10.TextSub = "[sec]";
			// 
			// userShapeMulti2
			// 
			this.userShapeMulti2.Alignment = StringAlignment.Near;
			this.userShapeMulti2.AlignmentSub = StringAlignment.Near;
			this.userShapeMulti2.BorderCorner = 0;
			this.userShapeMulti2.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.userShapeMulti2.Location = new Point(140, 30);
			this.userShapeMulti2.Margin = new Padding(1);
			this.userShapeMulti2.Name = "userShapeMulti2";
			this.userShapeMulti2.Padding = new Padding(1, 0, 0, 1);
			this.userShapeMulti2.PortionFont = 0.9F;
			this.userShapeMulti2.Size = new Size(35, 30);
			this.userShapeMulti2.TabIndex = 4;
			this.userShapeMulti2.Text = "[°C]";
			this.userShapeMulti2.TextSub = "[sec]";
			// 
			// userShapeMulti9
			// 
			this.userShapeMulti9.Alignment = StringAlignment.Near;
			this.userShapeMulti9.AlignmentSub = StringAlignment.Near;
			this.userShapeMulti9.BorderCorner = 0;
			this.userShapeMulti9.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.userShapeMulti9.Location = new Point(340, 62);
			this.userShapeMulti9.Margin = new Padding(1);
			this.userShapeMulti9.Name = "userShapeMulti9";
			this.userShapeMulti9.Padding = new Padding(1, 0, 0, 1);
			this.userShapeMulti9.PortionFont = 0.9F;
			this.userShapeMulti9.Size = new Size(35, 30);
			this.userShapeMulti9.TabIndex = 13;
			this.userShapeMulti9.Text = "[°C]";
			this.userShapeMulti9.TextSub = "[sec]";
			// 
			// userShapeMulti1
			// 
			this.userShapeMulti1.Alignment = StringAlignment.Near;
			this.userShapeMulti1.AlignmentSub = StringAlignment.Near;
			this.userShapeMulti1.BorderCorner = 0;
			this.userShapeMulti1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.userShapeMulti1.Location = new Point(340, 30);
			this.userShapeMulti1.Margin = new Padding(1);
			this.userShapeMulti1.Name = "userShapeMulti1";
			this.userShapeMulti1.Padding = new Padding(1, 0, 0, 1);
			this.userShapeMulti1.PortionFont = 0.9F;
			this.userShapeMulti1.Size = new Size(35, 30);
			this.userShapeMulti1.TabIndex = 10;
			this.userShapeMulti1.Text = "[°C]";
			this.userShapeMulti1.TextSub = "[sec]";
			// 
			// userShapeMulti8
			// 
			this.userShapeMulti8.Alignment = StringAlignment.Near;
			this.userShapeMulti8.AlignmentSub = StringAlignment.Near;
			this.userShapeMulti8.BorderCorner = 0;
			this.userShapeMulti8.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.userShapeMulti8.Location = new Point(540, 62);
			this.userShapeMulti8.Margin = new Padding(1);
			this.userShapeMulti8.Name = "userShapeMulti8";
			this.userShapeMulti8.Padding = new Padding(1, 0, 0, 1);
			this.userShapeMulti8.PortionFont = 0.9F;
			this.userShapeMulti8.Size = new Size(35, 30);
			this.userShapeMulti8.TabIndex = 19;
			this.userShapeMulti8.Text = "[°C]";
			this.userShapeMulti8.TextSub = "[sec]";
			// 
			// userShapeMulti12
			// 
			this.userShapeMulti12.Alignment = StringAlignment.Near;
			this.userShapeMulti12.AlignmentSub = StringAlignment.Near;
			this.userShapeMulti12.BorderCorner = 0;
			this.userShapeMulti12.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.userShapeMulti12.Location = new Point(540, 30);
			this.userShapeMulti12.Margin = new Padding(1);
			this.userShapeMulti12.Name = "userShapeMulti12";
			this.userShapeMulti12.Padding = new Padding(1, 0, 0, 1);
			this.userShapeMulti12.PortionFont = 0.9F;
			this.userShapeMulti12.Size = new Size(35, 30);
			this.userShapeMulti12.TabIndex = 16;
			this.userShapeMulti12.Text = "[°C]";
			this.userShapeMulti12.TextSub = "[sec]";
			// 
			// userShapeSplit6
			// 
			this.userShapeSplit6.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.userShapeSplit6.Inflation = new Padding(1, -1, 1, -1);
			this.userShapeSplit6.Location = new Point(406, 62);
			this.userShapeSplit6.Margin = new Padding(3, 6, 3, 1);
			this.userShapeSplit6.MaximumRatio = 0.9F;
			this.userShapeSplit6.Name = "userShapeSplit6";
			this.userShapeSplit6.Size = new Size(80, 30);
			this.userShapeSplit6.TabIndex = 17;
			this.userShapeSplit6.Text = "Difference temp. (Min)";
			// 
			// userShapeSplit3
			// 
			this.userShapeSplit3.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.userShapeSplit3.Inflation = new Padding(1, -1, 1, -1);
			this.userShapeSplit3.Location = new Point(406, 30);
			this.userShapeSplit3.Margin = new Padding(3, 6, 3, 1);
			this.userShapeSplit3.MaximumRatio = 0.9F;
			this.userShapeSplit3.Name = "userShapeSplit3";
			this.userShapeSplit3.Size = new Size(80, 30);
			this.userShapeSplit3.TabIndex = 14;
			this.userShapeSplit3.Text = "Difference temp. (Max)";
			// 
			// userShapeSplit5
			// 
			this.userShapeSplit5.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.userShapeSplit5.Inflation = new Padding(1, -1, 1, -1);
			this.userShapeSplit5.Location = new Point(206, 62);
			this.userShapeSplit5.Margin = new Padding(3, 6, 3, 1);
			this.userShapeSplit5.MaximumRatio = 0.9F;
			this.userShapeSplit5.Name = "userShapeSplit5";
			this.userShapeSplit5.Size = new Size(80, 30);
			this.userShapeSplit5.TabIndex = 11;
			this.userShapeSplit5.Text = "Outside temp. (Min)";
			// 
			// userShapeSplit2
			// 
			this.userShapeSplit2.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.userShapeSplit2.Inflation = new Padding(1, -1, 1, -1);
			this.userShapeSplit2.Location = new Point(206, 30);
			this.userShapeSplit2.Margin = new Padding(3, 6, 3, 1);
			this.userShapeSplit2.MaximumRatio = 0.9F;
			this.userShapeSplit2.Name = "userShapeSplit2";
			this.userShapeSplit2.Size = new Size(80, 30);
			this.userShapeSplit2.TabIndex = 8;
			this.userShapeSplit2.Text = "Outside temp. (Max)";
			// 
			// userShapeSplit4
			// 
			this.userShapeSplit4.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.userShapeSplit4.Inflation = new Padding(1, -1, 1, -1);
			this.userShapeSplit4.Location = new Point(6, 62);
			this.userShapeSplit4.Margin = new Padding(3, 6, 3, 1);
			this.userShapeSplit4.MaximumRatio = 0.9F;
			this.userShapeSplit4.Name = "userShapeSplit4";
			this.userShapeSplit4.Size = new Size(80, 30);
			this.userShapeSplit4.TabIndex = 5;
			this.userShapeSplit4.Text = "Inside temp. (Min)";
			// 
			// userShapeSplit1
			// 
			this.userShapeSplit1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.userShapeSplit1.Inflation = new Padding(1, -1, 1, -1);
			this.userShapeSplit1.Location = new Point(6, 30);
			this.userShapeSplit1.Margin = new Padding(3, 1, 3, 1);
			this.userShapeSplit1.MaximumRatio = 0.9F;
			this.userShapeSplit1.Name = "userShapeSplit1";
			this.userShapeSplit1.Size = new Size(80, 30);
			this.userShapeSplit1.TabIndex = 2;
			this.userShapeSplit1.Text = "Inside temp. (Max)";
			// 
			// ViewSubA2300PeakTEMP
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = SystemColors.Window;
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usTop);
			this.Controls.Add(this.usTemperature_Difference_Max);
			this.Controls.Add(this.usTemperature_Difference_Min);
			this.Controls.Add(this.usOut_Temperature_Min);
			this.Controls.Add(this.usIn_Temperature_Min);
			this.Controls.Add(this.usOut_Temperature_Max);
			this.Controls.Add(this.usIn_Temperature_Max);
			this.Controls.Add(this.userShapeMulti10);
			this.Controls.Add(this.userShapeMulti2);
			this.Controls.Add(this.userShapeMulti9);
			this.Controls.Add(this.userShapeMulti1);
			this.Controls.Add(this.userShapeMulti8);
			this.Controls.Add(this.userShapeMulti12);
			this.Controls.Add(this.userShapeSplit6);
			this.Controls.Add(this.userShapeSplit3);
			this.Controls.Add(this.userShapeSplit5);
			this.Controls.Add(this.userShapeSplit2);
			this.Controls.Add(this.userShapeSplit4);
			this.Controls.Add(this.userShapeSplit1);
			this.Font = new Font("Segoe UI", 9F);
			this.Margin = new Padding(0, 0, 0, 1);
			this.Name = "ViewSubA2300PeakTEMP";
			this.Padding = new Padding(3, 3, 3, 8);
			this.Size = new Size(645, 101);
			this.ResumeLayout(false);
		}

		#endregion

	}
}
