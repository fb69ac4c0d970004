/*
 * A Windows Forms user control that lays out one CT1P3F subunit as a panel of shapes for three
 * feeders, labelled 1st, 2nd and 3rd. Each feeder has current, harmonic, phasor, power, demand,
 * energy, leakage, phase and ZCT values, and the panel also shows four DI states. Combo boxes let
 * the user pick the load direction, the connection type and a phase order for each feeder. The
 * constructor runs the designer setup first and then applies theming, fills the combo boxes from
 * their enums and hides the quick panel. ViewSource carries a WatchSubA2300CT1P3F object that goes
 * with the panel.
 */
using System.Windows.Forms;

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.ComponentModel;
using System.Xml.Serialization;

using Com.Lorrotix.A2300.Presentation.Controls;
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Config;
using A2300SetupManager.Modbus.A2300.Measured;

namespace A2300SetupManager.View.A2300Measured
{
    [ToolboxItem(false)]
    public partial class ViewSubA2300CT1P3F : UserControl, ISubunit, IRenewableEnergyUnit, IConfigurable
    {
        /// <summary>
        /// The constructor uses usTop, ubClose, the phase titles, the combo boxes and pQuick
        /// directly after InitializeComponent, so that call must assign them or construction throws
        /// a NullReferenceException. Fields prefixed "us" and ending in _1st, _2nd or _3rd come in
        /// matching sets per feeder; keep the three in step when adding one.
        /// </summary>
        private UserShape userShape22;
        private UserShape usCurrent_1st;
        private UserShape usFundamental_Current_1st;
        private UserShape userShape147;
        private UserShape userShape27;
        private UserShape userShape51;
        private UserShape usUnitActiveEnergyRecv;
        private UserShape userShape46;
        private UserShape usUnitReactiveEnergyRecv;
        private UserShape usKWh_Delivered_1st;
        private UserShape userShape31;
        private UserShape userShape41;
        private UserShape usKVARh_Delivered_1st;
        private UserShape userShape30;
        private UserShape userShape29;
        private UserShape usKVARh_Received_1st;
        private UserShape usKW_3rd;
        private UserShape userShape28;
        private UserShape usKWh_Net_1st;
        private UserShape usK_Factor_1st;
        private UserShape usKWh_Received_2nd;
        private UserShape usKVAR_3rd;
        private UserShape usCrest_Factor_1st;
        private UserShape usCurrent_Phasor_Y_1st;
        private UserShape usKVA_3rd;
        private UserShape usCurrent_Phasor_X_1st;
        private UserShape usCurrent_TDD_1st;
        private UserShape usCurrent_THD_1st;
        private UserShape usPower_Factor_3rd;
        private UserShape usDemand_Current_3rd;
        private UserShape userShape131;
        private UserShape usDemand_KW_3rd;
        private UserShape userShape108;
        private UserShape userShape218;
        private UserShape usDemand_KW_Prediction_3rd;
        private UserShape userShape217;
        private UserShape usDemand_Current_Prediction_3rd;
        private UserShape userShape125;
        private UserShape userShape172;
        private UserShape userShape167;
        private UserShape usKVAh_1st;
        private UserShape userShape158;
        private UserShape userShape152;
        private UserShape userShape162;
        private UserShape userShape157;
        private UserShape usTop;
        private UserButtonSide ubClose;
        private UserShape usK_Factor_2nd;
        private UserShape usCrest_Factor_2nd;
        private UserShape usCurrent_Phasor_Y_2nd;
        private UserShape usCurrent_Phasor_X_2nd;
        private UserShape usCurrent_2nd;
        private UserShape usCurrent_TDD_2nd;
        private UserShape usCurrent_THD_2nd;
        private UserShape usFundamental_Current_2nd;
        private UserShape usK_Factor_3rd;
        private UserShape usCrest_Factor_3rd;
        private UserShape usCurrent_Phasor_Y_3rd;
        private UserShape usCurrent_Phasor_X_3rd;
        private UserShape usCurrent_3rd;
        private UserShape usCurrent_TDD_3rd;
        private UserShape usCurrent_THD_3rd;
        private UserShape usFundamental_Current_3rd;
        private UserShape userShape18;
        private UserShape userShape19;
        private UserShape userShape20;
        private UserShape userShape21;
        private UserShape userShape23;
        private UserShape userShape24;
        private UserShape userShape25;
        private UserShape userShape26;
        private UserShape userShape34;
        private UserShape usKW_2nd;
        private UserShape usKVAR_2nd;
        private UserShape usKVA_2nd;
        private UserShape usPower_Factor_2nd;
        private UserShape usKW_1st;
        private UserShape usKVAR_1st;
        private UserShape usKVA_1st;
        private UserShape usPower_Factor_1st;
        private UserShape userShape44;
        private UserShape userShape45;
        private UserShape userShape47;
        private UserShape userShape48;
        private UserShape userShape49;
        private UserShape usDemand_Current_2nd;
        private UserShape usDemand_KW_2nd;
        private UserShape usDemand_KW_Prediction_2nd;
        private UserShape usDemand_Current_Prediction_2nd;
        private UserShape usDemand_Current_1st;
        private UserShape usDemand_KW_1st;
        private UserShape usDemand_KW_Prediction_1st;
        private UserShape usDemand_Current_Prediction_1st;
        private UserShape usUnitAppaentEnergy;
        private UserShape usKVAh_2nd;
        private UserShape usKVAh_3rd;
        private UserShape userShape62;
        private UserShape userShape63;
        private UserShape userShape65;
        private UserShape userShape67;
        private UserShape userShape68;
        private UserShape userShape72;
        private UserShape usKWh_Delivered_2nd;
        private UserShape usKVARh_Delivered_2nd;
        private UserShape usKVARh_Received_2nd;
        private UserShape usKWh_Net_2nd;
        private UserShape usKWh_Received_1st;
        private UserShape usKWh_Delivered_3rd;
        private UserShape usKVARh_Delivered_3rd;
        private UserShape usKVARh_Received_3rd;
        private UserShape usKWh_Net_3rd;
        private UserShape usKWh_Received_3rd;
        private UserShape userShape86;
        private UserShape userShape87;
        private UserShape userShape88;
        private UserShape usUnitActiveEnergyDeli;
        private UserShape usUnitActiveEnergyNet;
        private UserShape usUnitReactiveEnergyDeli;
        private UserShape userShape69;
        private UserShape userShape96;
        private UserShape userShape97;
        private UserShape usPower_Factor_Sign_1st;
        private UserShape usPower_Factor_Sign_2nd;
        private UserShape usPower_Factor_Sign_3rd;
        private UserShape usPhase_1st;
        private UserShape usPhase_2nd;
        private UserShape usPhase_3rd;
        private UserShape userShape8;
        /// <summary>
        /// UserShapeSplit fields are a different control type from UserShape, so code that walks
        /// the shapes by type will not treat them alike.
        /// </summary>
        private UserShapeSplit userShapeSplit1;
        private UserShape usLeakage_Detected_1st;
        private UserShape usLeakage_Detected_2nd;
        private UserShape usLeakage_Detected_3rd;
        private UserShape userShape3;
        private UserShape userShape4;
        private UserShape userShape5;
        private UserShape userShape6;
        private UserShape usDI_01_State;
        private UserShape usDI_02_State;
        private UserShape usDI_03_State;
        private UserShape usDI_04_State;
        private UserShape userShape13;
        private UserShape userShape14;
        private UserShape userShape15;
        private UserShape userShape17;
        private UserShape userShape1;
        private UserShape userShape2;
        private UserShape usZCT_Current_1st;
        private UserShape usZCT_Current_2nd;
        private UserShape usZCT_Current_3rd;
        private UserShape userShape12;
        private UserShape usPhaseTitle_1st;
        private UserShape usPhaseTitle_3rd;
        private UserShape usPhaseTitle_2nd;
        private UserShapeSplit userShapeSplit2;
        private UserShapeSplit userShapeSplit3;
        private UserShapeSplit userShapeSplit5;
        private UserShapeSplit userShapeSplit6;
        private UserShapeSplit userShapeSplit7;
        private UserShapeSplit userShapeSplit8;
        private UserShapeSplit userShapeSplit9;
        private UserShapeSplit userShapeSplit10;
        private UserShape userShape9;
        private UserShapeSplit userShapeSplit11;
        private UserShape userShape7;
        /// <summary>
        /// Starts both disabled and hidden; the constructor sets this as its last step.
        /// </summary>
        private Panel pQuick;
        private UserButtonSide btnQuick;
        private UserShape userShape10;
        /// <summary>
        /// Filled from LoadDirection through ToDisplayString, so its items show display text rather
        /// than enum member names.
        /// </summary>
        private ComboBox cboDirection;
        /// <summary>
        /// The three feeder sequence boxes share PhaseOrderCT1P3F but each is filled on its own.
        /// Changing the enum changes all three lists at once.
        /// </summary>
        private ComboBox cboSeqFeeder3;
        private ComboBox cboSeqFeeder2;
        private ComboBox cboSeqFeeder1;
        private ComboBox cboConnection;
        private UserShapeSplit userShapeSplit4;
        private UserShape userShape11;
        private UserShapeSplit userShapeSplit12;

