/*
 * A custom-painted toggle control: it fills its whole client area with a vertical gradient, draws
 * its text to the right of a round marker, and draws the marker in a style picked by Marker and
 * coloured by Checked. OnPaint always calls PaintButtonLeftSide first to clear the area and draw
 * the background and text, then calls exactly one marker painter over it. The mouse and keyboard
 * handlers keep _isOver, _isDown and _isPressed up to date, and the background painter reads these
 * to pick the hover or pressed shade. Every property setter calls Invalidate, so any change is
 * repainted. Click is raised on mouse-up inside the control, on a Space key release, or on a
 * matching mnemonic, but nothing in the class flips Checked.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Security.Permissions;

namespace Com.Lorrotix.A2300.Presentation.Controls
{
    public class UserMenuToggle : System.Windows.Forms.Control
    {
        #region Enums, Fields  ...
        /// <summary>
        /// These defaults serve twice: as the starting values of the colour fields, and as what the
        /// colour getters return when a property has been set to Color.Empty.
        /// </summary>
        private static readonly Color DefaultThemeBorderColor = Color.FromArgb(79, 129, 189);
        private static readonly Color DefaultThemeBackColor = Color.FromArgb(185, 205, 229);
        private static readonly Color DefaultBorderColorDisabled = Color.FromArgb(217, 217, 217);
        private static readonly Color DefaultForeColorDisabled = Color.FromArgb(109, 109, 109);
        private static readonly Color DefaultMarkerCheckedColor = Color.FromArgb(176, 21, 19);
        private static readonly Color DefaultMarkerUncheckedColor = Color.FromArgb(112, 173, 71);

        /// <summary>
        /// CustomMode is only tested against Default: any other member switches text drawing to
        /// DrawStringWithGraphicsPath.
        /// </summary>
        public enum CustomModeType { Default, Mode1, Mode2, Mode3 };
        /// <summary>
        /// OnPaint has its own painter for each of Circle through SixCircles, while Default, Custom
        /// and any other value fall through to PaintMarkerDefault.
        /// </summary>
        public enum MarkerType { Default, Circle, ThreeCircles, FourCircles, FiveCircles, SixCircles, Custom };

        /// <summary>
        /// Set by OnMouseEnter and cleared by OnMouseLeave; it picks the hover shade only when
        /// _isDown is false.
        /// </summary>
        private bool _isOver = false;
        /// <summary>
        /// True while the control should look pressed: a mouse button is held with the pointer
        /// inside, or Space or Return is held. It also gates whether OnMouseUp raises Click.
        /// </summary>
        private bool _isDown = false;
        /// <summary>
        /// True from a mouse-down on this control until mouse-up or key-up. While it is set,
        /// OnMouseMove makes _isDown follow whether the pointer is inside the client rectangle.
        /// </summary>
        private bool _isPressed = false;

        private MarkerType _shape = MarkerType.Default;
        private CustomModeType _customMode = CustomModeType.Default;
        private Color _themeBorderColor = DefaultThemeBorderColor;
        private Color _themeBackColor = DefaultThemeBackColor;
        private StringAlignment _alignment = StringAlignment.Center;
        private StringAlignment _lineAlignment = StringAlignment.Center;
        private Point _offset = new Point(0, 0);
        private bool _allowNarrowSetWidth = false;
        private int _borderCorner = 8;
        private int _borderWidth = 1;
        private bool _useMnemonic = true;
        private bool _cornerTopLeft = true;
        private bool _cornerTopRight = true;
        private bool _cornerBottomLeft = true;
        private bool _cornerBottomRight = true;
        private bool _checked = false;
        /// <summary>
        /// Marker diameter in pixels; the same value is also the horizontal space kept free for the
        /// marker before the text starts.
        /// </summary>
        private int _markerWidth = 20;
        private Point _markerOffset = new Point(0, 0);
        private Color _markerCheckedColor = DefaultMarkerCheckedColor;
        private Color _markerUncheckedColor = DefaultMarkerUncheckedColor;
        private StringAlignment _markerLineAlignment = StringAlignment.Center;
        #endregion

        #region Constructors

        /// <summary>
        /// UserPaint with AllPaintingInWmPaint and OptimizedDoubleBuffer means all drawing happens
        /// in OnPaint into a back buffer, which avoids flicker. Opaque skips background painting,
        /// which works because PaintButtonLeftSide clears and fills the whole area itself.
        /// </summary>
        public UserMenuToggle()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            SetStyle(ControlStyles.Opaque | ControlStyles.ResizeRedraw
                | ControlStyles.SupportsTransparentBackColor | ControlStyles.CacheText, true);

            SetStyle(ControlStyles.Selectable | ControlStyles.UserMouse, true);

            // Turning StandardClick and StandardDoubleClick off stops the base class from raising
            // Click by itself, so OnMouseUp, OnKeyUp and ProcessMnemonic are the only places
            // clicks come from.
            SetStyle(ControlStyles.ContainerControl | ControlStyles.StandardClick
                | ControlStyles.StandardDoubleClick, false);
        }

        /// <summary>
        /// Adding the control to the container lets the container dispose it together with its
        /// other components; a null container throws here. This overload sets fewer styles than the
        /// parameterless one: it uses DoubleBuffer, and it does not set Opaque,
        /// SupportsTransparentBackColor or CacheText.
        /// </summary>
        public UserMenuToggle(IContainer container)
        {
            container.Add(this);

            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.UserMouse, true);

            SetStyle(ControlStyles.StandardClick | ControlStyles.StandardDoubleClick, false);
            SetStyle(ControlStyles.ContainerControl, false);
        }
        #endregion

        #region Properties

        [DefaultValue(typeof(MarkerType), "None"), Category("Appearance")]
        public MarkerType Marker
        {
            get { return this._shape; }
            set
            {
                this._shape = value;
                this.Invalidate();
            }
        }

        [DefaultValue(typeof(CustomModeType), "Default"), Category("Appearance")]
        public CustomModeType CustomMode
        {
            get { return this._customMode; }
            set
            {
                this._customMode = value;
                this.Invalidate();
            }
        }

        [DefaultValue(typeof(Color), "79, 129, 189"), Category("Appearance")]
        public Color ThemeBorderColor
        {
            get
            {
                // An explicit Color.Empty falls back to the default, so the getter never hands
                // back an empty colour.
                if (this._themeBorderColor == Color.Empty)
                    return DefaultThemeBorderColor;
                else return this._themeBorderColor;
            }
            set
            {
                this._themeBorderColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// ThemeBackColor is the base colour for the hover and pressed shades in
        /// PaintButtonLeftSide; the resting state uses BackColor instead.
        /// </summary>
        [DefaultValue(typeof(Color), "185, 205, 229"), Category("Appearance")]
        public Color ThemeBackColor
        {
            get
            {
                if (this._themeBackColor == Color.Empty)
                    return DefaultThemeBackColor;
                else return this._themeBackColor;
            }
            set
            {
                this._themeBackColor = value;
                this.Invalidate();
            }
        }

        [DefaultValue(typeof(StringAlignment), "Center"), Category("Appearance")]
        public StringAlignment Alignment
        {
            get { return this._alignment; }
            set
            {
                this._alignment = value;
                this.Invalidate();
            }
        }

        [DefaultValue(typeof(StringAlignment), "Center"), Category("Appearance")]
        public StringAlignment LineAlignment
        {
            get { return this._lineAlignment; }
            set
            {
                this._lineAlignment = value;
                this.Invalidate();
            }
        }

        [DefaultValue(typeof(Point), "0, 0"), Category("Appearance")]
        public Point Offset
        {
            get { return this._offset; }
            set
            {
                this._offset = value;
                this.Invalidate();
            }
        }

        [DefaultValue(false), Category("Appearance")]
        public bool AllowNarrowSetWidth
        {
            get { return this._allowNarrowSetWidth; }
            set
            {
                this._allowNarrowSetWidth = value;
                this.Invalidate();
            }
        }

        [DefaultValue(8), Category("Appearance")]
        public int BorderCorner
        {
            get { return this._borderCorner; }
            set
            {
                this._borderCorner = value;
                this.Invalidate();
            }
        }

        [DefaultValue(1), Category("Appearance")]
        public int BorderWidth
        {
            get { return this._borderWidth; }
            set
            {
                // Negative widths are clamped, so assigning -3 stores 0.
                if (value < 0)
                    value = 0;

                this._borderWidth = value;
                this.Invalidate();
            }
        }

        [DefaultValue(true), Category("Appearance")]
        public bool UseMnemonic
        {
            get { return this._useMnemonic; }
            set
            {
                this._useMnemonic = value;
                this.Invalidate();
            }
        }

        [DefaultValue(true), Category("Appearance")]
        public bool CornerTopLeft
        {
            get { return this._cornerTopLeft; }
            set
            {
                this._cornerTopLeft = value;
                this.Invalidate();
            }
        }

        [DefaultValue(true), Category("Appearance")]
        public bool CornerTopRight
        {
            get { return this._cornerTopRight; }
            set
            {
                this._cornerTopRight = value;
                this.Invalidate();
            }
        }

        [DefaultValue(true), Category("Appearance")]
        public bool CornerBottomLeft
        {
            get { return this._cornerBottomLeft; }
            set
            {
                this._cornerBottomLeft = value;
                this.Invalidate();
            }
        }

        [DefaultValue(true), Category("Appearance")]
        public bool CornerBottomRight
        {
            get { return this._cornerBottomRight; }
            set
            {
                this._cornerBottomRight = value;
                this.Invalidate();
            }
        }

        public event EventHandler CheckedChanged;

        /// <summary>
        /// No handler in this class assigns Checked; code that handles Click has to set it if the
        /// control should toggle.
        /// </summary>
        [DefaultValue(false), Category("Appearance")]
        public bool Checked
        {
            get { return this._checked; }
            set
            {
                // Returning early when the value is unchanged means CheckedChanged fires only on a
                // real transition; setting false while already false raises nothing and does not
                // repaint.
                if (_checked == value) return;
                _checked = value;
                // The event is raised before Invalidate, so a handler that changes other
                // appearance properties is covered by the same repaint.
                if (this.CheckedChanged != null) this.CheckedChanged(this, EventArgs.Empty);
                this.Invalidate();
            }
        }

        /// <summary>
        /// No range check is made: a MarkerWidth wider than the control makes the text rectangle
        /// width negative, and a MarkerWidth taller than Height gives a negative marker top that
        /// gets clipped.
        /// </summary>
        [DefaultValue(20), Category("Appearance")]
        public int MarkerWidth
        {
            get { return this._markerWidth; }
            set
            {
                this._markerWidth = value;
                this.Invalidate();
            }
        }

        [DefaultValue(typeof(Point), "0, 0"), Category("Appearance")]
        public Point MarkerOffset
        {
            get { return this._markerOffset; }
            set
            {
                this._markerOffset = value;
                this.Invalidate();
            }
        }

        [DefaultValue(typeof(Color), "176, 21, 19"), Category("Appearance")]
        public Color MarkerCheckedColor
        {
            get
            {
                if (this._markerCheckedColor == Color.Empty)
                    return DefaultMarkerCheckedColor;
                else return this._markerCheckedColor;
            }
            set
            {
                this._markerCheckedColor = value;
                this.Invalidate();
            }
        }

        [DefaultValue(typeof(Color), "112, 173, 71"), Category("Appearance")]
        public Color MarkerUncheckedColor
        {
            get
            {
                if (this._markerUncheckedColor == Color.Empty)
                    return DefaultMarkerUncheckedColor;
                else return this._markerUncheckedColor;
            }
            set
            {
                this._markerUncheckedColor = value;
                this.Invalidate();
            }
        }

        [DefaultValue(typeof(StringAlignment), "Center"), Category("Appearance")]
        public StringAlignment MarkerLineAlignment
        {
            get { return this._markerLineAlignment; }
            set
            {
                this._markerLineAlignment = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Overridden only so that a text change triggers a repaint, because the text is drawn by
        /// PaintButtonLeftSide and not by the base control.
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                this.Invalidate();
            }
        }
        #endregion

        #region Paint

        /// <summary>
        /// The order matters: the background painter clears the surface, so it must run before the
        /// marker painter, or the marker would be wiped. base.OnPaint runs last, so Paint event
        /// subscribers draw on top of everything.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            PaintButtonLeftSide(this, pe);
            switch (this.Marker)
            {
                case MarkerType.Circle:
                    PaintMarkerCircle(this, pe);
                    break;
                case MarkerType.ThreeCircles:
                    PaintMarkerThreeCircles(this, pe);
                    break;
                case MarkerType.FourCircles:
                    PaintMarkerFourCircles(this, pe);
                    break;
                case MarkerType.FiveCircles:
                    PaintMarkerFiveCircles(this, pe);
                    break;
                case MarkerType.SixCircles:
                    PaintMarkerSixCircles(this, pe);
                    break;
                case MarkerType.Default:
                default:
                    PaintMarkerDefault(this, pe);
                    break;
            }
            base.OnPaint(pe);
        }

        /// <summary>
        /// Clears the client area, fills the gradient background, and draws the text shifted right
        /// past the marker. Parent must be non-null, because its BackColor is used for the clear.
        /// </summary>
        private static void PaintButtonLeftSide(UserMenuToggle ctrl, PaintEventArgs pe)
        {
            // The state is saved because the TranslateTransform further down moves the origin;
            // Restore at the end puts the origin back to 0,0 for the marker painter that runs
            // next.
            GraphicsState state = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            // The clear uses the parent's colour, so the area around anti-aliased edges blends
            // with the surroundings rather than with whatever was drawn before.
            pe.Graphics.Clear(ctrl.Parent.BackColor);

            // The checks are ordered by priority: pressed beats hover, and hover beats enabled or
            // disabled. For example, holding the button with the pointer inside gives
            // ThemeBackColor.Lighten(10) even though _isOver is true too; a disabled control with
            // no hover or press gets BackColor.ToGrayScale().
            Color backColor = ctrl._isDown ? ctrl.ThemeBackColor.Lighten(10)
            : ctrl._isOver ? ctrl.ThemeBackColor.Lighten(20)
            : ctrl.Enabled ? ctrl.BackColor : ctrl.BackColor.ToGrayScale();
            Color foreColor = ctrl.Enabled ? ctrl.ForeColor : DefaultForeColorDisabled;
            Rectangle rect = new Rectangle(0, 0, ctrl.Width, ctrl.Height);

            // The top stop is backColor.Lighten(5) and the bottom stop is backColor itself, so the
            // vertical brush runs from slightly lighter at the top to the plain colour at the
            // bottom.
            ColorBlend colors = new ColorBlend() { Colors = new[] { backColor.Lighten(5), backColor }, Positions = new[] { 0f, 1f } };
            using (LinearGradientBrush brush = colors.GetLinearBrush(rect, LinearGradientMode.Vertical))
                pe.Graphics.FillRectangle(brush, rect);
            
            // Marker
            pe.Graphics.TranslateTransform(ctrl.MarkerWidth + ctrl.Padding.Left, 0);
            // The origin was shifted right by MarkerWidth + Padding.Left, and the text width
            // removes both paddings and the marker. For example, Width 120, MarkerWidth 20 and
            // Padding 4 on each side put the text at x 24 to 116 in control coordinates, leaving 4
            // pixels on the right.
            RectangleF textRect = new RectangleF(0, 0, ctrl.Width - ctrl.MarkerWidth - ctrl.Padding.Horizontal, ctrl.Height);
            // Offset moves the text rectangle after layout, so it nudges the text without changing
            // the space kept for the marker.
            textRect.Offset(ctrl.Offset);
            using (SolidBrush textBrush = new SolidBrush(foreColor))
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
                    { LineAlignment = ctrl.LineAlignment, Alignment = ctrl.Alignment })
            {
                // With mnemonics off, HotkeyPrefix.None draws an ampersand literally. With them
                // on, Show underlines the hotkey letter and Hide removes the ampersand without
                // underlining, following the system's ShowKeyboardCues setting.
                if (!ctrl._useMnemonic)
                {
                    format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                }
                else if (ctrl.ShowKeyboardCues)
                {
                    format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;
                }
                else
                {
                    format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Hide;
                }

                // NoWrap and NoClip in the format keep the text on one line and let it overflow
                // the rectangle rather than being cut off.
                if (ctrl.CustomMode == CustomModeType.Default)
                    pe.Graphics.DrawString(ctrl.Text, ctrl.Font, textBrush, textRect, format, ctrl.AllowNarrowSetWidth);
                else pe.Graphics.DrawStringWithGraphicsPath(ctrl.Text, ctrl.Font, textBrush, textRect, format, ctrl.AllowNarrowSetWidth);
            }

            pe.Graphics.Restore(state);
        }

        /// <summary>
        /// Draws a single shaded circle whose colour alone shows the state: MarkerCheckedColor when
        /// checked, MarkerUncheckedColor otherwise. The coordinates are untransformed, because
        /// PaintButtonLeftSide restored its graphics state before this runs.
        /// </summary>
        private static void PaintMarkerDefault(UserMenuToggle ctrl, PaintEventArgs pe)
        {
            GraphicsState state = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            int top = 0;
            // Aligns the marker vertically. With Height 30 and MarkerWidth 20, Center gives top 5,
            // Far gives 10 and Near gives 0. Integer division rounds down, so Height 31 still
            // gives 5 for Center.
            switch (ctrl.MarkerLineAlignment)
            {
                case StringAlignment.Center:
                    top = (ctrl.Height - ctrl.MarkerWidth) / 2;
                    break;
                case StringAlignment.Far:
                    top = ctrl.Height - ctrl.MarkerWidth;
                    break;
                case StringAlignment.Near:
                default:
                    top = 0;
                    break;
            }
            // The marker starts at Padding.Left, which is the same gap the text offset in
            // PaintButtonLeftSide leaves before MarkerWidth. MarkerOffset moves only the marker,
            // not that gap.
            Rectangle ellipseRect = new Rectangle(ctrl.Padding.Left, top, ctrl.MarkerWidth, ctrl.MarkerWidth);
            ellipseRect.Offset(ctrl.MarkerOffset);

            Color markerColor = ctrl.Checked ? ctrl.MarkerCheckedColor : ctrl.MarkerUncheckedColor;

            using (PathGradientBrush textBrush = GetBrushEllipse(markerColor, ellipseRect))
                pe.Graphics.FillEllipse(textBrush, ellipseRect);

            // A 0.5-pixel outline in the control's BackColor separates the anti-aliased ellipse
            // edge from the gradient behind it.
            using (Pen pen = new Pen(ctrl.BackColor, Convert.ToSingle(0.5)))
                pe.Graphics.DrawEllipse(pen, ellipseRect);
        }

        /// <summary>
        /// When checked, draws the circle with a horizontal bar across its middle in BackColor;
        /// when unchecked, draws a plain circle.
        /// </summary>
        private static void PaintMarkerMinus(UserMenuToggle ctrl, PaintEventArgs pe)
        {
            GraphicsState state = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            int top = 0;
            switch (ctrl.MarkerLineAlignment)
            {
                case StringAlignment.Center:
                    top = (ctrl.Height - ctrl.MarkerWidth) / 2;
                    break;
                case StringAlignment.Far:
                    top = ctrl.Height - ctrl.MarkerWidth;
                    break;
                case StringAlignment.Near:
                default:
                    top = 0;
                    break;
            }
            RectangleF ellipseRect = new RectangleF(ctrl.Padding.Left, top, ctrl.MarkerWidth, ctrl.MarkerWidth);
            ellipseRect.Offset(ctrl.MarkerOffset);

            if (ctrl.Checked)
            {
                ellipseRect.Inflate(Convert.ToSingle(0.5), Convert.ToSingle(0.5));
                RectangleF lineRect = ellipseRect;
                // With MarkerWidth 20, the circle grows to 21x21 after the 0.5 inflate. Shrinking
                // by 2 horizontally and by Height/2 - 1 vertically leaves a 17x2 bar centred in
                // the circle.
                lineRect.Inflate(-2, -lineRect.Height / 2 + 1);
                using (PathGradientBrush brushEllipse = GetBrushEllipse(ctrl.MarkerCheckedColor, ellipseRect))
                using (Pen penBorder = new Pen(ctrl.BackColor, Convert.ToSingle(0.5)))
                using (SolidBrush brushMinus = new SolidBrush(ctrl.BackColor))
                {
                    pe.Graphics.FillEllipse(brushEllipse, ellipseRect);
                    pe.Graphics.DrawEllipse(penBorder, ellipseRect);
                    pe.Graphics.FillRectangle(brushMinus, lineRect);
                }
            }
            else
            {
                using (PathGradientBrush brushEllipse = GetBrushEllipse(ctrl.MarkerUncheckedColor, ellipseRect))
                using (Pen pen = new Pen(ctrl.BackColor, Convert.ToSingle(0.5)))
                {
                    pe.Graphics.FillEllipse(brushEllipse, ellipseRect);
                    pe.Graphics.DrawEllipse(pen, ellipseRect);
                }
            }
        }

        /// <summary>
        /// When checked, draws the circle with a smaller dot in BackColor punched into its centre;
        /// when unchecked, draws a plain circle.
        /// </summary>
        private static void PaintMarkerCircle(UserMenuToggle ctrl, PaintEventArgs pe)
        {
            GraphicsState state = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            int top = 0;
            switch (ctrl.MarkerLineAlignment)
            {
                case StringAlignment.Center:
                    top = (ctrl.Height - ctrl.MarkerWidth) / 2;
                    break;
                case StringAlignment.Far:
                    top = ctrl.Height - ctrl.MarkerWidth;
                    break;
                case StringAlignment.Near:
                default:
                    top = 0;
                    break;
            }
            RectangleF ellipseRect = new RectangleF(ctrl.Padding.Left, top, ctrl.MarkerWidth, ctrl.MarkerWidth);
            ellipseRect.Offset(ctrl.MarkerOffset);

            if (ctrl.Checked)
            {
                ellipseRect.Inflate(Convert.ToSingle(0.5), Convert.ToSingle(0.5));
                RectangleF lineRect = ellipseRect;
                // Shrinking by a third of the height on every side leaves the middle third. For
                // MarkerWidth 20, the 21x21 circle gives a 7x7 dot, which is then moved half a
                // pixel right and down.
                lineRect.Inflate(-lineRect.Height / 3, -lineRect.Height / 3);
                lineRect.Offset(Convert.ToSingle(0.5), Convert.ToSingle(0.5));
                using (PathGradientBrush brushEllipse = GetBrushEllipse(ctrl.MarkerCheckedColor, ellipseRect))
                using (Pen penBorder = new Pen(ctrl.BackColor, Convert.ToSingle(0.5)))
                using (SolidBrush brushMinus = new SolidBrush(ctrl.BackColor))
                {
                    pe.Graphics.FillEllipse(brushEllipse, ellipseRect);
                    pe.Graphics.DrawEllipse(penBorder, ellipseRect);
                    pe.Graphics.FillEllipse(brushMinus, lineRect);
                }
            }
            else
            {
                using (PathGradientBrush brushEllipse = GetBrushEllipse(ctrl.MarkerUncheckedColor, ellipseRect))
                using (Pen pen = new Pen(ctrl.BackColor, Convert.ToSingle(0.5)))
                {
                    pe.Graphics.FillEllipse(brushEllipse, ellipseRect);
                    pe.Graphics.DrawEllipse(pen, ellipseRect);
                }
            }
        }

        /// <summary>
        /// When checked, draws a five-pointed star outline stroked with the shaded gradient; when
        /// unchecked, draws a plain circle.
        /// </summary>
        private static void PaintMarkerStar(UserMenuToggle ctrl, PaintEventArgs pe)
        {
            GraphicsState state = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            int top = 0;
            switch (ctrl.MarkerLineAlignment)
            {
                case StringAlignment.Center:
                    top = (ctrl.Height - ctrl.MarkerWidth) / 2;
                    break;
                case StringAlignment.Far:
                    top = ctrl.Height - ctrl.MarkerWidth;
                    break;
                case StringAlignment.Near:
                default:
                    top = 0;
                    break;
            }
            Rectangle ellipseRect = new Rectangle(ctrl.Padding.Left, top, ctrl.MarkerWidth, ctrl.MarkerWidth);
            ellipseRect.Offset(ctrl.MarkerOffset);

            if (ctrl.Checked)
            {
                float radius = ellipseRect.Width / 2f;
                PointF center = new PointF(ellipseRect.X + ellipseRect.Width / 2f,
                                           ellipseRect.Y + ellipseRect.Height / 2f);

                // The five points lie on a circle of radius MarkerWidth/2, with screen y pointing
                // down so (0,-1) is the top point. They are listed in every-other-vertex order, so
                // DrawPolygon, which closes the shape, traces a pentagram instead of a pentagon.
                PointF[] points = {
                                    center + new SizeF(radius * 0f, radius * -1f),
                                    center + new SizeF(radius*  0.588f,    radius * 0.809f),

                                    center + new SizeF(radius * -0.951f,    radius * -0.309f),
                                    center + new SizeF(radius* 0.951f,     radius * -0.309f),

                                    center + new SizeF(radius * -0.588f,    radius * 0.809f)
                                  };

                // The rectangle is inflated after the points are computed, so the points keep
                // their size. The larger gradient area still covers the 2-pixel pen, which reaches
                // past the star's tips.
                ellipseRect.Inflate(3, 3);
                using (PathGradientBrush brushEllipse = GetBrushEllipse(ctrl.MarkerCheckedColor, ellipseRect))
                using (Pen penStar = new Pen(brushEllipse, 2) { LineJoin = LineJoin.Round })
                    pe.Graphics.DrawPolygon(penStar, points);

            }
            else
            {
                using (PathGradientBrush brushEllipse = GetBrushEllipse(ctrl.MarkerUncheckedColor, ellipseRect))
                using (Pen pen = new Pen(ctrl.BackColor, Convert.ToSingle(0.5)))
                {
                    pe.Graphics.FillEllipse(brushEllipse, ellipseRect);
                    pe.Graphics.DrawEllipse(pen, ellipseRect);
                }
            }
        }

        /// <summary>
        /// When checked, draws three small circles spaced evenly around the marker centre; when
        /// unchecked, draws the usual plain circle.
        /// </summary>
        private static void PaintMarkerThreeCircles(UserMenuToggle ctrl, PaintEventArgs pe)
        {
            GraphicsState state = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            int top = 0;
            switch (ctrl.MarkerLineAlignment)
            {
                case StringAlignment.Center:
                    top = (ctrl.Height - ctrl.MarkerWidth) / 2;
                    break;
                case StringAlignment.Far:
                    top = ctrl.Height - ctrl.MarkerWidth;
                    break;
                case StringAlignment.Near:
                default:
                    top = 0;
                    break;
            }
            RectangleF ellipseRect = new RectangleF(ctrl.Padding.Left, top, ctrl.MarkerWidth, ctrl.MarkerWidth);
            ellipseRect.Offset(ctrl.MarkerOffset);

            if (ctrl.Checked)
            {
                using (SolidBrush brush = new SolidBrush(ctrl.MarkerCheckedColor))
                using (Pen pen = new Pen(ctrl.BackColor, Convert.ToSingle(0.5)))
                {
                    GraphicsState stateCircle = pe.Graphics.Save();
                    
                    // The integer product is taken first and then divided as a float. For
                    // MarkerWidth 20, 200/32f gives 6.25, so each small circle is 12.5 pixels
                    // across.
                    float scalingFactor = ctrl.MarkerWidth * 10 / 32f;
                    PointF center = new PointF(ellipseRect.X + ellipseRect.Width * 0.5f,
                                               ellipseRect.Y + ellipseRect.Height * 0.5f);
                    RectangleF circle = new RectangleF(center, new SizeF());
                    // Starting from a zero-size rectangle at the centre, the offset moves it
                    // Height*12/32 below the centre (7.5 for a 20-pixel marker). The inflate then
                    // grows it evenly around that point, which becomes the small circle's centre.
                    circle.Offset(0, ellipseRect.Height * 12 / 32);
                    circle.Inflate(scalingFactor, scalingFactor);

                    // Rotating by -90 about the centre before the loop, and then by 120 before
                    // each draw, puts the circles at 30, 150 and 270 degrees from their unrotated
                    // spot below the centre.
                    pe.Graphics.TranslateTransform(center.X, center.Y);
                    pe.Graphics.RotateTransform(-90);
                    pe.Graphics.TranslateTransform(-center.X, -center.Y);

                    int count = 3;

                    // The rotations build on each other across iterations, so each circle lands
                    // one step further round. 360 / count is integer division, so count must
                    // divide 360 evenly (3, 4, 5 and 6 all do) or the spacing would drift.
                    for (var i = 0; i < count; i++)
                    {
                        pe.Graphics.TranslateTransform(center.X, center.Y);
                        pe.Graphics.RotateTransform(360 / count);
                        pe.Graphics.TranslateTransform(-center.X, -center.Y);

                        pe.Graphics.FillEllipse(brush, circle);
                        pe.Graphics.DrawEllipse(pen, circle);
                    }                    

                    // This undoes every rotation from the loop, so nothing drawn afterwards is
                    // rotated.
                    pe.Graphics.Restore(stateCircle);
                }
            }
            else
            {
                using (PathGradientBrush brushEllipse = GetBrushEllipse(ctrl.MarkerUncheckedColor, ellipseRect))
                using (Pen pen = new Pen(ctrl.BackColor, Convert.ToSingle(0.5)))
                {
                    pe.Graphics.FillEllipse(brushEllipse, ellipseRect);
                    pe.Graphics.DrawEllipse(pen, ellipseRect);
                }
            }
        }

        /// <summary>
        /// Same scheme as the three-circle marker, but with four circles a quarter turn apart and
        /// no starting rotation. For MarkerWidth 20, the radius is 20*9/32 = 5.625 and the distance
        /// from the centre is 8.125.
        /// </summary>
        private static void PaintMarkerFourCircles(UserMenuToggle ctrl, PaintEventArgs pe)
        {
            GraphicsState state = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            int top = 0;
            switch (ctrl.MarkerLineAlignment)
            {
                case StringAlignment.Center:
                    top = (ctrl.Height - ctrl.MarkerWidth) / 2;
                    break;
                case StringAlignment.Far:
                    top = ctrl.Height - ctrl.MarkerWidth;
                    break;
                case StringAlignment.Near:
                default:
                    top = 0;
                    break;
            }
            RectangleF ellipseRect = new RectangleF(ctrl.Padding.Left, top, ctrl.MarkerWidth, ctrl.MarkerWidth);
            ellipseRect.Offset(ctrl.MarkerOffset);

            if (ctrl.Checked)
            {
                using (SolidBrush brush = new SolidBrush(ctrl.MarkerCheckedColor))
                using (Pen pen = new Pen(ctrl.BackColor, Convert.ToSingle(0.5)))
                {
                    GraphicsState stateCircle = pe.Graphics.Save();

                    float scalingFactor = ctrl.MarkerWidth * 9 / 32f;
                    PointF center = new PointF(ellipseRect.X + ellipseRect.Width * 0.5f,
                                               ellipseRect.Y + ellipseRect.Height * 0.5f);
                    RectangleF circle = new RectangleF(center, new SizeF());
                    circle.Offset(0, ellipseRect.Height * 13 / 32);
                    circle.Inflate(scalingFactor, scalingFactor);

                    int count = 4;

                    for (var i = 0; i < count; i++)
                    {
                        pe.Graphics.TranslateTransform(center.X, center.Y);
                        pe.Graphics.RotateTransform(360 / count);
                        pe.Graphics.TranslateTransform(-center.X, -center.Y);

                        pe.Graphics.FillEllipse(brush, circle);
                        pe.Graphics.DrawEllipse(pen, circle);
                    }

                    pe.Graphics.Restore(stateCircle);
                }
            }
            else
            {
                using (PathGradientBrush brushEllipse = GetBrushEllipse(ctrl.MarkerUncheckedColor, ellipseRect))
                using (Pen pen = new Pen(ctrl.BackColor, Convert.ToSingle(0.5)))
                {
                    pe.Graphics.FillEllipse(brushEllipse, ellipseRect);
                    pe.Graphics.DrawEllipse(pen, ellipseRect);
                }
            }
        }

        /// <summary>
        /// Five circles 72 degrees apart, placed after an initial half turn. For MarkerWidth 20,
        /// the radius is 5 horizontally and 5.5 vertically, and the distance from the centre is
        /// 8.75.
        /// </summary>
        private static void PaintMarkerFiveCircles(UserMenuToggle ctrl, PaintEventArgs pe)
        {
            GraphicsState state = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            int top = 0;
            switch (ctrl.MarkerLineAlignment)
            {
                case StringAlignment.Center:
                    top = (ctrl.Height - ctrl.MarkerWidth) / 2;
                    break;
                case StringAlignment.Far:
                    top = ctrl.Height - ctrl.MarkerWidth;
                    break;
                case StringAlignment.Near:
                default:
                    top = 0;
                    break;
            }
            RectangleF ellipseRect = new RectangleF(ctrl.Padding.Left, top, ctrl.MarkerWidth, ctrl.MarkerWidth);
            ellipseRect.Offset(ctrl.MarkerOffset);

            if (ctrl.Checked)
            {
                using (SolidBrush brush = new SolidBrush(ctrl.MarkerCheckedColor))
                using (Pen pen = new Pen(ctrl.BackColor, Convert.ToSingle(0.5)))
                {
                    GraphicsState stateCircle = pe.Graphics.Save();

                    float scalingFactor = ctrl.MarkerWidth * 8 / 32f;
                    PointF center = new PointF(ellipseRect.X + ellipseRect.Width * 0.5f,
                                               ellipseRect.Y + ellipseRect.Height * 0.5f);
                    RectangleF circle = new RectangleF(center, new SizeF());
                    circle.Offset(0, ellipseRect.Height * 14 / 32);
                    // The extra 1.1 on the vertical radius stretches each circle along the line
                    // through the marker centre, since the unrotated circle sits straight below
                    // the centre.
                    circle.Inflate(scalingFactor, scalingFactor * 1.1f);

                    // Together with the 72-degree steps, the half turn gives cumulative angles of
                    // 252, 324, 36, 108 and 180 degrees.
                    pe.Graphics.TranslateTransform(center.X, center.Y);
                    pe.Graphics.RotateTransform(180);
                    pe.Graphics.TranslateTransform(-center.X, -center.Y);

                    int count = 5;

                    for (var i = 0; i < count; i++)
                    {
                        pe.Graphics.TranslateTransform(center.X, center.Y);
                        pe.Graphics.RotateTransform(360 / count);
                        pe.Graphics.TranslateTransform(-center.X, -center.Y);

                        pe.Graphics.FillEllipse(brush, circle);
                        pe.Graphics.DrawEllipse(pen, circle);
                    }

                    pe.Graphics.Restore(stateCircle);
                }
            }
            else
            {
                using (PathGradientBrush brushEllipse = GetBrushEllipse(ctrl.MarkerUncheckedColor, ellipseRect))
                using (Pen pen = new Pen(ctrl.BackColor, Convert.ToSingle(0.5)))
                {
                    pe.Graphics.FillEllipse(brushEllipse, ellipseRect);
                    pe.Graphics.DrawEllipse(pen, ellipseRect);
                }
            }
        }

        /// <summary>
        /// Six circles 60 degrees apart with no starting rotation. For MarkerWidth 20, each one is
        /// 9 wide and 11 tall before rotation, so it is narrower sideways and longer toward the
        /// centre.
        /// </summary>
        private static void PaintMarkerSixCircles(UserMenuToggle ctrl, PaintEventArgs pe)
        {
            GraphicsState state = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            int top = 0;
            switch (ctrl.MarkerLineAlignment)
            {
                case StringAlignment.Center:
                    top = (ctrl.Height - ctrl.MarkerWidth) / 2;
                    break;
                case StringAlignment.Far:
                    top = ctrl.Height - ctrl.MarkerWidth;
                    break;
                case StringAlignment.Near:
                default:
                    top = 0;
                    break;
            }
            RectangleF ellipseRect = new RectangleF(ctrl.Padding.Left, top, ctrl.MarkerWidth, ctrl.MarkerWidth);
            ellipseRect.Offset(ctrl.MarkerOffset);

            if (ctrl.Checked)
            {
                using (SolidBrush brush = new SolidBrush(ctrl.MarkerCheckedColor))
                using (Pen pen = new Pen(ctrl.BackColor, Convert.ToSingle(0.5)))
                {
                    GraphicsState stateCircle = pe.Graphics.Save();

                    float scalingFactor = ctrl.MarkerWidth * 8 / 32f;
                    PointF center = new PointF(ellipseRect.X + ellipseRect.Width * 0.5f,
                                               ellipseRect.Y + ellipseRect.Height * 0.5f);
                    RectangleF circle = new RectangleF(center, new SizeF());
                    circle.Offset(0, ellipseRect.Height * 14 / 32);
                    circle.Inflate(scalingFactor * 0.9f, scalingFactor * 1.1f);

                    int count = 6;

                    for (var i = 0; i < count; i++)
                    {
                        pe.Graphics.TranslateTransform(center.X, center.Y);
                        pe.Graphics.RotateTransform(360 / count);
                        pe.Graphics.TranslateTransform(-center.X, -center.Y);

                        pe.Graphics.FillEllipse(brush, circle);
                        pe.Graphics.DrawEllipse(pen, circle);
                    }

                    pe.Graphics.Restore(stateCircle);
                }
            }
            else
            {
                using (PathGradientBrush brushEllipse = GetBrushEllipse(ctrl.MarkerUncheckedColor, ellipseRect))
                using (Pen pen = new Pen(ctrl.BackColor, Convert.ToSingle(0.5)))
                {
                    pe.Graphics.FillEllipse(brushEllipse, ellipseRect);
                    pe.Graphics.DrawEllipse(pen, ellipseRect);
                }
            }
        }
        #endregion

        #region Functions

        /// <summary>
        /// Gets a <see cref="PathGradientBrush"/>.
        /// </summary>
        /// <param name="color">Specifies the highlight color</param>
        protected static PathGradientBrush GetBrushEllipse(Color color, RectangleF rect)
        {
            // The ellipse path sets the brush's boundary, so the gradient fills exactly the shape
            // that is later filled or stroked inside rect. Callers own the returned brush and
            // dispose it with using.
            GraphicsPath pathEllipse = new GraphicsPath();
            pathEllipse.AddEllipse(rect);

            // For a path gradient, blend position 0 is the boundary and 1 is the centre point. So
            // the colours run from Darken(15) at the edge, through the plain colour at 30 percent,
            // to Lighten(25) at a highlight 30 percent from the left and 40 percent from the top.
            var brush = new PathGradientBrush(pathEllipse)
            {
                CenterPoint = new PointF(rect.Left + rect.Width * 0.3f, rect.Top + rect.Height * 0.4f),
                InterpolationColors = new ColorBlend
                {
                    Colors = new[] { color.Darken(15), color, color.Lighten(25) },
                    Positions = new[] { 0.0f, 0.3f, 1f }
                }
            };
            return brush;
        }

        #endregion

        #region Events

        /// <summary>
        /// A repaint is needed because the background falls back to grayscale and the text to
        /// DefaultForeColorDisabled when the control is disabled.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            this.Invalidate();
            base.OnEnabledChanged(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Space is compared by KeyData, so it matches only with no modifier keys held, while
            // Return is compared by KeyCode and matches with modifiers too. The _isDown check
            // skips repeat repaints while the key auto-repeats.
            if (e.KeyData == Keys.Space || e.KeyCode == Keys.Return)
            {
                if (!this._isDown)
                {
                    this._isDown = true;
                    this.Invalidate();
                }
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Releasing any key ends the pressed look, not just the key that started it.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (this._isDown)
            {
                this._isDown = false;
                this._isPressed = false;
                this.Invalidate();
            }
            // Only a Space release raises Click, matched by KeyCode whatever the modifiers; Return
            // gives the pressed look but no click.
            if (e.KeyCode == Keys.Space)
            {
                this.OnClick(EventArgs.Empty);
            }
            // Every key-up is marked handled, whichever key it was.
            e.Handled = true;
            base.OnKeyUp(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            this.Invalidate();
        }

        /// <summary>
        /// _isDown is cleared so the control is not left drawn pressed if focus moves away while a
        /// key or button is held.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            this._isDown = false;
            base.OnLostFocus(e);
            this.Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            this._isOver = true;
            this.Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            this._isOver = false;
            this.Invalidate();
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// While a press is active, _isDown follows the pointer. Dragging outside shows the
        /// unpressed look, and releasing there raises no click; moving back inside restores the
        /// pressed look.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs mevent)
        {
            if (this._isPressed)
            {
                if (!this.ClientRectangle.Contains(mevent.Location))
                {
                    if (this._isDown)
                    {
                        this._isDown = false;
                        this.Invalidate();
                    }
                }
                else
                {
                    if (!this._isDown)
                    {
                        this._isDown = true;
                        this.Invalidate();
                    }
                }
            }
            this.Invalidate();
            base.OnMouseMove(mevent);
        }

        /// <summary>
        /// Taking focus here means later Space and Return presses reach OnKeyDown. Any mouse button
        /// starts a press.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            this.Focus();
            this._isDown = true;
            this._isPressed = true;
            this.Invalidate();
            base.OnMouseDown(mevent);
        }

        /// <summary>
        /// Click is raised only if the release is inside the client rectangle. MouseClick is raised
        /// whenever _isDown is still set, and OnMouseMove keeps that in step with the pointer being
        /// inside. Both flags are then reset, so the next press starts fresh.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            if (this._isDown)
            {
                if (this.ClientRectangle.Contains(mevent.Location))
                    this.OnClick(mevent);
                this.OnMouseClick(mevent);
            }
            this._isDown = false;
            this._isPressed = false;
            this.Invalidate();
            base.OnMouseUp(mevent);
        }

        /// <summary>
        /// An Alt-style keypress matching the ampersand-marked letter in Text raises Click,
        /// provided the control can be selected and UseMnemonic is on. Returning true marks the key
        /// as consumed; otherwise the base handling decides.
        /// </summary>
        [UIPermission(System.Security.Permissions.SecurityAction.LinkDemand,
            Window = UIPermissionWindow.AllWindows)]
        protected override bool ProcessMnemonic(char charCode)
        {
            if (this.CanSelect && this.UseMnemonic && IsMnemonic(charCode, this.Text))
            {
                this.OnClick(EventArgs.Empty);
                return true;
            }
            else return base.ProcessMnemonic(charCode);
        }
        #endregion
    }
}
