/*
 * Declares the callbacks a tester uses to report a run. They cover a start signal; per-step start,
 * value, end and result reports keyed by a BXdeviceTestStates value, most with an error flag; and
 * a configuration paired with its file name.
 */
#region Using

using CommunicLib.Devices.EVRIVIK2770.Tester;

using CommunicLib.Devices.EVRIVIK2770.Controls;

#endregion

namespace CommunicLib.Devices.EVRIVIK2770
{
    public delegate void Delegate_Tester_Start();
    public delegate void Delegate_Tester_StepStart(BXdeviceTestStates TestID, string TestCaption);
    public delegate void Delegate_Tester_StepValue(BXdeviceTestStates TestID, string TestValue, bool Error);
    public delegate void Delegate_Tester_StepEnd(BXdeviceTestStates TestID, string TestValue, bool Error);
    public delegate void Delegate_Tester_Result(BXdeviceTestStates TestID, string TestValue, bool Error);
    public delegate void Delegate_Tester_Config(string FileName, BXdevice_TesterConfig Config);
}
