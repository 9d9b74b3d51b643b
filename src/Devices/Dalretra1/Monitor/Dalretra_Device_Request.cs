using System;


namespace CommunicLib.Devices.Dalretra1.Monitor
{
  /// <summary>
  /// Must stay serializable because the monitor server receives it through BinaryFormatter. The
  /// runtime type of RequestValue must also pass that server's type binder.
  /// </summary>
  [Serializable()]
  public class Dalretra_Device_Request
  {
    /// <summary>
    /// Cas akcie
    /// </summary>
    public DateTime DTS { get; set; }
    
    /// <summary>
    /// Typ poziadavky
    /// </summary>
    public Dalretra_Device_RequestTypes RequestType { get; set; }
    
    /// <summary>
    /// Channel
    /// </summary>
    public int Channel { get; set; }
    
    /// <summary>
    /// Hodnota v poziadavke
    /// </summary>
    public dynamic RequestValue { get; set; }

    public override string ToString()
    {
      return string.Format("BMR DTS={0:yyyy-MM-dd HH:mm:ss} Type={1}",
        DTS, RequestType);
    }

    public Dalretra_Device_Request()
    {
      // Local time when the request object is created, not when it is handled.
      DTS = DateTime.Now;
    }
  }
}
