using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq.Expressions;
using System.Windows.Forms;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.UserMenu;
using A2300SetupManager.View.Parsers;
using Com.Lorrotix.A2300.Presentation.Controls;

namespace A2300SetupManager.View.A2300Measured
{
    /// <summary>
    /// The voltage (PT) values of the measured data: a row a quantity, phases A, B, C and the
    /// average in columns. Each value cell is named "us" + its WatchSubA2300PT property.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewSubA2300PT : UserControl
    {
        private WatchSubA2300PT _viewSource = new WatchSubA2300PT();
        /// <summary>
        /// Each value cell is kept with its compiled getter and its parser. Binding is deferred to
        /// OnLoad.
        /// </summary>
        private readonly List<Tuple<UserShape, Func<WatchSubA2300PT, XObject>, IParseProvider>> _cells = new List<Tuple<UserShape, Func<WatchSubA2300PT, XObject>, IParseProvider>>();
        private IContainer components = null;
        private UserShape usTop;
        private int _nextTop;

        /// <summary>
        /// Cells are bound in OnLoad to the source current at that moment. A source set after load
        /// is not bound to the cells.
        /// </summary>
        public WatchSubA2300PT ViewSource { get => _viewSource; set => _viewSource = value; }

        public ViewSubA2300PT()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // The cells are bound before base.OnLoad raises Load, so Load handlers see them bound.
            foreach (var cell in _cells)
                cell.Item1.AddBindingWithEvents("Text", cell.Item2(_viewSource), i => i.Parameter, cell.Item3);
            base.OnLoad(e);
        }

        /// <summary>
        /// Null clears the shown values.
        /// </summary>
        public void Apply(MeasuredDataPT data)
        {
            if (data != null) _viewSource.ApplyChanges(data);
            else _viewSource.ResetChanges();
        }

