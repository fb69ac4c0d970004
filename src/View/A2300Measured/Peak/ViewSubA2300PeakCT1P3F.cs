/*
 * Shows the peak readings for one subunit in three columns. Each cell is a minimum or maximum
 * current, harmonic, power, demand or leakage value, with a timestamp line under it. The
 * constructor builds a fixed-pixel layout and styles the title and close button. OnLoad then binds
 * every cell's Text and TextSub to members of the WatchSubA2300PeakCT1P3F in _viewSource, choosing
 * a parser per quantity. Apply pushes a matching MeasuredPeakCT1P3F record into that watch object
 * or resets it; this class never writes cell text directly outside the designer code. The close
 * button only hides the panel.
 */
using System;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.Modbus.A2300.Measured.Peak;
using A2300SetupManager.UserMenu;
using Com.Lorrotix.A2300.Presentation.Controls;

namespace A2300SetupManager.View.A2300Measured.Peak
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class ViewSubA2300PeakCT1P3F : System.Windows.Forms.UserControl, ISubunitPeak
    {
        /// <summary>
        /// Title strip. OnLoad binds its Text to the watch object's FullName, and the constructor
        /// replaces its designer shape with a custom left-anchored paint.
        /// </summary>
        private UserShape usTop;
        /// <summary>
        /// Close button at the top right; its Click handler hides the panel.
        /// </summary>
        private UserButtonSide ubClose;
        /// <summary>
        /// Phase cell for the first column, a plain UserShape bound with a null parser and no
        /// timestamp line.
        /// </summary>
        private UserShape usPhase_1st;
        /// <summary>
        /// Value cells like this one take two bindings in OnLoad: the reading in Text and its
        /// timestamp in TextSub.
        /// </summary>
        private UserShapeMulti usCurrent_Min_1st;
        private UserShapeMulti usCurrent_Max_1st;
        /// <summary>
        /// Unit cell for the Current (Max) row, with fixed text "[A]" over "[sec]", never bound, in
        /// the x=240 column beside the three value cells.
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
        private UserShapeMulti usZct_Current_Min_1st;
        private UserShapeMulti usZct_Current_Max_1st;
        private UserShapeMulti userShapeMulti39;
        /// <summary>
        /// Static "Phase Info." row header at the top of the right-hand block.
        /// </summary>
        private UserShape userShape3;
        private UserShape userShape1;
        private UserShape userShape12;
        private UserShapeMulti userShapeMulti4;
        private UserShapeMulti userShapeMulti5;
        private UserShapeMulti usCurrent_Max_2nd;
        private UserShapeMulti usCurrent_Max_3rd;
        private UserShape userShape4;
        private UserShapeMulti usCurrent_Min_2nd;
        private UserShapeMulti usCurrent_Min_3rd;
        private UserShapeMulti userShapeMulti15;
        private UserShapeMulti usCurrent_THD_Max_2nd;
        private UserShapeMulti usCurrent_THD_Max_3rd;
        private UserShapeMulti usCurrent_TDD_Max_2nd;
        private UserShapeMulti usCurrent_TDD_Max_3rd;
        private UserShapeMulti usCrest_Factor_Max_2nd;
        private UserShapeMulti usCrest_Factor_Max_3rd;
        private UserShapeMulti usK_Factor_Max_2nd;
        private UserShapeMulti usK_Factor_Max_3rd;
        private UserShapeMulti usZct_Current_Max_2nd;
        private UserShapeMulti usZct_Current_Max_3rd;
        private UserShapeMulti usZct_Current_Min_2nd;
        private UserShapeMulti usZct_Current_Min_3rd;
        private UserShapeMulti userShapeMulti7;
        private UserShapeMulti userShapeMulti8;
        private UserShapeMulti userShapeMulti9;
        private UserShapeMulti userShapeMulti11;
        private UserShape userShape20;
        private UserShape userShape21;
        private UserShape userShape22;
        private UserShapeMulti usKW_Max_2nd;
        private UserShapeMulti usKW_Max_3rd;
        private UserShapeMulti usKW_Min_2nd;
        private UserShapeMulti usKW_Min_3rd;
        private UserShapeMulti usKVAR_Max_2nd;
        private UserShapeMulti usKVAR_Min_2nd;
        private UserShapeMulti usKVA_Max_2nd;
        private UserShapeMulti usKVA_Min_2nd;
        private UserShapeMulti usKVAR_Max_3rd;
        private UserShapeMulti usKVAR_Min_3rd;
        private UserShapeMulti usKVA_Max_3rd;
        private UserShapeMulti usKVA_Min_3rd;
        private UserShape usPhase_2nd;
        private UserShape usPhase_3rd;
        private UserShapeMulti usDemand_KW_Max_2nd;
        private UserShapeMulti usDemand_Current_Max_2nd;
        private UserShapeMulti usDemand_KW_Max_3rd;
        private UserShapeMulti usDemand_Current_Max_3rd;
        private UserShape userShape24;
        private UserShape userShape25;
        private UserShape userShape26;
        private UserShape userShape2;
        private UserShape userShape9;
        private UserShape userShape23;
        /// <summary>
        /// Row headers; each is created disabled in InitializeComponent and carries only fixed
        /// text.
        /// </summary>
        private UserShapeSplit userShapeSplit9;
        private UserShapeSplit userShapeSplit10;
        private UserShapeSplit userShapeSplit1;
        private UserShapeSplit userShapeSplit2;
        private UserShapeSplit userShapeSplit3;
        private UserShapeSplit userShapeSplit4;
        private UserShapeSplit userShapeSplit5;
        private UserShapeSplit userShapeSplit6;
        private UserShapeSplit userShapeSplit7;
        private UserShapeSplit userShapeSplit8;
        private UserShapeSplit userShapeSplit11;
        private UserShapeSplit userShapeSplit12;
        private UserShapeSplit userShapeSplit13;
        private UserShapeSplit userShapeSplit14;
        private UserShapeSplit userShapeSplit15;
        private UserShapeSplit userShapeSplit16;
    }

    partial class ViewSubA2300PeakCT1P3F
    {
        /// <summary>
        /// Exposes the watch object behind all bindings. OnLoad passes members of whatever
        /// _viewSource holds at that moment, so an instance assigned here after the control has
        /// loaded is not the one the cells were bound to; set it before load.
        /// </summary>
        public WatchSubA2300PeakCT1P3F ViewSource {
            get => _viewSource;
            set => _viewSource = value;
        }
        /// <summary>
        /// Fixed to CT1P3F whatever data has been applied.
        /// </summary>
        public SubunitTypeInfo SubunitType { get => SubunitTypeInfo.CT1P3F; }
        /// <summary>
        /// Zero until Apply receives a MeasuredPeakCT1P3F, then holds that record's ID; a reset
        /// leaves the last ID in place.
        /// </summary>
        public ushort SubunitID { get; set; }

        //----------

        private string _lastIPAddress = null;
        /// <summary>
        /// Created with the control so that OnLoad always has a non-null instance to bind to, even
        /// when ViewSource is never set.
        /// </summary>
        private WatchSubA2300PeakCT1P3F _viewSource = new WatchSubA2300PeakCT1P3F();
        /// <summary>
        /// Stays null until InitializeComponent creates it; Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Builds the designer layout first, because the styling below touches usTop and ubClose,
        /// which only exist after InitializeComponent.
        /// </summary>
        public ViewSubA2300PeakCT1P3F()
        {
            InitializeComponent();

            //  Title 영역을 좌측 정렬로 함
            usTop.Shape = UserShape.ShapeType.Custom;
            // Replaces the Label shape that InitializeComponent gave usTop, paired with the
            // LocalExtensions paint delegate.
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelAnchor_Left;
            
            //----------

            UserExtension.SetStyleRoundedBorder(this, System.Drawing.SystemColors.ActiveBorder, 0,System.Drawing.Drawing2D.DashStyle.Solid);
            // The two ThemeType flags are combined with a bitwise OR into one Tag value; usTop
            // below gets only BackColorLight.
            ubClose.Tag = ThemeType.ForeColor | ThemeType.BackColorLight;
            usTop.Tag = ThemeType.BackColorLight;
        } 

        /// <summary>
        /// Wires the bindings on load rather than in the constructor, then calls base.OnLoad last,
        /// so Load event handlers run after every cell is bound.
        /// </summary>
        protected override void OnLoad(EventArgs e) {

            // The parsers are created once and shared. provider_float serves current, leakage and
            // demand-current cells, and provider_float_1 the THD and TDD cells. provider_float_3
            // serves crest and K-factor, provider_float_W every active, reactive, apparent and
            // demand power cell, and provider_timestamp every TextSub line.
            var provider_float_1 = new A2300SetupManager.View.Parsers.ParseProviderFloat((ushort)1);
            var provider_float_3 = new A2300SetupManager.View.Parsers.ParseProviderFloatAuto(3);
            var provider_float = new A2300SetupManager.View.Parsers.ParseProviderFloatStdPrefix();
            // Same parser type as provider_float, but built with the two arguments 3 and 3; only
            // the power cells use it.
            var provider_float_W = new A2300SetupManager.View.Parsers.ParseProviderFloatStdPrefix(3, 3);
            var provider_timestamp = new A2300SetupManager.View.Parsers.ParseProviderUint2Timespan();

            // Each value cell binds Text to its reading through the selector i => i.Parameter. The
            // same pattern repeats for all three columns with only the _1st/_2nd/_3rd suffix
            // changing, so a new quantity needs a line in each block for both Text and TextSub.
            usCurrent_Max_1st.AddBindingWithEvents("Text", _viewSource.Current_Max_1st, (i) => i.Parameter, provider_float, false);
            usCurrent_THD_Max_1st.AddBindingWithEvents("Text", _viewSource.Current_THD_Max_1st, (i) => i.Parameter, provider_float_1, false);
            usCurrent_TDD_Max_1st.AddBindingWithEvents("Text", _viewSource.Current_TDD_Max_1st, (i) => i.Parameter, provider_float_1, false);
            usCrest_Factor_Max_1st.AddBindingWithEvents("Text", _viewSource.Crest_Factor_Max_1st, (i) => i.Parameter, provider_float_3, false);
            usK_Factor_Max_1st.AddBindingWithEvents("Text", _viewSource.K_Factor_Max_1st, (i) => i.Parameter, provider_float_3, false);
            usKW_Max_1st.AddBindingWithEvents("Text", _viewSource.KW_Max_1st, (i) => i.Parameter, provider_float_W, false);
            usKVAR_Max_1st.AddBindingWithEvents("Text", _viewSource.KVAR_Max_1st, (i) => i.Parameter, provider_float_W, false);
            usKVA_Max_1st.AddBindingWithEvents("Text", _viewSource.KVA_Max_1st, (i) => i.Parameter, provider_float_W, false);
            usZct_Current_Max_1st.AddBindingWithEvents("Text", _viewSource.ZCT_Current_Max_1st, (i) => i.Parameter, provider_float, false);
            usDemand_KW_Max_1st.AddBindingWithEvents("Text", _viewSource.Demand_KW_Max_1st, (i) => i.Parameter, provider_float_W, false);
            usDemand_Current_Max_1st.AddBindingWithEvents("Text", _viewSource.Demand_Current_Max_1st, (i) => i.Parameter, provider_float, false);
            
            // Min cells exist only for current, active, reactive and apparent power, and leakage
            // current. THD, TDD, crest, K-factor and both demand quantities have only a Max.
            usCurrent_Min_1st.AddBindingWithEvents("Text", _viewSource.Current_Min_1st, (i) => i.Parameter, provider_float, false);
            usKW_Min_1st.AddBindingWithEvents("Text", _viewSource.KW_Min_1st, (i) => i.Parameter, provider_float_W, false);
            usKVAR_Min_1st.AddBindingWithEvents("Text", _viewSource.KVAR_Min_1st, (i) => i.Parameter, provider_float_W, false);
            usKVA_Min_1st.AddBindingWithEvents("Text", _viewSource.KVA_Min_1st, (i) => i.Parameter, provider_float_W, false);
            usZct_Current_Min_1st.AddBindingWithEvents("Text", _viewSource.ZCT_Current_Min_1st, (i) => i.Parameter, provider_float, false);

            // Phase takes a null parser and gets no TextSub binding, unlike the value cells.
            usPhase_1st.AddBindingWithEvents("Text", _viewSource.Phase_1st, (i) => i.Parameter, null, false);
            
            // Second binding on the same controls: TextSub shows the time of each max or min, all
            // through the one timestamp parser.
            usCurrent_Max_1st.AddBindingWithEvents("TextSub", _viewSource.Current_Max_Timestamp_1st, (i) => i.Parameter, provider_timestamp, false);
            usCurrent_THD_Max_1st.AddBindingWithEvents("TextSub", _viewSource.Current_THD_Max_Timestamp_1st, (i) => i.Parameter, provider_timestamp, false);
            usCurrent_TDD_Max_1st.AddBindingWithEvents("TextSub", _viewSource.Current_TDD_Max_Timestamp_1st, (i) => i.Parameter, provider_timestamp, false);
            usCrest_Factor_Max_1st.AddBindingWithEvents("TextSub", _viewSource.Crest_Factor_Max_Timestamp_1st, (i) => i.Parameter, provider_timestamp, false);
            usK_Factor_Max_1st.AddBindingWithEvents("TextSub", _viewSource.K_Factor_Max_Timestamp_1st, (i) => i.Parameter, provider_timestamp, false);
            usKW_Max_1st.AddBindingWithEvents("TextSub", _viewSource.KW_Max_Timestamp_1st, (i) => i.Parameter, provider_timestamp, false);
            usKVAR_Max_1st.AddBindingWithEvents("TextSub", _viewSource.KVAR_Max_Timestamp_1st, (i) => i.Parameter, provider_timestamp, false);
            usKVA_Max_1st.AddBindingWithEvents("TextSub", _viewSource.KVA_Max_Timestamp_1st, (i) => i.Parameter, provider_timestamp, false);
            usZct_Current_Max_1st.AddBindingWithEvents("TextSub", _viewSource.ZCT_Current_Max_Timestamp_1st, (i) => i.Parameter, provider_timestamp, false);
            usDemand_KW_Max_1st.AddBindingWithEvents("TextSub", _viewSource.Demand_KW_Max_Timestamp_1st, (i) => i.Parameter, provider_timestamp, false);
            usDemand_Current_Max_1st.AddBindingWithEvents("TextSub", _viewSource.Demand_Current_Max_Timestamp_1st, (i) => i.Parameter, provider_timestamp, false);
            
            usCurrent_Min_1st.AddBindingWithEvents("TextSub", _viewSource.Current_Min_Timestamp_1st, (i) => i.Parameter, provider_timestamp, false);
            usKW_Min_1st.AddBindingWithEvents("TextSub", _viewSource.KW_Min_Timestamp_1st, (i) => i.Parameter, provider_timestamp, false);
            usKVAR_Min_1st.AddBindingWithEvents("TextSub", _viewSource.KVAR_Min_Timestamp_1st, (i) => i.Parameter, provider_timestamp, false);
            usKVA_Min_1st.AddBindingWithEvents("TextSub", _viewSource.KVA_Min_Timestamp_1st, (i) => i.Parameter, provider_timestamp, false);
            usZct_Current_Min_1st.AddBindingWithEvents("TextSub", _viewSource.ZCT_Current_Min_Timestamp_1st, (i) => i.Parameter, provider_timestamp, false);

            // Second column mirrors the first block line for line, reading the _2nd members of the
            // watch object.
            usCurrent_Max_2nd.AddBindingWithEvents("Text", _viewSource.Current_Max_2nd, (i) => i.Parameter, provider_float, false);
            usCurrent_THD_Max_2nd.AddBindingWithEvents("Text", _viewSource.Current_THD_Max_2nd, (i) => i.Parameter, provider_float_1, false);
            usCurrent_TDD_Max_2nd.AddBindingWithEvents("Text", _viewSource.Current_TDD_Max_2nd, (i) => i.Parameter, provider_float_1, false);
            usCrest_Factor_Max_2nd.AddBindingWithEvents("Text", _viewSource.Crest_Factor_Max_2nd, (i) => i.Parameter, provider_float_3, false);
            usK_Factor_Max_2nd.AddBindingWithEvents("Text", _viewSource.K_Factor_Max_2nd, (i) => i.Parameter, provider_float_3, false);
            usKW_Max_2nd.AddBindingWithEvents("Text", _viewSource.KW_Max_2nd, (i) => i.Parameter, provider_float_W, false);
            usKVAR_Max_2nd.AddBindingWithEvents("Text", _viewSource.KVAR_Max_2nd, (i) => i.Parameter, provider_float_W, false);
            usKVA_Max_2nd.AddBindingWithEvents("Text", _viewSource.KVA_Max_2nd, (i) => i.Parameter, provider_float_W, false);
            usZct_Current_Max_2nd.AddBindingWithEvents("Text", _viewSource.ZCT_Current_Max_2nd, (i) => i.Parameter, provider_float, false);
            usDemand_KW_Max_2nd.AddBindingWithEvents("Text", _viewSource.Demand_KW_Max_2nd, (i) => i.Parameter, provider_float_W, false);
            usDemand_Current_Max_2nd.AddBindingWithEvents("Text", _viewSource.Demand_Current_Max_2nd, (i) => i.Parameter, provider_float, false);
            
            usCurrent_Min_2nd.AddBindingWithEvents("Text", _viewSource.Current_Min_2nd, (i) => i.Parameter, provider_float, false);
            usKW_Min_2nd.AddBindingWithEvents("Text", _viewSource.KW_Min_2nd, (i) => i.Parameter, provider_float_W, false);
            usKVAR_Min_2nd.AddBindingWithEvents("Text", _viewSource.KVAR_Min_2nd, (i) => i.Parameter, provider_float_W, false);
            usKVA_Min_2nd.AddBindingWithEvents("Text", _viewSource.KVA_Min_2nd, (i) => i.Parameter, provider_float_W, false);
            usZct_Current_Min_2nd.AddBindingWithEvents("Text", _viewSource.ZCT_Current_Min_2nd, (i) => i.Parameter, provider_float, false);

            usPhase_2nd.AddBindingWithEvents("Text", _viewSource.Phase_2nd, (i) => i.Parameter, null, false);

            usCurrent_Max_2nd.AddBindingWithEvents("TextSub", _viewSource.Current_Max_Timestamp_2nd, (i) => i.Parameter, provider_timestamp, false);
            usCurrent_THD_Max_2nd.AddBindingWithEvents("TextSub", _viewSource.Current_THD_Max_Timestamp_2nd, (i) => i.Parameter, provider_timestamp, false);
            usCurrent_TDD_Max_2nd.AddBindingWithEvents("TextSub", _viewSource.Current_TDD_Max_Timestamp_2nd, (i) => i.Parameter, provider_timestamp, false);
            usCrest_Factor_Max_2nd.AddBindingWithEvents("TextSub", _viewSource.Crest_Factor_Max_Timestamp_2nd, (i) => i.Parameter, provider_timestamp, false);
            usK_Factor_Max_2nd.AddBindingWithEvents("TextSub", _viewSource.K_Factor_Max_Timestamp_2nd, (i) => i.Parameter, provider_timestamp, false);
            usKW_Max_2nd.AddBindingWithEvents("TextSub", _viewSource.KW_Max_Timestamp_2nd, (i) => i.Parameter, provider_timestamp, false);
            usKVAR_Max_2nd.AddBindingWithEvents("TextSub", _viewSource.KVAR_Max_Timestamp_2nd, (i) => i.Parameter, provider_timestamp, false);
            usKVA_Max_2nd.AddBindingWithEvents("TextSub", _viewSource.KVA_Max_Timestamp_2nd, (i) => i.Parameter, provider_timestamp, false);
            usZct_Current_Max_2nd.AddBindingWithEvents("TextSub", _viewSource.ZCT_Current_Max_Timestamp_2nd, (i) => i.Parameter, provider_timestamp, false);
            usDemand_KW_Max_2nd.AddBindingWithEvents("TextSub", _viewSource.Demand_KW_Max_Timestamp_2nd, (i) => i.Parameter, provider_timestamp, false);
            usDemand_Current_Max_2nd.AddBindingWithEvents("TextSub", _viewSource.Demand_Current_Max_Timestamp_2nd, (i) => i.Parameter, provider_timestamp, false);
            
            usCurrent_Min_2nd.AddBindingWithEvents("TextSub", _viewSource.Current_Min_Timestamp_2nd, (i) => i.Parameter, provider_timestamp, false);
            usKW_Min_2nd.AddBindingWithEvents("TextSub", _viewSource.KW_Min_Timestamp_2nd, (i) => i.Parameter, provider_timestamp, false);
            usKVAR_Min_2nd.AddBindingWithEvents("TextSub", _viewSource.KVAR_Min_Timestamp_2nd, (i) => i.Parameter, provider_timestamp, false);
            usKVA_Min_2nd.AddBindingWithEvents("TextSub", _viewSource.KVA_Min_Timestamp_2nd, (i) => i.Parameter, provider_timestamp, false);
            usZct_Current_Min_2nd.AddBindingWithEvents("TextSub", _viewSource.ZCT_Current_Min_Timestamp_2nd, (i) => i.Parameter, provider_timestamp, false);

            // Third column, same mapping with the _3rd members.
            usCurrent_Max_3rd.AddBindingWithEvents("Text", _viewSource.Current_Max_3rd, (i) => i.Parameter, provider_float, false);
            usCurrent_THD_Max_3rd.AddBindingWithEvents("Text", _viewSource.Current_THD_Max_3rd, (i) => i.Parameter, provider_float_1, false);
            usCurrent_TDD_Max_3rd.AddBindingWithEvents("Text", _viewSource.Current_TDD_Max_3rd, (i) => i.Parameter, provider_float_1, false);
            usCrest_Factor_Max_3rd.AddBindingWithEvents("Text", _viewSource.Crest_Factor_Max_3rd, (i) => i.Parameter, provider_float_3, false);
            usK_Factor_Max_3rd.AddBindingWithEvents("Text", _viewSource.K_Factor_Max_3rd, (i) => i.Parameter, provider_float_3, false);
            usKW_Max_3rd.AddBindingWithEvents("Text", _viewSource.KW_Max_3rd, (i) => i.Parameter, provider_float_W, false);
            usKVAR_Max_3rd.AddBindingWithEvents("Text", _viewSource.KVAR_Max_3rd, (i) => i.Parameter, provider_float_W, false);
            usKVA_Max_3rd.AddBindingWithEvents("Text", _viewSource.KVA_Max_3rd, (i) => i.Parameter, provider_float_W, false);
            usZct_Current_Max_3rd.AddBindingWithEvents("Text", _viewSource.ZCT_Current_Max_3rd, (i) => i.Parameter, provider_float, false);
            usDemand_KW_Max_3rd.AddBindingWithEvents("Text", _viewSource.Demand_KW_Max_3rd, (i) => i.Parameter, provider_float_W, false);
            usDemand_Current_Max_3rd.AddBindingWithEvents("Text", _viewSource.Demand_Current_Max_3rd, (i) => i.Parameter, provider_float, false);
            
            usCurrent_Min_3rd.AddBindingWithEvents("Text", _viewSource.Current_Min_3rd, (i) => i.Parameter, provider_float, false);
            usKW_Min_3rd.AddBindingWithEvents("Text", _viewSource.KW_Min_3rd, (i) => i.Parameter, provider_float_W, false);
            usKVAR_Min_3rd.AddBindingWithEvents("Text", _viewSource.KVAR_Min_3rd, (i) => i.Parameter, provider_float_W, false);
            usKVA_Min_3rd.AddBindingWithEvents("Text", _viewSource.KVA_Min_3rd, (i) => i.Parameter, provider_float_W, false);
            usZct_Current_Min_3rd.AddBindingWithEvents("Text", _viewSource.ZCT_Current_Min_3rd, (i) => i.Parameter, provider_float, false);

            usPhase_3rd.AddBindingWithEvents("Text", _viewSource.Phase_3rd, (i) => i.Parameter, null, false);

            usCurrent_Max_3rd.AddBindingWithEvents("TextSub", _viewSource.Current_Max_Timestamp_3rd, (i) => i.Parameter, provider_timestamp, false);
            usCurrent_THD_Max_3rd.AddBindingWithEvents("TextSub", _viewSource.Current_THD_Max_Timestamp_3rd, (i) => i.Parameter, provider_timestamp, false);
            usCurrent_TDD_Max_3rd.AddBindingWithEvents("TextSub", _viewSource.Current_TDD_Max_Timestamp_3rd, (i) => i.Parameter, provider_timestamp, false);
            usCrest_Factor_Max_3rd.AddBindingWithEvents("TextSub", _viewSource.Crest_Factor_Max_Timestamp_3rd, (i) => i.Parameter, provider_timestamp, false);
            usK_Factor_Max_3rd.AddBindingWithEvents("TextSub", _viewSource.K_Factor_Max_Timestamp_3rd, (i) => i.Parameter, provider_timestamp, false);
            usKW_Max_3rd.AddBindingWithEvents("TextSub", _viewSource.KW_Max_Timestamp_3rd, (i) => i.Parameter, provider_timestamp, false);
            usKVAR_Max_3rd.AddBindingWithEvents("TextSub", _viewSource.KVAR_Max_Timestamp_3rd, (i) => i.Parameter, provider_timestamp, false);
            usKVA_Max_3rd.AddBindingWithEvents("TextSub", _viewSource.KVA_Max_Timestamp_3rd, (i) => i.Parameter, provider_timestamp, false);
            usZct_Current_Max_3rd.AddBindingWithEvents("TextSub", _viewSource.ZCT_Current_Max_Timestamp_3rd, (i) => i.Parameter, provider_timestamp, false);
            usDemand_KW_Max_3rd.AddBindingWithEvents("TextSub", _viewSource.Demand_KW_Max_Timestamp_3rd, (i) => i.Parameter, provider_timestamp, false);
            usDemand_Current_Max_3rd.AddBindingWithEvents("TextSub", _viewSource.Demand_Current_Max_Timestamp_3rd, (i) => i.Parameter, provider_timestamp, false);
            
            usCurrent_Min_3rd.AddBindingWithEvents("TextSub", _viewSource.Current_Min_Timestamp_3rd, (i) => i.Parameter, provider_timestamp, false);
            usKW_Min_3rd.AddBindingWithEvents("TextSub", _viewSource.KW_Min_Timestamp_3rd, (i) => i.Parameter, provider_timestamp, false);
            usKVAR_Min_3rd.AddBindingWithEvents("TextSub", _viewSource.KVAR_Min_Timestamp_3rd, (i) => i.Parameter, provider_timestamp, false);
            usKVA_Min_3rd.AddBindingWithEvents("TextSub", _viewSource.KVA_Min_Timestamp_3rd, (i) => i.Parameter, provider_timestamp, false);
            usZct_Current_Min_3rd.AddBindingWithEvents("TextSub", _viewSource.ZCT_Current_Min_Timestamp_3rd, (i) => i.Parameter, provider_timestamp, false);
            
            //----------

            usTop.AddBindingWithEvents("Text", _viewSource.FullName, (i) => i.Parameter, null, false);

            //----------


            base.OnLoad(e);
        }

        /// <summary>
        /// Accepts any MeasuredPeakSubunit but only copies data from the CT1P3F kind.
        /// </summary>
        public void Apply(MeasuredPeakSubunit data)
        {
            // A null argument fails this is test as well, so both null and any other subtype fall
            // to ResetChanges, and SubunitID keeps its previous value.
            if (data is MeasuredPeakCT1P3F)
            {
                MeasuredPeakCT1P3F item = (MeasuredPeakCT1P3F)data;
                
                this.SubunitID = ((MeasuredPeakCT1P3F)item).SubunitID;
                // SubunitID is assigned before the watch object receives the record, so both
                // describe the same subunit once this returns.
                _viewSource.ApplyChanges(item);
            }
            else
                _viewSource.ResetChanges();
        }

        /// <summary>
        /// Only records the address, overwriting any earlier one; null is stored as given.
        /// </summary>
        public void Assign(string ipAddress)
        {
            _lastIPAddress = ipAddress;
        }

        /// <summary>
        /// Hides the panel instead of disposing it, so its bindings and watch object survive and a
        /// later show reuses them.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            Visible = false;
        }
    }
    

    partial class ViewSubA2300PeakCT1P3F : System.Windows.Forms.UserControl {

        /// <summary>
        /// Disposes the designer container only when called through Dispose rather than a
        /// finalizer, and only if InitializeComponent created it; base.Dispose then releases the
        /// control and, as WinForms does, its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. Each shape is created with the shared container and positioned in
        /// pixels, and AutoScaleMode None keeps those positions unscaled. The left block puts three
        /// value columns at x 90, 140 and 190 with units at 240; the right block uses 415, 465 and
        /// 515 with units at 565, and value cells are 48 px wide. Max cells get a WhiteSmoke
        /// background while Min cells keep the default. SuspendLayout and ResumeLayout(false) hold
        /// off layout during the many property writes.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            userShapeSplit10 = new UserShapeSplit(components);
            userShapeSplit16 = new UserShapeSplit(components);
            userShapeSplit13 = new UserShapeSplit(components);
            userShapeSplit15 = new UserShapeSplit(components);
            userShapeSplit12 = new UserShapeSplit(components);
            userShapeSplit14 = new UserShapeSplit(components);
            userShapeSplit11 = new UserShapeSplit(components);
            userShapeSplit9 = new UserShapeSplit(components);
            userShapeSplit8 = new UserShapeSplit(components);
            userShapeSplit2 = new UserShapeSplit(components);
            userShapeSplit4 = new UserShapeSplit(components);
            userShapeSplit6 = new UserShapeSplit(components);
            userShapeSplit5 = new UserShapeSplit(components);
            userShapeSplit3 = new UserShapeSplit(components);
            userShapeSplit7 = new UserShapeSplit(components);
            userShapeSplit1 = new UserShapeSplit(components);
            userShape24 = new UserShape(components);
            userShape25 = new UserShape(components);
            userShape26 = new UserShape(components);
            userShape23 = new UserShape(components);
            userShape9 = new UserShape(components);
            userShape20 = new UserShape(components);
            userShape2 = new UserShape(components);
            userShape21 = new UserShape(components);
            userShape22 = new UserShape(components);
            ubClose = new UserButtonSide(components);
            usTop = new UserShape(components);
            userShape1 = new UserShape(components);
            userShape4 = new UserShape(components);
            userShape12 = new UserShape(components);
            userShapeMulti5 = new UserShapeMulti(components);
            userShapeMulti4 = new UserShapeMulti(components);
            usZct_Current_Min_3rd = new UserShapeMulti(components);
            usZct_Current_Min_2nd = new UserShapeMulti(components);
            usZct_Current_Min_1st = new UserShapeMulti(components);
            usZct_Current_Max_3rd = new UserShapeMulti(components);
            usZct_Current_Max_2nd = new UserShapeMulti(components);
            usZct_Current_Max_1st = new UserShapeMulti(components);
            userShapeMulti7 = new UserShapeMulti(components);
            userShapeMulti39 = new UserShapeMulti(components);
            userShapeMulti14 = new UserShapeMulti(components);
            userShapeMulti13 = new UserShapeMulti(components);
            usDemand_Current_Max_3rd = new UserShapeMulti(components);
            usDemand_Current_Max_2nd = new UserShapeMulti(components);
            usDemand_Current_Max_1st = new UserShapeMulti(components);
            usDemand_KW_Max_3rd = new UserShapeMulti(components);
            usDemand_KW_Max_2nd = new UserShapeMulti(components);
            usDemand_KW_Max_1st = new UserShapeMulti(components);
            userShape3 = new UserShape(components);
            userShapeMulti11 = new UserShapeMulti(components);
            userShapeMulti3 = new UserShapeMulti(components);
            userShapeMulti9 = new UserShapeMulti(components);
            userShapeMulti16 = new UserShapeMulti(components);
            userShapeMulti8 = new UserShapeMulti(components);
            userShapeMulti12 = new UserShapeMulti(components);
            usKVA_Min_3rd = new UserShapeMulti(components);
            usKVA_Min_2nd = new UserShapeMulti(components);
            usKVA_Min_1st = new UserShapeMulti(components);
            usKVA_Max_3rd = new UserShapeMulti(components);
            usKVA_Max_2nd = new UserShapeMulti(components);
            usKVA_Max_1st = new UserShapeMulti(components);
            usKVAR_Min_3rd = new UserShapeMulti(components);
            usKVAR_Min_2nd = new UserShapeMulti(components);
            usKVAR_Min_1st = new UserShapeMulti(components);
            usKW_Min_3rd = new UserShapeMulti(components);
            usKW_Min_2nd = new UserShapeMulti(components);
            usKW_Min_1st = new UserShapeMulti(components);
            usKVAR_Max_3rd = new UserShapeMulti(components);
            usKVAR_Max_2nd = new UserShapeMulti(components);
            usKVAR_Max_1st = new UserShapeMulti(components);
            usKW_Max_3rd = new UserShapeMulti(components);
            usKW_Max_2nd = new UserShapeMulti(components);
            usKW_Max_1st = new UserShapeMulti(components);
            usK_Factor_Max_1st = new UserShapeMulti(components);
            usCrest_Factor_Max_3rd = new UserShapeMulti(components);
            usK_Factor_Max_3rd = new UserShapeMulti(components);
            usK_Factor_Max_2nd = new UserShapeMulti(components);
            usCrest_Factor_Max_2nd = new UserShapeMulti(components);
            usCrest_Factor_Max_1st = new UserShapeMulti(components);
            userShapeMulti2 = new UserShapeMulti(components);
            userShapeMulti10 = new UserShapeMulti(components);
            usCurrent_TDD_Max_3rd = new UserShapeMulti(components);
            usCurrent_TDD_Max_2nd = new UserShapeMulti(components);
            usCurrent_TDD_Max_1st = new UserShapeMulti(components);
            usCurrent_THD_Max_3rd = new UserShapeMulti(components);
            usCurrent_THD_Max_2nd = new UserShapeMulti(components);
            usCurrent_THD_Max_1st = new UserShapeMulti(components);
            userShapeMulti15 = new UserShapeMulti(components);
            userShapeMulti1 = new UserShapeMulti(components);
            usCurrent_Min_3rd = new UserShapeMulti(components);
            usCurrent_Min_2nd = new UserShapeMulti(components);
            usCurrent_Min_1st = new UserShapeMulti(components);
            usCurrent_Max_3rd = new UserShapeMulti(components);
            usPhase_3rd = new UserShape(components);
            usCurrent_Max_2nd = new UserShapeMulti(components);
            usPhase_2nd = new UserShape(components);
            usCurrent_Max_1st = new UserShapeMulti(components);
            usPhase_1st = new UserShape(components);
            SuspendLayout();
            // 
            // userShapeSplit10
            // 
            userShapeSplit10.Enabled = false;
            userShapeSplit10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShapeSplit10.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
            userShapeSplit10.Location = new System.Drawing.Point(331, 111);
            userShapeSplit10.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            userShapeSplit10.Name = "userShapeSplit10";
            userShapeSplit10.Size = new System.Drawing.Size(80, 30);
            userShapeSplit10.TabIndex = 60;
            userShapeSplit10.Text = "Demand current (Max)";
            // 
            // userShapeSplit16
            // 
            userShapeSplit16.Enabled = false;
            userShapeSplit16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShapeSplit16.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
            userShapeSplit16.Location = new System.Drawing.Point(331, 318);
            userShapeSplit16.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            userShapeSplit16.Name = "userShapeSplit16";
            userShapeSplit16.Size = new System.Drawing.Size(80, 30);
            userShapeSplit16.TabIndex = 93;
            userShapeSplit16.Text = "Apparent power (Min)";
            // 
            // userShapeSplit13
            // 
            userShapeSplit13.Enabled = false;
            userShapeSplit13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShapeSplit13.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
            userShapeSplit13.Location = new System.Drawing.Point(331, 286);
            userShapeSplit13.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            userShapeSplit13.Name = "userShapeSplit13";
            userShapeSplit13.Size = new System.Drawing.Size(80, 30);
            userShapeSplit13.TabIndex = 88;
            userShapeSplit13.Text = "Apparent power (Max)";
            // 
            // userShapeSplit15
            // 
            userShapeSplit15.Enabled = false;
            userShapeSplit15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShapeSplit15.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
            userShapeSplit15.Location = new System.Drawing.Point(331, 255);
            userShapeSplit15.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            userShapeSplit15.Name = "userShapeSplit15";
            userShapeSplit15.Size = new System.Drawing.Size(80, 30);
            userShapeSplit15.TabIndex = 83;
            userShapeSplit15.Text = "Reactive power (Min)";
            // 
            // userShapeSplit12
            // 
            userShapeSplit12.Enabled = false;
            userShapeSplit12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShapeSplit12.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
            userShapeSplit12.Location = new System.Drawing.Point(331, 223);
            userShapeSplit12.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            userShapeSplit12.Name = "userShapeSplit12";
            userShapeSplit12.Size = new System.Drawing.Size(80, 30);
            userShapeSplit12.TabIndex = 78;
            userShapeSplit12.Text = "Reactive power (Max)";
            // 
            // userShapeSplit14
            // 
            userShapeSplit14.Enabled = false;
            userShapeSplit14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShapeSplit14.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
            userShapeSplit14.Location = new System.Drawing.Point(331, 191);
            userShapeSplit14.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            userShapeSplit14.Name = "userShapeSplit14";
            userShapeSplit14.Size = new System.Drawing.Size(80, 30);
            userShapeSplit14.TabIndex = 73;
            userShapeSplit14.Text = "Active power (Min)";
            // 
            // userShapeSplit11
            // 
            userShapeSplit11.Enabled = false;
            userShapeSplit11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShapeSplit11.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
            userShapeSplit11.Location = new System.Drawing.Point(331, 159);
            userShapeSplit11.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            userShapeSplit11.Name = "userShapeSplit11";
            userShapeSplit11.Size = new System.Drawing.Size(80, 30);
            userShapeSplit11.TabIndex = 68;
            userShapeSplit11.Text = "Active power (Max)";
            // 
            // userShapeSplit9
            // 
            userShapeSplit9.Enabled = false;
            userShapeSplit9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShapeSplit9.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
            userShapeSplit9.Location = new System.Drawing.Point(331, 79);
            userShapeSplit9.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            userShapeSplit9.Name = "userShapeSplit9";
            userShapeSplit9.Size = new System.Drawing.Size(80, 30);
            userShapeSplit9.TabIndex = 55;
            userShapeSplit9.Text = "Demand active power (Max)";
            // 
            // userShapeSplit8
            // 
            userShapeSplit8.Enabled = false;
            userShapeSplit8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShapeSplit8.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
            userShapeSplit8.Location = new System.Drawing.Point(6, 286);
            userShapeSplit8.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            userShapeSplit8.Name = "userShapeSplit8";
            userShapeSplit8.Size = new System.Drawing.Size(80, 30);
            userShapeSplit8.TabIndex = 40;
            userShapeSplit8.Text = "ZCT leakage current (Min)";
            // 
            // userShapeSplit2
            // 
            userShapeSplit2.Enabled = false;
            userShapeSplit2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShapeSplit2.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
            userShapeSplit2.Location = new System.Drawing.Point(6, 70);
            userShapeSplit2.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            userShapeSplit2.Name = "userShapeSplit2";
            userShapeSplit2.Size = new System.Drawing.Size(80, 30);
            userShapeSplit2.TabIndex = 10;
            userShapeSplit2.Text = "Current (Min)";
            // 
            // userShapeSplit4
            // 
            userShapeSplit4.Enabled = false;
            userShapeSplit4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShapeSplit4.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
            userShapeSplit4.Location = new System.Drawing.Point(6, 142);
            userShapeSplit4.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            userShapeSplit4.Name = "userShapeSplit4";
            userShapeSplit4.Size = new System.Drawing.Size(80, 30);
            userShapeSplit4.TabIndex = 20;
            userShapeSplit4.Text = "Current TDD (Max)";
            // 
            // userShapeSplit6
            // 
            userShapeSplit6.Enabled = false;
            userShapeSplit6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShapeSplit6.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
            userShapeSplit6.Location = new System.Drawing.Point(6, 214);
            userShapeSplit6.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            userShapeSplit6.Name = "userShapeSplit6";
            userShapeSplit6.Size = new System.Drawing.Size(80, 30);
            userShapeSplit6.TabIndex = 30;
            userShapeSplit6.Text = "K-factor (Max)";
            // 
            // userShapeSplit5
            // 
            userShapeSplit5.Enabled = false;
            userShapeSplit5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShapeSplit5.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
            userShapeSplit5.Location = new System.Drawing.Point(6, 182);
            userShapeSplit5.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            userShapeSplit5.Name = "userShapeSplit5";
            userShapeSplit5.Size = new System.Drawing.Size(80, 30);
            userShapeSplit5.TabIndex = 25;
            userShapeSplit5.Text = "Crest factor (Max)";
            // 
            // userShapeSplit3
            // 
            userShapeSplit3.Enabled = false;
            userShapeSplit3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShapeSplit3.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
            userShapeSplit3.Location = new System.Drawing.Point(6, 110);
            userShapeSplit3.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            userShapeSplit3.Name = "userShapeSplit3";
            userShapeSplit3.Size = new System.Drawing.Size(80, 30);
            userShapeSplit3.TabIndex = 15;
            userShapeSplit3.Text = "Current THD (Max)";
            // 
            // userShapeSplit7
            // 
            userShapeSplit7.Enabled = false;
            userShapeSplit7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShapeSplit7.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
            userShapeSplit7.Location = new System.Drawing.Point(6, 254);
            userShapeSplit7.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            userShapeSplit7.Name = "userShapeSplit7";
            userShapeSplit7.Size = new System.Drawing.Size(80, 30);
            userShapeSplit7.TabIndex = 35;
            userShapeSplit7.Text = "ZCT leakage current (Max)";
            // 
            // userShapeSplit1
            // 
            userShapeSplit1.Enabled = false;
            userShapeSplit1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShapeSplit1.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
            userShapeSplit1.Location = new System.Drawing.Point(6, 38);
            userShapeSplit1.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            userShapeSplit1.Name = "userShapeSplit1";
            userShapeSplit1.Size = new System.Drawing.Size(80, 30);
            userShapeSplit1.TabIndex = 5;
            userShapeSplit1.Text = "Current (Max)";
            // 
            // userShape24
            // 
            userShape24.AllowNarrowSetWidth = true;
            userShape24.CustomObject = null;
            userShape24.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShape24.Location = new System.Drawing.Point(415, 64);
            userShape24.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userShape24.Name = "userShape24";
            userShape24.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            userShape24.Shape = UserShape.ShapeType.Label;
            userShape24.Size = new System.Drawing.Size(48, 14);
            userShape24.TabIndex = 52;
            userShape24.Text = "Fd.1";
            // 
            // userShape25
            // 
            userShape25.AllowNarrowSetWidth = true;
            userShape25.CustomObject = null;
            userShape25.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShape25.Location = new System.Drawing.Point(515, 64);
            userShape25.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userShape25.Name = "userShape25";
            userShape25.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            userShape25.Shape = UserShape.ShapeType.Label;
            userShape25.Size = new System.Drawing.Size(48, 14);
            userShape25.TabIndex = 54;
            userShape25.Text = "Fd.3";
            // 
            // userShape26
            // 
            userShape26.AllowNarrowSetWidth = true;
            userShape26.CustomObject = null;
            userShape26.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShape26.Location = new System.Drawing.Point(465, 64);
            userShape26.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userShape26.Name = "userShape26";
            userShape26.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            userShape26.Shape = UserShape.ShapeType.Label;
            userShape26.Size = new System.Drawing.Size(48, 14);
            userShape26.TabIndex = 53;
            userShape26.Text = "Fd.2";
            // 
            // userShape23
            // 
            userShape23.AllowNarrowSetWidth = true;
            userShape23.CustomObject = null;
            userShape23.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShape23.Location = new System.Drawing.Point(415, 23);
            userShape23.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userShape23.Name = "userShape23";
            userShape23.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            userShape23.Shape = UserShape.ShapeType.Label;
            userShape23.Size = new System.Drawing.Size(48, 14);
            userShape23.TabIndex = 45;
            userShape23.Text = "Fd.1";
            // 
            // userShape9
            // 
            userShape9.AllowNarrowSetWidth = true;
            userShape9.CustomObject = null;
            userShape9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShape9.Location = new System.Drawing.Point(515, 23);
            userShape9.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userShape9.Name = "userShape9";
            userShape9.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            userShape9.Shape = UserShape.ShapeType.Label;
            userShape9.Size = new System.Drawing.Size(48, 14);
            userShape9.TabIndex = 47;
            userShape9.Text = "Fd.3";
            // 
            // userShape20
            // 
            userShape20.AllowNarrowSetWidth = true;
            userShape20.CustomObject = null;
            userShape20.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShape20.Location = new System.Drawing.Point(415, 144);
            userShape20.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userShape20.Name = "userShape20";
            userShape20.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            userShape20.Shape = UserShape.ShapeType.Label;
            userShape20.Size = new System.Drawing.Size(48, 14);
            userShape20.TabIndex = 65;
            userShape20.Text = "Fd.1";
            // 
            // userShape2
            // 
            userShape2.AllowNarrowSetWidth = true;
            userShape2.CustomObject = null;
            userShape2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShape2.Location = new System.Drawing.Point(465, 23);
            userShape2.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userShape2.Name = "userShape2";
            userShape2.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            userShape2.Shape = UserShape.ShapeType.Label;
            userShape2.Size = new System.Drawing.Size(48, 14);
            userShape2.TabIndex = 46;
            userShape2.Text = "Fd.2";
            // 
            // userShape21
            // 
            userShape21.AllowNarrowSetWidth = true;
            userShape21.CustomObject = null;
            userShape21.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShape21.Location = new System.Drawing.Point(515, 144);
            userShape21.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userShape21.Name = "userShape21";
            userShape21.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            userShape21.Shape = UserShape.ShapeType.Label;
            userShape21.Size = new System.Drawing.Size(48, 14);
            userShape21.TabIndex = 67;
            userShape21.Text = "Fd.3";
            // 
            // userShape22
            // 
            userShape22.AllowNarrowSetWidth = true;
            userShape22.CustomObject = null;
            userShape22.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShape22.Location = new System.Drawing.Point(465, 144);
            userShape22.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userShape22.Name = "userShape22";
            userShape22.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            userShape22.Shape = UserShape.ShapeType.Label;
            userShape22.Size = new System.Drawing.Size(48, 14);
            userShape22.TabIndex = 66;
            userShape22.Text = "Fd.2";
            // 
            // ubClose
            // 
            ubClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ubClose.BackColor = System.Drawing.Color.Silver;
            ubClose.BorderCorner = 0;
            ubClose.BorderWidth = 0;
            ubClose.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            ubClose.ForeColor = System.Drawing.Color.Gray;
            ubClose.Location = new System.Drawing.Point(625, 4);
            ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            ubClose.Name = "ubClose";
            ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            ubClose.Size = new System.Drawing.Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.TabStop = false;
            ubClose.Text = "X";
            ubClose.Click += ubClose_Click;
            // 
            // usTop
            // 
            usTop.Alignment = System.Drawing.StringAlignment.Near;
            usTop.AllowNarrowSetWidth = true;
            usTop.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            usTop.BackColor = System.Drawing.Color.Silver;
            usTop.BorderCorner = 20;
            usTop.CustomMode = UserShape.CustomModeType.Mode1;
            usTop.CustomObject = null;
            usTop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            usTop.LineAlignment = System.Drawing.StringAlignment.Near;
            usTop.Location = new System.Drawing.Point(1, 1);
            usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            usTop.Name = "usTop";
            usTop.Offset = new System.Drawing.Point(3, 3);
            usTop.Shape = UserShape.ShapeType.Label;
            usTop.Size = new System.Drawing.Size(220, 22);
            usTop.TabIndex = 0;
            usTop.Text = "A2350-1P3F Peak [ab]";
            // 
            // userShape1
            // 
            userShape1.AllowNarrowSetWidth = true;
            userShape1.CustomObject = null;
            userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShape1.Location = new System.Drawing.Point(90, 23);
            userShape1.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userShape1.Name = "userShape1";
            userShape1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            userShape1.Shape = UserShape.ShapeType.Label;
            userShape1.Size = new System.Drawing.Size(48, 14);
            userShape1.TabIndex = 2;
            userShape1.Text = "Fd.1";
            // 
            // userShape4
            // 
            userShape4.AllowNarrowSetWidth = true;
            userShape4.CustomObject = null;
            userShape4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShape4.Location = new System.Drawing.Point(190, 23);
            userShape4.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userShape4.Name = "userShape4";
            userShape4.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            userShape4.Shape = UserShape.ShapeType.Label;
            userShape4.Size = new System.Drawing.Size(48, 14);
            userShape4.TabIndex = 4;
            userShape4.Text = "Fd.3";
            // 
            // userShape12
            // 
            userShape12.AllowNarrowSetWidth = true;
            userShape12.CustomObject = null;
            userShape12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShape12.Location = new System.Drawing.Point(140, 23);
            userShape12.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userShape12.Name = "userShape12";
            userShape12.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            userShape12.Shape = UserShape.ShapeType.Label;
            userShape12.Size = new System.Drawing.Size(48, 14);
            userShape12.TabIndex = 3;
            userShape12.Text = "Fd.2";
            // 
            // userShapeMulti5
            // 
            userShapeMulti5.Alignment = System.Drawing.StringAlignment.Near;
            userShapeMulti5.AlignmentSub = System.Drawing.StringAlignment.Near;
            userShapeMulti5.BorderCorner = 0;
            userShapeMulti5.DefaultText = "";
            userShapeMulti5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShapeMulti5.Location = new System.Drawing.Point(240, 214);
            userShapeMulti5.Margin = new System.Windows.Forms.Padding(1);
            userShapeMulti5.Name = "userShapeMulti5";
            userShapeMulti5.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            userShapeMulti5.PortionFont = 0.9F;
            userShapeMulti5.Size = new System.Drawing.Size(35, 30);
            userShapeMulti5.TabIndex = 34;
            userShapeMulti5.TextSub = "[sec]";
            // 
            // userShapeMulti4
            // 
            userShapeMulti4.Alignment = System.Drawing.StringAlignment.Near;
            userShapeMulti4.AlignmentSub = System.Drawing.StringAlignment.Near;
            userShapeMulti4.BorderCorner = 0;
            userShapeMulti4.DefaultText = "";
            userShapeMulti4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShapeMulti4.Location = new System.Drawing.Point(240, 182);
            userShapeMulti4.Margin = new System.Windows.Forms.Padding(1);
            userShapeMulti4.Name = "userShapeMulti4";
            userShapeMulti4.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            userShapeMulti4.PortionFont = 0.9F;
            userShapeMulti4.Size = new System.Drawing.Size(35, 30);
            userShapeMulti4.TabIndex = 29;
            userShapeMulti4.TextSub = "[sec]";
            // 
            // usZct_Current_Min_3rd
            // 
            usZct_Current_Min_3rd.Alignment = System.Drawing.StringAlignment.Far;
            usZct_Current_Min_3rd.AlignmentSub = System.Drawing.StringAlignment.Far;
            usZct_Current_Min_3rd.BorderCorner = 0;
            usZct_Current_Min_3rd.Location = new System.Drawing.Point(190, 286);
            usZct_Current_Min_3rd.Margin = new System.Windows.Forms.Padding(1);
            usZct_Current_Min_3rd.Name = "usZct_Current_Min_3rd";
            usZct_Current_Min_3rd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usZct_Current_Min_3rd.PortionFont = 0.9F;
            usZct_Current_Min_3rd.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usZct_Current_Min_3rd.Size = new System.Drawing.Size(48, 30);
            usZct_Current_Min_3rd.TabIndex = 43;
            // 
            // usZct_Current_Min_2nd
            // 
            usZct_Current_Min_2nd.Alignment = System.Drawing.StringAlignment.Far;
            usZct_Current_Min_2nd.AlignmentSub = System.Drawing.StringAlignment.Far;
            usZct_Current_Min_2nd.BorderCorner = 0;
            usZct_Current_Min_2nd.Location = new System.Drawing.Point(140, 286);
            usZct_Current_Min_2nd.Margin = new System.Windows.Forms.Padding(1);
            usZct_Current_Min_2nd.Name = "usZct_Current_Min_2nd";
            usZct_Current_Min_2nd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usZct_Current_Min_2nd.PortionFont = 0.9F;
            usZct_Current_Min_2nd.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usZct_Current_Min_2nd.Size = new System.Drawing.Size(48, 30);
            usZct_Current_Min_2nd.TabIndex = 42;
            // 
            // usZct_Current_Min_1st
            // 
            usZct_Current_Min_1st.Alignment = System.Drawing.StringAlignment.Far;
            usZct_Current_Min_1st.AlignmentSub = System.Drawing.StringAlignment.Far;
            usZct_Current_Min_1st.BorderCorner = 0;
            usZct_Current_Min_1st.Location = new System.Drawing.Point(90, 286);
            usZct_Current_Min_1st.Margin = new System.Windows.Forms.Padding(1);
            usZct_Current_Min_1st.Name = "usZct_Current_Min_1st";
            usZct_Current_Min_1st.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usZct_Current_Min_1st.PortionFont = 0.9F;
            usZct_Current_Min_1st.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usZct_Current_Min_1st.Size = new System.Drawing.Size(48, 30);
            usZct_Current_Min_1st.TabIndex = 41;
            // 
            // usZct_Current_Max_3rd
            // 
            usZct_Current_Max_3rd.Alignment = System.Drawing.StringAlignment.Far;
            usZct_Current_Max_3rd.AlignmentSub = System.Drawing.StringAlignment.Far;
            usZct_Current_Max_3rd.BackColor = System.Drawing.Color.WhiteSmoke;
            usZct_Current_Max_3rd.BorderCorner = 0;
            usZct_Current_Max_3rd.Location = new System.Drawing.Point(190, 254);
            usZct_Current_Max_3rd.Margin = new System.Windows.Forms.Padding(1);
            usZct_Current_Max_3rd.Name = "usZct_Current_Max_3rd";
            usZct_Current_Max_3rd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usZct_Current_Max_3rd.PortionFont = 0.9F;
            usZct_Current_Max_3rd.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usZct_Current_Max_3rd.Size = new System.Drawing.Size(48, 30);
            usZct_Current_Max_3rd.TabIndex = 38;
            // 
            // usZct_Current_Max_2nd
            // 
            usZct_Current_Max_2nd.Alignment = System.Drawing.StringAlignment.Far;
            usZct_Current_Max_2nd.AlignmentSub = System.Drawing.StringAlignment.Far;
            usZct_Current_Max_2nd.BackColor = System.Drawing.Color.WhiteSmoke;
            usZct_Current_Max_2nd.BorderCorner = 0;
            usZct_Current_Max_2nd.Location = new System.Drawing.Point(140, 254);
            usZct_Current_Max_2nd.Margin = new System.Windows.Forms.Padding(1);
            usZct_Current_Max_2nd.Name = "usZct_Current_Max_2nd";
            usZct_Current_Max_2nd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usZct_Current_Max_2nd.PortionFont = 0.9F;
            usZct_Current_Max_2nd.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usZct_Current_Max_2nd.Size = new System.Drawing.Size(48, 30);
            usZct_Current_Max_2nd.TabIndex = 37;
            // 
            // usZct_Current_Max_1st
            // 
            usZct_Current_Max_1st.Alignment = System.Drawing.StringAlignment.Far;
            usZct_Current_Max_1st.AlignmentSub = System.Drawing.StringAlignment.Far;
            usZct_Current_Max_1st.BackColor = System.Drawing.Color.WhiteSmoke;
            usZct_Current_Max_1st.BorderCorner = 0;
            usZct_Current_Max_1st.Location = new System.Drawing.Point(90, 254);
            usZct_Current_Max_1st.Margin = new System.Windows.Forms.Padding(1);
            usZct_Current_Max_1st.Name = "usZct_Current_Max_1st";
            usZct_Current_Max_1st.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usZct_Current_Max_1st.PortionFont = 0.9F;
            usZct_Current_Max_1st.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usZct_Current_Max_1st.Size = new System.Drawing.Size(48, 30);
            usZct_Current_Max_1st.TabIndex = 36;
            // 
            // userShapeMulti7
            // 
            userShapeMulti7.Alignment = System.Drawing.StringAlignment.Near;
            userShapeMulti7.AlignmentSub = System.Drawing.StringAlignment.Near;
            userShapeMulti7.BorderCorner = 0;
            userShapeMulti7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShapeMulti7.Location = new System.Drawing.Point(240, 286);
            userShapeMulti7.Margin = new System.Windows.Forms.Padding(1);
            userShapeMulti7.Name = "userShapeMulti7";
            userShapeMulti7.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            userShapeMulti7.PortionFont = 0.9F;
            userShapeMulti7.Size = new System.Drawing.Size(35, 30);
            userShapeMulti7.TabIndex = 44;
            userShapeMulti7.Text = "[A]";
            userShapeMulti7.TextSub = "[sec]";
            // 
            // userShapeMulti39
            // 
            userShapeMulti39.Alignment = System.Drawing.StringAlignment.Near;
            userShapeMulti39.AlignmentSub = System.Drawing.StringAlignment.Near;
            userShapeMulti39.BorderCorner = 0;
            userShapeMulti39.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShapeMulti39.Location = new System.Drawing.Point(240, 254);
            userShapeMulti39.Margin = new System.Windows.Forms.Padding(1);
            userShapeMulti39.Name = "userShapeMulti39";
            userShapeMulti39.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            userShapeMulti39.PortionFont = 0.9F;
            userShapeMulti39.Size = new System.Drawing.Size(35, 30);
            userShapeMulti39.TabIndex = 39;
            userShapeMulti39.Text = "[A]";
            userShapeMulti39.TextSub = "[sec]";
            // 
            // userShapeMulti14
            // 
            userShapeMulti14.Alignment = System.Drawing.StringAlignment.Near;
            userShapeMulti14.AlignmentSub = System.Drawing.StringAlignment.Near;
            userShapeMulti14.BorderCorner = 0;
            userShapeMulti14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShapeMulti14.Location = new System.Drawing.Point(565, 79);
            userShapeMulti14.Margin = new System.Windows.Forms.Padding(1);
            userShapeMulti14.Name = "userShapeMulti14";
            userShapeMulti14.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            userShapeMulti14.PortionFont = 0.9F;
            userShapeMulti14.Size = new System.Drawing.Size(35, 30);
            userShapeMulti14.TabIndex = 59;
            userShapeMulti14.Text = "[W]";
            userShapeMulti14.TextSub = "[sec]";
            // 
            // userShapeMulti13
            // 
            userShapeMulti13.Alignment = System.Drawing.StringAlignment.Near;
            userShapeMulti13.AlignmentSub = System.Drawing.StringAlignment.Near;
            userShapeMulti13.BorderCorner = 0;
            userShapeMulti13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShapeMulti13.Location = new System.Drawing.Point(565, 111);
            userShapeMulti13.Margin = new System.Windows.Forms.Padding(1);
            userShapeMulti13.Name = "userShapeMulti13";
            userShapeMulti13.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            userShapeMulti13.PortionFont = 0.9F;
            userShapeMulti13.Size = new System.Drawing.Size(35, 30);
            userShapeMulti13.TabIndex = 64;
            userShapeMulti13.Text = "[A]";
            userShapeMulti13.TextSub = "[sec]";
            // 
            // usDemand_Current_Max_3rd
            // 
            usDemand_Current_Max_3rd.Alignment = System.Drawing.StringAlignment.Far;
            usDemand_Current_Max_3rd.AlignmentSub = System.Drawing.StringAlignment.Far;
            usDemand_Current_Max_3rd.BackColor = System.Drawing.Color.WhiteSmoke;
            usDemand_Current_Max_3rd.BorderCorner = 0;
            usDemand_Current_Max_3rd.Location = new System.Drawing.Point(515, 111);
            usDemand_Current_Max_3rd.Margin = new System.Windows.Forms.Padding(1);
            usDemand_Current_Max_3rd.Name = "usDemand_Current_Max_3rd";
            usDemand_Current_Max_3rd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usDemand_Current_Max_3rd.PortionFont = 0.9F;
            usDemand_Current_Max_3rd.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usDemand_Current_Max_3rd.Size = new System.Drawing.Size(48, 30);
            usDemand_Current_Max_3rd.TabIndex = 63;
            // 
            // usDemand_Current_Max_2nd
            // 
            usDemand_Current_Max_2nd.Alignment = System.Drawing.StringAlignment.Far;
            usDemand_Current_Max_2nd.AlignmentSub = System.Drawing.StringAlignment.Far;
            usDemand_Current_Max_2nd.BackColor = System.Drawing.Color.WhiteSmoke;
            usDemand_Current_Max_2nd.BorderCorner = 0;
            usDemand_Current_Max_2nd.Location = new System.Drawing.Point(465, 111);
            usDemand_Current_Max_2nd.Margin = new System.Windows.Forms.Padding(1);
            usDemand_Current_Max_2nd.Name = "usDemand_Current_Max_2nd";
            usDemand_Current_Max_2nd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usDemand_Current_Max_2nd.PortionFont = 0.9F;
            usDemand_Current_Max_2nd.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usDemand_Current_Max_2nd.Size = new System.Drawing.Size(48, 30);
            usDemand_Current_Max_2nd.TabIndex = 62;
            // 
            // usDemand_Current_Max_1st
            // 
            usDemand_Current_Max_1st.Alignment = System.Drawing.StringAlignment.Far;
            usDemand_Current_Max_1st.AlignmentSub = System.Drawing.StringAlignment.Far;
            usDemand_Current_Max_1st.BackColor = System.Drawing.Color.WhiteSmoke;
            usDemand_Current_Max_1st.BorderCorner = 0;
            usDemand_Current_Max_1st.Location = new System.Drawing.Point(415, 111);
            usDemand_Current_Max_1st.Margin = new System.Windows.Forms.Padding(1);
            usDemand_Current_Max_1st.Name = "usDemand_Current_Max_1st";
            usDemand_Current_Max_1st.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usDemand_Current_Max_1st.PortionFont = 0.9F;
            usDemand_Current_Max_1st.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usDemand_Current_Max_1st.Size = new System.Drawing.Size(48, 30);
            usDemand_Current_Max_1st.TabIndex = 61;
            // 
            // usDemand_KW_Max_3rd
            // 
            usDemand_KW_Max_3rd.Alignment = System.Drawing.StringAlignment.Far;
            usDemand_KW_Max_3rd.AlignmentSub = System.Drawing.StringAlignment.Far;
            usDemand_KW_Max_3rd.BackColor = System.Drawing.Color.WhiteSmoke;
            usDemand_KW_Max_3rd.BorderCorner = 0;
            usDemand_KW_Max_3rd.Location = new System.Drawing.Point(515, 79);
            usDemand_KW_Max_3rd.Margin = new System.Windows.Forms.Padding(1);
            usDemand_KW_Max_3rd.Name = "usDemand_KW_Max_3rd";
            usDemand_KW_Max_3rd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usDemand_KW_Max_3rd.PortionFont = 0.9F;
            usDemand_KW_Max_3rd.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usDemand_KW_Max_3rd.Size = new System.Drawing.Size(48, 30);
            usDemand_KW_Max_3rd.TabIndex = 58;
            // 
            // usDemand_KW_Max_2nd
            // 
            usDemand_KW_Max_2nd.Alignment = System.Drawing.StringAlignment.Far;
            usDemand_KW_Max_2nd.AlignmentSub = System.Drawing.StringAlignment.Far;
            usDemand_KW_Max_2nd.BackColor = System.Drawing.Color.WhiteSmoke;
            usDemand_KW_Max_2nd.BorderCorner = 0;
            usDemand_KW_Max_2nd.Location = new System.Drawing.Point(465, 79);
            usDemand_KW_Max_2nd.Margin = new System.Windows.Forms.Padding(1);
            usDemand_KW_Max_2nd.Name = "usDemand_KW_Max_2nd";
            usDemand_KW_Max_2nd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usDemand_KW_Max_2nd.PortionFont = 0.9F;
            usDemand_KW_Max_2nd.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usDemand_KW_Max_2nd.Size = new System.Drawing.Size(48, 30);
            usDemand_KW_Max_2nd.TabIndex = 57;
            // 
            // usDemand_KW_Max_1st
            // 
            usDemand_KW_Max_1st.Alignment = System.Drawing.StringAlignment.Far;
            usDemand_KW_Max_1st.AlignmentSub = System.Drawing.StringAlignment.Far;
            usDemand_KW_Max_1st.BackColor = System.Drawing.Color.WhiteSmoke;
            usDemand_KW_Max_1st.BorderCorner = 0;
            usDemand_KW_Max_1st.Location = new System.Drawing.Point(415, 79);
            usDemand_KW_Max_1st.Margin = new System.Windows.Forms.Padding(1);
            usDemand_KW_Max_1st.Name = "usDemand_KW_Max_1st";
            usDemand_KW_Max_1st.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usDemand_KW_Max_1st.PortionFont = 0.9F;
            usDemand_KW_Max_1st.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usDemand_KW_Max_1st.Size = new System.Drawing.Size(48, 30);
            usDemand_KW_Max_1st.TabIndex = 56;
            // 
            // userShape3
            // 
            userShape3.Alignment = System.Drawing.StringAlignment.Near;
            userShape3.AllowNarrowSetWidth = true;
            userShape3.CustomObject = null;
            userShape3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShape3.Location = new System.Drawing.Point(331, 38);
            userShape3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            userShape3.Name = "userShape3";
            userShape3.Offset = new System.Drawing.Point(1, 0);
            userShape3.Shape = UserShape.ShapeType.Label;
            userShape3.Size = new System.Drawing.Size(80, 23);
            userShape3.TabIndex = 48;
            userShape3.Text = "Phase Info.";
            // 
            // userShapeMulti11
            // 
            userShapeMulti11.Alignment = System.Drawing.StringAlignment.Near;
            userShapeMulti11.AlignmentSub = System.Drawing.StringAlignment.Near;
            userShapeMulti11.BorderCorner = 0;
            userShapeMulti11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShapeMulti11.Location = new System.Drawing.Point(565, 319);
            userShapeMulti11.Margin = new System.Windows.Forms.Padding(1);
            userShapeMulti11.Name = "userShapeMulti11";
            userShapeMulti11.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            userShapeMulti11.PortionFont = 0.9F;
            userShapeMulti11.Size = new System.Drawing.Size(35, 30);
            userShapeMulti11.TabIndex = 97;
            userShapeMulti11.Text = "[VA]";
            userShapeMulti11.TextSub = "[sec]";
            // 
            // userShapeMulti3
            // 
            userShapeMulti3.Alignment = System.Drawing.StringAlignment.Near;
            userShapeMulti3.AlignmentSub = System.Drawing.StringAlignment.Near;
            userShapeMulti3.BorderCorner = 0;
            userShapeMulti3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShapeMulti3.Location = new System.Drawing.Point(565, 287);
            userShapeMulti3.Margin = new System.Windows.Forms.Padding(1);
            userShapeMulti3.Name = "userShapeMulti3";
            userShapeMulti3.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            userShapeMulti3.PortionFont = 0.9F;
            userShapeMulti3.Size = new System.Drawing.Size(35, 30);
            userShapeMulti3.TabIndex = 92;
            userShapeMulti3.Text = "[VA]";
            userShapeMulti3.TextSub = "[sec]";
            // 
            // userShapeMulti9
            // 
            userShapeMulti9.Alignment = System.Drawing.StringAlignment.Near;
            userShapeMulti9.AlignmentSub = System.Drawing.StringAlignment.Near;
            userShapeMulti9.BorderCorner = 0;
            userShapeMulti9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShapeMulti9.Location = new System.Drawing.Point(565, 223);
            userShapeMulti9.Margin = new System.Windows.Forms.Padding(1);
            userShapeMulti9.Name = "userShapeMulti9";
            userShapeMulti9.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            userShapeMulti9.PortionFont = 0.9F;
            userShapeMulti9.Size = new System.Drawing.Size(35, 30);
            userShapeMulti9.TabIndex = 82;
            userShapeMulti9.Text = "[VAR]";
            userShapeMulti9.TextSub = "[sec]";
            // 
            // userShapeMulti16
            // 
            userShapeMulti16.Alignment = System.Drawing.StringAlignment.Near;
            userShapeMulti16.AlignmentSub = System.Drawing.StringAlignment.Near;
            userShapeMulti16.BorderCorner = 0;
            userShapeMulti16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShapeMulti16.Location = new System.Drawing.Point(565, 255);
            userShapeMulti16.Margin = new System.Windows.Forms.Padding(1);
            userShapeMulti16.Name = "userShapeMulti16";
            userShapeMulti16.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            userShapeMulti16.PortionFont = 0.9F;
            userShapeMulti16.Size = new System.Drawing.Size(35, 30);
            userShapeMulti16.TabIndex = 87;
            userShapeMulti16.Text = "[VAR]";
            userShapeMulti16.TextSub = "[sec]";
            // 
            // userShapeMulti8
            // 
            userShapeMulti8.Alignment = System.Drawing.StringAlignment.Near;
            userShapeMulti8.AlignmentSub = System.Drawing.StringAlignment.Near;
            userShapeMulti8.BorderCorner = 0;
            userShapeMulti8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShapeMulti8.Location = new System.Drawing.Point(565, 191);
            userShapeMulti8.Margin = new System.Windows.Forms.Padding(1);
            userShapeMulti8.Name = "userShapeMulti8";
            userShapeMulti8.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            userShapeMulti8.PortionFont = 0.9F;
            userShapeMulti8.Size = new System.Drawing.Size(35, 30);
            userShapeMulti8.TabIndex = 77;
            userShapeMulti8.Text = "[W]";
            userShapeMulti8.TextSub = "[sec]";
            // 
            // userShapeMulti12
            // 
            userShapeMulti12.Alignment = System.Drawing.StringAlignment.Near;
            userShapeMulti12.AlignmentSub = System.Drawing.StringAlignment.Near;
            userShapeMulti12.BorderCorner = 0;
            userShapeMulti12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShapeMulti12.Location = new System.Drawing.Point(565, 159);
            userShapeMulti12.Margin = new System.Windows.Forms.Padding(1);
            userShapeMulti12.Name = "userShapeMulti12";
            userShapeMulti12.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            userShapeMulti12.PortionFont = 0.9F;
            userShapeMulti12.Size = new System.Drawing.Size(35, 30);
            userShapeMulti12.TabIndex = 72;
            userShapeMulti12.Text = "[W]";
            userShapeMulti12.TextSub = "[sec]";
            // 
            // usKVA_Min_3rd
            // 
            usKVA_Min_3rd.Alignment = System.Drawing.StringAlignment.Far;
            usKVA_Min_3rd.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKVA_Min_3rd.BorderCorner = 0;
            usKVA_Min_3rd.Location = new System.Drawing.Point(515, 319);
            usKVA_Min_3rd.Margin = new System.Windows.Forms.Padding(1);
            usKVA_Min_3rd.Name = "usKVA_Min_3rd";
            usKVA_Min_3rd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usKVA_Min_3rd.PortionFont = 0.9F;
            usKVA_Min_3rd.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usKVA_Min_3rd.Size = new System.Drawing.Size(48, 30);
            usKVA_Min_3rd.TabIndex = 96;
            // 
            // usKVA_Min_2nd
            // 
            usKVA_Min_2nd.Alignment = System.Drawing.StringAlignment.Far;
            usKVA_Min_2nd.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKVA_Min_2nd.BorderCorner = 0;
            usKVA_Min_2nd.Location = new System.Drawing.Point(465, 319);
            usKVA_Min_2nd.Margin = new System.Windows.Forms.Padding(1);
            usKVA_Min_2nd.Name = "usKVA_Min_2nd";
            usKVA_Min_2nd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usKVA_Min_2nd.PortionFont = 0.9F;
            usKVA_Min_2nd.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usKVA_Min_2nd.Size = new System.Drawing.Size(48, 30);
            usKVA_Min_2nd.TabIndex = 95;
            // 
            // usKVA_Min_1st
            // 
            usKVA_Min_1st.Alignment = System.Drawing.StringAlignment.Far;
            usKVA_Min_1st.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKVA_Min_1st.BorderCorner = 0;
            usKVA_Min_1st.Location = new System.Drawing.Point(415, 319);
            usKVA_Min_1st.Margin = new System.Windows.Forms.Padding(1);
            usKVA_Min_1st.Name = "usKVA_Min_1st";
            usKVA_Min_1st.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usKVA_Min_1st.PortionFont = 0.9F;
            usKVA_Min_1st.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usKVA_Min_1st.Size = new System.Drawing.Size(48, 30);
            usKVA_Min_1st.TabIndex = 94;
            // 
            // usKVA_Max_3rd
            // 
            usKVA_Max_3rd.Alignment = System.Drawing.StringAlignment.Far;
            usKVA_Max_3rd.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKVA_Max_3rd.BackColor = System.Drawing.Color.WhiteSmoke;
            usKVA_Max_3rd.BorderCorner = 0;
            usKVA_Max_3rd.Location = new System.Drawing.Point(515, 287);
            usKVA_Max_3rd.Margin = new System.Windows.Forms.Padding(1);
            usKVA_Max_3rd.Name = "usKVA_Max_3rd";
            usKVA_Max_3rd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usKVA_Max_3rd.PortionFont = 0.9F;
            usKVA_Max_3rd.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usKVA_Max_3rd.Size = new System.Drawing.Size(48, 30);
            usKVA_Max_3rd.TabIndex = 91;
            // 
            // usKVA_Max_2nd
            // 
            usKVA_Max_2nd.Alignment = System.Drawing.StringAlignment.Far;
            usKVA_Max_2nd.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKVA_Max_2nd.BackColor = System.Drawing.Color.WhiteSmoke;
            usKVA_Max_2nd.BorderCorner = 0;
            usKVA_Max_2nd.Location = new System.Drawing.Point(465, 287);
            usKVA_Max_2nd.Margin = new System.Windows.Forms.Padding(1);
            usKVA_Max_2nd.Name = "usKVA_Max_2nd";
            usKVA_Max_2nd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usKVA_Max_2nd.PortionFont = 0.9F;
            usKVA_Max_2nd.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usKVA_Max_2nd.Size = new System.Drawing.Size(48, 30);
            usKVA_Max_2nd.TabIndex = 90;
            // 
            // usKVA_Max_1st
            // 
            usKVA_Max_1st.Alignment = System.Drawing.StringAlignment.Far;
            usKVA_Max_1st.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKVA_Max_1st.BackColor = System.Drawing.Color.WhiteSmoke;
            usKVA_Max_1st.BorderCorner = 0;
            usKVA_Max_1st.Location = new System.Drawing.Point(415, 287);
            usKVA_Max_1st.Margin = new System.Windows.Forms.Padding(1);
            usKVA_Max_1st.Name = "usKVA_Max_1st";
            usKVA_Max_1st.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usKVA_Max_1st.PortionFont = 0.9F;
            usKVA_Max_1st.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usKVA_Max_1st.Size = new System.Drawing.Size(48, 30);
            usKVA_Max_1st.TabIndex = 89;
            // 
            // usKVAR_Min_3rd
            // 
            usKVAR_Min_3rd.Alignment = System.Drawing.StringAlignment.Far;
            usKVAR_Min_3rd.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKVAR_Min_3rd.BorderCorner = 0;
            usKVAR_Min_3rd.Location = new System.Drawing.Point(515, 255);
            usKVAR_Min_3rd.Margin = new System.Windows.Forms.Padding(1);
            usKVAR_Min_3rd.Name = "usKVAR_Min_3rd";
            usKVAR_Min_3rd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usKVAR_Min_3rd.PortionFont = 0.9F;
            usKVAR_Min_3rd.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usKVAR_Min_3rd.Size = new System.Drawing.Size(48, 30);
            usKVAR_Min_3rd.TabIndex = 86;
            // 
            // usKVAR_Min_2nd
            // 
            usKVAR_Min_2nd.Alignment = System.Drawing.StringAlignment.Far;
            usKVAR_Min_2nd.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKVAR_Min_2nd.BorderCorner = 0;
            usKVAR_Min_2nd.Location = new System.Drawing.Point(465, 255);
            usKVAR_Min_2nd.Margin = new System.Windows.Forms.Padding(1);
            usKVAR_Min_2nd.Name = "usKVAR_Min_2nd";
            usKVAR_Min_2nd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usKVAR_Min_2nd.PortionFont = 0.9F;
            usKVAR_Min_2nd.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usKVAR_Min_2nd.Size = new System.Drawing.Size(48, 30);
            usKVAR_Min_2nd.TabIndex = 85;
            // 
            // usKVAR_Min_1st
            // 
            usKVAR_Min_1st.Alignment = System.Drawing.StringAlignment.Far;
            usKVAR_Min_1st.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKVAR_Min_1st.BorderCorner = 0;
            usKVAR_Min_1st.Location = new System.Drawing.Point(415, 255);
            usKVAR_Min_1st.Margin = new System.Windows.Forms.Padding(1);
            usKVAR_Min_1st.Name = "usKVAR_Min_1st";
            usKVAR_Min_1st.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usKVAR_Min_1st.PortionFont = 0.9F;
            usKVAR_Min_1st.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usKVAR_Min_1st.Size = new System.Drawing.Size(48, 30);
            usKVAR_Min_1st.TabIndex = 84;
            // 
            // usKW_Min_3rd
            // 
            usKW_Min_3rd.Alignment = System.Drawing.StringAlignment.Far;
            usKW_Min_3rd.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKW_Min_3rd.BorderCorner = 0;
            usKW_Min_3rd.Location = new System.Drawing.Point(515, 191);
            usKW_Min_3rd.Margin = new System.Windows.Forms.Padding(1);
            usKW_Min_3rd.Name = "usKW_Min_3rd";
            usKW_Min_3rd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usKW_Min_3rd.PortionFont = 0.9F;
            usKW_Min_3rd.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usKW_Min_3rd.Size = new System.Drawing.Size(48, 30);
            usKW_Min_3rd.TabIndex = 76;
            // 
            // usKW_Min_2nd
            // 
            usKW_Min_2nd.Alignment = System.Drawing.StringAlignment.Far;
            usKW_Min_2nd.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKW_Min_2nd.BorderCorner = 0;
            usKW_Min_2nd.Location = new System.Drawing.Point(465, 191);
            usKW_Min_2nd.Margin = new System.Windows.Forms.Padding(1);
            usKW_Min_2nd.Name = "usKW_Min_2nd";
            usKW_Min_2nd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usKW_Min_2nd.PortionFont = 0.9F;
            usKW_Min_2nd.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usKW_Min_2nd.Size = new System.Drawing.Size(48, 30);
            usKW_Min_2nd.TabIndex = 75;
            // 
            // usKW_Min_1st
            // 
            usKW_Min_1st.Alignment = System.Drawing.StringAlignment.Far;
            usKW_Min_1st.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKW_Min_1st.BorderCorner = 0;
            usKW_Min_1st.Location = new System.Drawing.Point(415, 191);
            usKW_Min_1st.Margin = new System.Windows.Forms.Padding(1);
            usKW_Min_1st.Name = "usKW_Min_1st";
            usKW_Min_1st.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usKW_Min_1st.PortionFont = 0.9F;
            usKW_Min_1st.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usKW_Min_1st.Size = new System.Drawing.Size(48, 30);
            usKW_Min_1st.TabIndex = 74;
            // 
            // usKVAR_Max_3rd
            // 
            usKVAR_Max_3rd.Alignment = System.Drawing.StringAlignment.Far;
            usKVAR_Max_3rd.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKVAR_Max_3rd.BackColor = System.Drawing.Color.WhiteSmoke;
            usKVAR_Max_3rd.BorderCorner = 0;
            usKVAR_Max_3rd.Location = new System.Drawing.Point(515, 223);
            usKVAR_Max_3rd.Margin = new System.Windows.Forms.Padding(1);
            usKVAR_Max_3rd.Name = "usKVAR_Max_3rd";
            usKVAR_Max_3rd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usKVAR_Max_3rd.PortionFont = 0.9F;
            usKVAR_Max_3rd.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usKVAR_Max_3rd.Size = new System.Drawing.Size(48, 30);
            usKVAR_Max_3rd.TabIndex = 81;
            // 
            // usKVAR_Max_2nd
            // 
            usKVAR_Max_2nd.Alignment = System.Drawing.StringAlignment.Far;
            usKVAR_Max_2nd.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKVAR_Max_2nd.BackColor = System.Drawing.Color.WhiteSmoke;
            usKVAR_Max_2nd.BorderCorner = 0;
            usKVAR_Max_2nd.Location = new System.Drawing.Point(465, 223);
            usKVAR_Max_2nd.Margin = new System.Windows.Forms.Padding(1);
            usKVAR_Max_2nd.Name = "usKVAR_Max_2nd";
            usKVAR_Max_2nd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usKVAR_Max_2nd.PortionFont = 0.9F;
            usKVAR_Max_2nd.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usKVAR_Max_2nd.Size = new System.Drawing.Size(48, 30);
            usKVAR_Max_2nd.TabIndex = 80;
            // 
            // usKVAR_Max_1st
            // 
            usKVAR_Max_1st.Alignment = System.Drawing.StringAlignment.Far;
            usKVAR_Max_1st.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKVAR_Max_1st.BackColor = System.Drawing.Color.WhiteSmoke;
            usKVAR_Max_1st.BorderCorner = 0;
            usKVAR_Max_1st.Location = new System.Drawing.Point(415, 223);
            usKVAR_Max_1st.Margin = new System.Windows.Forms.Padding(1);
            usKVAR_Max_1st.Name = "usKVAR_Max_1st";
            usKVAR_Max_1st.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usKVAR_Max_1st.PortionFont = 0.9F;
            usKVAR_Max_1st.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usKVAR_Max_1st.Size = new System.Drawing.Size(48, 30);
            usKVAR_Max_1st.TabIndex = 79;
            // 
            // usKW_Max_3rd
            // 
            usKW_Max_3rd.Alignment = System.Drawing.StringAlignment.Far;
            usKW_Max_3rd.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKW_Max_3rd.BackColor = System.Drawing.Color.WhiteSmoke;
            usKW_Max_3rd.BorderCorner = 0;
            usKW_Max_3rd.Location = new System.Drawing.Point(515, 159);
            usKW_Max_3rd.Margin = new System.Windows.Forms.Padding(1);
            usKW_Max_3rd.Name = "usKW_Max_3rd";
            usKW_Max_3rd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usKW_Max_3rd.PortionFont = 0.9F;
            usKW_Max_3rd.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usKW_Max_3rd.Size = new System.Drawing.Size(48, 30);
            usKW_Max_3rd.TabIndex = 71;
            // 
            // usKW_Max_2nd
            // 
            usKW_Max_2nd.Alignment = System.Drawing.StringAlignment.Far;
            usKW_Max_2nd.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKW_Max_2nd.BackColor = System.Drawing.Color.WhiteSmoke;
            usKW_Max_2nd.BorderCorner = 0;
            usKW_Max_2nd.Location = new System.Drawing.Point(465, 159);
            usKW_Max_2nd.Margin = new System.Windows.Forms.Padding(1);
            usKW_Max_2nd.Name = "usKW_Max_2nd";
            usKW_Max_2nd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usKW_Max_2nd.PortionFont = 0.9F;
            usKW_Max_2nd.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usKW_Max_2nd.Size = new System.Drawing.Size(48, 30);
            usKW_Max_2nd.TabIndex = 70;
            // 
            // usKW_Max_1st
            // 
            usKW_Max_1st.Alignment = System.Drawing.StringAlignment.Far;
            usKW_Max_1st.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKW_Max_1st.BackColor = System.Drawing.Color.WhiteSmoke;
            usKW_Max_1st.BorderCorner = 0;
            usKW_Max_1st.Location = new System.Drawing.Point(415, 159);
            usKW_Max_1st.Margin = new System.Windows.Forms.Padding(1);
            usKW_Max_1st.Name = "usKW_Max_1st";
            usKW_Max_1st.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usKW_Max_1st.PortionFont = 0.9F;
            usKW_Max_1st.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usKW_Max_1st.Size = new System.Drawing.Size(48, 30);
            usKW_Max_1st.TabIndex = 69;
            // 
            // usK_Factor_Max_1st
            // 
            usK_Factor_Max_1st.Alignment = System.Drawing.StringAlignment.Far;
            usK_Factor_Max_1st.AlignmentSub = System.Drawing.StringAlignment.Far;
            usK_Factor_Max_1st.BackColor = System.Drawing.Color.WhiteSmoke;
            usK_Factor_Max_1st.BorderCorner = 0;
            usK_Factor_Max_1st.Location = new System.Drawing.Point(90, 214);
            usK_Factor_Max_1st.Margin = new System.Windows.Forms.Padding(1);
            usK_Factor_Max_1st.Name = "usK_Factor_Max_1st";
            usK_Factor_Max_1st.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usK_Factor_Max_1st.PortionFont = 0.9F;
            usK_Factor_Max_1st.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usK_Factor_Max_1st.Size = new System.Drawing.Size(48, 30);
            usK_Factor_Max_1st.TabIndex = 31;
            // 
            // usCrest_Factor_Max_3rd
            // 
            usCrest_Factor_Max_3rd.Alignment = System.Drawing.StringAlignment.Far;
            usCrest_Factor_Max_3rd.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCrest_Factor_Max_3rd.BackColor = System.Drawing.Color.WhiteSmoke;
            usCrest_Factor_Max_3rd.BorderCorner = 0;
            usCrest_Factor_Max_3rd.Location = new System.Drawing.Point(190, 182);
            usCrest_Factor_Max_3rd.Margin = new System.Windows.Forms.Padding(1);
            usCrest_Factor_Max_3rd.Name = "usCrest_Factor_Max_3rd";
            usCrest_Factor_Max_3rd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usCrest_Factor_Max_3rd.PortionFont = 0.9F;
            usCrest_Factor_Max_3rd.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usCrest_Factor_Max_3rd.Size = new System.Drawing.Size(48, 30);
            usCrest_Factor_Max_3rd.TabIndex = 28;
            // 
            // usK_Factor_Max_3rd
            // 
            usK_Factor_Max_3rd.Alignment = System.Drawing.StringAlignment.Far;
            usK_Factor_Max_3rd.AlignmentSub = System.Drawing.StringAlignment.Far;
            usK_Factor_Max_3rd.BackColor = System.Drawing.Color.WhiteSmoke;
            usK_Factor_Max_3rd.BorderCorner = 0;
            usK_Factor_Max_3rd.Location = new System.Drawing.Point(190, 214);
            usK_Factor_Max_3rd.Margin = new System.Windows.Forms.Padding(1);
            usK_Factor_Max_3rd.Name = "usK_Factor_Max_3rd";
            usK_Factor_Max_3rd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usK_Factor_Max_3rd.PortionFont = 0.9F;
            usK_Factor_Max_3rd.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usK_Factor_Max_3rd.Size = new System.Drawing.Size(48, 30);
            usK_Factor_Max_3rd.TabIndex = 33;
            // 
            // usK_Factor_Max_2nd
            // 
            usK_Factor_Max_2nd.Alignment = System.Drawing.StringAlignment.Far;
            usK_Factor_Max_2nd.AlignmentSub = System.Drawing.StringAlignment.Far;
            usK_Factor_Max_2nd.BackColor = System.Drawing.Color.WhiteSmoke;
            usK_Factor_Max_2nd.BorderCorner = 0;
            usK_Factor_Max_2nd.Location = new System.Drawing.Point(140, 214);
            usK_Factor_Max_2nd.Margin = new System.Windows.Forms.Padding(1);
            usK_Factor_Max_2nd.Name = "usK_Factor_Max_2nd";
            usK_Factor_Max_2nd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usK_Factor_Max_2nd.PortionFont = 0.9F;
            usK_Factor_Max_2nd.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usK_Factor_Max_2nd.Size = new System.Drawing.Size(48, 30);
            usK_Factor_Max_2nd.TabIndex = 32;
            // 
            // usCrest_Factor_Max_2nd
            // 
            usCrest_Factor_Max_2nd.Alignment = System.Drawing.StringAlignment.Far;
            usCrest_Factor_Max_2nd.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCrest_Factor_Max_2nd.BackColor = System.Drawing.Color.WhiteSmoke;
            usCrest_Factor_Max_2nd.BorderCorner = 0;
            usCrest_Factor_Max_2nd.Location = new System.Drawing.Point(140, 182);
            usCrest_Factor_Max_2nd.Margin = new System.Windows.Forms.Padding(1);
            usCrest_Factor_Max_2nd.Name = "usCrest_Factor_Max_2nd";
            usCrest_Factor_Max_2nd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usCrest_Factor_Max_2nd.PortionFont = 0.9F;
            usCrest_Factor_Max_2nd.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usCrest_Factor_Max_2nd.Size = new System.Drawing.Size(48, 30);
            usCrest_Factor_Max_2nd.TabIndex = 27;
            // 
            // usCrest_Factor_Max_1st
            // 
            usCrest_Factor_Max_1st.Alignment = System.Drawing.StringAlignment.Far;
            usCrest_Factor_Max_1st.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCrest_Factor_Max_1st.BackColor = System.Drawing.Color.WhiteSmoke;
            usCrest_Factor_Max_1st.BorderCorner = 0;
            usCrest_Factor_Max_1st.Location = new System.Drawing.Point(90, 182);
            usCrest_Factor_Max_1st.Margin = new System.Windows.Forms.Padding(1);
            usCrest_Factor_Max_1st.Name = "usCrest_Factor_Max_1st";
            usCrest_Factor_Max_1st.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usCrest_Factor_Max_1st.PortionFont = 0.9F;
            usCrest_Factor_Max_1st.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usCrest_Factor_Max_1st.Size = new System.Drawing.Size(48, 30);
            usCrest_Factor_Max_1st.TabIndex = 26;
            // 
            // userShapeMulti2
            // 
            userShapeMulti2.Alignment = System.Drawing.StringAlignment.Near;
            userShapeMulti2.AlignmentSub = System.Drawing.StringAlignment.Near;
            userShapeMulti2.BorderCorner = 0;
            userShapeMulti2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShapeMulti2.Location = new System.Drawing.Point(240, 142);
            userShapeMulti2.Margin = new System.Windows.Forms.Padding(1);
            userShapeMulti2.Name = "userShapeMulti2";
            userShapeMulti2.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            userShapeMulti2.PortionFont = 0.9F;
            userShapeMulti2.Size = new System.Drawing.Size(35, 30);
            userShapeMulti2.TabIndex = 24;
            userShapeMulti2.Text = "[%]";
            userShapeMulti2.TextSub = "[sec]";
            // 
            // userShapeMulti10
            // 
            userShapeMulti10.Alignment = System.Drawing.StringAlignment.Near;
            userShapeMulti10.AlignmentSub = System.Drawing.StringAlignment.Near;
            userShapeMulti10.BorderCorner = 0;
            userShapeMulti10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShapeMulti10.Location = new System.Drawing.Point(240, 110);
            userShapeMulti10.Margin = new System.Windows.Forms.Padding(1);
            userShapeMulti10.Name = "userShapeMulti10";
            userShapeMulti10.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            userShapeMulti10.PortionFont = 0.9F;
            userShapeMulti10.Size = new System.Drawing.Size(35, 30);
            userShapeMulti10.TabIndex = 19;
            userShapeMulti10.Text = "[%]";
            userShapeMulti10.TextSub = "[sec]";
            // 
            // usCurrent_TDD_Max_3rd
            // 
            usCurrent_TDD_Max_3rd.Alignment = System.Drawing.StringAlignment.Far;
            usCurrent_TDD_Max_3rd.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCurrent_TDD_Max_3rd.BackColor = System.Drawing.Color.WhiteSmoke;
            usCurrent_TDD_Max_3rd.BorderCorner = 0;
            usCurrent_TDD_Max_3rd.Location = new System.Drawing.Point(190, 142);
            usCurrent_TDD_Max_3rd.Margin = new System.Windows.Forms.Padding(1);
            usCurrent_TDD_Max_3rd.Name = "usCurrent_TDD_Max_3rd";
            usCurrent_TDD_Max_3rd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usCurrent_TDD_Max_3rd.PortionFont = 0.9F;
            usCurrent_TDD_Max_3rd.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usCurrent_TDD_Max_3rd.Size = new System.Drawing.Size(48, 30);
            usCurrent_TDD_Max_3rd.TabIndex = 23;
            // 
            // usCurrent_TDD_Max_2nd
            // 
            usCurrent_TDD_Max_2nd.Alignment = System.Drawing.StringAlignment.Far;
            usCurrent_TDD_Max_2nd.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCurrent_TDD_Max_2nd.BackColor = System.Drawing.Color.WhiteSmoke;
            usCurrent_TDD_Max_2nd.BorderCorner = 0;
            usCurrent_TDD_Max_2nd.Location = new System.Drawing.Point(140, 142);
            usCurrent_TDD_Max_2nd.Margin = new System.Windows.Forms.Padding(1);
            usCurrent_TDD_Max_2nd.Name = "usCurrent_TDD_Max_2nd";
            usCurrent_TDD_Max_2nd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usCurrent_TDD_Max_2nd.PortionFont = 0.9F;
            usCurrent_TDD_Max_2nd.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usCurrent_TDD_Max_2nd.Size = new System.Drawing.Size(48, 30);
            usCurrent_TDD_Max_2nd.TabIndex = 22;
            // 
            // usCurrent_TDD_Max_1st
            // 
            usCurrent_TDD_Max_1st.Alignment = System.Drawing.StringAlignment.Far;
            usCurrent_TDD_Max_1st.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCurrent_TDD_Max_1st.BackColor = System.Drawing.Color.WhiteSmoke;
            usCurrent_TDD_Max_1st.BorderCorner = 0;
            usCurrent_TDD_Max_1st.Location = new System.Drawing.Point(90, 142);
            usCurrent_TDD_Max_1st.Margin = new System.Windows.Forms.Padding(1);
            usCurrent_TDD_Max_1st.Name = "usCurrent_TDD_Max_1st";
            usCurrent_TDD_Max_1st.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usCurrent_TDD_Max_1st.PortionFont = 0.9F;
            usCurrent_TDD_Max_1st.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usCurrent_TDD_Max_1st.Size = new System.Drawing.Size(48, 30);
            usCurrent_TDD_Max_1st.TabIndex = 21;
            // 
            // usCurrent_THD_Max_3rd
            // 
            usCurrent_THD_Max_3rd.Alignment = System.Drawing.StringAlignment.Far;
            usCurrent_THD_Max_3rd.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCurrent_THD_Max_3rd.BackColor = System.Drawing.Color.WhiteSmoke;
            usCurrent_THD_Max_3rd.BorderCorner = 0;
            usCurrent_THD_Max_3rd.Location = new System.Drawing.Point(190, 110);
            usCurrent_THD_Max_3rd.Margin = new System.Windows.Forms.Padding(1);
            usCurrent_THD_Max_3rd.Name = "usCurrent_THD_Max_3rd";
            usCurrent_THD_Max_3rd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usCurrent_THD_Max_3rd.PortionFont = 0.9F;
            usCurrent_THD_Max_3rd.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usCurrent_THD_Max_3rd.Size = new System.Drawing.Size(48, 30);
            usCurrent_THD_Max_3rd.TabIndex = 18;
            // 
            // usCurrent_THD_Max_2nd
            // 
            usCurrent_THD_Max_2nd.Alignment = System.Drawing.StringAlignment.Far;
            usCurrent_THD_Max_2nd.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCurrent_THD_Max_2nd.BackColor = System.Drawing.Color.WhiteSmoke;
            usCurrent_THD_Max_2nd.BorderCorner = 0;
            usCurrent_THD_Max_2nd.Location = new System.Drawing.Point(140, 110);
            usCurrent_THD_Max_2nd.Margin = new System.Windows.Forms.Padding(1);
            usCurrent_THD_Max_2nd.Name = "usCurrent_THD_Max_2nd";
            usCurrent_THD_Max_2nd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usCurrent_THD_Max_2nd.PortionFont = 0.9F;
            usCurrent_THD_Max_2nd.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usCurrent_THD_Max_2nd.Size = new System.Drawing.Size(48, 30);
            usCurrent_THD_Max_2nd.TabIndex = 17;
            // 
            // usCurrent_THD_Max_1st
            // 
            usCurrent_THD_Max_1st.Alignment = System.Drawing.StringAlignment.Far;
            usCurrent_THD_Max_1st.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCurrent_THD_Max_1st.BackColor = System.Drawing.Color.WhiteSmoke;
            usCurrent_THD_Max_1st.BorderCorner = 0;
            usCurrent_THD_Max_1st.Location = new System.Drawing.Point(90, 110);
            usCurrent_THD_Max_1st.Margin = new System.Windows.Forms.Padding(1);
            usCurrent_THD_Max_1st.Name = "usCurrent_THD_Max_1st";
            usCurrent_THD_Max_1st.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usCurrent_THD_Max_1st.PortionFont = 0.9F;
            usCurrent_THD_Max_1st.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usCurrent_THD_Max_1st.Size = new System.Drawing.Size(48, 30);
            usCurrent_THD_Max_1st.TabIndex = 16;
            // 
            // userShapeMulti15
            // 
            userShapeMulti15.Alignment = System.Drawing.StringAlignment.Near;
            userShapeMulti15.AlignmentSub = System.Drawing.StringAlignment.Near;
            userShapeMulti15.BorderCorner = 0;
            userShapeMulti15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShapeMulti15.Location = new System.Drawing.Point(240, 70);
            userShapeMulti15.Margin = new System.Windows.Forms.Padding(1);
            userShapeMulti15.Name = "userShapeMulti15";
            userShapeMulti15.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            userShapeMulti15.PortionFont = 0.9F;
            userShapeMulti15.Size = new System.Drawing.Size(35, 30);
            userShapeMulti15.TabIndex = 14;
            userShapeMulti15.Text = "[A]";
            userShapeMulti15.TextSub = "[sec]";
            // 
            // userShapeMulti1
            // 
            userShapeMulti1.Alignment = System.Drawing.StringAlignment.Near;
            userShapeMulti1.AlignmentSub = System.Drawing.StringAlignment.Near;
            userShapeMulti1.BorderCorner = 0;
            userShapeMulti1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShapeMulti1.Location = new System.Drawing.Point(240, 38);
            userShapeMulti1.Margin = new System.Windows.Forms.Padding(1);
            userShapeMulti1.Name = "userShapeMulti1";
            userShapeMulti1.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            userShapeMulti1.PortionFont = 0.9F;
            userShapeMulti1.Size = new System.Drawing.Size(35, 30);
            userShapeMulti1.TabIndex = 9;
            userShapeMulti1.Text = "[A]";
            userShapeMulti1.TextSub = "[sec]";
            // 
            // usCurrent_Min_3rd
            // 
            usCurrent_Min_3rd.Alignment = System.Drawing.StringAlignment.Far;
            usCurrent_Min_3rd.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCurrent_Min_3rd.BorderCorner = 0;
            usCurrent_Min_3rd.Location = new System.Drawing.Point(190, 70);
            usCurrent_Min_3rd.Margin = new System.Windows.Forms.Padding(1);
            usCurrent_Min_3rd.Name = "usCurrent_Min_3rd";
            usCurrent_Min_3rd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usCurrent_Min_3rd.PortionFont = 0.9F;
            usCurrent_Min_3rd.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usCurrent_Min_3rd.Size = new System.Drawing.Size(48, 30);
            usCurrent_Min_3rd.TabIndex = 13;
            // 
            // usCurrent_Min_2nd
            // 
            usCurrent_Min_2nd.Alignment = System.Drawing.StringAlignment.Far;
            usCurrent_Min_2nd.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCurrent_Min_2nd.BorderCorner = 0;
            usCurrent_Min_2nd.Location = new System.Drawing.Point(140, 70);
            usCurrent_Min_2nd.Margin = new System.Windows.Forms.Padding(1);
            usCurrent_Min_2nd.Name = "usCurrent_Min_2nd";
            usCurrent_Min_2nd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usCurrent_Min_2nd.PortionFont = 0.9F;
            usCurrent_Min_2nd.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usCurrent_Min_2nd.Size = new System.Drawing.Size(48, 30);
            usCurrent_Min_2nd.TabIndex = 12;
            // 
            // usCurrent_Min_1st
            // 
            usCurrent_Min_1st.Alignment = System.Drawing.StringAlignment.Far;
            usCurrent_Min_1st.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCurrent_Min_1st.BorderCorner = 0;
            usCurrent_Min_1st.Location = new System.Drawing.Point(90, 70);
            usCurrent_Min_1st.Margin = new System.Windows.Forms.Padding(1);
            usCurrent_Min_1st.Name = "usCurrent_Min_1st";
            usCurrent_Min_1st.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usCurrent_Min_1st.PortionFont = 0.9F;
            usCurrent_Min_1st.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usCurrent_Min_1st.Size = new System.Drawing.Size(48, 30);
            usCurrent_Min_1st.TabIndex = 11;
            // 
            // usCurrent_Max_3rd
            // 
            usCurrent_Max_3rd.Alignment = System.Drawing.StringAlignment.Far;
            usCurrent_Max_3rd.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCurrent_Max_3rd.BackColor = System.Drawing.Color.WhiteSmoke;
            usCurrent_Max_3rd.BorderCorner = 0;
            usCurrent_Max_3rd.Location = new System.Drawing.Point(190, 38);
            usCurrent_Max_3rd.Margin = new System.Windows.Forms.Padding(1);
            usCurrent_Max_3rd.Name = "usCurrent_Max_3rd";
            usCurrent_Max_3rd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usCurrent_Max_3rd.PortionFont = 0.9F;
            usCurrent_Max_3rd.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usCurrent_Max_3rd.Size = new System.Drawing.Size(48, 30);
            usCurrent_Max_3rd.TabIndex = 8;
            // 
            // usPhase_3rd
            // 
            usPhase_3rd.Alignment = System.Drawing.StringAlignment.Far;
            usPhase_3rd.AllowNarrowSetWidth = true;
            usPhase_3rd.BackColor = System.Drawing.Color.WhiteSmoke;
            usPhase_3rd.BorderCorner = 0;
            usPhase_3rd.CustomObject = null;
            usPhase_3rd.Location = new System.Drawing.Point(515, 38);
            usPhase_3rd.Margin = new System.Windows.Forms.Padding(1);
            usPhase_3rd.Name = "usPhase_3rd";
            usPhase_3rd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usPhase_3rd.Shape = UserShape.ShapeType.LabelOutline;
            usPhase_3rd.Size = new System.Drawing.Size(48, 23);
            usPhase_3rd.TabIndex = 51;
            // 
            // usCurrent_Max_2nd
            // 
            usCurrent_Max_2nd.Alignment = System.Drawing.StringAlignment.Far;
            usCurrent_Max_2nd.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCurrent_Max_2nd.BackColor = System.Drawing.Color.WhiteSmoke;
            usCurrent_Max_2nd.BorderCorner = 0;
            usCurrent_Max_2nd.Location = new System.Drawing.Point(140, 38);
            usCurrent_Max_2nd.Margin = new System.Windows.Forms.Padding(1);
            usCurrent_Max_2nd.Name = "usCurrent_Max_2nd";
            usCurrent_Max_2nd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usCurrent_Max_2nd.PortionFont = 0.9F;
            usCurrent_Max_2nd.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usCurrent_Max_2nd.Size = new System.Drawing.Size(48, 30);
            usCurrent_Max_2nd.TabIndex = 7;
            // 
            // usPhase_2nd
            // 
            usPhase_2nd.Alignment = System.Drawing.StringAlignment.Far;
            usPhase_2nd.AllowNarrowSetWidth = true;
            usPhase_2nd.BackColor = System.Drawing.Color.WhiteSmoke;
            usPhase_2nd.BorderCorner = 0;
            usPhase_2nd.CustomObject = null;
            usPhase_2nd.Location = new System.Drawing.Point(465, 38);
            usPhase_2nd.Margin = new System.Windows.Forms.Padding(1);
            usPhase_2nd.Name = "usPhase_2nd";
            usPhase_2nd.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usPhase_2nd.Shape = UserShape.ShapeType.LabelOutline;
            usPhase_2nd.Size = new System.Drawing.Size(48, 23);
            usPhase_2nd.TabIndex = 50;
            // 
            // usCurrent_Max_1st
            // 
            usCurrent_Max_1st.Alignment = System.Drawing.StringAlignment.Far;
            usCurrent_Max_1st.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCurrent_Max_1st.BackColor = System.Drawing.Color.WhiteSmoke;
            usCurrent_Max_1st.BorderCorner = 0;
            usCurrent_Max_1st.Location = new System.Drawing.Point(90, 38);
            usCurrent_Max_1st.Margin = new System.Windows.Forms.Padding(1);
            usCurrent_Max_1st.Name = "usCurrent_Max_1st";
            usCurrent_Max_1st.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usCurrent_Max_1st.PortionFont = 0.9F;
            usCurrent_Max_1st.Shape = UserShapeMulti.ShapeType.LabelOutline;
            usCurrent_Max_1st.Size = new System.Drawing.Size(48, 30);
            usCurrent_Max_1st.TabIndex = 6;
            // 
            // usPhase_1st
            // 
            usPhase_1st.Alignment = System.Drawing.StringAlignment.Far;
            usPhase_1st.AllowNarrowSetWidth = true;
            usPhase_1st.BackColor = System.Drawing.Color.WhiteSmoke;
            usPhase_1st.BorderCorner = 0;
            usPhase_1st.CustomObject = null;
            usPhase_1st.Location = new System.Drawing.Point(415, 38);
            usPhase_1st.Margin = new System.Windows.Forms.Padding(1);
            usPhase_1st.Name = "usPhase_1st";
            usPhase_1st.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            usPhase_1st.Shape = UserShape.ShapeType.LabelOutline;
            usPhase_1st.Size = new System.Drawing.Size(48, 23);
            usPhase_1st.TabIndex = 49;
            // 
            // ViewSubA2300PeakCT1P3F
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.SystemColors.Window;
            Controls.Add(userShapeSplit10);
            Controls.Add(userShapeSplit16);
            Controls.Add(userShapeSplit13);
            Controls.Add(userShapeSplit15);
            Controls.Add(userShapeSplit12);
            Controls.Add(userShapeSplit14);
            Controls.Add(userShapeSplit11);
            Controls.Add(userShapeSplit9);
            Controls.Add(userShapeSplit8);
            Controls.Add(userShapeSplit2);
            Controls.Add(userShapeSplit4);
            Controls.Add(userShapeSplit6);
            Controls.Add(userShapeSplit5);
            Controls.Add(userShapeSplit3);
            Controls.Add(userShapeSplit7);
            Controls.Add(userShapeSplit1);
            Controls.Add(userShape24);
            Controls.Add(userShape25);
            Controls.Add(userShape26);
            Controls.Add(userShape23);
            Controls.Add(userShape9);
            Controls.Add(userShape20);
            Controls.Add(userShape2);
            Controls.Add(userShape21);
            Controls.Add(userShape22);
            Controls.Add(ubClose);
            Controls.Add(usTop);
            Controls.Add(userShape1);
            Controls.Add(userShape4);
            Controls.Add(userShape12);
            Controls.Add(userShapeMulti5);
            Controls.Add(userShapeMulti4);
            Controls.Add(usZct_Current_Min_3rd);
            Controls.Add(usZct_Current_Min_2nd);
            Controls.Add(usZct_Current_Min_1st);
            Controls.Add(usZct_Current_Max_3rd);
            Controls.Add(usZct_Current_Max_2nd);
            Controls.Add(usZct_Current_Max_1st);
            Controls.Add(userShapeMulti7);
            Controls.Add(userShapeMulti39);
            Controls.Add(userShapeMulti14);
            Controls.Add(userShapeMulti13);
            Controls.Add(usDemand_Current_Max_3rd);
            Controls.Add(usDemand_Current_Max_2nd);
            Controls.Add(usDemand_Current_Max_1st);
            Controls.Add(usDemand_KW_Max_3rd);
            Controls.Add(usDemand_KW_Max_2nd);
            Controls.Add(usDemand_KW_Max_1st);
            Controls.Add(userShape3);
            Controls.Add(userShapeMulti11);
            Controls.Add(userShapeMulti3);
            Controls.Add(userShapeMulti9);
            Controls.Add(userShapeMulti16);
            Controls.Add(userShapeMulti8);
            Controls.Add(userShapeMulti12);
            Controls.Add(usKVA_Min_3rd);
            Controls.Add(usKVA_Min_2nd);
            Controls.Add(usKVA_Min_1st);
            Controls.Add(usKVA_Max_3rd);
            Controls.Add(usKVA_Max_2nd);
            Controls.Add(usKVA_Max_1st);
            Controls.Add(usKVAR_Min_3rd);
            Controls.Add(usKVAR_Min_2nd);
            Controls.Add(usKVAR_Min_1st);
            Controls.Add(usKW_Min_3rd);
            Controls.Add(usKW_Min_2nd);
            Controls.Add(usKW_Min_1st);
            Controls.Add(usKVAR_Max_3rd);
            Controls.Add(usKVAR_Max_2nd);
            Controls.Add(usKVAR_Max_1st);
            Controls.Add(usKW_Max_3rd);
            Controls.Add(usKW_Max_2nd);
            Controls.Add(usKW_Max_1st);
            Controls.Add(usK_Factor_Max_1st);
            Controls.Add(usCrest_Factor_Max_3rd);
            Controls.Add(usK_Factor_Max_3rd);
            Controls.Add(usK_Factor_Max_2nd);
            Controls.Add(usCrest_Factor_Max_2nd);
            Controls.Add(usCrest_Factor_Max_1st);
            Controls.Add(userShapeMulti2);
            Controls.Add(userShapeMulti10);
            Controls.Add(usCurrent_TDD_Max_3rd);
            Controls.Add(usCurrent_TDD_Max_2nd);
            Controls.Add(usCurrent_TDD_Max_1st);
            Controls.Add(usCurrent_THD_Max_3rd);
            Controls.Add(usCurrent_THD_Max_2nd);
            Controls.Add(usCurrent_THD_Max_1st);
            Controls.Add(userShapeMulti15);
            Controls.Add(userShapeMulti1);
            Controls.Add(usCurrent_Min_3rd);
            Controls.Add(usCurrent_Min_2nd);
            Controls.Add(usCurrent_Min_1st);
            Controls.Add(usCurrent_Max_3rd);
            Controls.Add(usPhase_3rd);
            Controls.Add(usCurrent_Max_2nd);
            Controls.Add(usPhase_2nd);
            Controls.Add(usCurrent_Max_1st);
            Controls.Add(usPhase_1st);
            Font = new System.Drawing.Font("Segoe UI", 9F);
            Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            Name = "ViewSubA2300PeakCT1P3F";
            Padding = new System.Windows.Forms.Padding(3, 3, 3, 8);
            Size = new System.Drawing.Size(645, 358);
            ResumeLayout(false);
        }
    }
}
