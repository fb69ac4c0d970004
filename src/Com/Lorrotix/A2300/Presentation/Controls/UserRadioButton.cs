/*
 * Draws a RadioButton entirely by hand in one of two looks chosen by Shape. The Default look has a
 * rounded top edge, and its bottom edge is left undrawn while checked. The Button look is a
 * rounded rectangle whose border thickens while checked. OnPaint hands off to a painter that picks
 * fill and text colors from Checked, Enabled and a hover flag kept by the mouse overrides.
 * Property setters, mouse enter and leave, and CheckedChanged all call Invalidate so the next
 * paint shows the change. Color properties fall back to static defaults when holding Color.Empty,
 * and text is positioned through a StringFormat built from TextAlign.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Com.Lorrotix.A2300.Presentation.Controls
{
    public class UserRadioButton : RadioButton
    {
        /// <summary>
        /// Fallbacks returned by the property getters whenever the backing field holds Color.Empty;
        /// each matches the DefaultValue attribute of its property, so the designer leaves an
        /// unchanged value out of generated code.
        /// </summary>
        private static readonly int DefaultBorderCorner = 8;
        private static readonly Color DefaultBorderColor = SystemColors.ActiveBorder;
        private static readonly Color DefaultInactiveForeColor = SystemColors.GrayText;
        private static readonly Color DefaultInactiveBackColor = SystemColors.Control;
        /// <summary>
        /// Hover text color while checked; the inactive overlay below is the hover text color while
        /// unchecked and enabled.
        /// </summary>
        private static readonly Color DefaultOverlayColor = Color.FromArgb(0, 157, 217);
        private static readonly Color DefaultInactiveOverlayColor = Color.FromArgb(0, 114, 159);
        private static readonly Color DefaultDisabledColor = Color.Silver;

        /// <summary>
        /// Chooses the painter in OnPaint; any value other than Button ends up in PaintDefault.
        /// </summary>
        private ShapeType _shape = ShapeType.Default;
        /// <summary>
        /// Set by OnMouseEnter and cleared by OnMouseLeave and OnLeave; the painters read it to
        /// swap in the overlay colors.
        /// </summary>
        private bool _isMouseOver = false;

        private int _borderCorner = DefaultBorderCorner;
        private Color _borderColor = DefaultBorderColor;
        private Color _inactiveForeColor = DefaultInactiveForeColor;
        private Color _inactiveBackColor = DefaultInactiveBackColor;
        private Color _overlayColor = DefaultOverlayColor;
        private Color _overlayInactiveColor = DefaultInactiveOverlayColor;
        private Color _disabledColor = DefaultDisabledColor;
        /// <summary>
        /// Only forwarded to UserShapeEx.DrawString by the painters; nothing else in this class
        /// reads it.
        /// </summary>
        private bool _allowNarrowSetWidth = false;

        /// <summary>
        /// Created by InitializeComponent and disposed in Dispose(bool).
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// The setter accepts any int. GetPath clamps it for the Default shape, while PaintButton
        /// passes the raw value to UserExtension.GetRoundRectPathPartial.
        /// </summary>
        [DefaultValue(8)]
        [Category("Appearance")]
        public int BorderCorner
        {
            get { return _borderCorner; }
            set
            {
                _borderCorner = value;
                Invalidate();
            }
        }

        [DefaultValue(typeof(Color), "ActiveBorder")]
        [Category("Appearance")]
        public Color BorderColor
        {
            // Assigning Color.Empty acts as a reset: the field keeps Empty but the getter returns
            // DefaultBorderColor, the same pattern as the other color properties.
            get { return _borderColor == Color.Empty ? DefaultBorderColor : _borderColor; }
            set
            {
                _borderColor = value;
                Invalidate();
            }
        }

        [Category("Appearance")]
        [DefaultValue(typeof(Color), "GrayText")]
        public Color InactiveForeColor
        {
            get { return _inactiveForeColor == Color.Empty ? DefaultInactiveForeColor : _inactiveForeColor; }
            set
            {
                _inactiveForeColor = value;
                Invalidate();
            }
        }

        [Category("Appearance")]
        [DefaultValue(typeof(Color), "Control")]
        public Color InactiveBackColor
        {
            get { return _inactiveBackColor == Color.Empty ? DefaultInactiveBackColor : _inactiveBackColor; }
            set
            {
                _inactiveBackColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The designer's color converter reads this string as red, green, blue, matching
        /// DefaultOverlayColor.
        /// </summary>
        [DefaultValue(typeof(Color), "0, 157, 217")]
        [Category("Appearance")]
        public Color OverlayColor
        {
            get { return _overlayColor == Color.Empty ? DefaultOverlayColor : _overlayColor; }
            set
            {
                _overlayColor = value;
                Invalidate();
            }
        }

        [Category("Appearance")]
        [DefaultValue(typeof(Color), "0, 114, 159")]
        public Color OverlayInactiveColor
        {
            get { return _overlayInactiveColor == Color.Empty ? DefaultInactiveOverlayColor : _overlayInactiveColor; }
            set
            {
                _overlayInactiveColor = value;
                Invalidate();
            }
        }

        [Category("Appearance")]
        [DefaultValue(typeof(Color), "Silver")]
        public Color DisabledColor
        {
            get { return _disabledColor == Color.Empty ? DefaultDisabledColor : _disabledColor; }
            set
            {
                _disabledColor = value;
                Invalidate();
            }
        }

        [DefaultValue(false)]
        [Category("Appearance")]
        public bool AllowNarrowSetWidth
        {
            get { return _allowNarrowSetWidth; }
            set
            {
                _allowNarrowSetWidth = value;
                Invalidate();
            }
        }

        /// <summary>
        /// A change takes effect on the next paint, switching between PaintDefault and PaintButton.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(typeof(ShapeType), "Default")]
        public ShapeType Shape
        {
            get { return _shape; }
            set 
            { 
                _shape = value;
                Invalidate();
            }
        }


        #region 構造函数
        public UserRadioButton()
        {
            InitializeComponent();
            // UserPaint makes OnPaint draw the whole control instead of the system,
            // AllPaintingInWmPaint skips the separate background erase, DoubleBuffer draws off
            // screen to avoid flicker, and ResizeRedraw repaints everything on resize, which the
            // size-dependent paths need.
            ControlStyles styles = ControlStyles.UserPaint |
                ControlStyles.ResizeRedraw |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.DoubleBuffer;
            this.SetStyle(styles, true);
        }

        public UserRadioButton(IContainer container)
        {
            // Joining the container makes this control part of the container's components, so it
            // is disposed along with them.
            container.Add(this);

            InitializeComponent();
            ControlStyles styles = ControlStyles.UserPaint |
                ControlStyles.ResizeRedraw |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.DoubleBuffer;
            this.SetStyle(styles, true);
        }
        #endregion

        #region 重写及事件
        protected override void OnPaint(PaintEventArgs e)
        {
            // The default label shares PaintDefault with ShapeType.Default, so even an
            // out-of-range value cast to ShapeType still paints.
            switch (_shape)
            {
                case ShapeType.Button:
                    PaintButton(e);
                    break;
                default:
                case ShapeType.Default:
                    PaintDefault(e);
                    break;
            }
        }

        private void PaintDefault(PaintEventArgs e)
        {
            // The saved state is restored at the end so the smoothing and interpolation modes set
            // here do not carry over to later drawing on the same Graphics.
            GraphicsState g = e.Graphics.Save();
            e.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            // Right and bottom are one less than the size so the 1-pixel border drawn along this
            // rectangle stays inside the client area.
            Rectangle rect = Rectangle.FromLTRB(0, 0, this.Width - 1, this.Height - 1);
            // The text box extends above and below the control. With Height 30 and zero padding,
            // FromLTRB gives top -2 and bottom 33, Inflate(0,3) gives -5 to 36, and Offset(0,-2)
            // gives -7 to 34. Its vertical center is 13.5 rather than 15, so vertically centered
            // text sits 1.5 pixels high.
            Rectangle textRect = Rectangle.FromLTRB(Padding.Left, -2, this.Width - 1 - Padding.Right, this.Height - 1 + 4);
            textRect.Inflate(0, 3);
            textRect.Offset(0, -2);
            TextFormatFlags textFormat = TranslateTextFormatFlags(this.TextAlign);
            Color inactiveBackColor = Color.Transparent;
            Color foreColor = Color.Transparent;
            // Unchecked: inactive fill, with text color chosen by priority: disabled first, then
            // hover, then plain inactive. Checked: the control's own BackColor and ForeColor, with
            // OverlayColor on hover; Enabled is not consulted in this branch.
            if (!this.Checked)
            {
                inactiveBackColor = InactiveBackColor;
                foreColor = !this.Enabled ? DisabledColor : _isMouseOver ? OverlayInactiveColor : InactiveForeColor;
            }
            else
            {
                inactiveBackColor = this.BackColor;
                foreColor = _isMouseOver ? OverlayColor : this.ForeColor;
            }

            // A checked control gets an open path. GetPath skips CloseFigure, so DrawPath leaves
            // the bottom edge undrawn while FillPath still fills the region as if it were closed.
            bool isOpen = this.Checked;
            using (Pen borderPen = new Pen(BorderColor, 1))
            using (GraphicsPath path = GetPath(rect, _borderCorner, isOpen))
            {
                // With a parent, the surface is first cleared to the parent's color so the corners
                // outside the path blend in, and then only the path is filled. With no parent
                // there is nothing to blend with, so the whole surface takes the fill color.
                if (this.Parent != null)
                {
                    e.Graphics.Clear(this.Parent.BackColor);
                    using (SolidBrush brush = new SolidBrush(inactiveBackColor))
                    {
                        e.Graphics.FillPath(brush, path);
                    }
                }
                else
                {
                    e.Graphics.Clear(inactiveBackColor);
                }
                // The border is drawn after the fill so the fill cannot cover it.
                e.Graphics.DrawPath(borderPen, path);
            }
   
            using (Brush textBrush = new SolidBrush(foreColor))
            using (StringFormat format = TranslateTextFormatFlags2(this.TextAlign))
            {
                UserShapeEx.DrawString(e.Graphics, this.Text, this.Font, textBrush, textRect, format, AllowNarrowSetWidth);
            }

            e.Graphics.Restore(g);
        }

        private void PaintButton(PaintEventArgs e)
        {
            // Same save and restore as PaintDefault; the Half pixel offset mode additionally
            // shifts pixel sampling by half a pixel for the antialiased edges.
            GraphicsState g = e.Graphics.Save();
            e.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            // Unlike PaintDefault, this uses the full size, and the outline comes from
            // UserExtension.GetRoundRectPathPartial with all four corner flags set.
            Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
            if (!this.Checked)
            {
                using (Pen borderPen = new Pen(BorderColor, 1))
                using (GraphicsPath path = UserExtension.GetRoundRectPathPartial(rect, _borderCorner, true, true, true, true))
                {
                    if (this.Parent != null)
                    {
                        e.Graphics.Clear(this.Parent.BackColor);
                        using (SolidBrush brush = new SolidBrush(InactiveBackColor))
                        {
                            e.Graphics.FillPath(brush, path);
                        }
                    }
                    else
                    {
                        e.Graphics.Clear(InactiveBackColor);
                    }
                    e.Graphics.DrawPath(borderPen, path);
                }

                // Same color priority as the unchecked branch of PaintDefault: disabled, then
                // hover, then inactive.
                Color foreColor = !this.Enabled ? DisabledColor : _isMouseOver ? OverlayInactiveColor : InactiveForeColor;
                RectangleF textRect = rect;
                // Inflate(4,4) grows the box by 4 pixels on every side, so 100×30 becomes 108×38
                // at (-4,-4). The center does not move, so centered text lands where it would
                // within the control itself.
                textRect.Inflate(4, 4);
                using (Brush textBrush = new SolidBrush(foreColor))
                using (StringFormat format = TranslateTextFormatFlags2(this.TextAlign))
                {
                    UserShapeEx.DrawString(e.Graphics, this.Text, this.Font, textBrush, textRect, format, AllowNarrowSetWidth);
                }
            }
            else
            {
                // The checked border is 3 pixels wide and centered on the path. Shrinking the
                // rectangle by 1 on each side (100×30 becomes 98×28 at (1,1)) pulls that thicker
                // stroke inward.
                Rectangle borderRect = rect;
                borderRect.Inflate(-1, -1);
                using (Pen borderPen = new Pen(BorderColor, 3))
                using (GraphicsPath path = UserExtension.GetRoundRectPathPartial(borderRect, _borderCorner, true, true, true, true))
                {
                    if (this.Parent != null)
                    {
                        e.Graphics.Clear(this.Parent.BackColor);
                        using (SolidBrush brush = new SolidBrush(this.BackColor))
                        {
                            e.Graphics.FillPath(brush, path);
                        }
                    }
                    else
                    {
                        e.Graphics.Clear(this.BackColor);
                    }
                    e.Graphics.DrawPath(borderPen, path);
                }

                // As in PaintDefault, checked text ignores Enabled.
                Color foreColor = _isMouseOver ? OverlayColor : this.ForeColor;
                RectangleF textRect = rect;
                textRect.Inflate(4, 4);
                using (Brush textBrush = new SolidBrush(foreColor))
                using (StringFormat format = TranslateTextFormatFlags2(this.TextAlign))
                {
                    UserShapeEx.DrawString(e.Graphics, this.Text, this.Font, textBrush, textRect, format, AllowNarrowSetWidth);
                }
            }

            e.Graphics.Restore(g);
        }

        [Obsolete]
        private void PaintButton2(PaintEventArgs e)
        {
            GraphicsState g = e.Graphics.Save();
            e.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
            RectangleF textRect = new Rectangle(22, 0, this.Width - 22, this.Height);
            textRect.Inflate(4, 4);
            if (!this.Checked)
            {
                using (Pen borderPen = new Pen(BorderColor, 1))
                using (GraphicsPath path = UserExtension.GetRoundRectPathPartial(rect, _borderCorner, true, true, true, true))
                {
                    if (this.Parent != null)
                    {
                        e.Graphics.Clear(this.Parent.BackColor);
                        using (SolidBrush brush = new SolidBrush(InactiveBackColor))
                        {
                            e.Graphics.FillPath(brush, path);
                        }
                    }
                    else
                    {
                        e.Graphics.Clear(InactiveBackColor);
                    }
                    e.Graphics.DrawPath(borderPen, path);
                }

                Color foreColor = !this.Enabled ? DisabledColor : _isMouseOver ? OverlayInactiveColor : InactiveForeColor;
                RectangleF arcRect = new RectangleF(0, 0, 20, this.Height);
                arcRect.Inflate((12 - arcRect.Width) / 2, (12 - arcRect.Height) / 2);
                using (Pen arcPen = new Pen(foreColor, 1.5f))
                {
                    e.Graphics.DrawEllipse(arcPen, arcRect);
                }
                using (Brush textBrush = new SolidBrush(foreColor))
                using (StringFormat format = TranslateTextFormatFlags2(this.TextAlign))
                {
                    UserShapeEx.DrawString(e.Graphics, this.Text, this.Font, textBrush, textRect, format, AllowNarrowSetWidth);
                }
            }
            else
            {
                rect.Inflate(-1, -1);
                using (Pen borderPen = new Pen(BorderColor, 3))
                using (GraphicsPath path = UserExtension.GetRoundRectPathPartial(rect, _borderCorner, true, true, true, true))
                {
                    if (this.Parent != null)
                    {
                        e.Graphics.Clear(this.Parent.BackColor);
                        using (SolidBrush brush = new SolidBrush(this.BackColor))
                        {
                            e.Graphics.FillPath(brush, path);
                        }
                    }
                    else
                    {
                        e.Graphics.Clear(this.BackColor);
                    }
                    e.Graphics.DrawPath(borderPen, path);
                }

                Color foreColor = _isMouseOver ? OverlayColor : this.ForeColor;
                RectangleF roundRect = new RectangleF(0, 0, 20, this.Height);
                roundRect.Inflate((12 - roundRect.Width) / 2, (12 - roundRect.Height) / 2);
                RectangleF arcRect = new RectangleF(0, 0, 20, this.Height);
                arcRect.Inflate((7 - arcRect.Width) / 2, (7 - arcRect.Height) / 2);
                using (Pen arcPen = new Pen(foreColor, 1.5f))
                using (Brush textBrush = new SolidBrush(foreColor))
                {
                    e.Graphics.DrawEllipse(arcPen, roundRect);
                    e.Graphics.FillEllipse(textBrush, arcRect);
                }
                using (Brush textBrush = new SolidBrush(foreColor))
                using (StringFormat format = TranslateTextFormatFlags2(this.TextAlign))
                {
                    UserShapeEx.DrawString(e.Graphics, this.Text, this.Font, textBrush, textRect, format, AllowNarrowSetWidth);
                }
            }

            e.Graphics.Restore(g);
        }


        #region overrides
        protected override void OnMouseEnter(EventArgs e)
        {
            // The flag is set before Invalidate so the repaint it queues uses the hover colors.
            _isMouseOver = true;
            this.Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _isMouseOver = false;
            this.Invalidate();
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Checked decides fill, border width and path shape in both painters, so every change
        /// repaints.
        /// </summary>
        protected override void OnCheckedChanged(EventArgs e)
        {
            this.Invalidate();
            base.OnCheckedChanged(e);
        }

        /// <summary>
        /// Focus leaving the control also drops the hover flag; no repaint is queued here, so the
        /// colors change at the next paint.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            _isMouseOver = false;
            base.OnLeave(e);
        }

        #endregion
        #endregion

        #region 方法
        /// <summary>
        /// ContentAlignment has one bit per position, so masking with a row or column group tests
        /// membership. MiddleRight matches the middle row and the right column, giving
        /// LineAlignment Center and Alignment Far. TopLeft matches no group and gets Near for both.
        /// NoWrap keeps the text on one line and NoClip lets glyphs draw past the layout rectangle.
        /// Callers own the returned StringFormat and dispose it in a using block.
        /// </summary>
        private static StringFormat TranslateTextFormatFlags2(ContentAlignment contentAlign)
        {
            StringFormat format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip);
            ContentAlignment verticalAlignment = (ContentAlignment.BottomCenter | ContentAlignment.BottomLeft | ContentAlignment.BottomRight);
            ContentAlignment verticalCenter = (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight);
            if ((contentAlign & verticalAlignment) != 0)
            {
                format.LineAlignment = StringAlignment.Far;
            }
            else if ((contentAlign & verticalCenter) != 0)
            {
                format.LineAlignment = StringAlignment.Center;
            }
            else
            {
                format.LineAlignment = StringAlignment.Near;
            }

            ContentAlignment horizontalAlignment = (ContentAlignment.MiddleRight | ContentAlignment.TopRight | ContentAlignment.BottomRight);
            ContentAlignment horizontalCenter = (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter);
            if ((contentAlign & horizontalAlignment) != 0)
            {
                format.Alignment = StringAlignment.Far;
            }
            else if ((contentAlign & horizontalCenter) != 0)
            {
                format.Alignment = StringAlignment.Center;
            }
            else
            {
                format.Alignment = StringAlignment.Near;
            }

            return format;
        }

        /// <summary>
        /// Uses the same bit-mask grouping as TranslateTextFormatFlags2 but produces TextRenderer
        /// flags. Default is zero, so top or left alignment adds no bit; BottomCenter, for example,
        /// gives Bottom, HorizontalCenter, TextBoxControl, WordBreak and NoPadding.
        /// </summary>
        private static TextFormatFlags TranslateTextFormatFlags(ContentAlignment contentAlign)
        {
            TextFormatFlags bvflags;

            // vertical flags
            ContentAlignment verticalAlignment = (ContentAlignment.BottomCenter | ContentAlignment.BottomLeft | ContentAlignment.BottomRight);
            ContentAlignment verticalCenter = (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight);
            if ((contentAlign & verticalAlignment) != 0)
            {
                bvflags = TextFormatFlags.Bottom;
            }
            else if ((contentAlign & verticalCenter) != 0)
            {
                bvflags = TextFormatFlags.VerticalCenter;
            }
            else
            {
                bvflags = TextFormatFlags.Default;
            }

            // horizontal flags
            TextFormatFlags chflags;
            ContentAlignment horizontalAlignment = (ContentAlignment.MiddleRight | ContentAlignment.TopRight | ContentAlignment.BottomRight);
            ContentAlignment horizontalCenter = (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter);
            if ((contentAlign & horizontalAlignment) != 0)
            {
                chflags = TextFormatFlags.Right;
            }
            else if ((contentAlign & horizontalCenter) != 0)
            {
                chflags = TextFormatFlags.HorizontalCenter;
            }
            else
            {
                chflags = TextFormatFlags.Default;
            }

            TextFormatFlags tff = TextFormatFlags.TextBoxControl | TextFormatFlags.WordBreak | TextFormatFlags.NoPadding;

            return bvflags | chflags | tff;
        }

        /// <summary>
        /// Builds the outline for the Default shape. A zero-length line marks the bottom-left
        /// start, the first arc rounds the top-left corner, and a second arc sits near the top
        /// right with its box ending 5 pixels left of the right edge. A final zero-length line
        /// marks the bottom-right end, and GraphicsPath joins consecutive pieces with straight
        /// lines, forming the left side, top and right side.
        /// </summary>
        private static GraphicsPath GetPath(System.Drawing.Rectangle rect, int radius, bool isOpen = true)
        {
            int x = rect.X;
            int y = rect.Y;
            int width = rect.Width;
            int height = rect.Height;
            // An open path runs one pixel lower. For a 30-pixel-high control the rectangle height
            // 29 becomes 30, so the side lines end at y 30, past the last visible row.
            if(isOpen) height += 1;
            // The radius is clamped to the width, then to the height, then raised to at least 1. A
            // radius of 8 on a 6-pixel-wide rectangle becomes 6, and 0 becomes 1, so the arc boxes
            // never have zero size.
            if (radius > width) radius = width;
            if (radius > height) radius = height;
            if (radius < 1) radius = 1;
            GraphicsPath path = new GraphicsPath();
            path.AddLine(x, y + height, x, y + height);
            path.AddArc(x, y, radius, radius, 180, 90);
            path.AddArc(x + width - radius - 5, y, radius, radius, 270, 70);
            path.AddLine(x + width, y + height, x + width, y + height);
            // Closing adds a line from the bottom-right end back to the start, which becomes the
            // bottom edge; the caller owns and disposes the returned path.
            if(!isOpen) path.CloseFigure();
            return path;
        }
        #endregion

        /// <summary>
        /// Values for Shape: Button selects PaintButton, and Default or any other value selects
        /// PaintDefault.
        /// </summary>
        public enum ShapeType
        {
            Default,
            Button
        }

        #region code designer
        /// <summary>
        /// The components container is disposed only on explicit disposal, not from a finalizer,
        /// while the base class is called in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
