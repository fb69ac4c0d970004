/*
 * Wraps the list of user-defined event items kept in a backup; the constructor leaves the list
 * null.
 */
namespace A2300SetupManager.Modbus.A2300.Backup
{
    using System.Collections.Generic;

    public class DataUserEvent
    {
        private List<ItemA2300UserDefinedEvent> _data;

        public List<ItemA2300UserDefinedEvent> Data { get { return _data; } set { _data = value; } }

        public DataUserEvent()
        {

        }
    }
}
