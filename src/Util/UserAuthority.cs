/*
 * Keeps the application's current authority level in shared static state and raises it through a
 * password dialog. CheckPassword maps the dialog's flags to a level. Only the Administrator level
 * is time-limited: its window runs for UNLOCK_TIMEOUT minutes from _lastTime, and each later
 * CheckPassword call that passes without a prompt moves _lastTime forward. ReturnToZero and a
 * successful dialog raise AuthorityChanged and repaint every button that has drawn its lock glyph
 * through PaintCustomButtonLock. The cypher-text checks compare against a registry value when one
 * is present, and otherwise against built-in lists.
 */
using Com.Lorrotix.A2300.Presentation.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using Win32UI = System.Windows.Forms;
using System.Timers;
using System.Linq;

namespace A2300SetupManager.Util
{
    public static class UserAuthority
    { 
        /// <summary>
        /// Length in minutes of the Administrator window, read by RemainingTime and CheckPassword.
        /// </summary>
        static readonly float UNLOCK_TIMEOUT = 5;
        static AuthorityLevel _level = AuthorityLevel.Zero;
        /// <summary>
        /// Starts one day back, so any timeout check made before the first Administrator login
        /// already counts as expired.
        /// </summary>
        static DateTime _lastTime = DateTime.Today.AddDays(-1);
        /// <summary>
        /// Ticks once a second after an Administrator login. Subscribers attach through Elapsed,
        /// and RemainingTime stops the timer once the window has run out.
        /// </summary>
        static Timer _timer = new Timer(1000);
        /// <summary>
        /// Buttons that have painted a lock through PaintCustomButtonLock.
        /// FireEventAuthorityChanged drops the dead ones and invalidates the rest.
        /// </summary>
        static List<UserButton> _controlsLinked = new List<UserButton>();
        
        /// <summary>
        /// Reading this property has side effects. With a login at 10:00, a read at 10:03:20
        /// returns 1:40. A read at 10:05 or later drops the level to Zero, raising
        /// AuthorityChanged, and stops the timer.
        /// </summary>
        public static TimeSpan RemainingTime
        {
            get
            {
                if (_level != AuthorityLevel.Administrator) return TimeSpan.Zero;

                TimeSpan timeRemaine = _lastTime.AddMinutes(UNLOCK_TIMEOUT) - DateTime.Now;
                if (timeRemaine <= TimeSpan.Zero)
                {
                    ReturnToZero();
                    _timer.Stop();
                    return TimeSpan.Zero;
                }
                else return timeRemaine;
            }
        }
        public static AuthorityLevel Level
        {
            get { return _level; }
        }
        /// <summary>
        /// Forwards handlers to the one-second timer. Because no synchronizing object is set, they
        /// run on a thread-pool thread and not on the UI thread.
        /// </summary>
        public static event ElapsedEventHandler Elapsed
        {
            add { if (value != null && _timer != null) _timer.Elapsed += value; }
            remove { if (value != null && _timer != null) _timer.Elapsed -= value; }
        }

        /// <summary>
        /// Starts with an empty delegate, so it can be raised without a null check.
        /// </summary>
        static event EventHandler emtAuthorityChanged = delegate { };
        public static event EventHandler AuthorityChanged
        {
            add { emtAuthorityChanged += value; }
            remove { emtAuthorityChanged -= value; }
        }

