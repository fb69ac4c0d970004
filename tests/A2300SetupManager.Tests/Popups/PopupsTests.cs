using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Config;
using A2300SetupManager.Modbus.A2300.Event;
using A2300SetupManager.View.Filters;
using A2300SetupManager.View.Popups;
using Com.Lorrotix.A2300.Presentation;
using Xunit;

namespace A2300SetupManager.Tests
{
    public class PopupsTests
    {
        /// <summary>
        /// Collects every descendant of type T, depth first, each parent before its children, in
        /// the order of each Controls collection. The control passed in is not included.
        /// </summary>
        static List<T> All<T>(Control c) where T : Control
        {
            return c.Controls.OfType<Control>().SelectMany(f => (f is T ? new[] { (T)f } : new T[0]).Concat(All<T>(f))).ToList();
        }

        /// <summary>
        /// Button captions in the order All returns them. The tests compare them with the order the
        /// popups list their values in.
        /// </summary>
        static List<string> Texts(Control c)
        {
            return All<Button>(c).Select(f => f.Text).ToList();
        }

        // Opens the menu by a cell as the views do; the caller disposes it.
        static void Open(ToolStripDropDown menu, Action show)
        {
            // DoEvents runs the messages queued by showing, so the menu has opened before its
            // state is checked.
            show();
            Application.DoEvents();
            Assert.True(menu.Visible);
        }

        [Fact]
        public void EnumPopupListsItsValuesAndPickingClosesTheMenuConfirmed()
        {
            using (var menu = new ContextMenu<PopupDigitalOutputMode>())
            {
                // Every close reason is kept, so that Assert.Single can prove one pick closes the
                // menu exactly once.
                var reasons = new List<ToolStripDropDownCloseReason>();
                int confirmed = 0;
                menu.Closing += (s, e) => reasons.Add(e.CloseReason);
                menu.Confirmed += (s, e) => confirmed++;
                // Source is set before opening and checked unchanged after the pick.
                menu.InnerControl.Source = "cells";
                menu.InnerControl.Value = DigitalOutputMode.Latch;
                Open(menu, () => menu.Show(new Rectangle(100, 100, 60, 20)));

                var values = Enum.GetValues(typeof(DigitalOutputMode)).Cast<DigitalOutputMode>().ToList();
                var buttons = All<Button>(menu.InnerControl);
                Assert.Equal(values.Select(f => f.ToDisplayString()), buttons.Select(f => f.Text));
                // The current value is marked only by the Highlight back colour, at the same index
                // as in the enum order.
                Assert.Equal(values.IndexOf(DigitalOutputMode.Latch), buttons.FindIndex(f => f.BackColor == SystemColors.Highlight));

                var last = values.Last();
                // Buttons follow enum order, as asserted above, so the last button stands for the
                // last value.
                buttons.Last().PerformClick();
                Application.DoEvents();

                Assert.Equal(last, menu.InnerControl.Value);
                Assert.Equal(ToolStripDropDownCloseReason.ItemClicked, Assert.Single(reasons));
                Assert.Equal(1, confirmed);
                Assert.False(menu.Visible);
                Assert.Equal("cells", menu.InnerControl.Source);
            }
        }

        [Fact]
        public void SameValueGivesTheTypedTextOnOk()
        {
            using (var menu = new ContextMenu<PopupSameValue>())
            {
                ToolStripDropDownCloseReason? reason = null;
                // Only the first reason is kept. Later closes, such as disposal at the end of
                // using, do not overwrite it.
                menu.Closing += (s, e) => reason = reason ?? e.CloseReason;
                menu.InnerControl.Value = 12.5;
                menu.InnerControl.ValueTitle = "Period [s]";
                Open(menu, () => menu.Show(new Rectangle(100, 100, 60, 20)));

                var box = All<TextBox>(menu.InnerControl).Single();
                Assert.Equal("12.5", box.Text);
                box.Text = "3.2";
                // The OK button is the only button in this popup.
                All<Button>(menu.InnerControl).Single().PerformClick();
                Application.DoEvents();

                Assert.Equal(ToolStripDropDownCloseReason.ItemClicked, reason);
                // Value comes back as the typed text, not as a double.
                Assert.Equal("3.2", menu.InnerControl.Value);
            }
        }

