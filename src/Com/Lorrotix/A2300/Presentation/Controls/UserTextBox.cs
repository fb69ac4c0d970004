/*
 * Draws a text field entirely by hand and overlays a borderless child TextBox only while the user
 * is editing. OnEnter and OnMouseClick call BeginEdit, which sizes, aligns, colors, shows and
 * focuses the hidden TextBox over the painted text area. OnLeave calls EndEdit, which copies the
 * typed text back into Text unless ReadOnly is set, then hides the box. OnPaint picks one of five
 * shape painters from Shape and then draws Text, or DefaultText when Text is blank. Each painter
 * clears to the parent's back color and picks a border color from hover, focus and enabled state;
 * property setters invalidate so every change repaints.
 */
namespace Com.Lorrotix.A2300.Presentation.Controls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    [DefaultProperty("Text")]
    public class UserTextBox : Control
    {
        #region Static Fields

        /// <summary>
        /// Border color used when the control is enabled, not hovered and not focused; BorderColor
        /// also falls back to it when its field holds Color.Empty.
        /// </summary>
        private static readonly Color DefaultBorderColor = SystemColors.ActiveBorder;

        /// <summary>
        /// Border color while the control or its editing box has focus; hovering uses
        /// HSVColorEx.Lighten of it with 10, and ThemeBorderColor falls back to it when empty.
        /// </summary>
        private static readonly Color DefaultThemeBorderColor = Color.FromArgb(79, 129, 189);

        /// <summary>
        /// Border color for a disabled control that is neither hovered nor focused.
        /// </summary>
        private static readonly Color DefaultBorderColorDisabled = Color.FromArgb(217, 217, 217);

        /// <summary>
        /// Pixel inset shared by the text rectangle, the editing box position, the inner shadow
        /// band and the underline width. It is static and not readonly, so a new value applies to
        /// every instance.
        /// </summary>
        private static int INNER_MARGIN = 2;

        #endregion

        #region Enums

        /// <summary>
        /// OnPaint has one painter for each of these five values.
        /// </summary>
        public enum ShapeType
        {
            Solid,
            InnerShadow,
            Concave,
            Convex,
            TextUnderline,
        };

        #endregion

        #region Fields

        private ShapeType _shape = ShapeType.Solid;

        private StringAlignment _alignment = StringAlignment.Center;

        private StringAlignment _lineAlignment = StringAlignment.Center;

        /// <summary>
        /// Added to the editing box's Left and Top after alignment, so it moves the edit box
        /// without moving the painted text.
        /// </summary>
        private Point _editingTextBoxOffset = new Point(0, 0);

        /// <summary>
        /// Backs BorderCorner and is passed as the corner argument of every GetRoundRectPathPartial
        /// call except the underline bar, which uses a fixed 5.
        /// </summary>
        private int _borderWidth = 12;

        /// <summary>
        /// Painted instead of Text when Text is null, empty or whitespace; its measured size also
        /// sets the underline width in TextUnderline mode.
        /// </summary>
        private string _defaultText = "—";

        /// <summary>
        /// When true, the BackColor and ForeColor getters return grayscale colors while the control
        /// or its direct parent is disabled.
        /// </summary>
        private bool _useGrayscaleWhenDisabled = false;

        private Color _borderColor = DefaultBorderColor;

        private Color _themeBorderColor = DefaultThemeBorderColor;

        /// <summary>
        /// Pushed to the child box's ReadOnly, and checked by EndEdit to skip copying the typed
        /// text back.
        /// </summary>
        private bool _readOnly = false;

        /// <summary>
        /// Hover takes priority over focus and enabled state when every painter picks the border
        /// color.
        /// </summary>
        private bool _isOver = false; // Mouse is Hovering

        /// <summary>
        /// Set while BeginEdit runs; any call that arrives before it finishes returns false instead
        /// of repositioning the box again.
        /// </summary>
        private bool _isReentrant = false;

        /// <summary>
        /// The real keyboard editor: hidden except between BeginEdit and EndEdit, and parented to
        /// this control by InitializeEditingTextBox.
        /// </summary>
        private TextBox _editingTextBox = new TextBox();

        #endregion

        #region Helper Method
        /// <summary>
        /// Initializes a new instance of the <see cref="UserTextBox"/> class.
        /// </summary>
        public UserTextBox()
        {
            // The field initializer has already created _editingTextBox, so the Text setter writes
            // to the child box here as well.
            this.Text = string.Empty;
            this.BackColor = SystemColors.Window;
            // All drawing happens in OnPaint through a back buffer; ResizeRedraw is needed because
            // every shape is computed from Width and Height.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            // Selectable plus TabStop let the control take focus by tabbing, which fires OnEnter
            // and starts editing.
            this.SetStyle(ControlStyles.Selectable, true);
            this.TabStop = true;
            this.InitializeEditingTextBox();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UserTextBox"/> class.
        /// </summary>
        /// <param name="container">The container.</param>
        public UserTextBox(IContainer container)
        {
            this.Text = string.Empty;
            this.BackColor = SystemColors.Window;
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.Selectable, true);
            this.TabStop = true;
            // Registers the control with the given container before the editing box is created.
            container.Add(this);
            this.InitializeEditingTextBox();
        }

        #endregion

        #region Property

        [Category("Appearance")]
        [DefaultValue(typeof(ShapeType), "None")]
        public ShapeType Shape
        {
            get { return _shape; }
            // Every appearance setter invalidates so the next paint uses the new value.
            set { _shape = value; this.Invalidate(); }
        }

        [Category("Appearance")]
        [DefaultValue(typeof(StringAlignment), "Center")]
        public StringAlignment Alignment
        {
            get { return _alignment; }
            set { _alignment = value; this.Invalidate(); }
        }

        [Category("Appearance")]
        [DefaultValue(typeof(StringAlignment), "Center")]
        public StringAlignment LineAlignment
        {
            get { return _lineAlignment; }
            set { _lineAlignment = value; this.Invalidate(); }
        }

        [Category("Appearance")]
        [DefaultValue(typeof(Point), "0, 0")]
        public Point EditingTextBoxOffset
        {
            get { return _editingTextBoxOffset; }
            set { _editingTextBoxOffset = value; this.Invalidate(); }
        }

        [Category("Appearance")]
        [DefaultValue(12)]
        public int BorderCorner
        {
            // Stored in _borderWidth; used only as the rounded-path corner argument.
            get { return _borderWidth; }
            set { _borderWidth = value; this.Invalidate(); }
        }

        [Category("Appearance")]
        [DefaultValue("—")]
        public string DefaultText
        {
            get { return _defaultText; }
            set { _defaultText = value; this.Invalidate(); }
        }

        [Category("Appearance")]
        [DefaultValue(false)]
        public bool AllowGrayscaleWhenDisabled
        {
            get { return _useGrayscaleWhenDisabled; }
            set { _useGrayscaleWhenDisabled = value; this.Invalidate(); }
        }

        [Category("Appearance")]
        [DefaultValue(typeof(Color), "ActiveBorder")]
        public Color BorderColor
        {
            // Color.Empty falls back to the default, so clearing the property still leaves a
            // visible border.
            get { return (_borderColor == Color.Empty) ? DefaultBorderColor : _borderColor; }
            set { _borderColor = value; this.Invalidate(); }
        }

        [Category("Appearance")]
        [DefaultValue(typeof(Color), "79, 129, 189")]
        public Color ThemeBorderColor
        {
            get { return (_themeBorderColor == Color.Empty) ? DefaultThemeBorderColor : _themeBorderColor; }
            set { _themeBorderColor = value; this.Invalidate(); }
        }

        [Category("Appearance")]
        [DefaultValue("false")]
        public bool ReadOnly
        {
            get { return _readOnly; }
            // Only synced while the child box exists and is not disposed.
            set { _readOnly = value; if (_editingTextBox != null && !_editingTextBox.IsDisposed) _editingTextBox.ReadOnly = value; }
        }

        public override Color BackColor
        {
            // Only the direct parent's Enabled is checked. The painters read this getter, so fills
            // and the editing box also turn gray.
            get { return (this.AllowGrayscaleWhenDisabled && (!this.Enabled || (this.Parent != null && !this.Parent.Enabled))) ? HSVColorEx.ToGrayScale(base.BackColor) : base.BackColor; }
            set { base.BackColor = value; }
        }

        public override Color ForeColor
        {
            get { return (this.AllowGrayscaleWhenDisabled && (!this.Enabled || (this.Parent != null && !this.Parent.Enabled))) ? HSVColorEx.ToGrayScale(base.ForeColor) : base.ForeColor; }
            set { base.ForeColor = value; }
        }

        public override string Text
        {
            get { return base.Text; }
            // Also overwrites the editing box, including during an edit in progress.
            set { base.Text = value; if (_editingTextBox != null && !_editingTextBox.IsDisposed) _editingTextBox.Text = value; this.Invalidate(); }
        }

        #endregion

        #region Override Method

        /// <summary>
        /// The shape painter runs first because each one clears the whole surface; the text goes on
        /// top. A Shape value outside the five cases draws text without clearing.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            switch (this.Shape)
            {
                case ShapeType.Solid:
                    PaintShapeSolid(this, e);
                    break;

                case ShapeType.Convex:
                    PaintShapeConvex(this, e);
                    break;

                case ShapeType.Concave:
                    PaintShapeConcave(this, e);
                    break;

                case ShapeType.InnerShadow:
                    PaintShapeInnerShadow(this, e);
                    break;

                case ShapeType.TextUnderline:
                    PaintShapeTextUnderline(this, e);
                    break;

                default:
                    break;
            }
            PaintText(this, e);
            base.OnPaint(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            // Tabbing in shows the editing box the same way a click does.
            this.BeginEdit();
            this.Invalidate();
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            // Commits the edit before the repaint, so the painted text shows the new value.
            this.EndEdit();
            this.Invalidate();
            base.OnLeave(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            // A click while already editing hits the visible-box check in BeginEdit and leaves the
            // box as it is.
            this.BeginEdit();
            this.Invalidate();
            base.OnMouseClick(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            _isOver = true;
            this.Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _isOver = false;
            this.Invalidate();
            base.OnMouseLeave(e);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// The box starts hidden and borderless, and is not a tab stop, so tabbing lands on this
        /// control rather than on the hidden box.
        /// </summary>
        private void InitializeEditingTextBox()
        {
            _editingTextBox.Visible = false;
            _editingTextBox.BorderStyle = BorderStyle.None; // NO Text Border
            _editingTextBox.Text = this.Text;
            _editingTextBox.TabStop = false;
            Controls.Add(_editingTextBox);
        }

        /// <summary>
        /// Begins the edit.
        /// </summary>
        /// <returns></returns>
        private bool BeginEdit()
        {
            // Returns false when reentered or disposing, and true when the box was already visible
            // or has just been shown.
            if (_isReentrant || Disposing || IsDisposed)
                return false;

            bool retVal = false;

            try
            {
                _isReentrant = true;

                // Already editing: return at once; the finally block still clears the reentrancy
                // flag.
                if (_editingTextBox.Visible)
                    return true;

                // Align EditBox
                _editingTextBox.Width = this.Width - 2 * INNER_MARGIN - 2; // borders
                // With INNER_MARGIN 2 and Width 100 the box spans x 3 to 96 (width 94), matching
                // the x 3, width 94 rectangle PaintText uses.
                _editingTextBox.Left = INNER_MARGIN + 1; //left border

                // Maps the string alignment onto the TextBox's own alignment so the caret text
                // lines up with the painted text.
                switch (this.Alignment)
                {
                    case StringAlignment.Center:
                        _editingTextBox.TextAlign = HorizontalAlignment.Center;
                        break;

                    case StringAlignment.Far:
                        _editingTextBox.TextAlign = HorizontalAlignment.Right;
                        break;

                    case StringAlignment.Near:
                        _editingTextBox.TextAlign = HorizontalAlignment.Left;
                        break;
                }

                // Worked case, Height 30 and box height 20: Center gives (30-1-20)/2 = 4 by
                // integer division, Far gives 8, and Near gives 1, just below the top border.
                switch (this.LineAlignment)
                {
                    case StringAlignment.Center:
                        _editingTextBox.Top = (this.Height - 1 - _editingTextBox.Height) / 2;
                        break;

                    case StringAlignment.Far:
                        _editingTextBox.Top = (this.Height - 1 - _editingTextBox.Height) - 1; // bottom border
                        break;

                    case StringAlignment.Near:
                        _editingTextBox.Top = 1; // top border
                        break;
                }

                _editingTextBox.Left += _editingTextBoxOffset.X;
                _editingTextBox.Top += _editingTextBoxOffset.Y;

                // Text and ForeColor are refreshed on every edit start, so changes made while the
                // box was hidden show up.
                _editingTextBox.Text = this.Text;
                _editingTextBox.ForeColor = this.ForeColor;

                // InnerShadow shows the parent color where the text sits, and TextUnderline never
                // fills its body, so the box uses the parent's color there; the other shapes fill
                // with BackColor.
                switch (this.Shape)
                {
                    case ShapeType.InnerShadow:
                    case ShapeType.TextUnderline:
                        _editingTextBox.BackColor = this.Parent.BackColor;
                        break;

                    default:
                        _editingTextBox.BackColor = this.BackColor;
                        break;
                }

                // Display EditBox
                _editingTextBox.Visible = true;

                // Focus moves to the child box; the painters check _editingTextBox.Focused, so the
                // border keeps the theme color during editing.
                _editingTextBox.Focus();

                retVal = true;
            }
            finally
            {
                // Runs on every exit, including the early return true, so later calls are not
                // blocked.
                _isReentrant = false;
            }

            return retVal;
        }

        /// <summary>
        /// Ends the edit.
        /// </summary>
        private void EndEdit()
        {
            // Assigning through the Text property also writes back to the box and invalidates;
            // with ReadOnly set, Text stays as it was.
            if (!_readOnly)
                Text = _editingTextBox.Text;

            _editingTextBox.Visible = false;
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// Draws the display text inside the border minus INNER_MARGIN; for Width 100 and Height 30
        /// the rectangle is (3, 1, 94, 28). NoPrefix keeps an ampersand literal instead of marking
        /// a mnemonic.
        /// </summary>
        protected static void PaintText(UserTextBox ctrl, PaintEventArgs pe)
        {
            string displayText = ctrl.Text;
            if (string.IsNullOrWhiteSpace(ctrl.Text))
                displayText = ctrl._defaultText;

            TextFormatFlags flag = TextFormatFlags.NoPrefix | TextFormatFlags.NoPadding;
            // Converts the two StringAlignment properties into TextRenderer flags, so painted text
            // and the editing box follow the same settings.
            switch (ctrl.Alignment)
            {
                case StringAlignment.Center:
                    flag |= TextFormatFlags.HorizontalCenter;
                    break;

                case StringAlignment.Far:
                    flag |= TextFormatFlags.Right;
                    break;

                case StringAlignment.Near:
                    flag = flag |= TextFormatFlags.Left;
                    break;
            }

            switch (ctrl.LineAlignment)
            {
                case StringAlignment.Center:
                    flag |= TextFormatFlags.VerticalCenter;
                    break;

                case StringAlignment.Far:
                    flag |= TextFormatFlags.Bottom;
                    break;

                case StringAlignment.Near:
                    flag = flag |= TextFormatFlags.Top;
                    break;
            }

            Rectangle rect = new Rectangle(1 + INNER_MARGIN, 1, ctrl.Width - 2 - 2 * INNER_MARGIN, ctrl.Height - 2);
            // Uses the ForeColor getter, so disabled grayscale applies to the text as well.
            TextRenderer.DrawText(pe.Graphics, displayText, ctrl.Font, rect, ctrl.ForeColor, flag);
        }

        /// <summary>
        /// Fills a rounded path with BackColor and outlines it; the earlier clear to the parent
        /// color shows through the corners outside the path.
        /// </summary>
        protected static void PaintShapeSolid(UserTextBox ctrl, PaintEventArgs pe)
        {
            // Save and the matching Restore keep the smoothing and interpolation changes from
            // leaking into PaintText.
            GraphicsState state = pe.Graphics.Save();

            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;

            pe.Graphics.Clear(ctrl.Parent.BackColor);

            // Width-1 and Height-1 keep the 1-pixel pen stroke inside the client area on the right
            // and bottom edges.
            Rectangle rect = new Rectangle(0, 0, ctrl.Width - 1, ctrl.Height - 1);
            // Border color priority: hover, then focus on the control or its editing box, then
            // BorderColor when enabled, else the disabled gray.
            Color borderColor = ctrl._isOver ? HSVColorEx.Lighten(ctrl.ThemeBorderColor, 10)
                        : (ctrl.Focused || ctrl._editingTextBox.Focused ? ctrl.ThemeBorderColor : (ctrl.Enabled ? ctrl.BorderColor : DefaultBorderColorDisabled));

            using (GraphicsPath gp = UserExtension.GetRoundRectPathPartial(rect, ctrl.BorderCorner, true, true, true, true))
            using (SolidBrush brush = new SolidBrush(ctrl.BackColor))
            using (Pen pen = new Pen(borderColor, 1))
            {
                pe.Graphics.FillPath(brush, gp);
                pe.Graphics.DrawPath(pen, gp);
            }
            pe.Graphics.Restore(state);
        }

        /// <summary>
        /// Like the solid shape, but filled with a vertical gradient whose first color is BackColor
        /// and second is BackColor lightened by 20.
        /// </summary>
        protected static void PaintShapeConvex(UserTextBox ctrl, PaintEventArgs pe)
        {
            GraphicsState state = pe.Graphics.Save();

            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;

            pe.Graphics.Clear(ctrl.Parent.BackColor);

            Rectangle rect = new Rectangle(0, 0, ctrl.Width - 1, ctrl.Height - 1);
            Color borderColor = ctrl._isOver ? HSVColorEx.Lighten(ctrl.ThemeBorderColor, 10)
                        : (ctrl.Focused || ctrl._editingTextBox.Focused ? ctrl.ThemeBorderColor : (ctrl.Enabled ? ctrl.BorderColor : DefaultBorderColorDisabled));

            using (GraphicsPath gp = UserExtension.GetRoundRectPathPartial(rect, ctrl.BorderCorner, true, true, true, true))
            using (LinearGradientBrush gBrush = UserExtension.GetLinearBrush(ctrl.BackColor, HSVColorEx.Lighten(ctrl.BackColor, 20), rect, LinearGradientMode.Vertical))
            using (Pen pen = new Pen(borderColor, 1))
            {
                pe.Graphics.FillPath(gBrush, gp);
                pe.Graphics.DrawPath(pen, gp);
            }
            pe.Graphics.Restore(state);
        }

        /// <summary>
        /// Same as the convex shape with the two gradient colors swapped.
        /// </summary>
        protected static void PaintShapeConcave(UserTextBox ctrl, PaintEventArgs pe)
        {
            GraphicsState state = pe.Graphics.Save();

            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;

            pe.Graphics.Clear(ctrl.Parent.BackColor);

            Rectangle rect = new Rectangle(0, 0, ctrl.Width - 1, ctrl.Height - 1);
            Color borderColor = ctrl._isOver ? HSVColorEx.Lighten(ctrl.ThemeBorderColor, 10)
                        : (ctrl.Focused || ctrl._editingTextBox.Focused ? ctrl.ThemeBorderColor : (ctrl.Enabled ? ctrl.BorderColor : DefaultBorderColorDisabled));

            using (GraphicsPath gp = UserExtension.GetRoundRectPathPartial(rect, ctrl.BorderCorner, true, true, true, true))
            using (LinearGradientBrush gBrush = UserExtension.GetLinearBrush(HSVColorEx.Lighten(ctrl.BackColor, 20), ctrl.BackColor, rect, LinearGradientMode.Vertical))
            using (Pen pen = new Pen(borderColor, 1))
            {
                pe.Graphics.FillPath(gBrush, gp);
                pe.Graphics.DrawPath(pen, gp);
            }
            pe.Graphics.Restore(state);
        }

        /// <summary>
        /// Fills the outer path with the gradient, covers an inset path with the parent color and
        /// then draws the border, so only a band INNER_MARGIN wide shows the gradient. For Width
        /// 100 and Height 30: outer (0,0,99,29), inner (2,2,95,25).
        /// </summary>
        protected static void PaintShapeInnerShadow(UserTextBox ctrl, PaintEventArgs pe)
        {
            GraphicsState state = pe.Graphics.Save();

            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;

            pe.Graphics.Clear(ctrl.Parent.BackColor);

            Rectangle rect = new Rectangle(0, 0, ctrl.Width - 1, ctrl.Height - 1);
            Rectangle innerRect = rect;
            innerRect.Inflate(-INNER_MARGIN, -INNER_MARGIN);

            // Gradient
            ColorBlend cblend = new ColorBlend()
            {
                Colors = new Color[] { HSVColorEx.Lighten(ctrl.BackColor, 20), ctrl.BackColor },
                Positions = new float[2] { 0.0f, 1.0f }
            };

            Color borderColor = ctrl._isOver ? HSVColorEx.Lighten(ctrl.ThemeBorderColor, 10)
                        : (ctrl.Focused || ctrl._editingTextBox.Focused ? ctrl.ThemeBorderColor : (ctrl.Enabled ? ctrl.BorderColor : DefaultBorderColorDisabled));

            // Draw Shadow Layer
            using (GraphicsPath gpOuter = UserExtension.GetRoundRectPathPartial(rect, ctrl.BorderCorner, true, true, true, true))
            using (LinearGradientBrush lBrush = UserExtension.GetLinearBrush(cblend, rect, LinearGradientMode.Vertical))
            using (GraphicsPath gpInner = UserExtension.GetRoundRectPathPartial(innerRect, ctrl.BorderCorner, true, true, true, true))
            using (SolidBrush sBrush = new SolidBrush(ctrl.Parent.BackColor))
            using (Pen pen = new Pen(borderColor, 1))
            {
                // Cener
                pe.Graphics.FillPath(lBrush, gpOuter);

                // Inner Ground
                pe.Graphics.FillPath(sBrush, gpInner);

                // Border
                pe.Graphics.DrawPath(pen, gpOuter);
            }

            pe.Graphics.Restore(state);
        }

        /// <summary>
        /// Draws only the rounded border with no body fill, then a 5-pixel rounded gradient bar
        /// under the area the display text covers.
        /// </summary>
        protected static void PaintShapeTextUnderline(UserTextBox ctrl, PaintEventArgs pe)
        {
            GraphicsState state = pe.Graphics.Save();

            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;

            pe.Graphics.Clear(ctrl.Parent.BackColor);

            Rectangle rect = new Rectangle(0, 0, ctrl.Width - 1, ctrl.Height - 1);
            Color borderColor = ctrl._isOver ? HSVColorEx.Lighten(ctrl.ThemeBorderColor, 10)
                        : (ctrl.Focused || ctrl._editingTextBox.Focused ? ctrl.ThemeBorderColor : (ctrl.Enabled ? ctrl.BorderColor : DefaultBorderColorDisabled));

            // Border
            using (GraphicsPath gp = UserExtension.GetRoundRectPathPartial(rect, ctrl.BorderCorner, true, true, true, true))
            using (Pen pen = new Pen(borderColor, 1))
            {
                pe.Graphics.DrawPath(pen, gp);
            }

            // Draw Collided Under line
            Rectangle textShape = CreateRectangleForUnderline(pe.Graphics, ctrl);
            // Moves the rectangle down by its height minus INNER_MARGIN minus 5; with height 5 the
            // bar ends INNER_MARGIN above the text's bottom. Text rectangle Y 7, height 16: bar
            // spans y 16 to 21.
            textShape.Offset(0, textShape.Height - INNER_MARGIN - 5);
            textShape.Height = 5;

            using (GraphicsPath gp = UserExtension.GetRoundRectPathPartial(textShape, 5, true, true, true, true))
            using (LinearGradientBrush gBrush = UserExtension.GetLinearBrush(ctrl.BackColor, HSVColorEx.Lighten(ctrl.BackColor, 20), textShape, LinearGradientMode.Vertical))
            {
                pe.Graphics.FillPath(gBrush, gp);
            }

            pe.Graphics.Restore(state);
        }

        /// <summary>
        /// Estimates where the display text is drawn, using MeasureString and the alignment
        /// properties, then narrows it by INNER_MARGIN on each side. When Text and DefaultText are
        /// both blank it returns the whole field narrowed the same way.
        /// </summary>
        private static Rectangle CreateRectangleForUnderline(Graphics g, UserTextBox ctrl)
        {
            // Text
            string displayText = ctrl.Text;
            if (string.IsNullOrWhiteSpace(ctrl.Text))
                displayText = ctrl.DefaultText;

            if (string.IsNullOrWhiteSpace(displayText))
            {
                // Field Size
                Rectangle rect = new Rectangle(0, 0, ctrl.Width - 1, ctrl.Height - 1);
                rect.Inflate(-INNER_MARGIN, 0);
                return rect;
            }
            else
            {
                // Start Point
                Point startPoint = new Point();

                // Texgt Size
                SizeF drawingSizeF = g.MeasureString(displayText, ctrl.Font);
                // The measured size is truncated to whole pixels and clamped to Width-1 and
                // Height-1, so the bar never extends past the control.
                System.Drawing.Size drawingSize = new System.Drawing.Size((int)drawingSizeF.Width, (int)drawingSizeF.Height);
                if (drawingSize.Width > ctrl.Width - 1)
                    drawingSize.Width = ctrl.Width - 1;

                if (drawingSize.Height > ctrl.Height - 1)
                    drawingSize.Height = ctrl.Height - 1;

                switch (ctrl.Alignment)
                {
                    case StringAlignment.Center:
                        // Width 101 and text width 40 give X = (100-40)/2 = 30; after the Inflate
                        // below the rectangle is x 32, width 36.
                        startPoint.X = ((ctrl.Width - 1 - drawingSize.Width) / 2);
                        break;

                    case StringAlignment.Far:
                        startPoint.X = (ctrl.Width - 1 - drawingSize.Width);
                        break;

                    case StringAlignment.Near:
                        startPoint.X = 0;
                        break;
                }

                switch (ctrl.LineAlignment)
                {
                    case StringAlignment.Center:
                        // Height 30 and text height 16 give Y = (30-16)/2 = 7.
                        startPoint.Y = ((ctrl.Height - drawingSize.Height) / 2);
                        break;

                    case StringAlignment.Far:
                        startPoint.Y = (ctrl.Height - drawingSize.Height);
                        break;

                    case StringAlignment.Near:
                        startPoint.Y = 0;
                        break;
                }

                Rectangle rect = new Rectangle(startPoint, drawingSize);
                // Shrinks the width by INNER_MARGIN on each side and leaves the height unchanged.
                rect.Inflate(-INNER_MARGIN, 0);
                return rect;
            }
        }

        #endregion
    }
}