        /// <summary>
        /// Raises AuthorityChanged only when the level actually changes, so repeated calls cause no
        /// repaint.
        /// </summary>
        public static void ReturnToZero()
        {
            if (_level != AuthorityLevel.Zero)
            {
                _level = AuthorityLevel.Zero;
                FireEventAuthorityChanged();
            }
        }
        /// <summary>
        /// While any non-zero level is held, this returns OK without a prompt. An expired
        /// Administrator level first falls to Zero here without raising AuthorityChanged, and then
        /// the dialog is shown. Duration() makes the span absolute, so moving the clock back by
        /// more than the timeout also expires the window.
        /// </summary>
        public static Win32UI.DialogResult CheckPassword()
        {
            if (_level == AuthorityLevel.Administrator)
            {
                TimeSpan span = (DateTime.Now - _lastTime).Duration();
                if (span > TimeSpan.FromMinutes(UNLOCK_TIMEOUT))
                    _level = AuthorityLevel.Zero;
            }

            if (_level == AuthorityLevel.Zero)
            {
                FormPassword frm = new FormPassword();
                frm.StartPosition = Win32UI.FormStartPosition.CenterParent;
                Win32UI.DialogResult result = frm.ShowDialog();
                if (result == Win32UI.DialogResult.OK)
                {
                    // When several flags are set, IsOper wins, then IsDistrib, then IsAdmin. An OK
                    // with no flag set still raises AuthorityChanged, with the level left at Zero.
                    _level = (frm.IsOper ? AuthorityLevel.Developer :
                        (frm.IsDistrib ? AuthorityLevel.Distributor :
                        (frm.IsAdmin ? AuthorityLevel.Administrator : AuthorityLevel.Zero)));
                    FireEventAuthorityChanged();

                    // Only the Administrator level opens the timeout window and starts the tick
                    // timer.
                    if (_level == AuthorityLevel.Administrator)
                    {
                        _lastTime = DateTime.Now;
                        _timer.Start();
                    }
                }
                // Cancel or any other result leaves the level at Zero and is passed back to the
                // caller.
                return result;
            }
            else
            {
                // Each check granted without a prompt slides the timeout window forward from now.
                _lastTime = DateTime.Now;
                return Win32UI.DialogResult.OK;
            }
        }
        /// <summary>
        /// Draws a 16-pixel lock glyph near the button's right edge: a closed shackle at Zero, and
        /// a tilted open shackle at any other level. Drawing also registers the button, which is
        /// what lets later authority changes repaint it.
        /// </summary>
        public static void PaintCustomButtonLock(UserButton ctrl, Win32UI.PaintEventArgs pe)
        {
            GraphicsState gState = pe.Graphics.Save();

            if (!_controlsLinked.Contains(ctrl))
                _controlsLinked.Add(ctrl);

            // Top-left corner of the 16x16 glyph box, 4 pixels in from the right edge and centred
            // vertically. A 100x30 button gives (80, 7).
            Point pntTopRight = new Point(ctrl.Width - 16 - 4, (ctrl.Height - 16) / 2);
            using (Pen pen = new Pen(ctrl.ThemeBorderColor, 2))
            using (Brush brushBorder = new SolidBrush(ctrl.ThemeBorderColor))
            using (Brush brushBack = new SolidBrush(ctrl.BackColor))
            {
                if (_level == AuthorityLevel.Zero)
                {
                    // The lower part of this shackle outline is covered by the lock body, which is
                    // filled next at y 6.
                    Rectangle rToplock = new Rectangle(6, 1, 7, 10);
                    rToplock.Offset(pntTopRight);
                    using (GraphicsPath path = rToplock.GetRoundRectPathPartial(5, true, true, true, true))
                        pe.Graphics.DrawPath(pen, path);
                }
                else
                {
                    // Built by GetOpenedRoundRectAngle and tilted about its bottom-left corner, so
                    // the shackle looks lifted open.
                    Rectangle rToplock = new Rectangle(7, 2, 7, 6);
                    rToplock.Offset(pntTopRight);
                    using (GraphicsPath path = GetOpenedRoundRectAngle(rToplock, 5))
                        pe.Graphics.DrawPath(pen, path);
                }

                Rectangle rLock = new Rectangle(4, 6, 11, 9);
                rLock.Offset(pntTopRight);
                using (GraphicsPath path = rLock.GetRoundRectPathPartial(3, true, true, true, true))
                    pe.Graphics.FillPath(brushBorder, path);

                // The keyhole is a background-coloured circle with a thin slot below it, punched
                // into the filled body.
                Rectangle rHole = new Rectangle(8, 8, 3, 3);
                rHole.Offset(pntTopRight);
                pe.Graphics.FillEllipse(brushBack, rHole);

                RectangleF fRectLockHoleLine = new RectangleF(9, 9, 1, 3.5f);
                fRectLockHoleLine.Offset(pntTopRight);
                pe.Graphics.FillRectangle(brushBack, fRectLockHoleLine);
            }

            pe.Graphics.Restore(gState);
        }

