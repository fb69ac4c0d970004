/*
 * A panel that paints itself with double buffering and redraws fully on resize, and keeps its
 * scroll position when a child control gets focus.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Com.Lorrotix.A2300.Presentation.Controls {
    [DesignerCategory("code")]
    public class UserPanel : System.Windows.Forms.Panel {
        public UserPanel() {
            this.SetStyle(
                ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer
                , true
            );
        }

        /// <summary>
        /// Returning the current position instead of the child's location stops focus changes from
        /// scrolling the view.
        /// </summary>
        protected override Point ScrollToControl(Control activeControl) {
            return this.AutoScrollPosition;
        }
    }
}
