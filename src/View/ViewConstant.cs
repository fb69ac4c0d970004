/*
 * ViewConstant holds the grid cell styles and the remark color that views share, and paints small
 * decorations onto a supplied Graphics. The static constructor builds the three styles once, so
 * every grid assigning them gets the same instances. DrawHeader outlines an area in a faint tint
 * of the remark color, and DrawComboMarker draws a small downward triangle near an area's
 * top-right corner.
 */
namespace A2300SetupManager.View
{
	#region Namespaces.

	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;

	using Com.Lorrotix.A2300.Presentation;

	#endregion

	public static class ViewConstant
	{
		#region Fields.

		// Cell Default / Editable / Changed Style.

		public static DataGridViewCellStyle	StyleDefault   = null;
		public static DataGridViewCellStyle StyleEditable  = null;
		public static DataGridViewCellStyle StyleChanged   = null;

		public static Color CellRemarkColor = Color.FromArgb(91, 155, 213);

		public static Color CellHeaderBackColor = Color.White;

		#endregion

		#region Constructors.

		static ViewConstant()
		{
			StyleEditable = new DataGridViewCellStyle()
			{
				ForeColor            = Color.Black,
				BackColor            = Color.White,
				SelectionForeColor   = Color.Black,
				SelectionBackColor   = HSVColorEx.BlendWith(Color.Gainsboro, Color.White, 30),
				NullValue            = null,
				Tag                  = "Editable"
			};

			// Only the default style gives null cell values visible text, a dash in gray, so unset
			// values show apart from editable ones.
			StyleDefault = new DataGridViewCellStyle()
			{
				ForeColor            = Color.DimGray,
				BackColor            = Color.White,
				SelectionForeColor   = Color.DarkGray,
				SelectionBackColor   = HSVColorEx.BlendWith(Color.WhiteSmoke, Color.White, 30),
				NullValue            = "―",
				Tag                  = "Default"
			};

			// A pale yellow back color marks cells whose values changed, and the selection color
			// is blended from it so changed cells stay marked while selected.
			StyleChanged = new DataGridViewCellStyle()
			{
				ForeColor            = Color.Black,
				BackColor            = Color.FromArgb(255, 239, 153),
				SelectionForeColor   = Color.Black,
				SelectionBackColor   = HSVColorEx.BlendWith(Color.Gainsboro, Color.FromArgb(255, 239, 153), 30),
				NullValue            = null,
				Tag                  = "Changed"
			};
		}

		#endregion
		
		#region Methods.

		internal static void DrawHeader(Graphics graphics, Rectangle area)
		{
			Color color = Color.FromArgb(32, CellRemarkColor);

			if (color != Color.Empty)
			{
				// The outline grows one pixel up and left and shrinks two down and right; e.g.
				// area (0,0,100,20) gives LTRB (-1,-1,98,18).
				Rectangle rectangle = Rectangle.FromLTRB(area.Left - 1, area.Top - 1, area.Right - 2, area.Bottom - 2);

				using (Pen pen = new Pen(color, 1f))
				{
					graphics.DrawRectangle(pen, rectangle);
				}
			}
		}

		internal static void DrawComboMarker(Graphics graphics, Rectangle area, bool isSeclected)
		{
			// Apex at (Right-7, Top+6.75), base 9 pixels wide at Top+2.25, so the triangle points
			// down.
			PointF[] points = new PointF[3]
			{
				new PointF(area.Right - 7, area.Top + 6.75f),
				new PointF((area.Right - 7) + 4.5f, area.Top + 2.25f),
				new PointF((area.Right - 7) - 4.5f, area.Top + 2.25f)
			};

			// The saved state is restored at the end, so the caller's smoothing and offset
			// settings are unchanged.
			GraphicsState graphicsState = graphics.Save();

			graphics.InterpolationMode  = InterpolationMode.Bicubic;
			graphics.SmoothingMode      = SmoothingMode.HighQuality;
			graphics.PixelOffsetMode    = PixelOffsetMode.Half;

			if (!isSeclected)
			{
				using (SolidBrush brush = new SolidBrush(CellRemarkColor))
				{
					graphics.FillPolygon(brush, points);
				}
			}
			else
			{
				using (Pen pen = new Pen(CellRemarkColor, 1))
				{
					graphics.DrawPolygon(pen, points);
				}
			}

			graphics.Restore(graphicsState);
		}

		#endregion
	}
}
