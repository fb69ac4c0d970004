/*
 * Draws a diagram of state blocks on a fixed 7 by 7 grid and maps mouse positions back to blocks.
 * PaintLayout first sizes the grid and centres it in the control, storing the results in _size and
 * _offset. It then paints the centre cell, then the left chain, then the right chain. Each chain
 * method turns grid locations into pixel rectangles and hands them to PaintLayout_SideCommon,
 * which paints a block or a hatched empty slot per cell and joins neighbouring cells with arrowed
 * lines shaped by the GetPointCase methods. Painting also stores each drawn block's rectangle in
 * its HitArea, which HitTest reads, so hit testing follows the most recent paint.
 */
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace A2300SetupManager.View.Ring
{
    /// <summary>
    /// Holds one DataBlock and takes all geometry from the static constants at the bottom of the
    /// class; the static DrawLocation objects are shared, and every paint rewrites their Rect.
    /// </summary>
    public class DiagramRenderer
    {
        #region Field

        /// <summary>
        /// Total grid size in pixels, recomputed at the start of each PaintLayout; with the
        /// defaults it is (116 × 7) by (68 × 7) = 812 by 476.
        /// </summary>
        private Size _size = new Size();

        /// <summary>
        /// Top-left corner that centres the grid in the control; e.g. a 1000 by 600 control gives
        /// ((1000 − 812) / 2, (600 − 476) / 2) = (94, 62). It goes negative when the control is
        /// smaller than the grid.
        /// </summary>
        private Point _offset = new Point();

        #endregion


        #region Properties - Data

        /// <summary>
        /// The constructor and ClearData set this to DataBlock.Empty(); SetData stores the caller's
        /// object as given.
        /// </summary>
        private DataBlock DataBlock { get; set; }

        #endregion



        #region Construction

        public DiagramRenderer()
        {
            DataBlock = DataBlock.Empty();
        }

        #endregion


        #region Common Interface
        
        /// <summary>
        /// Returns a block whose HitArea contains the point, or null when none does. HitArea is
        /// only assigned while painting, so a block that was never painted cannot be found here.
        /// </summary>
        public StateBlock HitTest(Point mouseLocation)
        {
            List<StateBlock> list = new List<StateBlock>();

            if (DataBlock.Center != null)
                list.Add(DataBlock.Center);

            list.AddRange(DataBlock.Left);
            list.AddRange(DataBlock.Right);

            StateBlock result = list.AsParallel()
                .WithDegreeOfParallelism(16)
                .Where(f => f.HitArea.Contains(mouseLocation)).FirstOrDefault();

            return result;
        }

        /// <summary>
        /// 绘制到指定的图形对象
        /// </summary>
        /// <param name="ctrl">承载绘制的控件</param>
        /// <param name="g">图形对象</param>
        public void PaintLayout(Control ctrl, Graphics g)
        {
            //计算布局尺寸
            _size = new Size(
                (_unitSize.Width + _unitMargin.Horizontal + _unitGrid) * _columnCount - _unitGrid,
                (_unitSize.Height + _unitMargin.Vertical + _unitGrid) * _rowCount - _unitGrid);
            //得到左上角偏移量
            _offset = new Point((ctrl.Width - _size.Width) / 2, (ctrl.Height - _size.Height) / 2);


            //绘制中间
            PaintLayout_Center(ctrl, g);

            //绘制左边的布局
            PaintLayout_SideLeft(ctrl, g);

            //绘制右边的布局
            PaintLayout_SideRight(ctrl, g);
        }

        #endregion

        #region Private Method

        private void PaintLayout_Center(Control ctrl, Graphics g)
        {
            //计算中间位置
            DrawLocation loc = _centerForLeft;
            // Cell pitch is unit width plus left and right margin plus grid gap (116 px by
            // default); the left margin then insets the unit inside its cell.
            int left = (_unitSize.Width + _unitMargin.Horizontal + _unitGrid) * loc.X + _offset.X + _unitMargin.Left;
            int top = (_unitSize.Height + _unitMargin.Vertical + _unitGrid) * loc.Y + _offset.Y + _unitMargin.Top;
            // The rectangle is one pixel smaller than the unit because DrawRectangle paints one
            // pixel past its width and height. With offset (94, 62), 116 × 3 + 94 + 8 = 450 and 68
            // × 3 + 62 + 14 = 280, giving a 99 by 39 box at (450, 280). The Rect is stored on the
            // shared _centerForLeft object, which the left chain also uses as its first entry.
            loc.Rect = new Rectangle(left, top, _unitSize.Width - 1, _unitSize.Height - 1);

            //绘制基本内容
            if (DataBlock.Center != null)
            {
                // Recording HitArea here is what lets HitTest find the centre block.
                DataBlock.Center.HitArea = loc.Rect;
                DataBlock.Center.PaintCenter(g, loc.Rect, ctrl.Font, false, false);

                //绘制外边框
                Rectangle rect2 = loc.Rect;
                // The dashed frame sits 3 px outside the block on every side, with dashes 3 units
                // on and 2 off.
                rect2.Inflate(3, 3);
                using (Pen pen = new Pen(SystemColors.ActiveBorder) { DashStyle = DashStyle.Custom, DashPattern = new float[] { 3, 2 } })
                {
                    g.DrawRectangle(pen, rect2);
                }

                //绘制统计数字
                int leftCount = DataBlock.Left.Where(f => !f.IsSwitch).Count();
                // The numbers shown beside the centre count the blocks on each side whose IsSwitch
                // is false.
                int rightCount = DataBlock.Right.Where(f => !f.IsSwitch).Count();
                using (SolidBrush brush = new SolidBrush(DataBlock.Center.ForeColor))
                using (StringFormat sf1 = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
                using (StringFormat sf2 = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center })
                {
                    // Each label box is 28 px wide (the vertical margin total) and covers the top
                    // half of the dashed frame; the left label is right-aligned against the frame
                    // and the right label left-aligned.
                    Rectangle r1 = Rectangle.FromLTRB(rect2.Left - _unitMargin.Vertical, rect2.Top, rect2.Left, (rect2.Top + rect2.Bottom) / 2);
                    Rectangle r2 = Rectangle.FromLTRB(rect2.Right, rect2.Top, rect2.Right + _unitMargin.Vertical, (rect2.Top + rect2.Bottom) / 2);
                    g.DrawString(leftCount.ToString(), ctrl.Font, brush, r1, sf1);
                    g.DrawString(rightCount.ToString(), ctrl.Font, brush, r2, sf2);
                }
            }
            else
            {
                // Without a centre block only an empty outline is drawn and no HitArea is set.
                g.DrawRectangle(SystemPens.ActiveBorder, loc.Rect);
            }
        }

        private void PaintLayout_SideLeft(Control ctrl, Graphics g)
        {
            //计算左边布局位置
            DrawLocation center = _centerForLeft;
            // The chain's cells come from DrawLocation.GetItems starting at _left, with the first
            // _skipStacks results dropped; the centre is then put at index 0 so the chain's first
            // line starts from it.
            List<DrawLocation> list = new DrawLocation(_left).GetItems(_columnCount, _maxStacks + _skipStacks).Skip(_skipStacks).ToList();
            list.Insert(0, center);
            // Each iteration writes only its own item's Rect, using the same formula as the centre
            // cell.
            list.AsParallel().WithDegreeOfParallelism(16).ForAll(curr =>
            {
                int 布局X = (_unitSize.Width + _unitMargin.Horizontal + _unitGrid) * curr.X + _offset.X + _unitMargin.Left;
                int 布局Y = (_unitSize.Height + _unitMargin.Vertical + _unitGrid) * curr.Y + _offset.Y + _unitMargin.Top;
                curr.Rect = new Rectangle(布局X, 布局Y, _unitSize.Width - 1, _unitSize.Height - 1);
            });

            // Passing the same centre object lets PaintLayout_SideCommon recognise it and skip
            // painting it a second time.
            PaintLayout_SideCommon(g, ctrl.Font, center, list, DataBlock.Left, DataBlock.HasRing);
        }

        private void PaintLayout_SideRight(Control ctrl, Graphics g)
        {
            //计算右边布局位置
            DrawLocation center = _centerForRight;
            // Mirrors the left chain from _right, whose head side and flow are the opposite of
            // _left's; _centerForRight has the same grid position as _centerForLeft, so both
            // chains start at the same cell.
            List<DrawLocation> list = new DrawLocation(_right).GetItems(_columnCount, _maxStacks + _skipStacks).Skip(_skipStacks).ToList();
            list.Insert(0, center);
            list.AsParallel().WithDegreeOfParallelism(16).ForAll(curr =>
            {
                int 布局X = (_unitSize.Width + _unitMargin.Horizontal + _unitGrid) * curr.X + _offset.X + _unitMargin.Left;
                int 布局Y = (_unitSize.Height + _unitMargin.Vertical + _unitGrid) * curr.Y + _offset.Y + _unitMargin.Top;
                curr.Rect = new Rectangle(布局X, 布局Y, _unitSize.Width - 1, _unitSize.Height - 1);
            });

            PaintLayout_SideCommon(g, ctrl.Font, center, list, DataBlock.Right, DataBlock.HasRing);
        }

        /// <summary>
        /// listLoc[0] is the centre and listBlock[i − 1] sits at listLoc[i]. Each location gets its
        /// block, or a hatched slot once the blocks run out, and an arrow goes to the next location
        /// only if the block for that location exists. With three blocks, arrows run from the
        /// centre to block 1, from 1 to 2 and from 2 to 3; later slots are hatched and have no
        /// arrows.
        /// </summary>
        private void PaintLayout_SideCommon(Graphics g, Font font, DrawLocation centerLoc, List<DrawLocation> listLoc, List<StateBlock> listBlock, bool hasRing)
        {
            using (Pen pen = new Pen(Color.Red, 1F))
            using (GraphicsPath path = new GraphicsPath())
            using (HatchBrush hatch = new HatchBrush(HatchStyle.LightDownwardDiagonal, Color.SkyBlue, Color.White))
            {
                // The end cap is an open arrowhead with two arms about 5.2 px long, each 30
                // degrees off the line, and it is drawn at every line's last point.
                path.AddLine(0, 0, +2.598F, -4.5F);
                path.AddLine(0, 0, -2.598F, -4.5F);
                pen.CustomEndCap = new CustomLineCap(null, path);
                // The chain's last block is the one flagged as the ring, but only when hasRing is
                // set.
                StateBlock ring = listBlock.LastOrDefault();
                for (int iLoop = 0; iLoop < listLoc.Count; iLoop++)
                {
                    #region 绘制组件底部显示内容
                    // At iLoop 0 the index is −1, so ElementAtOrDefault returns null; that
                    // location is the centre and is skipped below anyway.
                    StateBlock frame = listBlock.ElementAtOrDefault(iLoop - 1);
                    // Blocks are drawn without anti-aliasing; smoothing is switched on only for
                    // the connecting lines.
                    g.SmoothingMode = SmoothingMode.Default;
                    g.InterpolationMode = InterpolationMode.Default;
                    DrawLocation 坐标1 = listLoc.ElementAtOrDefault(iLoop);
                    // The reference comparison with the centre object keeps the centre from being
                    // repainted or hatched here.
                    if (坐标1 != null && 坐标1 != centerLoc)
                    {
                        if (frame != null)
                        {
                            frame.HitArea = 坐标1.Rect;
                            bool isRing = hasRing && ring != null && ring == frame;
                            // The flag tells PaintCenter whether this cell's head side is on the
                            // right.
                            frame.PaintCenter(g, 坐标1.Rect, font, 坐标1.Head == SideType.Right, isRing);
                        }
                        else
                        {
                            // An empty slot is filled to the full unit size, undoing the one-pixel
                            // reduction made for outlines.
                            Rectangle rect = 坐标1.Rect;
                            rect.Width += 1;
                            rect.Height += 1;
                            g.FillRectangle(hatch, rect);
                        }
                    }
                    #endregion

                    #region 绘制线
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    g.InterpolationMode = InterpolationMode.Bicubic;
                    // No line is drawn from the last location, or toward a location whose block
                    // does not exist.
                    DrawLocation 坐标2 = listLoc.ElementAtOrDefault(iLoop + 1);
                    if (坐标2 == null)
                        continue;

                    StateBlock 元素 = listBlock.ElementAtOrDefault(iLoop);
                    if (元素 == null)
                        continue;

                    DrawLocation curr = 坐标1;
                    DrawLocation next = 坐标2;

                    // With the same head side, a step along the flow is a straight line on one row
                    // or an elbow between rows, and a step against the flow loops through the gap
                    // between rows. With different head sides, the path uses a row-gap detour on
                    // the same row, an elbow in the same column, or an outer vertical run
                    // otherwise.
                    if (curr.Head == next.Head)
                    {
                        //在相同面时
                        if ((curr.Head == SideType.Left && curr.X < next.X) || (curr.Head == SideType.Right && curr.X > next.X))
                        {
                            //第一类
                            if (curr.Y == next.Y)
                            {
                                g.DrawLines(pen, GetPointCase1(curr, next));
                            }
                            else
                            {
                                g.DrawLines(pen, GetPointCase2(curr, next));
                            }
                        }
                        else
                        {
                            g.DrawLines(pen, GetPointCase5(curr, next));
                        }
                    }
                    else
                    {
                        //在不同面时
                        if (curr.Y == next.Y)
                        {
                            //第四类
                            g.DrawLines(pen, GetPointCase4(curr, next));
                        }
                        else if (curr.X == next.X)
                        {
                            //第二类
                            g.DrawLines(pen, GetPointCase2(curr, next));
                        }
                        else
                        {
                            //第三类
                            g.DrawLines(pen, GetPointCase3(curr, next));
                        }
                    }
                    #endregion
                }
            }
            // Leaves the Graphics in default modes for whatever draws next.
            g.SmoothingMode = SmoothingMode.Default;
            g.InterpolationMode = InterpolationMode.Default;
        }

        /// <summary>
        /// 左侧或右侧，两组件在一排上
        /// </summary>
        /// <param name="curr"></param>
        /// <param name="next"></param>
        private Point[] GetPointCase1(DrawLocation curr, DrawLocation next)
        {
            // Every case starts at an exit point 2 px outside the side opposite curr's head, at
            // mid-height. It ends at an entry point 2 px outside next's head side; for example,
            // head Right leaves from the left edge.
            Point pt1 = new Point(
                curr.Head == SideType.Right ? curr.Rect.Left - _lineMargin : curr.Rect.Right + _lineMargin,
                curr.Rect.Top + curr.Rect.Height / 2);
            Point pt2 = new Point(
                next.Head == SideType.Left ? next.Rect.Left - _lineMargin : next.Rect.Right + _lineMargin,
                next.Rect.Top + next.Rect.Height / 2);
            return new Point[] { pt1, pt2 };
        }

        /// <summary>
        /// 左侧或右侧，两组件不同排时，水平相交
        /// </summary>
        /// <param name="curr"></param>
        /// <param name="next"></param>
        private Point[] GetPointCase2(DrawLocation curr, DrawLocation next)
        {
            Point pt1 = new Point(
                curr.Head == SideType.Right ? curr.Rect.Left - _lineMargin : curr.Rect.Right + _lineMargin,
                curr.Rect.Top + curr.Rect.Height / 2);
            Point pt2 = new Point(
                next.Head == SideType.Left ? next.Rect.Left - _lineMargin : next.Rect.Right + _lineMargin,
                next.Rect.Top + next.Rect.Height / 2);

            Point pt3 = pt1;
            pt3.Offset((int)curr.Head * -1 * _unitMargin.Horizontal / 2, 0);
            Point pt4 = pt2;
            // pt4 is pushed half the horizontal margin (8 px) from the entry point, scaled by
            // next's head value.
            pt4.Offset((int)next.Head * (_unitMargin.Horizontal) / 2, 0);

            // pt3 takes pt4's x, so the path runs along curr's row to that column, turns
            // vertically onto next's row and then enters next.
            pt3.X = pt4.X;
            return new Point[] { pt1, pt3, pt4, pt2 };
        }

        /// <summary>
        /// 左侧或右侧，两组件不同排时，右侧在左侧的平行侧
        /// </summary>
        /// <param name="curr"></param>
        /// <param name="next"></param>
        private Point[] GetPointCase3(DrawLocation curr, DrawLocation next)
        {
            Point pt1 = new Point(
                curr.Head == SideType.Right ? curr.Rect.Left - _lineMargin : curr.Rect.Right + _lineMargin,
                curr.Rect.Top + curr.Rect.Height / 2);
            Point pt2 = new Point(
                next.Head == SideType.Left ? next.Rect.Left - _lineMargin : next.Rect.Right + _lineMargin,
                next.Rect.Top + next.Rect.Height / 2);

            Point pt3 = pt1;
            // Both bends are offset by next's head value, half the horizontal margin each.
            pt3.Offset((int)next.Head * (_unitMargin.Horizontal) / 2, 0);
            Point pt4 = pt2;
            pt4.Offset((int)next.Head * (_unitMargin.Horizontal) / 2, 0);

            // The bend lying further toward next's head side wins: the smaller x for head Left and
            // the larger for Right. The vertical run then passes outside both cells.
            if (next.Head == SideType.Left)
            {
                if (pt3.X < pt4.X)
                    pt4.X = pt3.X;
                else
                    pt3.X = pt4.X;
            }
            else
            {
                if (pt3.X > pt4.X)
                    pt4.X = pt3.X;
                else
                    pt3.X = pt4.X;
            }

            return new Point[] { pt1, pt3, pt4, pt2 };
        }

        /// <summary>
        /// 左侧或右侧，两组件不同排时，垂直相交
        /// </summary>
        /// <param name="curr"></param>
        /// <param name="next"></param>
        private Point[] GetPointCase4(DrawLocation curr, DrawLocation next)
        {
            Point pt1 = new Point(
                curr.Head == SideType.Right ? curr.Rect.Left - _lineMargin : curr.Rect.Right + _lineMargin, 
                curr.Rect.Top + curr.Rect.Height / 2);
            Point pt2 = new Point(
                next.Head == SideType.Left ? next.Rect.Left - _lineMargin : next.Rect.Right + _lineMargin, 
                next.Rect.Top + next.Rect.Height / 2);

            Point pt3 = pt1;
            pt3.Offset((int)curr.Head * -1 * _unitMargin.Horizontal / 2, 0);
            Point pt4 = pt2;
            pt4.Offset((int)next.Head * (_unitMargin.Horizontal) / 2, 0);

            Point pt5 = pt3;
            // pt3 and pt4 step half the horizontal margin into the gutters. They then move half a
            // row pitch, (40 + 28) / 2 = 34 px, scaled by each location's Flow value.
            pt5.Offset(0, (int)curr.Flow * (_unitSize.Height + _unitMargin.Vertical) / 2);
            Point pt6 = pt4;
            pt6.Offset(0, (int)next.Flow * (_unitSize.Height + _unitMargin.Vertical) / 2);

            // pt5 takes pt6's y, so the route leaves the row, crosses in the gap between rows and
            // comes back.
            pt5.Y = pt6.Y;
            return new Point[] { pt1, pt3, pt5, pt6, pt4, pt2 };
        }

        private Point[] GetPointCase5(DrawLocation curr, DrawLocation next)
        {
            Point pt1 = new Point(
                curr.Head == SideType.Right ? curr.Rect.Left - _lineMargin : curr.Rect.Right + _lineMargin,
                curr.Rect.Top + curr.Rect.Height / 2);
            Point pt2 = new Point(
                next.Head == SideType.Left ? next.Rect.Left - _lineMargin : next.Rect.Right + _lineMargin,
                next.Rect.Top + next.Rect.Height / 2);

            Point pt3 = pt1;
            pt3.Offset((int)curr.Head * -1 * _unitMargin.Horizontal / 2, 0);
            Point pt4 = pt2;
            pt4.Offset((int)next.Head * (_unitMargin.Horizontal) / 2, 0);

            Point pt5 = pt3;
            Point pt6 = pt4;
            // The vertical steps point toward each other and pt5 then takes pt6's y. With curr's
            // row at y 100 and next's at y 168, both corners land at 168 − 34 = 134, in the gap
            // between the rows. When the rows are equal the else branch runs and the crossing sits
            // 34 px below them.
            if (pt5.Y < pt6.Y)
            {
                pt5.Offset(0, (_unitSize.Height + _unitMargin.Vertical) / 2);
                pt6.Offset(0, -1 * (_unitSize.Height + _unitMargin.Vertical) / 2);
            }
            else
            {
                pt5.Offset(0, -1 * (_unitSize.Height + _unitMargin.Vertical) / 2);
                pt6.Offset(0, (_unitSize.Height + _unitMargin.Vertical) / 2);
            }

            pt5.Y = pt6.Y;
            return new Point[] { pt1, pt3, pt5, pt6, pt4, pt2 };
        }

        #endregion


        #region Data Method

        /// <summary>
        /// Neither data method repaints; the new data shows, and HitAreas are reassigned, only on
        /// the next PaintLayout.
        /// </summary>
        public void ClearData()
        {
            DataBlock = DataBlock.Empty();
        }

        public void SetData(DataBlock r) 
        {
            DataBlock = r;
        }

        #endregion


        #region Private Static Field

        /// <summary>
        /// A grid of 7 by 7 cells, whose middle cell (3, 3) is where both centre locations sit.
        /// </summary>
        private static int _columnCount = 7;

        private static int _rowCount = 7;

        /// <summary>
        /// Block size in pixels; adding the margins gives a 116 by 68 cell pitch while _unitGrid is
        /// 0.
        /// </summary>
        private static Size _unitSize = new Size(100, 40);

        /// <summary>
        /// Padding order is left, top, right, bottom, so Horizontal is 16 and Vertical is 28.
        /// </summary>
        private static Padding _unitMargin = new Padding(8, 14, 8, 14);

        /// <summary>
        /// Extra gap between cells, added to each pitch and subtracted once from the total size.
        /// </summary>
        private static int _unitGrid = 0;

        /// <summary>
        /// Distance between a block edge and the start or end of its connecting line.
        /// </summary>
        private static int _lineMargin = 2;

        /// <summary>
        /// PaintLayout_Center and PaintLayout_SideLeft both write Rect on this one shared object.
        /// </summary>
        private static DrawLocation _centerForLeft = new DrawLocation(3, 3, SideType.Right, FlowType.BottomUp);

        private static DrawLocation _centerForRight = new DrawLocation(3, 3, SideType.Left, FlowType.TopDown);

        private static DrawLocation _left = new DrawLocation(3, 3, SideType.Right, FlowType.BottomUp);

        private static DrawLocation _right = new DrawLocation(3, 3, SideType.Left, FlowType.TopDown);

        /// <summary>
        /// _maxStacks + _skipStacks is passed to GetItems, and the first _skipStacks results are
        /// then dropped.
        /// </summary>
        private static int _maxStacks = 20;

        private static int _skipStacks = 3;

        #endregion
    }
}
