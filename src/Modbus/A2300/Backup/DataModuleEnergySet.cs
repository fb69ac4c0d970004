/*
 * Holds a list of per-CT backup data records; the parameterless constructor leaves the list null
 * until one is assigned.
 */
using A2300SetupManager.Modbus.A2300.Config;
using System.Collections.Generic;

namespace A2300SetupManager.Modbus.A2300.Backup
{
    public class DataModuleEnergySet
    {
        private List<BackupDataCT> _data;

        public List<BackupDataCT> Data { get { return _data; } set { _data = value; } }

        public DataModuleEnergySet()
        {

        }
    }
}
