using A2300SetupManager.Exceptions;
using A2300SetupManager.Modbus.A2300.Backup;
using A2300SetupManager.Modbus.A2300.Config;
using A2300SetupManager.Modbus.A2300.Config.ControlBaud;
using A2300SetupManager.Modbus.A2300.Config.ControlIP;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.Modbus.A2300.Measured.DASC;
using A2300SetupManager.Modbus.A2300.Measured.Note;
using A2300SetupManager.Modbus.A2300.Measured.Rms;
using A2300SetupManager.Modbus.A2300.Measured.Statistics;
using A2300SetupManager.Options;
using A2300SetupManager.Tcp;
using A2300SetupManager.Util;
using EasyModbus;
using System.IO.Ports;
using System.Net.Sockets;

namespace A2300SetupManager.Modbus.A2300
{
    public partial class A2300Device : IDevice
    {
        /// <summary>
        /// Typed as the IModbus interface rather than a concrete client, so any implementation can
        /// serve this device; not readonly, so reassignable.
        /// </summary>
        private IModbus _client;
    }
}
