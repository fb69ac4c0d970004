using System;
using System.Linq;
using System.Windows.Forms;
using A2300SetupManager.UserMenu;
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
    }
}
