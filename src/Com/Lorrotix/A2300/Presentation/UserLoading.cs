/*
 * Draws a spinning busy indicator: SpokeCount round-capped strokes between RadiusInner and
 * RadiusOuter around the centre, each in ForeColor with its own alpha. A Windows Forms timer
 * increments _progressValue on every tick and invalidates the control, so each repaint moves every
 * alpha level one angle step on. The timer runs only when IsActive and Visible are both true
 * outside design mode, and the setters of both recompute this. The appearance setters repaint only
 * when the control is inactive, because an active control already repaints on every tick.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Com.Lorrotix.A2300.Presentation
{
    public class UserLoading : Control
    {
        int _progressValue = 0;
        Timer _timer;

        [DefaultValue(false)]
        [Category("Appearance")]
        public bool IsActive
        {
            get { return _isActive; }
            set
            {
                _isActive = value;
                if (_timer != null)
                {
                    if (DesignMode)
                        _timer.Enabled = false;
                    else
                        _timer.Enabled = Visible ? value : false;
                }
            }
        }

        [DefaultValue(7)]
        [Category("Appearance")]
        public int SpokeCount
        {
            get { return _spokeCount; }
            set
            {
                _spokeCount = value;
                if (!IsActive)
                    Invalidate();
            }
        }

        [DefaultValue(4)]
        [Category("Appearance")]
        public int SpokeThickness
        {
            get { return _spokeThickness; }
            set
            {
                _spokeThickness = value;
                if (!IsActive)
                    Invalidate();
            }
        }

        [Category("Appearance")]
        [DefaultValue(11)]
        public int RadiusOuter
        {
            get { return _radiusOuter; }
            set
            {
                _radiusOuter = value;
                if (!IsActive)
                    Invalidate();
            }
        }

        [DefaultValue(4)]
        [Category("Appearance")]
        public int RadiusInner
        {
            get { return _radiusInner; }
            set
            {
                _radiusInner = value;
                if (!IsActive)
                    Invalidate();
            }
        }

        /// <summary>
        /// Because this hides Visible rather than overriding it, only assignments through a
        /// UserLoading-typed reference reach this setter and update the timer.
        /// </summary>
        public new bool Visible
        {
            get { return base.Visible; }
            set
            {
                base.Visible = value;
                if (_timer != null)
                {
                    if (DesignMode)
                        _timer.Enabled = false;
                    else
                        _timer.Enabled = IsActive ? value : false;
                }
            }
        }

        bool _isActive = false;
        int _spokeCount = 7;
        int _spokeThickness = 4;
        int _radiusOuter = 11;
        int _radiusInner = 4;

        public UserLoading()
        {
            SetStyle(
                ControlStyles.UserPaint |
                ControlStyles.ResizeRedraw |
                ControlStyles.SupportsTransparentBackColor |
                ControlStyles.OptimizedDoubleBuffer, true);
            // The timer keeps its default 100 ms interval. IsActive starts false, so the timer
            // starts disabled.
            _timer = new Timer();
            _timer.Tick += (ss, ee) => { _progressValue++; Invalidate(); };
            if (DesignMode)
                _timer.Enabled = false;
            else
                _timer.Enabled = IsActive && Visible;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _timer != null)
            {
                _timer.Stop();
                _timer.Dispose();
                // Nulling the timer makes the IsActive and Visible setters skip it after disposal.
                _timer = null;
            }
            base.Dispose(disposing);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // A zero or negative SpokeCount draws nothing, which also keeps angleStep from
            // dividing by zero.
            if (_spokeCount > 0)
            {
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                double angleStep = 2 * Math.PI / _spokeCount;
                var cor = new PointF(Width / 2, Height / 2);

                for (int i = 0; i < _spokeCount; i++)
                {
                    // Spoke i sits at angle index (_progressValue + i) mod SpokeCount and gets
                    // alpha 255 * i / SpokeCount, so spoke 0 is transparent and the last spoke is
                    // the most opaque. With 7 spokes the alphas are 0, 36, 72, 109, 145, 182 and
                    // 218, and each tick moves the whole pattern one step clockwise.
                    int angleIndex = (_progressValue + i) % _spokeCount;
                    double angle = angleStep * angleIndex;
                    double cos = Math.Cos(angle);
                    double sin = Math.Sin(angle);

                    var pt1 = new PointF(cor.X + (float)(_radiusInner * cos),
                        cor.Y + (float)(_radiusInner * sin));
                    var pt2 = new PointF(cor.X + (float)(_radiusOuter * cos),
                        cor.Y + (float)(_radiusOuter * sin));
                    var color = (byte)(255 * i / _spokeCount);

                    // Each spoke needs its own pen because each has its own alpha; the using block
                    // disposes the pen once the line is drawn.
                    using (var pen = new Pen(Color.FromArgb(color, ForeColor), _spokeThickness))
                    {
                        pen.StartCap = System.Drawing.Drawing2D.LineCap.Round;
                        pen.EndCap = System.Drawing.Drawing2D.LineCap.Round;
                        e.Graphics.DrawLine(pen, pt1, pt2);
                    }
                }
            }
            base.OnPaint(e);
        }
    }
}
