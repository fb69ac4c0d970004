using System;

namespace A2300SetupManager.Modbus.A2300
{
    /// <summary>
    /// Reads the detailed unit type code the A2300 lists for each subunit (0xFFFF: none). A code of
    /// 1000 or more is the product number itself (ManagedSubunitType / SubunitTypeInfo, e.g. GAS
    /// 2001, TEMPV2 6002). Below 1000 the last two digits are the product number of a CT, SMOKE or
    /// GW module and the hundreds are one more than the index of its rating in RatedCurrents, e.g.
    /// 3P 125 A is 600 + 0 = 600 and 1P 60 A is 400 + 1 = 401; a bare product number (hundreds 0)
    /// has no known rating. This class is the one place the layout is kept.
    /// </summary>
    public static class SubunitTypeTranslater
    {
        /// <summary>
        /// Ratings the calibration code knows (CalParameterItem), in amperes.
        /// </summary>
        private static readonly int[] RatedCurrents = { 5, 30, 50, 60, 100, 125, 250, 400, 630, 800 };

        /// <summary>
        /// DC voltage rating of the DCM modules, in volts.
        /// </summary>
        private const int RatedVoltageDCM = 500;

        /// <summary>
        /// DC current rating of the DCM modules, in amperes.
        /// </summary>
        private const int RatedCurrentDCM = 100;

        private const ManagedSubunitType Unknown = (ManagedSubunitType)0xFFFF;

        public static ManagedSubunitType GetProductType(this ushort unitType)
        {
            if (unitType == 0xFFFF)
                return Unknown;
            var product = (ManagedSubunitType)(unitType < 1000 ? unitType % 100 : unitType);
            return Enum.IsDefined(typeof(ManagedSubunitType), product) ? product : Unknown;
        }

        /// <summary>
        /// Rated current in amperes of a CT or DCM module, e.g. 125 for a 125 A CT; 0 for other
        /// modules and for a CT whose rating the code does not give.
        /// </summary>
        public static int GetRatedCurrent(this ushort unitType)
        {
            var product = unitType.GetProductType();
            if (product == ManagedSubunitType.DCM)
                return RatedCurrentDCM;
            if (!HasRatedCurrent(product))
                return 0;
            int index = unitType / 100 - 1;
            return index >= 0 && index < RatedCurrents.Length ? RatedCurrents[index] : 0;
        }

        /// <summary>
        /// Rated voltage in volts of a DCM module; 0 for other modules.
        /// </summary>
        public static int GetRatedVoltage(this ushort unitType)
        {
            return unitType.GetProductType() == ManagedSubunitType.DCM ? RatedVoltageDCM : 0;
        }

        /// <summary>
        /// Frame size of a CT module: 1 up to 125 A, 2 up to 400 A, 3 above; 0 for other modules.
        /// </summary>
        public static int GetSize(this ushort unitType)
        {
            var product = unitType.GetProductType();
            var rated = unitType.GetRatedCurrent();
            if (!HasRatedCurrent(product) || rated == 0)
                return 0;
            return rated <= 125 ? 1 : rated <= 400 ? 2 : 3;
        }

        /// <summary>
        /// Model name after "A2350-", e.g. "3P-125A", "1P3F-60A", "3P" (rating unknown), "TEMP";
        /// "UNKNOWN" for a code no product has.
        /// </summary>
        public static string GetModelName(this ushort unitType)
        {
            var product = unitType.GetProductType();
            var name = product.ToDisplayString();
            var rated = unitType.GetRatedCurrent();
            if (!HasRatedCurrent(product) || rated == 0)
                return name;
            return string.Format("{0}-{1}A", name, rated);
        }

        private static bool HasRatedCurrent(ManagedSubunitType product)
        {
            switch (product)
            {
                case ManagedSubunitType.CT3P:
                case ManagedSubunitType.CT1P:
                case ManagedSubunitType.CT1P3:
                case ManagedSubunitType.CT1P3F:
                case ManagedSubunitType.CT1P3FD:
                case ManagedSubunitType.CT1P2F:
                    return true;
                default:
                    return false;
            }
        }
    }
}
