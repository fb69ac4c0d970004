/*
 * Restores gateway settings from a backup to gateway subunits, copies user-defined expressions in
 * and out of a backup, and reads and writes the RSTP and FEC settings as blocks of Modbus holding
 * registers. Each reader reads a block that starts at a base register and leaves its first word
 * unmapped. Each writer writes the settings starting one register past that base, then writes 1 to
 * the base register. A static helper pads the time measured by a stopwatch up to a target
 * interval.
 */
using System.Collections.Generic;
using System.Linq;
using A2300SetupManager.Modbus.A2300.Config;
using A2300SetupManager.Modbus.A2300.UserExpr;
using A2300SetupManager.Modbus.A2300.Backup;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.Util;
using System.Diagnostics;
using System.Threading;

namespace A2300SetupManager.Modbus.A2300
{
    public partial class A2300Device : IDevice
    {
        /// <summary>
        /// Nothing is written if the backup or either of its lists is null. A subunit is only
        /// touched if it is managed, connected and translates to the GW type. For each such
        /// subunit, the first GW entry with a matching SubunitID is written, so later duplicates
        /// are ignored. All matching channel entries then go out in one call, and only if at least
        /// one exists.
        /// </summary>
        public void SetDataModuleSetupGW(A2300SetupManager.Modbus.A2300.Backup.DataModuleSetupGW backup)
        {
            if (backup == null) return;
            if (backup.GW == null) return;
            if (backup.GWChannel == null) return;

            List<ItemA2300SubunitStateInfo> info = GetListComplexSubunitStateInfo();

            foreach (ItemA2300SubunitStateInfo con in info)
            {
                bool isCon = con.IsManaged == true && con.IsConnected == true;
                if (isCon == false) continue;

                ManagedSubunitType type = SubunitTypeTranslater.GetProductType(con.UnitType);
                if (type != ManagedSubunitType.GW) continue;

                ConfigGW gw = backup.GW.FirstOrDefault(man => man.SubunitID == con.UnitID);
                if (gw != null)
                {
                    SetConfigGW(con.UnitID, gw);
                }

                List<ConfigGWChannel> channel = backup.GWChannel.Where(man => man.SubunitID == con.UnitID).ToList();
                if (channel.Count > 0)
                {
                    SetConfigGWChannel(con.UnitID, channel);
                }
            }
        }



        public DataUserExpr GetDataUserExpression()
        {
            DataUserExpr dataUserExpr = new DataUserExpr();
            dataUserExpr.Data = GetUserDefinedExpressionList();
            return dataUserExpr;
        }
        /// <summary>
        /// Items are written one call each, in list order, and a null backup or null Data writes
        /// nothing.
        /// </summary>
        public void SetDataUserExpression(DataUserExpr backup)
        {
            if (backup == null) return;
            if (backup.Data == null) return;

            foreach (var item in backup.Data)
            {
                SetUserDefinedExpression(item);
            }
        }


        public StuffA2300RstpConfig GetRstpConfig()
        {
            StuffA2300RstpConfig r = new StuffA2300RstpConfig();

            // Twenty-two registers are read from 62480 and data[0] is not used, so BridgePriority
            // comes from 62481 and LogEnable from 62501.
            ushort[] data = new ushort[22];
            _client.ReadHoldingRegisters(62480, 22, data);

            r.BridgePriority = data[1];
            r.BridgeMaxAge = data[2];
            r.BridgeHelloTime = data[3];
            r.BridgeForwardDelay = data[4];
            r.BridgeAgingValue = data[5];
            r.BridgeDetectionTime = data[6];
            r.TransitionToForwardTime = data[7];
            r.TcTransmissionTime = data[8];
            r.RecentBackupDelayTime = data[9];
            r.TxHoldCount = data[10];
            r.BroadcastIntensiveInterval = data[11];
            r.BroadcastMaxPeriod = data[12];
            r.ConnectionPollPeriod = data[13];
            // The raw register value is cast to the enum without a range check.
            r.SendBroadcastEnable = (EnableState)data[14];
            r.RootPortMonitoringEnable = (EnableState)data[15];
            r.SendTCEnable = (EnableState)data[16];
            r.FlushMacEnable = (EnableState)data[17];
            r.EraseAgedReceivedInformation = (RootOrNot)data[18];
            r.AllowEdgePort = (EdgePortOrNot)data[19];
            r.BeepEnable = (EnableState)data[20];
            r.LogEnable = (EnableState)data[21];
            
            return r;
        }

