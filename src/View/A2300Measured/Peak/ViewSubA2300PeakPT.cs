using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.View.Parsers;
using Com.Lorrotix.A2300.Presentation.Controls;

namespace A2300SetupManager.View.A2300Measured.Peak
{
    /// <summary>
    /// The voltage (PT) peaks: a row a quantity, phases A, B, C and the average in columns; each
    /// cell shows the peak and, below it, the time of the peak (its _Timestamp partner). Each
    /// value cell is named "us" + its WatchSubA2300PeakPT property.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewSubA2300PeakPT : UserControl
    {
        private WatchSubA2300PeakPT _viewSource = new WatchSubA2300PeakPT();
        /// <summary>
        /// Filled by AddRow during InitializeComponent and read only in OnLoad. Each entry is the
        /// cell, its property name and the parser shared by its row.
        /// </summary>
        private readonly List<Tuple<UserShapeMulti, string, IParseProvider>> _cells = new List<Tuple<UserShapeMulti, string, IParseProvider>>();
        private IContainer components = null;
        private UserShape usTop;
        private int _nextTop;

        /// <summary>
        /// OnLoad resolves the nodes from _viewSource once, so a source set after load leaves the
        /// cells bound to the earlier one.
        /// </summary>
        public WatchSubA2300PeakPT ViewSource { get => _viewSource; set => _viewSource = value; }

        public ViewSubA2300PeakPT()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            var parserTimestamp = new ParseProviderUint2Timespan();
            foreach (var cell in _cells)
            {
                cell.Item1.AddBindingWithEvents("Text", Node(cell.Item2), i => i.Parameter, cell.Item3);
                // Not every peak has a _Timestamp property; when the lookup finds none, the cell
                // gets only its Text binding.
                var timestamp = Node(cell.Item2 + "_Timestamp");
                if (timestamp != null)
                    cell.Item1.AddBindingWithEvents("TextSub", timestamp, i => i.Parameter, parserTimestamp);
            }
            base.OnLoad(e);
        }

        public void ApplyModel(ModelTypeA2300 model)
        {
            usTop.Text = string.Format("{0} [PT]", model);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private XObject Node(string name)
        {
            var info = typeof(WatchSubA2300PeakPT).GetProperty(name);
            return info == null ? null : info.GetValue(_viewSource, null) as XObject;
        }

        private void AddRow(string caption, IParseProvider parser, params Expression<Func<WatchSubA2300PeakPT, XObject>>[] values)
        {
            ViewSubA2300PT.BuildRow(this, components, caption, _nextTop, 30, values, () => new UserShapeMulti(components)
            {
                Alignment = StringAlignment.Far,
                AlignmentSub = StringAlignment.Far,
                BackColor = Color.WhiteSmoke,
                BorderCorner = 0,
                Padding = new Padding(0, 0, 2, 1),
                PortionFont = 0.9F,
                Shape = UserShapeMulti.ShapeType.LabelOutline,
            }, (cell, value, name) => _cells.Add(Tuple.Create(cell, name, parser)));
            // Rows are 30 high with a 1-pixel gap, so from 52 the tops run 52, 83, 114 and the
            // tenth row sits at 331.
            _nextTop += 31;
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.usTop = ViewSubA2300PT.BeginLayout(this, this.components);

            var voltage = new ParseProviderFloatStdPrefix();
            var percent = new ParseProviderFloat(1);
            _nextTop = 52;
            AddRow("V LN Max", voltage, w => w.Voltage_A_Max, w => w.Voltage_B_Max, w => w.Voltage_C_Max, w => w.Voltage_LN_Average_Max);
            AddRow("V LN Min", voltage, w => w.Voltage_A_Min, w => w.Voltage_B_Min, w => w.Voltage_C_Min, w => w.Voltage_LN_Average_Min);
            AddRow("V LL Max", voltage, w => w.Voltage_AB_Max, w => w.Voltage_BC_Max, w => w.Voltage_CA_Max, w => w.Voltage_LL_Average_Max);
            AddRow("V LL Min", voltage, w => w.Voltage_AB_Min, w => w.Voltage_BC_Min, w => w.Voltage_CA_Min, w => w.Voltage_LL_Average_Min);
            AddRow("THD Max", percent, w => w.Voltage_THD_A_Max, w => w.Voltage_THD_B_Max, w => w.Voltage_THD_C_Max);
            AddRow("Unb. LN/LL", percent, w => w.Voltage_LN_Unbalance_Max, w => w.Voltage_LL_Unbalance_Max);
            AddRow("Unb. U0/U2", percent, w => w.Voltage_U0_Unbalance_Max, w => w.Voltage_U2_Unbalance_Max);
            AddRow("Zero Seq. V", voltage, w => w.Zero_Sequence_Component_Voltage_Max, w => w.Zero_Sequence_Component_Voltage_Min);
            AddRow("Temp. Max", percent, w => w.Temperature_Max);
            AddRow("Validity", null, w => w.Validity);
            ViewSubA2300PT.EndLayout(this, this.usTop, "ViewSubA2300PeakPT", 397);
        }
    }
}
