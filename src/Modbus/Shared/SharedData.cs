/*
 * Caches device settings keyed by IP address string in one static list shared by the whole
 * process. GetData returns the cached entry or, on a miss, loads all data kinds through
 * UpdateFirst and looks again. Update refreshes the chosen kinds of data for the given addresses
 * and raises OnReported unless told not to. Each Try method first makes sure an entry exists and
 * then reads the device inside AResult.Try, whose IsValid is the return value. Because the entry
 * is added before the read, an address whose read does not succeed still has an entry with default
 * or earlier values.
 */
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace A2300SetupManager.Modbus.Shared
{
    public static class Shared
    {
        /// <summary>
        /// Holds one entry per address as long as entries are added only through the Try methods,
        /// which look up an address before adding it.
        /// </summary>
        private static List<SharedData> _data = new List<SharedData>();

        /// <summary>
        /// Raised with a null sender after Update has gone through all the addresses, carrying the
        /// requested data kinds and a copy of the address list.
        /// </summary>
        public static event EventHandler<SharedDataChangedArgs> OnReported;

        public static void UpdateFirst(IEnumerable<string> ipAddresses)
        {
            // Only addresses with no cache entry are loaded, and Except also drops duplicate
            // inputs. The load is silent, so first reads raise no OnReported.
            var ipToUpdate = ipAddresses.Except(_data.Select(f => f.IPAddress)).ToList();
            Update(ipToUpdate, SharedDataType.All, true);
        }

        public static void Update(List<string> ipAddresses, SharedDataType dataType, bool suppressEvent = false)
        {
            // Null or empty input returns before any device is read or any event is raised.
            if (ipAddresses == null || !ipAddresses.Any()) return;

            foreach (var ip in ipAddresses)
            {
                // Each flag is checked on its own, so a combined value refreshes every kind it
                // includes, in this fixed order, for each address.
                if (dataType.HasFlag(SharedDataType.Measurement)) TryUpdateMeasurementSetup(ip);
                if (dataType.HasFlag(SharedDataType.TimezoneOffset)) TryUpdateTimezoneOffset(ip);
                if (dataType.HasFlag(SharedDataType.SummerTime)) TryUpdateSummerTime(ip);
            }

            // The Try results are not checked, so the event fires even when some reads did not
            // succeed.
            if (OnReported != null && !suppressEvent) OnReported(null, new SharedDataChangedArgs(dataType, ipAddresses));
        }

        public static SharedData GetData(string ip)
        {
            // Blank or whitespace addresses return null without touching the cache.
            if (string.IsNullOrWhiteSpace(ip)) return null;
            var d = _data.FirstOrDefault(f => f.IPAddress == ip);
            if (d == null)
            {
                // On a miss, all data is loaded silently, and the lookup runs again to find the
                // entry that the Try methods add.
                UpdateFirst(new string[] { ip });
                d = _data.FirstOrDefault(f => f.IPAddress == ip);
            }
            return d;
        }

        #region Updates

        private static bool TryUpdateMeasurementSetup(string ipAddress)
        {
            var curr = _data.FirstOrDefault(f => f.IPAddress == ipAddress);
            if (curr == null)
            {
                curr = new SharedData() { IPAddress = ipAddress };
                _data.Add(curr);
            }

            return AResult.Try(() =>
            {
                var device = ManagerTcpClient.GetDevice((AddressPair)ipAddress);
                // The cast throws if the device is not an A2300Device; this happens inside the Try
                // call, so it reaches the caller only through IsValid.
                var dev = (A2300Device)device.Device;
                var g = dev.GetMeasurementConfig();
                //1. Energy Unit
                curr.EnergyUnit = g.EnergyUnit;
                //2. Wiring Mode
                curr.WiringMode = g.WiringMode;
                //3. Reference voltage
                var val = (float)g.RefVoltage / 10f;
                // RefVoltage is stored in tenths. In line-to-line mode the value is divided by the
                // square root of 3, so a raw 4000 becomes 400.0 and then about 230.9.
                if (g.RefVoltageMode == RefVoltageMode.LL)
                {
                    val = (float)(val / Math.Sqrt(3));
                }
                curr.RefVoltage = val;
            }
            ).IsValid;
        }

        private static bool TryUpdateTimezoneOffset(string ipAddress)
        {
            var curr = _data.FirstOrDefault(f => f.IPAddress == ipAddress);
            if (curr == null)
            {
                curr = new SharedData() { IPAddress = ipAddress };
                _data.Add(curr);
            }

            return AResult.Try(() =>
            {
                var device = ManagerTcpClient.GetDevice((AddressPair)ipAddress);
                var dev = (A2300Device)device.Device;
                // Only the timezone offset is taken from the general config.
                var g = dev.GetGeneralConfig();
                //1. Timezone offset
                curr.TimezoneOffset = g.TimezoneOffset;
            }
            ).IsValid;
        }

        private static bool TryUpdateSummerTime(string ipAddress)
        {
            // Uses the same look-up-or-add step as the other Try methods, so the entry exists even
            // if the read below does not succeed.
            var curr = _data.FirstOrDefault(f => f.IPAddress == ipAddress);
            if (curr == null)
            {
                curr = new SharedData() { IPAddress = ipAddress };
                _data.Add(curr);
            }

            return AResult.Try(() =>
            {
                var device = ManagerTcpClient.GetDevice((AddressPair)ipAddress);
                var dev = (A2300Device)device.Device;
                curr.DstConverter = dev.GetSummerTimeConfig();
            }
            ).IsValid;
        }

        #endregion
    }

    /// <summary>
    /// One cached record per device address; each field keeps its default until the matching Try
    /// method sets it.
    /// </summary>
    public class SharedData
    {
        private string _ip;
        private EnergyUnit _unit;
        private WiringMode _wiring;
        private float _voltage;
        private short _timezoneOffset;
        private IDstConverter _dstConverter;

        public string IPAddress { get { return _ip; } set { _ip = value; } }
        public EnergyUnit EnergyUnit { get { return _unit; } set { _unit = value; } }
        public WiringMode WiringMode { get { return _wiring; } set { _wiring = value; } }
        public float RefVoltage { get { return _voltage; } set { _voltage = value; } }
        public short TimezoneOffset { get { return _timezoneOffset; } set { _timezoneOffset = value; } }
        public IDstConverter DstConverter { get { return _dstConverter; } set { _dstConverter = value; } }
    }

    public class SharedDataChangedArgs : EventArgs
    {
        private SharedDataType _type;
        private List<string> _ipAddresses;

        public SharedDataType DataType { get { return _type; } set { _type = value; } }
        public List<string> IPAddresses { get { return _ipAddresses; } set { _ipAddresses = value; } }

        public SharedDataChangedArgs(SharedDataType type, IEnumerable<string> ipAddresses)
        {
            DataType = type;
            // ToList builds a new list, so later changes to the caller's collection don't show up
            // in the event args.
            IPAddresses = ipAddresses.ToList();
        }
    }
}
