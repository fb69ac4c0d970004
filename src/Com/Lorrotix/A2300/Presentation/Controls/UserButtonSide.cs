using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Com.Lorrotix.A2300.Presentation.Controls
{
    /// <summary>
    /// Button attached to an edge or corner: a small extra button (close, hide), a tab on the left
    /// edge with vertical caption, or a tab on the bottom edge. Custom hands painting to PaintCustom.
    /// </summary>
    public class UserButtonSide : UserButtonBase<UserButtonSide>
    {
        public enum ShapeType
        {
            ButtonExtra,
            ButtonLeftSide,
            ButtonBottomSide,
            Custom
        }

        private ShapeType _shape = ShapeType.ButtonExtra;

        public UserButtonSide() { }

        public UserButtonSide(IContainer container) : base(container) { }

        [DefaultValue(typeof(ShapeType), "ButtonExtra"), Category("Appearance")]
        public ShapeType Shape
        {
            get { return _shape; }
            set { _shape = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            if (Shape == ShapeType.Custom && PaintCustom != null)
                PaintCustom(this, pe);
            else
            {
                GraphicsState state = pe.Graphics.Save();
                pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
                pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
                switch (Shape)
                {
                    case ShapeType.ButtonLeftSide:
                        // Flat on the window edge, rounded on the right; the caption reads bottom to top.
                        PaintFace(pe, false, true, false, true);
                        pe.Graphics.TranslateTransform(Width, Height);
                        pe.Graphics.RotateTransform(180);
                        PaintText(pe, Text, Font, ContentRectangle, Alignment, LineAlignment, StringFormatFlags.DirectionVertical);
                        break;
                    case ShapeType.ButtonBottomSide:
                        PaintFace(pe, true, true, false, false);
                        PaintText(pe, Text, Font, ContentRectangle, Alignment, LineAlignment, 0);
                        break;
                    default:
                        PaintFace(pe, true, true, true, true);
                        PaintText(pe, Text, Font, ContentRectangle, Alignment, LineAlignment, 0);
                        break;
                }
                pe.Graphics.Restore(state);
            }
            base.OnPaint(pe);
        }
    }
}
