/*
 * Contract for a peak subunit view: it exposes its type and ID, receives measured peak data
 * through Apply, and takes an address string through Assign.
 */
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.Modbus.A2300.Measured.Peak;

namespace A2300SetupManager.View.A2300Measured.Peak
{
    public interface ISubunitPeak
    {
        SubunitTypeInfo SubunitType { get; }
        ushort SubunitID { get; set; }

        void Apply(MeasuredPeakSubunit data);
        void Assign(string ipAddress);
    }
}
