/*
 * Contract for a subunit view that reports its type, holds a settable ID, takes measured data
 * through Apply and an IP address string through Assign.
 */
using A2300SetupManager.Modbus.A2300.Measured;

namespace A2300SetupManager.View.A2300Measured
{
    public interface ISubunit
    {
        SubunitTypeInfo SubunitType { get; }
        ushort SubunitID { get; set; }

        void Apply(MeasuredDataSubunit data);
        void Assign(string ipAddress);
    }
}
