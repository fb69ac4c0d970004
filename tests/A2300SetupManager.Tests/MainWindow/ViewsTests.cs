using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.UserMenu;
using A2300SetupManager.View.A2300Basic;
using A2300SetupManager.View.A2300Wide;
using A2300SetupManager.View.Filters;
using Com.Lorrotix.A2300.Presentation;
using Xunit;

namespace A2300SetupManager.Tests
{
    public partial class MainWindowTests
    {
        /// <summary>
        /// Measurement Event Data: the type filter opens at the size of its list, so every entry and its buttons show.
        /// </summary>
        [Fact]
        public void EventTypeFilterOpensWithAllItsEntriesAndButtonsInside()
        {
            WithViewOnDevice<ViewA2300MeasurementEventData>(MenuType.MeasurementEventData, (view, dev) =>
            {
                Call(view, "ubFilterType_Click", null, EventArgs.Empty);
                var menu = (ContextMenu<FilterCommon>)Get(view, "_filterType");
                Assert.True(WaitFor(() => menu.Visible));
                Assert.All(menu.InnerControl.Controls.Cast<Control>(), f =>
                    Assert.True(menu.ClientRectangle.Contains(menu.RectangleToClient(f.RectangleToScreen(f.ClientRectangle))), f.Text));
                menu.Close();
            });
        }

        /// <summary>
        /// Developer Mode: the mode shows as the Measurement control view names it, Apply writes the demo mode word alone,
        /// and two devices in different modes leave the list blank.
        /// </summary>
        [Fact]
        public void DeveloperModeShowsTheModeWritesItAloneAndLeavesDifferingDevicesBlank()
        {
            WithViewOnDevice<ViewA2300DevMode>(MenuType.DevMode, (view, dev) =>
            {
                // A2300RegisterMap.MeasurementControl: four reset words, then the demo mode.
                const int Control = 42021;
                // The window refreshes a new view itself when auto refresh is on; the test's own refreshes count on from there.
                int count = ((CheckBox)Get(view.FindForm(), "cbAutoRefresh")).Checked ? 1 : 0;
                Func<int, bool> refreshed = n => Status(view).StartsWith("Refresh | #" + (count + n));
                Assert.True(WaitFor(() => count == 0 || refreshed(0)));
                var combo = (ComboBox)Get(view, "cbDemoMode");
                for (int i = 0; i < 4; i++) dev.Registers[Control + i] = 1;
                dev.Registers[Control + 4] = (ushort)DemoModeA2300Type.Dip1;
                view.RefreshMany();
                Assert.True(WaitFor(() => refreshed(1)));
                Assert.Equal("Dip 1", combo.Text);

                combo.SelectedIndex = (int)DemoModeA2300Type.ZCT;
                view.ApplyMany();
                Assert.True(WaitFor(() => refreshed(3)));
                Assert.Equal(new ushort[] { 1, 1, 1, 1, (ushort)DemoModeA2300Type.ZCT }, dev.Registers.Skip(Control).Take(5));

                var second = new A2300DeviceStandIn.ModbusServer(IPAddress.Loopback, 0);
                second.Start();
                try
                {
                    var form = (FormManager3)view.FindForm();
                    string other = "127.0.0.1:" + second.Port;
                    Type(form, other);
                    Assert.True(WaitFor(() => Equals(StateOf(form, other), FormManager3.CheckerConnState.Connected)));
                    view.AssignMany("127.0.0.1", new List<string> { "127.0.0.1", other });
                    view.RefreshMany();
                    Assert.True(WaitFor(() => refreshed(4)));
                    Assert.Equal(-1, combo.SelectedIndex);
                }
                finally
                {
                    second.Stop();
                }
            });
        }
    }
}
