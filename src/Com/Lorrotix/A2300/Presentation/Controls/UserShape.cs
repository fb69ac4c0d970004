/*
 * A Windows Forms control that paints its whole surface itself, in one of several looks chosen by
 * Shape: rounded or gradient-filled labels, side and top tabs, a triangular arrow, a gradient
 * separator bar, an underlined or outlined label, or a plain one-pixel frame. Each appearance
 * setter stores its value and calls Invalidate. OnPaint then hands the Graphics to one static
 * painter, which reads the control's size, Padding, Offset, alignment and colors at that moment.
 * Most painters save the Graphics state, clear to the parent's back color and fill a shape built
 * by UserExtension. They then draw Text, or DefaultText when Text is blank, through UserShapeEx,
 * picking the plain or path-based call by CustomMode. BackColor and ForeColor can report grayscale
 * while disabled, and every painter picks this up because it reads those getters.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Com.Lorrotix.A2300.Presentation.Controls
{
    /// <summary>
    /// The control is not selectable and has no tab stop. Shape picks the painter OnPaint uses, and
    /// Custom hands all drawing to the PaintLabelCustom delegate.
    /// </summary>
    [DefaultProperty("Text")]
    public class UserShape : Control
    {
        /// <summary>
        /// Read from SystemColors once, when the type is initialised. BorderColorAlternative falls
        /// back to it whenever its field holds Color.Empty.
        /// </summary>
        private static readonly Color DefaultBorderColor = SystemColors.ActiveBorder;

        /// <summary>
        /// Chooses the text call in the label painters. Default goes to UserShapeEx.DrawString, and
        /// Mode1, Mode2 and Mode3 all take the same UserShapeEx.DrawStringWithGraphicsPath branch.
        /// PaintLabelUnderline ignores this setting and always uses DrawString.
        /// </summary>
        public enum CustomModeType
        {
            Default,
            Mode1,
            Mode2,
            Mode3
        }

        /// <summary>
        /// Each listed value maps to one static painter in OnPaint. None, and any numeric value
        /// outside those cases, falls to PaintDefault. Custom also falls back to PaintDefault when
        /// PaintLabelCustom is null.
        /// </summary>
        public enum ShapeType
        {
            None,
            Arrow,
            Seperator,
            Label,
            LabelConcave,
            LabelTopdown,
            LabelLeft,
            LabelRight,
            Custom,
            LabelTrailDown,
            LabelUnderline,
            LabelOutline,
            Multiline
        }

        /// <summary>
        /// Backing fields. The Shape and CustomMode setters skip Invalidate when the value is
        /// unchanged, while every other setter repaints even for the same value.
        /// </summary>
        private ShapeType _shape = ShapeType.None;
        private CustomModeType _customMode = CustomModeType.Default;
        private StringAlignment _alignment = StringAlignment.Center;
        private StringAlignment _lineAlignment = StringAlignment.Center;
        /// <summary>
        /// Shifts only the text rectangle, after padding and inflation, never the filled shape. For
        /// example, Offset (5, 0) moves the text 5 pixels right while the background stays put.
        /// </summary>
        private Point _offset = new Point(0, 0);
        /// <summary>
        /// Backs BorderCorner and is passed to UserExtension.GetRoundRectPathPartial by the rounded
        /// painters. The initial 12 matches the property's DefaultValue, so the designer does not
        /// write it out.
        /// </summary>
        private int _borderWidth = 12;
        /// <summary>
        /// Passed unchanged as the last argument of every UserShapeEx drawing call; this class does
        /// not act on it itself.
        /// </summary>
        private bool _allowNarrowSetWidth = false /*default setting*/;
        /// <summary>
        /// Painted in place of Text whenever Text is null, empty or whitespace, so a blank control
        /// still shows a mark.
        /// </summary>
        private string _defaultText = "—";
        /// <summary>
        /// Gates the grayscale branch of both the BackColor and ForeColor getters.
        /// </summary>
        private bool _useGrayscaleWhenDisabled = false /*default setting*/;
        /// <summary>
        /// Stored as given. The property getter maps Color.Empty back to DefaultBorderColor, so
        /// callers never read Empty even when the field holds it.
        /// </summary>
        private Color _borderColorAlternative = DefaultBorderColor;

        /// <summary>
        /// Changing the shape switches which painter OnPaint calls. Assigning the current value
        /// again does not invalidate.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(typeof(UserShape.ShapeType), "None")]
        public UserShape.ShapeType Shape
        {
            get
            {
                return this._shape;
            }
            set
            {
                if (this._shape == value)
                    return;

                this._shape = value;
                Invalidate();
            }
        }


        [Category("Appearance")]
        [DefaultValue(typeof(UserShape.CustomModeType), "Default")]
        public UserShape.CustomModeType CustomMode
        {
            get
            {
                return this._customMode;
            }
            set
            {
                if (this._customMode == value)
                    return;

                this._customMode = value;
                Invalidate();
            }
        }


        /// <summary>
        /// Horizontal placement of the text inside its rectangle. CreateRectangleForUnderline also
        /// uses it to place the underline bar, handling Near, Center and Far.
        /// </summary>
        [DefaultValue(typeof(StringAlignment), "Center")]
        [Category("Appearance")]
        public StringAlignment Alignment
        {
            get
            {
                return this._alignment;
            }
            set
            {
                this._alignment = value;
                Invalidate();
            }
        }


        /// <summary>
        /// Vertical placement of the text inside its rectangle. CreateRectangleForUnderline uses it
        /// to place the underline bar, in the same way as Alignment.
        /// </summary>
        [DefaultValue(typeof(StringAlignment), "Center")]
        [Category("Appearance")]
        public StringAlignment LineAlignment
        {
            get
            {
                return this._lineAlignment;
            }
            set
            {
                this._lineAlignment = value;
                Invalidate();
            }
        }


        /// <summary>
        /// Added to the text rectangle in every painter that draws text, after Padding and the
        /// fixed inflation. The underline bar does not move with it.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(typeof(Point), "0, 0")]
        public Point Offset
        {
            get
            {
                return this._offset;
            }
            set
            {
                this._offset = value;
                Invalidate();
            }
        }


        /// <summary>
        /// Exposed as BorderCorner but backed by _borderWidth. It is the corner argument for the
        /// rounded paths; PaintDefault, PaintLabelOutline and PaintArrow do not read it.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(/*default:12*/ 12)]
        public int BorderCorner
        {
            get
            {
                return this._borderWidth;
            }
            set
            {
                this._borderWidth = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Only forwarded to UserShapeEx with each text draw.
        /// </summary>
        [DefaultValue(false)]
        [Category("Appearance")]
        public bool AllowNarrowSetWidth
        {
            get
            {
                return _allowNarrowSetWidth;
            }
            set
            {
                _allowNarrowSetWidth = value;
                Invalidate(); ;
            }
        }

        /// <summary>
        /// Read by the painters only when Text is blank. Changing it still repaints even while Text
        /// is set.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(/*default:—*/ "—")]
        public string DefaultText
        {
            get
            {
                return _defaultText;
            }
            set
            {
                _defaultText = value;
                Invalidate();
            }
        }

        /// <summary>
        /// When true, both color getters return grayscale while this control or its immediate
        /// parent is disabled. Ancestors above the parent are not checked.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(/*default:false*/ false)]
        public bool AllowGrayscaleWhenDisabled
        {
            get
            {
                return _useGrayscaleWhenDisabled;
            }

            set
            {
                _useGrayscaleWhenDisabled = value;
                Invalidate();
            }
        }


        /// <summary>
        /// Border color used only by PaintLabelOutline. Assigning Color.Empty effectively resets it
        /// to the system active-border color, because of the getter below.
        /// </summary>
        [DefaultValue(typeof(Color), "ActiveBorder")]
        [Category("Appearance")]
        public Color BorderColorAlternative
        {
            // The Empty check runs on every read, so the stored field keeps whatever value was
            // last assigned.
            get
            {
                if (_borderColorAlternative == Color.Empty)
                    return DefaultBorderColor;
                else
                    return _borderColorAlternative;
            }
            set
            {
                _borderColorAlternative = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The painters read this getter, so with AllowGrayscaleWhenDisabled on, fills turn gray
        /// while the control is disabled. The setter keeps the original color, so re-enabling
        /// restores it with no reassignment.
        /// </summary>
        public override Color BackColor
        {
            get
            {
                // Computed on every read. With no Parent, only the control's own Enabled is
                // tested.
                if (this.AllowGrayscaleWhenDisabled && (!this.Enabled || (this.Parent != null && !this.Parent.Enabled)))
                    return HSVColorEx.ToGrayScale(base.BackColor);
                else
                    return base.BackColor;
            }

            // Stores the raw color, never the grayscale one, so the conversion is never applied to
            // the stored value.
            set
            {
                base.BackColor = value;
            }
        }

        /// <summary>
        /// Same grayscale rule as BackColor. Text brushes and outline pens take their colors from
        /// this getter.
        /// </summary>
        public override Color ForeColor
        {
            get
            {
                if (this.AllowGrayscaleWhenDisabled && (!this.Enabled || (this.Parent != null && !this.Parent.Enabled)))
                    return HSVColorEx.ToGrayScale(base.ForeColor);
                else
                    return base.ForeColor;
            }

            set
            {
                base.ForeColor = value;
            }
        }

        /// <summary>
        /// Overridden so that a Text change repaints. Each painter reads Text at paint time and
        /// swaps in DefaultText when it is blank.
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
        /// Hidden from the designer and from code completion. Both constructors set the base value
        /// to false, matching the DefaultValue.
        /// </summary>
        [DefaultValue(false)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool TabStop
        {
            get
            {
                return base.TabStop;
            }

            set
            {
                base.TabStop = value;
            }
        }

        /// <summary>
        /// A slot for caller data; nothing in this class reads or writes it.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue(false)]
        public object CustomObject { get; set; }

        /// <summary>
        /// Public delegate used only when Shape is Custom. It receives the control and the paint
        /// arguments and does all the drawing, because PaintDefault is skipped whenever it is set.
        /// </summary>
        public Action<UserShape, PaintEventArgs> PaintLabelCustom;

        /// <summary>
        /// User painting, double buffering and all-painting-in-WM_PAINT avoid flicker. ResizeRedraw
        /// repaints the whole control on resize, which every shape needs because it is computed
        /// from Width and Height; without it only newly exposed areas would repaint.
        /// </summary>
        public UserShape()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            // Turning off Selectable keeps the control from taking focus by clicks or keyboard.
            this.SetStyle(ControlStyles.Selectable, false);
            base.TabStop = false;
        }

        /// <summary>
        /// Same setup as the parameterless constructor, then registers the control with the
        /// container so it is disposed together with the container's other components.
        /// </summary>
        public UserShape(System.ComponentModel.IContainer container)
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.Selectable, false);
            base.TabStop = false;
            container.Add(this);
        }

        /// <summary>
        /// Calls exactly one painter chosen by Shape, then base.OnPaint, so handlers of the Paint
        /// event draw on top of the shape.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            switch (this.Shape)
            {
                case ShapeType.Arrow:
                    UserShape.PaintArrow(this, e);
                    break;
                case ShapeType.Seperator:
                    UserShape.PaintSeperator(this, e);
                    break;
                case ShapeType.Label:
                    UserShape.PaintLabel(this, e);
                    break;
                case ShapeType.LabelConcave:
                    UserShape.PaintLabelConcave(this, e);
                    break;
                case ShapeType.LabelTopdown:
                    UserShape.PaintLableTopdown(this, e);
                    break;
                case ShapeType.LabelLeft:
                    UserShape.PaintLabelLeft(this, e);
                    break;
                case ShapeType.LabelRight:
                    UserShape.PaintLabelRight(this, e); 
                    break;
                case ShapeType.LabelTrailDown:
                    UserShape.PaintLabelTrailDown(this, e);
                    break;
                case ShapeType.LabelUnderline:
                    UserShape.PaintLabelUnderline(this, e);
                    break;
                case ShapeType.LabelOutline:
                    UserShape.PaintLabelOutline(this, e);
                    break;
                case ShapeType.Multiline:
                    UserShape.PaintLabel_Multiline(this, e);
                    break;
                // A null delegate falls back to PaintDefault, so Custom with no handler still
                // shows a frame.
                case ShapeType.Custom:
                    if (PaintLabelCustom != null)
                        PaintLabelCustom(this, e);
                    else
                        UserShape.PaintDefault(this, e);
                    break;
                default:
                    UserShape.PaintDefault(this, e);
                    break;
            }
            // By this point the painter has restored its Graphics state, so Paint handlers see the
            // original transform and quality settings.
            base.OnPaint(e);
        }

        /// <summary>
        /// 凸标签
        /// </summary>
        protected static void PaintLabelConvexe(UserShape ctrl, PaintEventArgs pe)
        {
            // Saves the state so that the quality modes set below are undone by the Restore at the
            // end. This is the convex look: a vertical gradient from BackColor at the top to a
            // lightened BackColor below, inside a fully rounded rectangle.
            GraphicsState gsOld = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
            // Clearing to the parent's color makes the area outside the rounded corners match the
            // container.
            pe.Graphics.Clear(ctrl.Parent.BackColor);

            Rectangle rectFill = new Rectangle(0, 0, ctrl.Width, ctrl.Height);
            // All four flags true, so every corner of the full client rectangle is rounded with
            // BorderCorner.
            using (GraphicsPath pathFill = UserExtension.GetRoundRectPathPartial(rectFill, ctrl.BorderCorner, true, true, true, true))
            {
                using (LinearGradientBrush brushFill = UserExtension.GetLinearBrush(ctrl.BackColor, HSVColorEx.Lighten(ctrl.BackColor, 20), rectFill, LinearGradientMode.Vertical))
                {
                    pe.Graphics.FillPath(brushFill, pathFill);
                }
            }
            // Null, empty or whitespace Text falls back to the raw _defaultText field.
            string str = ctrl.Text;
            if (string.IsNullOrWhiteSpace(ctrl.Text))
                str = ctrl._defaultText;

            // The text area is the client rectangle minus Padding, grown by 2 horizontally and 4
            // vertically on each side, then shifted by Offset. Example: Width 100, Height 30,
            // Padding 3 all round and Offset (5, 0) give (3,3,94,24), then (1,-1,98,32) after
            // inflating, then (6,-1,98,32) after shifting.
            RectangleF rectText = new RectangleF(ctrl.Padding.Left, ctrl.Padding.Top,
                            ctrl.Width - ctrl.Padding.Horizontal, ctrl.Height - ctrl.Padding.Vertical);
            rectText.Inflate(2, 4);
            rectText.Offset(ctrl.Offset);

            // NoWrap keeps the text on one line, and NoClip lets it spill past the rectangle
            // instead of being cut off. The two alignments decide where in the rectangle it sits.
            using (Brush brushText = new SolidBrush(ctrl.ForeColor))
            using (StringFormat strFormat = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
            {
                LineAlignment = ctrl.LineAlignment,
                Alignment = ctrl.Alignment
            })
            {
                // Default mode uses DrawString. Any other CustomMode uses
                // DrawStringWithGraphicsPath with the same arguments.
                if (ctrl.CustomMode == UserShape.CustomModeType.Default)
                    UserShapeEx.DrawString(pe.Graphics, str, ctrl.Font, brushText, rectText, strFormat, ((UserShape)ctrl).AllowNarrowSetWidth);
                else
                    UserShapeEx.DrawStringWithGraphicsPath(pe.Graphics, str, ctrl.Font, brushText, rectText, strFormat, ((UserShape)ctrl).AllowNarrowSetWidth);
            }
            // Restores the state, undoing the quality modes for anything drawn after this painter.
            pe.Graphics.Restore(gsOld);
        }

        /// <summary>
        /// Same steps as the concave label, but the fill is a two-stop ColorBlend: the lightened
        /// BackColor at position 0 (the top) and plain BackColor at position 1 (the bottom).
        /// </summary>
        protected static void PaintLableTopdown(UserShape ctrl, PaintEventArgs pe)
        {
            GraphicsState gsOld = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
            pe.Graphics.Clear(ctrl.Parent.BackColor);

            Rectangle rectFill = new Rectangle(0, 0, ctrl.Width, ctrl.Height);

            // 立体标题
            ColorBlend colorBlend = new ColorBlend()
            {
                Colors = new Color[]{
                    HSVColorEx.Lighten(ctrl.BackColor, 20), // 先使色浅些
                    ctrl.BackColor
                },
                // 色偏分别设置为：起始点和终点
                Positions = new float[] { 0.0f, 1.0f }
            };
            // Fully rounded path over the whole control. The gradient brush is built from the
            // blend rather than from two colors.
            using (GraphicsPath pathFill = UserExtension.GetRoundRectPathPartial(rectFill, ctrl.BorderCorner, true, true, true, true))
            {
                using (LinearGradientBrush brushFill = UserExtension.GetLinearBrush(colorBlend, rectFill, LinearGradientMode.Vertical))
                {
                    pe.Graphics.FillPath(brushFill, pathFill);
                }
            }
            string str = ctrl.Text;
            if (string.IsNullOrWhiteSpace(ctrl.Text))
                str = ctrl._defaultText;

            // Same text rectangle as the other labels: padded, inflated by (2, 4) and shifted by
            // Offset.
            RectangleF rectText = new RectangleF(ctrl.Padding.Left, ctrl.Padding.Top,
                            ctrl.Width - ctrl.Padding.Horizontal, ctrl.Height - ctrl.Padding.Vertical);
            rectText.Inflate(2, 4);
            rectText.Offset(ctrl.Offset);

            using (Brush brushText = new SolidBrush(ctrl.ForeColor))
            using (StringFormat strFormat = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
            {
                LineAlignment = ctrl.LineAlignment,
                Alignment = ctrl.Alignment
            })
            {
                if (ctrl.CustomMode == UserShape.CustomModeType.Default)
                    UserShapeEx.DrawString(pe.Graphics, str, ctrl.Font, brushText, rectText, strFormat, ((UserShape)ctrl).AllowNarrowSetWidth);
                else
                    UserShapeEx.DrawStringWithGraphicsPath(pe.Graphics, str, ctrl.Font, brushText, rectText, strFormat, ((UserShape)ctrl).AllowNarrowSetWidth);
            }
            pe.Graphics.Restore(gsOld);
        }


        /// <summary>Default</summary>
        protected static void PaintDefault(UserShape ctrl, PaintEventArgs pe)
        {
            // Fallback painter. It draws no text, changes no quality settings and saves no state;
            // it only clears to the parent's color and draws a one-pixel frame in BackColor.
            pe.Graphics.Clear(ctrl.Parent.BackColor);
            using (Pen borderPen = new Pen(ctrl.BackColor))
            {
                // Width-1 and Height-1 because a pen rectangle covers one pixel more than its
                // size. At full size, the right and bottom edges would fall outside the control.
                pe.Graphics.DrawRectangle(borderPen, 0, 0, ctrl.Width - 1, ctrl.Height - 1);
            }
        }

        /// <summary>绘制箭头</summary>
        protected static void PaintArrow(UserShape ctrl, PaintEventArgs pe)
        {
            // Fixed 5-pixel inset on every side. The triangle points right, with its tip at mid
            // height. For 40 by 30: x = y = 5, w = 30 and h = 20, giving the points (5,5), (5,25)
            // and (35,15).
            int arrowMargin = 5;
            int x = arrowMargin, y = arrowMargin;
            int w = ctrl.Width - 2 * arrowMargin, h = ctrl.Height - 2 * arrowMargin;
            // A control 10 pixels wide or high, or smaller, leaves no positive size, so the
            // default frame is drawn instead. This happens before any state is saved, so no
            // Restore is needed.
            if ((w <= 0) || (h <= 0))
            {
                UserShape.PaintDefault(ctrl, pe);
                return;
            }

            GraphicsState gsOld = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
            // From here the arrow is drawn with smoothing on, over the parent's color.
            pe.Graphics.Clear(ctrl.Parent.BackColor);


            Rectangle rect = new Rectangle(0, 0, ctrl.Width, ctrl.Height);
            Point[] points =
            {
                new Point(x, y),
                new Point(x, y + h),
                new Point(x + w, y + h / 2)
            };

            // Converts to grayscale when the control is disabled, whatever
            // AllowGrayscaleWhenDisabled says. With that flag on, the getters already return
            // grayscale and the color passes through ToGrayScale again.
            Color foreColor = ctrl.Enabled ? ctrl.ForeColor : HSVColorEx.ToGrayScale(ctrl.ForeColor);
            Color backColor = ctrl.Enabled ? ctrl.BackColor : HSVColorEx.ToGrayScale(ctrl.BackColor);

            // Two-pixel pen with round joins. The outline is drawn after the fill, so it sits over
            // the fill's edge.
            using (Pen pen = new Pen(foreColor, 2f))
            using (Brush brush = new SolidBrush(backColor))
            {
                pen.DashCap = System.Drawing.Drawing2D.DashCap.Round;
                pen.LineJoin = System.Drawing.Drawing2D.LineJoin.Round;

                pe.Graphics.FillPolygon(brush, points);
                pe.Graphics.DrawPolygon(pen, points);
            }

            pe.Graphics.Restore(gsOld);
        }

        /// <summary>绘制分割条</summary>
        protected static void PaintSeperator(UserShape ctrl, PaintEventArgs pe)
        {
            // Separator: one vertical gradient across the whole control, from a lightened
            // BackColor at the top to BackColor at the bottom. No corners, no text.
            GraphicsState gsOld = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
            pe.Graphics.Clear(ctrl.Parent.BackColor);

            ColorBlend colorBlend = new ColorBlend()
            {
                Colors = new Color[]{
                    HSVColorEx.Lighten(ctrl.BackColor, 30), // 先使色浅些
                    ctrl.BackColor
                },
                // 色偏分别设置为：起始点和终点
                Positions = new float[] { 0.0f, 1.0f }
            };
            Rectangle boundary = new Rectangle(0, 0, ctrl.Width, ctrl.Height);
            // The brush is built over the same boundary it fills, so the gradient spans exactly
            // the control's height.
            using (LinearGradientBrush brush = UserExtension.GetLinearBrush(colorBlend, boundary, LinearGradientMode.Vertical))
            {
                pe.Graphics.FillRectangle(brush, boundary);
            }
            pe.Graphics.Restore(gsOld);
        }

        protected static void PaintSeperator2(UserShape ctrl, PaintEventArgs pe)
        {
            // Hatched separator: upward diagonal lines in BackColor over the parent's color. It
            // changes no Graphics settings, so nothing is saved or restored.
            pe.Graphics.Clear(ctrl.Parent.BackColor);
            Rectangle boundary = new Rectangle(0, 0, ctrl.Width, ctrl.Height);
            using (var brush = new HatchBrush(HatchStyle.LightUpwardDiagonal, ctrl.BackColor, ctrl.Parent.BackColor))
            {
                pe.Graphics.FillRectangle(brush, boundary);
            }
        }

        /// <summary>
        /// 凹标签
        /// </summary>
        protected static void PaintLabelConcave(UserShape ctrl, PaintEventArgs pe)
        {
            // Concave look: the gradient runs the other way from PaintLabelConvexe, with the
            // lightened BackColor first and plain BackColor second, inside a fully rounded
            // rectangle.
            GraphicsState gsOld = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
            pe.Graphics.Clear(ctrl.Parent.BackColor);

            Rectangle rectFill = new Rectangle(0, 0, ctrl.Width, ctrl.Height);
            using (GraphicsPath pathFill = UserExtension.GetRoundRectPathPartial(rectFill, ctrl.BorderCorner, true, true, true, true))
            {
                // The color order is the only difference from the convex fill; the text steps that
                // follow are identical.
                using (LinearGradientBrush brushFill = UserExtension.GetLinearBrush(HSVColorEx.Lighten(ctrl.BackColor, 20), ctrl.BackColor, rectFill, LinearGradientMode.Vertical))
                {
                    pe.Graphics.FillPath(brushFill, pathFill);
                }
            }
            string str = ctrl.Text;
            if (string.IsNullOrWhiteSpace(ctrl.Text))
                str = ctrl._defaultText;

            RectangleF rectText = new RectangleF(ctrl.Padding.Left, ctrl.Padding.Top,
                            ctrl.Width - ctrl.Padding.Horizontal, ctrl.Height - ctrl.Padding.Vertical);
            rectText.Inflate(2, 4);
            rectText.Offset(ctrl.Offset);

            using (Brush brushText = new SolidBrush(ctrl.ForeColor))
            using (StringFormat strFormat = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
            {
                LineAlignment = ctrl.LineAlignment,
                Alignment = ctrl.Alignment
            })
            {
                if (ctrl.CustomMode == UserShape.CustomModeType.Default)
                    UserShapeEx.DrawString(pe.Graphics, str, ctrl.Font, brushText, rectText, strFormat, ((UserShape)ctrl).AllowNarrowSetWidth);
                else
                    UserShapeEx.DrawStringWithGraphicsPath(pe.Graphics, str, ctrl.Font, brushText, rectText, strFormat, ((UserShape)ctrl).AllowNarrowSetWidth);
            }
            pe.Graphics.Restore(gsOld);
        }

        /// <summary>标签模式</summary>
        protected static void PaintLabel(UserShape ctrl, PaintEventArgs pe)
        {
            // Flat label: a fully rounded rectangle filled with solid BackColor, then the text in
            // ForeColor.
            GraphicsState gsOld = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
            pe.Graphics.Clear(ctrl.Parent.BackColor);

            Rectangle rectFill = new Rectangle(0, 0, ctrl.Width, ctrl.Height);
            using (GraphicsPath pathFill = UserExtension.GetRoundRectPathPartial(rectFill, ctrl.BorderCorner, true, true, true, true))
            {
                // A solid brush, so this look has no gradient, unlike the other rounded labels.
                using (SolidBrush brushFill = new SolidBrush(ctrl.BackColor))
                {
                    pe.Graphics.FillPath(brushFill, pathFill);
                }
            }
            string str = ctrl.Text;
            if (string.IsNullOrWhiteSpace(ctrl.Text))
                str = ctrl._defaultText;

            RectangleF rectText = new RectangleF(ctrl.Padding.Left, ctrl.Padding.Top,
                            ctrl.Width - ctrl.Padding.Horizontal, ctrl.Height - ctrl.Padding.Vertical);
            rectText.Inflate(2, 4);
            rectText.Offset(ctrl.Offset);

            using (Brush brushText = new SolidBrush(ctrl.ForeColor))
            using (StringFormat strFormat = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
            {
                LineAlignment = ctrl.LineAlignment,
                Alignment = ctrl.Alignment
            })
            {
                if (ctrl.CustomMode == UserShape.CustomModeType.Default)
                    UserShapeEx.DrawString(pe.Graphics, str, ctrl.Font, brushText, rectText, strFormat, ((UserShape)ctrl).AllowNarrowSetWidth);
                else
                    UserShapeEx.DrawStringWithGraphicsPath(pe.Graphics, str, ctrl.Font, brushText, rectText, strFormat, ((UserShape)ctrl).AllowNarrowSetWidth);
            }
            pe.Graphics.Restore(gsOld);
        }

        /// <summary>
        /// Vertical tab on the left: a partially rounded path with a horizontal gradient and a
        /// one-pixel ForeColor outline, then text rotated to read from bottom to top.
        /// </summary>
        protected static void PaintLabelLeft(UserShape ctrl, PaintEventArgs pe)
        {
            GraphicsState gsOld = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
            pe.Graphics.Clear(ctrl.Parent.BackColor);

            // One pixel wider than the control, so the path's right side, and its outline, lie
            // past the visible edge.
            Rectangle rectFill = new Rectangle(0, 0,
                            ctrl.Width + 1, ctrl.Height);

            // 侧边
            ColorBlend colorBlend = new ColorBlend()
            {
                Colors = new Color[]{
                    HSVColorEx.Lighten(ctrl.BackColor, 10), // 先使色浅些
                    ctrl.BackColor
                },
                // 色偏分别设置为：起始点和终点
                Positions = new float[] { 0.0f, 1.0f }
            };
            // Only the corners flagged true are rounded.
            using (GraphicsPath pathFill = UserExtension.GetRoundRectPathPartial(rectFill, ctrl.BorderCorner, true, false, true, false))
            {
                using (LinearGradientBrush brushFill = UserExtension.GetLinearBrush(colorBlend, rectFill, LinearGradientMode.Horizontal))
                using (Pen borderPen = new Pen(ctrl.ForeColor, 1f))
                {
                    pe.Graphics.FillPath(brushFill, pathFill);
                    // The outline is drawn after the fill so that it stays visible along the
                    // path's edge.
                    pe.Graphics.DrawPath(borderPen, pathFill);
                }
            }
            string str = ctrl.Text;
            if (string.IsNullOrWhiteSpace(ctrl.Text))
                str = ctrl._defaultText;

            // Translating and then rotating by -90 degrees maps a drawing point (u, v) to device
            // (v, Height - u). So u climbs from the bottom edge and v runs to the right, which is
            // why the text rectangle below swaps Width and Height.
            pe.Graphics.TranslateTransform(0, rectFill.Height);
            pe.Graphics.RotateTransform(-90);

            // In the rotated frame, the width comes from Height and the height from Width.
            // Padding.Left and Padding.Top are applied along the rotated axes. For a 30 by 120
            // control with no padding, the rectangle starts as (0,0,120,30).
            RectangleF rectText = new RectangleF(ctrl.Padding.Left, ctrl.Padding.Top,
                            ctrl.Height - ctrl.Padding.Horizontal, ctrl.Width - ctrl.Padding.Vertical);
            rectText.Inflate(2, 4);
            // Offset also acts in the rotated frame, so a positive X moves the text upwards on
            // screen.
            rectText.Offset(ctrl.Offset);

            using (Brush brushText = new SolidBrush(ctrl.ForeColor))
            using (StringFormat strFormat = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
            {
                LineAlignment = ctrl.LineAlignment,
                Alignment = ctrl.Alignment
            })
            {
                if (ctrl.CustomMode == UserShape.CustomModeType.Default)
                    UserShapeEx.DrawString(pe.Graphics, str, ctrl.Font, brushText, rectText, strFormat, ((UserShape)ctrl).AllowNarrowSetWidth);
                else
                    UserShapeEx.DrawStringWithGraphicsPath(pe.Graphics, str, ctrl.Font, brushText, rectText, strFormat, ((UserShape)ctrl).AllowNarrowSetWidth);
            }
            // Restoring also drops the rotation, so later drawing uses the normal orientation
            // again.
            pe.Graphics.Restore(gsOld);
        }

        /// <summary>
        /// Right-hand tab: frame and gradient only. The gradient goes horizontally from the
        /// parent's color on the left to a lightened BackColor on the right, and no text is drawn
        /// here.
        /// </summary>
        protected static void PaintLabelRight(UserShape ctrl, PaintEventArgs pe)
        {
            GraphicsState gsOld = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
            pe.Graphics.Clear(ctrl.Parent.BackColor);

            // Starts one pixel left of the control, so the left side of the path and its outline
            // fall outside the visible area.
            Rectangle rectFill = new Rectangle(-1, 0,
                ctrl.Width + 1, ctrl.Height);

            // 侧边
            ColorBlend colorBlend = new ColorBlend()
            {
                Colors = new Color[]{
                    ctrl.Parent.BackColor,
                    HSVColorEx.Lighten(ctrl.BackColor, 20)
                },
                // 色偏分别设置为：起始点和终点
                Positions = new float[] { 0.0f, 1.0f }
            };
            // Flags are the mirror image of PaintLabelLeft's, rounding the other pair of corners.
            using (GraphicsPath pathFill = UserExtension.GetRoundRectPathPartial(rectFill, ctrl.BorderCorner, false, true, false, true))
            {
                using (LinearGradientBrush brushFill = UserExtension.GetLinearBrush(colorBlend, rectFill, LinearGradientMode.Horizontal))
                using (Pen borderPen = new Pen(ctrl.ForeColor, 1f))
                {
                    pe.Graphics.FillPath(brushFill, pathFill);
                    pe.Graphics.DrawPath(borderPen, pathFill);
                }
            }
            pe.Graphics.Restore(gsOld);
        }

        /// <summary>
        /// Top tab: a path rounded on the corners flagged true, a vertical gradient from a
        /// lightened BackColor, a ForeColor outline, then unrotated text.
        /// </summary>
        protected static void PaintLabelTitleTop(UserShape ctrl, PaintEventArgs pe)
        {
            GraphicsState gsOld = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
            pe.Graphics.Clear(ctrl.Parent.BackColor);

            // One pixel taller than the control, so the bottom side of the outline lies below the
            // visible area.
            Rectangle rectFill = new Rectangle(0, 0, ctrl.Width, ctrl.Height + 1);

            // 顶部
            ColorBlend colorBlend = new ColorBlend()
            {
                Colors = new Color[]{
                    HSVColorEx.Lighten(ctrl.BackColor, 10), // 先使色浅些
                    ctrl.BackColor
                },
                // 色偏分别设置为：起始点和终点
                Positions = new float[] { 0.0f, 1.0f }
            };
            using (GraphicsPath pathFill = UserExtension.GetRoundRectPathPartial(rectFill, ctrl.BorderCorner, true, true, false, false))
            {
                using (LinearGradientBrush brushFill = UserExtension.GetLinearBrush(colorBlend, rectFill, LinearGradientMode.Vertical))
                using (Pen borderPen = new Pen(ctrl.ForeColor, 1f))
                {
                    pe.Graphics.FillPath(brushFill, pathFill);
                    pe.Graphics.DrawPath(borderPen, pathFill);
                }
            }
            string str = ctrl.Text;
            if (string.IsNullOrWhiteSpace(ctrl.Text))
                str = ctrl._defaultText;

            RectangleF rectText = new RectangleF(ctrl.Padding.Left, ctrl.Padding.Top,
                            ctrl.Width - ctrl.Padding.Horizontal, ctrl.Height - ctrl.Padding.Vertical);
            rectText.Inflate(2, 4);
            rectText.Offset(ctrl.Offset);

            using (Brush brushText = new SolidBrush(ctrl.ForeColor))
            using (StringFormat strFormat = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
            {
                LineAlignment = ctrl.LineAlignment,
                Alignment = ctrl.Alignment
            })
            {
                if (ctrl.CustomMode == UserShape.CustomModeType.Default)
                    UserShapeEx.DrawString(pe.Graphics, str, ctrl.Font, brushText, rectText, strFormat, ctrl.AllowNarrowSetWidth);
                else
                    UserShapeEx.DrawStringWithGraphicsPath(pe.Graphics, str, ctrl.Font, brushText, rectText, strFormat, ((UserShape)ctrl).AllowNarrowSetWidth);
            }
            pe.Graphics.Restore(gsOld);
        }

        /// <summary>标签模式</summary>
        protected static void PaintLabelTrailDown(UserShape ctrl, PaintEventArgs pe)
        {
            // Tab hanging down: the rectangle starts one pixel above the control so its top edge
            // is hidden. The gradient fades from the parent's color at the top into a lightened
            // BackColor.
            GraphicsState gsOld = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
            pe.Graphics.Clear(ctrl.Parent.BackColor);

            Rectangle rectFill = new Rectangle(0, -1, ctrl.Width, ctrl.Height + 1);
            ColorBlend colorBlend = new ColorBlend()
            {
                Colors = new Color[]{
                    ctrl.Parent.BackColor,
                    HSVColorEx.Lighten(ctrl.BackColor, 20) // 先使色浅些
                },
                // 色偏分别设置为：起始点和终点
                Positions = new float[] { 0.0f, 1.0f }
            };
            // The last two corner flags are true, so only that pair of corners is rounded.
            using (GraphicsPath pathFill = UserExtension.GetRoundRectPathPartial(rectFill, ctrl.BorderCorner, false, false, true, true))
            {
                using (LinearGradientBrush brushFill = UserExtension.GetLinearBrush(colorBlend, rectFill, LinearGradientMode.Vertical))
                using (Pen borderPen = new Pen(ctrl.ForeColor, 1f))
                {
                    pe.Graphics.FillPath(brushFill, pathFill);
                    pe.Graphics.DrawPath(borderPen, pathFill);
                }
            }
            string str = ctrl.Text;
            if (string.IsNullOrWhiteSpace(ctrl.Text))
                str = ctrl._defaultText;

            RectangleF rectText = new RectangleF(ctrl.Padding.Left, ctrl.Padding.Top,
                            ctrl.Width - ctrl.Padding.Horizontal, ctrl.Height - ctrl.Padding.Vertical);
            rectText.Inflate(2, 4);
            rectText.Offset(ctrl.Offset);

            // Alpha 196 out of 255 makes the text partly transparent, letting some of the gradient
            // show through.
            using (Brush brushText = new SolidBrush(Color.FromArgb(196, ctrl.ForeColor)))
            using (StringFormat strFormat = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
            {
                LineAlignment = ctrl.LineAlignment,
                Alignment = ctrl.Alignment
            })
            {
                if (ctrl.CustomMode == UserShape.CustomModeType.Default)
                    UserShapeEx.DrawString(pe.Graphics, str, ctrl.Font, brushText, rectText, strFormat, ((UserShape)ctrl).AllowNarrowSetWidth);
                else
                    UserShapeEx.DrawStringWithGraphicsPath(pe.Graphics, str, ctrl.Font, brushText, rectText, strFormat, ((UserShape)ctrl).AllowNarrowSetWidth);
            }
            pe.Graphics.Restore(gsOld);
        }

        /// <summary>
        /// Underline label: a 5-pixel gradient bar along the bottom of the measured text box, then
        /// the text. It changes no quality modes, and the text always goes through DrawString
        /// whatever CustomMode is.
        /// </summary>
        protected static void PaintLabelUnderline(UserShape ctrl, PaintEventArgs pe)
        {
            GraphicsState gsOld = pe.Graphics.Save();
            pe.Graphics.Clear(ctrl.Parent.BackColor);
            string str = ctrl.Text;
            if (string.IsNullOrWhiteSpace(ctrl.Text))
                str = ctrl.DefaultText;

            // The bar's position comes from the measured string and the two alignments only.
            // Padding and Offset move the text but not the bar.
            Rectangle rectFill = CreateRectangleForUnderline(pe.Graphics, str, ctrl);
            // Moves the box down by its height minus 5, then cuts it to 5 pixels, leaving only the
            // bottom strip. A 60 by 15 box at (20,7) becomes a strip at y 17 with height 5,
            // covering rows 17 to 21.
            rectFill.Offset(0, rectFill.Height - 5);
            rectFill.Height = 5;
            // The gradient is built over the 5-pixel strip itself, so it spans just the bar.
            using (LinearGradientBrush brushFill = UserExtension.GetLinearBrush(ctrl.BackColor, HSVColorEx.Lighten(ctrl.BackColor, 20), rectFill, LinearGradientMode.Vertical))
            {
                pe.Graphics.FillRectangle(brushFill, rectFill);
            }

            RectangleF rectText = new RectangleF(ctrl.Padding.Left, ctrl.Padding.Top,
                            ctrl.Width - ctrl.Padding.Horizontal, ctrl.Height - ctrl.Padding.Vertical);
            rectText.Inflate(2, 4);
            rectText.Offset(ctrl.Offset);

            using (Brush brushText = new SolidBrush(ctrl.ForeColor))
            using (StringFormat strFormat = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
            {
                LineAlignment = ctrl.LineAlignment,
                Alignment = ctrl.Alignment
            })
            {
                UserShapeEx.DrawString(pe.Graphics, str, ctrl.Font, brushText, rectText, strFormat, ((UserShape)ctrl).AllowNarrowSetWidth);
            }
            pe.Graphics.Restore(gsOld);
        }

        /// <summary>
        /// Outline label: the control's own BackColor fills everything, framed in
        /// BorderColorAlternative, with the text on top.
        /// </summary>
        protected static void PaintLabelOutline(UserShape ctrl, PaintEventArgs pe)
        {
            GraphicsState gsOld = pe.Graphics.Save();
            // Clears with ctrl.BackColor rather than the parent's color, because this shape covers
            // the whole control.
            pe.Graphics.Clear(ctrl.BackColor);

            // Drawn before the quality modes below are set, so the frame uses the settings the
            // Graphics arrived with. The size is reduced by one for the same reason as in
            // PaintDefault.
            using (var pen = new Pen(ctrl.BorderColorAlternative))
            {
                pe.Graphics.DrawRectangle(pen, 0, 0, ctrl.Width - 1, ctrl.Height - 1);
            }

            pe.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
            string str = ctrl.Text;
            if (string.IsNullOrWhiteSpace(ctrl.Text))
                str = ctrl._defaultText;

            RectangleF rectText = new RectangleF(ctrl.Padding.Left, ctrl.Padding.Top,
                            ctrl.Width - ctrl.Padding.Horizontal, ctrl.Height - ctrl.Padding.Vertical);
            rectText.Inflate(2, 4);
            rectText.Offset(ctrl.Offset);

            using (Brush brushText = new SolidBrush(ctrl.ForeColor))
            using (StringFormat strFormat = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
            {
                LineAlignment = ctrl.LineAlignment,
                Alignment = ctrl.Alignment
            })
            {
                if (ctrl.CustomMode == UserShape.CustomModeType.Default)
                    UserShapeEx.DrawString(pe.Graphics, str, ctrl.Font, brushText, rectText, strFormat, ((UserShape)ctrl).AllowNarrowSetWidth);
                else
                    UserShapeEx.DrawStringWithGraphicsPath(pe.Graphics, str, ctrl.Font, brushText, rectText, strFormat, ((UserShape)ctrl).AllowNarrowSetWidth);
            }
            pe.Graphics.Restore(gsOld);
        }

        /// <summary>
        /// Underline variant that rounds the 5-pixel bar with BorderCorner and turns on the quality
        /// modes. Otherwise it follows the same steps as PaintLabelUnderline.
        /// </summary>
        protected static void PaintLabelUnderlin_OLD(UserShape ctrl, PaintEventArgs pe)
        {
            GraphicsState gsOld = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
            pe.Graphics.Clear(ctrl.Parent.BackColor);
            string str = ctrl.Text;
            if (string.IsNullOrWhiteSpace(ctrl.Text))
                str = ctrl.DefaultText;

            Rectangle rectFill = CreateRectangleForUnderline(pe.Graphics, str, ctrl);
            rectFill.Offset(0, rectFill.Height - 5);
            rectFill.Height = 5;
            // The rounded path is built on the 5-pixel strip, so BorderCorner is applied to a
            // shape only 5 pixels high.
            using (GraphicsPath pathFill = UserExtension.GetRoundRectPathPartial(rectFill, ctrl.BorderCorner, true, true, true, true))
            {
                using (LinearGradientBrush brushFill = UserExtension.GetLinearBrush(ctrl.BackColor, HSVColorEx.Lighten(ctrl.BackColor, 20), rectFill, LinearGradientMode.Vertical))
                {
                    pe.Graphics.FillPath(brushFill, pathFill);
                }
            }
            RectangleF rectText = new RectangleF(ctrl.Padding.Left, ctrl.Padding.Top,
                           ctrl.Width - ctrl.Padding.Horizontal, ctrl.Height - ctrl.Padding.Vertical);
            rectText.Inflate(2, 4);
            rectText.Offset(ctrl.Offset);

            using (Brush brushText = new SolidBrush(ctrl.ForeColor))
            using (StringFormat strFormat = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
            {
                LineAlignment = ctrl.LineAlignment,
                Alignment = ctrl.Alignment
            })
            {
                UserShapeEx.DrawString(pe.Graphics, str, ctrl.Font, brushText, rectText, strFormat, ((UserShape)ctrl).AllowNarrowSetWidth);
            }
            pe.Graphics.Restore(gsOld);
        }

        /// <summary>
        /// Left tab variant: same frame and fill as PaintLabelLeft, but the text is drawn by
        /// turning the canvas 180 degrees and using DirectionVertical instead of a -90 degree turn.
        /// </summary>
        protected static void PaintLabelLeft_OLD(UserShape ctrl, PaintEventArgs pe)
        {
            GraphicsState gsOld = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
            pe.Graphics.Clear(ctrl.Parent.BackColor);

            Rectangle rectFill = new Rectangle(0, 0,
                            ctrl.Width + 1, ctrl.Height);

            // 侧边
            ColorBlend colorBlend = new ColorBlend()
            {
                Colors = new Color[]{
                    HSVColorEx.Lighten(ctrl.BackColor, 10), // 先使色浅些
                    ctrl.BackColor
                },
                // 色偏分别设置为：起始点和终点
                Positions = new float[] { 0.0f, 1.0f }
            };
            using (GraphicsPath pathFill = UserExtension.GetRoundRectPathPartial(rectFill, ctrl.BorderCorner, true, false, true, false))
            {
                using (LinearGradientBrush brushFill = UserExtension.GetLinearBrush(colorBlend, rectFill, LinearGradientMode.Horizontal))
                using (Pen borderPen = new Pen(ctrl.ForeColor, 1f))
                {
                    pe.Graphics.FillPath(brushFill, pathFill);
                    pe.Graphics.DrawPath(borderPen, pathFill);
                }
            }
            string str = ctrl.Text;
            if (string.IsNullOrWhiteSpace(ctrl.Text))
                str = ctrl._defaultText;

            // rectFill.Width is Width + 1, so this translates by (Width + 2, Height + 1). With the
            // 180-degree turn, (u, v) maps to (Width + 2 - u, Height + 1 - v), so drawing starts
            // near the bottom-right corner and runs towards the top-left.
            pe.Graphics.TranslateTransform(rectFill.Width + 1, rectFill.Height + 1);
            pe.Graphics.RotateTransform(180);

            // Unlike PaintLabelLeft, Width and Height are not swapped here, because the vertical
            // text direction comes from the StringFormat flag.
            RectangleF rectText = new RectangleF(ctrl.Padding.Left, ctrl.Padding.Top,
                            ctrl.Width - ctrl.Padding.Horizontal, ctrl.Height - ctrl.Padding.Vertical);
            rectText.Inflate(2, 4);
            rectText.Offset(ctrl.Offset);

            // DirectionVertical lays characters from top to bottom. The 180-degree turn flips
            // that, so on screen they run from bottom to top.
            using (Brush brushText = new SolidBrush(ctrl.ForeColor))
            using (StringFormat strFormat = new StringFormat(
                    StringFormatFlags.DirectionVertical |
                    StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
            {
                LineAlignment = ctrl.LineAlignment,
                Alignment = ctrl.Alignment
            })
            {
                UserShapeEx.DrawString(pe.Graphics, str, ctrl.Font, brushText, rectText, strFormat, ((UserShape)ctrl).AllowNarrowSetWidth);
            }
            pe.Graphics.Restore(gsOld);
        }

        /// <summary>
        /// Same steps as PaintLabel: a solid fill inside a fully rounded rectangle, then the text
        /// through the call chosen by CustomMode.
        /// </summary>
        protected static void PaintLabel_Multiline(UserShape ctrl, PaintEventArgs pe)
        {
            GraphicsState gsOld = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
            pe.Graphics.Clear(ctrl.Parent.BackColor);

            Rectangle rectFill = new Rectangle(0, 0, ctrl.Width, ctrl.Height);
            using (GraphicsPath pathFill = UserExtension.GetRoundRectPathPartial(rectFill, ctrl.BorderCorner, true, true, true, true))
            {
                using (SolidBrush brushFill = new SolidBrush(ctrl.BackColor))
                {
                    pe.Graphics.FillPath(brushFill, pathFill);
                }
            }
            string str = ctrl.Text;
            if (string.IsNullOrWhiteSpace(ctrl.Text))
                str = ctrl._defaultText;

            RectangleF rectText = new RectangleF(ctrl.Padding.Left, ctrl.Padding.Top,
                            ctrl.Width - ctrl.Padding.Horizontal, ctrl.Height - ctrl.Padding.Vertical);
            rectText.Inflate(2, 4);
            rectText.Offset(ctrl.Offset);

            using (Brush brushText = new SolidBrush(ctrl.ForeColor))
            using (StringFormat strFormat = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
            {
                LineAlignment = ctrl.LineAlignment,
                Alignment = ctrl.Alignment
            })
            {
                if (ctrl.CustomMode == UserShape.CustomModeType.Default)
                    UserShapeEx.DrawString(pe.Graphics, str, ctrl.Font, brushText, rectText, strFormat, ((UserShape)ctrl).AllowNarrowSetWidth);
                else
                    UserShapeEx.DrawStringWithGraphicsPath(pe.Graphics, str, ctrl.Font, brushText, rectText, strFormat, ((UserShape)ctrl).AllowNarrowSetWidth);
            }
            pe.Graphics.Restore(gsOld);
        }

        /// <summary>
        /// Computes the box the text would occupy: the measured string size, clamped to the
        /// control, placed by Alignment and LineAlignment. Padding and Offset are not considered.
        /// </summary>
        private static Rectangle CreateRectangleForUnderline(System.Drawing.Graphics g, string text, UserShape ctrl)
        {
            // MeasureString runs even for blank text. The whitespace check then replaces the size
            // with the whole control, so blank text underlines the full width.
            SizeF szString = g.MeasureString(text, ctrl.Font);
            if (string.IsNullOrWhiteSpace(text))
                szString = ctrl.Size;

            Point p = new Point();
            // Truncated to whole pixels, then clamped so the box never exceeds the control. For
            // example, 60.4 by 15.2 in a 100 by 30 control becomes 60 by 15.
            Size sz = new Size((int)szString.Width, (int)szString.Height);
            if (sz.Width > ctrl.Width)
                sz.Width = ctrl.Width;
            if (sz.Height > ctrl.Height)
                sz.Height = ctrl.Height;
            // Center uses integer halving, so (100 - 60) / 2 = 20. Far puts the box against the
            // right edge at 40, and Near at 0.
            switch (ctrl.Alignment)
            {
                case StringAlignment.Center:
                    p.X = (ctrl.Width - sz.Width) / 2;
                    break;
                case StringAlignment.Far:
                    p.X = ctrl.Width - sz.Width;
                    break;
                case StringAlignment.Near:
                    p.X = 0;
                    break;

            }
            // Same for the vertical position: (30 - 15) / 2 = 7 with the remainder dropped. Far
            // gives 15, and Near gives 0.
            switch (ctrl.LineAlignment)
            {
                case StringAlignment.Center:
                    p.Y = (ctrl.Height - sz.Height) / 2;
                    break;
                case StringAlignment.Far:
                    p.Y = ctrl.Height - sz.Height;
                    break;
                case StringAlignment.Near:
                    p.Y = 0;
                    break;

            }
            Point point = p;
            return new Rectangle(point, sz);
        }
    }
}
