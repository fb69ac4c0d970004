/*
 * Sets up a Windows Forms control that stands for one CT3P subunit. It reports its type as CT3P,
 * carries a settable subunit ID and a WatchSubA2300CT3P binding source, and holds the
 * designer-created shapes, combo boxes, buttons and save dialog. The constructor must run
 * InitializeComponent first. It then styles the top strip and border, tags controls with theme
 * roles and fills the three setting combo boxes from their enums. Finally it sets the ID to 65535
 * and hides the quick-setting panel. The group, IP, stream and setting fields start at null or
 * fixed enum values.
 */
#region

using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Config;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.UserMenu;
using Com.Lorrotix.A2300.Presentation.Controls;

#endregion

namespace A2300SetupManager.View.A2300Measured
{
    [ToolboxItem(false)]
    public partial class ViewSubA2300CT3P : UserControl, ISubunit, IRenewableEnergyUnit, IConfigurable
    {
        #region binding views

        /// <summary>
        /// Starts as a fresh instance, so ViewSource is non-null until a caller assigns something
        /// else.
        /// </summary>
        private WatchSubA2300CT3P _viewSource = new WatchSubA2300CT3P();

        /// <summary>
        /// The setter stores whatever it is given, including null, without checks or change
        /// notification.
        /// </summary>
        public WatchSubA2300CT3P ViewSource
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

        #endregion
        #region 實作子裝置

        /// <summary>
        /// Fixed for this class: every instance reports CT3P, whatever its ID.
        /// </summary>
        public SubunitTypeInfo SubunitType
        {
            get { return SubunitTypeInfo.CT3P; }
        }

        /// <summary>
        /// Backing value for SubunitID; the constructor overwrites the ushort default of 0 with
        /// 65535.
        /// </summary>
        private ushort _subunitID;

        /// <summary>
        /// A plain get/set pair with no range checks, so any value from 0 to 65535 is accepted.
        /// </summary>
        public ushort SubunitID
        {
            get { return this._subunitID; }
            set { _subunitID = value; }
        }

        #endregion

        #region private fields
        /// <summary>
        /// Null here means no address has been stored yet.
        /// </summary>
        private string _lastIPAddress = null;
        /// <summary>
        /// Nullable so that "no group" (null) stays distinct from a group numbered 0.
        /// </summary>
        private ushort? _groupID = null;
        /// <summary>
        /// Null until an array of group unit numbers is assigned.
        /// </summary>
        private ushort[] _groupUnits = null;
        /// <summary>
        /// These three defaults are the starting wiring settings, ahead of any value picked in the
        /// matching combo boxes.
        /// </summary>
        private CurrentDirection _currentDirection = CurrentDirection.ToLeft;    //電錶方向
        private PhaseOrderCT3P _phaseOrder = PhaseOrderCT3P.ABC;              //相序
        private ModeAndPhaseCT3P _modeAndPhase = ModeAndPhaseCT3P.Mode_3Load;        //接線方式

        /// <summary>
        /// A private object instance shared by this control, fixed for its lifetime.
        /// </summary>
        private object _syncObject = new object();
        /// <summary>
        /// Null until a stream is opened and assigned.
        /// </summary>
        private FileStream _stream;
        #endregion

