/*
 * Ways to express a harmonic value: magnitude, percent of fundamental, or percent of RMS.
 */
namespace A2300SetupManager.View.A2300Wide
{
    public enum HarmonicsValueType
    {
        Magnitude = 0,
        PercentFund,
        PercentRms
    }
}
