/*
 * Holds one event-log entry: an index, a UTC timestamp and a message. Equals needs all three
 * fields to match, while CompareTo orders by EventTimeUtc alone. Sorting therefore places events
 * chronologically, and two different events with the same time compare as 0.
 */
using System;

namespace A2300SetupManager.Modbus.A2300.Event
{
  public class SystemEventData : IEquatable<SystemEventData>, IComparable<SystemEventData>
  {
    public ushort EventIndex { get; set; }
    public DateTime EventTimeUtc { get; set; }
    public string EventMessage { get; set; }

    public bool Equals(SystemEventData other)
    {
      if (this == null)
        return false;
      else if (other == null)
        return false;
      else if (this.EventIndex != other.EventIndex)
        return false;
      else if (this.EventTimeUtc != other.EventTimeUtc)
        return false;
      else if (this.EventMessage != other.EventMessage)
        return false;

      return true;
    }

    public int CompareTo(SystemEventData other)
    {
      if (this == null)
        return -1;
      else if (other == null)
        return 1;

      return EventTimeUtc.CompareTo(other.EventTimeUtc);
    }
  }
}
