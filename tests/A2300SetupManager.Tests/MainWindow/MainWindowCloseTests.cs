/*
 * Tests the main window's close path with the save-settings question, sorting from a click on the
 * address header, and the states given to rows loaded from a file. Each dialog answer is
 * registered before the action that shows it, because the question appears while Close runs. Tests
 * that change stored settings remove them afterwards, so later tests start from defaults.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.UserMenu;
using A2300SetupManager.View.A2300Basic;
using Xunit;

namespace A2300SetupManager.Tests
{
    public partial class MainWindowTests
    {
        /// <summary>
        /// Clicks the button in the dialog's first child control whose DialogResult equals the
        /// answer.
        /// </summary>
        static void AnswerSaveQuestion(DialogResult answer) =>
            AnswerWhenShown(f => f.Text == "Save settings", f => f.Controls[0].Controls.OfType<Button>().First(b => b.DialogResult == answer).PerformClick());

        /// <summary>Closing after a setup view's drop-down was changed ends the window once the question is answered.</summary>
        [Fact]
        public void ClosingAfterADropDownChangeEndsTheWindow()
        {
            WithViewOnDevice<ViewA2300SerialConfig>(MenuType.SerialConfig, (view, dev) =>
            {
                var form = view.FindForm();
                var list = (ComboBox)Get(view, "comboBox2");
                list.Focus();
                list.SelectedValue = BaudRate._19200;
                // Answering No saves nothing, but Close must still finish and dispose the window.
                AnswerSaveQuestion(DialogResult.No);
                form.Close();
                Assert.True(form.IsDisposed);
            });
        }

        [Fact]
        public void AlwaysSaveAnswerSavesAndStopsTheQuestion()
        {
            // Removing the stored settings first makes the later LoadSettings show only what this
            // close wrote.
            Settings.RemoveSettings();
            OnUiThread(() =>
            {
                Settings.Data.UseSaveAlways = false;
                var form = OpenMain("10.0.0.1");
                // The OK answer is expected to save and set UseSaveAlways, which the reload below
                // checks.
                AnswerSaveQuestion(DialogResult.OK);
                form.Close();
                Assert.True(form.IsDisposed);
                Dispose(form);
            });
            Settings.LoadSettings();
            Assert.True(Settings.Data.UseSaveAlways);
            // The flag is reset and the file removed, so later tests are asked again.
            Settings.Data.UseSaveAlways = false;
            Settings.RemoveSettings();
        }

        [Fact]
        public void LeftClickOnTheAddressHeaderSorts()
        {
            OnUiThread(() =>
            {
                var form = OpenMain("10.0.0.1", "10.0.0.2");
                DataGridView dv = Grid(form);
                // Row -1 addresses the header row; the click lands 5 pixels inside column 2's
                // header cell.
                Rectangle header = dv.GetCellDisplayRectangle(2, -1, false);
                Call(dv, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, header.X + 5, header.Y + 5, 0));
                Assert.Equal(new[] { "10.0.0.2", "10.0.0.1" }, Addresses(form));
                Dispose(form);
            });
        }

        [Fact]
        public void LoadedRowsGetTheStateOfAddressesAlreadyPolled()
        {
            string list = Path.GetTempFileName();
            File.WriteAllLines(list, new[] { "127.0.0.5", "127.0.0.1" });
            WithStates(form =>
            {
                Call(form, "LoadFile", list, false);
                // The states are expected within 3000 ms, shorter than WaitFor's 10000 ms default.
                Assert.True(WaitFor(() => Equals(StateOf(form, "127.0.0.5"), FormManager3.CheckerConnState.Connected)
                    && Equals(StateOf(form, "127.0.0.1"), FormManager3.CheckerConnState.Disconnected), 3000));
            });
            File.Delete(list);
        }
    }
}
