/*
 * Declares one callback type per TestPM data object (email, LED, master and text), each taking
 * that object as its only argument.
 */
using System;
using sc = System.Console;

namespace CommunicLib.DevicesTest.ComponentsTest.Data
{
	public delegate void Delegate_TestPM_Data_Email (TestPM_Data_Email DEmail);
	public delegate void Delegate_TestPM_Data_Led (TestPM_Data_Led DLed);
	public delegate void Delegate_TestPM_Data_Master (TestPM_Data_Master EDI);
	public delegate void Delegate_TestPM_Data_Text (TestPM_Data_Text DT);
}
