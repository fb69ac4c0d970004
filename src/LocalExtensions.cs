/*
 * Provides Windows Forms helpers: numeric entry rules for text boxes, grid styling that on the
 * Mono runtime also replays CellParsing, rounded control borders, cross-thread invocation, form
 * placement inside a screen's working area, and owner-draw routines for UserShape and button
 * controls. The text-box constraint keeps its current value and an edited flag in closures shared
 * by the handlers it attaches, so each TextBox gets its own state. Most paint routines follow one
 * sequence: save the Graphics state, raise quality settings, clear to the parent's back color,
 * fill a rounded-rectangle path with a gradient brush, draw the caption, then restore the state.
 * Captions go either through DrawStringWithStrikeout, which renders text as a filled path and can
 * squeeze it horizontally, or through UserShapeEx's string helpers. The remaining members are
 * small conversions for controls, strings and time stamps.
 */
namespace A2300SetupManager
{
    using Com.Lorrotix.A2300.Presentation;
    using Com.Lorrotix.A2300.Presentation.Controls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// Every member is static and no field is declared; the extension methods attach behaviour or
    /// painting to controls supplied by the caller, and any per-control state lives in the closures
    /// they create.
    /// </summary>
    internal static class LocalExtensions
    {
        /// <summary>
        /// Turns a TextBox into a clamped numeric field. Typed text is parsed on validation, on
        /// Enter or at the initial pass; Up/Down and the mouse wheel step by increment; every
        /// recompute writes the clamped value with decimalPlaces decimals. Each call attaches new
        /// handlers with their own captured state, so calling it twice on one box leaves both sets
        /// active.
        /// </summary>
        internal static void SetConstraint(this TextBox tb, decimal minimum, decimal maximum, decimal increment, int decimalPlaces)
        {
            // The last accepted number, shared by all three actions. It starts at minimum and is
            // re-read from the text only when userEdit says the text changed since the last parse.
            decimal value = minimum;
            // Raised by TextChanged and cleared when an action parses. Writing Text from an action
            // can raise TextChanged again, so the next action re-parses the formatted text, which
            // yields the value as rounded to decimalPlaces.
            bool userEdit = false;

            // Re-reads the text if it was edited, falls back to minimum when it does not parse,
            // clamps into [minimum, maximum] and rewrites the text. Example with 0..10 and one
            // decimal: "12" becomes 10.0, "abc" becomes 0.0, "3.14" becomes 3.1.
            Action Validate = () =>
            {
                if (userEdit == true)
                {
                    userEdit = false;

                    // Parsing uses the current culture, the same culture whose separators the
                    // KeyPress filter lets through.
                    bool flag = decimal.TryParse(tb.Text, out value);
                    if (flag == false)
                    {
                        value = minimum;
                    }
                }

                // Minimum is applied before maximum, so if minimum were greater than maximum every
                // value would end up at maximum.
                if (value < minimum)
                {
                    value = minimum;
                }

                if (value > maximum)
                {
                    value = maximum;
                }

                // "F" plus decimalPlaces builds a fixed-point format such as F2, so 3 with two
                // places shows as 3.00 with the culture's decimal separator.
                tb.Text = value.ToString("F" + decimalPlaces);
            };

            // Parses pending edits the same way, then adds increment and clamps. With 0..10, step
            // 0.5 and 9.8 typed in, the sum 10.3 is clamped and shown as 10.0; unparsable text
            // starts from minimum, so the first step yields minimum + increment.
            Action Increase = () =>
            {
                if (userEdit == true)
                {
                    userEdit = false;

                    bool flag = decimal.TryParse(tb.Text, out value);
                    if (flag == false)
                    {
                        value = minimum;
                    }
                }

                value += increment;

                if (value < minimum)
                {
                    value = minimum;
                }

                if (value > maximum)
                {
                    value = maximum;
                }

                tb.Text = value.ToString("F" + decimalPlaces);
            };
            // Mirrors Increase with a subtraction; stepping below the floor, e.g. 0.2 - 0.5 with
            // minimum 0, is clamped back to minimum.
            Action Decrease = () =>
            {
                if (userEdit == true)
                {
                    userEdit = false;

                    bool flag = decimal.TryParse(tb.Text, out value);
                    if (flag == false)
                    {
                        value = minimum;
                    }
                }

                value -= increment;

                if (value < minimum)
                {
                    value = minimum;
                }

                if (value > maximum)
                {
                    value = maximum;
                }

                tb.Text = value.ToString("F" + decimalPlaces);
            };

            // Any change, whether typed, pasted or written by the actions themselves, marks the
            // text for a re-parse.
            tb.TextChanged += (ss, ee) =>
            {
                userEdit = true;
            };
            // Validating is raised as focus leaves the box when validation is enabled, so the
            // shown number is normalised before another control takes focus.
            tb.Validating += (ss, ee) =>
            {
                Validate();
            };
            // Digits, backspace and the culture's decimal separator, group separator and negative
            // sign pass; anything else is swallowed unless Ctrl or Alt is held.
            tb.KeyPress += (ss, ee) =>
            {
                NumberFormatInfo numberFormatInfo = CultureInfo.CurrentCulture.NumberFormat;
                // The separators are read on every key press, so a change of the current culture
                // applies from the next key.
                string[] allowedChars = new string[] { numberFormatInfo.NumberDecimalSeparator, numberFormatInfo.NumberGroupSeparator, numberFormatInfo.NegativeSign };

                if (Char.IsDigit(ee.KeyChar) == false &&
                    ee.KeyChar != '\b' &&
                    allowedChars.Contains(ee.KeyChar.ToString()) == false)
                {
                    // Without this check, shortcut chords such as Ctrl+C or Ctrl+V, whose KeyChar
                    // is a control character, would be blocked too; text pasted that way is still
                    // checked later by parsing.
                    if ((Control.ModifierKeys & (Keys.Control | Keys.Alt)) == 0)
                        ee.Handled = true;
                }
            };

            tb.KeyDown += (ss, ee) =>
            {
                switch (ee.KeyCode)
                {
                    // Up and Down step the value and are marked handled so the box does not
                    // process those keys further.
                    case Keys.Up:
                        Increase();
                        ee.Handled = true;
                        break;
                    case Keys.Down:
                        Decrease();
                        ee.Handled = true;
                        break;
                    // Enter validates only when the text changed since the last parse; otherwise
                    // the shown text is left as it is.
                    case Keys.Return:
                        if (userEdit == true)
                        {
                            Validate();
                        }
                        break;
                }
            };

            // The wheel steps once per event whatever Delta's size: up for positive Delta, down
            // for negative, nothing for zero.
            tb.MouseWheel += (ss, ee) =>
            {
                // Steps are skipped while Shift or Alt is held or while any mouse button is
                // pressed, so the wheel leaves the value alone in those cases.
                if ((Control.ModifierKeys & (Keys.Shift | Keys.Alt)) == 0)
                    if (Control.MouseButtons == MouseButtons.None)
                    {
                        if (ee.Delta > 0)
                            Increase();
                        else if (ee.Delta < 0)
                            Decrease();
                    }
            };

            // Init
            userEdit = true;
            // userEdit is forced true so the text present at call time is parsed; empty or
            // unparsable text becomes minimum, so the box never starts blank.
            Validate();
        }

        /// <summary>
        /// Same numeric behaviour as the overload above, but the shown text carries a space and
        /// suffix after the number, parsing strips the suffix first, a disabled blank box stays
        /// blank, and the text is also re-validated whenever the box is invalidated.
        /// </summary>
        internal static void SetConstraint(this TextBox tb, decimal minimum, decimal maximum, decimal increment, int decimalPlaces, string suffix)
        {
            decimal value = minimum;
            bool userEdit = false;
            string whiteSpace = " ";

            Action Validate = () =>
            {
                if (userEdit == true)
                {
                    userEdit = false;

                    // The suffix is removed wherever it occurs and surrounding spaces trimmed
                    // before parsing. With suffix "ms", "12.5 ms" parses as 12.5, while "12.5 s"
                    // does not parse and becomes minimum.
                    bool flag = decimal.TryParse(tb.Text.Replace(suffix, "").Trim(), out value);
                    if (flag == false)
                    {
                        value = minimum;
                    }
                }

                if (value < minimum)
                {
                    value = minimum;
                }

                if (value > maximum)
                {
                    value = maximum;
                }

                // A disabled box with blank text is left blank instead of showing minimum; the
                // check comes after clamping, so value is still updated.
                if (tb.Enabled == false && string.IsNullOrWhiteSpace(tb.Text))
                    return;

                // whiteSpace separates number and unit: 5 with one decimal and suffix "V" shows as
                // "5.0 V".
                tb.Text = value.ToString("F" + decimalPlaces) + whiteSpace + suffix;
            };
            // Increase and Decrease follow the first overload except that they strip the suffix
            // before parsing and append it when writing.
            Action Increase = () =>
            {
                if (userEdit == true)
                {
                    userEdit = false;

                    bool flag = decimal.TryParse(tb.Text.Replace(suffix, "").Trim(), out value);
                    if (flag == false)
                    {
                        value = minimum;
                    }
                }

                value += increment;

                if (value < minimum)
                {
                    value = minimum;
                }

                if (value > maximum)
                {
                    value = maximum;
                }

                tb.Text = value.ToString("F" + decimalPlaces) + whiteSpace + suffix;
            };
            Action Decrease = () =>
            {
                if (userEdit == true)
                {
                    userEdit = false;

                    bool flag = decimal.TryParse(tb.Text.Replace(suffix, "").Trim(), out value);
                    if (flag == false)
                    {
                        value = minimum;
                    }
                }

                value -= increment;

                if (value < minimum)
                {
                    value = minimum;
                }

                if (value > maximum)
                {
                    value = maximum;
                }

                tb.Text = value.ToString("F" + decimalPlaces) + whiteSpace + suffix;
            };

            // Each invalidation reformats the text, so changes that only trigger a repaint still
            // normalise it; together with the blank check above, a disabled box that was cleared
            // stays empty.
            tb.Invalidated += (ss, ee) =>
            {
                Validate();
            };
            tb.TextChanged += (ss, ee) =>
            {
                userEdit = true;
            };
            tb.Validating += (ss, ee) =>
            {
                Validate();
            };
            tb.KeyPress += (ss, ee) =>
            {
                NumberFormatInfo numberFormatInfo = CultureInfo.CurrentCulture.NumberFormat;
                string[] allowedChars = new string[] { numberFormatInfo.NumberDecimalSeparator, numberFormatInfo.NumberGroupSeparator, numberFormatInfo.NegativeSign };

                if (Char.IsDigit(ee.KeyChar) == false &&
                    ee.KeyChar != '\b' &&
                    allowedChars.Contains(ee.KeyChar.ToString()) == false)
                {
                    if ((Control.ModifierKeys & (Keys.Control | Keys.Alt)) == 0)
                        ee.Handled = true;
                }
            };

            tb.KeyDown += (ss, ee) =>
            {
                switch (ee.KeyCode)
                {
                    case Keys.Up:
                        Increase();
                        ee.Handled = true;
                        break;
                    case Keys.Down:
                        Decrease();
                        ee.Handled = true;
                        break;
                    case Keys.Return:
                        if (userEdit == true)
                        {
                            Validate();
                        }
                        break;
                }
            };

            tb.MouseWheel += (ss, ee) =>
            {
                if ((Control.ModifierKeys & (Keys.Shift | Keys.Alt)) == 0)
                    if (Control.MouseButtons == MouseButtons.None)
                    {
                        if (ee.Delta > 0)
                            Increase();
                        else if (ee.Delta < 0)
                            Decrease();
                    }
            };

            // Init
            userEdit = true;
            Validate();
        }

