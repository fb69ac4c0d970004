/*
 * Checks the custom controls of the presentation library by calling their protected On* handlers
 * through reflection instead of sending window messages, and by painting them into bitmaps to read
 * pixel colors. Each test makes its own form or menu and disposes it. Raise finds a handler by
 * name and exact argument type, Mouse builds left-button clicks, and Render paints a control at
 * its own size through OnPaint. MarkerMenu and ProbeCombo are small controls the tests need: a
 * menu content for ContextMenu, and a combo box whose OnDrawItem can be called.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using A2300SetupManager.View;
using Com.Lorrotix.A2300.Presentation;
using Com.Lorrotix.A2300.Presentation.Controls;
using Xunit;

namespace A2300SetupManager.Tests
{
    public class ControlsTests
    {
        // Calls a control's protected On* handler, as the window message would.
        static void Raise(Control c, string handler, EventArgs e)
        {
            // The argument's runtime type selects the overload, so a MouseEventArgs finds
            // OnMouseDown(MouseEventArgs). If no such handler exists on the type or its bases,
            // GetMethod returns null and the Invoke call throws.
            c.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(c, new object[] { e });
        }

        static MouseEventArgs Mouse(int x, int y)
        {
            // Single left click with no wheel delta.
            return new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
        }

        static Bitmap Render(Control c)
        {
            // Only OnPaint runs, not OnPaintBackground, so pixels that OnPaint leaves untouched
            // stay transparent black (ARGB 0), which differs from opaque Black.
            var bmp = new Bitmap(c.Width, c.Height);
            using (var g = Graphics.FromImage(bmp))
                Raise(c, "OnPaint", new PaintEventArgs(g, c.ClientRectangle));
            return bmp;
        }

        /// <summary>
        /// Only its fixed 60x40 size matters to the tests; it gives ContextMenu a known content to
        /// place and paint.
        /// </summary>
        public class MarkerMenu : Control, IMenuControl
        {
            public MarkerMenu() { Size = new Size(60, 40); }
            public event ToolStripDropDownClosingEventHandler Closing;
            public void WorkOnOpening() { }
        }

        [Fact]
        public void UserButton_ClicksOnReleaseInsideAndOnSpace_NotWhenDraggedOut()
        {
            using (var form = new Form())
            {
                var ub = new UserButton { Size = new Size(80, 30) };
                form.Controls.Add(ub);
                int clicks = 0;
                ub.Click += (s, e) => clicks++;

                // A press and release at the same point inside counts one click. Moving to x 200,
                // outside the 80-wide button, must clear IsDown, and a release there adds no
                // click. Space down and up gives the second click.
                Raise(ub, "OnMouseDown", Mouse(10, 10));
                Raise(ub, "OnMouseUp", Mouse(10, 10));
                Assert.Equal(1, clicks);

                Raise(ub, "OnMouseDown", Mouse(10, 10));
                Raise(ub, "OnMouseMove", Mouse(200, 10));
                Assert.False(ub.IsDown);
                Raise(ub, "OnMouseUp", Mouse(200, 10));
                Assert.Equal(1, clicks);

                Raise(ub, "OnKeyDown", new KeyEventArgs(Keys.Space));
                Raise(ub, "OnKeyUp", new KeyEventArgs(Keys.Space));
                Assert.Equal(2, clicks);
            }
        }

        [Fact]
        public void PaintCustom_DrawsOverUserButton_AndReplacesCustomSideShape()
        {
            using (var form = new Form())
            {
                // BorderWidth 0 leaves the pixel at (20,10) plain white background. The red square
                // from PaintCustom covers 0 to 7, so (3,3) must be red.
                var ub = new UserButton { Size = new Size(40, 20), BackColor = Color.White, BorderWidth = 0 };
                var side = new UserButtonSide { Size = new Size(40, 20), BackColor = Color.White, Shape = UserButtonSide.ShapeType.Custom };
                form.Controls.Add(ub);
                form.Controls.Add(side);
                ub.PaintCustom += (b, pe) => pe.Graphics.FillRectangle(Brushes.Red, 0, 0, 8, 8);
                // Here PaintCustom is assigned rather than subscribed with +=. With Shape set to
                // Custom, the handler replaces the side's shape, so the whole face is blue.
                side.PaintCustom = (b, pe) => pe.Graphics.Clear(Color.Blue);

                using (var bmp = Render(ub))
                {
                    Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(3, 3).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(20, 10).ToArgb());
                }
                using (var bmp = Render(side))
                    Assert.Equal(Color.Blue.ToArgb(), bmp.GetPixel(20, 10).ToArgb());
            }
        }

        [Fact]
        public void Minimap_ClickSelectsRowUnderPointer_BottomArrowSelectsNextRow()
        {
            using (var form = new Form())
            {
                int arrow = SystemInformation.VerticalScrollBarArrowHeight;
                // The track between the two arrow buttons is 100 pixels high. A click 35 pixels
                // into it must report row 3, and a press half an arrow height above the bottom
                // edge hits the lower arrow, whose last reported row must be 6.
                var mm = new UserMinimap { Size = new Size(20, 2 * arrow + 100) };
                form.Controls.Add(mm);
                mm.UpdateMinimap(5, 10, new List<UserMinimapMarker> { new UserMinimapMarker(0, Color.Red, UserMinimapMarker.ShapeType.Center) });
                var got = new List<int>();
                mm.SelectionChanged += (s, e) => got.Add(e.Index);

                Raise(mm, "OnMouseDown", Mouse(5, arrow + 35));
                Raise(mm, "OnMouseUp", Mouse(5, arrow + 35));
                Assert.Equal(new[] { 3 }, got);

                got.Clear();
                Raise(mm, "OnMouseDown", Mouse(5, mm.Height - arrow / 2));
                Raise(mm, "OnMouseUp", Mouse(5, mm.Height - arrow / 2));
                Assert.Equal(6, got[got.Count - 1]);
            }
        }

        [Fact]
        public void UserTextBox_EditIsCommittedOnLeave_UnlessReadOnly()
        {
            using (var form = new Form())
            {
                var tb = new UserTextBox { Size = new Size(80, 24), Text = "1.5" };
                form.Controls.Add(tb);
                // The inner edit box is the first child; text typed there reaches tb.Text only
                // when the control is left.
                var edit = (TextBox)tb.Controls[0];

                Raise(tb, "OnEnter", EventArgs.Empty);
                edit.Text = "2.5";
                Raise(tb, "OnLeave", EventArgs.Empty);
                Assert.Equal("2.5", tb.Text);

                // Once ReadOnly is set, the typed "9" is dropped on leave and Text stays "2.5".
                tb.ReadOnly = true;
                Raise(tb, "OnEnter", EventArgs.Empty);
                edit.Text = "9";
                Raise(tb, "OnLeave", EventArgs.Empty);
                Assert.Equal("2.5", tb.Text);
            }
        }

        [Fact]
        public void ContextMenuShow_ReplacesPaintHandlersWithCornerMarker()
        {
            using (var menu = new ContextMenu<MarkerMenu>())
            {
                var inner = menu.InnerControl;
                int oldPaints = 0;
                // Render raises OnPaint, which would call this handler if it survived Show; the
                // count must stay 0.
                inner.Paint += (s, e) => oldPaints++;

                // Plenty of room right and below: the panel opens BelowRight, marker at the top-left corner.
                menu.Show(new Rectangle(10, 10, 5, 5));
                using (var bmp = Render(inner))
                {
                    // (2,2) lies inside the corner marker, while (40,30), inside the 60x40
                    // content, must not be black.
                    Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(2, 2).ToArgb());
                    Assert.NotEqual(Color.Black.ToArgb(), bmp.GetPixel(40, 30).ToArgb());
                }
                Assert.Equal(0, oldPaints);
                menu.Close();
            }
        }

        [Fact]
        public void ContextMenuShow_PutsCornerMarkerOnTheControlAlsoWhenItIsNotAtTheOrigin()
        {
            using (var menu = new ContextMenu<MarkerMenu>())
            {
                var inner = menu.InnerControl;
                menu.Show(new Rectangle(10, 10, 5, 5));
                // Moving the control after Show must not shift the marker off its top-left corner;
                // the same pixels are checked.
                inner.Location = new Point(20, 10);
                using (var bmp = Render(inner))
                {
                    Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(2, 2).ToArgb());
                    Assert.NotEqual(Color.Black.ToArgb(), bmp.GetPixel(40, 30).ToArgb());
                }
                menu.Close();
            }
        }

        [Fact]
        public void SetStyleBorder_ReplacesPaintHandlersWithBorder()
        {
            using (var form = new Form())
            {
                var panel = new FlowLayoutPanel { Size = new Size(60, 40), BackColor = Color.White };
                form.Controls.Add(panel);
                int oldPaints = 0;
                panel.Paint += (s, e) => oldPaints++;

                // A one-pixel solid red border must show at the left edge; (0,20) is midway down
                // the 40-pixel height. The color test asks only for strong red and weak green, so
                // blending at the edge still passes.
                panel.SetStyleBorder(Color.Red, System.Drawing.Drawing2D.DashStyle.Solid, 1);
                using (var bmp = Render(panel))
                {
                    Color edge = bmp.GetPixel(0, 20);
                    Assert.True(edge.A > 0 && edge.R > 100 && edge.G < 50, edge.ToString());
                }
                Assert.Equal(0, oldPaints);
            }
        }
    

        public enum Pick { Alpha, Bravo }

        class ProbeCombo : ComboBox
        {
            /// <summary>
            /// Exposes the protected OnDrawItem so the test can draw one item into its own bitmap.
            /// </summary>
            public void Draw(DrawItemEventArgs e) { OnDrawItem(e); }
        }

        [Fact]
        public void OwnerDrawnCombo_InitializedThroughComboBoxEx_DrawsItsSelectedText()
        {
            using (var form = new Form())
            {
                var cb = new ProbeCombo { DrawMode = DrawMode.OwnerDrawFixed, Size = new Size(80, 20) };
                form.Controls.Add(cb);
                // Every item gets the wide text "WWWWWWWW", so drawing it darkens well over 20
                // pixels of the 80x20 bitmap. A count of 20 or fewer means the selected text was
                // not drawn.
                cb.InitializeEnums<Pick>(f => "WWWWWWWW");
                // Selecting by enum value relies on InitializeEnums having bound the items to Pick
                // values; SelectedIndex then tells the draw call which item to paint.
                cb.SelectedValue = Pick.Bravo;
                using (var bmp = new Bitmap(80, 20))
                {
                    using (var g = Graphics.FromImage(bmp))
                    {
                        g.Clear(Color.White);
                        cb.Draw(new DrawItemEventArgs(g, cb.Font, new Rectangle(0, 0, 80, 20), cb.SelectedIndex, DrawItemState.None, Color.Black, Color.White));
                    }
                    int dark = 0;
                    for (int x = 0; x < 80; x++)
                        for (int y = 0; y < 20; y++)
                            if (bmp.GetPixel(x, y).GetBrightness() < 0.5f) dark++;
                    Assert.True(dark > 20, "dark pixels " + dark);
                }
            }
        }

        [Fact]
        public void DisposingFormHoldingShownView_ThrowsNothing_AlsoWhenFocusReachesATextBoxBeingDisposed()
        {
            // Not in a using block, because disposing the form is what the test checks.
            var form = new Form();
            var view = new A2300SetupManager.View.A2300Basic.ViewA2300SerialConfig();
            form.Controls.Add(view);
            form.Show();
            // Lets the shown form process its pending messages before it is disposed.
            Application.DoEvents();
            // Two boxes are checked: the view's own userTextBox1, and a UserTextBoxSplit with the
            // InnerShadow shape added to the view.
            var boxes = new Control[] { (Control)typeof(A2300SetupManager.View.A2300Basic.ViewA2300SerialConfig).GetField("userTextBox1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view), new UserTextBoxSplit { Shape = UserTextBoxSplit.ShapeType.InnerShadow } };
            view.Controls.Add(boxes[1]);
            // Focus moving while a box is being disposed enters it after its parent and edit box are gone.
            foreach (var box in boxes) box.Controls[0].Disposed += (s, e) => Raise(box, "OnEnter", EventArgs.Empty);
            form.Dispose();
            // Reaching this line means disposal threw nothing; both boxes must have been disposed
            // along with the form.
            Assert.True(view.IsDisposed && boxes[1].IsDisposed);
        }
    }
}
