/*
 * A Windows Forms user control, kept out of the designer toolbox, that serves as an ISubunitPeak
 * view for a CT3P subunit. It holds rows of labelled shape controls whose names pair _Max and _Min
 * readings per phase and total: current, kW, kVAR, kVA, demand, THD, TDD, unbalance, crest factor,
 * K factor and ZCT current. The constructor builds the layout first and then styles the header,
 * border and theme tags. The interface members expose the bound watch object, a fixed subunit type
 * and a settable subunit ID.
 */
#region Namespaces

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Com.Lorrotix.A2300.Presentation.Controls;
using System.Windows.Forms.DataVisualization.Charting;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.UserMenu;
using A2300SetupManager.Modbus.A2300.Measured;

#endregion

namespace A2300SetupManager.View.A2300Measured.Peak
{
    [ToolboxItem( false )]
    public partial class ViewSubA2300PeakCT3P : UserControl, ISubunitPeak
    {
        /// <summary>
        /// Backing field for ViewSource; it starts with a fresh instance, so the getter returns a
        /// usable object until a caller assigns something else.
        /// </summary>
        private WatchSubA2300PeakCT3P _viewSource = new WatchSubA2300PeakCT3P();

        /// <summary>
        /// Starts as null and is not read or written anywhere in this class.
        /// </summary>
        private string _lastIPAddress = null;
        private IContainer components = null;

        /// <summary>
        /// Designer-built shapes are null until assigned. The constructor dereferences usTop,
        /// ubClose, usGroup and usGroupUnits right after InitializeComponent, so those four must be
        /// created there.
        /// </summary>
        private UserShape userShape211;
        private UserShape userShape212;
        private UserShape userShape186;
        private UserShape userShape102;
        private UserShape userShape189;
        private UserShape userShape185;
        private UserShape userShape25;
        private UserShape userShape187;
        private UserShape userShape24;
        private UserShape userShape23;
        private UserShape userShape104;
        private UserShape userShape35;
        private UserShape userShape190;
        private UserShape userShape34;
        private UserShape userShape26;
        private UserShape userShape188;
        private UserShape userShape107;
        private UserShape userShape106;
        private UserShape userShape191;
        private UserShape userShape192;
        private UserShape usTop;
        private UserButtonSide ubClose;
        private UserShape userShape2;
        private UserShape userShape3;
        private UserShape userShape4;
        private UserShape userShape18;
        private UserShape usGroup;
        private UserShape usGroupUnits;
        private UserShapeMulti userShapeMulti4;
        /// <summary>
        /// Value cells come in _Max and _Min pairs for each phase (A, B, C) plus an Average or
        /// Total cell. Some quantities, such as THD, TDD, demand, crest factor and K factor, have
        /// only _Max cells.
        /// </summary>
        private UserShapeMulti usCurrent_A_Max;
        private UserShapeMulti usCurrent_B_Max;
        private UserShapeMulti usCurrent_C_Max;
        private UserShapeMulti usCurrent_Average_Max;
        private UserShapeMulti userShapeMulti1;
        private UserShapeMulti usCurrent_A_Min;
        private UserShapeMulti usCurrent_B_Min;
        private UserShapeMulti usCurrent_C_Min;
        private UserShapeMulti usCurrent_Average_Min;
        private UserShapeMulti usKW_A_Max;
        private UserShapeMulti usKW_B_Max;
        private UserShapeMulti usKW_C_Max;
        private UserShapeMulti usKW_Total_Max;
        private UserShapeMulti userShapeMulti7;
        private UserShapeMulti usKW_Total_Min;
        private UserShapeMulti usKW_C_Min;
        private UserShapeMulti usKW_B_Min;
        private UserShapeMulti usKW_A_Min;
        private UserShapeMulti userShapeMulti12;
        private UserShapeMulti usCurrent_THD_A_Max;
        private UserShapeMulti usCurrent_THD_B_Max;
        private UserShapeMulti usCurrent_THD_C_Max;
        private UserShapeMulti usCurrent_TDD_B_Max;
        private UserShapeMulti usCurrent_TDD_A_Max;
        private UserShapeMulti usCurrent_TDD_C_Max;
        private UserShapeMulti userShapeMulti10;
        private UserShapeMulti userShapeMulti11;
        private UserShapeMulti usKVAR_Total_Max;
        private UserShapeMulti usKVAR_C_Max;
        private UserShapeMulti usKVAR_Total_Min;
        private UserShapeMulti usKVAR_B_Max;
        private UserShapeMulti usKVAR_C_Min;
        private UserShapeMulti usKVAR_A_Max;
        private UserShapeMulti usKVAR_B_Min;
        private UserShapeMulti usKVAR_A_Min;
        private UserShapeMulti userShapeMulti15;
        private UserShapeMulti userShapeMulti16;
        private UserShapeMulti userShapeMulti2;
        private UserShapeMulti userShapeMulti3;
        private UserShapeMulti usKVA_Total_Max;
        private UserShapeMulti usKVA_C_Max;
        private UserShapeMulti usKVA_B_Max;
        private UserShapeMulti usKVA_A_Max;
        private UserShapeMulti usKVA_Total_Min;
        private UserShapeMulti usKVA_C_Min;
        private UserShapeMulti usKVA_B_Min;
        private UserShapeMulti usKVA_A_Min;
        private UserShapeMulti usDemand_KW_Total_Max;
        private UserShapeMulti usDemand_KW_C_Max;
        private UserShapeMulti usDemand_KW_B_Max;
        private UserShapeMulti usDemand_KW_A_Max;
        private UserShapeMulti usDemand_Current_Average_Max;
        private UserShapeMulti usDemand_Current_C_Max;
        private UserShapeMulti usDemand_Current_B_Max;
        private UserShapeMulti usDemand_Current_A_Max;
        private UserShapeMulti userShapeMulti35;
        private UserShapeMulti userShapeMulti37;
        private UserShapeMulti userShapeMulti39;
        private UserShapeMulti usCurrent_Unbalance_Max;
        private UserShapeMulti usCurrent_U0_Unbalance_Max;
        private UserShapeMulti usCurrent_U2_Unbalance_Max;
        private UserShapeMulti usCrest_Factor_C_Max;
        private UserShapeMulti usCrest_Factor_B_Max;
        private UserShapeMulti usCrest_Factor_A_Max;
        private UserShapeMulti usK_Factor_C_Max;
        private UserShapeMulti usK_Factor_B_Max;
        private UserShapeMulti usK_Factor_A_Max;
        private UserShapeMulti usZct_Current_Max;
        private UserShapeMulti usZct_Current_Min;
        private UserShapeMulti usZero_Sequence_Component_Current_Max;
        private UserShapeMulti usZero_Sequence_Component_Current_Min;
        private UserShapeMulti userShapeMulti13;
        private UserShapeMulti userShapeMulti14;
        private UserShapeMulti userShapeMulti17;
        private UserShapeMulti userShapeMulti18;
        private UserShapeMulti userShapeMulti36;
        private UserShapeMulti userShapeMulti38;
        /// <summary>
        /// Split shapes hold no names that tie them to a quantity, so only the designer layout
        /// shows what each one divides.
        /// </summary>
        private UserShapeSplit userShapeSplit2;
        private UserShapeSplit userShapeSplit1;
        private UserShapeSplit userShapeSplit4;
        private UserShapeSplit userShapeSplit3;
        private UserShapeSplit userShapeSplit6;
        private UserShapeSplit userShapeSplit5;
        private UserShapeSplit userShapeSplit7;
        private UserShapeSplit userShapeSplit8;
        private UserShapeSplit userShapeSplit9;
        private UserShapeSplit userShapeSplit10;
        private UserShapeSplit userShapeSplit11;
        private UserShapeSplit userShapeSplit16;
        private UserShapeSplit userShapeSplit13;
        private UserShapeSplit userShapeSplit15;
        private UserShapeSplit userShapeSplit12;
        private UserShapeSplit userShapeSplit14;
        private UserShapeSplit userShapeSplit17;
        private UserShapeSplit userShapeSplit18;
        private UserShapeSplit userShapeSplit19;

