/*
 * Declares a sealed MeasuredDataSubunit subtype that adds nothing beyond an empty constructor.
 */
#region


#endregion

namespace A2300SetupManager.Modbus.A2300.Measured
{
    public sealed class MeasuredDataSubunitBase : MeasuredDataSubunit
    {
        public MeasuredDataSubunitBase()
        {
        }
    }
}
