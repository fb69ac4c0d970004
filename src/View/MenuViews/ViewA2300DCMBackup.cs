/*
 * Binds the shared energy-level grid to the DCM module energy set of each device. Reads and writes
 * go through the device's DCM energy set calls, and each row's IPAddress ties it to the device it
 * was read from.
 */
using System.Collections.Generic;
using System.ComponentModel;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Backup;
using A2300SetupManager.Modbus.A2300.Config;

namespace A2300SetupManager.View.A2300Wide
{
    /// <summary>
    /// Setup [A2350] DCM Energy Level: the energy totals of the DCM modules.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300DCMBackup : ViewEnergyLevel<BackupDataDCM>
    {
        public ViewA2300DCMBackup() : base("DCM Energy Level")
        {
        }

        protected override List<BackupDataDCM> Read(A2300Device device)
        {
            return device.GetDataModuleEnergySetDCM().Data;
        }

        protected override void Write(A2300Device device, List<BackupDataDCM> rows)
        {
            // Wraps one device's rows in a new DCM set, which is the form the write call takes.
            device.SetDataModuleEnergySetDCM(new DataModuleEnergySetDCM { Data = rows });
        }

        protected override string GetAddress(BackupDataDCM row) => row.IPAddress;

        protected override void SetAddress(BackupDataDCM row, string address) => row.IPAddress = address;
    }
}
