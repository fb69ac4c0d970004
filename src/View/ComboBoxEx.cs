/*
 * Sets a combo box up as a fixed drop-down list and hooks the painting of its items.
 * InitializeNormal styles the box and attaches a plain-text painter; InitializeEnums builds on it
 * with a bound list of display/value pairs from an enum. InitializeSplit swaps the plain painter
 * for a two-column one and can widen the drop-down to fit. Every painter takes its text from
 * GetItemText, which follows DisplayMember when one is set.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A2300SetupManager.View
{
    public static class ComboBoxEx
    {
        /// <summary>
        /// A fixed list (no typing) in the given font and text colour; null keeps the control's.
        /// </summary>
        public static void InitializeNormal(this ComboBox it, Font font = null, Color? foreColor = null)
        {
            it.DropDownStyle = ComboBoxStyle.DropDownList;
            if (font != null) it.Font = font;
            if (foreColor.HasValue) it.ForeColor = foreColor.Value;
            // InitializeSplit detaches this handler again, so a box set up through it is never
            // painted by both handlers.
            it.DrawItem += DrawText;
        }

        static void DrawText(object sender, DrawItemEventArgs ee)
        {
            var it = (ComboBox)sender;
            ee.DrawBackground();
            if (ee.Index >= 0 && ee.Index < it.Items.Count)
                TextRenderer.DrawText(ee.Graphics, it.GetItemText(it.Items[ee.Index]), it.Font, ee.Bounds, (ee.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : it.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis);
            ee.DrawFocusRectangle();
        }

        /// <summary>
        /// Lists every value of the enum T, shown through display; SelectedValue is the enum value.
        /// </summary>
        public static void InitializeEnums<T>(this ComboBox it, Func<T, string> display, Font font = null, Color? foreColor = null) where T : struct
        {
            InitializeNormal(it, font, foreColor);
            // The names come from nameof, so they always match the pair's properties;
            // SelectedValue then returns a boxed T and the box shows display(value).
            it.DisplayMember = nameof(DisplayValuePair<string, T>.Display);
            it.ValueMember = nameof(DisplayValuePair<string, T>.Value);
            it.DataSource = Enum.GetValues(typeof(T)).Cast<T>().Select(f => new DisplayValuePair<string, T>(display(f), f)).ToList();
        }

        /// <summary>
        /// Draws each item's text split at the delimiter in two columns: the left part, then the
        /// right part from widthLeft pixels on (0: after the widest left part). With
        /// autoDropDownWidth the drop-down grows to show the widest item.
        /// </summary>
        public static void InitializeSplit(this ComboBox it, string delimiter, Font font = null, Color? foreColor = null, bool autoDropDownWidth = true, int widthLeft = 0)
        {
            InitializeNormal(it, font, foreColor);
            // Removes the plain painter added by InitializeNormal so only the two-column painter
            // below draws.
            it.DrawItem -= DrawText;
            it.DrawMode = DrawMode.OwnerDrawFixed;

            Func<object, string[]> split = item =>
            {
                var text = it.GetItemText(item) ?? string.Empty;
                // Splits at the first ordinal match: "Alpha | One" with delimiter " | " gives
                // "Alpha" and "One". Text without the delimiter stays whole on the left and the
                // right part is empty.
                var index = text.IndexOf(delimiter, StringComparison.Ordinal);
                return index < 0 ? new[] { text, string.Empty } : new[] { text.Substring(0, index), text.Substring(index + delimiter.Length) };
            };
            Func<Graphics, int> leftWidth = g =>
            {
                // With no fixed width, every item's left part is measured on each call: a widest
                // part of 37.2 px gives ceil 38 plus a 4 px gap = 42, and an empty list gives 4.
                if (widthLeft > 0) return widthLeft;
                var max = 0f;
                foreach (var item in it.Items) max = Math.Max(max, g.MeasureString(split(item)[0], it.Font).Width);
                return (int)Math.Ceiling(max) + 4;
            };

            it.DrawItem += (ss, ee) =>
            {
                ee.DrawBackground();
                if (ee.Index >= 0 && ee.Index < it.Items.Count)
                {
                    var parts = split(it.Items[ee.Index]);
                    var color = (ee.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : it.ForeColor;
                    var left = leftWidth(ee.Graphics);
                    var rectLeft = new Rectangle(ee.Bounds.X, ee.Bounds.Y, left, ee.Bounds.Height);
                    // The right column starts where the left one ends; its width is clamped at 0
                    // when the left column is wider than the item.
                    var rectRight = new Rectangle(ee.Bounds.X + left, ee.Bounds.Y, Math.Max(0, ee.Bounds.Width - left), ee.Bounds.Height);
                    var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis;
                    TextRenderer.DrawText(ee.Graphics, parts[0], it.Font, rectLeft, color, flags);
                    TextRenderer.DrawText(ee.Graphics, parts[1], it.Font, rectRight, color, flags);
                }
                ee.DrawFocusRectangle();
            };

            if (autoDropDownWidth)
            {
                it.DropDown += (ss, ee) =>
                {
                    using (var g = it.CreateGraphics())
                    {
                        var left = leftWidth(g);
                        // Each item needs the left column plus its measured right part;
                        // DefaultIfEmpty(0) keeps Max from throwing on an empty list.
                        var max = it.Items.Cast<object>().Select(f => left + (int)Math.Ceiling(g.MeasureString(split(f)[1], it.Font).Width)).DefaultIfEmpty(0).Max();
                        // The drop-down is never narrower than the box: with left 42 and a widest
                        // right part of 80 it gets 122 plus the scroll bar width.
                        it.DropDownWidth = Math.Max(it.Width, max + SystemInformation.VerticalScrollBarWidth);
                    }
                };
            }
        }
    }
}
