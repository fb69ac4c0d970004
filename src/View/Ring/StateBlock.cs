using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using Com.Lorrotix.A2300.Presentation.Controls;
using A2300SetupManager.Modbus.DaldadexRstp;


namespace A2300SetupManager.View.Ring
{
	/// <summary>
	/// A class that abstracts a ring element state and provides the necessary text and colors to draw it.
	/// </summary>
	public class StateBlock
	{
		#region Constants
		public static readonly byte SIDE_VOLUME_MAXIMUM = 50;     // In percent.

		public static readonly string TEXT_SWITCH = "Switch";     // The text drawn in a switch block.
		#endregion

		#region  General properties
		/// <summary>
		/// Gets or sets the value, indicating that calculate the parameters for the current element to reverse its sides.
		/// </summary>
		public bool Reverse { get; set; }

		/// <summary>
		/// Gets or sets the left side's rule.
		/// </summary>
		public PortRole RoleLeft { get; set; }

		/// <summary>
		/// Gets or sets the right rule for the side.
		/// </summary>
		public PortRole RoleRight { get; set; }

		/// <summary>
		/// Gets or sets the text at the bottom.
		/// </summary>
		public string TextSub { get; set; }


		/// <summary>
		/// Gets or sets the first line of text (usually used to output priority / ID).
		/// </summary>
		public string Text { get; set; }

		/// <summary>
		/// Gets or sets the foreground color of the element (the color of the text).
		/// </summary>
		public Color ForeColor { get; set; }

		/// <summary>
		/// Gets or sets the second line of text (usually used to output MAC / System ID).
		/// </summary>
		public string Model { get; set; }

		/// <summary>
		/// Gets or sets the state of the port.
		/// </summary>
		public StateRstp State { get; set; }

		/// <summary>
		/// Gets or sets the rectangle corresponding to the clickable area.
		/// </summary>
		public Rectangle HitArea { get; set; }
		#endregion

		#region Extra properties
		/// <summary>
		/// Gets or sets a value indicating whether this block is a switch.
		/// </summary>
		public bool IsSwitch { get; set; }


		/// <summary>
		/// Gets or sets the switch port.
		/// </summary>
		public ushort SwitchPort { get; set; }


		/// <summary>
		/// Gets or sets the the section volume.
		/// </summary>
		public byte SideVolume { get; set; }
		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="StateBlock"/> class.
		/// </summary>
		public StateBlock()
		{
			ForeColor = Color.Black;
			// With the default of 30, each block side takes 15% of the width and the switch port
			// section takes 30%.
			SideVolume = 30;
			IsSwitch = false;
		}

		/// <summary>
		/// Draws the center block.
		/// </summary>
		/// <param name="g">The Graphics object.</param>
		/// <param name="rect">The latest object rectangle.</param>
		/// <param name="font">The text font.</param>
		/// <param name="reverse">if set to <c>true</c> the sides are drawn reversed.</param>
		/// <param name="duplicated">if set to <c>true</c> the block is marked as a loop.</param>
		public void PaintCenter(Graphics g, Rectangle rect, Font font, bool reverse = false, bool duplicated = false)
		{
			if (IsSwitch)
			{
				PaintSwitch(g, rect, font, reverse);
			}
			else
			{
				PaintBlock(g, rect, font, reverse);
			}

			if (duplicated)
			{
				// Saving here lets the restore below drop the Xor clip, so later drawing on this
				// Graphics is not clipped.
				GraphicsState state = g.Save();
				Color errorColor = Color.Red;
				using (Pen errorPen = new Pen(errorColor))
				{
					using (SolidBrush errorFont = new SolidBrush(errorColor))
					{
						// Alpha 15 of 255 gives a faint red tint over the block already painted
						// above, so this must run after the block or switch is drawn.
						using (SolidBrush solid = new SolidBrush(Color.FromArgb(15, errorColor)))
						{
							StringFormat format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = StringAlignment.Far, Alignment = StringAlignment.Far };
							try
							{
								Rectangle inner = rect;
								inner.Width += 1;
								inner.Height += 1;
								g.FillRectangle(solid, inner);

								Rectangle outer = rect;
								// Wider by 20 pixels on each side and shorter by a third of the
								// height at top and bottom. The Xor clip then excludes this band,
								// so the red frame's left and right edges break in the middle
								// third. For a height of 60 the gap runs from 20 to 40 pixels
								// below the top.
								outer.Inflate(20, -rect.Height / 3);
								g.SetClip(outer, CombineMode.Xor);

								Rectangle rectDup = rect;
								rectDup.Inflate(2, 2);
								g.DrawRectangle(errorPen, rectDup);

								// The label sits in a 20-pixel band directly above the block,
								// aligned to its bottom right corner.
								Rectangle rectText = new Rectangle(rect.X, rect.Top - 20, rect.Width, 20);
								UserShapeEx.DrawString(g, "Loop", font, errorFont, rectText, format, true);
							}
							finally
							{
								if (format != null) ((IDisposable)format).Dispose();
							}
						}
					}
				}
				g.Restore(state);
			}
		}

