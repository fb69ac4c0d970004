/*
 * Peak measured-data watch type that inherits every WatchMeasuredDataInfo slot and adds nothing.
 */
namespace A2300SetupManager.View.A2300Measured.Peak
{
    public class WatchMeasuredPeakInfo:WatchMeasuredDataInfo
    {
    }
}
