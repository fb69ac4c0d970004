/*
 * Keeps AggregationText in step with AggregationSelection. The constructor subscribes to the
 * selection's PropertyChanged event, and each change to the selection's Parameter rewrites
 * AggregationText in the default color with the selection's simplified display string or an empty
 * string.
 */
using A2300SetupManager.Modbus.A2300.Measured;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq.Expressions;

namespace A2300SetupManager.View.A2300Measured
{
    public class WatchMeasuredDataInfo : Watchable<MeasuredDataInfo>
    {
        private XObject _AggregationSelection;
        public XObject AggregationSelection { get { return _AggregationSelection; } set { _AggregationSelection = value; } }
        private XObject _MeasuredDataIndex;
        public XObject MeasuredDataIndex { get { return _MeasuredDataIndex; } set { _MeasuredDataIndex = value; } }
        private XObject _StartFrameUtc;
        public XObject StartFrameUtc { get { return _StartFrameUtc; } set { _StartFrameUtc = value; } }
        private XObject _EndFrameUtc;
        public XObject EndFrameUtc { get { return _EndFrameUtc; } set { _EndFrameUtc = value; } }

        private XObject _AggregationText;
        public XObject AggregationText { get { return _AggregationText; } set { _AggregationText = value; } }

        /// <summary>
        /// AggregationSelection and AggregationText must be non-null before this body runs, as
        /// nothing here assigns them. The handler stays attached to this particular object, so
        /// replacing it through the setter leaves the new one unwatched.
        /// </summary>
        public WatchMeasuredDataInfo()
        {
            AggregationSelection.PropertyChanged += new PropertyChangedEventHandler(AggregationSelection_PropertyChanged);
        }

        void AggregationSelection_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Changes to any other property of the selection leave the label untouched.
            if (e.PropertyName != ControlEx.GetPropertyName<XObject>(x => x.Parameter))
            {
                return;
            }

            // A null Parameter also fails this test, so it clears the label just as a value of
            // another type does.
            if (AggregationSelection.Parameter is AggregationSelection)
            {
                var selection = (AggregationSelection)AggregationSelection.Parameter;
                AggregationText.SetValue(selection.ToSimplifiedDisplayString(), XObject.COLOR_DEFAULT);
            }
            else
            {
                AggregationText.SetValue(string.Empty, XObject.COLOR_DEFAULT);
            }
        }
    }
}
