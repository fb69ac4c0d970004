/*
 * Draws a vertical minimap: coloured bars for item indices, between an up arrow and a down arrow,
 * plus a guide line at the current position, and reports chosen indices through SelectionChanged.
 * Callers supply the position, the row count and the marker list through UpdateMinimap. Painting
 * splits the middle band into equal rows of band height divided by the count. Clicking or dragging
 * in the control turns Y into an index with GetIndex, and releasing on an arrow asks for the
 * neighbour of the current position. The control never moves its own position, so the guide line
 * only moves when the handler calls UpdateMinimap back.
 */
namespace Com.Lorrotix.A2300.Presentation.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using System.Drawing;

    /// <summary>
    /// 사용자 스크롤바 컨트롤
    /// </summary>
    public class UserMinimap : Control
    {
        /// <summary>
        /// Minimum pixel height of a marker bar. Thinner rows are grown equally up and down to this
        /// height.
        /// </summary>
        private static readonly Single TickSize = 2;
        /// <summary>
        /// Arrow fill when it is only hovered or only pressed. The darker overlay colour below is
        /// used when both flags are set.
        /// </summary>
        private static readonly Color DefaultActiveColor = Color.FromArgb(0, 157, 217);
        private static readonly Color DefaultActiveOverlayColor = Color.FromArgb(0, 114, 159);

        /// <summary>
        /// Flags combine per arrow. Over follows the hover, and Down means pressed with the pointer
        /// still inside the arrow. Pressed stays set from mouse down on the arrow until release,
        /// even while the pointer is dragged off it.
        /// </summary>
        [Flags]
        private enum ArrowState
        {
            /// <summary>
            /// 아무 상태도 아닌 상태
            /// </summary>
            None = 0,
            /// <summary>
            /// 마우스가 올라간 상태
            /// </summary>
            Over = 1,
            /// <summary>
            /// 마우스가 클릭 된 상태
            /// </summary>
            Down = 2,
            /// <summary>
            /// 마우스가 클릭 된 상태
            /// </summary>
            Pressed = 4,
        }

        /// <summary>
        /// Set between mouse enter and leave. Arrow hover flags are only raised while it is true.
        /// </summary>
        private Boolean _isOver = false;
        /// <summary>
        /// Left button held and pointer inside the control; cleared on release and on focus loss.
        /// </summary>
        private Boolean _isDown = false;
        /// <summary>
        /// Left button held since a mouse down in the control; while set, every mouse move raises
        /// SelectionChanged.
        /// </summary>
        private Boolean _isPressed = false;
        /// <summary>
        /// False when the control is too short for both arrows; painting and clicks are then
        /// ignored.
        /// </summary>
        private Boolean _canOperate = true;

        private ArrowState _arrowTop = ArrowState.None;
        private ArrowState _arrowBottom = ArrowState.None;

        /// <summary>
        /// Number of rows the middle band is divided into. A negative value suppresses drawing and
        /// makes GetIndex return -1.
        /// </summary>
        private Int32 _totalCount;
        /// <summary>
        /// Row of the guide line; it is drawn only when it lies in [0, _totalCount).
        /// </summary>
        private Int32 _position;

        /// <summary>
        /// Replaced by reference in UpdateMinimap, not copied.
        /// </summary>
        private List<UserMinimapMarker> _markerList;

        /// <summary>
        /// 상단 이동버튼의 영역
        /// </summary>
        protected Rectangle GetTopRectangle()
        {
            // Strip of arrow height across the top of the control.
            Int32 arrowSize = SystemInformation.VerticalScrollBarArrowHeight;
            return new Rectangle(0, 0, this.Width, arrowSize);
        }

        /// <summary>
        /// 중단 스크롤바의 영역
        /// </summary>
        protected Rectangle GetMiddleRectangle()
        {
            Int32 arrowSize = SystemInformation.VerticalScrollBarArrowHeight;
            // Band between the arrows, above BottomMargin. For example, Height 200, arrow 17 and
            // margin 10 give y 17 and height 200 - 10 - 34 = 156.
            return new Rectangle(0, arrowSize, this.Width, this.Height - this.BottomMargin - arrowSize * 2);
        }

        /// <summary>
        /// 하단 이동버튼의 영역
        /// </summary>
        protected Rectangle GetBottomRectangle()
        {
            Int32 arrowSize = SystemInformation.VerticalScrollBarArrowHeight;
            // With the same numbers the bottom arrow starts at y 200 - 10 - 17 = 173.
            return new Rectangle(0, this.Height - this.BottomMargin - arrowSize, this.Width, arrowSize);
        }

        /// <summary>
        /// 아래쪽 여백
        /// </summary>
        public Int32 BottomMargin { get; set; }

        /// <summary>
        /// Marker bar width as a percentage of the band width. OnPaint writes 0 back as 20 and
        /// anything above 100 as 100.
        /// </summary>
        public UInt16 Volume { get; set; }

        /// <summary>
        /// 화살표를 클릭할 경우 발생하는 이벤트 정보
        /// </summary>
        public event EventHandler<IndexEventArgs> SelectionChanged;

        public UserMinimap()
        {
            _position = 0;
            _markerList = new List<UserMinimapMarker>();

            this.BottomMargin = 0;
            this.Volume = 100;

            // Custom, double-buffered painting that is redrawn on every resize.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        }

        public UserMinimap(System.ComponentModel.IContainer container)
            : this()
        {
            container.Add(this);
        }

        #region - Methods -> Override -> Paint, Scroll, Events

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            // Nothing, not even the background, is painted while the control is too short.
            if (!_canOperate)
                return;

            Int32 arrowSize = SystemInformation.VerticalScrollBarArrowHeight;

            pe.Graphics.Clear(this.BackColor);

            // From here on, with a negative count or no markers only the background shows, without
            // arrows or guide line.
            if (_totalCount < 0)
                return;

            if (_markerList == null || _markerList.Count <= 0)
                return;

            // HasFlag on the combined value is true only when both Over and Down are set. Either
            // flag alone gives the active colour, and neither gives the system scrollbar colour.
            Color topColor = _arrowTop.HasFlag(ArrowState.Over | ArrowState.Down) ? UserMinimap.DefaultActiveOverlayColor
                : _arrowTop.HasFlag(ArrowState.Down) ? UserMinimap.DefaultActiveColor
                : _arrowTop.HasFlag(ArrowState.Over) ? UserMinimap.DefaultActiveColor : SystemColors.ScrollBar;

            Color bottomColor = _arrowBottom.HasFlag(ArrowState.Over | ArrowState.Down) ? UserMinimap.DefaultActiveOverlayColor
                : _arrowBottom.HasFlag(ArrowState.Down) ? UserMinimap.DefaultActiveColor
                : _arrowBottom.HasFlag(ArrowState.Over) ? UserMinimap.DefaultActiveColor : SystemColors.ScrollBar;

            // The triangle size scales with the arrow height. With 17 the margin is about 4.86, so
            // the top triangle has its apex near y 4.86 and its base near y 9.71, about 9.7 wide,
            // centred on (Width - 1) / 2.
            Single arrowMargin = arrowSize / 3.5f;
            Int32 barX = this.Width - 1;

            // 화살표 상단 그리기
            PointF[] topArrowPoints = new PointF[3];
            topArrowPoints[0] = new PointF(barX / 2f + arrowMargin, arrowMargin * 2);
            topArrowPoints[1] = new PointF(barX / 2f - arrowMargin, arrowMargin * 2);
            topArrowPoints[2] = new PointF(barX / 2f, arrowMargin);
            using (SolidBrush brush = new SolidBrush(topColor))
                pe.Graphics.FillPolygon(brush, topArrowPoints);

            // 화살표 하단 그리기
            PointF[] bottomArrowPoints = new PointF[3];
            // Mirror of the top triangle, with the apex pointing down toward the bottom of the
            // arrow area.
            bottomArrowPoints[0] = new PointF(barX / 2f, this.Height - this.BottomMargin - arrowMargin);
            bottomArrowPoints[1] = new PointF(barX / 2f + arrowMargin, this.Height - this.BottomMargin - arrowMargin * 2);
            bottomArrowPoints[2] = new PointF(barX / 2f - arrowMargin, this.Height - this.BottomMargin - arrowMargin * 2);
            using (SolidBrush brush = new SolidBrush(bottomColor))
                pe.Graphics.FillPolygon(brush, bottomArrowPoints);

            // 리스트 그리기
            Rectangle rect = GetMiddleRectangle();
            // Height of one row. A 156-pixel band with 52 rows gives 3 pixels per row.
            Single tick = (Single)(rect.Height * 1.0 / _totalCount);

            if (this.Volume <= 0) this.Volume = 20;
            else if (this.Volume > 100) this.Volume = 100;
            // Integer arithmetic before the conversion: width 15 at Volume 50 gives 750 / 100 = 7.
            Single shortWidth = rect.Width * this.Volume / 100;

            // Left and Right bars are painted first (Left before Right by enum value) and Center
            // bars last, so centre bars end on top.
            foreach (UserMinimapMarker marker in _markerList.OrderBy(f => f.Shape == UserMinimapMarker.ShapeType.Center ? 1 : 0).ThenBy(f => f.Shape))
            {
                if (marker.ForeColor == Color.Transparent)
                {
                    continue;
                }

                RectangleF rearRect = Rectangle.Empty;
                switch (marker.Shape)
                {
                    case UserMinimapMarker.ShapeType.Left:
                        // Left bars hug the left edge of the band.
                        rearRect = new RectangleF(rect.Left, rect.Top + marker.Index * tick, shortWidth, tick);
                        break;
                    case UserMinimapMarker.ShapeType.Right:
                        // The middle rectangle starts at x 0, so this right-aligns the bar.
                        rearRect = new RectangleF(rect.Width - shortWidth, rect.Top + marker.Index * tick, shortWidth, tick);
                        break;
                    case UserMinimapMarker.ShapeType.Center:
                    default:
                        // A full-width row is shrunk symmetrically to shortWidth. With width 15
                        // and shortWidth 7 it is inflated by -4, giving x 4 and width 7.
                        rearRect = new RectangleF(rect.Left, rect.Top + marker.Index * tick, (Single)rect.Width, tick);
                        rearRect.Inflate((shortWidth - rect.Width) / 2f, 0f);
                        break;
                }

                // A 0.5-pixel row is inflated by 0.75 on each side, so it ends 2 pixels high,
                // centred on its row.
                if (rearRect.Height < UserMinimap.TickSize)
                    rearRect.Inflate(0f, (UserMinimap.TickSize - rearRect.Height) / 2f);

                using (SolidBrush brush = new SolidBrush(marker.ForeColor))
                    pe.Graphics.FillRectangle(brush, rearRect);
            }


            // 선택된 가이드 선 그리기
            if (0 <= _position && _position < _totalCount)
            {
                using (Pen pen = new Pen(Color.DarkBlue, 2))
                {
                    RectangleF rect2 = new RectangleF(rect.Left, rect.Top + _position * tick, rect.Width, tick);
                    Single y = (rect2.Top + rect2.Bottom) / 2f;
                    pe.Graphics.DrawLine(pen, rect2.Left, y, rect2.Right, y);
                }
            }

        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            this.Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            // Losing focus mid-press drops the pressed look; _isPressed is left as is.
            _isDown = false;
            base.OnLostFocus(e);
            this.Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            _isOver = true;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // Hover flags are cleared before _isOver goes false, so no arrow stays highlighted
            // once the pointer is outside.
            UpdateArrowState_OnMouseLeave();
            _isOver = false;
            this.Invalidate();
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Arrow states are updated first. While the button is held, _isDown follows whether the
        /// pointer is inside, and each move raises SelectionChanged with the row under the pointer.
        /// Indices are not clamped, so dragging above or below the band, or pressing on an arrow,
        /// reports values below 0 or at or past the count.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs mevent)
        {
            UpdateArrowState_OnMouseMove(mevent.Location);

            if (_isPressed)
            {
                if (!this.ClientRectangle.Contains(mevent.Location))
                {
                    if (_isDown)
                    {
                        _isDown = false;
                        this.Invalidate();
                    }
                }
                else
                {
                    if (!_isDown)
                    {
                        _isDown = true;
                        this.Invalidate();
                    }
                }

                Int32 scrollTo = GetIndex(mevent.Location.Y);

                if (this.SelectionChanged != null)
                    this.SelectionChanged(this, new IndexEventArgs(scrollTo));
            }

            // Every move repaints, whether or not any state changed.
            this.Invalidate();
            base.OnMouseMove(mevent);
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);

            if (!_canOperate)
                return;

            // Taking focus lets OnLostFocus reset the pressed state later.
            this.Focus();
            if (mevent.Button == MouseButtons.Left)
            {
                // Arrow flags are set before the control-wide flags; only the left button starts a
                // press.
                UpdateArrowState_OnMouseDown(mevent.Location);

                _isDown = true;
                _isPressed = true;
                this.Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);

            if (!_canOperate)
                return;

            // A release inside the control after a press calls OnClick and OnMouseClick directly,
            // which raises SelectionChanged for the row under the pointer. The arrow step in
            // UpdateArrowState_OnMouseUp can then raise another event.
            if (_isDown)
            {
                if (this.ClientRectangle.Contains(mevent.Location))
                {
                    this.OnClick(mevent);
                    this.OnMouseClick(mevent);
                }
            }

            UpdateArrowState_OnMouseUp();

            _isDown = false;
            _isPressed = false;
            this.Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);

            if (!_canOperate)
                return;

            if (e.Button != MouseButtons.Left)
                return;

            // Same Y-to-row mapping as dragging; it can be -1 when there are no markers.
            Int32 scrollTo = GetIndex(e.Location.Y);

            if (this.SelectionChanged != null)
                this.SelectionChanged(this, new IndexEventArgs(scrollTo));
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // The height must exceed two arrows; with an arrow height of 17 the control needs at
            // least 35 pixels.
            _canOperate = (this.Height > SystemInformation.VerticalScrollBarArrowHeight * 2);
            base.OnSizeChanged(e);
        }

        #endregion

        #region - Methods -> Private -> ArrowState

        private void UpdateArrowState_OnMouseUp()
        {
            // One row is stepped only when the neighbour lies within [0, _totalCount) and the
            // arrow is still Down, meaning the release happened over it. Dragging off the arrow
            // before release cancels the step.
            if (0 <= _position - 1 && _position - 1 < _totalCount)
                if (_arrowTop.HasFlag(ArrowState.Down))
                {
                    if (this.SelectionChanged != null)
                        this.SelectionChanged(this, new IndexEventArgs(_position - 1));

                    this.Invalidate();
                }

            if (0 <= _position + 1 && _position + 1 < _totalCount)
                if (_arrowBottom.HasFlag(ArrowState.Down))
                {
                    if (this.SelectionChanged != null)
                        this.SelectionChanged(this, new IndexEventArgs(_position + 1));

                    this.Invalidate();
                }
            // Down and Pressed are cleared for both arrows, and Over is kept so the hover look
            // remains.
            _arrowTop &= ~(ArrowState.Down | ArrowState.Pressed);
            _arrowBottom &= ~(ArrowState.Down | ArrowState.Pressed);
        }

        private void UpdateArrowState_OnMouseLeave()
        {
            _arrowTop &= ~ArrowState.Over;
            _arrowBottom &= ~ArrowState.Over;
        }

        private void UpdateArrowState_OnMouseMove(Point loc)
        {
            Boolean invalidate = false;

            // A pressed arrow behaves like a button: Down follows whether the pointer is inside
            // its rectangle. Only one arrow can be pressed, so the bottom one is checked only when
            // the top is not.
            if (_arrowTop.HasFlag(ArrowState.Pressed))
            {
                if (!GetTopRectangle().Contains(loc))
                {
                    if (_arrowTop.HasFlag(ArrowState.Down))
                    {
                        _arrowTop &= ~ArrowState.Down;
                        invalidate = true;
                    }
                }
                else
                {
                    if (!_arrowTop.HasFlag(ArrowState.Down))
                    {
                        _arrowTop |= ArrowState.Down;
                        invalidate = true;
                    }
                }
            }
            else if (_arrowBottom.HasFlag(ArrowState.Pressed))
            {
                if (!GetBottomRectangle().Contains(loc))
                {
                    if (_arrowBottom.HasFlag(ArrowState.Down))
                    {
                        _arrowBottom &= ~ArrowState.Down;
                        invalidate = true;
                    }
                }
                else
                {
                    if (!_arrowBottom.HasFlag(ArrowState.Down))
                    {
                        _arrowBottom |= ArrowState.Down;
                        invalidate = true;
                    }
                }
            }

            // While the pointer is in the control, at most one arrow carries Over: the one under
            // the pointer, or neither over the band.
            if (_isOver)
            {
                if (GetTopRectangle().Contains(loc))
                {
                    if (!_arrowTop.HasFlag(ArrowState.Over))
                    {
                        _arrowTop |= ArrowState.Over;
                        invalidate = true;
                    }
                    if (_arrowBottom.HasFlag(ArrowState.Over))
                    {
                        _arrowBottom &= ~ArrowState.Over;
                        invalidate = true;
                    }
                }
                else if (GetBottomRectangle().Contains(loc))
                {
                    if (!_arrowBottom.HasFlag(ArrowState.Over))
                    {
                        _arrowBottom |= ArrowState.Over;
                        invalidate = true;
                    }
                    if (_arrowTop.HasFlag(ArrowState.Over))
                    {
                        _arrowTop &= ~ArrowState.Over;
                        invalidate = true;
                    }
                }
                else
                {
                    if (_arrowTop.HasFlag(ArrowState.Over))
                    {
                        _arrowTop &= ~ArrowState.Over;
                        invalidate = true;
                    }
                    if (_arrowBottom.HasFlag(ArrowState.Over))
                    {
                        _arrowBottom &= ~ArrowState.Over;
                        invalidate = true;
                    }
                }
            }
            else
            {
                if (_arrowTop.HasFlag(ArrowState.Over))
                {
                    _arrowTop &= ~ArrowState.Over;
                    invalidate = true;
                }
                if (_arrowBottom.HasFlag(ArrowState.Over))
                {
                    _arrowBottom &= ~ArrowState.Over;
                    invalidate = true;
                }
            }
            // Repaint is requested only when a flag actually changed.
            if (invalidate)
                this.Invalidate();
        }

        private void UpdateArrowState_OnMouseDown(Point loc)
        {
            // The top arrow is tested first, and a press in the band sets no arrow flags.
            if (GetTopRectangle().Contains(loc))
            {
                _arrowTop |= ArrowState.Down | ArrowState.Pressed;
                this.Invalidate();
            }
            else if (GetBottomRectangle().Contains(loc))
            {
                _arrowBottom |= ArrowState.Down | ArrowState.Pressed;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 좌표를 기반으로 인덱스 정보 얻기
        /// </summary>
        private Int32 GetIndex(Int32 locationY)
        {
            Int32 arrowSize = SystemInformation.VerticalScrollBarArrowHeight;

            // The -1 results mirror the cases where OnPaint draws no bars.
            if (_totalCount < 0)
                return -1;

            if (_markerList == null || _markerList.Count <= 0)
                return -1;

            // Same row height as in OnPaint, derived directly from the control size. With Height
            // 200, arrow 17, margin 10 and 52 rows it is 3, so y 50 gives (50 - 17) / 3 = 11 and
            // row 11. A Y inside the top arrow gives a negative row.
            Single tick = (Single)(1.0 * (this.Height - 2 * arrowSize - this.BottomMargin) / _totalCount);
            Single index = (locationY - arrowSize) / tick;
            return (Int32)Math.Floor(index);
        }

        #endregion

        #region Methods -> Public -> UpdateMinimap

        /// <summary>
        /// 미니맵 정보 업데이트
        /// </summary>
        public void UpdateMinimap(Nullable<Int32> index = null, Nullable<Int32> total = null, List<UserMinimapMarker> newList = null)
        {
            Boolean isUpdated = false;

            // Null arguments leave that value unchanged. The lists are compared element by element
            // with reference equality, so passing the same marker objects after editing them in
            // place does not count as a change or trigger a repaint.
            if (newList != null && !newList.SequenceEqual(_markerList))
            {
                _markerList = newList;
                isUpdated = true;
            }

            if (index.HasValue && index.Value != _position)
            {
                _position = index.Value;
                isUpdated = true;
            }

            if (total.HasValue && total.Value != _totalCount)
            {
                _totalCount = total.Value;
                isUpdated = true;
            }

            // A single repaint covers any combination of changed values.
            if (isUpdated)
                this.Invalidate();
        }
        #endregion
    }
}