        /// <summary>
        /// Khởi tạo hàm init cho các giá trị.
        /// </summary>
        public ViewSubA2300PeakCT3P()
        {
            // Must run before the styling lines below, because they dereference fields that are
            // still null until this call fills them.
            InitializeComponent();
            // Gives usTop a custom shape and assigns the PaintLabelAnchor_Left method group as its
            // label painter delegate.
            this.usTop.Shape = UserShape.ShapeType.Custom;
            this.usTop.PaintLabelCustom = LocalExtensions.PaintLabelAnchor_Left;
            // An extension call on this control that asks for a rounded border in the system
            // ActiveBorder colour, with width 0 and a solid dash.
            this.SetStyleRoundedBorder(System.Drawing.SystemColors.ActiveBorder,0, System.Drawing.Drawing2D.DashStyle.Solid);
            // Tag carries ThemeType flags. ubClose combines ForeColor and BackColorLight with a
            // bitwise OR, while the other three controls each get a single flag.
            this.ubClose.Tag = ThemeType.ForeColor | ThemeType.BackColorLight;
            this.usTop.Tag = ThemeType.BackColorLight;
            this.usGroup.Tag = ThemeType.ForeColor;
            this.usGroupUnits.Tag = ThemeType.ForeColor;
        }

        #region ISubunitPeak Members

        /// <summary>
        /// Exposes the watch object this view is bound to. The setter replaces the reference with
        /// no check, so a null assignment is stored as is.
        /// </summary>
        public WatchSubA2300PeakCT3P ViewSource
        {
            get
            {
                return this._viewSource;
            }
            set
            {
                this._viewSource = value;
            }
        }

        /// <summary>
        /// A constant answer with no backing field: every instance reports CT3P, whatever its
        /// SubunitID.
        /// </summary>
        public SubunitTypeInfo SubunitType
        {
            get { return SubunitTypeInfo.CT3P; }
        }

        /// <summary>
        /// Defaults to 0 until a caller assigns an ID. The setter accepts any ushort value from 0
        /// to 65535 without validation or change notification.
        /// </summary>
        private ushort _SubunitID = 0;
        public ushort SubunitID
        {
            get
            {
                return this._SubunitID;
            }
            set
            {
                this._SubunitID = value;
            }
        }

        #endregion
    }
}