        /// <summary>
        /// Applies a flat look to a grid: bottom/right-only borders, plain system colors, centred
        /// headers, and the given wrap mode and alignment on each column present at call time. On
        /// the Mono runtime it also attaches handlers that feed edits through the grid's
        /// CellParsing subscribers.
        /// </summary>
        internal static void Initalize(this DataGridView it, DataGridViewContentAlignment alignment = DataGridViewContentAlignment.NotSet, DataGridViewTriState wrapMode = DataGridViewTriState.NotSet)
        {
            // Only bottom and right outset edges are drawn, so neighbouring header cells share one
            // separator instead of doubled lines.
            it.AdvancedColumnHeadersBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            it.AdvancedColumnHeadersBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
            it.AdvancedColumnHeadersBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.Outset;
            it.AdvancedColumnHeadersBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.Outset;

            // Data cells use the same bottom/right-only scheme as the headers.
            it.AdvancedCellBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            it.AdvancedCellBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
            it.AdvancedCellBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.Outset;
            it.AdvancedCellBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.Outset;

            // Selected cells keep the normal text color and take SystemColors.Control as
            // background instead of the system highlight.
            it.DefaultCellStyle.ForeColor = SystemColors.ControlText;
            it.DefaultCellStyle.BackColor = SystemColors.Window;
            it.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
            it.DefaultCellStyle.SelectionBackColor = SystemColors.Control;

            // Columns added after this call keep their own styles; calling again after adding
            // columns aligns those as well.
            foreach (DataGridViewColumn dc in it.Columns)
            {
                dc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dc.DefaultCellStyle.WrapMode = wrapMode;
                dc.DefaultCellStyle.Alignment = alignment;
            }

            // Mono's DataGridView never raises CellParsing: it converts the typed text by the column
            // type alone. There the grid's CellParsing handlers get the typed text as the edit is
            // committed (or fails that conversion), and the value they give is the one kept.
            if (Type.GetType("Mono.Runtime") == null)
                return;
            // Carries a subscriber-supplied result from CellValidating or DataError to
            // CellEndEdit; null means nothing to apply.
            DataGridViewCellParsingEventArgs parsed = null;
            // Builds CellParsing arguments from the current cell's edited value, invokes the
            // grid's protected OnCellParsing through reflection so its CellParsing subscribers
            // run, and returns the arguments only when a subscriber set ParsingApplied and
            // produced a value different from converted.
            Func<object, DataGridViewCellParsingEventArgs> parse = (converted) =>
            {
                var cell = it.CurrentCell;
                var args = new DataGridViewCellParsingEventArgs(cell.RowIndex, cell.ColumnIndex, cell.EditedFormattedValue, cell.ValueType, cell.InheritedStyle);
                typeof(DataGridView).GetMethod("OnCellParsing", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(it, new object[] { args });
                // Example: a subscriber turns the text "1,5" into 1.5m; CellValidating passes
                // "1,5" as converted, the two differ and the arguments are kept. From DataError
                // converted is null, so any non-null applied value is kept.
                return args.ParsingApplied && !Equals(args.Value, converted) ? args : null;
            };
            // CellValidating comes before the grid commits the edit, so the result is captured
            // here and applied only after the grid's own type-based conversion has run.
            it.CellValidating += (ss, ee) => parsed = parse(ee.FormattedValue);
            // Writing the captured value at CellEndEdit replaces what the grid stored from its
            // conversion; parsed is reset in every case so a result is used once.
            it.CellEndEdit += (ss, ee) =>
            {
                if (parsed != null)
                    it[parsed.ColumnIndex, parsed.RowIndex].Value = parsed.Value;
                parsed = null;
            };
            // Raised when the grid's own conversion of the text fails. If a subscriber supplies a
            // value it is stored in the current cell and the failing edit is cancelled; otherwise
            // the event is left unchanged.
            it.DataError += (ss, ee) =>
            {
                if ((parsed = parse(null)) == null)
                    return;
                it.CurrentCell.Value = parsed.Value;
                // Cleared before CancelEdit so the same value is not written again by a later
                // CellEndEdit.
                parsed = null;
                it.CancelEdit();
            };
        }

        /// <summary>
        /// Rounds all four corners; the overload below does the work.
        /// </summary>
        internal static void SetStyleRoundedBorder(this Control ctrl, Color borderColor, int cornerRadius = 8, DashStyle style = DashStyle.Solid)
        {
            SetStyleRoundedBorder(ctrl, borderColor, true, true, true, true, cornerRadius, style);
        }

        /// <summary>
        /// Replaces the control's Paint handlers with one that masks the chosen corners in the
        /// parent's back color and draws a one-pixel rounded border. cornerRadius is the side of
        /// each corner arc's bounding square, so 8 curves the corners with radius 4.
        /// </summary>
        internal static void SetStyleRoundedBorder(this Control ctrl, Color borderColor, bool topLeft, bool topRight, bool bottomLeft, bool bottomRight, int cornerRadius = 8, DashStyle style = DashStyle.Solid)
        {
            // EventPaint is the key under which Control stores its Paint subscribers in its Events
            // list.
            FieldInfo fieldInfo = typeof(Control).GetField("EventPaint", BindingFlags.NonPublic | BindingFlags.Static);
            // Mono's Control has no such field; then the earlier handlers stay.
            if (fieldInfo != null)
            {
                object object_paint = fieldInfo.GetValue(ctrl);
                PropertyInfo propInfo = ctrl.GetType().GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance);
                EventHandlerList eventHandlerList = (EventHandlerList)propInfo.GetValue(ctrl, null);
                // Removing the delegate stored under that key detaches every Paint subscriber
                // added before this call, including one from an earlier call here, so repeated
                // calls do not stack borders.
                eventHandlerList.RemoveHandler(object_paint, eventHandlerList[object_paint]);
            }

            ctrl.Paint += (sender, pe) =>
            {
                // Saving and restoring the Graphics state keeps the quality settings from leaking
                // into other painting that shares pe.Graphics.
                GraphicsState gs = pe.Graphics.Save();
                pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
                pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;

                // Width - 1 and Height - 1 put the one-pixel border on the last column and row
                // instead of just outside the control.
                Rectangle r = new Rectangle(0, 0, ctrl.Width - 1, ctrl.Height - 1);
                // Corner masking needs the parent's color and is skipped without a parent; the
                // border is still drawn.
                if (ctrl.Parent != null)
                {
                    using (GraphicsPath reversePath = GetRoundRectPathPartialReverse(r, cornerRadius, topLeft, topRight, bottomLeft, bottomRight))
                    using (SolidBrush brush = new SolidBrush(ctrl.Parent.BackColor))
                        pe.Graphics.FillPath(brush, reversePath);
                }

                using (GraphicsPath path = GetRoundRectPathPartial(r, cornerRadius, topLeft, topRight, bottomLeft, bottomRight))
                using (Pen pen = new Pen(borderColor, 1f))
                {
                    pen.DashStyle = style;
                    // A Transparent border color skips the outline, leaving only the masked
                    // corners.
                    if (borderColor != Color.Transparent)
                        pe.Graphics.DrawPath(pen, path);
                }

                pe.Graphics.Restore(gs);
            };
        }

        /// <summary>
        /// Calls the protected Control.SetStyle on any control through reflection. Exceptions from
        /// the lookup or the call are swallowed, so a failure passes without notice.
        /// </summary>
        internal static void SetStyle(this Control ctrl, ControlStyles flag, bool value)
        {
            try
            {
                typeof(Control).GetMethod("SetStyle", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.InvokeMethod).Invoke(ctrl, new object[] { flag, value });
            }
            catch
            {
                // Exception
            }
        }

        /// <summary>
        /// Runs action on the control's UI thread: queued with BeginInvoke from other threads, run
        /// inline otherwise. A null or disposed control makes it return without running anything.
        /// </summary>
        internal static void InvokeLocal(this Control ctrl, Action action)
        {
            // Up to five attempts with a 10 ms pause after each failure. The catch also covers the
            // inline case, so an action that throws on the UI thread is run again, at most five
            // times in total.
            for (int retryCount = 0; retryCount < 5; retryCount++)
            {
                try
                {
                    if (ctrl == null) return;
                    if (ctrl.IsDisposed) return;

                    // BeginInvoke returns without waiting, so the action may not have finished
                    // when this method returns.
                    if (ctrl.InvokeRequired) ctrl.BeginInvoke(action);
                    else action();
                }
                catch
                {
                    Console.WriteLine("(!!) InvokeLocal");
                    System.Threading.Thread.Sleep(10);
                    continue;
                }
                // Reached only after an attempt that did not throw.
                break;
            }
        }

        /// <summary>
        /// Places the form's top-left at the mouse position, pulled back so the whole form fits the
        /// working area of the screen under the mouse.
        /// </summary>
        internal static void SetLocationInWorkingArea(this Form it)
        {
            var area = Screen.FromPoint(Control.MousePosition).WorkingArea;
            // Shrinking the area by the form size turns area.Right and area.Bottom into the
            // largest allowed top-left. Example: working area 0,0,1920,1040 and a 400x300 form
            // give 1520 and 740, so a mouse at (1800, 900) places the form at (1520, 740).
            area.Width -= it.Width; area.Height -= it.Height;

            var pt = Control.MousePosition;
            // Right is checked before Left and Top before Bottom, so a form wider than the working
            // area lands at its left edge, while a form taller than it lands at area.Bottom, above
            // the top.
            if (pt.X > area.Right)
                pt.X = area.Right;
            if (pt.X < area.Left)
                pt.X = area.Left;
            if (pt.Y < area.Top)
                pt.Y = area.Top;
            if (pt.Y > area.Bottom)
                pt.Y = area.Bottom;

            // Manual start position makes the Location assignment hold when the form is shown.
            it.StartPosition = FormStartPosition.Manual;
            it.Location = pt;
        }

