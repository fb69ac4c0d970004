/*
 * Wraps a list of BackupDataDCM records behind the Data property; nothing creates the list, so
 * Data stays null until a caller assigns one.
 */
using System.Collections.Generic;
using A2300SetupManager.Modbus.A2300.Config;
namespace A2300SetupManager.Modbus.A2300.Backup
{
    public class DataModuleEnergySetDCM
    {
        private List<BackupDataDCM> _data;

        public List<BackupDataDCM> Data
        {
            get { return _data; }
            set { _data = value; }
        }
    }
}
