using System;
using System.Windows.Forms;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.View;
using A2300SetupManager.View.A2300Wide;
using Xunit;

namespace A2300SetupManager.Tests
{
    /// <summary>Module ID 5 on port A: the 3P/1P mode and the module states of Module Setup.</summary>
    public partial class WideSetupTests
    {
        [Fact]
        public void ModeOf3P1PIsWrittenAndReadBackWithItsPhase()
        {
            UiThread.Run(() =>
            {
                Connect(5, 500);
                var view = Open(typeof(ViewA2300CT3P1PSetupVer2));
                var edited = (ConfigCTInterimVer2)Row(view);
                edited.Mode = ModeCT3P._2Load;
                edited.Phase1 = PhaseCT3P.B;
                ((IPollable)view).ApplyMany();
                Assert.True(WaitFor(() => Status(view).StartsWith("Apply | #2")), "apply " + Status(view));
                // CT block of ID 5 at 51 + 16 * 5: ModeAndPhase low word (phase) at 10, high word (mode) at 13.
                Assert.Equal(new ushort[] { 1, 1 }, new[] { _dev.Registers[131 + 10], _dev.Registers[131 + 13] });
                // The view reads the setups back after an apply.
                Assert.True(WaitFor(() => Row(view) != edited));
                Assert.Equal(ModeCT3P._2Load, ((ConfigCTInterimVer2)Row(view)).Mode);
            });
        }

        [Fact]
        public void ModuleSetupShowsTheStatesTheDeviceReports()
        {
            UiThread.Run(() =>
            {
                Connect(5, 5002);
                _dev.Registers[40062 + 5] = (ushort)ManagedSubunitType.IDC;
                var view = Open(typeof(ViewA2300SubunitConfig));
                var cells = ((DataGridView)Field(view, "dvSource")).Rows[0].Cells;
                Assert.Equal(new object[] { "Identified", "Managed", "Changed" }, new[] { cells[4].Value, cells[5].Value, cells[6].Value });
            });
        }
    }
}
