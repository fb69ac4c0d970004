/*
 * A WinForms control that shows the peak and minimum readings of one CT1P2F subunit, with the time
 * of each reading. The readings appear side by side for the "_1st" and "_2nd" channels, followed
 * by a single pair of ZCT leakage-current readings. A caller passes subunit data to Apply, which
 * pushes it into the WatchSubA2300PeakCT1P2F held in _viewSource. OnLoad binds each display shape
 * to a Parameter of that object, so a change there reaches the screen through a parse provider.
 * The close button only hides the control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.UserMenu;
using A2300SetupManager.View.Parsers;
using Com.Lorrotix.A2300.Presentation.Controls;
using A2300SetupManager.Modbus.A2300.Measured.Peak;

namespace A2300SetupManager.View.A2300Measured.Peak
{
	/// <summary>
	/// Keeps this control out of the designer toolbox; it is only created in code.
	/// </summary>
	[ToolboxItem(false)]
	public class ViewSubA2300PeakCT1P2F : UserControl, ISubunitPeak
	{
		#region Public Properties
		/// <summary>
		/// The bindings are made in OnLoad against whichever instance _viewSource holds at that
		/// moment. An instance assigned through this setter after load is therefore not bound to
		/// any shape.
		/// </summary>
		public WatchSubA2300PeakCT1P2F ViewSource { get { return this._viewSource; } set { this._viewSource = value; } }
		/// <summary>
		/// Always reports CT1P2F, whatever data Apply has received.
		/// </summary>
		public SubunitTypeInfo SubunitType { get { return SubunitTypeInfo.CT1P2F; } }
		/// <summary>
		/// Set by Apply from the matching data object; it stays unchanged when Apply receives some
		/// other subunit type.
		/// </summary>
		public ushort SubunitID { get; set; }
		#endregion

		#region Private Fields
		/// <summary>
		/// Written only by Assign.
		/// </summary>
		private string _lastIPAddress = null;
		/// <summary>
		/// Created with the control, so Apply and OnLoad never see a null view source unless the
		/// ViewSource setter is given null.
		/// </summary>
		private WatchSubA2300PeakCT1P2F _viewSource = new WatchSubA2300PeakCT1P2F();
		#endregion

		#region Constructors
		public ViewSubA2300PeakCT1P2F()
		{
			// Must run first, because usTop and ubClose are created inside InitializeComponent and
			// the lines below would otherwise dereference null.
			this.InitializeComponent();

			// Replaces the Label shape that InitializeComponent gives usTop, so the title is drawn
			// through PaintLabelCustom rather than the designer's setting.
			this.usTop.Shape = UserShape.ShapeType.Custom;
			this.usTop.PaintLabelCustom = LocalExtensions.PaintLabelAnchor_Left;

			this.SetStyleRoundedBorder(System.Drawing.SystemColors.ActiveBorder, 0, System.Drawing.Drawing2D.DashStyle.Solid);
			// The close button carries two ThemeType flags combined with a bitwise OR, while usTop
			// carries one.
			this.ubClose.Tag = ThemeType.ForeColor | ThemeType.BackColorLight;
			this.usTop.Tag = ThemeType.BackColorLight;
		}
		#endregion

		#region Protected Methods
		/// <summary>
		/// Builds the bindings before calling base.OnLoad, so they already exist when the base
		/// class raises the Load event.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			// Each parser instance is shared by every binding that uses its format rather than
			// created per field.
			var parseCommonVarsForFloat = new ParseProviderFloat(1);
			var parseCommonVarsForFloatAuto = new ParseProviderFloatAuto(3);
			var parseCommonVarsForFloatPrefix = new ParseProviderFloatStdPrefix();
			// Despite its name, this parser formats the active, reactive and apparent power values
			// and the demand active power value; the timestamps use parseCommonVarsForTimestamp.
			var parseTimestampVarsForPeakDemand = new ParseProviderFloatStdPrefix(3, 3);
			var parseCommonVarsForTimestamp = new ParseProviderUint2Timespan();

			// Max/Min Values with Timestamp values
			usCurrent_Max_1st.AddBindingWithEvents("Text", this._viewSource.Current_Max_1st, o => o.Parameter, parseCommonVarsForFloatPrefix);
			// THD and TDD use the plain float parser, crest and K factors the auto parser, and the
			// current values the prefix parser.
			usCurrent_THD_Max_1st.AddBindingWithEvents("Text", this._viewSource.Current_THD_Max_1st, o => o.Parameter, parseCommonVarsForFloat);
			usCurrent_TDD_Max_1st.AddBindingWithEvents("Text", this._viewSource.Current_TDD_Max_1st, o => o.Parameter, parseCommonVarsForFloat);
			usCrest_Factor_Max_1st.AddBindingWithEvents("Text", this._viewSource.Crest_Factor_Max_1st, o => o.Parameter, parseCommonVarsForFloatAuto);
			usK_Factor_Max_1st.AddBindingWithEvents("Text", this._viewSource.K_Factor_Max_1st, o => o.Parameter, parseCommonVarsForFloatAuto);
			usKW_Max_1st.AddBindingWithEvents("Text", this._viewSource.KW_Max_1st, o => o.Parameter, parseTimestampVarsForPeakDemand);
			usKVAR_Max_1st.AddBindingWithEvents("Text", this._viewSource.KVAR_Max_1st, o => o.Parameter, parseTimestampVarsForPeakDemand);
			usKVA_Max_1st.AddBindingWithEvents("Text", this._viewSource.KVA_Max_1st, o => o.Parameter, parseTimestampVarsForPeakDemand);
			usDemand_KW_Max_1st.AddBindingWithEvents("Text", this._viewSource.Demand_KW_Max_1st, o => o.Parameter, parseTimestampVarsForPeakDemand);
			usDemand_Current_Max_1st.AddBindingWithEvents("Text", this._viewSource.Demand_Current_Max_1st, o => o.Parameter, parseCommonVarsForFloatPrefix);
			usCurrent_Min_1st.AddBindingWithEvents("Text", this._viewSource.Current_Min_1st, o => o.Parameter, parseCommonVarsForFloatPrefix);
			usKW_Min_1st.AddBindingWithEvents("Text", this._viewSource.KW_Min_1st, o => o.Parameter, parseTimestampVarsForPeakDemand);
			usKVAR_Min_1st.AddBindingWithEvents("Text", this._viewSource.KVAR_Min_1st, o => o.Parameter, parseTimestampVarsForPeakDemand);
			usKVA_Min_1st.AddBindingWithEvents("Text", this._viewSource.KVA_Min_1st, o => o.Parameter, parseTimestampVarsForPeakDemand);
			// Phase is bound without a parser, and it gets no TextSub binding because it is a
			// UserShape with only one text line.
			usPhase_1st.AddBindingWithEvents("Text", this._viewSource.Phase_1st, o => o.Parameter);

			// Each value shape takes a second binding on "TextSub", the lower line. This block
			// fills it with the matching timestamp, all formatted by the uint-to-timespan parser.
			usCurrent_Max_1st.AddBindingWithEvents("TextSub", this._viewSource.Current_Max_Timestamp_1st, o => o.Parameter, parseCommonVarsForTimestamp);
			usCurrent_THD_Max_1st.AddBindingWithEvents("TextSub", this._viewSource.Current_THD_Max_Timestamp_1st, o => o.Parameter, parseCommonVarsForTimestamp);
			usCurrent_TDD_Max_1st.AddBindingWithEvents("TextSub", this._viewSource.Current_TDD_Max_Timestamp_1st, o => o.Parameter, parseCommonVarsForTimestamp);
			usCrest_Factor_Max_1st.AddBindingWithEvents("TextSub", this._viewSource.Crest_Factor_Max_Timestamp_1st, o => o.Parameter, parseCommonVarsForTimestamp);
			usK_Factor_Max_1st.AddBindingWithEvents("TextSub", this._viewSource.K_Factor_Max_Timestamp_1st, o => o.Parameter, parseCommonVarsForTimestamp);
			usKW_Max_1st.AddBindingWithEvents("TextSub", this._viewSource.KW_Max_Timestamp_1st, o => o.Parameter, parseCommonVarsForTimestamp);
			usKVAR_Max_1st.AddBindingWithEvents("TextSub", this._viewSource.KVAR_Max_Timestamp_1st, o => o.Parameter, parseCommonVarsForTimestamp);
			usKVA_Max_1st.AddBindingWithEvents("TextSub", this._viewSource.KVA_Max_Timestamp_1st, o => o.Parameter, parseCommonVarsForTimestamp);
			usDemand_KW_Max_1st.AddBindingWithEvents("TextSub", this._viewSource.Demand_KW_Max_Timestamp_1st, o => o.Parameter, parseCommonVarsForTimestamp);
			usDemand_Current_Max_1st.AddBindingWithEvents("TextSub", this._viewSource.Demand_Current_Max_Timestamp_1st, o => o.Parameter, parseCommonVarsForTimestamp);
			usCurrent_Min_1st.AddBindingWithEvents("TextSub", this._viewSource.Current_Min_Timestamp_1st, o => o.Parameter, parseCommonVarsForTimestamp);
			usKW_Min_1st.AddBindingWithEvents("TextSub", this._viewSource.KW_Min_Timestamp_1st, o => o.Parameter, parseCommonVarsForTimestamp);
			usKVAR_Min_1st.AddBindingWithEvents("TextSub", this._viewSource.KVAR_Min_Timestamp_1st, o => o.Parameter, parseCommonVarsForTimestamp);
			usKVA_Min_1st.AddBindingWithEvents("TextSub", this._viewSource.KVA_Min_Timestamp_1st, o => o.Parameter, parseCommonVarsForTimestamp);

			// Mirrors the _1st block field for field, with the same parser for each quantity, so a
			// change to one channel's formatting needs the same change here.
			usCurrent_Max_2nd.AddBindingWithEvents("Text", this._viewSource.Current_Max_2nd, o => o.Parameter, parseCommonVarsForFloatPrefix);
			usCurrent_THD_Max_2nd.AddBindingWithEvents("Text", this._viewSource.Current_THD_Max_2nd, o => o.Parameter, parseCommonVarsForFloat);
			usCurrent_TDD_Max_2nd.AddBindingWithEvents("Text", this._viewSource.Current_TDD_Max_2nd, o => o.Parameter, parseCommonVarsForFloat);
			usCrest_Factor_Max_2nd.AddBindingWithEvents("Text", this._viewSource.Crest_Factor_Max_2nd, o => o.Parameter, parseCommonVarsForFloatAuto);
			usK_Factor_Max_2nd.AddBindingWithEvents("Text", this._viewSource.K_Factor_Max_2nd, o => o.Parameter, parseCommonVarsForFloatAuto);
			usKW_Max_2nd.AddBindingWithEvents("Text", this._viewSource.KW_Max_2nd, o => o.Parameter, parseTimestampVarsForPeakDemand);
			usKVAR_Max_2nd.AddBindingWithEvents("Text", this._viewSource.KVAR_Max_2nd, o => o.Parameter, parseTimestampVarsForPeakDemand);
			usKVA_Max_2nd.AddBindingWithEvents("Text", this._viewSource.KVA_Max_2nd, o => o.Parameter, parseTimestampVarsForPeakDemand);
			usDemand_KW_Max_2nd.AddBindingWithEvents("Text", this._viewSource.Demand_KW_Max_2nd, o => o.Parameter, parseTimestampVarsForPeakDemand);
			usDemand_Current_Max_2nd.AddBindingWithEvents("Text", this._viewSource.Demand_Current_Max_2nd, o => o.Parameter, parseCommonVarsForFloatPrefix);
			usCurrent_Min_2nd.AddBindingWithEvents("Text", this._viewSource.Current_Min_2nd, o => o.Parameter, parseCommonVarsForFloatPrefix);
			usKW_Min_2nd.AddBindingWithEvents("Text", this._viewSource.KW_Min_2nd, o => o.Parameter, parseTimestampVarsForPeakDemand);
			usKVAR_Min_2nd.AddBindingWithEvents("Text", this._viewSource.KVAR_Min_2nd, o => o.Parameter, parseTimestampVarsForPeakDemand);
			usKVA_Min_2nd.AddBindingWithEvents("Text", this._viewSource.KVA_Min_2nd, o => o.Parameter, parseTimestampVarsForPeakDemand);
			usPhase_2nd.AddBindingWithEvents("Text", this._viewSource.Phase_2nd, o => o.Parameter);

			usCurrent_Max_2nd.AddBindingWithEvents("TextSub", this._viewSource.Current_Max_Timestamp_2nd, o => o.Parameter, parseCommonVarsForTimestamp);
			usCurrent_THD_Max_2nd.AddBindingWithEvents("TextSub", this._viewSource.Current_THD_Max_Timestamp_2nd, o => o.Parameter, parseCommonVarsForTimestamp);
			usCurrent_TDD_Max_2nd.AddBindingWithEvents("TextSub", this._viewSource.Current_TDD_Max_Timestamp_2nd, o => o.Parameter, parseCommonVarsForTimestamp);
			usCrest_Factor_Max_2nd.AddBindingWithEvents("TextSub", this._viewSource.Crest_Factor_Max_Timestamp_2nd, o => o.Parameter, parseCommonVarsForTimestamp);
			usK_Factor_Max_2nd.AddBindingWithEvents("TextSub", this._viewSource.K_Factor_Max_Timestamp_2nd, o => o.Parameter, parseCommonVarsForTimestamp);
			usKW_Max_2nd.AddBindingWithEvents("TextSub", this._viewSource.KW_Max_Timestamp_2nd, o => o.Parameter, parseCommonVarsForTimestamp);
			usKVAR_Max_2nd.AddBindingWithEvents("TextSub", this._viewSource.KVAR_Max_Timestamp_2nd, o => o.Parameter, parseCommonVarsForTimestamp);
			usKVA_Max_2nd.AddBindingWithEvents("TextSub", this._viewSource.KVA_Max_Timestamp_2nd, o => o.Parameter, parseCommonVarsForTimestamp);
			usDemand_KW_Max_2nd.AddBindingWithEvents("TextSub", this._viewSource.Demand_KW_Max_Timestamp_2nd, o => o.Parameter, parseCommonVarsForTimestamp);
			usDemand_Current_Max_2nd.AddBindingWithEvents("TextSub", this._viewSource.Demand_Current_Max_Timestamp_2nd, o => o.Parameter, parseCommonVarsForTimestamp);
			usCurrent_Min_2nd.AddBindingWithEvents("TextSub", this._viewSource.Current_Min_Timestamp_2nd, o => o.Parameter, parseCommonVarsForTimestamp);
			usKW_Min_2nd.AddBindingWithEvents("TextSub", this._viewSource.KW_Min_Timestamp_2nd, o => o.Parameter, parseCommonVarsForTimestamp);
			usKVAR_Min_2nd.AddBindingWithEvents("TextSub", this._viewSource.KVAR_Min_Timestamp_2nd, o => o.Parameter, parseCommonVarsForTimestamp);
			usKVA_Min_2nd.AddBindingWithEvents("TextSub", this._viewSource.KVA_Min_Timestamp_2nd, o => o.Parameter, parseCommonVarsForTimestamp);

			// ZCT leakage current has one Max and one Min shape rather than a _1st/_2nd pair. Both
			// use the prefix parser for the value and the timespan parser for the time.
			usZct_Current_Max.AddBindingWithEvents("Text", this._viewSource.ZCT_Current_Max, o => o.Parameter, parseCommonVarsForFloatPrefix);
			usZct_Current_Min.AddBindingWithEvents("Text", this._viewSource.ZCT_Current_Min, o => o.Parameter, parseCommonVarsForFloatPrefix);
			usZct_Current_Max.AddBindingWithEvents("TextSub", this._viewSource.ZCT_Current_Max_Timestamp, o => o.Parameter, parseCommonVarsForTimestamp);
			usZct_Current_Min.AddBindingWithEvents("TextSub", this._viewSource.ZCT_Current_Min_Timestamp, o => o.Parameter, parseCommonVarsForTimestamp);

			// Common-text
			usTop.AddBindingWithEvents("Text", this._viewSource.FullName, o => o.Parameter);

			// end-of-LOAD
			base.OnLoad(e);
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Applies data only when its runtime type is MeasuredPeakCT1P2F. A null argument or any
		/// other subclass takes the else branch.
		/// </summary>
		public void Apply(MeasuredPeakSubunit data)
		{
			if (data is Modbus.A2300.Measured.Peak.MeasuredPeakCT1P2F)
			{
				// The cast cannot yield null here, because the is-check above already succeeded.
				var dataSub = data as Modbus.A2300.Measured.Peak.MeasuredPeakCT1P2F;
				// Copies the ID before updating the view source, so SubunitID matches the data the
				// bound shapes are about to show.
				this.SubunitID = dataSub.SubunitID;
				this._viewSource.ApplyChanges(dataSub);
			}
			else
			{
				// Clears the view source, so the bound shapes no longer hold values from an
				// earlier subunit when the wrong type or null arrives.
				this._viewSource.ResetChanges();
			}
		}
		/// <summary>
		/// Stores the address in _lastIPAddress.
		/// </summary>
		public void Assign(string ipAddress)
		{
			// A later call overwrites the stored value, and null is accepted as is.
			this._lastIPAddress = ipAddress;
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Wired to ubClose.Click in InitializeComponent.
		/// </summary>
		private void ubClose_Click(object sender, EventArgs e)
		{
			// Hides the control without disposing it, so its bindings and view source survive and
			// it can be shown again.
			this.Visible = false;
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Owns every shape created with this container in InitializeComponent.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Disposing the container releases those shapes together.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Runs only on an explicit Dispose, not from a finalizer, and skips a container that
			// was never created.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Called in both paths so the base UserControl always releases its own resources.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates every shape with this.components as its owner and sets its layout. Field labels
		/// sit at x 6 and 331, _1st values at x 90 and 415, _2nd values at x 140 and 465, and unit
		/// labels at x 190 and 515. Max rows get a WhiteSmoke background while Min rows keep the
		/// default. SuspendLayout and ResumeLayout(false) bracket the work so the layout is not
		/// recalculated after each added control.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.userShapeSplit8 = new UserShapeSplit(this.components);
			this.userShapeSplit7 = new UserShapeSplit(this.components);
			this.usZct_Current_Min = new UserShapeMulti(this.components);
			this.usZct_Current_Max = new UserShapeMulti(this.components);
			this.userShapeMulti7 = new UserShapeMulti(this.components);
			this.userShapeMulti39 = new UserShapeMulti(this.components);
			this.userShapeSplit10 = new UserShapeSplit(this.components);
			this.userShapeSplit16 = new UserShapeSplit(this.components);
			this.userShapeSplit13 = new UserShapeSplit(this.components);
			this.userShapeSplit15 = new UserShapeSplit(this.components);
			this.userShapeSplit12 = new UserShapeSplit(this.components);
			this.userShapeSplit14 = new UserShapeSplit(this.components);
			this.userShapeSplit11 = new UserShapeSplit(this.components);
			this.userShapeSplit9 = new UserShapeSplit(this.components);
			this.userShapeSplit2 = new UserShapeSplit(this.components);
			this.userShapeSplit4 = new UserShapeSplit(this.components);
			this.userShapeSplit6 = new UserShapeSplit(this.components);
			this.userShapeSplit5 = new UserShapeSplit(this.components);
			this.userShapeSplit3 = new UserShapeSplit(this.components);
			this.userShapeSplit1 = new UserShapeSplit(this.components);
			this.userShape24 = new UserShape(this.components);
			this.userShape26 = new UserShape(this.components);
			this.userShape23 = new UserShape(this.components);
			this.userShape20 = new UserShape(this.components);
			this.userShape2 = new UserShape(this.components);
			this.userShape22 = new UserShape(this.components);
			this.ubClose = new UserButtonSide(this.components);
			this.usTop = new UserShape(this.components);
			this.userShape1 = new UserShape(this.components);
			this.userShape12 = new UserShape(this.components);
			this.userShapeMulti5 = new UserShapeMulti(this.components);
			this.userShapeMulti4 = new UserShapeMulti(this.components);
			this.userShapeMulti14 = new UserShapeMulti(this.components);
			this.userShapeMulti13 = new UserShapeMulti(this.components);
			this.usDemand_Current_Max_2nd = new UserShapeMulti(this.components);
			this.usDemand_Current_Max_1st = new UserShapeMulti(this.components);
			this.usDemand_KW_Max_2nd = new UserShapeMulti(this.components);
			this.usDemand_KW_Max_1st = new UserShapeMulti(this.components);
			this.userShape3 = new UserShape(this.components);
			this.userShapeMulti11 = new UserShapeMulti(this.components);
			this.userShapeMulti3 = new UserShapeMulti(this.components);
			this.userShapeMulti9 = new UserShapeMulti(this.components);
			this.userShapeMulti16 = new UserShapeMulti(this.components);
			this.userShapeMulti8 = new UserShapeMulti(this.components);
			this.userShapeMulti12 = new UserShapeMulti(this.components);
			this.usKVA_Min_2nd = new UserShapeMulti(this.components);
			this.usKVA_Min_1st = new UserShapeMulti(this.components);
			this.usKVA_Max_2nd = new UserShapeMulti(this.components);
			this.usKVA_Max_1st = new UserShapeMulti(this.components);
			this.usKVAR_Min_2nd = new UserShapeMulti(this.components);
			this.usKVAR_Min_1st = new UserShapeMulti(this.components);
			this.usKW_Min_2nd = new UserShapeMulti(this.components);
			this.usKW_Min_1st = new UserShapeMulti(this.components);
			this.usKVAR_Max_2nd = new UserShapeMulti(this.components);
			this.usKVAR_Max_1st = new UserShapeMulti(this.components);
			this.usKW_Max_2nd = new UserShapeMulti(this.components);
			this.usKW_Max_1st = new UserShapeMulti(this.components);
			this.usK_Factor_Max_1st = new UserShapeMulti(this.components);
			this.usK_Factor_Max_2nd = new UserShapeMulti(this.components);
			this.usCrest_Factor_Max_2nd = new UserShapeMulti(this.components);
			this.usCrest_Factor_Max_1st = new UserShapeMulti(this.components);
			this.userShapeMulti2 = new UserShapeMulti(this.components);
			this.userShapeMulti10 = new UserShapeMulti(this.components);
			this.usCurrent_TDD_Max_2nd = new UserShapeMulti(this.components);
			this.usCurrent_TDD_Max_1st = new UserShapeMulti(this.components);
			this.usCurrent_THD_Max_2nd = new UserShapeMulti(this.components);
			this.usCurrent_THD_Max_1st = new UserShapeMulti(this.components);
			this.userShapeMulti15 = new UserShapeMulti(this.components);
			this.userShapeMulti1 = new UserShapeMulti(this.components);
			this.usCurrent_Min_2nd = new UserShapeMulti(this.components);
			this.usCurrent_Min_1st = new UserShapeMulti(this.components);
			this.usCurrent_Max_2nd = new UserShapeMulti(this.components);
			this.usPhase_2nd = new UserShape(this.components);
			this.usCurrent_Max_1st = new UserShapeMulti(this.components);
			this.usPhase_1st = new UserShape(this.components);
			this.SuspendLayout();
			// 
			// userShapeSplit8
			// 
			this.userShapeSplit8.Enabled = false;
			this.userShapeSplit8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeSplit8.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
			this.userShapeSplit8.Location = new System.Drawing.Point(6, 286);
			this.userShapeSplit8.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
			this.userShapeSplit8.Name = "userShapeSplit8";
			this.userShapeSplit8.Size = new System.Drawing.Size(80, 30);
			this.userShapeSplit8.TabIndex = 40;
			this.userShapeSplit8.Text = "ZCT leakage current (Min)";
			// 
			// userShapeSplit7
			// 
			this.userShapeSplit7.Enabled = false;
			this.userShapeSplit7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeSplit7.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
			this.userShapeSplit7.Location = new System.Drawing.Point(6, 254);
			this.userShapeSplit7.Margin = new System.Windows.Forms.Padding(3, 9, 3, 1);
			this.userShapeSplit7.Name = "userShapeSplit7";
			this.userShapeSplit7.Size = new System.Drawing.Size(80, 30);
			this.userShapeSplit7.TabIndex = 35;
			this.userShapeSplit7.Text = "ZCT leakage current (Max)";
			// 
			// usZct_Current_Min
			// 
			this.usZct_Current_Min.Alignment = System.Drawing.StringAlignment.Far;
			this.usZct_Current_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usZct_Current_Min.BorderCorner = 0;
			this.usZct_Current_Min.Location = new System.Drawing.Point(90, 286);
			this.usZct_Current_Min.Margin = new System.Windows.Forms.Padding(1);
			this.usZct_Current_Min.Name = "usZct_Current_Min";
			this.usZct_Current_Min.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usZct_Current_Min.PortionFont = 0.9F;
			this.usZct_Current_Min.Shape = UserShapeMulti.ShapeType.LabelOutline;
			this.usZct_Current_Min.Size = new System.Drawing.Size(48, 30);
			this.usZct_Current_Min.TabIndex = 41;
			// 
			// usZct_Current_Max
			// 
			this.usZct_Current_Max.Alignment = System.Drawing.StringAlignment.Far;
			this.usZct_Current_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usZct_Current_Max.BackColor = System.Drawing.Color.WhiteSmoke;
			this.usZct_Current_Max.BorderCorner = 0;
			this.usZct_Current_Max.Location = new System.Drawing.Point(90, 254);
			this.usZct_Current_Max.Margin = new System.Windows.Forms.Padding(1);
			this.usZct_Current_Max.Name = "usZct_Current_Max";
			this.usZct_Current_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usZct_Current_Max.PortionFont = 0.9F;
			this.usZct_Current_Max.Shape = UserShapeMulti.ShapeType.LabelOutline;
			this.usZct_Current_Max.Size = new System.Drawing.Size(48, 30);
			this.usZct_Current_Max.TabIndex = 36;
			// 
			// userShapeMulti7
			// 
			this.userShapeMulti7.Alignment = System.Drawing.StringAlignment.Near;
			this.userShapeMulti7.AlignmentSub = System.Drawing.StringAlignment.Near;
			this.userShapeMulti7.BorderCorner = 0;
			this.userShapeMulti7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeMulti7.Location = new System.Drawing.Point(140, 286);
			this.userShapeMulti7.Margin = new System.Windows.Forms.Padding(1);
			this.userShapeMulti7.Name = "userShapeMulti7";
			this.userShapeMulti7.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
			this.userShapeMulti7.PortionFont = 0.9F;
			this.userShapeMulti7.Size = new System.Drawing.Size(35, 30);
			this.userShapeMulti7.TabIndex = 44;
			this.userShapeMulti7.Text = "[A]";
			this.userShapeMulti7.TextSub = "[sec]";
			// 
			// userShapeMulti39
			// 
			this.userShapeMulti39.Alignment = System.Drawing.StringAlignment.Near;
			this.userShapeMulti39.AlignmentSub = System.Drawing.StringAlignment.Near;
			this.userShapeMulti39.BorderCorner = 0;
			this.userShapeMulti39.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeMulti39.Location = new System.Drawing.Point(140, 254);
			this.userShapeMulti39.Margin = new System.Windows.Forms.Padding(1);
			this.userShapeMulti39.Name = "userShapeMulti39";
			this.userShapeMulti39.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
			this.userShapeMulti39.PortionFont = 0.9F;
			this.userShapeMulti39.Size = new System.Drawing.Size(35, 30);
			this.userShapeMulti39.TabIndex = 39;
			this.userShapeMulti39.Text = "[A]";
			this.userShapeMulti39.TextSub = "[sec]";
			// 
			// userShapeSplit10
			// 
			this.userShapeSplit10.Enabled = false;
			this.userShapeSplit10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeSplit10.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
			this.userShapeSplit10.Location = new System.Drawing.Point(331, 111);
			this.userShapeSplit10.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
			this.userShapeSplit10.Name = "userShapeSplit10";
			this.userShapeSplit10.Size = new System.Drawing.Size(80, 30);
			this.userShapeSplit10.TabIndex = 60;
			this.userShapeSplit10.Text = "Demand current (Max)";
			// 
			// userShapeSplit16
			// 
			this.userShapeSplit16.Enabled = false;
			this.userShapeSplit16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeSplit16.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
			this.userShapeSplit16.Location = new System.Drawing.Point(331, 318);
			this.userShapeSplit16.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
			this.userShapeSplit16.Name = "userShapeSplit16";
			this.userShapeSplit16.Size = new System.Drawing.Size(80, 30);
			this.userShapeSplit16.TabIndex = 93;
			this.userShapeSplit16.Text = "Apparent power (Min)";
			// 
			// userShapeSplit13
			// 
			this.userShapeSplit13.Enabled = false;
			this.userShapeSplit13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeSplit13.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
			this.userShapeSplit13.Location = new System.Drawing.Point(331, 286);
			this.userShapeSplit13.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
			this.userShapeSplit13.Name = "userShapeSplit13";
			this.userShapeSplit13.Size = new System.Drawing.Size(80, 30);
			this.userShapeSplit13.TabIndex = 88;
			this.userShapeSplit13.Text = "Apparent power (Max)";
			// 
			// userShapeSplit15
			// 
			this.userShapeSplit15.Enabled = false;
			this.userShapeSplit15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeSplit15.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
			this.userShapeSplit15.Location = new System.Drawing.Point(331, 255);
			this.userShapeSplit15.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
			this.userShapeSplit15.Name = "userShapeSplit15";
			this.userShapeSplit15.Size = new System.Drawing.Size(80, 30);
			this.userShapeSplit15.TabIndex = 83;
			this.userShapeSplit15.Text = "Reactive power (Min)";
			// 
			// userShapeSplit12
			// 
			this.userShapeSplit12.Enabled = false;
			this.userShapeSplit12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeSplit12.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
			this.userShapeSplit12.Location = new System.Drawing.Point(331, 223);
			this.userShapeSplit12.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
			this.userShapeSplit12.Name = "userShapeSplit12";
			this.userShapeSplit12.Size = new System.Drawing.Size(80, 30);
			this.userShapeSplit12.TabIndex = 78;
			this.userShapeSplit12.Text = "Reactive power (Max)";
			// 
			// userShapeSplit14
			// 
			this.userShapeSplit14.Enabled = false;
			this.userShapeSplit14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeSplit14.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
			this.userShapeSplit14.Location = new System.Drawing.Point(331, 191);
			this.userShapeSplit14.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
			this.userShapeSplit14.Name = "userShapeSplit14";
			this.userShapeSplit14.Size = new System.Drawing.Size(80, 30);
			this.userShapeSplit14.TabIndex = 73;
			this.userShapeSplit14.Text = "Active power (Min)";
			// 
			// userShapeSplit11
			// 
			this.userShapeSplit11.Enabled = false;
			this.userShapeSplit11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeSplit11.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
			this.userShapeSplit11.Location = new System.Drawing.Point(331, 159);
			this.userShapeSplit11.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
			this.userShapeSplit11.Name = "userShapeSplit11";
			this.userShapeSplit11.Size = new System.Drawing.Size(80, 30);
			this.userShapeSplit11.TabIndex = 68;
			this.userShapeSplit11.Text = "Active power (Max)";
			// 
			// userShapeSplit9
			// 
			this.userShapeSplit9.Enabled = false;
			this.userShapeSplit9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeSplit9.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
			this.userShapeSplit9.Location = new System.Drawing.Point(331, 79);
			this.userShapeSplit9.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
			this.userShapeSplit9.Name = "userShapeSplit9";
			this.userShapeSplit9.Size = new System.Drawing.Size(80, 30);
			this.userShapeSplit9.TabIndex = 55;
			this.userShapeSplit9.Text = "Demand active power (Max)";
			// 
			// userShapeSplit2
			// 
			this.userShapeSplit2.Enabled = false;
			this.userShapeSplit2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeSplit2.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
			this.userShapeSplit2.Location = new System.Drawing.Point(6, 70);
			this.userShapeSplit2.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
			this.userShapeSplit2.Name = "userShapeSplit2";
			this.userShapeSplit2.Size = new System.Drawing.Size(80, 30);
			this.userShapeSplit2.TabIndex = 10;
			this.userShapeSplit2.Text = "Current (Min)";
			// 
			// userShapeSplit4
			// 
			this.userShapeSplit4.Enabled = false;
			this.userShapeSplit4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeSplit4.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
			this.userShapeSplit4.Location = new System.Drawing.Point(6, 142);
			this.userShapeSplit4.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
			this.userShapeSplit4.Name = "userShapeSplit4";
			this.userShapeSplit4.Size = new System.Drawing.Size(80, 30);
			this.userShapeSplit4.TabIndex = 20;
			this.userShapeSplit4.Text = "Current TDD (Max)";
			// 
			// userShapeSplit6
			// 
			this.userShapeSplit6.Enabled = false;
			this.userShapeSplit6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeSplit6.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
			this.userShapeSplit6.Location = new System.Drawing.Point(6, 214);
			this.userShapeSplit6.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
			this.userShapeSplit6.Name = "userShapeSplit6";
			this.userShapeSplit6.Size = new System.Drawing.Size(80, 30);
			this.userShapeSplit6.TabIndex = 30;
			this.userShapeSplit6.Text = "K-factor (Max)";
			// 
			// userShapeSplit5
			// 
			this.userShapeSplit5.Enabled = false;
			this.userShapeSplit5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeSplit5.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
			this.userShapeSplit5.Location = new System.Drawing.Point(6, 182);
			this.userShapeSplit5.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
			this.userShapeSplit5.Name = "userShapeSplit5";
			this.userShapeSplit5.Size = new System.Drawing.Size(80, 30);
			this.userShapeSplit5.TabIndex = 25;
			this.userShapeSplit5.Text = "Crest factor (Max)";
			// 
			// userShapeSplit3
			// 
			this.userShapeSplit3.Enabled = false;
			this.userShapeSplit3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeSplit3.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
			this.userShapeSplit3.Location = new System.Drawing.Point(6, 110);
			this.userShapeSplit3.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
			this.userShapeSplit3.Name = "userShapeSplit3";
			this.userShapeSplit3.Size = new System.Drawing.Size(80, 30);
			this.userShapeSplit3.TabIndex = 15;
			this.userShapeSplit3.Text = "Current THD (Max)";
			// 
			// userShapeSplit1
			// 
			this.userShapeSplit1.Enabled = false;
			this.userShapeSplit1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeSplit1.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
			this.userShapeSplit1.Location = new System.Drawing.Point(6, 38);
			this.userShapeSplit1.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
			this.userShapeSplit1.Name = "userShapeSplit1";
			this.userShapeSplit1.Size = new System.Drawing.Size(80, 30);
			this.userShapeSplit1.TabIndex = 5;
			this.userShapeSplit1.Text = "Current (Max)";
			// 
			// userShape24
			// 
			this.userShape24.AllowNarrowSetWidth = true;
			this.userShape24.CustomObject = null;
			this.userShape24.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape24.Location = new System.Drawing.Point(415, 64);
			this.userShape24.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape24.Name = "userShape24";
			this.userShape24.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.userShape24.Shape = UserShape.ShapeType.Label;
			this.userShape24.Size = new System.Drawing.Size(48, 14);
			this.userShape24.TabIndex = 52;
			this.userShape24.Text = "Fd.1";
			// 
			// userShape26
			// 
			this.userShape26.AllowNarrowSetWidth = true;
			this.userShape26.CustomObject = null;
			this.userShape26.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape26.Location = new System.Drawing.Point(465, 64);
			this.userShape26.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape26.Name = "userShape26";
			this.userShape26.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.userShape26.Shape = UserShape.ShapeType.Label;
			this.userShape26.Size = new System.Drawing.Size(48, 14);
			this.userShape26.TabIndex = 53;
			this.userShape26.Text = "Fd.2";
			// 
			// userShape23
			// 
			this.userShape23.AllowNarrowSetWidth = true;
			this.userShape23.CustomObject = null;
			this.userShape23.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape23.Location = new System.Drawing.Point(415, 23);
			this.userShape23.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape23.Name = "userShape23";
			this.userShape23.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.userShape23.Shape = UserShape.ShapeType.Label;
			this.userShape23.Size = new System.Drawing.Size(48, 14);
			this.userShape23.TabIndex = 45;
			this.userShape23.Text = "Fd.1";
			// 
			// userShape20
			// 
			this.userShape20.AllowNarrowSetWidth = true;
			this.userShape20.CustomObject = null;
			this.userShape20.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape20.Location = new System.Drawing.Point(415, 144);
			this.userShape20.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape20.Name = "userShape20";
			this.userShape20.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.userShape20.Shape = UserShape.ShapeType.Label;
			this.userShape20.Size = new System.Drawing.Size(48, 14);
			this.userShape20.TabIndex = 65;
			this.userShape20.Text = "Fd.1";
			// 
			// userShape2
			// 
			this.userShape2.AllowNarrowSetWidth = true;
			this.userShape2.CustomObject = null;
			this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape2.Location = new System.Drawing.Point(465, 23);
			this.userShape2.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape2.Name = "userShape2";
			this.userShape2.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.userShape2.Shape = UserShape.ShapeType.Label;
			this.userShape2.Size = new System.Drawing.Size(48, 14);
			this.userShape2.TabIndex = 46;
			this.userShape2.Text = "Fd.2";
			// 
			// userShape22
			// 
			this.userShape22.AllowNarrowSetWidth = true;
			this.userShape22.CustomObject = null;
			this.userShape22.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape22.Location = new System.Drawing.Point(465, 144);
			this.userShape22.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape22.Name = "userShape22";
			this.userShape22.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.userShape22.Shape = UserShape.ShapeType.Label;
			this.userShape22.Size = new System.Drawing.Size(48, 14);
			this.userShape22.TabIndex = 66;
			this.userShape22.Text = "Fd.2";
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
			this.ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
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
			this.usTop.CustomMode = UserShape.CustomModeType.Mode1;
			this.usTop.CustomObject = null;
			this.usTop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
			this.usTop.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTop.Location = new System.Drawing.Point(1, 1);
			this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
			this.usTop.Name = "usTop";
			this.usTop.Offset = new System.Drawing.Point(3, 3);
			this.usTop.Shape = UserShape.ShapeType.Label;
			this.usTop.Size = new System.Drawing.Size(220, 22);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "A2350-1P2F Peak [ab]";
			// 
			// userShape1
			// 
			this.userShape1.AllowNarrowSetWidth = true;
			this.userShape1.CustomObject = null;
			this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape1.Location = new System.Drawing.Point(90, 23);
			this.userShape1.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape1.Name = "userShape1";
			this.userShape1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.userShape1.Shape = UserShape.ShapeType.Label;
			this.userShape1.Size = new System.Drawing.Size(48, 14);
			this.userShape1.TabIndex = 2;
			this.userShape1.Text = "Fd.1";
			// 
			// userShape12
			// 
			this.userShape12.AllowNarrowSetWidth = true;
			this.userShape12.CustomObject = null;
			this.userShape12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape12.Location = new System.Drawing.Point(140, 23);
			this.userShape12.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape12.Name = "userShape12";
			this.userShape12.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.userShape12.Shape = UserShape.ShapeType.Label;
			this.userShape12.Size = new System.Drawing.Size(48, 14);
			this.userShape12.TabIndex = 3;
			this.userShape12.Text = "Fd.2";
			// 
			// userShapeMulti5
			// 
			this.userShapeMulti5.Alignment = System.Drawing.StringAlignment.Near;
			this.userShapeMulti5.AlignmentSub = System.Drawing.StringAlignment.Near;
			this.userShapeMulti5.BorderCorner = 0;
			this.userShapeMulti5.DefaultText = "";
			this.userShapeMulti5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeMulti5.Location = new System.Drawing.Point(190, 214);
			this.userShapeMulti5.Margin = new System.Windows.Forms.Padding(1);
			this.userShapeMulti5.Name = "userShapeMulti5";
			this.userShapeMulti5.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
			this.userShapeMulti5.PortionFont = 0.9F;
			this.userShapeMulti5.Size = new System.Drawing.Size(35, 30);
			this.userShapeMulti5.TabIndex = 34;
			this.userShapeMulti5.TextSub = "[sec]";
			// 
			// userShapeMulti4
			// 
			this.userShapeMulti4.Alignment = System.Drawing.StringAlignment.Near;
			this.userShapeMulti4.AlignmentSub = System.Drawing.StringAlignment.Near;
			this.userShapeMulti4.BorderCorner = 0;
			this.userShapeMulti4.DefaultText = "";
			this.userShapeMulti4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeMulti4.Location = new System.Drawing.Point(190, 182);
			this.userShapeMulti4.Margin = new System.Windows.Forms.Padding(1);
			this.userShapeMulti4.Name = "userShapeMulti4";
			this.userShapeMulti4.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
			this.userShapeMulti4.PortionFont = 0.9F;
			this.userShapeMulti4.Size = new System.Drawing.Size(35, 30);
			this.userShapeMulti4.TabIndex = 29;
			this.userShapeMulti4.TextSub = "[sec]";
			// 
			// userShapeMulti14
			// 
			this.userShapeMulti14.Alignment = System.Drawing.StringAlignment.Near;
			this.userShapeMulti14.AlignmentSub = System.Drawing.StringAlignment.Near;
			this.userShapeMulti14.BorderCorner = 0;
			this.userShapeMulti14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeMulti14.Location = new System.Drawing.Point(515, 79);
			this.userShapeMulti14.Margin = new System.Windows.Forms.Padding(1);
			this.userShapeMulti14.Name = "userShapeMulti14";
			this.userShapeMulti14.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
			this.userShapeMulti14.PortionFont = 0.9F;
			this.userShapeMulti14.Size = new System.Drawing.Size(35, 30);
			this.userShapeMulti14.TabIndex = 59;
			this.userShapeMulti14.Text = "[W]";
			this.userShapeMulti14.TextSub = "[sec]";
			// 
			// userShapeMulti13
			// 
			this.userShapeMulti13.Alignment = System.Drawing.StringAlignment.Near;
			this.userShapeMulti13.AlignmentSub = System.Drawing.StringAlignment.Near;
			this.userShapeMulti13.BorderCorner = 0;
			this.userShapeMulti13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeMulti13.Location = new System.Drawing.Point(515, 111);
			this.userShapeMulti13.Margin = new System.Windows.Forms.Padding(1);
			this.userShapeMulti13.Name = "userShapeMulti13";
			this.userShapeMulti13.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
			this.userShapeMulti13.PortionFont = 0.9F;
			this.userShapeMulti13.Size = new System.Drawing.Size(35, 30);
			this.userShapeMulti13.TabIndex = 64;
			this.userShapeMulti13.Text = "[A]";
			this.userShapeMulti13.TextSub = "[sec]";
			// 
			// usDemand_Current_Max_2nd
			// 
			this.usDemand_Current_Max_2nd.Alignment = System.Drawing.StringAlignment.Far;
			this.usDemand_Current_Max_2nd.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usDemand_Current_Max_2nd.BackColor = System.Drawing.Color.WhiteSmoke;
			this.usDemand_Current_Max_2nd.BorderCorner = 0;
			this.usDemand_Current_Max_2nd.Location = new System.Drawing.Point(465, 111);
			this.usDemand_Current_Max_2nd.Margin = new System.Windows.Forms.Padding(1);
			this.usDemand_Current_Max_2nd.Name = "usDemand_Current_Max_2nd";
			this.usDemand_Current_Max_2nd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usDemand_Current_Max_2nd.PortionFont = 0.9F;
			this.usDemand_Current_Max_2nd.Shape = UserShapeMulti.ShapeType.LabelOutline;
			this.usDemand_Current_Max_2nd.Size = new System.Drawing.Size(48, 30);
			this.usDemand_Current_Max_2nd.TabIndex = 62;
			// 
			// usDemand_Current_Max_1st
			// 
			this.usDemand_Current_Max_1st.Alignment = System.Drawing.StringAlignment.Far;
			this.usDemand_Current_Max_1st.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usDemand_Current_Max_1st.BackColor = System.Drawing.Color.WhiteSmoke;
			this.usDemand_Current_Max_1st.BorderCorner = 0;
			this.usDemand_Current_Max_1st.Location = new System.Drawing.Point(415, 111);
			this.usDemand_Current_Max_1st.Margin = new System.Windows.Forms.Padding(1);
			this.usDemand_Current_Max_1st.Name = "usDemand_Current_Max_1st";
			this.usDemand_Current_Max_1st.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usDemand_Current_Max_1st.PortionFont = 0.9F;
			this.usDemand_Current_Max_1st.Shape = UserShapeMulti.ShapeType.LabelOutline;
			this.usDemand_Current_Max_1st.Size = new System.Drawing.Size(48, 30);
			this.usDemand_Current_Max_1st.TabIndex = 61;
			// 
			// usDemand_KW_Max_2nd
			// 
			this.usDemand_KW_Max_2nd.Alignment = System.Drawing.StringAlignment.Far;
			this.usDemand_KW_Max_2nd.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usDemand_KW_Max_2nd.BackColor = System.Drawing.Color.WhiteSmoke;
			this.usDemand_KW_Max_2nd.BorderCorner = 0;
			this.usDemand_KW_Max_2nd.Location = new System.Drawing.Point(465, 79);
			this.usDemand_KW_Max_2nd.Margin = new System.Windows.Forms.Padding(1);
			this.usDemand_KW_Max_2nd.Name = "usDemand_KW_Max_2nd";
			this.usDemand_KW_Max_2nd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usDemand_KW_Max_2nd.PortionFont = 0.9F;
			this.usDemand_KW_Max_2nd.Shape = UserShapeMulti.ShapeType.LabelOutline;
			this.usDemand_KW_Max_2nd.Size = new System.Drawing.Size(48, 30);
			this.usDemand_KW_Max_2nd.TabIndex = 57;
			// 
			// usDemand_KW_Max_1st
			// 
			this.usDemand_KW_Max_1st.Alignment = System.Drawing.StringAlignment.Far;
			this.usDemand_KW_Max_1st.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usDemand_KW_Max_1st.BackColor = System.Drawing.Color.WhiteSmoke;
			this.usDemand_KW_Max_1st.BorderCorner = 0;
			this.usDemand_KW_Max_1st.Location = new System.Drawing.Point(415, 79);
			this.usDemand_KW_Max_1st.Margin = new System.Windows.Forms.Padding(1);
			this.usDemand_KW_Max_1st.Name = "usDemand_KW_Max_1st";
			this.usDemand_KW_Max_1st.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usDemand_KW_Max_1st.PortionFont = 0.9F;
			this.usDemand_KW_Max_1st.Shape = UserShapeMulti.ShapeType.LabelOutline;
			this.usDemand_KW_Max_1st.Size = new System.Drawing.Size(48, 30);
			this.usDemand_KW_Max_1st.TabIndex = 56;
			// 
			// userShape3
			// 
			this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape3.AllowNarrowSetWidth = true;
			this.userShape3.CustomObject = null;
			this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape3.Location = new System.Drawing.Point(331, 38);
			this.userShape3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape3.Name = "userShape3";
			this.userShape3.Offset = new System.Drawing.Point(1, 0);
			this.userShape3.Shape = UserShape.ShapeType.Label;
			this.userShape3.Size = new System.Drawing.Size(80, 23);
			this.userShape3.TabIndex = 48;
			this.userShape3.Text = "Phase Info.";
			// 
			// userShapeMulti11
			// 
			this.userShapeMulti11.Alignment = System.Drawing.StringAlignment.Near;
			this.userShapeMulti11.AlignmentSub = System.Drawing.StringAlignment.Near;
			this.userShapeMulti11.BorderCorner = 0;
			this.userShapeMulti11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeMulti11.Location = new System.Drawing.Point(515, 319);
			this.userShapeMulti11.Margin = new System.Windows.Forms.Padding(1);
			this.userShapeMulti11.Name = "userShapeMulti11";
			this.userShapeMulti11.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
			this.userShapeMulti11.PortionFont = 0.9F;
			this.userShapeMulti11.Size = new System.Drawing.Size(35, 30);
			this.userShapeMulti11.TabIndex = 97;
			this.userShapeMulti11.Text = "[VA]";
			this.userShapeMulti11.TextSub = "[sec]";
			// 
			// userShapeMulti3
			// 
			this.userShapeMulti3.Alignment = System.Drawing.StringAlignment.Near;
			this.userShapeMulti3.AlignmentSub = System.Drawing.StringAlignment.Near;
			this.userShapeMulti3.BorderCorner = 0;
			this.userShapeMulti3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeMulti3.Location = new System.Drawing.Point(515, 287);
			this.userShapeMulti3.Margin = new System.Windows.Forms.Padding(1);
			this.userShapeMulti3.Name = "userShapeMulti3";
			this.userShapeMulti3.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
			this.userShapeMulti3.PortionFont = 0.9F;
			this.userShapeMulti3.Size = new System.Drawing.Size(35, 30);
			this.userShapeMulti3.TabIndex = 92;
			this.userShapeMulti3.Text = "[VA]";
			this.userShapeMulti3.TextSub = "[sec]";
			// 
			// userShapeMulti9
			// 
			this.userShapeMulti9.Alignment = System.Drawing.StringAlignment.Near;
			this.userShapeMulti9.AlignmentSub = System.Drawing.StringAlignment.Near;
			this.userShapeMulti9.BorderCorner = 0;
			this.userShapeMulti9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeMulti9.Location = new System.Drawing.Point(515, 223);
			this.userShapeMulti9.Margin = new System.Windows.Forms.Padding(1);
			this.userShapeMulti9.Name = "userShapeMulti9";
			this.userShapeMulti9.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
			this.userShapeMulti9.PortionFont = 0.9F;
			this.userShapeMulti9.Size = new System.Drawing.Size(35, 30);
			this.userShapeMulti9.TabIndex = 82;
			this.userShapeMulti9.Text = "[VAR]";
			this.userShapeMulti9.TextSub = "[sec]";
			// 
			// userShapeMulti16
			// 
			this.userShapeMulti16.Alignment = System.Drawing.StringAlignment.Near;
			this.userShapeMulti16.AlignmentSub = System.Drawing.StringAlignment.Near;
			this.userShapeMulti16.BorderCorner = 0;
			this.userShapeMulti16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeMulti16.Location = new System.Drawing.Point(515, 255);
			this.userShapeMulti16.Margin = new System.Windows.Forms.Padding(1);
			this.userShapeMulti16.Name = "userShapeMulti16";
			this.userShapeMulti16.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
			this.userShapeMulti16.PortionFont = 0.9F;
			this.userShapeMulti16.Size = new System.Drawing.Size(35, 30);
			this.userShapeMulti16.TabIndex = 87;
			this.userShapeMulti16.Text = "[VAR]";
			this.userShapeMulti16.TextSub = "[sec]";
			// 
			// userShapeMulti8
			// 
			this.userShapeMulti8.Alignment = System.Drawing.StringAlignment.Near;
			this.userShapeMulti8.AlignmentSub = System.Drawing.StringAlignment.Near;
			this.userShapeMulti8.BorderCorner = 0;
			this.userShapeMulti8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeMulti8.Location = new System.Drawing.Point(515, 191);
			this.userShapeMulti8.Margin = new System.Windows.Forms.Padding(1);
			this.userShapeMulti8.Name = "userShapeMulti8";
			this.userShapeMulti8.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
			this.userShapeMulti8.PortionFont = 0.9F;
			this.userShapeMulti8.Size = new System.Drawing.Size(35, 30);
			this.userShapeMulti8.TabIndex = 77;
			this.userShapeMulti8.Text = "[W]";
			this.userShapeMulti8.TextSub = "[sec]";
			// 
			// userShapeMulti12
			// 
			this.userShapeMulti12.Alignment = System.Drawing.StringAlignment.Near;
			this.userShapeMulti12.AlignmentSub = System.Drawing.StringAlignment.Near;
			this.userShapeMulti12.BorderCorner = 0;
			this.userShapeMulti12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeMulti12.Location = new System.Drawing.Point(515, 159);
			this.userShapeMulti12.Margin = new System.Windows.Forms.Padding(1);
			this.userShapeMulti12.Name = "userShapeMulti12";
			this.userShapeMulti12.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
			this.userShapeMulti12.PortionFont = 0.9F;
			this.userShapeMulti12.Size = new System.Drawing.Size(35, 30);
			this.userShapeMulti12.TabIndex = 72;
			this.userShapeMulti12.Text = "[W]";
			this.userShapeMulti12.TextSub = "[sec]";
			// 
			// usKVA_Min_2nd
			// 
			this.usKVA_Min_2nd.Alignment = System.Drawing.StringAlignment.Far;
			this.usKVA_Min_2nd.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usKVA_Min_2nd.BorderCorner = 0;
			this.usKVA_Min_2nd.Location = new System.Drawing.Point(465, 319);
			this.usKVA_Min_2nd.Margin = new System.Windows.Forms.Padding(1);
			this.usKVA_Min_2nd.Name = "usKVA_Min_2nd";
			this.usKVA_Min_2nd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usKVA_Min_2nd.PortionFont = 0.9F;
			this.usKVA_Min_2nd.Shape = UserShapeMulti.ShapeType.LabelOutline;
			this.usKVA_Min_2nd.Size = new System.Drawing.Size(48, 30);
			this.usKVA_Min_2nd.TabIndex = 95;
			// 
			// usKVA_Min_1st
			// 
			this.usKVA_Min_1st.Alignment = System.Drawing.StringAlignment.Far;
			this.usKVA_Min_1st.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usKVA_Min_1st.BorderCorner = 0;
			this.usKVA_Min_1st.Location = new System.Drawing.Point(415, 319);
			this.usKVA_Min_1st.Margin = new System.Windows.Forms.Padding(1);
			this.usKVA_Min_1st.Name = "usKVA_Min_1st";
			this.usKVA_Min_1st.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usKVA_Min_1st.PortionFont = 0.9F;
			this.usKVA_Min_1st.Shape = UserShapeMulti.ShapeType.LabelOutline;
			this.usKVA_Min_1st.Size = new System.Drawing.Size(48, 30);
			this.usKVA_Min_1st.TabIndex = 94;
			// 
			// usKVA_Max_2nd
			// 
			this.usKVA_Max_2nd.Alignment = System.Drawing.StringAlignment.Far;
			this.usKVA_Max_2nd.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usKVA_Max_2nd.BackColor = System.Drawing.Color.WhiteSmoke;
			this.usKVA_Max_2nd.BorderCorner = 0;
			this.usKVA_Max_2nd.Location = new System.Drawing.Point(465, 287);
			this.usKVA_Max_2nd.Margin = new System.Windows.Forms.Padding(1);
			this.usKVA_Max_2nd.Name = "usKVA_Max_2nd";
			this.usKVA_Max_2nd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usKVA_Max_2nd.PortionFont = 0.9F;
			this.usKVA_Max_2nd.Shape = UserShapeMulti.ShapeType.LabelOutline;
			this.usKVA_Max_2nd.Size = new System.Drawing.Size(48, 30);
			this.usKVA_Max_2nd.TabIndex = 90;
			// 
			// usKVA_Max_1st
			// 
			this.usKVA_Max_1st.Alignment = System.Drawing.StringAlignment.Far;
			this.usKVA_Max_1st.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usKVA_Max_1st.BackColor = System.Drawing.Color.WhiteSmoke;
			this.usKVA_Max_1st.BorderCorner = 0;
			this.usKVA_Max_1st.Location = new System.Drawing.Point(415, 287);
			this.usKVA_Max_1st.Margin = new System.Windows.Forms.Padding(1);
			this.usKVA_Max_1st.Name = "usKVA_Max_1st";
			this.usKVA_Max_1st.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usKVA_Max_1st.PortionFont = 0.9F;
			this.usKVA_Max_1st.Shape = UserShapeMulti.ShapeType.LabelOutline;
			this.usKVA_Max_1st.Size = new System.Drawing.Size(48, 30);
			this.usKVA_Max_1st.TabIndex = 89;
			// 
			// usKVAR_Min_2nd
			// 
			this.usKVAR_Min_2nd.Alignment = System.Drawing.StringAlignment.Far;
			this.usKVAR_Min_2nd.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usKVAR_Min_2nd.BorderCorner = 0;
			this.usKVAR_Min_2nd.Location = new System.Drawing.Point(465, 255);
			this.usKVAR_Min_2nd.Margin = new System.Windows.Forms.Padding(1);
			this.usKVAR_Min_2nd.Name = "usKVAR_Min_2nd";
			this.usKVAR_Min_2nd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usKVAR_Min_2nd.PortionFont = 0.9F;
			this.usKVAR_Min_2nd.Shape = UserShapeMulti.ShapeType.LabelOutline;
			this.usKVAR_Min_2nd.Size = new System.Drawing.Size(48, 30);
			this.usKVAR_Min_2nd.TabIndex = 85;
			// 
			// usKVAR_Min_1st
			// 
			this.usKVAR_Min_1st.Alignment = System.Drawing.StringAlignment.Far;
			this.usKVAR_Min_1st.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usKVAR_Min_1st.BorderCorner = 0;
			this.usKVAR_Min_1st.Location = new System.Drawing.Point(415, 255);
			this.usKVAR_Min_1st.Margin = new System.Windows.Forms.Padding(1);
			this.usKVAR_Min_1st.Name = "usKVAR_Min_1st";
			this.usKVAR_Min_1st.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usKVAR_Min_1st.PortionFont = 0.9F;
			this.usKVAR_Min_1st.Shape = UserShapeMulti.ShapeType.LabelOutline;
			this.usKVAR_Min_1st.Size = new System.Drawing.Size(48, 30);
			this.usKVAR_Min_1st.TabIndex = 84;
			// 
			// usKW_Min_2nd
			// 
			this.usKW_Min_2nd.Alignment = System.Drawing.StringAlignment.Far;
			this.usKW_Min_2nd.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usKW_Min_2nd.BorderCorner = 0;
			this.usKW_Min_2nd.Location = new System.Drawing.Point(465, 191);
			this.usKW_Min_2nd.Margin = new System.Windows.Forms.Padding(1);
			this.usKW_Min_2nd.Name = "usKW_Min_2nd";
			this.usKW_Min_2nd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usKW_Min_2nd.PortionFont = 0.9F;
			this.usKW_Min_2nd.Shape = UserShapeMulti.ShapeType.LabelOutline;
			this.usKW_Min_2nd.Size = new System.Drawing.Size(48, 30);
			this.usKW_Min_2nd.TabIndex = 75;
			// 
			// usKW_Min_1st
			// 
			this.usKW_Min_1st.Alignment = System.Drawing.StringAlignment.Far;
			this.usKW_Min_1st.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usKW_Min_1st.BorderCorner = 0;
			this.usKW_Min_1st.Location = new System.Drawing.Point(415, 191);
			this.usKW_Min_1st.Margin = new System.Windows.Forms.Padding(1);
			this.usKW_Min_1st.Name = "usKW_Min_1st";
			this.usKW_Min_1st.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usKW_Min_1st.PortionFont = 0.9F;
			this.usKW_Min_1st.Shape = UserShapeMulti.ShapeType.LabelOutline;
			this.usKW_Min_1st.Size = new System.Drawing.Size(48, 30);
			this.usKW_Min_1st.TabIndex = 74;
			// 
			// usKVAR_Max_2nd
			// 
			this.usKVAR_Max_2nd.Alignment = System.Drawing.StringAlignment.Far;
			this.usKVAR_Max_2nd.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usKVAR_Max_2nd.BackColor = System.Drawing.Color.WhiteSmoke;
			this.usKVAR_Max_2nd.BorderCorner = 0;
			this.usKVAR_Max_2nd.Location = new System.Drawing.Point(465, 223);
			this.usKVAR_Max_2nd.Margin = new System.Windows.Forms.Padding(1);
			this.usKVAR_Max_2nd.Name = "usKVAR_Max_2nd";
			this.usKVAR_Max_2nd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usKVAR_Max_2nd.PortionFont = 0.9F;
			this.usKVAR_Max_2nd.Shape = UserShapeMulti.ShapeType.LabelOutline;
			this.usKVAR_Max_2nd.Size = new System.Drawing.Size(48, 30);
			this.usKVAR_Max_2nd.TabIndex = 80;
			// 
			// usKVAR_Max_1st
			// 
			this.usKVAR_Max_1st.Alignment = System.Drawing.StringAlignment.Far;
			this.usKVAR_Max_1st.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usKVAR_Max_1st.BackColor = System.Drawing.Color.WhiteSmoke;
			this.usKVAR_Max_1st.BorderCorner = 0;
			this.usKVAR_Max_1st.Location = new System.Drawing.Point(415, 223);
			this.usKVAR_Max_1st.Margin = new System.Windows.Forms.Padding(1);
			this.usKVAR_Max_1st.Name = "usKVAR_Max_1st";
			this.usKVAR_Max_1st.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usKVAR_Max_1st.PortionFont = 0.9F;
			this.usKVAR_Max_1st.Shape = UserShapeMulti.ShapeType.LabelOutline;
			this.usKVAR_Max_1st.Size = new System.Drawing.Size(48, 30);
			this.usKVAR_Max_1st.TabIndex = 79;
			// 
			// usKW_Max_2nd
			// 
			this.usKW_Max_2nd.Alignment = System.Drawing.StringAlignment.Far;
			this.usKW_Max_2nd.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usKW_Max_2nd.BackColor = System.Drawing.Color.WhiteSmoke;
			this.usKW_Max_2nd.BorderCorner = 0;
			this.usKW_Max_2nd.Location = new System.Drawing.Point(465, 159);
			this.usKW_Max_2nd.Margin = new System.Windows.Forms.Padding(1);
			this.usKW_Max_2nd.Name = "usKW_Max_2nd";
			this.usKW_Max_2nd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usKW_Max_2nd.PortionFont = 0.9F;
			this.usKW_Max_2nd.Shape = UserShapeMulti.ShapeType.LabelOutline;
			this.usKW_Max_2nd.Size = new System.Drawing.Size(48, 30);
			this.usKW_Max_2nd.TabIndex = 70;
			// 
			// usKW_Max_1st
			// 
			this.usKW_Max_1st.Alignment = System.Drawing.StringAlignment.Far;
			this.usKW_Max_1st.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usKW_Max_1st.BackColor = System.Drawing.Color.WhiteSmoke;
			this.usKW_Max_1st.BorderCorner = 0;
			this.usKW_Max_1st.Location = new System.Drawing.Point(415, 159);
			this.usKW_Max_1st.Margin = new System.Windows.Forms.Padding(1);
			this.usKW_Max_1st.Name = "usKW_Max_1st";
			this.usKW_Max_1st.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usKW_Max_1st.PortionFont = 0.9F;
			this.usKW_Max_1st.Shape = UserShapeMulti.ShapeType.LabelOutline;
			this.usKW_Max_1st.Size = new System.Drawing.Size(48, 30);
			this.usKW_Max_1st.TabIndex = 69;
			// 
			// usK_Factor_Max_1st
			// 
			this.usK_Factor_Max_1st.Alignment = System.Drawing.StringAlignment.Far;
			this.usK_Factor_Max_1st.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usK_Factor_Max_1st.BackColor = System.Drawing.Color.WhiteSmoke;
			this.usK_Factor_Max_1st.BorderCorner = 0;
			this.usK_Factor_Max_1st.Location = new System.Drawing.Point(90, 214);
			this.usK_Factor_Max_1st.Margin = new System.Windows.Forms.Padding(1);
			this.usK_Factor_Max_1st.Name = "usK_Factor_Max_1st";
			this.usK_Factor_Max_1st.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usK_Factor_Max_1st.PortionFont = 0.9F;
			this.usK_Factor_Max_1st.Shape = UserShapeMulti.ShapeType.LabelOutline;
			this.usK_Factor_Max_1st.Size = new System.Drawing.Size(48, 30);
			this.usK_Factor_Max_1st.TabIndex = 31;
			// 
			// usK_Factor_Max_2nd
			// 
			this.usK_Factor_Max_2nd.Alignment = System.Drawing.StringAlignment.Far;
			this.usK_Factor_Max_2nd.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usK_Factor_Max_2nd.BackColor = System.Drawing.Color.WhiteSmoke;
			this.usK_Factor_Max_2nd.BorderCorner = 0;
			this.usK_Factor_Max_2nd.Location = new System.Drawing.Point(140, 214);
			this.usK_Factor_Max_2nd.Margin = new System.Windows.Forms.Padding(1);
			this.usK_Factor_Max_2nd.Name = "usK_Factor_Max_2nd";
			this.usK_Factor_Max_2nd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usK_Factor_Max_2nd.PortionFont = 0.9F;
			this.usK_Factor_Max_2nd.Shape = UserShapeMulti.ShapeType.LabelOutline;
			this.usK_Factor_Max_2nd.Size = new System.Drawing.Size(48, 30);
			this.usK_Factor_Max_2nd.TabIndex = 32;
			// 
			// usCrest_Factor_Max_2nd
			// 
			this.usCrest_Factor_Max_2nd.Alignment = System.Drawing.StringAlignment.Far;
			this.usCrest_Factor_Max_2nd.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usCrest_Factor_Max_2nd.BackColor = System.Drawing.Color.WhiteSmoke;
			this.usCrest_Factor_Max_2nd.BorderCorner = 0;
			this.usCrest_Factor_Max_2nd.Location = new System.Drawing.Point(140, 182);
			this.usCrest_Factor_Max_2nd.Margin = new System.Windows.Forms.Padding(1);
			this.usCrest_Factor_Max_2nd.Name = "usCrest_Factor_Max_2nd";
			this.usCrest_Factor_Max_2nd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usCrest_Factor_Max_2nd.PortionFont = 0.9F;
			this.usCrest_Factor_Max_2nd.Shape = UserShapeMulti.ShapeType.LabelOutline;
			this.usCrest_Factor_Max_2nd.Size = new System.Drawing.Size(48, 30);
			this.usCrest_Factor_Max_2nd.TabIndex = 27;
			// 
			// usCrest_Factor_Max_1st
			// 
			this.usCrest_Factor_Max_1st.Alignment = System.Drawing.StringAlignment.Far;
			this.usCrest_Factor_Max_1st.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usCrest_Factor_Max_1st.BackColor = System.Drawing.Color.WhiteSmoke;
			this.usCrest_Factor_Max_1st.BorderCorner = 0;
			this.usCrest_Factor_Max_1st.Location = new System.Drawing.Point(90, 182);
			this.usCrest_Factor_Max_1st.Margin = new System.Windows.Forms.Padding(1);
			this.usCrest_Factor_Max_1st.Name = "usCrest_Factor_Max_1st";
			this.usCrest_Factor_Max_1st.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usCrest_Factor_Max_1st.PortionFont = 0.9F;
			this.usCrest_Factor_Max_1st.Shape = UserShapeMulti.ShapeType.LabelOutline;
			this.usCrest_Factor_Max_1st.Size = new System.Drawing.Size(48, 30);
			this.usCrest_Factor_Max_1st.TabIndex = 26;
			// 
			// userShapeMulti2
			// 
			this.userShapeMulti2.Alignment = System.Drawing.StringAlignment.Near;
			this.userShapeMulti2.AlignmentSub = System.Drawing.StringAlignment.Near;
			this.userShapeMulti2.BorderCorner = 0;
			this.userShapeMulti2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeMulti2.Location = new System.Drawing.Point(190, 142);
			this.userShapeMulti2.Margin = new System.Windows.Forms.Padding(1);
			this.userShapeMulti2.Name = "userShapeMulti2";
			this.userShapeMulti2.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
			this.userShapeMulti2.PortionFont = 0.9F;
			this.userShapeMulti2.Size = new System.Drawing.Size(35, 30);
			this.userShapeMulti2.TabIndex = 24;
			this.userShapeMulti2.Text = "[%]";
			this.userShapeMulti2.TextSub = "[sec]";
			// 
			// userShapeMulti10
			// 
			this.userShapeMulti10.Alignment = System.Drawing.StringAlignment.Near;
			this.userShapeMulti10.AlignmentSub = System.Drawing.StringAlignment.Near;
			this.userShapeMulti10.BorderCorner = 0;
			this.userShapeMulti10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeMulti10.Location = new System.Drawing.Point(190, 110);
			this.userShapeMulti10.Margin = new System.Windows.Forms.Padding(1);
			this.userShapeMulti10.Name = "userShapeMulti10";
			this.userShapeMulti10.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
			this.userShapeMulti10.PortionFont = 0.9F;
			this.userShapeMulti10.Size = new System.Drawing.Size(35, 30);
			this.userShapeMulti10.TabIndex = 19;
			this.userShapeMulti10.Text = "[%]";
			this.userShapeMulti10.TextSub = "[sec]";
			// 
			// usCurrent_TDD_Max_2nd
			// 
			this.usCurrent_TDD_Max_2nd.Alignment = System.Drawing.StringAlignment.Far;
			this.usCurrent_TDD_Max_2nd.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usCurrent_TDD_Max_2nd.BackColor = System.Drawing.Color.WhiteSmoke;
			this.usCurrent_TDD_Max_2nd.BorderCorner = 0;
			this.usCurrent_TDD_Max_2nd.Location = new System.Drawing.Point(140, 142);
			this.usCurrent_TDD_Max_2nd.Margin = new System.Windows.Forms.Padding(1);
			this.usCurrent_TDD_Max_2nd.Name = "usCurrent_TDD_Max_2nd";
			this.usCurrent_TDD_Max_2nd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usCurrent_TDD_Max_2nd.PortionFont = 0.9F;
			this.usCurrent_TDD_Max_2nd.Shape = UserShapeMulti.ShapeType.LabelOutline;
			this.usCurrent_TDD_Max_2nd.Size = new System.Drawing.Size(48, 30);
			this.usCurrent_TDD_Max_2nd.TabIndex = 22;
			// 
			// usCurrent_TDD_Max_1st
			// 
			this.usCurrent_TDD_Max_1st.Alignment = System.Drawing.StringAlignment.Far;
			this.usCurrent_TDD_Max_1st.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usCurrent_TDD_Max_1st.BackColor = System.Drawing.Color.WhiteSmoke;
			this.usCurrent_TDD_Max_1st.BorderCorner = 0;
			this.usCurrent_TDD_Max_1st.Location = new System.Drawing.Point(90, 142);
			this.usCurrent_TDD_Max_1st.Margin = new System.Windows.Forms.Padding(1);
			this.usCurrent_TDD_Max_1st.Name = "usCurrent_TDD_Max_1st";
			this.usCurrent_TDD_Max_1st.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usCurrent_TDD_Max_1st.PortionFont = 0.9F;
			this.usCurrent_TDD_Max_1st.Shape = UserShapeMulti.ShapeType.LabelOutline;
			this.usCurrent_TDD_Max_1st.Size = new System.Drawing.Size(48, 30);
			this.usCurrent_TDD_Max_1st.TabIndex = 21;
			// 
			// usCurrent_THD_Max_2nd
			// 
			this.usCurrent_THD_Max_2nd.Alignment = System.Drawing.StringAlignment.Far;
			this.usCurrent_THD_Max_2nd.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usCurrent_THD_Max_2nd.BackColor = System.Drawing.Color.WhiteSmoke;
			this.usCurrent_THD_Max_2nd.BorderCorner = 0;
			this.usCurrent_THD_Max_2nd.Location = new System.Drawing.Point(140, 110);
			this.usCurrent_THD_Max_2nd.Margin = new System.Windows.Forms.Padding(1);
			this.usCurrent_THD_Max_2nd.Name = "usCurrent_THD_Max_2nd";
			this.usCurrent_THD_Max_2nd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usCurrent_THD_Max_2nd.PortionFont = 0.9F;
			this.usCurrent_THD_Max_2nd.Shape = UserShapeMulti.ShapeType.LabelOutline;
			this.usCurrent_THD_Max_2nd.Size = new System.Drawing.Size(48, 30);
			this.usCurrent_THD_Max_2nd.TabIndex = 17;
			// 
			// usCurrent_THD_Max_1st
			// 
			this.usCurrent_THD_Max_1st.Alignment = System.Drawing.StringAlignment.Far;
			this.usCurrent_THD_Max_1st.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usCurrent_THD_Max_1st.BackColor = System.Drawing.Color.WhiteSmoke;
			this.usCurrent_THD_Max_1st.BorderCorner = 0;
			this.usCurrent_THD_Max_1st.Location = new System.Drawing.Point(90, 110);
			this.usCurrent_THD_Max_1st.Margin = new System.Windows.Forms.Padding(1);
			this.usCurrent_THD_Max_1st.Name = "usCurrent_THD_Max_1st";
			this.usCurrent_THD_Max_1st.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usCurrent_THD_Max_1st.PortionFont = 0.9F;
			this.usCurrent_THD_Max_1st.Shape = UserShapeMulti.ShapeType.LabelOutline;
			this.usCurrent_THD_Max_1st.Size = new System.Drawing.Size(48, 30);
			this.usCurrent_THD_Max_1st.TabIndex = 16;
			// 
			// userShapeMulti15
			// 
			this.userShapeMulti15.Alignment = System.Drawing.StringAlignment.Near;
			this.userShapeMulti15.AlignmentSub = System.Drawing.StringAlignment.Near;
			this.userShapeMulti15.BorderCorner = 0;
			this.userShapeMulti15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeMulti15.Location = new System.Drawing.Point(190, 70);
			this.userShapeMulti15.Margin = new System.Windows.Forms.Padding(1);
			this.userShapeMulti15.Name = "userShapeMulti15";
			this.userShapeMulti15.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
			this.userShapeMulti15.PortionFont = 0.9F;
			this.userShapeMulti15.Size = new System.Drawing.Size(35, 30);
			this.userShapeMulti15.TabIndex = 14;
			this.userShapeMulti15.Text = "[A]";
			this.userShapeMulti15.TextSub = "[sec]";
			// 
			// userShapeMulti1
			// 
			this.userShapeMulti1.Alignment = System.Drawing.StringAlignment.Near;
			this.userShapeMulti1.AlignmentSub = System.Drawing.StringAlignment.Near;
			this.userShapeMulti1.BorderCorner = 0;
			this.userShapeMulti1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeMulti1.Location = new System.Drawing.Point(190, 38);
			this.userShapeMulti1.Margin = new System.Windows.Forms.Padding(1);
			this.userShapeMulti1.Name = "userShapeMulti1";
			this.userShapeMulti1.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
			this.userShapeMulti1.PortionFont = 0.9F;
			this.userShapeMulti1.Size = new System.Drawing.Size(35, 30);
			this.userShapeMulti1.TabIndex = 9;
			this.userShapeMulti1.Text = "[A]";
			this.userShapeMulti1.TextSub = "[sec]";
			// 
			// usCurrent_Min_2nd
			// 
			this.usCurrent_Min_2nd.Alignment = System.Drawing.StringAlignment.Far;
			this.usCurrent_Min_2nd.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usCurrent_Min_2nd.BorderCorner = 0;
			this.usCurrent_Min_2nd.Location = new System.Drawing.Point(140, 70);
			this.usCurrent_Min_2nd.Margin = new System.Windows.Forms.Padding(1);
			this.usCurrent_Min_2nd.Name = "usCurrent_Min_2nd";
			this.usCurrent_Min_2nd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usCurrent_Min_2nd.PortionFont = 0.9F;
			this.usCurrent_Min_2nd.Shape = UserShapeMulti.ShapeType.LabelOutline;
			this.usCurrent_Min_2nd.Size = new System.Drawing.Size(48, 30);
			this.usCurrent_Min_2nd.TabIndex = 12;
			// 
			// usCurrent_Min_1st
			// 
			this.usCurrent_Min_1st.Alignment = System.Drawing.StringAlignment.Far;
			this.usCurrent_Min_1st.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usCurrent_Min_1st.BorderCorner = 0;
			this.usCurrent_Min_1st.Location = new System.Drawing.Point(90, 70);
			this.usCurrent_Min_1st.Margin = new System.Windows.Forms.Padding(1);
			this.usCurrent_Min_1st.Name = "usCurrent_Min_1st";
			this.usCurrent_Min_1st.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usCurrent_Min_1st.PortionFont = 0.9F;
			this.usCurrent_Min_1st.Shape = UserShapeMulti.ShapeType.LabelOutline;
			this.usCurrent_Min_1st.Size = new System.Drawing.Size(48, 30);
			this.usCurrent_Min_1st.TabIndex = 11;
			// 
			// usCurrent_Max_2nd
			// 
			this.usCurrent_Max_2nd.Alignment = System.Drawing.StringAlignment.Far;
			this.usCurrent_Max_2nd.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usCurrent_Max_2nd.BackColor = System.Drawing.Color.WhiteSmoke;
			this.usCurrent_Max_2nd.BorderCorner = 0;
			this.usCurrent_Max_2nd.Location = new System.Drawing.Point(140, 38);
			this.usCurrent_Max_2nd.Margin = new System.Windows.Forms.Padding(1);
			this.usCurrent_Max_2nd.Name = "usCurrent_Max_2nd";
			this.usCurrent_Max_2nd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usCurrent_Max_2nd.PortionFont = 0.9F;
			this.usCurrent_Max_2nd.Shape = UserShapeMulti.ShapeType.LabelOutline;
			this.usCurrent_Max_2nd.Size = new System.Drawing.Size(48, 30);
			this.usCurrent_Max_2nd.TabIndex = 7;
			// 
			// usPhase_2nd
			// 
			this.usPhase_2nd.Alignment = System.Drawing.StringAlignment.Far;
			this.usPhase_2nd.AllowNarrowSetWidth = true;
			this.usPhase_2nd.BackColor = System.Drawing.Color.WhiteSmoke;
			this.usPhase_2nd.BorderCorner = 0;
			this.usPhase_2nd.CustomObject = null;
			this.usPhase_2nd.Location = new System.Drawing.Point(465, 38);
			this.usPhase_2nd.Margin = new System.Windows.Forms.Padding(1);
			this.usPhase_2nd.Name = "usPhase_2nd";
			this.usPhase_2nd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usPhase_2nd.Shape = UserShape.ShapeType.LabelOutline;
			this.usPhase_2nd.Size = new System.Drawing.Size(48, 23);
			this.usPhase_2nd.TabIndex = 50;
			// 
			// usCurrent_Max_1st
			// 
			this.usCurrent_Max_1st.Alignment = System.Drawing.StringAlignment.Far;
			this.usCurrent_Max_1st.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usCurrent_Max_1st.BackColor = System.Drawing.Color.WhiteSmoke;
			this.usCurrent_Max_1st.BorderCorner = 0;
			this.usCurrent_Max_1st.Location = new System.Drawing.Point(90, 38);
			this.usCurrent_Max_1st.Margin = new System.Windows.Forms.Padding(1);
			this.usCurrent_Max_1st.Name = "usCurrent_Max_1st";
			this.usCurrent_Max_1st.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usCurrent_Max_1st.PortionFont = 0.9F;
			this.usCurrent_Max_1st.Shape = UserShapeMulti.ShapeType.LabelOutline;
			this.usCurrent_Max_1st.Size = new System.Drawing.Size(48, 30);
			this.usCurrent_Max_1st.TabIndex = 6;
			// 
			// usPhase_1st
			// 
			this.usPhase_1st.Alignment = System.Drawing.StringAlignment.Far;
			this.usPhase_1st.AllowNarrowSetWidth = true;
			this.usPhase_1st.BackColor = System.Drawing.Color.WhiteSmoke;
			this.usPhase_1st.BorderCorner = 0;
			this.usPhase_1st.CustomObject = null;
			this.usPhase_1st.Location = new System.Drawing.Point(415, 38);
			this.usPhase_1st.Margin = new System.Windows.Forms.Padding(1);
			this.usPhase_1st.Name = "usPhase_1st";
			this.usPhase_1st.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usPhase_1st.Shape = UserShape.ShapeType.LabelOutline;
			this.usPhase_1st.Size = new System.Drawing.Size(48, 23);
			this.usPhase_1st.TabIndex = 49;
			// 
			// ViewSubA2300PeakCT1P2F
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.userShapeSplit8);
			this.Controls.Add(this.userShapeSplit7);
			this.Controls.Add(this.usZct_Current_Min);
			this.Controls.Add(this.usZct_Current_Max);
			this.Controls.Add(this.userShapeMulti7);
			this.Controls.Add(this.userShapeMulti39);
			this.Controls.Add(this.userShapeSplit10);
			this.Controls.Add(this.userShapeSplit16);
			this.Controls.Add(this.userShapeSplit13);
			this.Controls.Add(this.userShapeSplit15);
			this.Controls.Add(this.userShapeSplit12);
			this.Controls.Add(this.userShapeSplit14);
			this.Controls.Add(this.userShapeSplit11);
			this.Controls.Add(this.userShapeSplit9);
			this.Controls.Add(this.userShapeSplit2);
			this.Controls.Add(this.userShapeSplit4);
			this.Controls.Add(this.userShapeSplit6);
			this.Controls.Add(this.userShapeSplit5);
			this.Controls.Add(this.userShapeSplit3);
			this.Controls.Add(this.userShapeSplit1);
			this.Controls.Add(this.userShape24);
			this.Controls.Add(this.userShape26);
			this.Controls.Add(this.userShape23);
			this.Controls.Add(this.userShape20);
			this.Controls.Add(this.userShape2);
			this.Controls.Add(this.userShape22);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usTop);
			this.Controls.Add(this.userShape1);
			this.Controls.Add(this.userShape12);
			this.Controls.Add(this.userShapeMulti5);
			this.Controls.Add(this.userShapeMulti4);
			this.Controls.Add(this.userShapeMulti14);
			this.Controls.Add(this.userShapeMulti13);
			this.Controls.Add(this.usDemand_Current_Max_2nd);
			this.Controls.Add(this.usDemand_Current_Max_1st);
			this.Controls.Add(this.usDemand_KW_Max_2nd);
			this.Controls.Add(this.usDemand_KW_Max_1st);
			this.Controls.Add(this.userShape3);
			this.Controls.Add(this.userShapeMulti11);
			this.Controls.Add(this.userShapeMulti3);
			this.Controls.Add(this.userShapeMulti9);
			this.Controls.Add(this.userShapeMulti16);
			this.Controls.Add(this.userShapeMulti8);
			this.Controls.Add(this.userShapeMulti12);
			this.Controls.Add(this.usKVA_Min_2nd);
			this.Controls.Add(this.usKVA_Min_1st);
			this.Controls.Add(this.usKVA_Max_2nd);
			this.Controls.Add(this.usKVA_Max_1st);
			this.Controls.Add(this.usKVAR_Min_2nd);
			this.Controls.Add(this.usKVAR_Min_1st);
			this.Controls.Add(this.usKW_Min_2nd);
			this.Controls.Add(this.usKW_Min_1st);
			this.Controls.Add(this.usKVAR_Max_2nd);
			this.Controls.Add(this.usKVAR_Max_1st);
			this.Controls.Add(this.usKW_Max_2nd);
			this.Controls.Add(this.usKW_Max_1st);
			this.Controls.Add(this.usK_Factor_Max_1st);
			this.Controls.Add(this.usK_Factor_Max_2nd);
			this.Controls.Add(this.usCrest_Factor_Max_2nd);
			this.Controls.Add(this.usCrest_Factor_Max_1st);
			this.Controls.Add(this.userShapeMulti2);
			this.Controls.Add(this.userShapeMulti10);
			this.Controls.Add(this.usCurrent_TDD_Max_2nd);
			this.Controls.Add(this.usCurrent_TDD_Max_1st);
			this.Controls.Add(this.usCurrent_THD_Max_2nd);
			this.Controls.Add(this.usCurrent_THD_Max_1st);
			this.Controls.Add(this.userShapeMulti15);
			this.Controls.Add(this.userShapeMulti1);
			this.Controls.Add(this.usCurrent_Min_2nd);
			this.Controls.Add(this.usCurrent_Min_1st);
			this.Controls.Add(this.usCurrent_Max_2nd);
			this.Controls.Add(this.usPhase_2nd);
			this.Controls.Add(this.usCurrent_Max_1st);
			this.Controls.Add(this.usPhase_1st);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
			this.Name = "ViewSubA2300PeakCT1P2F";
			this.Padding = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.Size = new System.Drawing.Size(645, 358);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Title shape, bound to FullName in OnLoad and restyled in the constructor.
		/// </summary>
		private UserShape usTop;
		/// <summary>
		/// Close button; a click hides the whole control.
		/// </summary>
		private UserButtonSide ubClose;
		/// <summary>
		/// Single-line phase shape, bound on Text only.
		/// </summary>
		private UserShape usPhase_1st;
		private UserShapeMulti usCurrent_Min_1st;
		private UserShapeMulti usCurrent_Max_1st;
		/// <summary>
		/// Unit label shape showing "[A]" over "[sec]"; it has no binding.
		/// </summary>
		private UserShapeMulti userShapeMulti1;
		private UserShapeMulti usCurrent_TDD_Max_1st;
		private UserShapeMulti usCurrent_THD_Max_1st;
		private UserShapeMulti userShapeMulti10;
		private UserShapeMulti userShapeMulti2;
		private UserShapeMulti usK_Factor_Max_1st;
		private UserShapeMulti usCrest_Factor_Max_1st;
		private UserShapeMulti usKVA_Min_1st;
		private UserShapeMulti usKVA_Max_1st;
		private UserShapeMulti usKVAR_Min_1st;
		private UserShapeMulti usKW_Min_1st;
		private UserShapeMulti usKVAR_Max_1st;
		private UserShapeMulti usKW_Max_1st;
		private UserShapeMulti userShapeMulti3;
		private UserShapeMulti userShapeMulti16;
		private UserShapeMulti userShapeMulti12;
		private UserShapeMulti usDemand_Current_Max_1st;
		private UserShapeMulti usDemand_KW_Max_1st;
		private UserShapeMulti userShapeMulti14;
		private UserShapeMulti userShapeMulti13;
		/// <summary>
		/// Static "Phase Info." caption beside the phase values.
		/// </summary>
		private UserShape userShape3;
		/// <summary>
		/// Column heading "Fd.1" above the first value column.
		/// </summary>
		private UserShape userShape1;
		private UserShape userShape12;
		/// <summary>
		/// Unit label with an empty DefaultText and no Text, so only "[sec]" is set beside the
		/// crest factor row.
		/// </summary>
		private UserShapeMulti userShapeMulti4;
		/// <summary>
		/// Unit label with an empty DefaultText and no Text, so only "[sec]" is set beside the
		/// K-factor row.
		/// </summary>
		private UserShapeMulti userShapeMulti5;
		private UserShapeMulti usCurrent_Max_2nd;
		private UserShapeMulti usCurrent_Min_2nd;
		private UserShapeMulti userShapeMulti15;
		private UserShapeMulti usCurrent_THD_Max_2nd;
		private UserShapeMulti usCurrent_TDD_Max_2nd;
		private UserShapeMulti usCrest_Factor_Max_2nd;
		private UserShapeMulti usK_Factor_Max_2nd;
		private UserShapeMulti userShapeMulti8;
		private UserShapeMulti userShapeMulti9;
		private UserShapeMulti userShapeMulti11;
		private UserShape userShape20;
		private UserShape userShape22;
		private UserShapeMulti usKW_Max_2nd;
		private UserShapeMulti usKW_Min_2nd;
		private UserShapeMulti usKVAR_Max_2nd;
		private UserShapeMulti usKVAR_Min_2nd;
		private UserShapeMulti usKVA_Max_2nd;
		private UserShapeMulti usKVA_Min_2nd;
		private UserShape usPhase_2nd;
		private UserShapeMulti usDemand_KW_Max_2nd;
		private UserShapeMulti usDemand_Current_Max_2nd;
		private UserShape userShape24;
		private UserShape userShape26;
		private UserShape userShape2;
		private UserShape userShape23;
		/// <summary>
		/// Disabled caption shape holding "Demand active power (Max)".
		/// </summary>
		private UserShapeSplit userShapeSplit9;
		private UserShapeSplit userShapeSplit10;
		/// <summary>
		/// Disabled caption shape for the "Current (Max)" row.
		/// </summary>
		private UserShapeSplit userShapeSplit1;
		private UserShapeSplit userShapeSplit2;
		private UserShapeSplit userShapeSplit3;
		private UserShapeSplit userShapeSplit4;
		private UserShapeSplit userShapeSplit5;
		private UserShapeSplit userShapeSplit6;
		private UserShapeSplit userShapeSplit11;
		private UserShapeSplit userShapeSplit12;
		private UserShapeSplit userShapeSplit13;
		private UserShapeSplit userShapeSplit14;
		private UserShapeSplit userShapeSplit15;
		private UserShapeSplit userShapeSplit16;
		/// <summary>
		/// Caption for the ZCT leakage current (Min) row.
		/// </summary>
		private UserShapeSplit userShapeSplit8;
		private UserShapeSplit userShapeSplit7;
		/// <summary>
		/// Bound to ZCT_Current_Min and its timestamp in OnLoad.
		/// </summary>
		private UserShapeMulti usZct_Current_Min;
		/// <summary>
		/// Bound to ZCT_Current_Max and its timestamp in OnLoad.
		/// </summary>
		private UserShapeMulti usZct_Current_Max;
		private UserShapeMulti userShapeMulti7;
		/// <summary>
		/// Unit label "[A]"/"[sec]" for the ZCT Max row.
		/// </summary>
		private UserShapeMulti userShapeMulti39;
		#endregion
	}
}
