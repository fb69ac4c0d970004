/*
 * Holds a list of ConfigGW items and a list of ConfigGWChannel items as settable properties; both
 * stay null until assigned.
 */
using System.Collections.Generic;
using A2300SetupManager.Modbus.A2300.Config;
using A2300SetupManager.Util;

namespace A2300SetupManager.Modbus.A2300.Backup
{
  public class DataModuleSetupGW
  {
    private List<ConfigGW> gw;

    public List<ConfigGW> GW
    {
      get => this.gw;
      set => this.gw = value;
    }

    private List<ConfigGWChannel> gwChannel;

    public List<ConfigGWChannel> GWChannel
    {
      get => this.gwChannel;
      set => this.gwChannel = value;
    }
  }
}
