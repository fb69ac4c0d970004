/*
 * Draws text into a rectangle on a Graphics, squeezing it horizontally so its measured width fits
 * the rectangle's width; the two maxRatio methods can also stretch it. Each method measures the
 * text, pads the width by 5 percent and derives a scale ratio from it. It then sets a horizontal
 * scale anchored at the rectangle's left edge, lays the text out in a rectangle widened by the
 * inverse ratio, and restores the saved graphics state. The path variants fill a GraphicsPath
 * built from the text instead of calling Graphics.DrawString.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Com.Lorrotix.A2300.Presentation.Controls
{
	public static class UserShapeEx
	{
		/// <summary>绘制字符串，自动调整字符串宽度与控件宽度相同</summary>
		/// <param name="g">图形对象</param>
		/// <param name="text">字符串文本</param>
		/// <param name="font">字体</param>
		/// <param name="brush">字符颜色</param>
		/// <param name="rect">显示区域</param>
		/// <param name="format">格式</param>
		/// <param name="allowNarrowSetWidth">是否允许缩小字符宽度</param>
		public static void DrawString(this Graphics g, string text, Font font, Brush brush, RectangleF rect, StringFormat format, bool allowNarrowSetWidth)
		{
			SizeF sz = g.MeasureString(text, font);
			// The 5 percent pad leaves slack over the measured width: in a 100-wide rect, text
			// measuring 120 gives n of 126.
			float n = sz.Width * 1.05f;
			if ((n > rect.Width) && allowNarrowSetWidth)
			{
				// Continuing the example, ratio is 100 / 126, about 0.794.
				float ratio = rect.Width / n;
				GraphicsState gstate = g.Save();
				// These transforms are prepended, so they act on points in reverse call order. The
				// half-width terms cancel, and the net map is x' = rect.Left + ratio * (x -
				// rect.Left), a scale that keeps the left edge fixed.
				g.TranslateTransform(rect.Left, 0);
				g.TranslateTransform(-rect.Width * ratio * 0.5f, 0);
				g.ScaleTransform(ratio, 1);
				g.TranslateTransform(rect.Width * 0.5f, 0);
				g.TranslateTransform(-rect.Left, 0);
				RectangleF newRect = rect;
				// Widening by 1/ratio (100 becomes 126) lets the text lay out at natural size, and
				// the scale then maps it back onto the original 100.
				newRect.Width = newRect.Width / ratio;

				g.DrawString(text, font, brush, newRect, format);
				// Restoring the saved state keeps any transform the caller had set on g and drops
				// only the ones added here.
				g.Restore(gstate);
			}
			else
				g.DrawString(text, font, brush, rect, format);
		}

		/// <summary>使用图形路径 绘制字符串，自动调整字符串宽度与控件宽度相同</summary>
		/// <param name="g">图形对象</param>
		/// <param name="text">字符串文本</param>
		/// <param name="font">字体</param>
		/// <param name="brush">字符颜色</param>
		/// <param name="rect">显示区域</param>
		/// <param name="format">格式</param>
		/// <param name="allowNarrowSetWidth">是否允许缩小字符宽度</param>
		public static void DrawStringWithGraphicsPath(this Graphics g, string text, Font font, Brush brush, RectangleF rect, StringFormat format, bool allowNarrowSetWidth)
		{
			// Saved before the branch so the final restore covers both the scaled and the unscaled
			// case.
			GraphicsState gstate = g.Save();

			SizeF sz = g.MeasureString(text, font);
			float n = sz.Width * 1.05f;
			if ((n > rect.Width) && allowNarrowSetWidth)
			{
				float ratio = rect.Width / n;
				g.TranslateTransform(rect.Left, 0);
				g.TranslateTransform(-rect.Width * ratio * 0.5f, 0);
				g.ScaleTransform(ratio, 1);
				g.TranslateTransform(rect.Width * 0.5f, 0);
				g.TranslateTransform(-rect.Left, 0);
				// rect is a by-value copy, so widening it here leaves the caller's rectangle
				// unchanged.
				rect.Width = rect.Width / ratio;
			}

			// Treats font.Size as points and converts it to pixels at the vertical DPI; for
			// example, 12 pt at 96 DPI gives 16.
			float emSize = g.DpiY * font.Size / 72;
			GraphicsPath path = new GraphicsPath();
			path.AddString(text, font.FontFamily, (int)font.Style, emSize, rect, format);
			g.FillPath(brush, path);
			g.Restore(gstate);
		}

		/// <summary>绘制字符串，自动调整字符串宽度与控件宽度相同</summary>
		/// <param name="g">图形对象</param>
		/// <param name="text">字符串文本</param>
		/// <param name="font">字体</param>
		/// <param name="brush">字符颜色</param>
		/// <param name="rect">显示区域</param>
		/// <param name="format">格式</param>
		/// <param name="maxRatio">最大可放大的倍数</param>
		public static void DrawString2(this Graphics g, string text, Font font, Brush brush, RectangleF rect, StringFormat format, float maxRatio)
		{
			SizeF sz = g.MeasureString(text, font);
			float n = sz.Width * 1.05f;
			// Here ratio may exceed 1. Text measuring 50 in a 100-wide rect gives 100 / 52.5,
			// about 1.905; with maxRatio 1.5 the cap wins and newRect becomes about 66.7 wide.
			float ratio = rect.Width / n;
			GraphicsState gstate = g.Save();
			if (ratio > maxRatio)
				ratio = maxRatio;
			g.TranslateTransform(rect.Left, 0);
			g.TranslateTransform(-rect.Width * ratio * 0.5f, 0);
			g.ScaleTransform(ratio, 1);
			g.TranslateTransform(rect.Width * 0.5f, 0);
			g.TranslateTransform(-rect.Left, 0);
			RectangleF newRect = rect;
			newRect.Width = newRect.Width / ratio;

			g.DrawString(text, font, brush, newRect, format);
			g.Restore(gstate);
		}

		/// <summary>使用图形路径 绘制字符串，自动调整字符串宽度与控件宽度相同</summary>
		/// <param name="g">图形对象</param>
		/// <param name="text">字符串文本</param>
		/// <param name="font">字体</param>
		/// <param name="brush">字符颜色</param>
		/// <param name="rect">显示区域</param>
		/// <param name="format">格式</param>
		/// <param name="maxRatio">最大可放大的倍数</param>
		public static void DrawStringWithGraphicsPath2(this Graphics g, string text, Font font, Brush brush, RectangleF rect, StringFormat format, float maxRatio)
		{
			GraphicsState gstate = g.Save();

			SizeF sz = g.MeasureString(text, font);
			float n = sz.Width * 1.05f;
			// Same ratio rule and cap as DrawString2, so the path is stretched or squeezed.
			float ratio = rect.Width / n;
			if (ratio > maxRatio)
				ratio = maxRatio;
			g.TranslateTransform(rect.Left, 0);
			g.TranslateTransform(-rect.Width * ratio * 0.5f, 0);
			g.ScaleTransform(ratio, 1);
			g.TranslateTransform(rect.Width * 0.5f, 0);
			g.TranslateTransform(-rect.Left, 0);
			rect.Width = rect.Width / ratio;

			float emSize = g.DpiY * font.Size / 72;
			GraphicsPath path = new GraphicsPath();
			path.AddString(text, font.FontFamily, (int)font.Style, emSize, rect, format);
			g.FillPath(brush, path);
			g.Restore(gstate);
		}
	}
}
