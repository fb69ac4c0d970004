using System.Windows.Forms;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.UserMenu;
using A2300SetupManager.View.A2300Wide;
using Xunit;

namespace A2300SetupManager.Tests
{
    public partial class MainWindowTests
    {
        /// <summary>GAS: a threshold typed into the grid goes through the view's rule (110-9990) before it is written.</summary>
        [Fact]
        public void TypedGasThresholdIsClampedByTheView()
        {
            WithViewOnDevice<ViewA2300GASSetup>(MenuType.GASSetup, (view, dev) =>
            {
                // Module ID 5 on port A, a GAS module (2001), managed as its product.
                dev.Registers[972] = 1;
                dev.Registers[974] = 5;
                dev.Registers[1014] = 2001;
                dev.Registers[Managed + 5] = (ushort)SubunitTypeTranslater.GetProductType(2001);
                view.RefreshMany();
                var grid = (DataGridView)Get(view, "dvSetup");
                Assert.True(WaitFor(() => grid.Rows.Count == 1));
                grid.CurrentCell = grid.Rows[0].Cells[((DataGridViewColumn)Get(view, "colGas")).Index];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "20000";
                grid.EndEdit();
                view.ApplyMany();
                Assert.True(WaitFor(() => dev.Registers[40203 + 1] == 9990), "threshold " + dev.Registers[40203 + 1]);
            });
        }
    }
}
