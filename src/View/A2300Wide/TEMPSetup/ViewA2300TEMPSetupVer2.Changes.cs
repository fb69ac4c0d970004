/*
 * Works out how the TEMP settings held in this view differ from those on one Modbus TCP device,
 * and writes the held settings back to it. GetChangesLambda reads the device's configurations,
 * matches them with the local entries for the same IP address, and compares them in three passes:
 * the main config by subunit, threshold events by subunit and sensor, and the DIFF event by
 * subunit. Each compared group gets a row id base 1000 higher than the one before, carried across
 * all three passes. SetLambda sends the local entries for that address to the device.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Config;
using A2300SetupManager.UserMenu;
using A2300SetupManager.View.Parsers;

namespace A2300SetupManager.View.A2300Wide.TEMPSetup
{
    public partial class ViewA2300TEMPSetupVer2 : UserControl, IPollable, IThemeHolder
    {
        /// <summary>
        /// Returns the change rows for device d, with the device values on the left and the local
        /// values from _configs, _eventsThr and _eventsDiff on the right.
        /// </summary>
        private List<XChanges> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            var changes = new List<XChanges>();

            var ipAddr = d.IpEndpoint.ToAddressString();
            var configs = GetLambda(d);
            foreach (var f in configs)
            {
                // Gives the config and each event sub-object the device address and the config's
                // SubunitID, so that the event passes below can be matched with local entries by
                // the same keys.
                var config = f;
                config.IPAddress = ipAddr;
                config.EventTsen1.IPAddress = ipAddr;
                config.EventTsen2.IPAddress = ipAddr;
                config.EventTsen3.IPAddress = ipAddr;
                config.EventTsen4.IPAddress = ipAddr;
                config.EventTsen5.IPAddress = ipAddr;
                config.EventTemp.IPAddress = ipAddr;
                config.EventDiff.IPAddress = ipAddr;

                config.EventTsen1.SubunitID = config.SubunitID;
                config.EventTsen2.SubunitID = config.SubunitID;
                config.EventTsen3.SubunitID = config.SubunitID;
                config.EventTsen4.SubunitID = config.SubunitID;
                config.EventTsen5.SubunitID = config.SubunitID;
                config.EventTemp.SubunitID = config.SubunitID;
                config.EventDiff.SubunitID = config.SubunitID;
            }

            // Only local configs whose IPAddress equals the device's address take part, so entries
            // for other devices never show up as changes.
            var build = _configs.Where(f => f.IPAddress == ipAddr).ToList();

            // rowIdOffset goes up by rowIdSets after every compared group. With two subunits, the
            // config groups start at 0 and 1000, and the first threshold group starts at 2000.
            int rowIdOffset = 0;
            const int rowIdSets = 1000;

            // Anonymous types compare by value, so Distinct leaves one key per SubunitID found on
            // either side. A subunit that exists on only one side is still compared.
            var dupFilter = configs
                .Select(f => new { f.SubunitID })
                .Concat(build.Select(f => new { f.SubunitID }))
                .Distinct()
                .OrderBy(f => f.SubunitID)
                .ToList();

            // Uses the formatted value when TryFormat succeeds and otherwise keeps the raw string
            // ssrc. The same pattern appears for the two event types below.
            WatchableEx.OnParseDelegate<ConfigTEMPV2> parseProps = (config, propName, ssrc) =>
            {
                object mi;
                return TryFormat(config, propName, ssrc, out mi) ? mi : ssrc;
            };

            // The event sub-objects are left out of the config comparison because the later passes
            // compare them field by field.
            var propIgnored = new[]
            {
                ControlEx.GetPropertyName((ConfigTEMPV2 g) => g.EventTsen1),
                ControlEx.GetPropertyName((ConfigTEMPV2 g) => g.EventTsen2),
                ControlEx.GetPropertyName((ConfigTEMPV2 g) => g.EventTsen3),
                ControlEx.GetPropertyName((ConfigTEMPV2 g) => g.EventTsen4),
                ControlEx.GetPropertyName((ConfigTEMPV2 g) => g.EventTsen5),
                ControlEx.GetPropertyName((ConfigTEMPV2 g) => g.EventTemp),
                ControlEx.GetPropertyName((ConfigTEMPV2 g) => g.EventDiff),
            };

            #region ConfigTEMP

            foreach (var dup in dupFilter)
            {
                // Either side can be null when the subunit exists on only the device or only in
                // the local list.
                var left = configs.FirstOrDefault(f => f.SubunitID == dup.SubunitID);
                var right = build.FirstOrDefault(f => f.SubunitID == dup.SubunitID);
                var subunitId = dup.SubunitID;
                var ch = WatchableEx
                    .GetChangesBetween(
                        left,
                        right,
                        subunitId,
                        null,
                        rowIdOffset,
                        parseProps,
                        IgnoreComparisonType.BrowsableAttribute
                        )
                    .Where(f => !propIgnored.Contains(f.Name))
                    .ToList();
                if (ch.Count > 0) changes.AddRange(ch);

                rowIdOffset += rowIdSets;
            }

            #endregion

            #region ConfigTEMPEventThr

            // Gathers every threshold event from all device configs and drops the null entries
            // that GetEventThreshold returns.
            var cfgTempEventThreshold = configs
                .SelectMany(f => f.GetEventThreshold())
                .Where(f => f != null)
                .ToList();

            var dupFilterTempEventThreshold = _eventsThr
                .Where(f => f.IPAddress == ipAddr)
                .ToList();

            // Threshold events are keyed by the pair of SubunitID and TsenID, sorted by subunit
            // and then by sensor. Each sensor of a subunit gets its own row id block.
            var scenario = dupFilterTempEventThreshold
                .Select(f => new { f.SubunitID, f.TsenID })
                .Concat(cfgTempEventThreshold.Select(f => new { f.SubunitID, f.TsenID }))
                .Distinct()
                .OrderBy(f => f.SubunitID)
                .ThenBy(f => f.TsenID)
                .ToList();

            WatchableEx.OnParseDelegate<ConfigTEMPV2EventThr> parseEventThr = (config, propName, ssrc) =>
            {
                object mi;
                return TryFormat(config, propName, ssrc, out mi) ? mi : ssrc;
            };

            foreach (var idx in scenario)
            {
                var left = cfgTempEventThreshold.FirstOrDefault(f => f.SubunitID == idx.SubunitID && f.TsenID == idx.TsenID);
                var right = dupFilterTempEventThreshold.FirstOrDefault(f => f.SubunitID == idx.SubunitID && f.TsenID == idx.TsenID);

                var subunitId = idx.SubunitID;

                // The category label is built from the sensor's display string followed by "
                // Event".
                var cat = string.Format("{0} Event", idx.TsenID.ToDisplayString());

                var ch = WatchableEx.GetChangesBetween(left, right, subunitId, cat, rowIdOffset, parseEventThr, IgnoreComparisonType.BrowsableAttribute).ToList();
                if (ch.Count > 0) changes.AddRange(ch);

                rowIdOffset += rowIdSets;
            }

            #endregion

            #region ConfigTEMPEventDiff

            // Takes one DIFF event per device config. Unlike the threshold pass, nulls are not
            // filtered here.
            var cfgTempEventDiff = configs
                .Select(f => f.EventDiff)
                .ToList();

            var dupFilterTempEventDiff = _eventsDiff
                .Where(f => f.IPAddress == ipAddr)
                .ToList();

            // Reuses dupFilter as the list of keys, now built from the DIFF events rather than
            // from the configs.
            dupFilter = cfgTempEventDiff
                .Select(f => new { f.SubunitID })
                .Concat(dupFilterTempEventDiff.Select(f => new { f.SubunitID }))
                .Distinct()
                .OrderBy(f => f.SubunitID)
                .ToList();

            WatchableEx.OnParseDelegate<ConfigTEMPV2EventDiff> ecTempEventDiff = (config, propName, ssrc) =>
            {
                object mi;
                return TryFormat(config, propName, ssrc, out mi) ? mi : ssrc;
            };

            foreach (var idx in dupFilter)
            {
                var left = cfgTempEventDiff.FirstOrDefault(f => f.SubunitID == idx.SubunitID);
                var right = dupFilterTempEventDiff.FirstOrDefault(f => f.SubunitID == idx.SubunitID);

                var subunitId = idx.SubunitID;
                var cat = "DIFF Event";

                var ch = WatchableEx
                    .GetChangesBetween(left, right, subunitId, cat, rowIdOffset, ecTempEventDiff, IgnoreComparisonType.BrowsableAttribute)
                    .ToList();
                if (ch.Count > 0) changes.AddRange(ch);

                rowIdOffset += rowIdSets;
            }

            #endregion

            return changes;
        }

        /// <summary>
        /// Writes every local config for device d's address, one subunit at a time.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            var ipAddr = d.IpEndpoint.ToAddressString();
            var build = _configs.Where(f => f.IPAddress == ipAddr).ToList();

            // A direct cast, so a client that is not an A2300Device throws InvalidCastException
            // before anything is written.
            var device = (A2300Device)d;

            // Both unlock calls come before the first SetConfigTEMPV2 call.
            device.UnlockControl();
            device.UnlockSetup();

            foreach (var config in build) device.SetConfigTEMPV2(config.SubunitID, config);
        }
    }
}