		/// <summary>
		/// Paints the block.
		/// </summary>
		/// <param name="g">The Graphics object.</param>
		/// <param name="rect">The latest object rectangle.</param>
		/// <param name="font">The text font.</param>
		/// <param name="reverse">if set to <c>true</c> [reverse].</param>
		private void PaintBlock(Graphics g, Rectangle rect, Font font, bool reverse = false)
		{
			Color sideColor = SystemColors.ActiveBorder;

			GraphicsState state = g.Save();

			// The first side to draw
			int side = rect.Width * SideVolume / 200;
			// Each side takes half of SideVolume percent of the width, so both sides together take
			// SideVolume percent. For a width of 200 and SideVolume 30, each side is 30 pixels.
			// Integer division truncates.
			Rectangle rectLeft = new Rectangle(rect.X, rect.Y, side, rect.Height);
			Rectangle rectRight = new Rectangle(rect.X + rect.Width - side, rect.Y, side, rect.Height);

			// Draw a central control element
			Rectangle rectCentral = Rectangle.FromLTRB(rect.X + side, rect.Y, rect.X + rect.Width - side, rect.Y + rect.Height);

			// Prepare state sections
			string roleLeft = GetString(RoleLeft, "1\r\n");
			// Roles other than Root, Alternative and Designated yield an empty string. A disabled
			// port therefore shows its colour but neither a letter nor its port number.
			string roleRight = GetString(RoleRight, "2\r\n");
			Color colorLeft = GetColor(RoleLeft);
			Color colorRight = GetColor(RoleRight);

			// Subsequently swapped sides (in order to form a ring)
			if (Reverse ^ reverse)
			{
				// Swapping happens when exactly one of Reverse and reverse is set, and setting
				// both cancels out. The "1" and "2" prefixes move with their roles, so each port
				// keeps its number on whichever side it is drawn.
				string temp = roleLeft;
				roleLeft = roleRight;
				roleRight = temp;

				Color temp2 = colorLeft;
				colorLeft = colorRight;
				colorRight = temp2;
			}

			// Draw sides
			using (Pen grayPen = new Pen(sideColor))
			{
				using (SolidBrush sideBack = new SolidBrush(Color.White))
				{
					Rectangle rectL = rectLeft;
					// The fills are one pixel larger because DrawRectangle's outline covers one
					// pixel beyond the width and height. Without this a gap would remain between
					// the fill and the border.
					rectL.Width += 1;
					rectL.Height += 1;

					Rectangle rectR = rectRight;
					rectR.Width += 1;
					rectR.Height += 1;

					sideBack.Color = colorLeft;
					g.FillRectangle(sideBack, rectL);

					sideBack.Color = colorRight;
					g.FillRectangle(sideBack, rectR);

					g.DrawLine(grayPen, rectLeft.Right, rectLeft.Top, rectLeft.Right, rectLeft.Bottom);
					g.DrawLine(grayPen, rectRight.Left, rectRight.Top, rectRight.Left, rectRight.Bottom);
					g.DrawRectangle(grayPen, rect);
				}
			}

			// Labeled State Sections
			using (SolidBrush brushLeft = new SolidBrush(ForeColor))
			{
				StringFormat format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center };
				try
				{
					UserShapeEx.DrawString(g, roleLeft, font, brushLeft, rectLeft, format, true);
					UserShapeEx.DrawString(g, roleRight, font, brushLeft, rectRight, format, true);

					// Draw a central control element
					int top = rectCentral.Top + rectCentral.Height / 10;
					// The text lines sit between 10%, 60% and 90% of the centre height. For a
					// height of 50 the bands run from 5 to 30 and from 30 to 45 pixels down. Both
					// are widened 3 pixels into the side sections.
					int sep = rectCentral.Top + rectCentral.Height * 6 / 10;
					int bottom = rectCentral.Bottom - rectCentral.Height / 10;

					Rectangle textTL = Rectangle.FromLTRB(rectCentral.Left - 3, top, rectCentral.Right + 3, sep);
					UserShapeEx.DrawString(g, Text ?? String.Empty, font, brushLeft, textTL, format, true);

					Rectangle textBL = Rectangle.FromLTRB(rectCentral.Left - 3, sep, rectCentral.Right + 3, bottom);
					UserShapeEx.DrawString(g, Model ?? String.Empty, font, brushLeft, textBL, format, true);
				}
				finally
				{
					if (format != null) ((IDisposable)format).Dispose();
				}
			}