        /// <summary>
        /// Builds an open arch: a one-pixel foot, two corner arcs across the top, then the other
        /// foot. The radius is clamped to the width and height, and a radius of zero or less gives
        /// a plain rectangle.
        /// </summary>
        static GraphicsPath GetOpenedRoundRect(Rectangle rect, int radius)
        {
            GraphicsPath path = new GraphicsPath() { FillMode = FillMode.Winding };
            if (radius <= 0)
            {
                path.AddRectangle(rect);
                return path;
            }

            int x, y, width, height, borderWidth;
            x = rect.X; y = rect.Y;
            width = rect.Width;
            height = rect.Height;
            if (radius > width) radius = width;
            if (radius > height) radius = height;

            borderWidth = 1;

            path.AddLine(x + borderWidth, y + height, x, y + height);
            path.AddArc(x, y, radius, radius, 180, 90);
            path.AddArc(x + width - radius, y, radius, radius, 270, 90);
            path.AddLine(x + width, y + height, x + width - borderWidth, y + height);

            return path;
        }
        /// <summary>
        /// Builds the same arch as GetOpenedRoundRect, then rotates it 50 degrees.
        /// </summary>
        static GraphicsPath GetOpenedRoundRectAngle(Rectangle rect, int radius)
        {
            GraphicsPath path = new GraphicsPath() { FillMode = FillMode.Winding };
            if (radius <= 0)
            {
                path.AddRectangle(rect);
                return path;
            }

            int x, y, width, height, borderWidth;
            x = rect.X; y = rect.Y;
            width = rect.Width;
            height = rect.Height;
            if (radius > width) radius = width;
            if (radius > height) radius = height;

            borderWidth = 1;

            path.AddLine(x + borderWidth, y + height, x, y + height);
            path.AddArc(x, y, radius, radius, 180, 90);
            path.AddArc(x + width - radius, y, radius, radius, 270, 90);
            path.AddLine(x + width, y + height, x + width - borderWidth, y + height);

            using (Matrix matrix = new Matrix())
            {
                // Translating, rotating, then translating back pivots the shape about its
                // bottom-left corner instead of the drawing origin.
                matrix.Translate(rect.Left, rect.Bottom);
                matrix.Rotate(-50);
                matrix.Translate(-rect.Left, -rect.Bottom);
                path.Transform(matrix);
            }

            return path;
        }
        /// <summary>
        /// Raises AuthorityChanged with a null sender. It then removes null, disposed or unparented
        /// buttons from the list and invalidates each remaining one through its parent's
        /// InvokeLocal, all inside AResult.Try.
        /// </summary>
        static void FireEventAuthorityChanged()
        {
            emtAuthorityChanged(
                null, EventArgs.Empty);

            AResult.Try(delegate
            {
                _controlsLinked = (
                    from f in _controlsLinked.Where(f => f != null && !f.IsDisposed)
                    where f.Parent != null && !f.Parent.IsDisposed
                    select f
                ).ToList();
                foreach (UserButton item in _controlsLinked)
                    item.Parent.InvokeLocal(delegate { item.Invalidate(); });
            }, true);
        }
        
        /// <summary>
        /// Changes the level without raising AuthorityChanged, touching _lastTime or starting the
        /// timer.
        /// </summary>
        internal static void SetLevel(AuthorityLevel level)
        {
            _level = level;
        }
        /// <summary>
        /// A non-blank registry value replaces the built-in list entirely. Otherwise the text must
        /// exactly match one listed string, case included.
        /// </summary>
        internal static bool IsCypherTextOfOperator(string cypherText)
        {
            string oper = RegistryCore.ReadOperator();
            if(!string.IsNullOrWhiteSpace(oper))
                return oper == cypherText;

            List<String> operators = new List<String>()
            {
                "GONp/EuY4GUbkBInJm47bA==",
                "2vyzQWrYc+JzY1fIShxcsA==",
                "MjQbX8Zzf6fKNZEq/CZHtWqjAlXE6m7+TP+nij3Ztu8="
            };
            return operators.Contains(cypherText); 
        }
        /// <summary>
        /// Follows the same rule: a registry value, if set, is the only accepted text.
        /// </summary>
        internal static bool IsCypherTextOfDistributor(string cypherText)
        {
            string distrib = RegistryCore.ReadDistributor();
            if (!string.IsNullOrWhiteSpace(distrib))
                return distrib == cypherText;

            List<String> distributors = new List<String>()
            {
                "ywYV9InjHeoAhs8169iYNw=="
            };
            return distributors.Contains(cypherText); 
        }
        /// <summary>
        /// Compares against the value from ReadAdministrator, with the same registry-first rule.
        /// </summary>
        internal static bool IsCypherTextOfDeveloper(string cypherText)
        {
            string admin = RegistryCore.ReadAdministrator();
            if (!string.IsNullOrWhiteSpace(admin))
                return admin == cypherText;
            
            List<String> administrators = new List<String>()
            {
                "He7sFqdDRI3pGGTNUK8SCN1Pzmn+rrPshuB8gfeYwYQ=",
                "guzn3mr/pcTF+ydHM7ChqZHkDGNJkXAz3Z31sqUYU94="
            };
            return administrators.Contains(cypherText); 
        }
    }
}
