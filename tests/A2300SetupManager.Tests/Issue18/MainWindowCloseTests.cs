using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace A2300SetupManager.Tests
{
    public partial class MainWindowTests
    {
        [Fact]
        public void LeftClickOnTheAddressHeaderSorts()
        {
            OnUiThread(() =>
            {
                var form = OpenMain("10.0.0.1", "10.0.0.2");
                DataGridView dv = Grid(form);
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
                Assert.True(WaitFor(() => Equals(StateOf(form, "127.0.0.5"), FormManager3.CheckerConnState.Connected)
                    && Equals(StateOf(form, "127.0.0.1"), FormManager3.CheckerConnState.Disconnected), 3000));
            });
            File.Delete(list);
        }
    }
}