        /// <summary>
        /// Same clamping as the mouse-based overload, using the screen that contains pt and
        /// starting from pt.
        /// </summary>
        internal static void SetLocationInWorkingArea(this Form it, Point pt)
        {
            var area = Screen.FromPoint(pt).WorkingArea;
            area.Width -= it.Width; area.Height -= it.Height;

            if (pt.X > area.Right)
                pt.X = area.Right;
            if (pt.X < area.Left)
                pt.X = area.Left;
            if (pt.Y < area.Top)
                pt.Y = area.Top;
            if (pt.Y > area.Bottom)
                pt.Y = area.Bottom;

            it.StartPosition = FormStartPosition.Manual;
            it.Location = pt;
        }

        /// <summary>
        /// Paints a title tab: top-rounded outline, a fill fading from BackColor into the parent's
        /// color toward the bottom, a thick white stepped line near the top, and the caption.
        /// Requires a parent control, whose back color is used for the clear and the fade.
        /// </summary>
        internal static void PaintLabelTitle(this UserShape ctrl, PaintEventArgs pe)
        {
            GraphicsState gs = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            
            pe.Graphics.Clear(ctrl.Parent.BackColor);

            // Height + 1 pushes the path's bottom edge below the last visible row, so the outline
            // shows only on the top and sides.
            Rectangle rect = new Rectangle(0, 0, ctrl.Width, ctrl.Height + 1);

            // BackColor covers the upper half, then blends to the parent's color at the bottom
            // edge.
            ColorBlend topBlend = new ColorBlend()
            {
                Colors = new Color[] { ctrl.BackColor, ctrl.BackColor, ctrl.Parent.BackColor },
                Positions = new float[] { 0, 0.5f, 1 }
            };

            // The white line's geometry scales with height. Example for Height 30: wave_height 10
            // and wave_length 14 give points (-2,-2), (-2,20), (36,20), (52,3), (Width+20,3),
            // (Width+20,-2): down the left edge, along y=20, a slanted rise to y=3, then along the
            // top past the right edge.
            var wave_height = ctrl.Height / 3;
            var wave_margin = 2;
            var wave_length = wave_margin * 2 + wave_height;
            var wave_white_width = ctrl.Width;
            var pts = new Point[]
            {
                new Point(-wave_margin, -wave_margin),
                new Point(-wave_margin, wave_height * 2),
                new Point(wave_length + wave_height * 2 + wave_margin, wave_height * 2),
                new Point(wave_length + wave_height * 4 - wave_margin, wave_margin + 1),
                new Point(wave_white_width + wave_height * 2, wave_margin + 1),
                new Point(wave_white_width + wave_height * 2, -wave_margin),
            };

            using (GraphicsPath path = GetRoundRectPathPartial(rect, ctrl.BorderCorner, true, true, false, false))
            using (LinearGradientBrush brush = GetLinearBrush(topBlend, rect, LinearGradientMode.Vertical))
            using (Pen pen = new Pen(ctrl.ForeColor, 1f))
            using (Pen pen_white = new Pen(Color.White, wave_margin * 2))
            {
                pe.Graphics.FillPath(brush, path);
                // The white pen is 4 px wide; the outline is drawn afterwards so it stays unbroken
                // where the white line crosses it.
                pe.Graphics.DrawLines(pen_white, pts);
                pe.Graphics.DrawPath(pen, path);
            }

            String text = ctrl.Text;
            if (string.IsNullOrWhiteSpace(ctrl.Text)) text = ctrl.DefaultText;

            // The caption box is the client area less Padding, grown by 2 px on each side and 4 px
            // above and below, then shifted by ctrl.Offset. Example: a 100x30 control with padding
            // 5 gives 90x20 at (5,5), then 94x28 at (3,1) before the shift.
            RectangleF rectCaption = new RectangleF(ctrl.Padding.Left, ctrl.Padding.Top,
                 ctrl.Width - ctrl.Padding.Horizontal,
                 ctrl.Height - ctrl.Padding.Vertical);
            rectCaption.Inflate(2, 4);
            rectCaption.Offset(ctrl.Offset);
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
            {
                LineAlignment = ctrl.LineAlignment,
                Alignment = ctrl.Alignment
            })
            {
                // Mode3 fills the caption with back and outlines it 2.5 px in border; other modes
                // fill with ForeColor and draw no outline, because an outline width of 0 is
                // skipped.
                if (ctrl.CustomMode == UserShape.CustomModeType.Mode3)
                {
                    Color border = Color.FromArgb(140, 56, 54);
                    Color back = Color.FromArgb(230, 185, 184);
                    DrawStringWithStrikeout(pe.Graphics, text, ctrl.Font, back, border, 2.5f, rectCaption, format, ctrl.AllowNarrowSetWidth, false);
                }
                else
                {
                    DrawStringWithStrikeout(pe.Graphics, text, ctrl.Font, ctrl.ForeColor,
                        ctrl.BackColor, 0, rectCaption, format, ctrl.AllowNarrowSetWidth, false);
                }
            }
            pe.Graphics.Restore(gs);
        }

        /// <summary>
        /// Title tab with a fixed description string drawn at the right.
        /// </summary>
        internal static void PaintLabelTitle_WithSingle(UserShape ctrl, PaintEventArgs pe)
        {
            PaintLabelTitle_Desc(ctrl, pe, "— Single device");
        }

        /// <summary>
        /// Same tab and caption as PaintLabelTitle, plus desc drawn right-aligned in a bold font at
        /// 80% of the caption font size, two pixels lower than the caption box.
        /// </summary>
        internal static void PaintLabelTitle_Desc(this UserShape ctrl, PaintEventArgs pe, string desc)
        {
            GraphicsState gs = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;


            pe.Graphics.Clear(ctrl.Parent.BackColor);

            Rectangle rect = new Rectangle(0, 0, ctrl.Width, ctrl.Height + 1);

            ColorBlend topBlend = new ColorBlend()
            {
                Colors = new Color[] { ctrl.BackColor, ctrl.BackColor, ctrl.Parent.BackColor },
                Positions = new float[] { 0, 0.5f, 1 }
            };

            var wave_height = ctrl.Height / 3;
            var wave_margin = 2;
            var wave_length = wave_margin * 2 + wave_height;
            var wave_white_width = ctrl.Width;
            var pts = new Point[]
            {
                new Point(-wave_margin, -wave_margin),
                new Point(-wave_margin, wave_height * 2),
                new Point(wave_length + wave_height * 2 + wave_margin, wave_height * 2),
                new Point(wave_length + wave_height * 4 - wave_margin, wave_margin + 1),
                new Point(wave_white_width + wave_height * 2, wave_margin + 1),
                new Point(wave_white_width + wave_height * 2, -wave_margin),
            };

            using (GraphicsPath path = GetRoundRectPathPartial(rect, ctrl.BorderCorner, true, true, false, false))
            using (LinearGradientBrush brush = GetLinearBrush(topBlend, rect, LinearGradientMode.Vertical))
            using (Pen pen = new Pen(ctrl.ForeColor, 1f))
            using (Pen pen_white = new Pen(Color.White, wave_margin * 2))
            {
                pe.Graphics.FillPath(brush, path);
                pe.Graphics.DrawLines(pen_white, pts);
                pe.Graphics.DrawPath(pen, path);
            }

            String text = ctrl.Text;
            if (string.IsNullOrWhiteSpace(ctrl.Text)) text = ctrl.DefaultText;

            RectangleF rectCaption = new RectangleF(ctrl.Padding.Left, ctrl.Padding.Top,
                 ctrl.Width - ctrl.Padding.Horizontal,
                 ctrl.Height - ctrl.Padding.Vertical);
            rectCaption.Inflate(2, 4);
            rectCaption.Offset(ctrl.Offset);
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
            {
                LineAlignment = ctrl.LineAlignment,
                Alignment = ctrl.Alignment
            })
            {
                if (ctrl.CustomMode == UserShape.CustomModeType.Mode3)
                {
                    Color border = Color.FromArgb(140, 56, 54);
                    Color back = Color.FromArgb(230, 185, 184);
                    DrawStringWithStrikeout(pe.Graphics, text, ctrl.Font, back, border, 2.5f, rectCaption, format, ctrl.AllowNarrowSetWidth, false);
                }
                else
                {
                    DrawStringWithStrikeout(pe.Graphics, text, ctrl.Font, ctrl.ForeColor,
                        ctrl.BackColor, 0, rectCaption, format, ctrl.AllowNarrowSetWidth, false);
                }
            }

