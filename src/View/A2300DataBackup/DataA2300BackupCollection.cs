/*
 * Gives A2300SetupType two extension methods: one turns a setup section into the label shown to
 * the user, the other into a fixed numeric index. Also defines the collection type that groups
 * DataA2300Backup records with an optional creation time. The two mappings are independent
 * switches, so a new enum member must be added to both, or it falls to their default results.
 */
using System;
using System.Collections.Generic;
using A2300SetupManager.Modbus.A2300;

namespace A2300SetupManager.View.A2300DataBackup
{
    //------------------------------------------------------------------------------
    // class A2300SetupTypeEx
    //------------------------------------------------------------------------------
    public static class A2300SetupTypeEx
    {
        /// <summary>
        /// Returns a fixed label for each section. Several labels differ from the enum name; for
        /// example, DIDO gives "DI/DO" and ModuleSetup gives "A2350".
        /// </summary>
        public static string ToDisplayString(this A2300SetupType it)
        {
            switch (it)
            {
                case A2300SetupType.Measurement:
                    return "Measurement";
                case A2300SetupType.Aggregation:
                    return "Aggregation";
                case A2300SetupType.DIDO:
                    return "DI/DO";
                case A2300SetupType.Ethernet:
                    return "Ethernet";
                case A2300SetupType.Serial:
                    return "Serial";
                case A2300SetupType.Ntp:
                    return "Ntp";
                case A2300SetupType.UI:
                    return "UI";
                case A2300SetupType.General:
                    return "General";
                case A2300SetupType.DipSwell:
                    return "Dip/Swell";
                case A2300SetupType.Event:
                    return "Event";
                case A2300SetupType.UserEvent:
                    return "User Event";
                case A2300SetupType.ModuleID:
                    return "Module ID";
                case A2300SetupType.ModuleSetup:
                    return "A2350";
                case A2300SetupType.EnergySet:
                    return "Energy Set (CT)";
                case A2300SetupType.EnergySetDCM:
                    return "Energy Set (DCM)";
                case A2300SetupType.ModuleSetupGW:
                    return "A2350 (GW)";
                case A2300SetupType.UserExpression:
                    return "User Expression";
                case A2300SetupType.SummerTime:
                    return "Summer Time";
                case A2300SetupType.LedControl:
                    return "Led Control";
                // Any value not listed falls through to an empty string, so a caller cannot tell
                // an unknown section from a blank label without checking for empty.
                default:
                    break;
            }
            return string.Empty;
        }

        /// <summary>
        /// Numbers the sections 0 to 18 in an order unlike the label switch above, starting with
        /// ModuleID at 0. For example, SummerTime gives 8 and UserExpression gives 18.
        /// </summary>
        public static ushort ToIndexValue(this A2300SetupType it)
        {
            switch (it)
            {
                case A2300SetupType.ModuleID:
                    return 0;
                case A2300SetupType.Measurement:
                    return 1;
                case A2300SetupType.Aggregation:
                    return 2;
                case A2300SetupType.DIDO:
                    return 3;
                case A2300SetupType.Ethernet:
                    return 4;
                case A2300SetupType.Serial:
                    return 5;
                case A2300SetupType.Ntp:
                    return 6;
                case A2300SetupType.UI:
                    return 7;
                case A2300SetupType.SummerTime:
                    return 8;
                case A2300SetupType.LedControl:
                    return 9;
                case A2300SetupType.General:
                    return 10;
                case A2300SetupType.DipSwell:
                    return 11;
                case A2300SetupType.Event:
                    return 12;
                case A2300SetupType.ModuleSetup:
                    return 13;
                case A2300SetupType.ModuleSetupGW:
                    return 14;
                case A2300SetupType.EnergySet:
                    return 15;
                case A2300SetupType.EnergySetDCM:
                    return 16;
                case A2300SetupType.UserEvent:
                    return 17;
                case A2300SetupType.UserExpression:
                    return 18;
                default:
                    break;
            }
            // An unlisted value yields 20, which lies outside the 0 to 18 range; 19 is never
            // returned.
            return 20; // Error
        }
    }

    //------------------------------------------------------------------------------
    // class DataA2300BackupCollection
    //------------------------------------------------------------------------------
    public class DataA2300BackupCollection
    {
        /// <summary>
        /// Stays null until a caller sets it, so code reading the collection must handle a missing
        /// creation time.
        /// </summary>
        private DateTime? creationTime;
        private List<DataA2300Backup> data;

        public DateTime? CreationTime
        {
            get { return this.creationTime; }
            set { this.creationTime = value; }
        }
        public List<DataA2300Backup> Data
        {
            get { return this.data; }
            set { this.data = value; }
        }

        /// <summary>
        /// Data starts as an empty list so records can be added at once. The Data setter, however,
        /// keeps whatever list it is given, null included, and shares that same list with the
        /// caller.
        /// </summary>
        public DataA2300BackupCollection()
        {
            this.CreationTime = null;
            this.Data = new List<DataA2300Backup>();
        }
    }
}
