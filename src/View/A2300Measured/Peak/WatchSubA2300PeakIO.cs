/*
 * Presents a MeasuredPeakIO record through a Watchable as XObject values: subunit ID and type, a
 * maximum and a minimum for each of eight channels with a timestamp for every one, and one shared
 * unit label. The constructor makes the label display-only without comparison and listens to
 * SubunitType, so that when the type's Parameter changes the handler rewrites the label to match.
 * The constructor relies on the Watchable base constructor having already assigned SubunitType and
 * Channel_Unit, since these auto-properties have no initializers here and would otherwise be null.
 */
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.Modbus.A2300.Measured.Peak;

namespace A2300SetupManager.View.A2300Measured.Peak
{
    public class WatchSubA2300PeakIO : Watchable<MeasuredPeakIO>
    {
        public XObject SubunitID { get; set; }

        public XObject SubunitType { get; set; }

        public XObject Channel_1_Value_Max { get; set; }

        public XObject Channel_1_Value_Min { get; set; }

        public XObject Channel_2_Value_Max { get; set; }

        public XObject Channel_2_Value_Min { get; set; }

        public XObject Channel_3_Value_Max { get; set; }

        public XObject Channel_3_Value_Min { get; set; }

        public XObject Channel_4_Value_Max { get; set; }

        public XObject Channel_4_Value_Min { get; set; }

        public XObject Channel_5_Value_Max { get; set; }

        public XObject Channel_5_Value_Min { get; set; }

        public XObject Channel_6_Value_Max { get; set; }

        public XObject Channel_6_Value_Min { get; set; }

        public XObject Channel_7_Value_Max { get; set; }

        public XObject Channel_7_Value_Min { get; set; }

        public XObject Channel_8_Value_Max { get; set; }

        public XObject Channel_8_Value_Min { get; set; }


        public XObject Channel_1_Value_Max_Timestamp { get; set; }

        public XObject Channel_1_Value_Min_Timestamp { get; set; }

        public XObject Channel_2_Value_Max_Timestamp { get; set; }

        public XObject Channel_2_Value_Min_Timestamp { get; set; }

        public XObject Channel_3_Value_Max_Timestamp { get; set; }

        public XObject Channel_3_Value_Min_Timestamp { get; set; }

        public XObject Channel_4_Value_Max_Timestamp { get; set; }

        public XObject Channel_4_Value_Min_Timestamp { get; set; }

        public XObject Channel_5_Value_Max_Timestamp { get; set; }

        public XObject Channel_5_Value_Min_Timestamp { get; set; }

        public XObject Channel_6_Value_Max_Timestamp { get; set; }

        public XObject Channel_6_Value_Min_Timestamp { get; set; }

        public XObject Channel_7_Value_Max_Timestamp { get; set; }

        public XObject Channel_7_Value_Min_Timestamp { get; set; }

        public XObject Channel_8_Value_Max_Timestamp { get; set; }

        public XObject Channel_8_Value_Min_Timestamp { get; set; }

        /// <summary>
        /// One unit label serves all eight channels and is written by SubunitType_PropertyChanged.
        /// </summary>
        public XObject Channel_Unit { get; set; }


        public WatchSubA2300PeakIO()
        {
            this.Channel_Unit.DisplayOnly = true;
            this.Channel_Unit.ShowComparison = false;
            // The handler only runs on later changes; a Parameter already set before this
            // subscription leaves the label untouched until the next change.
            this.SubunitType.PropertyChanged += SubunitType_PropertyChanged;
        }

        void SubunitType_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Ignores every property change except Parameter, whose name comes from an expression
            // so that a rename stays in step.
            if (e.PropertyName != ControlEx.GetPropertyName<XObject>(
                            x => x.Parameter) )
                return;
            // A null or non-SubunitTypeInfo Parameter fails this test and falls to the else
            // branch, which blanks the label.
            if (this.SubunitType.Parameter is SubunitTypeInfo)
            {
                switch ((SubunitTypeInfo)this.SubunitType.Parameter)
                {
                    // For example, Parameter = VDC sets the label to [V] and IDC sets it to [A];
                    // DO and any other type clear it, always in the default colour.
                    case SubunitTypeInfo.DO:
                        this.Channel_Unit.SetValue(string.Empty, XObject.COLOR_DEFAULT);
                        break;
                    case SubunitTypeInfo.IDC:
                        this.Channel_Unit.SetValue("[A]", XObject.COLOR_DEFAULT);
                        break;
                    case SubunitTypeInfo.VDC:
                        this.Channel_Unit.SetValue("[V]", XObject.COLOR_DEFAULT);
                        break;
                    default:
                        this.Channel_Unit.SetValue(string.Empty, XObject.COLOR_DEFAULT);
                        break;
                }
            }
            else
            {
                this.Channel_Unit.SetValue(string.Empty, XObject.COLOR_DEFAULT);
            }
        }

    }

}
