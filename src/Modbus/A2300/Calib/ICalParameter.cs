namespace A2300SetupManager.Modbus.A2300.Calib
{
    /// <summary>
    /// Calibration parameters of one unit (PT, current, IO or DCM), as read for the calibration view.
    /// </summary>
    public interface ICalParameter
    {
    }
}
