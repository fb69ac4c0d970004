using System;
using System.Windows.Forms;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.UserMenu;
using A2300SetupManager.View.A2300Basic;
using Xunit;

namespace A2300SetupManager.Tests
{
    public partial class MainWindowTests
    {
        /// <summary>A left click as Mono's window brings it (button down, then up), so the control takes the focus first.</summary>
        static void Press(Control c)
        {
            var wndProc = typeof(Control).GetMethod("WndProc", Any);
            wndProc.Invoke(c, new object[] { Message.Create(c.Handle, 0x201, (IntPtr)1, (IntPtr)0x50005) });
            wndProc.Invoke(c, new object[] { Message.Create(c.Handle, 0x202, IntPtr.Zero, (IntPtr)0x50005) });
        }

        /// <summary>
        /// A baud rate picked in its list is written by Apply (warning answered Yes): leaving the list lets the focus go.
        /// </summary>
        [Fact]
        public void DropDownValueIsWrittenByApply()
        {
            WithViewOnDevice<ViewA2300SerialConfig>(MenuType.SerialConfig, (view, dev) =>
            {
                int count = ((CheckBox)Get(view.FindForm(), "cbAutoRefresh")).Checked ? 1 : 0;
                Assert.True(WaitFor(() => count == 0 || Status(view).StartsWith("Refresh | #1")));
                var list = (ComboBox)Get(view, "comboBox2");
                list.Focus();
                list.SelectedValue = BaudRate._19200;
                AnswerMessageBox("YesClick");
                Press((Control)Get(view, "usApply"));
                Assert.True(WaitFor(() => dev.Registers[1485] == (ushort)BaudRate._19200), "baud " + dev.Registers[1485]);
            });
        }

        /// <summary>
        /// A value field being edited when Control > Measurement opens in the popup window (middle click) leaves the
        /// focus in the popup's list when the field is painted again.
        /// </summary>
        [Fact]
        public void EditedFieldDoesNotTakeTheFocusBackWhenPainted()
        {
            WithViewOnDevice<ViewA2300MeasurementConfig>(MenuType.MeasurementConfig, (view, dev) =>
            {
                var field = (Control)Get(view, "userTextBoxSplit3");
                Press(field);
                var toggle = Toggle((FormManager3)view.FindForm(), MenuType.MeasurementControl);
                Call(toggle, "OnMouseClick", new MouseEventArgs(MouseButtons.Middle, 1, 5, 5, 0));
                var list = (ComboBox)Get(MenuInitializer.PopupWindow.GetControl(), "comboBox1");
                Assert.True(WaitFor(() => list.Focus()));
                field.Refresh();
                Assert.True(list.Focused);
                MenuInitializer.PopupWindow.Dispose();
            });
        }
    }
}
