/*
 * Shows the peak maximum and minimum values of eight channels of an IO subunit, each with its
 * timestamp, in a two-row grid. The constructor restyles controls the designer created. OnLoad
 * binds each cell to a parameter of the WatchSubA2300PeakIO source. Apply then pushes incoming
 * peak data into that source, and the bindings carry it to the screen. The title format is built
 * once, in OnLoad, from the SubunitType value held at that moment, so SubunitType must be set
 * before the control loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.Modbus.A2300.Measured.Peak;
using A2300SetupManager.View.Parsers;
using Com.Lorrotix.A2300.Presentation.Controls;

namespace A2300SetupManager.View.A2300Measured.Peak
{
    [ToolboxItem(false)]
    public partial class ViewSubA2300PeakIO : UserControl, ISubunitPeak
    {
        #region Constuctor
        public ViewSubA2300PeakIO()
        {
            InitializeComponent();

            // This replaces the Label shape set by the designer, so it must run after
            // InitializeComponent or the designer value would win.
            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelAnchor_Left;
            this.SetStyleRoundedBorder(SystemColors.ActiveBorder);
            // Tag holds UserMenu theme flags; the close button combines two flags with a bitwise
            // OR.
            ubClose.Tag = UserMenu.ThemeType.ForeColor | UserMenu.ThemeType.BackColorLight;
            usTop.Tag = UserMenu.ThemeType.BackColorLight;
        }
        #endregion

        #region Property
        /// <summary>
        /// A watch source exists from construction, so OnLoad can bind even if ViewSource is never
        /// assigned. Bindings made in OnLoad keep the object present at that time, so a replacement
        /// assigned later is not shown.
        /// </summary>
        private WatchSubA2300PeakIO _viewSource = new WatchSubA2300PeakIO();
        /// <summary>
        /// One float parser instance is shared by all sixteen value bindings.
        /// </summary>
        private ParseProviderFloatStdPrefix _ppFloatStd = new ParseProviderFloatStdPrefix(0, 3);

        public WatchSubA2300PeakIO ViewSource
        {
            get { return _viewSource; }
            set { _viewSource = value; }
        }

        #endregion

        #region Override Method
        protected override void OnLoad(EventArgs e)
        {
            // A new timestamp parser is created on each load and shared by all sixteen TextSub
            // bindings.
            ParseProviderUint2Timespan ppInt = new ParseProviderUint2Timespan();

            //data-bind
            usChannel_1_Max.AddBindingWithEvents("Text", _viewSource.Channel_1_Value_Max, i => i.Parameter, _ppFloatStd);
            usChannel_2_Max.AddBindingWithEvents("Text", _viewSource.Channel_2_Value_Max, i => i.Parameter, _ppFloatStd);
            usChannel_3_Max.AddBindingWithEvents("Text", _viewSource.Channel_3_Value_Max, i => i.Parameter, _ppFloatStd);
            usChannel_4_Max.AddBindingWithEvents("Text", _viewSource.Channel_4_Value_Max, i => i.Parameter, _ppFloatStd);
            usChannel_5_Max.AddBindingWithEvents("Text", _viewSource.Channel_5_Value_Max, i => i.Parameter, _ppFloatStd);
            usChannel_6_Max.AddBindingWithEvents("Text", _viewSource.Channel_6_Value_Max, i => i.Parameter, _ppFloatStd);
            usChannel_7_Max.AddBindingWithEvents("Text", _viewSource.Channel_7_Value_Max, i => i.Parameter, _ppFloatStd);
            usChannel_8_Max.AddBindingWithEvents("Text", _viewSource.Channel_8_Value_Max, i => i.Parameter, _ppFloatStd);
            usChannel_1_Min.AddBindingWithEvents("Text", _viewSource.Channel_1_Value_Min, i => i.Parameter, _ppFloatStd);
            usChannel_2_Min.AddBindingWithEvents("Text", _viewSource.Channel_2_Value_Min, i => i.Parameter, _ppFloatStd);
            usChannel_3_Min.AddBindingWithEvents("Text", _viewSource.Channel_3_Value_Min, i => i.Parameter, _ppFloatStd);
            usChannel_4_Min.AddBindingWithEvents("Text", _viewSource.Channel_4_Value_Min, i => i.Parameter, _ppFloatStd);
            usChannel_5_Min.AddBindingWithEvents("Text", _viewSource.Channel_5_Value_Min, i => i.Parameter, _ppFloatStd);
            usChannel_6_Min.AddBindingWithEvents("Text", _viewSource.Channel_6_Value_Min, i => i.Parameter, _ppFloatStd);
            usChannel_7_Min.AddBindingWithEvents("Text", _viewSource.Channel_7_Value_Min, i => i.Parameter, _ppFloatStd);
            usChannel_8_Min.AddBindingWithEvents("Text", _viewSource.Channel_8_Value_Min, i => i.Parameter, _ppFloatStd);

            // Timestamps go to TextSub, the second text line of the same cell that shows the
            // value.
            usChannel_1_Max.AddBindingWithEvents("TextSub", _viewSource.Channel_1_Value_Max_Timestamp, i => i.Parameter, ppInt);
            usChannel_2_Max.AddBindingWithEvents("TextSub", _viewSource.Channel_2_Value_Max_Timestamp, i => i.Parameter, ppInt);
            usChannel_3_Max.AddBindingWithEvents("TextSub", _viewSource.Channel_3_Value_Max_Timestamp, i => i.Parameter, ppInt);
            usChannel_4_Max.AddBindingWithEvents("TextSub", _viewSource.Channel_4_Value_Max_Timestamp, i => i.Parameter, ppInt);
            usChannel_5_Max.AddBindingWithEvents("TextSub", _viewSource.Channel_5_Value_Max_Timestamp, i => i.Parameter, ppInt);
            usChannel_6_Max.AddBindingWithEvents("TextSub", _viewSource.Channel_6_Value_Max_Timestamp, i => i.Parameter, ppInt);
            usChannel_7_Max.AddBindingWithEvents("TextSub", _viewSource.Channel_7_Value_Max_Timestamp, i => i.Parameter, ppInt);
            usChannel_8_Max.AddBindingWithEvents("TextSub", _viewSource.Channel_8_Value_Max_Timestamp, i => i.Parameter, ppInt);
            usChannel_1_Min.AddBindingWithEvents("TextSub", _viewSource.Channel_1_Value_Min_Timestamp, i => i.Parameter, ppInt);
            usChannel_2_Min.AddBindingWithEvents("TextSub", _viewSource.Channel_2_Value_Min_Timestamp, i => i.Parameter, ppInt);
            usChannel_3_Min.AddBindingWithEvents("TextSub", _viewSource.Channel_3_Value_Min_Timestamp, i => i.Parameter, ppInt);
            usChannel_4_Min.AddBindingWithEvents("TextSub", _viewSource.Channel_4_Value_Min_Timestamp, i => i.Parameter, ppInt);
            usChannel_5_Min.AddBindingWithEvents("TextSub", _viewSource.Channel_5_Value_Min_Timestamp, i => i.Parameter, ppInt);
            usChannel_6_Min.AddBindingWithEvents("TextSub", _viewSource.Channel_6_Value_Min_Timestamp, i => i.Parameter, ppInt);
            usChannel_7_Min.AddBindingWithEvents("TextSub", _viewSource.Channel_7_Value_Min_Timestamp, i => i.Parameter, ppInt);
            usChannel_8_Min.AddBindingWithEvents("TextSub", _viewSource.Channel_8_Value_Min_Timestamp, i => i.Parameter, ppInt);

            // The control's own SubunitType property is bound before the title format is built
            // below.
            this.AddBindingWithEvents("SubunitType", _viewSource.SubunitType, i => i.Parameter);
            // Both unit labels follow the same Channel_Unit parameter, so the Max and Min rows
            // always show the same unit.
            usUnitMax.AddBindingWithEvents("Text", _viewSource.Channel_Unit, i => i.Parameter);
            usUnitMin.AddBindingWithEvents("Text", _viewSource.Channel_Unit, i => i.Parameter);
            // The doubled braces survive string.Format as {0}. If ToDisplayString gave "IO", the
            // format would be "A2350-IO [{0}] Peak", and a SubunitID of 3 would then display
            // "A2350-IO [3] Peak".
            ParseProviderFormat ppText = new ParseProviderFormat(string.Format("A2350-{0} [{{0}}] Peak", SubunitType.ToDisplayString()));
            usTop.AddBindingWithEvents("Text", _viewSource.SubunitID, i => i.Parameter, ppText);

            // The base call comes after the bindings, so Load handlers see controls that are
            // already bound.
            base.OnLoad(e);
        }
        #endregion

        #region User Event
        private void ubClose_Click(object sender, EventArgs e)
        {
            // Closing only hides the control; it is not disposed and its bindings remain active.
            this.Visible = false;
        }
        #endregion

        #region Public Method

        ushort _subunitID;
        SubunitTypeInfo _subunitType;
        public SubunitTypeInfo SubunitType
        {
            get { return _subunitType; }

            set { _subunitType = value; }
        }

        public ushort SubunitID
        {
            get { return _subunitID; }

            set { _subunitID = value; }
        }

        /// <summary>
        /// Only MeasuredPeakIO data is applied. Any other subtype, or null (for which the `is` test
        /// is false), resets the watch source instead.
        /// </summary>
        public void Apply(MeasuredPeakSubunit data)
        {
            if (data is MeasuredPeakIO)
            {
                MeasuredPeakIO peakIO = (MeasuredPeakIO)data;
                // SubunitID is updated before the watch source receives the new values.
                this.SubunitID = peakIO.SubunitID;
                _viewSource.ApplyChanges(peakIO);
            }

            else _viewSource.ResetChanges();
        }
      
        string _lastIPAddress = null;

        /// <summary>
        /// Each call overwrites the address stored by the previous one.
        /// </summary>
        public void Assign(string ipAddress)
        {
            _lastIPAddress = ipAddress;
        }

        #endregion

    }
}
