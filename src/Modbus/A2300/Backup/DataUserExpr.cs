/*
 * Wraps one list of ItemA2300UserExpr items in a settable Data property, which is null until
 * assigned.
 */
using System.Collections.Generic;
using A2300SetupManager.Modbus.A2300.UserExpr;
using A2300SetupManager.Util;

namespace A2300SetupManager.Modbus.A2300.Backup
{
  public class DataUserExpr
  {
    private List<ItemA2300UserExpr> data;

    public List<ItemA2300UserExpr> Data
    {
      get => this.data;
      set => this.data = value;
    }
  }
}
