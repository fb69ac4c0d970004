/*
 * Sealed concrete peak subunit that adds nothing to its abstract base.
 */
namespace A2300SetupManager.Modbus.A2300.Measured.Peak
{
    public sealed class MeasuredPeakSubunitBase : MeasuredPeakSubunit
    {
        public MeasuredPeakSubunitBase()
        {
            
        }

    }
}
