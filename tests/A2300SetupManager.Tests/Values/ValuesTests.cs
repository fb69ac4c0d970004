/*
 * Tests the value layer the setup views share: the Watchable/XObject mirror of device records, the
 * parse providers, the IP address comparer, AResult and the comparison form. A Watchable subclass
 * pairs each property of a plain record with an XObject of the same name. MergeChanges loads a
 * list of records into those XObjects, an edit through Parameter marks the value changed,
 * GetChangesFrom lists the edits against the records, and WriteChangesTo copies them back. Bound
 * text boxes parse user text through an IParseProvider before it reaches Parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using A2300SetupManager.Util;
using A2300SetupManager.View;
using A2300SetupManager.View.Parsers;
using Xunit;

namespace A2300SetupManager.Tests
{
    public class ValuesTests
    {
        /// <summary>
        /// The plain record the Watchable reads from and writes back to.
        /// </summary>
        public class Stuff
        {
            public ushort Timeout { get; set; }
            public string Name { get; set; }
        }

        /// <summary>
        /// Each XObject property matches a Stuff property by name, which is how the merged values
        /// land in it.
        /// </summary>
        public class WatchStuff : Watchable<Stuff>
        {
            public XObject Timeout { get; set; }
            public XObject Name { get; set; }
        }

        [Fact]
        public void Watchable_ShowsOneValueFromSeveralDevices_AndManyWhereTheyDiffer()
        {
            var watch = new WatchStuff();
            // The two records agree on Timeout (30) but differ on Name ("A" vs "B"), so Timeout
            // shows one value in the default color, while Name shows DBNull in the "many" color.
            watch.MergeChanges(new List<Stuff> { new Stuff { Timeout = 30, Name = "A" }, new Stuff { Timeout = 30, Name = "B" } });

            Assert.Equal((ushort)30, watch.Timeout.Parameter);
            Assert.Equal(XObject.COLOR_DEFAULT, watch.Timeout.BackColor);
            Assert.Equal(DBNull.Value, watch.Name.Parameter);
            Assert.Equal(XObject.COLOR_MANY, watch.Name.BackColor);
        }

        [Fact]
        public void Watchable_EditedValue_IsListedAsChangeAndWrittenBack()
        {
            var device = new Stuff { Timeout = 30, Name = "A" };
            var watch = new WatchStuff();
            watch.MergeChanges(new List<Stuff> { device });
            var notified = new List<string>();
            // Subscribed before the edit so the notification raised by the setter is captured.
            watch.Timeout.PropertyChanged += (s, e) => notified.Add(e.PropertyName);

            // Assigning Parameter counts as a user edit, unlike SetValue, and turns the color to
            // COLOR_CHANGED.
            watch.Timeout.Parameter = (ushort)60;

            Assert.Equal(XObject.COLOR_CHANGED, watch.Timeout.BackColor);
            Assert.Contains("Parameter", notified);
            // Compared against the same unchanged record, exactly one change comes back, holding
            // the loaded 30 as Prev and the edit 60 as Curr.
            var change = Assert.Single(watch.GetChangesFrom(new List<Stuff> { device }, new List<IParseProvider>(), true));
            Assert.Equal((ushort)30, change.Prev);
            Assert.Equal((ushort)60, change.Curr);

            watch.WriteChangesTo(device);
            Assert.Equal(60, device.Timeout);
        }

        [Fact]
        public void XObject_BoundTextBoxEdit_IsParsedAndMarkedChanged()
        {
            var x = new XObject();
            // SetValue sets the value and its color together, as a load from a device would.
            x.SetValue((ushort)5, XObject.COLOR_DEFAULT);
            using (var form = new Form())
            {
                var tb = new TextBox();
                form.Controls.Add(tb);
                // ControlEx.AddBindingWithEvents is internal: called as the views call it.
                var bind = typeof(ControlEx).GetMethod("AddBindingWithEvents", BindingFlags.NonPublic | BindingFlags.Static, null,
                    new[] { typeof(Control), typeof(string), typeof(XObject), typeof(string), typeof(IParseProvider), typeof(bool), typeof(string), typeof(int) }, null);
                // Text is bound to Parameter through a ushort parser limited to 0-100; the
                // BackColor binding below has no parser.
                bind.Invoke(null, new object[] { tb, "Text", x, "Parameter", new ParseProviderUshort(0, 100), false, null, -1 });
                bind.Invoke(null, new object[] { tb, "BackColor", x, "BackColor", null, false, null, -1 });
                form.Show();
                // The form is shown and messages pumped so the bindings take effect and push the
                // first value, "5", into the box.
                Application.DoEvents();
                Assert.Equal("5", tb.Text);

                // A change from the model side reaches both bound properties without any user
                // action.
                x.SetValue((ushort)7, XObject.COLOR_MANY);
                Assert.Equal("7", tb.Text);
                Assert.Equal(XObject.COLOR_MANY, tb.BackColor);

                tb.Text = "150";
                // WriteValue pushes the text through the parser: 150 is clamped to the maximum
                // 100, and the write marks the value changed.
                tb.DataBindings["Text"].WriteValue();
                Assert.Equal((ushort)100, x.Parameter);
                Assert.Equal(XObject.COLOR_CHANGED, tb.BackColor);

                tb.Text = "abc";
                // "abc" is refused by the parser, so Parameter keeps its last good value of 100.
                tb.DataBindings["Text"].WriteValue();
                Assert.Equal((ushort)100, x.Parameter);
            }
        }

        [Theory]
        [InlineData("70", (ushort)60)]       // clamped to the maximum
        [InlineData("2", (ushort)5)]         // clamped to the minimum
        [InlineData("12.7", (ushort)12)]     // decimal text is truncated
        public void ParseProviderUshort_ParsesWithinRange(string text, ushort expected)
        {
            // With a range of 5-60, "70" becomes 60, "2" becomes 5, and "12.7" drops its fraction
            // to 12.
            Assert.Equal(expected, new ParseProviderUshort(5, 60).ParseHandler(text));
        }

        [Fact]
        public void Parsers_FormatAndRefuseBadInput()
        {
            var ushortParser = new ParseProviderUshort(5, 60);
            Assert.Equal(DBNull.Value, ushortParser.ParseHandler("abc"));
            // Empty text gives an empty string, not DBNull.
            Assert.Equal(string.Empty, ushortParser.ParseHandler(""));

            // With one decimal place, 163 formats as "16.3" and "16.37" parses back to 163. "1200"
            // scales to more than 9990 and is clamped.
            var exponent = new ParseProviderUshortExponent(0, 9990, 1);
            Assert.Equal("16.3", exponent.FormatHandler((ushort)163));
            Assert.Equal((ushort)163, exponent.ParseHandler("16.37"));
            Assert.Equal((ushort)9990, exponent.ParseHandler("1200"));
            Assert.Equal(DBNull.Value, exponent.ParseHandler("x"));

            var ip = new ParseProviderIPAddress();
            Assert.Equal("192.168.0.10", ip.FormatHandler(ip.ParseHandler("192.168.0.10")));
            // A malformed address is refused with DBNull rather than an exception.
            Assert.Equal(DBNull.Value, ip.ParseHandler("300.1.1"));

            var mac = new ParseProviderMacAddress();
            Assert.Equal("01:23:45:67:89:AB", mac.FormatHandler(new byte[] { 1, 0x23, 0x45, 0x67, 0x89, 0xAB }));
            // Six bytes become colon-separated upper-case hex; any other length comes back as the
            // array itself.
            Assert.Equal(new byte[] { 1, 2 }, mac.FormatHandler(new byte[] { 1, 2 }));

            // Trailing spaces and NUL characters are cut off.
            Assert.Equal("A2300", new ParseProviderStringTrim().FormatHandler("A2300 \0\0"));
        }

        [Fact]
        public void ComparerIPAddress_OrdersByNumberThenPort()
        {
            var list = new List<string> { "192.168.0.100", "192.168.0.9:503", "192.168.0.9:502", "10.0.0.1", "host" };
            list.Sort(new ComparerIPAddress());
            // Addresses order by number, so .9 comes before .100. The same address orders by port
            // (502 before 503), and text that is no address goes last.
            Assert.Equal(new[] { "10.0.0.1", "192.168.0.9:502", "192.168.0.9:503", "192.168.0.100", "host" }, list);
        }

        [Fact]
        public void AResult_CatchesErrors_AndRetryAggregatesEachAttempt()
        {
            // Try catches the exception: the result is invalid, Data keeps int's default of 0, and
            // the exception is kept.
            var failed = AResult.Try<int>(() => throw new InvalidOperationException("no"));
            Assert.False(failed.IsValid);
            Assert.Equal(0, failed.Data);
            Assert.IsType<InvalidOperationException>(failed.Exception);

            var calls = 0;
            // Retry makes all three attempts, and Exists looks through the exceptions collected
            // from them.
            var retried = AResult.Retry(() => { calls++; throw new TimeoutException(); }, 3);
            Assert.Equal(3, calls);
            Assert.False(retried.IsValid);
            Assert.True(retried.Exists<TimeoutException>());
            Assert.False(retried.Exists<InvalidOperationException>());
        }

        [Fact]
        public void FormComparison_ListsDevicesAndMarksDifferingValues()
        {
            var pairs = new List<XNameValue>
            {
                new XNameValue("192.168.0.2", "Timeout", "30") { Index = 1 },
                new XNameValue("192.168.0.10", "Timeout", "30") { Index = 1 },
                new XNameValue("192.168.0.3", "Timeout", "60") { Index = 1 },
            };
            using (var form = new FormComparison { NameValuePairs = pairs })
            {
                form.Show();
                // Shown and pumped so the grid builds its columns and rows.
                Application.DoEvents();
                var grid = AllControls(form).OfType<DataGridView>().Single();

                // "#" and "IP address" come first, then one column per value name.
                Assert.Equal(new[] { "#", "IP address", "Timeout" }, grid.Columns.Cast<DataGridViewColumn>().Select(f => f.HeaderText));
                // Rows are sorted by address as numbers, so .10 follows .3.
                Assert.Equal(new object[] { "192.168.0.2", "192.168.0.3", "192.168.0.10" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
                // Row 1 (.3 with 60) differs from the other rows and is drawn in red.
                Assert.Equal(System.Drawing.Color.Red, grid.Rows[1].Cells[2].Style.ForeColor);
                Assert.NotEqual(System.Drawing.Color.Red, grid.Rows[0].Cells[2].Style.ForeColor);
                form.Close();
            }
        }

        /// <summary>
        /// Flattens the control tree depth-first, so the grid is found however deeply it is nested.
        /// </summary>
        static IEnumerable<Control> AllControls(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(f => new[] { f }.Concat(AllControls(f)));
        }
    }
}
