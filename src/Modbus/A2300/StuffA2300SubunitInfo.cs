/*
 * Holds identification and version numbers for one subunit. Each of the four computed properties
 * passes SubunitType to SubunitTypeTranslater on every read, so nothing is cached and they follow
 * any change to SubunitType at once.
 */
using System;

namespace A2300SetupManager.Modbus.A2300
{
    public class StuffA2300SubunitInfo
    {
        public ushort SubunitID { get; set; }
        public ushort SubunitType { get; set; }
        /// <summary>
        /// Unlike the other numeric fields here, which are 16-bit, the serial number is 32-bit.
        /// </summary>
        public UInt32 SerialNumber { get; set; }
        public ushort HardwareVersion { get; set; }
        public ushort FirmwareVersion { get; set; }
        public ushort BootloaderVersion { get; set; }

        /// <summary>
        /// Takes the product type that SubunitTypeTranslater derives and turns it into text with
        /// ToDisplayString.
        /// </summary>
        public string ProductType
        {
            get
            {
                return SubunitTypeTranslater
                    .GetProductType(this.SubunitType)
                    .ToDisplayString();
            }
        }

        public int ProductSize
        {
            get
            {
                return SubunitTypeTranslater
                    .GetSize(this.SubunitType);

            }
        }


        /// <summary>
        /// Current rating, i.e 125 for 125A, 1000 for 1000A
        /// </summary>
        public int RatingCurrent
        {
            get
            {
                return SubunitTypeTranslater
                    .GetRatedCurrent(this.SubunitType);
            }
        }

        public string ProductName
        {
            get
            {
                return SubunitTypeTranslater
                    .GetModelName(this.SubunitType);
            }
        }
    }
}