            // The smaller font is created per paint and disposed here; Alignment Far pins desc to
            // the caption box's right edge whatever the caption's own alignment.
            using (Font font = new Font(ctrl.Font.FontFamily, ctrl.Font.Size * 0.8f, FontStyle.Bold))
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
            {
                LineAlignment = ctrl.LineAlignment,
                Alignment = StringAlignment.Far,
            })
            {
                RectangleF rectCaption2 = rectCaption;
                rectCaption2.Offset(0, 2);
                DrawStringWithStrikeout(pe.Graphics, desc, font, ctrl.ForeColor,
                    ctrl.BackColor, 0, rectCaption2, format, ctrl.AllowNarrowSetWidth, false);
            }
            pe.Graphics.Restore(gs);
        }

        /// <summary>
        /// Title tab without a gradient fill: the stepped line is turned into a band, stretched
        /// three times wider and filled twice, once darkened and offset as a shadow and once in
        /// BackColor, before the top-rounded outline and the caption are drawn.
        /// </summary>
        private static void PaintLabelTitle_NewShape(UserShape ctrl, PaintEventArgs pe)
        {
            GraphicsState gs = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            
            pe.Graphics.Clear(ctrl.Parent.BackColor);

            Rectangle rect = new Rectangle(0, 0, ctrl.Width, ctrl.Height + 1);

            // The slanted segment here spans wave_height - 4 horizontally, against 2 * wave_height
            // - 4 in PaintLabelTitle, and the top run sits at y = 4 instead of 3.
            var wave_height = ctrl.Height / 3;
            int width3 = 2;
            var wave_width = width3 * 2 + wave_height;
            var wave_white_width = ctrl.Width;
            var pts = new PointF[]
            {
                new PointF(-width3, -width3),
                new PointF(-width3, wave_height * 2),
                new Point(wave_width + wave_height * 2 + width3, wave_height * 2),
                new Point(wave_width + wave_height * 3 - width3, width3 + 2),
                new PointF(wave_white_width + wave_height * 2, width3 + 2),
                new PointF(wave_white_width + wave_height * 2, -width3),
            };

            using (SolidBrush shadow = new SolidBrush(ctrl.BackColor))
            using (SolidBrush shadow2 = new SolidBrush(HSVColorEx.BlendWith(ctrl.BackColor, Color.Black, 25)))
            using (Pen ppen = new Pen(Color.White, width3 * 2))
            using (GraphicsPath path = new GraphicsPath())
            using (Matrix matrix = new Matrix())
            {
                path.AddLines(pts);
                // Widen replaces the polyline with the outline of a 4 px stroke along it, so the
                // fills below paint a band rather than the area enclosed by the line.
                path.Widen(ppen);
                // With Matrix's default prepend order the last call applies first: x becomes 3 *
                // (x - 2.5 * wave_height) + 3 and y becomes y + 2. Example with wave_height 10:
                // the point at x 36 stays at 36 and the left edge at x -2 maps to -78.
                matrix.Reset();
                matrix.Translate(3, 2);
                matrix.Scale(3, 1);
                matrix.Translate(-2.5f * wave_height, 0);
                path.Transform(matrix);
                pe.Graphics.FillPath(shadow2, path);

                // Applying the inverted matrix undoes the shadow placement, returning the path to
                // its original coordinates before the next transform.
                matrix.Invert();
                path.Transform(matrix);
                // The same stretch without the (3, 2) shift, so the BackColor band is drawn 3 px
                // left of and 2 px above its darker copy.
                matrix.Reset();
                matrix.Scale(3, 1);
                matrix.Translate(-2.5f * wave_height, 0);
                path.Transform(matrix);
                pe.Graphics.FillPath(shadow, path);

                matrix.Invert();
                path.Transform(matrix);
            }

            // Only the outline is drawn here, so outside the band the tab shows the parent's color
            // from Clear.
            using (GraphicsPath path = GetRoundRectPathPartial(rect, ctrl.BorderCorner, true, true, false, false))
            using (Pen pen = new Pen(ctrl.ForeColor, 1f))
            {
                pe.Graphics.DrawPath(pen, path);
            }

            String text = ctrl.Text;
            if (string.IsNullOrWhiteSpace(ctrl.Text)) text = ctrl.DefaultText;
            RectangleF rectCaption = new RectangleF(ctrl.Padding.Left, ctrl.Padding.Top,
                 ctrl.Width - ctrl.Padding.Horizontal,
                 ctrl.Height - ctrl.Padding.Vertical);
            rectCaption.Inflate(2, 4);
            rectCaption.Offset(ctrl.Offset);
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
            {
                LineAlignment = ctrl.LineAlignment,
                Alignment = ctrl.Alignment
            })
            {
                if(ctrl.CustomMode == UserShape.CustomModeType.Mode3)
                {
                    Color border = Color.FromArgb(140, 56, 54);
                    Color back = Color.FromArgb(230, 185, 184);
                    DrawStringWithStrikeout(pe.Graphics, text, ctrl.Font, back, border, 2.5f, rectCaption, format, ctrl.AllowNarrowSetWidth, false);
                }
                else
                {
                    DrawStringWithStrikeout(pe.Graphics, text, ctrl.Font, ctrl.ForeColor,
                    ctrl.BackColor, 0, rectCaption, format, ctrl.AllowNarrowSetWidth, false);
                }
            }
            pe.Graphics.Restore(gs);
        }

        /// <summary>
        /// Overlay tab: the same gradient fill as PaintLabelTitle but a straight white line and a
        /// caption box that ignores Padding.
        /// </summary>
        internal static void PaintLabelTitleOverlay(UserShape ctrl, PaintEventArgs pe)
        {
            GraphicsState gs = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            
            pe.Graphics.Clear(ctrl.Parent.BackColor);

            // Starting at x -1 with width + 2 and height + 1 puts the side and bottom edges
            // outside the control, so only the top edge and its rounded corners show.
            Rectangle rect = new Rectangle(-1, 0, ctrl.Width + 2, ctrl.Height + 1);

            ColorBlend topBlend = new ColorBlend()
            {
                Colors = new Color[] { ctrl.BackColor, ctrl.BackColor, ctrl.Parent.BackColor },
                Positions = new float[] { 0, 0.5f, 1 }
            };

            var wave_width = 2;
            // A single 4 px white line across the full width at y = 3, reaching 2 px past both
            // ends.
            var pts = new Point[]
            {
                new Point(-wave_width, wave_width + 1),
                new Point(ctrl.Width + wave_width, wave_width + 1),
            };

            using (GraphicsPath path = GetRoundRectPathPartial(rect, ctrl.BorderCorner, true, true, false, false))
            using (LinearGradientBrush brush = GetLinearBrush(topBlend, rect, LinearGradientMode.Vertical))
            using (Pen pen = new Pen(ctrl.ForeColor, 1f))
            using (Pen pen_white = new Pen(Color.White, wave_width * 2))
            {
                pe.Graphics.FillPath(brush, path);
                pe.Graphics.DrawLines(pen_white, pts);
                pe.Graphics.DrawPath(pen, path);
            }

            String text = ctrl.Text;
            if (string.IsNullOrWhiteSpace(ctrl.Text)) text = ctrl.DefaultText;
            // Unlike the other title routines the caption box starts from the full client area, so
            // Padding has no effect here.
            RectangleF rectCaption = new RectangleF(0, 0, ctrl.Width, ctrl.Height);
            rectCaption.Inflate(2, 4);
            rectCaption.Offset(ctrl.Offset);
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
            {
                LineAlignment = ctrl.LineAlignment,
                Alignment = ctrl.Alignment
            })
            {
                DrawStringWithStrikeout(pe.Graphics, text, ctrl.Font, ctrl.ForeColor,
                    ctrl.BackColor, 0, rectCaption, format, ctrl.AllowNarrowSetWidth, false);
            }
            pe.Graphics.Restore(gs);
        }

        /// <summary>
        /// Paints a rounded box with a vertical gradient and draws multi-line text with reduced
        /// line spacing; single-line text is drawn normally with Padding ignored and Offset
        /// applied.
        /// </summary>
        internal static void PaintLabelNarrowLeading(UserShape ctrl, PaintEventArgs pe)
        {
            string text = ctrl.Text;
            // Splitting on CR and LF with empty entries removed makes CRLF one break and drops
            // blank lines, although the height measured below still includes them.
            string[] lines = text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

            GraphicsState gs = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            
            pe.Graphics.Clear(ctrl.Parent.BackColor);

            Rectangle rect = new Rectangle(0, 0, ctrl.Width, ctrl.Height);
            // GetLinearBrush(inner, outer) puts BackColor in the middle band and
            // BackColor.Lighten(20) at the top and bottom edges.
            using (GraphicsPath path = UserExtension.GetRoundRectPathPartial(rect, ctrl.BorderCorner, true, true, true, true))
            using (LinearGradientBrush brush = UserExtension.GetLinearBrush(ctrl.BackColor, ctrl.BackColor.Lighten(20), rect, LinearGradientMode.Vertical))
            {
                pe.Graphics.FillPath(brush, path);
            }

            if (!(lines.Length < 2))
            {
                // Line height is the measured height of the whole text divided by the line count,
                // and each line advances 60% of it. Example: three lines measuring 45 px give 15
                // px per line and a 9 px step, so the block needs 27 px.
                float hh0 = pe.Graphics.MeasureString(text, ctrl.Font).Height;
                float linehh = hh0 / lines.Length;
                float linehh_half = linehh * 0.6f;

                float textHalfAllow = linehh_half * lines.Length;

                RectangleF rectCaption = new RectangleF(0, 0, ctrl.Width, ctrl.Height);
                // Inflating by (27 - Height) / 2 resizes the box to the block height, centred
                // vertically: for Height 40 it becomes 27 px tall starting at y 6.5.
                rectCaption.Inflate(2, (textHalfAllow - ctrl.Height) / 2);

                using (SolidBrush brush = new SolidBrush(ctrl.ForeColor))
                using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip))
                {
                    format.Alignment = ctrl.Alignment;
                    format.LineAlignment = StringAlignment.Center;

                    for (int i = 0; i < lines.Length; i++)
                    {
                        // Each line gets a 9 px slot at its step (in the example), then grows by 6
                        // px above and below to the full 15 px line height around the same centre,
                        // so centres stay 9 px apart while the full line height is available for
                        // drawing.
                        var rtxt = new RectangleF(rectCaption.Left, rectCaption.Top + linehh_half * i, rectCaption.Width, linehh_half);
                        rtxt.Inflate(0, linehh - linehh_half);
                        UserShapeEx.DrawString(pe.Graphics, lines[i], ctrl.Font, brush, rtxt, format, ctrl.AllowNarrowSetWidth);
                    }
                }
            }
            else
            {
                // Single-line text falls back to DefaultText when blank; the multi-line branch
                // draws the split lines as they are.
                if (string.IsNullOrWhiteSpace(text)) text = ctrl.DefaultText;
                RectangleF rectCaption = new RectangleF(0, 0, ctrl.Width, ctrl.Height);
                rectCaption.Inflate(2, 4);
                rectCaption.Offset(ctrl.Offset);

                using (SolidBrush brush = new SolidBrush(ctrl.ForeColor))
                using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
                {
                    LineAlignment = ctrl.LineAlignment,
                    Alignment = ctrl.Alignment
                })
                {
                    UserShapeEx.DrawString(pe.Graphics, text, ctrl.Font, brush, rectCaption, format, ctrl.AllowNarrowSetWidth);
                }
            }
            pe.Graphics.Restore(gs);
        }

        /// <summary>
        /// Paints a right-edge handle: left side pushed out of view, right corners rounded, a
        /// horizontal fade from the parent's color to BackColor.Lighten(20), a vertical line at the
        /// right edge, and two outlined triangles, pointing right at the top and left at the
        /// bottom.
        /// </summary>
        internal static void PaintLableRightResizable(UserShape ctrl, PaintEventArgs pe)
        {
            GraphicsState gs = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            
            pe.Graphics.Clear(ctrl.Parent.BackColor);

            Rectangle rect = new Rectangle(-1, 0, ctrl.Width + 1, ctrl.Height);
            ColorBlend blend = new ColorBlend
            {
                Colors = new Color[] { ctrl.Parent.BackColor, ctrl.BackColor.Lighten(20) },
                Positions = new float[] { 0, 1 },
            };
            using (GraphicsPath path = UserExtension.GetRoundRectPathPartial(rect, ctrl.BorderCorner, false, true, false, true))
            using (LinearGradientBrush brush = UserExtension.GetLinearBrush(blend, rect, LinearGradientMode.Horizontal))
            using (Pen pen = new Pen(ctrl.ForeColor, 1f))
            {
                pe.Graphics.FillPath(brush, path);
                pe.Graphics.DrawLine(pen, rect.Right, rect.Top, rect.Right, rect.Bottom);
            }

            // Each triangle sits in a 15 px band at the top or bottom, inset 2 px horizontally and
            // 3 px vertically and nudged half a pixel left. Example for Width 12: the top band
            // becomes (1.5, 3, 8, 9), giving points (1.5, 3), (9.5, 7.5), (1.5, 12).
            int triangleHeight = 15;
            RectangleF rr1 = new RectangleF(0, 0, ctrl.Width, triangleHeight);
            rr1.Inflate(-2, -3);
            rr1.Offset(-0.5f, 0);
            RectangleF rr2 = new RectangleF(0, ctrl.Height - triangleHeight, ctrl.Width, triangleHeight);
            rr2.Inflate(-2, -3);
            rr2.Offset(-0.5f, 0);
            using (Pen pen = new Pen(ctrl.ForeColor, 1f))
            {
                pe.Graphics.DrawPolygon(pen, new PointF[] { new PointF(rr1.Left, rr1.Top), new PointF(rr1.Right, (rr1.Top + rr1.Bottom) / 2), new PointF(rr1.Left, rr1.Bottom) });
                pe.Graphics.DrawPolygon(pen, new PointF[] { new PointF(rr2.Right, rr2.Top), new PointF(rr2.Left, (rr2.Top + rr2.Bottom) / 2), new PointF(rr2.Right, rr2.Bottom) });
            }
            pe.Graphics.Restore(gs);

        }

        /// <summary>
        /// Switches the shape to custom painting with a caption followed by a line to the right
        /// edge.
        /// </summary>
        internal static void SetCustomDash(this UserShape usTitle)
        {
            usTitle.Shape = UserShape.ShapeType.Custom;

            // 경계선(겹치는 부분)
            Color lineColor = HSVColorEx.BlendWith(SystemColors.AppWorkspace, SystemColors.Window, 50);
            usTitle.PaintLabelCustom = (ctrl, pe) =>
            {
                PaintLabelCustomDash(ctrl, pe);
            };
        }

        /// <summary>
        /// Draws the caption with plain GDI+ DrawString, then a horizontal line at the caption
        /// box's vertical middle from the box's left plus the measured text width to the box's
        /// right edge; that start coincides with the text end for near alignment.
        /// </summary>
        private static void PaintLabelCustomDash(UserShape ctrl, PaintEventArgs pe)
        {
            GraphicsState gs = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            
            pe.Graphics.Clear(ctrl.Parent.BackColor);

            Rectangle rect = new Rectangle(0, 0, ctrl.Width, ctrl.Height);

            String text = ctrl.Text;
            if (string.IsNullOrWhiteSpace(ctrl.Text)) text = ctrl.DefaultText;
            RectangleF rectCaption = new RectangleF(ctrl.Padding.Left, ctrl.Padding.Top,
                 ctrl.Width - ctrl.Padding.Horizontal,
                 ctrl.Height - ctrl.Padding.Vertical);
            rectCaption.Inflate(2, 4);
            rectCaption.Offset(ctrl.Offset);
            
            using (Brush fore = new SolidBrush(ctrl.ForeColor))
            using (Pen forePen = new Pen(fore))
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
            {
                LineAlignment = ctrl.LineAlignment,
                Alignment = ctrl.Alignment
            })
            {
                SizeF sizeText = pe.Graphics.MeasureString(text, ctrl.Font);
                pe.Graphics.DrawString(text, ctrl.Font, fore, rectCaption, format);
                // Pixel offset is turned off before the line, so it is placed on whole-pixel
                // coordinates rather than shifted by half a pixel like the text.
                pe.Graphics.PixelOffsetMode = PixelOffsetMode.None;
                pe.Graphics.DrawLine(forePen,
                    new PointF(rectCaption.Left + sizeText.Width, rectCaption.Top + rectCaption.Height / 2),
                    new PointF(rectCaption.Right, rectCaption.Top + rectCaption.Height / 2));
            }

            pe.Graphics.Restore(gs);
        }

        /// <summary>
        /// Builds a closed rectangle path whose chosen corners are quarter arcs and the others
        /// square. radius is the side of each arc's bounding square, clamped to between 1 and the
        /// smaller of width and height, so the curve's own radius is half of it: radius 8 curves
        /// corners over 4 px.
        /// </summary>
        internal static GraphicsPath GetRoundRectPathPartial(Rectangle rect, int radius, bool topLeft, bool topRight, bool bottomLeft, bool bottomRight)
        {
            int x = rect.X;
            int y = rect.Y;
            int width = rect.Width;
            int height = rect.Height;

            if (radius > width) radius = width;
            if (radius > height) radius = height;
            if (radius < 1) radius = 1;

            GraphicsPath path = new GraphicsPath();
            // A square corner is a 1-unit line ending or starting at the exact corner point, so
            // the path passes through the corner; GraphicsPath joins consecutive segments with
            // straight lines, which form the edges.
            int corner = 1;
            // Segments run clockwise: arc 180 to 270 degrees at top-left, 270 to 360 at top-right,
            // 0 to 90 at bottom-right and 90 to 180 at bottom-left; CloseFigure adds the left
            // edge.
            if (topLeft) path.AddArc(x, y, radius, radius, 180, 90);
            else path.AddLine(x, y, x + corner, y);

            if (topRight) path.AddArc(x + width - radius, y, radius, radius, 270, 90);
            else path.AddLine(x + width - corner, y, x + width, y);

            if (bottomRight) path.AddArc(x + width - radius, y + height - radius, radius, radius, 0, 90);
            else path.AddLine(x + width, y + height, x + width - corner, y + height);

            if (bottomLeft) path.AddArc(x, y + height - radius, radius, radius, 90, 90);
            else path.AddLine(x + corner, y + height, x, y + height);

            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// Floating-point twin of the builder above with the same clamping and segment order; the
        /// square-corner stub stays 1 unit long.
        /// </summary>
        internal static GraphicsPath GetRoundRectPathPartial(RectangleF rect, float radius, bool topLeft, bool topRight, bool bottomLeft, bool bottomRight)
        {
            float x = rect.X;
            float y = rect.Y;
            float width = rect.Width;
            float height = rect.Height;

            if (radius > width) radius = width;
            if (radius > height) radius = height;
            if (radius < 1) radius = 1;

            GraphicsPath path = new GraphicsPath();
            int corner = 1;
            if (topLeft) path.AddArc(x, y, radius, radius, 180, 90);
            else path.AddLine(x, y, x + corner, y);

            if (topRight) path.AddArc(x + width - radius, y, radius, radius, 270, 90);
            else path.AddLine(x + width - corner, y, x + width, y);

            if (bottomRight) path.AddArc(x + width - radius, y + height - radius, radius, radius, 0, 90);
            else path.AddLine(x + width, y + height, x + width - corner, y + height);

            if (bottomLeft) path.AddArc(x, y + height - radius, radius, radius, 90, 90);
            else path.AddLine(x + corner, y + height, x, y + height);

            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// For each selected corner, adds a separate closed figure that starts with the same corner
        /// arc as GetRoundRectPathPartial and continues through points offset by the radius around
        /// that corner, reaching outside the rectangle; SetStyleRoundedBorder fills these in the
        /// parent's color before drawing the border. With no corner selected the path is empty.
        /// </summary>
        internal static GraphicsPath GetRoundRectPathPartialReverse(Rectangle rect, int radius, bool topLeft, bool topRight, bool bottomLeft, bool bottomRight)
        {
            int x = rect.X;
            int y = rect.Y;
            int width = rect.Width;
            int height = rect.Height;

            if (radius > width) radius = width;
            if (radius > height) radius = height;
            if (radius < 1) radius = 1;

            GraphicsPath path = new GraphicsPath();
            if (topLeft)
            {
                path.AddArc(x, y, radius, radius, 180, 90);
                // Each AddLine here has equal start and end, so it adds a single point to the
                // figure.
                path.AddLine(x - radius, y + radius, x - radius, y + radius);
                path.AddLine(x - radius, y - radius, x - radius, y - radius);
                path.AddLine(x + radius, y - radius, x + radius, y - radius);
                path.CloseFigure();
            }

            if (topRight)
            {
                path.AddArc(x + width - radius, y, radius, radius, 270, 90);
                path.AddLine(x + width + radius, y + radius, x + width + radius, y + radius);
                path.AddLine(x + width + radius, y - radius, x + width + radius, y - radius);
                path.AddLine(x + width - radius, y - radius, x + width - radius, y - radius);
                path.CloseFigure();
            }

            if (bottomRight)
            {
                path.AddArc(x + width - radius, y + height - radius, radius, radius, 0, 90);
                path.AddLine(x + width - radius, y + height + radius, x + width - radius, y + height + radius);
                path.AddLine(x + width + radius, y + height + radius, x + width + radius, y + height + radius);
                path.AddLine(x + width + radius, y + height - radius, x + width + radius, y + height - radius);
                path.CloseFigure();
            }

            if (bottomLeft)
            {
                path.AddArc(x, y + height - radius, radius, radius, 90, 90);
                path.AddLine(x - radius, y + height - radius, x - radius, y + height - radius);
                path.AddLine(x - radius, y + height + radius, x - radius, y + height + radius);
                path.AddLine(x + radius, y + height + radius, x + radius, y + height + radius);
                path.CloseFigure();
            }

            return path;
        }

        /// <param name="innerColor">Color near center</param>
        /// <param name="outerColor">Color far from the center</param>
        /// <param name="rect">Bounds of the gradient</param>
        internal static LinearGradientBrush GetLinearBrush(Color innerColor, Color outerColor, Rectangle rect, LinearGradientMode mode = LinearGradientMode.Vertical)
        {
            // Colors are mirrored: outerColor at both ends and innerColor from 40% to 60%, so over
            // a 100 px tall rect a vertical brush is flat inner between y 40 and 60 and fades to
            // outer toward top and bottom.
            Color[] colors = new Color[] { outerColor, innerColor, innerColor, outerColor };
            float[] positions = new float[] { 0, 0.4f, 0.6f, 1 };
            ColorBlend blend = new ColorBlend()
            {
                Colors = colors,
                Positions = positions
            };
            // The white and black end colors given to the constructor are replaced by
            // InterpolationColors.
            return new LinearGradientBrush(rect, Color.White, Color.Black, mode) { InterpolationColors = blend };
        }

        /// <summary>
        /// Takes a caller-built blend. Rectangle converts implicitly to RectangleF, so calls
        /// passing a ColorBlend with an integer rectangle land here; GammaCorrection is switched on
        /// for this overload only.
        /// </summary>
        internal static LinearGradientBrush GetLinearBrush(ColorBlend cblend, RectangleF rect, LinearGradientMode mode = LinearGradientMode.Vertical)
        {
            return new LinearGradientBrush(rect, Color.White, Color.Black, mode) { InterpolationColors = cblend, GammaCorrection = true };
        }

        /// <summary>
        /// Renders text as a GraphicsPath: optional horizontal squeeze to fit, an optional outline
        /// in backColor, a vertical gradient fill from foreColor to a lighter shade, and two
        /// crossing diagonals over the text bounds when hasStrikeout is set. Restoring the Graphics
        /// state at the end also undoes the squeeze transform.
        /// </summary>
        private static void DrawStringWithStrikeout(this Graphics g, string text, Font font,
            Color foreColor, Color backColor, float outlineWidth, RectangleF rectOrigin, StringFormat format,
            bool allowNarrowSetWidth, bool hasStrikeout)
        {
            GraphicsState gs = g.Save();

            // Check length
            SizeF sizeF = g.MeasureString(text, font);
            // The squeeze applies once the measured width plus 5% exceeds the box width and
            // narrowing is allowed.
            float enlarge = sizeF.Width * 1.05f;
            RectangleF rect = rectOrigin;
            if (enlarge > rect.Width && allowNarrowSetWidth == true)
            {
                // The scale factor is box width over the padded text width. Example: a 100 px box
                // and 110 px text need 115.5 px, giving a factor of about 0.866.
                float width = rect.Width / enlarge;

                // Graphics transforms prepend by default, so these five apply last-first and
                // reduce to x' = left + factor * (x - left): a squeeze toward the box's left edge
                // with y unchanged.
                g.TranslateTransform(rect.Left, 0);
                g.TranslateTransform(-rect.Width * width * 0.5f, 0);
                g.ScaleTransform(width, 1);
                g.TranslateTransform(rect.Width * 0.5f, 0);
                g.TranslateTransform(-rect.Left, 0);

                // The layout box widens by the inverse factor, to 115.5 px in the example, so
                // after the squeeze it covers the original 100 px and alignment inside it still
                // lines up with the original box.
                rect.Width = rect.Width / width;
            }
            // AddString takes the em size in world units, so the point size is converted with the
            // vertical DPI: 9 points at 96 DPI become 12 px. The conversion treats font.Size as
            // points.
            float emEmSizeInPixels = g.DpiY * font.Size / 72;
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddString(text, font.FontFamily, (int)font.Style, emEmSizeInPixels, rect, format);
                // The fill runs from foreColor at the top through the middle to
                // foreColor.Lighten(20) at the bottom of the layout box.
                ColorBlend blend = new ColorBlend()
                {
                    Colors = new Color[] { foreColor, foreColor, foreColor.Lighten(20) },
                    Positions = new float[] { 0, 0.5f, 1 }
                };

                using (LinearGradientBrush brush = GetLinearBrush(blend, rect, LinearGradientMode.Vertical))
                using (SolidBrush outlineBrush = new SolidBrush(backColor))
                using (Pen outlinePen = new Pen(outlineBrush, outlineWidth))
                {
                    // The outline is stroked first and the fill painted over it, so only the pen's
                    // outer half, about 1.25 px for a 2.5 px outline, stays visible around the
                    // glyphs.
                    if (outlineWidth > 0) g.DrawPath(outlinePen, path);
                    g.FillPath(brush, path);
                    if (hasStrikeout)
                    {
                        // Cross lines use half the outline width but at least 1 px, and run corner
                        // to corner across the path's bounds.
                        var sw = outlineWidth / 2f;
                        if (sw < 1f)
                            sw = 1f;
                        using (Pen outlinePen2 = new Pen(outlineBrush, sw))
                        {
                            var rectb = path.GetBounds();
                            g.DrawLine(outlinePen2, rectb.Left, rectb.Top, rectb.Right, rectb.Bottom);
                            g.DrawLine(outlinePen2, rectb.Left, rectb.Bottom, rectb.Right, rectb.Top);
                        }
                    }
                }
            }
            g.Restore(gs);
        }

        /// <summary>
        /// Yields every descendant depth-first: each child, then its own descendants, before the
        /// next sibling. Siblings come in TabIndex order, ties keeping collection order since
        /// OrderBy is stable; nothing is read until the sequence is iterated.
        /// </summary>
        internal static IEnumerable<Control> GetAllControls(this Control c)
        {
            foreach (var cc in c.Controls.OfType<Control>().OrderBy(f => f.TabIndex))
            {
                yield return cc;
                if (cc.Controls.Count > 0)
                {
                    foreach (var child in cc.GetAllControls())
                        yield return child;
                }
            }
        }

        /// <summary>
        /// Wraps the string in single quotes with no escaping of quotes inside; a null string gives
        /// ''.
        /// </summary>
        public static String ToQuotedString(this String it)
        {
            return $"'{it}'";
        }

        /// <summary>
        /// Wraps the string in double quotes; embedded double quotes are not escaped.
        /// </summary>
        public static String ToDoubleQuotedString(this String it)
        {
            return $"\"{it}\"";
        }

        /// <summary>
        /// Formats a time stamp as yy-MM-dd, a dot, and five digits giving the time of day in
        /// hundred-thousandths of a day.
        /// </summary>
        internal static String MakeString(this DateTime it)
        {
            // The fractional part of the OLE Automation date is the elapsed fraction of the day;
            // times 100000 and truncated it gives 0 to 99999, each step about 0.864 s. Example:
            // 18:00 is 0.75 of a day, giving 75000; D5 pads small values, so 50 prints as 00050.
            var modTicks = (int)((it.ToOADate() % 1) * 100000);
            return $"{it:yy-MM-dd}.{modTicks:D5}";
        }

        /// <summary>
        /// Paints a rounded box with a horizontal fade from BackColor to alternative, then the
        /// caption with the plain or the path-based string helper depending on CustomMode.
        /// </summary>
        internal static void PaintCustomLineToLine(UserShape ctrl, PaintEventArgs pe, Color alternative)
        {
            GraphicsState gs = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            
            pe.Graphics.Clear(ctrl.Parent.BackColor);

            Rectangle rect = new Rectangle(0, 0, ctrl.Width, ctrl.Height);

            float lineToLineRatio = 0.33f;

            // BackColor holds over the first third, blends to alternative by 67% and stays there.
            // Example at Width 90: solid BackColor to x 30, blend to x 60, alternative after.
            ColorBlend blend = new ColorBlend()
            {
                Colors = new Color[] { ctrl.BackColor, ctrl.BackColor, alternative, alternative },
                Positions = new float[] { 0, lineToLineRatio, 0.67f, 1 }
            };
            using (GraphicsPath path = UserExtension.GetRoundRectPathPartial(rect, ctrl.BorderCorner, true, true, true, true))
            using (LinearGradientBrush brush = UserExtension.GetLinearBrush(blend, rect, LinearGradientMode.Horizontal))
            {
                pe.Graphics.FillPath(brush, path);
            }

            String text = ctrl.Text;
            if (string.IsNullOrWhiteSpace(ctrl.Text)) text = ctrl.DefaultText;
            RectangleF rectCaption = new RectangleF(ctrl.Padding.Left, ctrl.Padding.Top,
                 ctrl.Width - ctrl.Padding.Horizontal,
                 ctrl.Height - ctrl.Padding.Vertical);
            rectCaption.Inflate(2, 4);
            rectCaption.Offset(ctrl.Offset);

            using (Brush brush = new SolidBrush(ctrl.ForeColor))
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
            {
                LineAlignment = ctrl.LineAlignment,
                Alignment = ctrl.Alignment
            })
            {
                if (ctrl.CustomMode == UserShape.CustomModeType.Default)
                    UserShapeEx.DrawString(pe.Graphics, text, ctrl.Font, brush, rectCaption, format, ctrl.AllowNarrowSetWidth);
                else
                    UserShapeEx.DrawStringWithGraphicsPath(pe.Graphics, text, ctrl.Font, brush, rectCaption, format, ctrl.AllowNarrowSetWidth);
            }
            pe.Graphics.Restore(gs);

        }

        /// <summary>
        /// Draws only a filled downward triangle near the right edge on top of whatever the button
        /// already painted, without clearing or changing Graphics settings.
        /// </summary>
        internal static void PaintCustomDropdown(UserButton ctrl, PaintEventArgs pe)
        {
            float margin = 7;
            float triangleHeight = 4.5f;
            // The tip sits 7 px left of the last column and 2.25 px below the middle; the base is
            // 9 px wide and 4.5 px above the tip. Example for a 100x25 button: Height / 2 is
            // integer 12, giving (92, 14.25), (96.5, 9.75) and (87.5, 9.75).
            PointF[] points = new PointF[]
            {
                new PointF(ctrl.Width - 1 - margin, ctrl.Height / 2 + triangleHeight*0.5f),
                new PointF(ctrl.Width - 1 - margin + triangleHeight, ctrl.Height / 2 - triangleHeight*0.5f),
                new PointF(ctrl.Width - 1 - margin - triangleHeight, ctrl.Height / 2 - triangleHeight*0.5f),
            };
            Color foreColor = ctrl.ForeColor;
            using (SolidBrush fore = new SolidBrush(foreColor))
                pe.Graphics.FillPolygon(fore, points);
        }

        /// <summary>
        /// Draws a warning sign: a gold rounded triangle with a gradient outline, a rounded bar and
        /// a dot, all sized from the largest equilateral-proportioned area inside Padding. Disabled
        /// controls use grayscale colors.
        /// </summary>
        internal static void PaintCustomExclamationMark(UserShape ctrl, PaintEventArgs pe)
        {
            pe.Graphics.Clear(ctrl.Parent.BackColor);
            RectangleF rectt = GetRegionOfTriange(ctrl.Width, ctrl.Height, ctrl.Padding.Horizontal, ctrl.Padding.Vertical);
            // With too little room after Padding only the parent-colored background from Clear
            // remains.
            if (rectt.IsEmpty)
                return;
            GraphicsState gs = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            PointF[] triangle_points = new PointF[]
            {
                new PointF(rectt.Width / 2 + rectt.X, rectt.Y),
                new PointF(rectt.Width + rectt.X, rectt.Height + rectt.Y),
                new PointF(rectt.X, rectt.Height + rectt.Y)
            };

            // The bar is a ninth of the triangle width wide and starts at a third of the height
            // minus half that width, extending a further third plus half the width. Example for a
            // 45x39 triangle: 5 px wide from y 10.5 to 26 below the triangle's top.
            float mark_height = rectt.Width / 9;
            RectangleF rectRound = new RectangleF(rectt.Left + (rectt.Width - mark_height) / 2,
                rectt.Top + rectt.Height / 3 - mark_height / 2, mark_height, rectt.Height / 3 + mark_height / 2);
            // Radius 10 is clamped to the bar's smaller side, so a bar narrower than 10 px gets
            // semicircular ends.
            GraphicsPath pathRound = GetRoundRectPathPartial(rectRound, 10, true, true, true, true);

            // The dot's diameter is an eighth of the triangle width, with its top at two thirds of
            // the height plus half the diameter.
            float rect_mark_height = rectt.Width / 8;
            RectangleF rectEllipse = new RectangleF(rectt.Left + (rectt.Width - rect_mark_height) / 2,
                rectt.Top + rectt.Height / 1.5f + rect_mark_height / 2, rect_mark_height, rect_mark_height);

            float round_width = 2.5f;
            GraphicsPath pathTriangle = GeometryCore.GetRoundedCornerPolygon(triangle_points, round_width);

            Color color = ctrl.Enabled ? ctrl.ForeColor : ctrl.ForeColor.ToGrayScale();
            Color colorBack = ctrl.Enabled ? ctrl.BackColor : ctrl.BackColor.ToGrayScale();

            ColorBlend blend = new ColorBlend()
            {
                Colors = new Color[] { Color.Gold, Color.Yellow, Color.Gold },
                Positions = new float[] { 0, 0.3f, 1 }
            };

            // Outline width is a twelfth of the triangle width; its brush is a radial gradient
            // over the client area grown by 10 px.
            float penWidth = rectt.Width / 12;
            using (LinearGradientBrush brush = GetLinearBrush(blend, rectt, LinearGradientMode.Vertical))
            using (SolidBrush foreBrush = new SolidBrush(color))
            using (Brush brushEllipse = GetBrushEllipse(color.BlendWith(colorBack, 70), (RectangleF)ctrl.ClientRectangle, 10f))
            using (Pen pen = new Pen(brushEllipse, penWidth))
            {
                pe.Graphics.FillPath(brush, pathTriangle);
                pe.Graphics.DrawPath(pen, pathTriangle);

                pe.Graphics.FillPath(foreBrush, pathRound);
                pe.Graphics.FillEllipse(foreBrush, rectEllipse);
            }
            pe.Graphics.Restore(gs);
        }

        /// <summary>
        /// Paints a corner fade and the caption. The gradient path is a rectangle twice the
        /// control's size reaching above it, with only its bottom-left corner rounded by
        /// BorderCorner * 10, and the brush centre is the control's top-right corner.
        /// </summary>
        internal static void PaintLabelAnchor_Right(UserShape ctrl, PaintEventArgs pe)
        {
            string text = ctrl.Text;
            string[] lines = text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

            GraphicsState gs = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            
            pe.Graphics.Clear(ctrl.Parent.BackColor);

            ColorBlend blend = new ColorBlend
            {
                Colors = new Color[] { ctrl.Parent.BackColor, ctrl.Parent.BackColor, ctrl.BackColor, ctrl.BackColor },
                Positions = new float[] { 0, 0.1f, 0.8f, 1 },
            };

            Rectangle rect = new Rectangle(0, -ctrl.Height, ctrl.Width * 2, ctrl.Height * 2);
            using (GraphicsPath path = UserExtension.GetRoundRectPathPartial(rect, ctrl.BorderCorner * 10, false, false, true, false))
            using (PathGradientBrush brush = new PathGradientBrush(path))
            {
                brush.CenterPoint = new PointF(ctrl.Width, 0);
                // For a PathGradientBrush position 0 is the path boundary and 1 the centre, so the
                // parent's color holds over the outer 10%, turns into BackColor by 80% and stays
                // BackColor to the centre.
                brush.InterpolationColors = blend;
                pe.Graphics.FillRectangles(brush, new Rectangle[] { rect });
            }

            if (string.IsNullOrWhiteSpace(text)) text = ctrl.DefaultText;
            // The caption box loses one more pixel on the right and bottom than in the title
            // routines before the usual 2/4 px inflation and Offset.
            RectangleF rectCaption = new RectangleF(ctrl.Padding.Left, ctrl.Padding.Top,
                 ctrl.Width - ctrl.Padding.Horizontal - 1,
                 ctrl.Height - ctrl.Padding.Vertical - 1);
            rectCaption.Inflate(2, 4);
            rectCaption.Offset(ctrl.Offset);

            using (Brush brush = new SolidBrush(ctrl.ForeColor))
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
            {
                LineAlignment = ctrl.LineAlignment,
                Alignment = ctrl.Alignment
            })
            {
                if (ctrl.CustomMode == UserShape.CustomModeType.Default)
                    UserShapeEx.DrawString(pe.Graphics, text, ctrl.Font, brush, rectCaption, format, ctrl.AllowNarrowSetWidth);
                else
                    UserShapeEx.DrawStringWithGraphicsPath(pe.Graphics, text, ctrl.Font, brush, rectCaption, format, ctrl.AllowNarrowSetWidth);
            }

            pe.Graphics.Restore(gs);
        }

        /// <summary>
        /// Mirror of PaintLabelAnchor_Right: the doubled rectangle reaches up and left of the
        /// control and the gradient is centred on the control's top-left corner.
        /// </summary>
        internal static void PaintLabelAnchor_Left(UserShape ctrl, PaintEventArgs pe)
        {
            string text = ctrl.Text;
            string[] lines = text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

            GraphicsState gs = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            
            pe.Graphics.Clear(ctrl.Parent.BackColor);

            ColorBlend blend = new ColorBlend
            {
                Colors = new Color[] { ctrl.Parent.BackColor, ctrl.Parent.BackColor, ctrl.BackColor, ctrl.BackColor },
                Positions = new float[] { 0, 0.1f, 0.8f, 1 },
            };

            Rectangle rect = new Rectangle(-ctrl.Width, -ctrl.Height, ctrl.Width * 2, ctrl.Height * 2);
            using (GraphicsPath path = UserExtension.GetRoundRectPathPartial(rect, ctrl.BorderCorner * 10, false, false, true, false))
            using (PathGradientBrush brush = new PathGradientBrush(path))
            {
                brush.CenterPoint = new PointF(0, 0);
                brush.InterpolationColors = blend;
                pe.Graphics.FillRectangles(brush, new Rectangle[] { rect });
            }

            if (string.IsNullOrWhiteSpace(text)) text = ctrl.DefaultText;
            RectangleF rectCaption = new RectangleF(ctrl.Padding.Left, ctrl.Padding.Top,
                 ctrl.Width - ctrl.Padding.Horizontal - 1,
                 ctrl.Height - ctrl.Padding.Vertical - 1);
            rectCaption.Inflate(2, 4);
            rectCaption.Offset(ctrl.Offset);

            using (Brush brush = new SolidBrush(ctrl.ForeColor))
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
            {
                LineAlignment = ctrl.LineAlignment,
                Alignment = ctrl.Alignment
            })
            {
                if (ctrl.CustomMode == UserShape.CustomModeType.Default)
                    UserShapeEx.DrawString(pe.Graphics, text, ctrl.Font, brush, rectCaption, format, ctrl.AllowNarrowSetWidth);
                else
                    UserShapeEx.DrawStringWithGraphicsPath(pe.Graphics, text, ctrl.Font, brush, rectCaption, format, ctrl.AllowNarrowSetWidth);
            }

            pe.Graphics.Restore(gs);
        }

        /// <summary>
        /// Returns the largest rectangle with an equilateral triangle's proportions that fits the
        /// client size less the margins, centred in the full client size; no room yields
        /// RectangleF.Empty.
        /// </summary>
        private static RectangleF GetRegionOfTriange(int ww, int hh, int marginHorzontal, int marginVertical)
        {
            // 사용자가 채우는 영역으로 사용 가능
            int width2 = ww - marginHorzontal;
            int height2 = hh - marginVertical;
            if (width2 <= 0 || height2 <= 0)
                return RectangleF.Empty;

            // sqrt(0.75), about 0.866, is an equilateral triangle's height over its side. Example:
            // 50x40 of room gives width min(40 / 0.866, 50) = 46.19 and height min(50 * 0.866, 40)
            // = 40.
            double ratio = Math.Sqrt(0.75);
            float width3 = (float)(height2/ratio);
            if (width3 > width2)
                width3 = width2;
            float height3 = (float)(width2 * ratio);
            if (height3 > height2)
                height3 = height2;

            // Centring uses the full client size, so only the margin totals matter, not how they
            // split between opposite sides.
            float x = (ww - width3) / 2;
            float y = (hh - height3) / 2;
            RectangleF rectt = new RectangleF(x, y, width3, height3);
            return rectt;
        }

        /// <summary>
        /// Builds a radial brush over an ellipse filling rect grown by inflation on every side; the
        /// caller disposes the brush.
        /// </summary>
        private static PathGradientBrush GetBrushEllipse(Color color, RectangleF rect, float inflation = 0)
        {
            rect.Inflate(inflation, inflation);
            GraphicsPath path = new GraphicsPath();
            path.AddEllipse(rect);
            PathGradientBrush brush = new PathGradientBrush(path);
            // Position 0 is the ellipse rim and 1 the centre, so the darkened color sits at the
            // rim, the base color 30% of the way in, blending to the lightened color at the
            // centre.
            Color[] colors = new Color[]
            {
                color.Darken(15),
                color,
                color.Lighten(35),
            };
            float[] positions = new float[] { 0, 0.3f, 1 };
            ColorBlend blend = new ColorBlend()
            {
                Colors = colors,
                Positions = positions
            };

            // The centre sits 30% across and 40% down, so the light spot is off-centre toward the
            // top-left.
            brush.CenterPoint = new PointF(rect.Left + rect.Width * 0.3f, rect.Top + rect.Height * 0.4f);
            brush.InterpolationColors = blend;
            return brush;
        }

        /// <summary>
        /// Rounded box with a horizontal fade from BackColor to a lighter shade, overlaid by a
        /// translucent vertical band lighter in the middle, then the caption through the path-based
        /// string helper.
        /// </summary>
        internal static void PaintCustomHorizontal_Prev(UserShape ctrl, PaintEventArgs pe)
        {
            GraphicsState gs = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            
            pe.Graphics.Clear(ctrl.Parent.BackColor);

            Rectangle rect = new Rectangle(0, 0, ctrl.Width, ctrl.Height);


            ColorBlend blendBase = new ColorBlend()
            {
                Colors = new Color[]
                {
                    ctrl.BackColor,
                    ctrl.BackColor.Lighten(30),
                },
                Positions = new float[] { 0, 1 }
            };

            // Alpha 64 makes the overlay about a quarter opaque, so it only tints the base
            // gradient; its lightest part spans 40% to 60% of the height.
            var crBoundary = Color.FromArgb(64, ctrl.BackColor);
            ColorBlend blendV = new ColorBlend()
            {
                Colors = new Color[]
                {
                    crBoundary,
                    crBoundary.Lighten(15),
                    crBoundary.Lighten(15),
                    crBoundary,
                },
                Positions = new float[] { 0, 0.4f, 0.6f, 1 }
            };

            using (GraphicsPath path = UserExtension.GetRoundRectPathPartial(rect, ctrl.BorderCorner, true, true, true, true))
            using (LinearGradientBrush brushBase = UserExtension.GetLinearBrush(blendBase, rect, LinearGradientMode.Horizontal))
            using (LinearGradientBrush brushV = UserExtension.GetLinearBrush(blendV, rect, LinearGradientMode.Vertical))
            {
                pe.Graphics.FillPath(brushBase, path);
                pe.Graphics.FillPath(brushV, path);
            }

            String text = ctrl.Text;
            if (string.IsNullOrWhiteSpace(ctrl.Text)) text = ctrl.DefaultText;
            RectangleF rectCaption = new RectangleF(ctrl.Padding.Left, ctrl.Padding.Top,
                ctrl.Width - ctrl.Padding.Horizontal - 1,
                ctrl.Height - ctrl.Padding.Vertical - 1);
            rectCaption.Inflate(2, 4);
            rectCaption.Offset(ctrl.Offset);

            using (Brush brush = new SolidBrush(ctrl.ForeColor))
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
            {
                LineAlignment = ctrl.LineAlignment,
                Alignment = ctrl.Alignment
            })
            {
                UserShapeEx.DrawStringWithGraphicsPath(pe.Graphics, text, ctrl.Font, brush, rectCaption, format, ctrl.AllowNarrowSetWidth);
            }
            pe.Graphics.Restore(gs);
        }

        /// <summary>
        /// Same background and caption as PaintCustomHorizontal_Prev plus a 10 px mark at the right
        /// inside Padding in a fixed color; the caption box is narrowed by the mark width so the
        /// text is laid out clear of it.
        /// </summary>
        internal static void PaintCustomHorizontal(UserShape ctrl, PaintEventArgs pe)
        {
            int arrowLength = 10;
            Color color = Color.FromArgb(79, 129, 189);
            GraphicsState gs = pe.Graphics.Save();
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            
            pe.Graphics.Clear(ctrl.Parent.BackColor);

            Rectangle rect = new Rectangle(0, 0, ctrl.Width, ctrl.Height);


            ColorBlend blendBase = new ColorBlend()
            {
                Colors = new Color[]
                {
                    ctrl.BackColor,
                    ctrl.BackColor.Lighten(30),
                },
                Positions = new float[] { 0, 1 }
            };

            var crBoundary = Color.FromArgb(64, ctrl.BackColor);
            ColorBlend blendV = new ColorBlend()
            {
                Colors = new Color[]
                {
                    crBoundary,
                    crBoundary.Lighten(15),
                    crBoundary.Lighten(15),
                    crBoundary,
                },
                Positions = new float[] { 0, 0.4f, 0.6f, 1 }
            };

            using (GraphicsPath path = UserExtension.GetRoundRectPathPartial(rect, ctrl.BorderCorner, true, true, true, true))
            using (LinearGradientBrush brushBase = UserExtension.GetLinearBrush(blendBase, rect, LinearGradientMode.Horizontal))
            using (LinearGradientBrush brushV = UserExtension.GetLinearBrush(blendV, rect, LinearGradientMode.Vertical))
            {
                pe.Graphics.FillPath(brushBase, path);
                pe.Graphics.FillPath(brushV, path);
            }

            String text = ctrl.Text;
            if (string.IsNullOrWhiteSpace(ctrl.Text)) text = ctrl.DefaultText;

            int ar_width = arrowLength;
            {
                PointF[] points;
                // A boxed true in CustomObject selects an outlined triangle pointing right, 5 px
                // wide and 10 px tall; any other value, null included, selects the filled shape
                // below.
                if (ctrl.CustomObject is bool && (bool)ctrl.CustomObject)
                {
                    // The mark's top is (Height - Padding.Top - 10) / 2; for Height 30 and top
                    // padding 2 that is 9.
                    RectangleF rectMark = new RectangleF(ctrl.Width - ctrl.Padding.Right - ar_width, (ctrl.Height - ctrl.Padding.Top - ar_width) / 2f, ar_width, ar_width);
                    points = new PointF[] {
                            new PointF(rectMark.Left, rectMark.Top),
                            new PointF(rectMark.Left + ar_width*0.5f, rectMark.Top + ar_width*0.5f),
                            new PointF(rectMark.Left, rectMark.Bottom),
                        };
                    using (Pen pen = new Pen(color, 1f))
                    {
                        pe.Graphics.DrawPolygon(pen, points);
                    }
                }
                else
                {
                    RectangleF rectMark = new RectangleF(ctrl.Width - ctrl.Padding.Right - ar_width, (ctrl.Height - ctrl.Padding.Top - ar_width) / 2f, ar_width, ar_width);
                    // A filled right triangle with both legs about 7.07 px and its right angle at
                    // the bottom, 5 px in from the mark's right edge.
                    points = new PointF[] {
                        new PointF(rectMark.Right - ar_width*1.207f, rectMark.Bottom),
                        new PointF(rectMark.Right - ar_width*0.5f, rectMark.Bottom),
                        new PointF(rectMark.Right - ar_width*0.5f, rectMark.Bottom - ar_width*0.707f),
                    };
                    using (SolidBrush fore = new SolidBrush(color))
                        pe.Graphics.FillPolygon(fore, points);
                }
            }

            RectangleF rectCaption = new RectangleF(ctrl.Padding.Left, ctrl.Padding.Top,
                ctrl.Width - ctrl.Padding.Horizontal - 1 - ar_width,
                ctrl.Height - ctrl.Padding.Vertical - 1);
            rectCaption.Inflate(2, 4);
            rectCaption.Offset(ctrl.Offset);

            using (Brush brush = new SolidBrush(ctrl.ForeColor))
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
            {
                LineAlignment = ctrl.LineAlignment,
                Alignment = ctrl.Alignment
            })
            {
                UserShapeEx.DrawStringWithGraphicsPath(pe.Graphics, text, ctrl.Font, brush, rectCaption, format, ctrl.AllowNarrowSetWidth);
            }
            pe.Graphics.Restore(gs);
        }

        /// <summary>
        /// Paints a side button whose caption is split into a highlight-colored lead and a normally
        /// colored remainder, with back, text and highlight colors chosen by pressed, hover and
        /// enabled state.
        /// </summary>
        internal static void PaintLabelColored(UserButtonSide ctrl, PaintEventArgs pe)
        {
            GraphicsState gs = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            
            pe.Graphics.Clear(ctrl.Parent.BackColor);

            // Pressed wins over hover and hover over enabled; disabled falls back to grayscale
            // versions of BackColor and ForeColor.
            Color backColor = ctrl.IsDown ? ctrl.ThemeBackColor.Lighten(10) : ctrl.IsOver ? ctrl.ThemeBackColor.Lighten(20) : ctrl.Enabled ? ctrl.BackColor : ctrl.BackColor.ToGrayScale();
            Color foreColor = ctrl.IsOver ? ctrl.ThemeBorderColor : ctrl.Enabled ? ctrl.ForeColor : ctrl.ForeColor.ToGrayScale();
            // Hover switches the text to ThemeBorderColor; the highlight steps through fixed named
            // colors for hover, enabled and disabled.
            Color foreHighlightColor = ctrl.IsOver ? Color.DarkGoldenrod : ctrl.Enabled ? Color.Gold : Color.DimGray;
            {
                Rectangle rect = new Rectangle(0, 0, ctrl.Width, ctrl.Height);

                using (GraphicsPath path = UserExtension.GetRoundRectPathPartial(rect, ctrl.BorderCorner, true, true, true, true))
                using (SolidBrush brush = new SolidBrush(backColor))
                {
                    pe.Graphics.FillPath(brush, path);
                }
            }

            String text = ctrl.Text;
            // Blank text is replaced by a fixed one-character string, which then takes the
            // single-color branch below.
            if (string.IsNullOrWhiteSpace(ctrl.Text)) text = "ㅡ";

            float ascii_width = 0;
            float width1 = pe.Graphics.MeasureString("AA", ctrl.Font).Width;
            float width2 = pe.Graphics.MeasureString("A", ctrl.Font).Width;
            // MeasureString adds the same padding to every measurement, so 2 * w("A") - w("AA")
            // cancels the glyph width and leaves that padding. Example: 15 for "A" and 24 for "AA"
            // give 6 px.
            ascii_width = (2f * width2) - width1;

            RectangleF rectCaption = new RectangleF(0, 0, ctrl.Width, ctrl.Height);
            rectCaption.Inflate(2, 4);
            rectCaption.Offset(ctrl.Offset);

            SizeF sizeText = pe.Graphics.MeasureString(text, ctrl.Font);
            float x;
            float y = 0;
            // Position is computed by hand from the measured size and the control's alignments, so
            // the StringFormat used later keeps its default near alignment.
            switch (ctrl.LineAlignment)
            {
                case StringAlignment.Far:
                    y = rectCaption.Y + rectCaption.Height - sizeText.Height;
                    break;
                case StringAlignment.Near:
                    y = rectCaption.Y;
                    break;
                case StringAlignment.Center:
                default:
                    y = rectCaption.Y + (rectCaption.Height - sizeText.Height) / 2;
                    break;
            }
            switch (ctrl.Alignment)
            {
                case StringAlignment.Far:
                    x = rectCaption.X + rectCaption.Width - sizeText.Width;
                    break;
                case StringAlignment.Near:
                    x = rectCaption.X;
                    break;
                case StringAlignment.Center:
                default:
                    x = rectCaption.X + (rectCaption.Width - sizeText.Width) / 2;
                    break;
            }

            int asciiLength = 1;
            if (text.Length > asciiLength)
            {
                // The color boundary is the measured width of text.Left(asciiLength) minus half
                // the padding, counted from the text's left. Example: x 10, measured lead 20 and
                // padding 6 put it at 27.
                float diff_x = (int)(x + pe.Graphics.MeasureString(text.Left(asciiLength), ctrl.Font).Width - ascii_width / 2);
                int diff_width = (int)(x + sizeText.Width);
                RectangleF rect_bbb = new RectangleF(x, y, sizeText.Width, sizeText.Height);

                // When narrowing is allowed and the text would start left of x = 0, boundary and
                // layout box are measured from the caption box's left edge instead, and the layout
                // box takes the caption's width.
                if (ctrl.AllowNarrowSetWidth && x < 0)
                {
                    diff_x = (int)(rectCaption.X + pe.Graphics.MeasureString(text.Left(asciiLength), ctrl.Font).Width - ascii_width / 2);
                    diff_width = (int)(rectCaption.X + sizeText.Width);
                    rect_bbb = new RectangleF(rectCaption.X, y, rectCaption.Width, sizeText.Height);
                }

                // A one-pixel-high strip as wide as the text's right end: columns before the
                // boundary get the highlight, the rest the normal color. Example: boundary 27 and
                // text width 60 at x 10 give 70 columns, 0-26 highlight and 27-69 normal.
                using (var bitmap = new Bitmap(diff_width, 1))
                {
                    for (int i = 0; i < diff_width; i++)
                        bitmap.SetPixel(i, 0, i < diff_x ? foreHighlightColor : foreColor);

                    // The texture brush tiles the strip from the world origin, repeating it every
                    // pixel vertically and every diff_width pixels horizontally, so the color
                    // split falls at the same x on every row of the glyphs.
                    using (var brush = new TextureBrush(bitmap))
                    using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip))
                    {
                        UserShapeEx.DrawStringWithGraphicsPath(pe.Graphics, text, ctrl.Font, brush, rect_bbb, format, ctrl.AllowNarrowSetWidth);
                    }
                }
            }
            else
            {
                // Single-character text is drawn in one color at the computed position.
                RectangleF rect_bbb = new RectangleF(x, y, sizeText.Width, sizeText.Height);
                using (var brush = new SolidBrush(foreColor))
                using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip))
                {
                    UserShapeEx.DrawStringWithGraphicsPath(pe.Graphics, text, ctrl.Font, brush, rect_bbb, format, ctrl.AllowNarrowSetWidth);
                }
            }
            pe.Graphics.Restore(gs);
        }

    }
}