        /// <summary>
        /// Reading this before any assignment returns the instance created in the field
        /// initializer, not null. The setter stores whatever it is given, replacing that instance.
        /// </summary>
        public WatchSubA2300CT1P3F ViewSource
        {
            get => _viewSource;
            set { _viewSource = value; }
        }

        /// <summary>
        /// Fixed for every instance; it does not depend on SubunitID or on any device data.
        /// </summary>
        public SubunitTypeInfo SubunitType
        {
            get => SubunitTypeInfo.CT1P3F;
        }

        /// <summary>
        /// The constructor sets this to 65535, which is ushort.MaxValue, so a new control never
        /// keeps the default 0 until a caller assigns one.
        /// </summary>
        public ushort SubunitID { get; set; }

        private string _lastIPAddress = null;
        /// <summary>
        /// Created eagerly so ViewSource has a value from construction onward.
        /// </summary>
        private WatchSubA2300CT1P3F _viewSource = new WatchSubA2300CT1P3F();
        /// <summary>
        /// These defaults match the first choices the combo boxes offer only if the enums list
        /// ToLeft, VoltageLN and AN first. The constructor does not set the combo selections from
        /// these fields.
        /// </summary>
        private LoadDirection _loadDirection = LoadDirection.ToLeft;
        private LoadConnection _loadConnection = LoadConnection.VoltageLN;
        /// <summary>
        /// Each feeder keeps its own phase order, and all three start as AN.
        /// </summary>
        private PhaseOrderCT1P3F _phaseSelection1st = PhaseOrderCT1P3F.AN;
        private PhaseOrderCT1P3F _phaseSelection2nd = PhaseOrderCT1P3F.AN;
        private PhaseOrderCT1P3F _phaseSelection3rd = PhaseOrderCT1P3F.AN;

