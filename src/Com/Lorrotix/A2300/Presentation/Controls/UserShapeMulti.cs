/*
 * A Windows Forms control that paints its whole surface itself. It draws either a filled rounded
 * box or a framed rectangle, holding one line of text or two stacked lines. Every appearance
 * setter stores its value and calls Invalidate, so the next OnPaint reads the new state. OnPaint
 * picks a static painter by Shape, or hands all drawing to the PaintLabelCustom delegate. Both
 * label painters use the same text layout: blank Text falls back to DefaultText, and a non-blank
 * TextSub splits the padded content area vertically between the two strings. The BackColor and
 * ForeColor getters return grayscale while disabled if allowed, so every painter picks that up
 * without extra code.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Com.Lorrotix.A2300.Presentation.Controls
{
    /// <summary>
    /// Makes Text the property the designer's property grid selects first for this control.
    /// </summary>
    [DefaultProperty("Text")]
    public class UserShapeMulti : Control
    {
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
        /// <summary>
        /// Backing field for Shape; OnPaint switches on it on every paint.
        /// </summary>
        ShapeType _shape = ShapeType.Label;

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
        CustomModeType _customMode = CustomModeType.Default;

        [DefaultValue(typeof(StringAlignment), "Center")]
        [Category("Appearance")]
        public StringAlignment Alignment
        {
            get { return _alignment; }
            set
            {
                _alignment = value;
                Invalidate();
            }
        }
        StringAlignment _alignment = StringAlignment.Center;

        [DefaultValue(typeof(StringAlignment), "Center")]
        [Category("Appearance")]
        public StringAlignment LineAlignment
        {
            get { return _lineAlignment; }
            set
            {
                _lineAlignment = value;
                Invalidate();
            }
        }
        StringAlignment _lineAlignment = StringAlignment.Center;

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
        Point _offset = new Point(0, 0);

        [DefaultValue(12)]
        [Category("Appearance")]
        public int BorderCorner
        {
            get { return _borderWidth; }
            set
            {
                _borderWidth = value;
                Invalidate();
            }
        }
        int _borderWidth = 12;

        [DefaultValue(1.0f)]
        [Category("Appearance")]
        public float MaximumRatio
        {
            get { return _maximumRatio; }
            set
            {
                if (value < 0.1f) return;
                if (value > 2.0f) return;
                _maximumRatio = value;
                Invalidate();
            }
        }
        float _maximumRatio = 1.0f;

        [DefaultValue("—")]
        [Category("Appearance")]
        public string DefaultText
        {
            get { return _defaultText; }
            set
            {
                _defaultText = value;
                Invalidate();
            }
        }
        string _defaultText = "—";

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
        bool _useGrayscaleWhenDisabled = false;
        /// <summary>
        /// Default horizontal alignment for the sub text.
        /// </summary>
        const StringAlignment DEFAULT_ALIGNMENT = StringAlignment.Center;

        /// <summary>
        /// Used only when Shape is Custom; it receives the control and the paint arguments and must
        /// do all the drawing. When it is null, PaintDefault runs instead. base.OnPaint still runs
        /// after it either way.
        /// </summary>
        public Action<UserShapeMulti, PaintEventArgs> PaintLabelCustom;
        #region Constructor

        /// <summary>
        /// UserPaint, AllPaintingInWmPaint and DoubleBuffer send all drawing through OnPaint into
        /// an off-screen buffer. ResizeRedraw repaints on every size change, which matters because
        /// the layout scales with the size. The control cannot take focus or be tabbed to.
        /// </summary>
        public UserShapeMulti()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
        }

        /// <summary>
        /// Designer constructor: same style setup, then registers with the container. A null
        /// container throws at Add.
        /// </summary>
        public UserShapeMulti(IContainer container)
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.Selectable, false);

            TabStop = false;

            //Required for Windows.Forms Class Composition Designer support
            container.Add(this);
        }

        #endregion
        #region Additional Properties

        [DefaultValue(typeof(Color), "ActiveBorder")]
        [Category("Appearance")]
        public Color BorderColorAlternative
        {
            get 
            {
                if (_borderColorAlternative == Color.Empty)
                    return DefaultBorderColor;
                return _borderColorAlternative;
            }
            set
            {
                _borderColorAlternative = value;
                Invalidate();
            }
        }
        static readonly Color DefaultBorderColor = SystemColors.ActiveBorder;
        Color _borderColorAlternative = DefaultBorderColor;
        
        [DefaultValue(typeof(StringAlignment), "Center")]
        [Category("Appearance")]
        public StringAlignment AlignmentSub
        {
            get { return _alignmentSub; }
            set
            {
                _alignmentSub = value;
                Invalidate();
            }
        }
        StringAlignment _alignmentSub = DEFAULT_ALIGNMENT;

        [DefaultValue("")]
        [Category("Appearance")]
        public string TextSub
        {
            get { return _textSub ; }
            set
            {
                _textSub = value;
                Invalidate();
            }
        }
        string _textSub = "";

        [DefaultValue(0.4f)]
        [Category("Appearance")]
        public float PortionArea
        {
            get { return _portionArea; }
            set
            {
                if (value < 0.1f) value = 0.1f;
                if (value > 0.9f) value = 0.9f;
                _portionArea = value;
                Invalidate();
            }
        }
        float _portionArea = 0.4f;

        [DefaultValue(1.0f)]
        [Category("Appearance")]
        public float PortionFont
        {
            get { return _portionFont; }
            set
            {
                if (value < 0.1f) value = 0.1f;
                if (value > 2.0f) value = 2.0f;
                _portionFont = value;
                Invalidate();
            }
        }
        float _portionFont = 1.0f;

        [DefaultValue(-5.0f)]
        [Category("Appearance")]
        public float PortionDistance
        {
            get { return _portionDistance; }
            set
            {
                _portionDistance = value;
                Invalidate();
            }
        }
        float _portionDistance = -5f;

        [Category("Appearance")]
        [DefaultValue(null)]
        public Font FontSub
        {
            get { return _fontSub; }
            set
            {
                _fontSub = value;
                Invalidate();
            }
        }
        Font _fontSub = null;

        #endregion

        /// <summary>
        /// The getter converts to grayscale when allowed and this control or its parent is
        /// disabled. The setter stores the original color, so the real color returns on re-enable.
        /// </summary>
        public override Color BackColor
        {
            get
            {
                if (AllowGrayscaleWhenDisabled && (!Enabled || (Parent != null && !Parent.Enabled)))
                    return HSVColorEx.ToGrayScale(base.BackColor);
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
            }
        }
        public override Color ForeColor
        {
            get
            {
                if (AllowGrayscaleWhenDisabled && (!Enabled || (Parent != null && !Parent.Enabled)))
                    return HSVColorEx.ToGrayScale(base.ForeColor);
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
            }
        }
        /// <summary>
        /// Adds an Invalidate so a text change repaints.
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Hides TabStop from the property grid and from code completion; reads and writes still go
        /// to the base property.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DefaultValue(false)]
        public new bool TabStop
        {
            get { return base.TabStop; }
            set { base.TabStop = value; }
        }

        #region Drawing

        /// <summary>
        /// base.OnPaint runs last, so Paint event handlers draw on top of the shape.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            switch (Shape)
            {
                case ShapeType.Label:
                    PaintLabel(this, e);
                    break;
                case ShapeType.LabelOutline:
                    PaintLabelOutline(this, e);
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

            base.OnPaint(e);
        }

        /// <summary>
        /// Fallback painter: clears to the parent's color and frames the control in BackColor.
        /// Width - 1 and Height - 1 keep the right and bottom edges inside the client area. It
        /// needs a non-null Parent.
        /// </summary>
        protected static void PaintDefault(UserShapeMulti ctrl, PaintEventArgs pe)
        {
            pe.Graphics.Clear(ctrl.Parent.BackColor);

            using (Pen pen = new Pen(ctrl.BackColor))
            {
                pe.Graphics.DrawRectangle(pen, 0, 0, ctrl.Width - 1, ctrl.Height - 1);
            }
        }

        protected static void PaintLabel(UserShapeMulti ctrl, PaintEventArgs pe)
        {
            // Saves the graphics state so the quality modes set here do not leak into Paint
            // handlers that run after base.OnPaint; it is restored at the end.
            var gs = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;

            // Clearing to the parent's color makes the area outside the rounded corners blend with
            // the parent. This needs a non-null Parent.
            pe.Graphics.Clear(ctrl.Parent.BackColor);
            var rect = new Rectangle(0, 0, ctrl.Width, ctrl.Height);

            // The rounded path covers the full client rectangle, with all four corner flags set.
            using (System.Drawing.Drawing2D.GraphicsPath path = UserExtension.GetRoundRectPathPartial(rect, ctrl.BorderCorner, true, true, true, true))
            {
                using (SolidBrush piBackground = new SolidBrush(ctrl.BackColor))
                {
                    pe.Graphics.FillPath(piBackground, path);
                }
            }

            string str = ctrl.Text;
            if (String.IsNullOrWhiteSpace(ctrl.Text))
                str = ctrl._defaultText;

            // The content box is the client area minus Padding, widened by 2 on each side. E.g.
            // width 100 with padding 5 gives x 5, width 90, then after Inflate x 3, width 94;
            // Offset is applied last.
            RectangleF contRect = new RectangleF(ctrl.Padding.Left, ctrl.Padding.Top, ctrl.Width - ctrl.Padding.Horizontal, ctrl.Height - ctrl.Padding.Vertical);
            contRect.Inflate(2, 0);
            contRect.Offset(ctrl.Offset);

            if (String.IsNullOrWhiteSpace(ctrl.TextSub))
            {
                using (var piBackground = new SolidBrush(ctrl.ForeColor))
                {
                    // NoWrap keeps the text on one line, and NoClip lets glyphs extend past the
                    // rectangle.
                    using (StringFormat localStringFormat = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = ctrl.LineAlignment, Alignment = ctrl.Alignment })
                    {
                        if (ctrl.CustomMode == CustomModeType.Default)
                            pe.Graphics.DrawString2(str, ctrl.Font, piBackground, contRect, localStringFormat, ctrl.MaximumRatio);
                        else
                            pe.Graphics.DrawStringWithGraphicsPath2(str, ctrl.Font, piBackground, contRect, localStringFormat, ctrl.MaximumRatio);
                    }
                }
            }
            else // There are two strings and we have to split the available space for each.
            {
                // Trace with contRect Y 5, height 50, PortionArea 0.4 and distance -5. r1 gets Y
                // 5, height 30. The Inflate then makes contRect Y 3, height 54, so r2 gets Y 35.4,
                // height 21.6. The offsets move r1 to Y 7.5 and r2 to Y 32.9.
                var h1 = 1.0f - ctrl.PortionArea;
                var h2 = ctrl.PortionArea;

                var r1 = new RectangleF(contRect.X, contRect.Y + contRect.Height * 0f, contRect.Width, contRect.Height * h1);
                contRect.Inflate(0, 2);
                r1.Offset(0f, -ctrl.PortionDistance / 2f);

                var r2 = new RectangleF(contRect.X, contRect.Y + contRect.Height * h1, contRect.Width, contRect.Height * h2);
                contRect.Inflate(0, 2);
                r2.Offset(0f, ctrl.PortionDistance / 2f);

                using (var piBackground = new SolidBrush(ctrl.ForeColor))
                {
                    using (StringFormat localStringFormat = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = ctrl.LineAlignment, Alignment = ctrl.Alignment })
                    {
                        using (StringFormat localStringFormat2 = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = ctrl.LineAlignment, Alignment = ctrl.AlignmentSub })
                        {
                            // Uses FontSub when set; otherwise it builds a scaled copy of Font
                            // that this method owns.
                            Font sub = ctrl.FontSub ?? new System.Drawing.Font(ctrl.Font.FontFamily, ctrl.Font.Size * ctrl.PortionFont, ctrl.Font.Style);

                            if (ctrl.CustomMode == CustomModeType.Default)
                            {
                                pe.Graphics.DrawString2(str, ctrl.Font, piBackground, r1, localStringFormat, ctrl.MaximumRatio);
                                pe.Graphics.DrawString2(ctrl.TextSub, sub, piBackground, r2, localStringFormat2, ctrl.MaximumRatio);
                            }
                            else
                            {
                                pe.Graphics.DrawStringWithGraphicsPath2(str, ctrl.Font, piBackground, r1, localStringFormat, ctrl.MaximumRatio);
                                pe.Graphics.DrawStringWithGraphicsPath2(ctrl.TextSub, sub, piBackground, r2, localStringFormat2, ctrl.MaximumRatio);
                            }

                            // Disposes only the font built above; a caller-supplied FontSub stays
                            // alive.
                            if(ctrl.FontSub == null)
                                sub.Dispose();
                        }
                    }
                }
            }

            pe.Graphics.Restore(gs);
        }

        /// <summary>
        /// Selects the painter in OnPaint; LabelOutline uses PaintLabelOutline.
        /// </summary>
        public enum ShapeType 
        {
            /// <summary>
            /// 문자를 표시하는 라벨 기본형.
            /// </summary>
            Label = 0,
            LabelOutline = 1,
            /// <summary>
            /// 문자 표시 방식을 커스톰 구현.
            /// </summary>
            Custom = 2,
        };

        /// <summary>
        /// Besides Default, the three modes draw the same way in this class.
        /// </summary>
        public enum CustomModeType
        {
            Default = 0,
            /// <summary>
            /// GraphicsPath를 이용한 컨투어 이미지 생성.
            /// </summary>
            Mode1 = 1,
            Mode2 = 2,
            Mode3 = 3,
        }

        /// <summary>
        /// Same text layout as PaintLabel, so layout changes must be made in both. This one clears
        /// to the control's own BackColor, so it needs no Parent, and draws a square 1-pixel frame
        /// in BorderColorAlternative, ignoring BorderCorner. The quality modes are set after the
        /// frame, so only the text uses them.
        /// </summary>
        protected static void PaintLabelOutline(UserShapeMulti ctrl, PaintEventArgs pe)
        {
            var gs = pe.Graphics.Save();

            pe.Graphics.Clear(ctrl.BackColor);

            using (Pen pen = new Pen(ctrl.BorderColorAlternative))
            {
                pe.Graphics.DrawRectangle(pen, 0, 0, ctrl.Width - 1, ctrl.Height - 1);
            }

            pe.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;

            string str = ctrl.Text;
            if (String.IsNullOrWhiteSpace(ctrl.Text))
                str = ctrl._defaultText;

            RectangleF contRect = new RectangleF(ctrl.Padding.Left, ctrl.Padding.Top, ctrl.Width - ctrl.Padding.Horizontal, ctrl.Height - ctrl.Padding.Vertical);
            contRect.Inflate(2, 0);
            contRect.Offset(ctrl.Offset);

            if (String.IsNullOrWhiteSpace(ctrl.TextSub))
            {
                using (var piBackground = new SolidBrush(ctrl.ForeColor))
                {
                    using (StringFormat localStringFormat = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = ctrl.LineAlignment, Alignment = ctrl.Alignment })
                    {
                        if (ctrl.CustomMode == CustomModeType.Default)
                            pe.Graphics.DrawString2(str, ctrl.Font, piBackground, contRect, localStringFormat, ctrl.MaximumRatio);
                        else
                            pe.Graphics.DrawStringWithGraphicsPath2(str, ctrl.Font, piBackground, contRect, localStringFormat, ctrl.MaximumRatio);
                    }
                }
            }
            else // There are two strings and we have to split the available space for each.
            {
                var h1 = 1.0f - ctrl.PortionArea;
                var h2 = ctrl.PortionArea;

                var r1 = new RectangleF(contRect.X, contRect.Y + contRect.Height * 0f, contRect.Width, contRect.Height * h1);
                contRect.Inflate(0, 2);
                r1.Offset(0f, -ctrl.PortionDistance / 2f);

                var r2 = new RectangleF(contRect.X, contRect.Y + contRect.Height * h1, contRect.Width, contRect.Height * h2);
                contRect.Inflate(0, 2);
                r2.Offset(0f, ctrl.PortionDistance / 2f);

                using (var piBackground = new SolidBrush(ctrl.ForeColor))
                {
                    using (StringFormat localStringFormat = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = ctrl.LineAlignment, Alignment = ctrl.Alignment })
                    {
                        using (StringFormat localStringFormat2 = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = ctrl.LineAlignment, Alignment = ctrl.AlignmentSub })
                        {
                            Font sub = ctrl.FontSub ?? new System.Drawing.Font(ctrl.Font.FontFamily, ctrl.Font.Size * ctrl.PortionFont, ctrl.Font.Style);

                            if (ctrl.CustomMode == CustomModeType.Default)
                            {
                                pe.Graphics.DrawString2(str, ctrl.Font, piBackground, r1, localStringFormat, ctrl.MaximumRatio);
                                pe.Graphics.DrawString2(ctrl.TextSub, sub, piBackground, r2, localStringFormat2, ctrl.MaximumRatio);
                            }
                            else
                            {
                                pe.Graphics.DrawStringWithGraphicsPath2(str, ctrl.Font, piBackground, r1, localStringFormat, ctrl.MaximumRatio);
                                pe.Graphics.DrawStringWithGraphicsPath2(ctrl.TextSub, sub, piBackground, r2, localStringFormat2, ctrl.MaximumRatio);
                            }

                            if (ctrl.FontSub == null)
                                sub.Dispose();
                        }
                    }
                }
            }

            pe.Graphics.Restore(gs);
        }
        #endregion
    }
}
