/*
 * Draws and drives push buttons that paint themselves instead of using the system button.
 * UserButtonBase keeps three flags: _isOver follows mouse enter and leave, _isDown drives the
 * pressed look, and _isPressed marks a left-button press that began on this control. The mouse and
 * key handlers flip these flags and call Invalidate, and a subclass's OnPaint reads them through
 * FaceBackColor and FaceBorderColor when it calls PaintFace and PaintText. The type parameter lets
 * PaintCustom hand the concrete button type to its handler. UserButton adds per-corner rounding,
 * an optional second caption line and a focus rectangle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Com.Lorrotix.A2300.Presentation.Controls
{
    /// <summary>
    /// Hand-painted push button: hover and press lighten ThemeBackColor, Click is raised on mouse-up
    /// inside the bounds or on Space/Enter. PaintCustom runs after the built-in face is drawn.
    /// </summary>
    public abstract class UserButtonBase<T> : Control where T : UserButtonBase<T>
    {
        /// <summary>
        /// Fallback colours returned by the three colour getters whenever their field holds
        /// Color.Empty; they match the DefaultValue attributes, so the designer does not serialize
        /// an unchanged value.
        /// </summary>
        private static readonly Color DefaultThemeBorderColor = Color.FromArgb(79, 129, 189);
        private static readonly Color DefaultThemeBackColor = Color.FromArgb(185, 205, 229);
        private static readonly Color DefaultBorderColor = SystemColors.ActiveBorder;
        protected static readonly Color DefaultBorderColorDisabled = Color.FromArgb(217, 217, 217);

        private bool _isOver;
        private bool _isDown;
        /// <summary>
        /// Only a left mouse-down sets _isPressed, which separates a mouse press from a keyboard
        /// press (a key press sets _isDown alone); OnMouseMove and OnMouseUp act only while it is
        /// set.
        /// </summary>
        private bool _isPressed;
        private Color _themeBorderColor = DefaultThemeBorderColor;
        private Color _themeBackColor = DefaultThemeBackColor;
        private Color _borderColor = DefaultBorderColor;
        private StringAlignment _alignment = StringAlignment.Center;
        private StringAlignment _lineAlignment = StringAlignment.Center;
        private Point _offset = new Point(0, 0);
        private bool _allowNarrowSetWidth;
        private int _borderCorner = 8;
        private int _borderWidth = 1;

        /// <summary>
        /// Optional hook called near the end of painting, with this button typed as T, so it draws
        /// over the built-in face and text.
        /// </summary>
        public Action<T, PaintEventArgs> PaintCustom;

        protected UserButtonBase()
        {
            // UserPaint, AllPaintingInWmPaint and OptimizedDoubleBuffer route all drawing through
            // OnPaint into a buffer, ResizeRedraw repaints on every size change, and Selectable
            // lets the button take focus for Space and Enter.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.Selectable | ControlStyles.UserMouse, true);
            // OnMouseUp and OnKeyUp raise Click themselves.
            SetStyle(ControlStyles.StandardClick | ControlStyles.StandardDoubleClick | ControlStyles.ContainerControl, false);
        }

        /// <summary>
        /// The button is added to the designer container so it is disposed along with it; container
        /// must not be null.
        /// </summary>
        protected UserButtonBase(IContainer container) : this()
        {
            container.Add(this);
        }

        [Browsable(false)]
        public bool IsOver { get { return _isOver; } }

        [Browsable(false)]
        public bool IsDown { get { return _isDown; } }

        [DefaultValue(typeof(Color), "79, 129, 189"), Category("Appearance")]
        public Color ThemeBorderColor
        {
            // Assigning Color.Empty resets the colour: the field keeps Empty but the getter
            // answers with the default, and painting always reads through the getter.
            get { return _themeBorderColor == Color.Empty ? DefaultThemeBorderColor : _themeBorderColor; }
            set { _themeBorderColor = value; Invalidate(); }
        }

        [DefaultValue(typeof(Color), "185, 205, 229"), Category("Appearance")]
        public Color ThemeBackColor
        {
            get { return _themeBackColor == Color.Empty ? DefaultThemeBackColor : _themeBackColor; }
            set { _themeBackColor = value; Invalidate(); }
        }

        [DefaultValue(typeof(Color), "ActiveBorder"), Category("Appearance")]
        public Color BorderColor
        {
            get { return _borderColor == Color.Empty ? DefaultBorderColor : _borderColor; }
            set { _borderColor = value; Invalidate(); }
        }

        [DefaultValue(typeof(StringAlignment), "Center"), Category("Appearance")]
        public StringAlignment Alignment
        {
            get { return _alignment; }
            set { _alignment = value; Invalidate(); }
        }

        [DefaultValue(typeof(StringAlignment), "Center"), Category("Appearance")]
        public StringAlignment LineAlignment
        {
            get { return _lineAlignment; }
            set { _lineAlignment = value; Invalidate(); }
        }

        [DefaultValue(typeof(Point), "0, 0"), Category("Appearance")]
        public Point Offset
        {
            get { return _offset; }
            set { _offset = value; Invalidate(); }
        }

        [DefaultValue(false), Category("Appearance")]
        public bool AllowNarrowSetWidth
        {
            get { return _allowNarrowSetWidth; }
            set { _allowNarrowSetWidth = value; Invalidate(); }
        }

        [DefaultValue(8), Category("Appearance")]
        public int BorderCorner
        {
            get { return _borderCorner; }
            set { _borderCorner = value; Invalidate(); }
        }

        [DefaultValue(1), Category("Appearance")]
        public int BorderWidth
        {
            get { return _borderWidth; }
            // Negative widths are clamped to 0, which PaintFace treats as no border at all.
            set { _borderWidth = value < 0 ? 0 : value; Invalidate(); }
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        /// <summary>Pressed beats hover, hover beats the plain colour; disabled is greyed.</summary>
        protected Color FaceBackColor
        {
            // Example: enabled, mouse over, not pressed gives ThemeBackColor.Lighten(20); the same
            // with the left button held gives Lighten(10); neither gives BackColor, passed through
            // ToGrayScale when disabled. The hover and press colours do not check Enabled.
            get { return _isDown ? ThemeBackColor.Lighten(10) : _isOver ? ThemeBackColor.Lighten(20) : Enabled ? BackColor : BackColor.ToGrayScale(); }
        }

        protected Color FaceBorderColor
        {
            get { return _isDown || _isOver ? ThemeBorderColor : Enabled ? BorderColor : DefaultBorderColorDisabled; }
        }

        /// <summary>
        /// Fills the rounded face and draws its border, BorderWidth thick, inside the client area.
        /// </summary>
        protected void PaintFace(PaintEventArgs pe, bool topLeft, bool topRight, bool bottomLeft, bool bottomRight)
        {
            // Clearing to the parent's back colour lets the area outside the rounded path blend
            // with the parent, so a Parent must be set when the control paints.
            pe.Graphics.Clear(Parent.BackColor);
            // One pixel less in each direction keeps the right and bottom strokes of the path
            // inside the client area.
            Rectangle rect = new Rectangle(0, 0, Width - 1, Height - 1);
            // Integer halving moves the path inward so that a centred pen stays inside:
            // BorderWidth 3 shrinks it by 1 on every side, and BorderWidth 1 by 0.
            rect.Inflate(-BorderWidth / 2, -BorderWidth / 2);
            using (GraphicsPath path = rect.GetRoundRectPathPartial(BorderCorner, topLeft, topRight, bottomLeft, bottomRight))
            using (SolidBrush brush = new SolidBrush(FaceBackColor))
            {
                pe.Graphics.FillPath(brush, path);
                if (BorderWidth > 0)
                    using (Pen pen = new Pen(FaceBorderColor, BorderWidth))
                        pe.Graphics.DrawPath(pen, path);
            }
        }

        protected void PaintText(PaintEventArgs pe, string text, Font font, RectangleF rect, StringAlignment alignment, StringAlignment lineAlignment, StringFormatFlags flags)
        {
            rect.Offset(Offset);
            // Disabled text uses a grey version of ForeColor. NoWrap and NoClip are added to
            // whatever flags the caller passes, so each caption stays on one line and may draw
            // past its rectangle.
            using (SolidBrush brush = new SolidBrush(Enabled ? ForeColor : ForeColor.ToGrayScale()))
            using (StringFormat format = new StringFormat(flags | StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { Alignment = alignment, LineAlignment = lineAlignment })
                pe.Graphics.DrawString(text, font, brush, rect, format, AllowNarrowSetWidth);
        }

        protected RectangleF ContentRectangle
        {
            get { return new RectangleF(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical); }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            Invalidate();
            base.OnEnabledChanged(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Only the first key-down of Space or Return sets _isDown, so auto-repeat while the
            // key is held does not repaint again.
            if ((e.KeyCode == Keys.Space || e.KeyCode == Keys.Return) && !_isDown)
            {
                _isDown = true;
                Invalidate();
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Click fires on key release and only while _isDown is set, so a key-up without a
            // matching press does nothing.
            if (_isDown && (e.KeyCode == Keys.Space || e.KeyCode == Keys.Return))
            {
                _isDown = false;
                Invalidate();
                OnClick(EventArgs.Empty);
                e.Handled = true;
            }
            base.OnKeyUp(e);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Return must count as an input key; otherwise the form processes it as a dialog key,
            // for example for an AcceptButton, and OnKeyDown never sees it.
            return keyData == Keys.Return || base.IsInputKey(keyData);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            // Losing focus mid-press cancels the press: both flags clear, so the later mouse-up or
            // key-up raises no Click.
            _isDown = false;
            _isPressed = false;
            base.OnLostFocus(e);
            Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            _isOver = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _isOver = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseMove(MouseEventArgs mevent)
        {
            // Dragging out of the bounds mid-press shows the button released; coming back presses it again.
            if (_isPressed && _isDown != ClientRectangle.Contains(mevent.Location))
            {
                _isDown = !_isDown;
                Invalidate();
            }
            base.OnMouseMove(mevent);
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            if (mevent.Button == MouseButtons.Left)
            {
                // Taking focus on press makes the focus rectangle and later key presses follow the
                // mouse.
                Focus();
                _isDown = true;
                _isPressed = true;
                Invalidate();
            }
            base.OnMouseDown(mevent);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            // A click needs three things: the press started here with the left button, the button
            // is still shown down, and the release point is inside. A release outside only
            // repaints.
            bool click = _isDown && _isPressed && ClientRectangle.Contains(mevent.Location);
            _isDown = false;
            _isPressed = false;
            Invalidate();
            if (click)
            {
                // Both events are raised here because StandardClick is off, so the base control
                // raises neither one on mouse-up.
                OnClick(mevent);
                OnMouseClick(mevent);
            }
            base.OnMouseUp(mevent);
        }
    }

    /// <summary>
    /// Push button with optional second caption line (TextSub) and per-corner rounding.
    /// </summary>
    public class UserButton : UserButtonBase<UserButton>
    {
        private bool _cornerTopLeft = true;
        private bool _cornerTopRight = true;
        private bool _cornerBottomLeft = true;
        private bool _cornerBottomRight = true;
        private bool _useFocusCues = true;
        private string _textSub = "";
        private Font _fontSub;

        public UserButton() { }

        public UserButton(IContainer container) : base(container) { }

        [DefaultValue(true), Category("Appearance")]
        public bool CornerTopLeft
        {
            get { return _cornerTopLeft; }
            set { _cornerTopLeft = value; Invalidate(); }
        }

        [DefaultValue(true), Category("Appearance")]
        public bool CornerTopRight
        {
            get { return _cornerTopRight; }
            set { _cornerTopRight = value; Invalidate(); }
        }

        [DefaultValue(true), Category("Appearance")]
        public bool CornerBottomLeft
        {
            get { return _cornerBottomLeft; }
            set { _cornerBottomLeft = value; Invalidate(); }
        }

        [DefaultValue(true), Category("Appearance")]
        public bool CornerBottomRight
        {
            get { return _cornerBottomRight; }
            set { _cornerBottomRight = value; Invalidate(); }
        }

        /// <summary>Draws the focus rectangle while the button has keyboard focus.</summary>
        [DefaultValue(true), Category("Appearance")]
        public bool UseFocusCues
        {
            get { return _useFocusCues; }
            set { _useFocusCues = value; Invalidate(); }
        }

        [DefaultValue(""), Category("Appearance")]
        public string TextSub
        {
            get { return _textSub; }
            set { _textSub = value; Invalidate(); }
        }

        /// <summary>Font of TextSub; null uses Font.</summary>
        [DefaultValue(null), Category("Appearance")]
        public Font FontSub
        {
            get { return _fontSub; }
            set { _fontSub = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // The quality settings apply only to the face and captions; Restore puts the caller's
            // settings back before PaintCustom and the Paint event use the Graphics.
            GraphicsState state = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            PaintFace(pe, CornerTopLeft, CornerTopRight, CornerBottomLeft, CornerBottomRight);

            RectangleF rect = ContentRectangle;
            // An empty or whitespace TextSub gives a single caption, placed with Alignment and
            // LineAlignment over the whole content area.
            if (string.IsNullOrWhiteSpace(TextSub))
                PaintText(pe, Text, Font, rect, Alignment, LineAlignment, 0);
            else
            {
                // Main caption in the upper 60%, TextSub in the lower 40%.
                RectangleF rectMain = new RectangleF(rect.X, rect.Y, rect.Width, rect.Height * 0.6f);
                // Example: a content height of 50 gives a main box 30 high and a sub box 20 high
                // that starts where the main box ends. The main text sits at the bottom of its box
                // (Far) and TextSub at the top of its box (Near), so the two lines meet at the
                // split and LineAlignment is not used.
                RectangleF rectSub = new RectangleF(rect.X, rectMain.Bottom, rect.Width, rect.Height * 0.4f);
                PaintText(pe, Text, Font, rectMain, Alignment, StringAlignment.Far, 0);
                PaintText(pe, TextSub, FontSub ?? Font, rectSub, Alignment, StringAlignment.Near, 0);
            }

            // The focus rectangle is drawn only when UseFocusCues is on, the button holds focus,
            // and Windows reports that focus cues should be shown.
            if (UseFocusCues && Focused && ShowFocusCues)
            {
                Rectangle rectFocus = ClientRectangle;
                // The rectangle shrinks by BorderWidth plus 2 pixels on each side so the dotted
                // frame sits inside the border.
                rectFocus.Inflate(-BorderWidth - 2, -BorderWidth - 2);
                ControlPaint.DrawFocusRectangle(pe.Graphics, rectFocus);
            }
            pe.Graphics.Restore(state);

            // PaintCustom runs before base.OnPaint, so it draws ahead of any Paint event handlers.
            if (PaintCustom != null)
                PaintCustom(this, pe);
            base.OnPaint(pe);
        }
    }
}