        public ViewSubA2300CT1P3F()
        {
            // Must come first: every statement below reads designer-created child controls.
            InitializeComponent();

            // Custom shape type together with PaintLabelCustom hands label drawing for the header
            // strip to LocalExtensions.PaintLabelAnchor_Left in place of the built-in shape
            // painting.
            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelAnchor_Left;

            // Draws this control with a rounded border in the system ActiveBorder color. The
            // second argument is 0.
            this.SetStyleRoundedBorder(System.Drawing.SystemColors.ActiveBorder, 0);
            // The tag is a bitwise OR of ThemeType flags, so the close button carries both the
            // foreground and the light background theme roles. usTop carries only the light
            // background role.
            ubClose.Tag = UserMenu.ThemeType.ForeColor | UserMenu.ThemeType.BackColorLight;
            usTop.Tag = UserMenu.ThemeType.BackColorLight;

            // Only the foreground role is tagged on the three phase titles, so theming would
            // change their text color but not their background.
            usPhaseTitle_1st.Tag = UserMenu.ThemeType.ForeColor;
            usPhaseTitle_2nd.Tag = UserMenu.ThemeType.ForeColor;
            usPhaseTitle_3rd.Tag = UserMenu.ThemeType.ForeColor;

            // Direction and connection lists use ToDisplayString for their text, while the three
            // sequence lists below use plain ToString, so phase orders show their raw member names
            // such as AN.
            cboDirection.InitializeEnums<LoadDirection>(f => f.ToDisplayString());
            cboConnection.InitializeEnums<LoadConnection>(f => f.ToDisplayString());
            cboSeqFeeder1.InitializeEnums<PhaseOrderCT1P3F>(f => f.ToString());
            cboSeqFeeder2.InitializeEnums<PhaseOrderCT1P3F>(f => f.ToString());
            cboSeqFeeder3.InitializeEnums<PhaseOrderCT1P3F>(f => f.ToString());

            // Assigned after the designer setup, so any SubunitID value set during
            // InitializeComponent is overwritten here.
            SubunitID = 65535;

            // The chained assignment sets Visible to false and then Enabled to the same value, so
            // the quick panel starts both hidden and non-interactive.
            pQuick.Enabled = pQuick.Visible = false;
        }
    }


}