        [Fact]
        public void IdPopupsListModuleIdsZeroTo39()
        {
            var ids = Enumerable.Range(0, 40).Select(f => f.ToString()).ToList();
            using (var menu = new ContextMenu<PopupSubunitID>())
            {
                // Before AllowEmpty is cleared, the list starts with "–" and then 0 to 39, so it
                // holds 41 entries.
                Assert.Equal(new[] { "–" }.Concat(ids), Texts(menu.InnerControl));
                menu.InnerControl.AllowEmpty = false;
                menu.InnerControl.TextSelected = "39";
                Open(menu, () => menu.Show(new Rectangle(100, 100, 60, 20)));
                var buttons = All<Button>(menu.InnerControl);
                // With AllowEmpty false the list is rebuilt on opening without "–", so a button's
                // index equals its ID.
                Assert.Equal(ids, buttons.Select(f => f.Text));
                Assert.Equal("39", buttons.Single(f => f.BackColor == SystemColors.Highlight).Text);

                buttons[7].PerformClick();
                Application.DoEvents();
                Assert.Equal("7", menu.InnerControl.TextSelected);
            }
            using (var id2 = new PopupSubunitID2())
            {
                id2.NoIDAvailable = true;
                // WorkOnOpening is called directly, as the menu calls it on opening. NoIDAvailable
                // adds "None" after 39.
                id2.WorkOnOpening();
                Assert.Equal(ids.Concat(new[] { "None" }), Texts(id2));
            }
        }

        [Fact]
        public void ListsFollowWhatTheOpenerSets()
        {
            using (var channel = new PopupEventChannelType())
            {
                channel.UnitType = EventSubunitType.CT1P2F;
                channel.DomainType = EventDomainType.Current;
                // The channel list depends on UnitType and DomainType, so both must be set before
                // WorkOnOpening.
                channel.WorkOnOpening();
                Assert.Equal(new[] { "Fd.1", "Fd.2", "Average" }, Texts(channel));
            }
            using (var volume = new PopupUserExprVolumeTypeNullable())
            {
                volume.Value = null;
                volume.NullValueText = "(Not change)";
                volume.WorkOnOpening();
                // A null value highlights the NullValueText entry.
                Assert.Equal("(Not change)", All<Button>(volume).Single(f => f.BackColor == SystemColors.Highlight).Text);
            }
            using (var type = new PopupSubunitType())
            {
                Assert.Equal(new[] { "3P", "1P", "SMOKE", "GW", "1P3F", "1P2F", "GAS", "DI", "DO", "IDC", "AO", "VDC", "DCM", "TEMPS", "TEMP" }, Texts(type));
                Assert.Equal(ManagedSubunitType.CT1P, DictionarySubunitType.GetSubunitType("1P"));
                // GetSubunitType maps a list text back to its type and returns null for text it
                // does not know.
                Assert.Null(DictionarySubunitType.GetSubunitType("UNKNOWN"));
            }
            using (var reverse = new PopupVoltageReverseDCM())
                Assert.Equal(new[] { "Normal", "Reverse" }, Texts(reverse));
            using (var group = new PopupSubunitGroup())
            {
                group.GroupID = 11;
                group.GroupPhase = GroupPhaseType.C;
                Assert.Equal(34, Texts(group).Count);
                Assert.Equal("G11—C", All<Button>(group).Single(f => f.BackColor == SystemColors.Highlight).Text);
            }
        }

        [Fact]
        public void FilterAppliesCheckedTextsOnApply()
        {
            using (var menu = new ContextMenu<FilterCommon>())
            {
                var reasons = new List<ToolStripDropDownCloseReason>();
                menu.Closing += (s, e) => reasons.Add(e.CloseReason);
                menu.InnerControl.Width = 480;
                menu.InnerControl.InitializeControls(2, new[] { "Dip", "Swell", "Leakage" }, null);
                Open(menu, () => menu.Show(new Rectangle(100, 100, 60, 20)));

                Assert.Empty(menu.InnerControl.SelectedItems);
                // The check boxes follow the text order, so index 1 is "Swell". Only that checked
                // item is applied.
                All<CheckBox>(menu.InnerControl)[1].Checked = true;
                All<Button>(menu.InnerControl).Single(f => f.Text == "Apply").PerformClick();
                Application.DoEvents();

                Assert.Equal(new[] { "Swell" }, menu.InnerControl.SelectedItems);
                // Apply closes through Close(), so the reason is CloseCalled, not ItemClicked.
                // Contains allows other reasons to be recorded as well.
                Assert.Contains(ToolStripDropDownCloseReason.CloseCalled, reasons);
            }
        }
    }
}
