/*
 * Data group holding the 32-bit ID read from the device, plus the delegate type used to publish
 * that group to subscribers.
 */
#region IMPORT
      using System;

      using CommunicLib.Devices.BaseData;
#endregion


namespace CommunicLib.Devices.INCO.Data{ 

    public class IncoData_Monitor : DeviceDataGroup
   {
      public UInt32 ID{get;set;}

      public IncoData_Monitor() : base()
      { }

   }
}

namespace CommunicLib.Devices.INCO.Data
{
    #region DELEGATES
    public delegate void Delegate_IncoData_Monitor(IncoData_Monitor Data);
    #endregion DELEGATES

}