			using (Brush brush = new SolidBrush(ForeColor))
			{
				StringFormat format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center };
				try
				{
					// The caption occupies a 20-pixel band directly below the block, widened 20
					// pixels on each side. NoClip lets longer text overflow further.
					Rectangle rectText = new Rectangle(rect.X, rect.Bottom, rect.Width, 20);
					rectText.Inflate(20, 0);
					UserShapeEx.DrawString(g, TextSub, font, brush, rectText, format, true);
				}
				finally
				{
					if (format != null) ((IDisposable)format).Dispose();
				}
			}

			g.Restore(state);
		}

		/// <summary>
		/// Paints the switch.
		/// </summary>
		/// <param name="g">The Graphics object.</param>
		/// <param name="rect">The latest object rectangle.</param>
		/// <param name="font">The text font.</param>
		/// <param name="reverse">if set to <c>true</c> [reverse].</param>
		private void PaintSwitch(Graphics g, Rectangle rect, Font font, bool reverse = false)
		{
			Color sideColor = SystemColors.ActiveBorder;
			GraphicsState state = g.Save();

			// Unlike the block, the single port section here takes the full SideVolume percent. A
			// width of 200 and SideVolume 30 give 60 pixels.
			int side = rect.Width * SideVolume / 100;

			// Draw sides
			using (Pen grayPen = new Pen(sideColor))
			{
				using (Brush brush = new SolidBrush(ForeColor))
				{
					using (Brush brushWhite = new SolidBrush(Color.WhiteSmoke))
					{
						StringFormat format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center };
						try
						{
							if (Reverse ^ reverse)
							{
								Rectangle rectSide = new Rectangle(rect.X + rect.Width - side, rect.Y, side, rect.Height);
								Rectangle rectText = Rectangle.FromLTRB(rect.X, rect.Y, rect.X + rect.Width - side, rect.Y + rect.Height);

								g.FillRectangle(brushWhite, rect);

								g.DrawLine(grayPen, rectSide.Left, rectSide.Top, rectSide.Left, rectSide.Bottom);
								g.DrawRectangle(grayPen, rect);

								UserShapeEx.DrawString(g, SwitchPort.ToString(), font, brush, rectSide, format, true);
								UserShapeEx.DrawString(g, TEXT_SWITCH, font, brush, rectText, format, true);
							}
							else
							{
								Rectangle rectSide = new Rectangle(rect.X, rect.Y, side, rect.Height);
								Rectangle rectText = Rectangle.FromLTRB(rect.X + side, rect.Y, rect.X + rect.Width, rect.Y + rect.Height);

								g.FillRectangle(brushWhite, rect);

								g.DrawLine(grayPen, rectSide.Right, rectSide.Top, rectSide.Right, rectSide.Bottom);
								g.DrawRectangle(grayPen, rect);

								UserShapeEx.DrawString(g, SwitchPort.ToString(), font, brush, rectSide, format, true);
								UserShapeEx.DrawString(g, TEXT_SWITCH, font, brush, rectText, format, true);
							}
						}
						finally
						{
							if (format != null) ((IDisposable)format).Dispose();
						}
					}
				}
			}

			g.Restore(state);
		}

		/// <summary>
		/// Gets the port role text.
		/// </summary>
		/// <param name="role">The port role.</param>
		/// <param name="prefix">The beginning of the line.</param>
		/// <returns></returns>
		private static string GetString(PortRole role, string prefix)
		{
			switch (role)
			{
				case PortRole.Root:
					return prefix + "R";

				case PortRole.Alternative:
					return prefix + "A";

				case PortRole.Designated:
					return prefix + "D";
			}

			return String.Empty;
		}

		/// <summary>
		/// Gets the color of background state sections.
		/// </summary>
		/// <param name="role">The port role.</param>
		/// <returns>The background color for state sections.</returns>
		private static Color GetColor(PortRole role)
		{
			switch (role)
			{
				case PortRole.Root:
					return Color.LightGreen;

				case PortRole.Alternative:
					return Color.Silver;

				case PortRole.Designated:
					return Color.Gold;

				case PortRole.Disabled:
					return Color.Tomato;
			}

			// Transparent leaves the side unfilled, so whatever lies beneath shows through.
			return Color.Transparent;
		}
	}
}
