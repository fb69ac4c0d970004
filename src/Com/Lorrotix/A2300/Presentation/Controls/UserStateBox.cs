using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Com.Lorrotix.A2300.Presentation.Controls
{
	/// <summary>
	/// A round status lamp in one of two colours with a caption. Every appearance setter calls
	/// Invalidate so a change shows at once.
	/// </summary>
	public class UserStateBox : Control
	{
		private static readonly Color DefaultBorderColor = SystemColors.ActiveBorder;
		private static readonly Color DefaultCheckedColor = Color.FromArgb(0xB0, 21, 19);
		private static readonly Color DefaultUncheckedColor = Color.FromArgb(0x70, 0xad, 0x47);
		public enum MarkAlignment
		{
			TopLeft,
			TopRight,
			BottomLeft,
			BottomRight
		}

		#region 属性

		[Category("Appearance")]
		[DefaultValue(false)]
		public bool Checked
		{
			get { return _checked; }
			set
			{
				_checked = value;
				this.Invalidate();
			}
		}
		private bool _checked = false;

		[Category("Appearance")]
		[DefaultValue(typeof(Color), "ActiveBorder")]
		public Color BorderColor
		{
			// An Empty colour set from the designer falls back to the default instead of painting
			// nothing.
			get { return (_borderColor == Color.Empty) ? DefaultBorderColor : _borderColor; }
			set
			{
				_borderColor = value;
				this.Invalidate();
			}
		}
		private Color _borderColor = DefaultBorderColor;

		[Category("Appearance")]
		[DefaultValue(typeof(Color), "176, 21, 19")]
		public Color CheckedColor
		{
			get { return (_checkedColor == Color.Empty) ? DefaultCheckedColor : _checkedColor; }
			set
			{
				_checkedColor = value;
				this.Invalidate();
			}
		}
		private Color _checkedColor = DefaultCheckedColor;

		[Category("Appearance")]
		[DefaultValue(typeof(Color), "112, 173, 71")]
		public Color UncheckedColor
		{
			get { return (_uncheckedColor == Color.Empty) ? DefaultUncheckedColor : _uncheckedColor; }
			set
			{
				_uncheckedColor = value;
				this.Invalidate();
			}
		}
		private Color _uncheckedColor = DefaultUncheckedColor;

		[Category("Appearance")]
		[DefaultValue(typeof(StringAlignment), "Center")]
		public StringAlignment Alignment
		{
			get { return _alignment; }
			set
			{
				_alignment = value;
				this.Invalidate();
			}
		}
		private StringAlignment _alignment = StringAlignment.Center;

		[Category("Appearance")]
		[DefaultValue(typeof(StringAlignment), "Center")]
		public StringAlignment LineAlignment
		{
			get { return _lineAlignment; }
			set
			{
				_lineAlignment = value;
				this.Invalidate();
			}
		}
		private StringAlignment _lineAlignment = StringAlignment.Center;

		[Category("Appearance")]
		[DefaultValue(typeof(Point), "0, 0")]
		public Point Offset
		{
			get { return _offset; }
			set
			{
				_offset = value;
				this.Invalidate();
			}
		}
		private Point _offset = new Point(0, 0);

		[Category("Appearance")]
		[DefaultValue(typeof(MarkAlignment), "BottomRight")]
		public MarkAlignment MarkLocation
		{
			get { return _markLocation; }
			set
			{
				_markLocation = value;
				this.Invalidate();
			}
		}
		private MarkAlignment _markLocation = MarkAlignment.BottomRight;

		public override string Text
		{
			get { return base.Text; }
			set
			{
				base.Text = value;
				this.Invalidate();
			}
		}

		#endregion

		public UserStateBox()
		{
			// Control styles In this code snippet, (*) indicates
			// the styles that best suit a multi-colored Control.
			SetStyle(
				// This control redraws its entire surface instead of
				// relying on the operating system to repaint the
				// inside of its borders.
				//
				// In addition, this style optimizes repainting by
				// causing the OnPaintBackground method to do nothing.
				// This avoids some flickering problems.
				ControlStyles.UserPaint |

				// *  This style causes a control to redraw its entire
				//  client area whenever the control is resized.
				ControlStyles.ResizeRedraw |

				// *  Draws all the child controls into this control's
				// (double) buffer. This is mainly useful for compositing
				// controls with transparent bits or irregular shapes.
				ControlStyles.AllPaintingInWmPaint |

				// *  This style causes the control to use double buffering,
				// which paints all the pixels once, instead of using single
				// buffering, which paints pixels twice: once with the BackColor
				// and once with the forecolor. This style causes a new Paint
				// event to occur each time the Paint event ends, which you can
				// handle in the normal way. The double-buffering is done to an
				// off screen buffer, and then copied to the screen. This
				// prevents "flickering", or rapid flashing color changes, in
				// the drawn objects.
				//
				ControlStyles.DoubleBuffer
			, true);
			// A lamp is display only, so it never takes focus.
			SetStyle(ControlStyles.Selectable, false);
		}

		public UserStateBox(IContainer container)
			: this()
		{
			container.Add(this);
		}

		#region Event Handlers

		protected override void OnPaint(PaintEventArgs pe)
		{
			GraphicsState gstate = pe.Graphics.Save();

			pe.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;
			pe.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
			pe.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
			// This reads Parent directly, so painting needs the control to be sited in a parent.
			pe.Graphics.Clear(this.Parent.BackColor);

			#region 计算位置
			Rectangle rect = new Rectangle();
			RectangleF rectText = new RectangleF();
			// The lamp is a square with the length of the shorter side. It sits at the end chosen
			// by MarkLocation, and only the relevant half of that choice is used on each axis.
			if (Height > Width)
			{
				if (MarkLocation == MarkAlignment.BottomLeft || MarkLocation == MarkAlignment.BottomRight)
					rect = new Rectangle(0, Height - Width, Width, Width);
				else
					rect = new Rectangle(0, 0, Width, Width);
				rectText = new Rectangle(0, 0, Width, Height);
				// The caption box covers the whole control plus 2 by 4 pixels of slack, so the
				// caption may overlap the lamp; Offset is what nudges it aside.
				rectText.Inflate(2, 4);
				rectText.Offset(Offset);
			}
			else
			{
				if (MarkLocation == MarkAlignment.TopRight || MarkLocation == MarkAlignment.BottomRight)
					rect = new Rectangle(Width - Height, 0, Height, Height);
				else
					rect = new Rectangle(0, 0, Height, Height);
				rectText = new Rectangle(0, 0, Width, Height);
				rectText.Inflate(2, 4);
				rectText.Offset(Offset);
			}
			#endregion

			#region Draw Inner Ellipse With Color Change
			// Shrinking by 2 on each side leaves room for the 3 px rim pen, which is centred on
			// the ellipse edge.
			rect.Inflate(-2, -2);
			rect.Offset(0, 0);
			Color color = Checked ? CheckedColor : UncheckedColor;
			// Fill with GradiantBrush
			using (PathGradientBrush brushEllipse = GetBrushEllipse(color, rect))
			{
				pe.Graphics.FillEllipse(brushEllipse, rect);
			}
			#endregion

			#region Draw Outer Ellipse
			Rectangle rectEx = rect;
			// The gradient spans 3 px more than the rim so the top blends from the parent
			// background into the border colour.
			rectEx.Inflate(3, 3);
			ColorBlend colorBlend = new ColorBlend
			{
				Colors = new Color[]
			{
				Parent.BackColor,
				BorderColor,
				BorderColor.Lighten(30)
			},
				Positions = new float[]
			{
				0,
				0.7f,
				1.0f
			}
			};
			// The gradient path is not disposed here.
			using (LinearGradientBrush brushLine = UserExtension.GetLinearBrush(colorBlend, rectEx, LinearGradientMode.Vertical))
			using (Pen pen1 = new Pen(brushLine, 3f))
			{
				// The rim is stroked on the same rect as the fill, so it covers the edge of the
				// shaded lamp.
				pe.Graphics.DrawEllipse(pen1, rect);
			}
			#endregion

			#region Draw Text
			using (Brush brushForeColor = new SolidBrush(ForeColor))
			using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
			{
				LineAlignment = LineAlignment,
				Alignment = Alignment
			})
			{
				// This is the plain Graphics.DrawString overload, not the fitting helpers.
				pe.Graphics.DrawString(Text, Font, brushForeColor, rectText, sf);
			}
			#endregion

			pe.Graphics.Restore(gstate);
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// The centre of the highlight sits 30% across and 40% down, which gives the lamp an
		/// upper-left highlight.
		/// </summary>
		protected static PathGradientBrush GetBrushEllipse(Color color, RectangleF rect)
		{
			GraphicsPath path = new GraphicsPath();
			path.AddEllipse(rect);
			return new PathGradientBrush(path)
			{
				CenterPoint = new PointF(rect.Left + rect.Width * 0.3f, rect.Top + rect.Height * 0.4f),
				InterpolationColors = new System.Drawing.Drawing2D.ColorBlend
				{
					Colors = new  Color[]
                { color.Darken(15), color, color.Lighten(35) },
					Positions = new float[]
                { 0f,0.3f, 1f }
				}
			};
		}

		#endregion
	}
}
