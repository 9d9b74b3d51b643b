using System;

namespace CommunicLib.Devices.EVRIVIK3007
{
    /// <summary>
    /// Tester callbacks for EVRIVIK3007; the end callback adds IsLast to mark the final step.
    /// </summary>
    public delegate void Delegate_EVRIVIK3007_Tester_Start(Int32 TestID, String TestCaption);
    public delegate void Delegate_EVRIVIK3007_Tester_Value(Int32 TestID, String TestValue, Boolean Error);
    public delegate void Delegate_EVRIVIK3007_Tester_End(Int32 TestID, String TestValue, Boolean Error, Boolean IsLast);
}
