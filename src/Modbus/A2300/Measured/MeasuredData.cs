/*
 * Groups one reading's info, PT data and per-subunit data; Subunits starts empty, while Info and
 * PT stay null until assigned.
 */
using System.Collections.Generic;


namespace A2300SetupManager.Modbus.A2300.Measured
{
  public class MeasuredData
  {
    public MeasuredDataInfo Info { get; set; }
    public MeasuredDataPT PT { get; set; }
    public List<MeasuredDataSubunit> Subunits { get; set; }

    public MeasuredData()
    {
      this.Subunits = new List<MeasuredDataSubunit>() { };
    }
  }
}