        #region designer fields
        /// <summary>
        /// Every field in this region stays null until InitializeComponent creates it, so no
        /// constructor code may touch them before that call.
        /// </summary>
        private IContainer components = null;
        private UserShape userShape22;
        private UserShape usCurrent_A;
        private UserShape usCurrent_B;
        private UserShape usFundamental_Current_Average;
        private UserShape usCurrent_C;
        private UserShape usCurrent_Average;
        private UserShape usFundamental_Current_C;
        private UserShape usFundamental_Current_B;
        private UserShape usFundamental_Current_A;
        private UserShape userShape147;
        private UserShape userShape27;
        private UserShape userShape211;
        private UserShape usCurrent_U0_Unbalance;
        private UserShape userShape212;
        private UserShape userShape69;
        private UserShape usCurrent_Phasor_C_Y;
        private UserShape usCurrent_U2_Unbalance;
        private UserShape userShape51;
        private UserShape usCurrent_Phasor_C_X;
        private UserShape usCrest_Factor_C;
        private UserShape usUnitActiveEnergy;
        private UserShape userShape68;
        private UserShape usCurrent_TDD_C;
        private UserShape usK_Factor_C;
        private UserShape userShape46;
        private UserShape usUnitReactiveEnergy;
        private UserShape userShape208;
        private UserShape usCurrent_THD_C;
        private UserShape usDemand_KW_B;
        private UserShape usKWh_Delivered;
        private UserShape userShape186;
        private UserShape userShape31;
        private UserShape userShape41;
        private UserShape usK_Factor_B;
        private UserShape usKVARh_Delivered;
        private UserShape usCrest_Factor_B;
        private UserShape usDemand_Current_B;
        private UserShape userShape30;
        private UserShape userShape162;
        private UserShape usCurrent_Phasor_B_Y;
        private UserShape userShape102;
        private UserShape usKVARh_Net;
        private UserShape usCurrent_Phasor_B_X;
        private UserShape userShape189;
        private UserShape userShape29;
        private UserShape userShape157;
        private UserShape usCurrent_TDD_B;
        private UserShape userShape185;
        private UserShape userShape25;
        private UserShape userShape64;
        private UserShape usCurrent_THD_B;
        private UserShape usDemand_KW_C;
        private UserShape usKVARh_Received;
        private UserShape usKW_A;
        private UserShape userShape187;
        private UserShape userShape28;
        private UserShape usKWh_Net;
        private UserShape usK_Factor_A;
        private UserShape usDemand_Current_C;
        private UserShape usKWh_Received;
        private UserShape usKVAR_A;
        private UserShape usCrest_Factor_A;
        private UserShape usPower_Factor_Total;
        private UserShape userShape24;
        private UserShape usCurrent_Unbalance;
        private UserShape usKVA_Total;
        private UserShape userShape23;
        private UserShape usKWh_Sum;
        private UserShape usCurrent_Phasor_A_Y;
        private UserShape userShape104;
        private UserShape userShape35;
        private UserShape usKVA_A;
        private UserShape usCurrent_Phasor_A_X;
        private UserShape userShape190;
        private UserShape userShape34;
        private UserShape usCurrent_TDD_A;
        private UserShape usKVAR_Total;
        private UserShape userShape26;
        private UserShape usKVARh_Sum;
        private UserShape usCurrent_THD_A;
        private UserShape usKW_Total;
        private UserShape usZero_Sequence_Component_Current;
        private UserShape usPower_Factor_A;
        private UserShape usDemand_KW_Total;
        private UserShape userShape71;
        private UserShape userShape66;
        private UserShape usDemand_Current_A;
        private UserShape usDemand_Current_Average;
        private UserShape userShape33;
        private UserShape userShape131;
        private UserShape usDemand_KW_A;
        private UserShape userShape188;
        private UserShape userShape108;
        private UserShape userShape218;
        private UserShape usDemand_KW_Total_Prediction;
        private UserShape usZct_Current;
        private UserShape usKW_B;
        private UserShape userShape217;
        private UserShape usDemand_Current_Average_Prediction;
        private UserShape userShape39;
        private UserShape userShape193;
        private UserShape userShape125;
        private UserShape usPower_Factor_C;
        private UserShape userShape15;
        private UserShape usKVAR_B;
        private UserShape usKVA_C;
        private UserShape userShape110;
        private UserShape usKVAR_C;
        private UserShape userShape92;
        private UserShape usKVA_B;
        private UserShape usKW_C;
        private UserShape usKVAh;
        private UserShape userShape107;
        private UserShape userShape106;
        private UserShape usUnitAppaentEnergy;
        private UserShape usPower_Factor_B;
        private UserShape userShape191;
        private UserShape userShape192;
        private UserShape usTop;
        private UserButtonSide ubClose;
        private UserShape userShape2;
        private UserShape userShape3;
        private UserShape userShape4;
        private UserShape userShape18;
        private UserShape usPower_Factor_Sign_B;
        private UserShape usPower_Factor_Sign_C;
        private UserShape usPower_Factor_Sign_A;
        private UserShape usPower_Factor_Sign_Total;
        private UserShape usLeakage_Over_Current_Detected;
        private UserShapeSplit userShapeSplit1;
        private UserShape usGroup;
        private UserShape usGroupUnits;
        private UserShape userShape1;
        private UserShape userShape5;
        private UserShape userShape152;
        private UserShape userShape158;
        private UserShape userShape167;
        private UserShape userShape172;
        private UserShapeSplit userShapeSplit3;
        private UserShapeSplit userShapeSplit5;
        private UserShape userShape7;
        private UserShapeSplit userShapeSplit2;
        private Panel pQuick;
        private ComboBox cboModeAndPhase;
        private ComboBox cboCurrentDirection;
        private UserShape usPhaseOrder;
        private ComboBox cboPhaseOrder;
        private UserButtonSide btnQuick;
        private UserShapeSplit userShapeSplit6;
        private UserShape usModeAndPhase;
        private UserShapeSplit userShapeSplit4;
        private UserShapeSplit userShapeSplit7;
        private UserShape usRecordPath;
        private UserButtonSide btnRecordStop;
        private UserButtonSide btnRecord;
        private SaveFileDialog sfd;
        private Panel pQuick2nd;
        #endregion