        public void SetRstpConfig(StuffA2300RstpConfig r)
        {
            // Indexes here are one lower than in GetRstpConfig because this array starts at
            // register 62481. data[0] here is the register that GetRstpConfig reads into data[1].
            ushort[] data = new ushort[21];

            data[0] = r.BridgePriority;
            data[1] = r.BridgeMaxAge;
            data[2] = r.BridgeHelloTime;
            data[3] = r.BridgeForwardDelay;
            data[4] = r.BridgeAgingValue;
            data[5] = r.BridgeDetectionTime;
            data[6] = r.TransitionToForwardTime;
            data[7] = r.TcTransmissionTime;
            data[8] = r.RecentBackupDelayTime;
            data[9] = r.TxHoldCount;
            data[10] = r.BroadcastIntensiveInterval;
            data[11] = r.BroadcastMaxPeriod;
            data[12] = r.ConnectionPollPeriod;
            data[13] = (ushort)r.SendBroadcastEnable;
            data[14] = (ushort)r.RootPortMonitoringEnable;
            data[15] = (ushort)r.SendTCEnable;
            data[16] = (ushort)r.FlushMacEnable;
            data[17] = (ushort)r.EraseAgedReceivedInformation;
            data[18] = (ushort)r.AllowEdgePort;
            data[19] = (ushort)r.BeepEnable;
            data[20] = (ushort)r.LogEnable;

            _client.WriteMultipleRegisters(62481, 21, data);
            // The base register is written only after the full block of 21 settings.
            _client.WriteSingleRegister(62480, 1);
        }

        public StuffA2300FecConfig GetFecConfig()
        {
            StuffA2300FecConfig r = new StuffA2300FecConfig();

            // Nine registers are read from 7101 and a[0] is not used. Each 32-bit count spans two
            // registers, at a[3]/a[4] and a[7]/a[8].
            ushort[] a = new ushort[9];
            _client.ReadHoldingRegisters(7101, 9, a);

            r.StormDetectionEnable = (EnableState)a[1];
            r.ContiguousRxDetectionTimeInMsec = a[2];
            r.ContiguousRxDetectionCount = IDeviceEx.ToInt32(a, 3);
            r.MaxContiguousRxTimeInMsec = a[5];
            r.AllowedViolationCount = a[6];
            r.AllowedRxPer100msec = IDeviceEx.ToInt32(a, 7);

            return r;
        }

        public void SetFecConfig(StuffA2300FecConfig r)
        {
            ushort[] a = new ushort[8];
            a[0] = (ushort)r.StormDetectionEnable;
            a[1] = r.ContiguousRxDetectionTimeInMsec;
            // The high 16 bits go in the lower register. For example, 70000 is split into 1 and
            // 4464.
            a[2] = (ushort)(r.ContiguousRxDetectionCount >> 16);
            a[3] = (ushort)(r.ContiguousRxDetectionCount & 0xFFFF);
            a[4] = r.MaxContiguousRxTimeInMsec;
            a[5] = r.AllowedViolationCount;
            a[6] = (ushort)(r.AllowedRxPer100msec >> 16);
            a[7] = (ushort)(r.AllowedRxPer100msec & 0xFFFF);

            // Registers 7102 to 7109 are written first, then 1 goes to 7101.
            _client.WriteMultipleRegisters(7102, 8, a);
            _client.WriteSingleRegister(7101, 1);
        }
    }





    public partial class A2300Device
    {

        /// <summary>
        /// This pads the time since the stopwatch last started up to total milliseconds. With total
        /// 100 and 30 ms elapsed, it sleeps 70 ms. With 120 ms elapsed, it does not sleep. The
        /// stopwatch restarts either way, so the next call measures from here. A null or stopped
        /// stopwatch returns at once and is not restarted.
        /// </summary>
        private static void Sleep(int total, Stopwatch sw)
        {
            if (sw == null) return;
            if (sw.IsRunning == false) return;

            sw.Stop();

            int sleep = total - (int)sw.ElapsedMilliseconds;

            if (sleep > 0)
                Thread.Sleep(sleep);

            sw.Restart();
        }
    }
}
