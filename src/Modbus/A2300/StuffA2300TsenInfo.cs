/*
 * Holds one Tsen record: subunit, internal and Tsen IDs, a serial number, and hardware,
 * application, bootloader and PCB version numbers, each a settable property over a private field.
 */
using A2300SetupManager.Util;

namespace A2300SetupManager.Modbus.A2300
{
  public class StuffA2300TsenInfo
  {
    private ushort subunitID;

    public ushort SubunitID
    {
      get => this.subunitID;
      set => this.subunitID = value;
    }

    private ushort internalID;

    public ushort InternalID
    {
      get => this.internalID;
      set => this.internalID = value;
    }

    private ushort tsenID;

    public ushort TsenID
    {
      get => this.tsenID;
      set => this.tsenID = value;
    }

    /// <summary>
    /// SerialNumber is the only reference-typed field, so it stays null until set, while the ushort
    /// fields default to 0.
    /// </summary>
    private string serialNumber;

    public string SerialNumber
    {
      get => this.serialNumber;
      set => this.serialNumber = value;
    }

    private ushort hardwareVersion;

    public ushort HardwareVersion
    {
      get => this.hardwareVersion;
      set => this.hardwareVersion = value;
    }

    private ushort applicationVersion;

    public ushort ApplicationVersion
    {
      get => this.applicationVersion;
      set => this.applicationVersion = value;
    }

    private ushort bootloaderVersion;

    public ushort BootloaderVersion
    {
      get => this.bootloaderVersion;
      set => this.bootloaderVersion = value;
    }

    private ushort pcbVersion;

    public ushort PcbVersion
    {
      get => this.pcbVersion;
      set => this.pcbVersion = value;
    }
  }
}
