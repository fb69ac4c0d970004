/*
 * Draws a non-focusable label as a filled rounded shape over the parent's background. Its text is
 * drawn either as one block or as two pieces split at a space or '|' near the middle. OnPaint
 * dispatches on Shape: Label goes through PaintLabel, and Custom goes to the PaintLabelCustom
 * delegate when one is set, otherwise to a plain outline from PaintDefault. Every appearance
 * setter stores its field and calls Invalidate, so changes show on the next paint. The BackColor
 * and ForeColor getters return grayscale colors while the control or its parent is disabled and
 * AllowGrayscaleWhenDisabled is on.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;

namespace Com.Lorrotix.A2300.Presentation.Controls
{
    [DefaultProperty("Text")]
    public class UserShapeSplit : Control
    {
        /// <summary>
        /// Read by OnPaint: Label uses the built-in drawing, and Custom hands painting to
        /// PaintLabelCustom.
        /// </summary>
        public enum ShapeType
        {
            Label,
            Custom
        }

        /// <summary>
        /// PaintLabel only compares against Default: Default draws with DrawString2, while Mode1,
        /// Mode2 and Mode3 all draw with DrawStringWithGraphicsPath2.
        /// </summary>
        public enum CustomModeType
        {
            Default,
            Mode1,
            Mode2,
            Mode3
        }

        [Category("Appearance")]
        [DefaultValue(typeof(ShapeType), "Label")]
        public ShapeType Shape
        {
            get { return _shape; }
            set
            {
                _shape = value;
                Invalidate();
            }
        }

        [Category("Appearance")]
        [DefaultValue(typeof(CustomModeType), "Default")]
        public CustomModeType CustomMode
        {
            get { return _customMode; }
            set
            {
                _customMode = value;
                Invalidate();
            }
        }

        [Category("Appearance")]
        [DefaultValue(typeof(StringAlignment), "Center")]
        public StringAlignment Alignment
        {
            get { return _alignment; }
            set
            {
                _alignment = value;
                Invalidate();
            }
        }

        [Category("Appearance")]
        [DefaultValue(typeof(StringAlignment), "Center")]
        public StringAlignment LineAlignment
        {
            get { return _lineAlignment; }
            set
            {
                _lineAlignment = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Shifts only the text layout rectangle, not the filled shape.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(typeof(Point), "0, 0")]
        public Point Offset
        {
            get { return _offset; }
            set
            {
                _offset = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Backed by _borderWidth; PaintLabel passes the value to GetRoundRectPathPartial with all
        /// four corner flags set when it builds the filled shape.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(12)]
        public int BorderCorner
        {
            get { return _borderWidth; }
            set
            {
                _borderWidth = value;
                Invalidate();
            }
        }

        [Category("Appearance")]
        [DefaultValue(1.0f)]
        public float MaximumRatio
        {
            get { return _maximumRatio; }
            set
            {
                // Out-of-range values are dropped with no exception and no repaint, so the field
                // stays within 0.1 to 2.0; setting 3.0 keeps the previous ratio.
                if (value < 0.1f) return;
                if (value > 2.0f) return;

                _maximumRatio = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Drawn in place of Text when Text is null, empty or whitespace only.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue("—")]
        public string DefaultText
        {
            get { return _defaultText; }
            set
            {
                _defaultText = value;
                Invalidate();
            }
        }

        [DefaultValue(false)]
        [Category("Appearance")]
        public bool AllowGrayscaleWhenDisabled
        {
            get { return _useGrayscaleWhenDisabled; }
            set
            {
                _useGrayscaleWhenDisabled = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Grows the text layout rectangle past the control's bounds on each side; see PaintLabel.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue("2, 4, 2, 4")]
        public Padding Inflation
        {
            get { return _inflation; }
            set
            {
                _inflation = value;
                Invalidate();
            }
        }

        [DefaultValue("|")]
        [Category("Appearance")]
        public string Splitter
        {
            get { return _splitter; }
            set
            {
                _splitter = value;
                Invalidate();
            }
        }

        public override Color BackColor
        {
            get
            {
                // Checks only the immediate parent, not ancestors further up. PaintLabel reads
                // this getter, so the rounded fill turns gray too.
                if (AllowGrayscaleWhenDisabled && (!Enabled || Parent != null && !Parent.Enabled))
                    return base.BackColor.ToGrayScale();
                return base.BackColor;
            }
            set { base.BackColor = value; }
        }

        public override Color ForeColor
        {
            get
            {
                if (AllowGrayscaleWhenDisabled && (!Enabled || Parent != null && !Parent.Enabled))
                    return base.ForeColor.ToGrayScale();
                return base.ForeColor;
            }
            set { base.ForeColor = value; }
        }

        /// <summary>
        /// Overridden only to repaint when the text changes, since the split layout depends on the
        /// text.
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Hidden from the designer and IntelliSense; the constructors force it false together with
        /// the Selectable style, so tabbing never gives the control focus.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool TabStop
        {
            get { return base.TabStop; }
            set { base.TabStop = value; }
        }

        /// <summary>
        /// Initial values match the DefaultValue attributes above; the designer skips serializing
        /// properties equal to those attributes, so change both together.
        /// </summary>
        private ShapeType _shape = ShapeType.Label;
        private CustomModeType _customMode = CustomModeType.Default;
        private StringAlignment _alignment = StringAlignment.Center;
        private StringAlignment _lineAlignment = StringAlignment.Center;
        private Point _offset = new Point(0, 0);
        private int _borderWidth = 12;
        private float _maximumRatio = 1.0f;
        private string _defaultText = "—";
        private bool _useGrayscaleWhenDisabled = false;
        private string _splitter = "|";

        private Padding _inflation = new Padding(2, 4, 2, 4);

        /// <summary>
        /// Used only when Shape is Custom; it receives the control and the paint arguments and does
        /// all drawing for that paint.
        /// </summary>
        public Action<UserShapeSplit, PaintEventArgs> PaintLabelCustom;

        public UserShapeSplit()
        {
            // ResizeRedraw repaints on every size change because the shape and text are laid out
            // from Width and Height; the buffering styles avoid flicker from clearing and then
            // filling.
            SetStyle(ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
        }

        public UserShapeSplit(IContainer container)
        {
            SetStyle(ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            // Registers with the designer container so the container disposes this control with
            // itself.
            container.Add(this);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // A value outside the enum members falls to the default branch and gets the plain
            // outline.
            switch (Shape)
            {
                case ShapeType.Label:
                    PaintLabel(this, e);
                    break;
                case ShapeType.Custom:
                    if (PaintLabelCustom != null)
                        PaintLabelCustom(this, e);
                    else
                        PaintDefault(this, e);
                    break;
                default:
                    PaintDefault(this, e);
                    break;
            }

            // The base call raises the Paint event after the drawing above, so subscribers paint
            // on top of it.
            base.OnPaint(e);
        }

        /// <summary>
        /// Expects Parent to be set, since its BackColor fills the background. The outline uses
        /// Width - 1 and Height - 1 because DrawRectangle covers one pixel beyond the given size,
        /// which would push the right and bottom edges outside the client area.
        /// </summary>
        protected static void PaintDefault(UserShapeSplit ctrl, PaintEventArgs pe)
        {
            pe.Graphics.Clear(ctrl.Parent.BackColor);

            using (var pen = new Pen(ctrl.BackColor))
            {
                pe.Graphics.DrawRectangle(pen, 0, 0, ctrl.Width - 1, ctrl.Height - 1);
            }
        }

        protected static void PaintLabel(UserShapeSplit ctrl, PaintEventArgs pe)
        {
            // The rendering modes set next are undone by the Restore at the end, so the base
            // OnPaint and Paint handlers get the original Graphics state.
            var gs = pe.Graphics.Save();

            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            // Clearing to the parent color first makes the area outside the rounded corners match
            // the surroundings.
            pe.Graphics.Clear(ctrl.Parent.BackColor);

            var rect = new Rectangle(0, 0, ctrl.Width, ctrl.Height);
            using (var p = rect.GetRoundRectPathPartial(ctrl.BorderCorner, true, true, true, true))
            using (var brush = new SolidBrush(ctrl.BackColor))
            {
                pe.Graphics.FillPath(brush, p);
            }

            var text = ctrl.Text;
            if (string.IsNullOrWhiteSpace(ctrl.Text))
                text = ctrl._defaultText;
            // Example: with the default inflation 2,4,2,4 on a 100 by 30 control the rect is (-2,
            // -4, 104, 38) before Offset shifts it, so the text box is slightly larger than the
            // control.
            var inflationRect = new RectangleF(0 - ctrl.Inflation.Left, 0 - ctrl.Inflation.Top,
                ctrl.Width + ctrl.Inflation.Horizontal, ctrl.Height + ctrl.Inflation.Vertical);

            inflationRect.Offset(ctrl.Offset);

            // Picks the space or '|' closest to index text.Length/2, preferring the later one on a
            // tie, or -1 if there is none. Example: "AB CD|EF" has half 4, a space at 2 (distance
            // 2) and '|' at 5 (distance 1), so 5 wins; in "A B C" half is 2, the spaces at 1 and 3
            // tie, and 3 wins.
            Func<int, int> Abs = f => f < 0 ? -f : f;
            var index = text.Select((f, i) => new {Char = f, Index = i})
                .Where(f => f.Char == ' ' || f.Char == '|')
                .OrderBy(f => Abs(text.Length/2 - f.Index))
                .ThenByDescending(f => f.Index)
                .Select(f => f.Index)
                .DefaultIfEmpty(-1)
                .First();
            // The separator character itself is dropped, so "AB CD|EF" becomes "AB CD" and "EF". A
            // separator at the last index gives an empty second part.
            var split = new[] {text};
            if (index >= 0 && index < text.Length)
                split = new[] {text.Substring(0, index), text.Substring(index + 1)};

            // Without a separator the whole text is placed by the Alignment and LineAlignment
            // properties.
            if (split.Length == 1)
            {
                using (var brush = new SolidBrush(ctrl.ForeColor))
                using (var stringFormat = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
                {
                    LineAlignment = ctrl.LineAlignment,
                    Alignment = ctrl.Alignment
                })
                {
                    // Any mode other than Default takes the graphics-path call; MaximumRatio is
                    // passed through to either call.
                    if (ctrl.CustomMode == CustomModeType.Default)
                        pe.Graphics.DrawString2(text, ctrl.Font, brush, inflationRect, stringFormat,
                            ctrl.MaximumRatio);
                    else
                        pe.Graphics.DrawStringWithGraphicsPath2(text, ctrl.Font, brush, inflationRect,
                            stringFormat, ctrl.MaximumRatio);
                }
            }
            else
            {
                // With a split those alignment properties are ignored: the first part is drawn at
                // the top-left and the second at the bottom-right of the same inflated rectangle.
                using (var brush = new SolidBrush(ctrl.ForeColor))
                using (var stringFormat = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
                {
                    LineAlignment = StringAlignment.Near,
                    Alignment = StringAlignment.Near
                })
                using (var stringFormat2 = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
                {
                    LineAlignment = StringAlignment.Far,
                    Alignment = StringAlignment.Far
                })
                {
                    if (ctrl.CustomMode == CustomModeType.Default)
                    {
                        pe.Graphics.DrawString2(split[0], ctrl.Font, brush, inflationRect, stringFormat,
                            ctrl.MaximumRatio);
                        pe.Graphics.DrawString2(split[1], ctrl.Font, brush, inflationRect, stringFormat2,
                            ctrl.MaximumRatio);
                    }
                    else
                    {
                        pe.Graphics.DrawStringWithGraphicsPath2(split[0], ctrl.Font, brush, inflationRect,
                            stringFormat, ctrl.MaximumRatio);
                        pe.Graphics.DrawStringWithGraphicsPath2(split[1], ctrl.Font, brush, inflationRect,
                            stringFormat2, ctrl.MaximumRatio);
                    }
                }
            }

            // Pairs with the Save at the top of the method.
            pe.Graphics.Restore(gs);
        }
    }
}
