/*
 * Holds the latest measured value read from a TIz device, plus a delegate type used to report it.
 */
using CommunicLib.Devices.BaseData;


namespace CommunicLib.Devices.MM.TIz.Data
{
  public delegate void Delegate_MM_TIzData_Monitor(MM_TIzData_Monitor Monitor);


  public class MM_TIzData_Monitor : DeviceDataGroup
  {
    public double    Value { get; set; }


    public override string ToString()
    {
      return(string.Format("{0}", Value));
    }
  }
}
