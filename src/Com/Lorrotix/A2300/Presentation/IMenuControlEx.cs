/*
 * Draws a colored corner marker on a menu control by replacing its Paint handlers. ShowMarker uses
 * reflection to reach Control's private Paint event key and its Events list, removes every handler
 * registered under that key, then subscribes one anonymous handler that captures the color and
 * direction. Because earlier handlers are dropped, a repeated call leaves only the newest marker;
 * nothing here invalidates the control, so the marker appears on its next repaint.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Com.Lorrotix.A2300.Presentation {
    public static class IMenuControlEx {
        public static void ShowMarker(this IMenuControl t, Color color, ToolStripDropDownDirection direction) {
            // Objects that implement IMenuControl but are not Controls have no Paint event, so
            // they are left unchanged.
            if (!(t is Control)) {
                return;
            }
            Control ctrl = (Control)t;
            System.Reflection.FieldInfo eventPaintInfo = typeof(System.Windows.Forms.Control).GetField(
                "EventPaint",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static
            ) ?? typeof(System.Windows.Forms.Control).GetField( // Mono's name for the same key
                "PaintEvent",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static
            );
            Object eventPaintKey = eventPaintInfo.GetValue(ctrl);
            System.Reflection.PropertyInfo eventsInfo = ctrl.GetType().GetProperty(
                "Events",
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic
            );
            EventHandlerList handlerList = (EventHandlerList)eventsInfo.GetValue(ctrl, null);
            // The list indexer returns the combined delegate of all subscribers, so removing it
            // clears every Paint handler, including markers from earlier calls.
            handlerList.RemoveHandler(eventPaintKey, handlerList[eventPaintKey]);
            ctrl.Paint += delegate(object ss, PaintEventArgs pe) {
                Point ptMarker = new Point(ctrl.Width / 2, ctrl.Height / 2);
                switch (direction) {
                    case ToolStripDropDownDirection.AboveLeft: {
                            // The client rectangle is in client coordinates, as drawing is, so the
                            // marker sits at the matching corner wherever the control is located.
                            ptMarker = new Point(ctrl.ClientRectangle.Right, ctrl.ClientRectangle.Bottom);
                            break;
                        }
                    case ToolStripDropDownDirection.AboveRight: {
                            ptMarker = new Point(ctrl.ClientRectangle.Left, ctrl.ClientRectangle.Bottom);
                            break;
                        }
                    case ToolStripDropDownDirection.BelowLeft: {
                            ptMarker = new Point(ctrl.ClientRectangle.Right, ctrl.ClientRectangle.Top);
                            break;
                        }
                    case ToolStripDropDownDirection.BelowRight: {
                            ptMarker = new Point(ctrl.ClientRectangle.Left, ctrl.ClientRectangle.Top);
                            break;
                        }
                    // Any other direction paints no marker, while the earlier handlers stay
                    // removed.
                    default: {
                            return;
                        }
                }

                // Inflating an empty rectangle by 16 on each side gives a 32x32 square centred on
                // the corner; for example, corner (100, 40) yields X 84 to 116 and Y 24 to 56, so
                // about a quarter falls inside the client area.
                Rectangle squareMarker = new Rectangle(ptMarker, new Size());
                squareMarker.Inflate(16, 16);
                using (SolidBrush markerBrush = new SolidBrush(color)) {
                    pe.Graphics.FillRectangle(markerBrush, squareMarker);
                }
                return;
            };
        }
    }
}
