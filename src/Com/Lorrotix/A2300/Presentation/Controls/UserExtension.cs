/*
 * Adds extension helpers for WinForms controls, strings and gradient brushes. Several helpers use
 * reflection to reach non-public Control members: SetStyle, SendMessage, and the handler list
 * behind the Paint event. The two border helpers clear that list and attach one paint closure,
 * which draws its outline with the path builders further down. The SetConstraint overloads attach
 * closures to a text box that share a captured value and an edit flag, keeping its text a clamped,
 * formatted number that keys and the mouse wheel step up and down.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.ComponentModel;

namespace Com.Lorrotix.A2300.Presentation.Controls
{
	/// <summary>
	/// [사용자 확장] 클래스
	/// </summary>
	public static class UserExtension
    {
		/// <summary>
		/// Reaches the protected Control.SetStyle through reflection so styles can be changed
		/// without subclassing. Any exception, including a failed lookup, is swallowed, and the
		/// call then has no effect.
		/// </summary>
		public static void SetStyle(this Control ctrl, ControlStyles flag, bool value)
        {
			try
            {
				Type control = typeof(Control);
				MethodInfo method = control.GetMethod("SetStyle", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.InvokeMethod);
				method.Invoke(ctrl, new object[] { flag, value });
			}
			catch { }
		}

		/// <summary>
		/// Rounds all four corners by passing true for each of them to the overload below.
		/// </summary>
		public static void SetStyleRoundedBorder(this Control ctrl, Color borderColor, int cornerRadius = 8, DashStyle style = DashStyle.Solid)
		{
			SetStyleRoundedBorder(ctrl, borderColor, true, true, true, true, cornerRadius, style);
		}
		/// <summary>
		/// Replaces the control's whole Paint handler list with one closure that masks the corners
		/// and draws the outline. Handlers attached before this call are lost, including one from
		/// an earlier call of this method or SetStyleBorder. Handlers attached afterwards still
		/// run.
		/// </summary>
		public static void SetStyleRoundedBorder(this Control ctrl, Color borderColor, bool topLeft, bool topRight, bool bottomLeft, bool bottomRight, int cornerRadius = 8, DashStyle style = DashStyle.Solid)
		{
			// Reads the static key under which Control stores Paint handlers in its Events list;
			// the field name differs between runtimes, hence the second lookup.
			FieldInfo fieldInfo = typeof(Control).GetField("EventPaint", BindingFlags.Static | BindingFlags.NonPublic)
				?? typeof(Control).GetField("PaintEvent", BindingFlags.Static | BindingFlags.NonPublic); // Mono
			object obj = fieldInfo.GetValue(ctrl);
			PropertyInfo propertyInfo = ctrl.GetType().GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance);
			EventHandlerList list = (EventHandlerList)propertyInfo.GetValue(ctrl, null);
			// The indexer returns the combined delegate of every handler under the key, so
			// removing it empties the Paint entry.
			list.RemoveHandler(obj, list[obj]);
			ctrl.Paint += (sender, pe) => {
				// Save and Restore keep the mode changes below from affecting later drawing on the
				// same Graphics.
				GraphicsState state = pe.Graphics.Save();

				//SmoothingMode.AntiAlias가 가장 좋으나, 안티에일리어스가 적용되지 않는 경우 다음을 GraphicsState
				pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
				pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;

				// 전체 베이스 사각형
				Rectangle rect = new Rectangle(0, 0, ctrl.Width - 1, ctrl.Height - 1);

				// The rectangle stops one pixel short of Width and Height so a 1-pixel pen stays
				// inside the client area. The region outside the rounded corners is filled with
				// the parent's BackColor so the corners look cut away; without a parent this step
				// is skipped.
				if(ctrl.Parent != null)
                {
					//Parent Rect
					using (GraphicsPath path2 = GetRoundRectPathPartialReverse(rect, cornerRadius, topLeft, topRight, bottomLeft, bottomRight))
                    {
						using (SolidBrush brush = new SolidBrush(ctrl.Parent.BackColor))
                        {
							pe.Graphics.FillPath(brush, path2);
						}
					}
				}

				//Draw Border
				using (GraphicsPath path = GetRoundRectPathPartial(rect, cornerRadius, topLeft, topRight, bottomLeft, bottomRight))
                {
					using (Pen pen = new Pen(borderColor, 1))
                    {
						pen.DashStyle = style;
						// A Transparent border skips only the outline; the corner fill above still
						// runs.
						if (borderColor != Color.Transparent)
							pe.Graphics.DrawPath(pen, path);
					}
				}

				pe.Graphics.Restore(state);
			};
		}

		/// <summary>
		/// Replaces the Paint handlers in the same way as SetStyleRoundedBorder, then draws a plain
		/// rectangle. dHeight stretches it downward: with dHeight 1 the bottom edge falls on row
		/// Height, outside the client area, so only three sides show.
		/// </summary>
		public static void SetStyleBorder(this Control ctrl, Color borderColor, DashStyle style = DashStyle.Solid, int dHeight = 0)
		{
			FieldInfo fieldInfo = typeof(Control).GetField("EventPaint", BindingFlags.Static | BindingFlags.NonPublic)
				?? typeof(Control).GetField("PaintEvent", BindingFlags.Static | BindingFlags.NonPublic); // Mono
			object obj = fieldInfo.GetValue(ctrl);
			PropertyInfo propertyInfo = ctrl.GetType().GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance);
			EventHandlerList list = (EventHandlerList)propertyInfo.GetValue(ctrl, null);
			list.RemoveHandler(obj, list[obj]);
			ctrl.Paint += (sender, pe) => {
				GraphicsState state = pe.Graphics.Save();

				//SmoothingMode.AntiAlias가 가장 좋으나, 안티에일리어스가 적용되지 않는 경우 다음을 GraphicsState
				pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
				pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;

				// 전체 베이스 사각형
				Rectangle rect = new Rectangle(0, 0, ctrl.Width - 1, ctrl.Height - 1 + dHeight);

				//Draw Border
				using (Pen pen = new Pen(borderColor, 1))
				{
					pen.DashStyle = style;
					if (borderColor != Color.Transparent)
						pe.Graphics.DrawRectangle(pen, rect);
				}

				pe.Graphics.Restore(state);
			};
		}

		/// <summary>
		/// Builds the outline clockwise from top-left. Radius is the side of each arc's bounding
		/// square, so with radius 8 a rounded corner spans 4 pixels along each edge. GraphicsPath
		/// joins consecutive segments with straight lines, and those joins form the four edges.
		/// </summary>
		internal static GraphicsPath GetRoundRectPathPartial(this Rectangle rect, int radius, bool topLeft, bool topRight, bool bottomLeft, bool bottomRight)
		{
			GraphicsPath path = new GraphicsPath();

			//사각형 그리기
			if (radius <= 0)
			{
				// A radius of zero or less yields the plain rectangle.
				path.AddRectangle(rect);
				return path;
			}

			int X = rect.X;
			int Y = rect.Y;
			int width = rect.Width;
			int height = rect.Height;
			// The radius is clamped so the arc box fits; for example, a 20-pixel-high rectangle
			// with radius 30 uses 20.
			if (radius > width)
				radius = width;

			if (radius > height)
				radius = height;

			// A square corner gets a 1-pixel line that starts or ends on the exact corner point,
			// so the joining edges meet there.
			int minLength = 1;

			//라운드 그리기
			if (topLeft)
			{
				path.AddArc(X, Y, radius, radius, 180, 90);
			}
			else
			{
				//2px
				path.AddLine(X, Y, X + minLength, Y);
			}

			if (topRight)
			{
				path.AddArc(X + width - radius, Y, radius, radius, 270, 90);
			}
			else
			{
				//2px
				path.AddLine(X + width - minLength, Y, X + width, Y);
			}

			if (bottomRight)
			{
				path.AddArc(X + width - radius, Y + height - radius, radius, radius, 0, 90);
			}
			else
			{
				//2px
				path.AddLine(X + width, Y + height, X + width - minLength, Y + height);
			}

			if (bottomLeft)
			{
				path.AddArc(X, Y + height - radius, radius, radius, 90, 90);
			}
			else
			{
				//2px
				path.AddLine(X + minLength, Y + height, X, Y + height);
			}

			// Closing the figure adds the left edge, from the bottom-left piece back to the
			// top-left start.
			path.CloseFigure();

			return path;
		}
		/// <summary>
		/// Builds one closed figure per selected corner, made of the arc plus points one radius
		/// beyond the rectangle's edges. Filling these figures covers the area between each arc and
		/// the outer corner. Each zero-length AddLine adds a single point. Unselected corners add
		/// nothing, so all-false gives an empty path.
		/// </summary>
		internal static GraphicsPath GetRoundRectPathPartialReverse(Rectangle rect, int radius, bool topLeft, bool topRight, bool bottomLeft, bool bottomRight)
		{
			int X = rect.X;
			int Y = rect.Y;
			int width = rect.Width;
			int height = rect.Height;
			if (radius > width)
				radius = width;

			if (radius > height)
				radius = height;

			// Unlike GetRoundRectPathPartial there is no plain-rectangle case; the radius is
			// forced to at least 1 so every arc box is non-empty.
			if (radius < 1)
				radius = 1;

			GraphicsPath path = new GraphicsPath();

			if (topLeft)
			{
				path.AddArc(X, Y, radius, radius, 180, 90);
				path.AddLine(X - radius, Y + radius, X - radius, Y + radius);
				path.AddLine(X - radius, Y - radius, X - radius, Y - radius);
				path.AddLine(X + radius, Y - radius, X + radius, Y - radius);
				path.CloseFigure();
			}

			if (topRight)
			{
				path.AddArc(X + width - radius, Y, radius, radius, 270, 90);
				path.AddLine(X + width + radius, Y + radius, X + width + radius, Y + radius);
				path.AddLine(X + width + radius, Y - radius, X + width + radius, Y - radius);
				path.AddLine(X + width - radius, Y - radius, X + width - radius, Y - radius);
				path.CloseFigure();
			}

			if (bottomRight)
			{
				path.AddArc(X + width - radius, Y + height - radius, radius, radius, 0, 90);
				path.AddLine(X + width - radius, Y + height + radius, X + width - radius, Y + height + radius);
				path.AddLine(X + width + radius, Y + height + radius, X + width + radius, Y + height + radius);
				path.AddLine(X + width + radius, Y + height - radius, X + width + radius, Y + height - radius);
				path.CloseFigure();
			}

			if (bottomLeft)
			{
				path.AddArc(X, Y + height - radius, radius, radius, 90, 90);
				path.AddLine(X - radius, Y + height - radius, X - radius, Y + height - radius);
				path.AddLine(X - radius, Y + height + radius, X - radius, Y + height + radius);
				path.AddLine(X + radius, Y + height + radius, X + radius, Y + height + radius);
				path.CloseFigure();
			}

			return path;
		}
		/// <summary>
		/// Puts the outer colour at both ends and holds the inner colour flat from 40% to 60% of
		/// the rectangle in the chosen direction. InterpolationColors overrides the two end colours
		/// given to the constructor.
		/// </summary>
		internal static LinearGradientBrush GetLinearBrush(Color innerColor, Color outerColor, Rectangle rect, LinearGradientMode mode = LinearGradientMode.Vertical)
		{
			Color[] colors = { outerColor, innerColor, innerColor, outerColor };
			float[] positions = { 0.0f, 0.4f, 0.6f, 1.0f };
			ColorBlend cblend = new ColorBlend
			{
				Colors = colors,
				Positions = positions
			};

			LinearGradientBrush linearBrush = new LinearGradientBrush(
				rect, Color.White, Color.Black, mode)
			{
				InterpolationColors = cblend
			};
			return linearBrush;
		}
		/// <summary>
		/// Applies a caller-supplied blend, with gamma correction turned on.
		/// </summary>
		internal static LinearGradientBrush GetLinearBrush(this ColorBlend cblend, Rectangle rect, LinearGradientMode mode = LinearGradientMode.Vertical)
		{
			LinearGradientBrush linearBrush = new LinearGradientBrush(
				rect, Color.White, Color.Black, mode)
			{
				InterpolationColors = cblend,
				GammaCorrection = true
			};
			return linearBrush;
		}

		/// <summary>
		/// [TextBox에 제약 조건 설정]
		/// </summary>
		public static void SetConstraint(this TextBox tb, decimal minimum, decimal maximum, decimal increment, int decimalPlaces)
		{
			// value and userEdit are captured by every closure below and are the state shared
			// between the event handlers.
			decimal value = minimum;
			// True when the text may differ from value. TextChanged sets it, so the next action
			// re-reads the number from the text.
			bool userEdit = false;
			Action Validate = () =>
			{
				if (userEdit)
				{
					userEdit = false;
					// Parses with the current culture; empty or unparsable text falls back to
					// minimum.
					var success = decimal.TryParse(tb.Text, out value);
					if (!success) value = minimum;
				}
				if (value < minimum) value = minimum;
				if (value > maximum) value = maximum;
				// Writing Text raises TextChanged when the text differs, which sets userEdit
				// again. The next action therefore re-parses the formatted text rather than
				// reusing value.
				tb.Text = value.ToString("F" + decimalPlaces);
			};
			Action Increase = () =>
			{
				if (userEdit)
				{
					userEdit = false;
					var success = decimal.TryParse(tb.Text, out value);
					if (!success) value = minimum;
				}
				// Example: range 0–10, increment 0.5, one decimal place, text "9.8"; Up parses
				// 9.8, adds 0.5 to get 10.3, clamps to 10 and shows "10.0".
				value += increment;
				if (value < minimum) value = minimum;
				if (value > maximum) value = maximum;
				tb.Text = value.ToString("F" + decimalPlaces);
			};
			Action Decrease = () =>
			{
				if (userEdit)
				{
					userEdit = false;
					var success = decimal.TryParse(tb.Text, out value);
					if (!success) value = minimum;
				}
				value -= increment;
				if (value < minimum) value = minimum;
				if (value > maximum) value = maximum;
				tb.Text = value.ToString("F" + decimalPlaces);
			};

			tb.TextChanged += (ss, ee) => userEdit = true;
			tb.Validating += (ss, ee) => Validate();
			tb.KeyPress += (ss, ee) =>
				{
					var sp = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
					var seps = new[] { sp.NumberDecimalSeparator, sp.NumberGroupSeparator, sp.NegativeSign };
					// Blocks any character that is not a digit, backspace (char 8), or the
					// culture's decimal separator, group separator or negative sign. Keys typed
					// with Ctrl or Alt held pass through.
					if (!char.IsDigit(ee.KeyChar) && ee.KeyChar != (char)8 && !seps.Contains(ee.KeyChar.ToString()))
						if ((Control.ModifierKeys & (Keys.Control | Keys.Alt)) == 0)
							ee.Handled = true;
				}
				;
			tb.KeyDown += (ss, ee) =>
			{
				// Marking Up and Down as handled stops the box's default key handling after the
				// step.
				if (ee.KeyCode == Keys.Up)
				{
					Increase();
					ee.Handled = true;
				}
				else if (ee.KeyCode == Keys.Down)
				{
					Decrease();
					ee.Handled = true;
				}
				else if (ee.KeyCode == Keys.Return)
				{
					if (userEdit) Validate();
				}
			};
			tb.MouseWheel += (ss, ee) =>
			{
				// Ignores the wheel while Shift or Alt is held or any mouse button is down. Each
				// event steps once in the direction of Delta's sign, whatever its size.
				if ((Control.ModifierKeys & (Keys.Shift | Keys.Alt)) == 0)
					if (Control.MouseButtons == MouseButtons.None)
					{
						if (ee.Delta > 0) Increase();
						else if (ee.Delta < 0) Decrease();
					}
			};

			// Forcing the edit flag makes the initial text be parsed, clamped and formatted, so an
			// empty box starts at minimum.
			userEdit = true;
			Validate();
		}

		/// <summary>
		/// Works like the first overload but keeps a suffix after the number, separated by one
		/// space.
		/// </summary>
		public static void SetConstraint(this TextBox tb, decimal minimum, decimal maximum, decimal increment, int decimalPlaces, string suffix)
		{
			decimal value = minimum;
			bool userEdit = false;
			string whiteSpace = " ";    // " "
			Action Validate = () =>
			{
				if (userEdit)
				{
					userEdit = false;
					// The suffix is removed and the leftover space trimmed before parsing, so text
					// such as "5 mm" with suffix "mm" parses as 5.
					var success = decimal.TryParse(tb.Text.Replace(suffix, "").Trim(), out value);
					if (!success) value = minimum;
				}
				if (value < minimum) value = minimum;
				if (value > maximum) value = maximum;
				tb.Text = value.ToString("F" + decimalPlaces) + whiteSpace + suffix;
			};
			Action Increase = () =>
			{
				if (userEdit)
				{
					userEdit = false;
					var success = decimal.TryParse(tb.Text.Replace(suffix, "").Trim(), out value);
					if (!success) value = minimum;
				}
				value += increment;
				if (value < minimum) value = minimum;
				if (value > maximum) value = maximum;
				tb.Text = value.ToString("F" + decimalPlaces) + whiteSpace + suffix;
			};
			Action Decrease = () =>
			{
				if (userEdit)
				{
					userEdit = false;
					var success = decimal.TryParse(tb.Text.Replace(suffix, "").Trim(), out value);
					if (!success) value = minimum;
				}
				value -= increment;
				if (value < minimum) value = minimum;
				if (value > maximum) value = maximum;
				tb.Text = value.ToString("F" + decimalPlaces) + whiteSpace + suffix;
			};

			// This variant also validates whenever the box is invalidated, reapplying the clamp
			// and the suffix format on repaint requests.
			tb.Invalidated += (ss, ee) => Validate();
			tb.TextChanged += (ss, ee) => userEdit = true;
			tb.Validating += (ss, ee) => Validate();
			tb.KeyPress += (ss, ee) =>
				{
					var sp = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
					var seps = new[] { sp.NumberDecimalSeparator, sp.NumberGroupSeparator, sp.NegativeSign };
					if (!char.IsDigit(ee.KeyChar) && ee.KeyChar != (char)8 && !seps.Contains(ee.KeyChar.ToString()))
						if ((Control.ModifierKeys & (Keys.Control | Keys.Alt)) == 0)
							ee.Handled = true;
				}
				;
			tb.KeyDown += (ss, ee) =>
			{
				if (ee.KeyCode == Keys.Up)
				{
					Increase();
					ee.Handled = true;
				}
				else if (ee.KeyCode == Keys.Down)
				{
					Decrease();
					ee.Handled = true;
				}
				else if (ee.KeyCode == Keys.Return)
				{
					if (userEdit) Validate();
				}
			};
			tb.MouseWheel += (ss, ee) =>
			{
				if ((Control.ModifierKeys & (Keys.Shift | Keys.Alt)) == 0)
					if (Control.MouseButtons == MouseButtons.None)
					{
						if (ee.Delta > 0) Increase();
						else if (ee.Delta < 0) Decrease();
					}
			};

			userEdit = true;
			Validate();
		}

		/// <summary>
		/// Same logic as the first overload, applied to a UserTextBoxSplit through its Text
		/// property and its events.
		/// </summary>
		public static void SetConstraint(this UserTextBoxSplit tb, decimal minimum, decimal maximum, decimal increment, int decimalPlaces)
		{
			decimal value = minimum;
			bool userEdit = false;
			Action Validate = () =>
			{
				if (userEdit)
				{
					userEdit = false;
					var success = decimal.TryParse(tb.Text, out value);
					if (!success) value = minimum;
				}
				if (value < minimum) value = minimum;
				if (value > maximum) value = maximum;
				tb.Text = value.ToString("F" + decimalPlaces);
			};
			Action Increase = () =>
			{
				if (userEdit)
				{
					userEdit = false;
					var success = decimal.TryParse(tb.Text, out value);
					if (!success) value = minimum;
				}
				value += increment;
				if (value < minimum) value = minimum;
				if (value > maximum) value = maximum;
				tb.Text = value.ToString("F" + decimalPlaces);
			};
			Action Decrease = () =>
			{
				if (userEdit)
				{
					userEdit = false;
					var success = decimal.TryParse(tb.Text, out value);
					if (!success) value = minimum;
				}
				value -= increment;
				if (value < minimum) value = minimum;
				if (value > maximum) value = maximum;
				tb.Text = value.ToString("F" + decimalPlaces);
			};

			tb.TextChanged += (ss, ee) => userEdit = true;
			tb.Validating += (ss, ee) => Validate();
			tb.KeyPress += (ss, ee) =>
				{
					var sp = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
					var seps = new[] { sp.NumberDecimalSeparator, sp.NumberGroupSeparator, sp.NegativeSign };
					if (!char.IsDigit(ee.KeyChar) && ee.KeyChar != (char)8 && !seps.Contains(ee.KeyChar.ToString()))
						if ((Control.ModifierKeys & (Keys.Control | Keys.Alt)) == 0)
							ee.Handled = true;
				}
				;
			tb.KeyDown += (ss, ee) =>
			{
				if (ee.KeyCode == Keys.Up)
				{
					Increase();
					ee.Handled = true;
				}
				else if (ee.KeyCode == Keys.Down)
				{
					Decrease();
					ee.Handled = true;
				}
				else if (ee.KeyCode == Keys.Return)
				{
					if (userEdit) Validate();
				}
			};
			tb.MouseWheel += (ss, ee) =>
			{
				if ((Control.ModifierKeys & (Keys.Shift | Keys.Alt)) == 0)
					if (Control.MouseButtons == MouseButtons.None)
					{
						if (ee.Delta > 0) Increase();
						else if (ee.Delta < 0) Decrease();
					}
			};

			userEdit = true;
			Validate();
		}

		/// <summary>
		/// Returns the last count characters, for example "ABCDE".Right(2) gives "DE". A negative
		/// count, null or empty input, or a count at least the length returns the input unchanged.
		/// </summary>
		public static string Right(this string it, int count)
        {
			if (count < 0) return it;
			if (string.IsNullOrEmpty(it)) return it;
			if (it.Length <= count) return it;
			return it.Substring(it.Length - count);
		}

		/// <summary>
		/// Returns the first count characters, for example "ABCDE".Left(2) gives "AB", with the
		/// same pass-through cases as Right.
		/// </summary>
		public static string Left(this string it, int count)
		{
			if (count < 0) return it;
			if (string.IsNullOrEmpty(it)) return it;
			if (it.Length <= count) return it;
			return it.Substring(0, count);
		}

		/// <summary>
		/// Invokes the non-public Control.SendMessage overload taking three ints through
		/// reflection. Any failure is swallowed, so the call then does nothing.
		/// </summary>
		public static void SendMessage(this Control ctrl, int msg, int wparam, int lparam)
		{
			try
			{
				Type control = typeof(Control);
				MethodInfo method = control.GetMethod("SendMessage", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.InvokeMethod, null, new Type[] { typeof(int), typeof(int), typeof(int) }, null);
				method.Invoke(ctrl, new object[] { msg, wparam, lparam });
			}
			catch { }
		}
	}
}