        public void ApplyModel(ModelTypeA2300 model)
        {
            // Replaces the initial "A2300 [PT]" title with the model name followed by " [PT]".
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

        private void AddRow(string caption, IParseProvider parser, params Expression<Func<WatchSubA2300PT, XObject>>[] values)
        {
            // Cells are 23 px high and rows step by 25 px, leaving a 2 px gap. With 12 rows from
            // 52, the last row ends at 350, inside the 367 px height.
            BuildRow(this, components, caption, _nextTop, 23, values, () => new UserShape(components)
            {
                Alignment = StringAlignment.Far,
                AllowNarrowSetWidth = true,
                BorderCorner = 0,
                Enabled = false,
                Offset = new Point(-2, 1),
                Shape = UserShape.ShapeType.LabelOutline,
            }, (cell, value, name) => _cells.Add(Tuple.Create(cell, value.Compile(), parser)));
            _nextTop += 25;
        }

        /// <summary>
        /// The title and the column labels that this view and ViewSubA2300PeakPT start with.
        /// </summary>
        internal static UserShape BeginLayout(UserControl view, IContainer components)
        {
            // Must be paired with EndLayout, whose ResumeLayout(false) ends this suspend.
            view.SuspendLayout();
            var usTop = new UserShape(components)
            {
                Alignment = StringAlignment.Near,
                AllowNarrowSetWidth = true,
                BackColor = Color.Silver,
                BorderCorner = 20,
                CustomMode = UserShape.CustomModeType.Mode1,
                Enabled = false,
                Font = new Font("Segoe UI", 12F, FontStyle.Bold),
                LineAlignment = StringAlignment.Near,
                Location = new Point(1, 1),
                Margin = new Padding(0, 0, 0, 6),
                Name = "usTop",
                Offset = new Point(3, 3),
                Shape = UserShape.ShapeType.Label,
                Size = new Size(200, 22),
                Text = "A2300 [PT]",
            };
            view.Controls.Add(usTop);

            var columns = new[] { "A", "B", "C", "Avg" };
            for (int i = 0; i < columns.Length; i++)
            {
                view.Controls.Add(new UserShape(components)
                {
                    Alignment = StringAlignment.Center,
                    Enabled = false,
                    Font = new Font("Segoe UI", 9F, FontStyle.Bold),
                    Location = new Point(84 + 58 * i, 30),
                    Shape = UserShape.ShapeType.Label,
                    Size = new Size(56, 20),
                    Text = columns[i],
                });
            }
            return usTop;
        }

        /// <summary>
        /// A row of this view or ViewSubA2300PeakPT at top: the caption, then for each value the
        /// cell that newCell makes, in the value's column and named "us" + its property; keep is
        /// given each cell with its value and that property's name.
        /// </summary>
        internal static void BuildRow<TWatch, TCell>(UserControl view, IContainer components, string caption, int top, int height,
            Expression<Func<TWatch, XObject>>[] values, Func<TCell> newCell, Action<TCell, Expression<Func<TWatch, XObject>>, string> keep) where TCell : Control
        {
            view.Controls.Add(new UserShape(components)
            {
                Alignment = StringAlignment.Near,
                AllowNarrowSetWidth = true,
                Enabled = false,
                Font = new Font("Segoe UI", 9F, FontStyle.Bold),
                Location = new Point(6, top),
                Margin = new Padding(1),
                Offset = new Point(1, 0),
                Shape = UserShape.ShapeType.Label,
                Size = new Size(76, height),
                Text = caption,
            });

            for (int i = 0; i < values.Length; i++)
            {
                // Each expression must be a plain property access such as w => w.Voltage_A. Any
                // other form fails this cast.
                var name = ((MemberExpression)values[i].Body).Member.Name;
                var cell = newCell();
                cell.Location = new Point(84 + 58 * i, top);
                cell.Margin = new Padding(1);
                cell.Name = "us" + name;
                cell.Size = new Size(56, height);
                view.Controls.Add(cell);
                keep(cell, values[i], name);
            }
        }

        internal static void EndLayout(UserControl view, UserShape usTop, string name, int height)
        {
            view.AutoScaleMode = AutoScaleMode.None;
            view.BackColor = SystemColors.Window;
            view.Font = new Font("Segoe UI", 9F);
            view.Margin = new Padding(0, 0, 0, 1);
            view.Name = name;
            view.Padding = new Padding(3, 3, 3, 8);
            view.Size = new Size(320, height);
            view.ResumeLayout(false);

            // usTop is created as a plain Label and only gets its custom painting once layout has
            // resumed.
            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelAnchor_Left;
            view.SetStyleRoundedBorder(SystemColors.ActiveBorder, 0, DashStyle.Solid);
            usTop.Tag = ThemeType.BackColorLight;
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.usTop = BeginLayout(this, this.components);

            var voltage = new ParseProviderFloatStdPrefix();
            var percent = new ParseProviderFloat(1);
            _nextTop = 52;
            AddRow("Voltage LN", voltage, w => w.Voltage_A, w => w.Voltage_B, w => w.Voltage_C, w => w.Voltage_LN_Average);
            AddRow("Voltage LL", voltage, w => w.Voltage_AB, w => w.Voltage_BC, w => w.Voltage_CA, w => w.Voltage_LL_Average);
            AddRow("Fund. V", voltage, w => w.Fundamental_Voltage_A, w => w.Fundamental_Voltage_B, w => w.Fundamental_Voltage_C, w => w.Fundamental_Voltage_Average);
            AddRow("THD [%]", percent, w => w.Voltage_THD_A, w => w.Voltage_THD_B, w => w.Voltage_THD_C);
            AddRow("Phasor X", voltage, w => w.Voltage_Phasor_A_X, w => w.Voltage_Phasor_B_X, w => w.Voltage_Phasor_C_X);
            AddRow("Phasor Y", voltage, w => w.Voltage_Phasor_A_Y, w => w.Voltage_Phasor_B_Y, w => w.Voltage_Phasor_C_Y);
            AddRow("Unb. LN/LL", percent, w => w.Voltage_LN_Unbalance, w => w.Voltage_LL_Unbalance);
            AddRow("Unb. U0/U2", percent, w => w.Voltage_U0_Unbalance, w => w.Voltage_U2_Unbalance);
            AddRow("Zero Seq. V", voltage, w => w.Zero_Sequence_Component_Voltage);
            AddRow("Freq. [Hz]", new ParseProviderFloat(3), w => w.Frequency);
            AddRow("Temp. [°C]", percent, w => w.Temperature);
            AddRow("Validity", null, w => w.Validity);
            EndLayout(this, this.usTop, "ViewSubA2300PT", 367);
        }
    }
}
