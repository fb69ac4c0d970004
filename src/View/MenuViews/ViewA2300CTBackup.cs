/*
 * Binds the shared energy-level grid to the CT module energy set of each device. Reads and writes
 * go through the device's module energy set calls, and each row's IPAddress ties it to the device
 * it was read from.
 */
using System.Collections.Generic;
using System.ComponentModel;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Backup;
using A2300SetupManager.Modbus.A2300.Config;

namespace A2300SetupManager.View.A2300Wide
{
    /// <summary>
    /// Setup [A2350] 3P/1P/1P3F Energy Level: the energy counters of the CT modules.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300CTBackup : ViewEnergyLevel<BackupDataCT>
    {
        public ViewA2300CTBackup() : base("3P/1P/1P3F Energy Level")
        {
        }

        protected override List<BackupDataCT> Read(A2300Device device)
        {
            return device.GetDataModuleEnergySet().Data;
        }

        protected override void Write(A2300Device device, List<BackupDataCT> rows)
        {
            // Wraps one device's rows in a new set, which is the form the write call takes.
            device.SetDataModuleEnergySet(new DataModuleEnergySet { Data = rows });
        }

        protected override string GetAddress(BackupDataCT row) => row.IPAddress;

        protected override void SetAddress(BackupDataCT row, string address) => row.IPAddress = address;
    }
}
