/*
 * Gives RMS measured data its own watch info type, identical to WatchMeasuredDataInfo.
 */
using A2300SetupManager.Modbus.A2300.Measured;

namespace A2300SetupManager.View.A2300Measured.Rms
{
    public class WatchMeasuredRmsInfo : WatchMeasuredDataInfo
    {

    }
}