        /// <summary>
        /// Each step after InitializeComponent works on controls that call creates, so the order
        /// inside this constructor matters.
        /// </summary>
        public ViewSubA2300CT3P()
        {
            // Must come first: the designer fields are still null before this runs, and the lines
            // below would throw a NullReferenceException.
            InitializeComponent();

            // Switching usTop to a custom shape is what lets the paint delegate on the next line
            // take over its label drawing.
            usTop.Shape = UserShape.ShapeType.Custom;
            // Assigns a method group as the custom label painter, so the top strip's text is drawn
            // through that left-anchored routine.
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelAnchor_Left;

            // Gives the whole control a solid rounded border in the system's active-border colour;
            // the 0 argument is passed through as given.
            this.SetStyleRoundedBorder(SystemColors.ActiveBorder, 0, DashStyle.Solid);
            // The two ThemeType values are combined with a bitwise OR, so the close button carries
            // both a fore-colour and a light back-colour role in one Tag.
            ubClose.Tag = ThemeType.ForeColor | ThemeType.BackColorLight;
            // Tags record which theme roles apply to each control; only these four controls get
            // one here.
            usTop.Tag = ThemeType.BackColorLight;
            usGroup.Tag = ThemeType.ForeColor;
            usGroupUnits.Tag = ThemeType.ForeColor;

            // Fills each combo box from every value of its enum, with a lambda choosing each
            // item's text.
            cboCurrentDirection.InitializeEnums<CurrentDirection>(f => f.ToDisplayString());
            // Phase order items show the raw enum name from ToString, while the other two boxes
            // use ToDisplayString.
            cboPhaseOrder.InitializeEnums<PhaseOrderCT3P>(f => f.ToString());
            cboModeAndPhase.InitializeEnums<ModeAndPhaseCT3P>(f => f.ToDisplayString());


            // 65535 is ushort.MaxValue, the largest ID the property can hold, set before any
            // caller assigns a real ID.
            SubunitID = 65535;
            // The chained assignment sets Visible to false and then gives Enabled that same false,
            // so the quick panel starts both hidden and disabled.
            pQuick.Enabled = pQuick.Visible = false;
        }

    }
}
