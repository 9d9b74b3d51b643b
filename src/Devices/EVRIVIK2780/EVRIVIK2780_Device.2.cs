#region Using

using CommunicLib.Devices.EVRIVIK2780.Controls;
using CommunicLib.Devices.EVRIVIK2780.Data;
using System;

#endregion

namespace CommunicLib.Devices.EVRIVIK2780
{
    #region Events

    /// <summary>
    /// Tester step callbacks for EVRIVIK2780 that use a plain integer step ID.
    /// </summary>
    public delegate void Delegate_Tester_Start(Int32 TestID, String TestCaption);
    public delegate void Delegate_Tester_Value(Int32 TestID, String TestValue, Boolean Error);
    public delegate void Delegate_Tester_End(Int32 TestID, String TestValue, Boolean Error);

    #endregion
}
