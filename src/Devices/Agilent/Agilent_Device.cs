/*
 * Drives an Agilent instrument with SCPI text commands over a serial line connection. The setup
 * and configure methods send fixed command strings and record the measurement type. Both read
 * paths send "READ?", parse the reply as an invariant-culture double, multiply it by Data.Factor
 * and pass the result to OnValueRead. OnValueRead stores the value in AgilentData and then raises
 * Event_ValueRead. ThreadAutomaticBody repeats ValueRead until AutomaticEnabled is cleared, which
 * ConnectionClose does.
 */
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Devices.Agilent.Data;
using CommunicLib.Protocols.SCPI;
using System;
using System.Diagnostics;
 
namespace CommunicLib.Devices.Agilent
{
	public class Agilent_Device : Base_Device, ISCPI, ISerialConn
	{
		public SerialPortSetup      ConnSetup { get; set; }

		public event Delegate_Agilent_ValueRead Event_ValueRead;
		/// <summary>
		/// The value is inserted before the event fires, so handlers see it as ValueLast. The cast
		/// holds because the constructor assigns an AgilentData.
		/// </summary>
		protected virtual void OnValueRead(Agilent_Data_Value NewValue)
		{
			((AgilentData)Data).Insert (NewValue);
			if(Event_ValueRead!=null)Event_ValueRead ((AgilentData)Data);
		}
              
		public void ConnectionSetup(SerialPortSetup NewSetup)
		{
			ConnSetup = NewSetup;
			((SerialPortConn)LConn).ConnectionSetup (ConnSetup);
		}
		/// <summary>
		/// Reapplies the stored ConnSetup to the serial connection before opening, so the port uses
		/// the last setup given.
		/// </summary>
		public override bool ConnectionOpen ()
		{
			((SerialPortConn)LConn).ConnectionSetup (ConnSetup);
			return base.ConnectionOpen ();
		}
		/// <summary>
		/// Clearing AutomaticEnabled makes the polling loop stop at its next check.
		/// </summary>
		public override bool ConnectionClose() {
	    	AutomaticEnabled = false; 
			return base.ConnectionClose (); 
		}
		public Agilent_Device() 
		{
			LConn = Connections.LineConnection.Create (Connections.LineConnection_Types.SerialPort);
			ProtMaster = new ScpiMaster { LogLevel = MiscLib.FileLogs.FileLog_Levels.Debug, LConn=this.LConn, CommTimeout=900 };
			LogLevel = MiscLib.FileLogs.FileLog_Levels.Warning;
			Data = new Data.AgilentData ();
		}

		public void CommandRst()
		{
			((ScpiMaster)ProtMaster).Send ("*RST");
			((AgilentData)Data).MeasureType = Agilent_MeasureTypes.DCV;
		}
		public void CommandCls()
		{
			((ScpiMaster)ProtMaster).Send ("*CLS");
		}
		public void CommandRemote()
		{
			((ScpiMaster)ProtMaster).Send ("SYST:REM");
		}
		/// <summary>
		/// Changing the measurement type also clears the history, so the statistics never mix volts
		/// with amps.
		/// </summary>
		public void VoltageSet()
		{
			((ScpiMaster)ProtMaster).Send ("CONF:VOLT:DC AUTO");
			((AgilentData)Data).MeasureType = Agilent_MeasureTypes.DCV;
			((AgilentData)Data).History_Clear ();
		}
		public void CurrentSet()
		{
			((ScpiMaster)ProtMaster).Send ("CONF:CURR:DC AUTO");
			((AgilentData)Data).MeasureType = Agilent_MeasureTypes.DCI;
			((AgilentData)Data).History_Clear ();
		}

		/// <summary>
		/// The SendReceive result is ignored and ReadString is parsed in every case. For example,
		/// the reply "+1.234E-03" with Factor 1000 stores 1.234. A reply that cannot be parsed is
		/// logged and becomes NaN.
		/// </summary>
		public void SendRead()
		{
			((ScpiMaster)ProtMaster).SendReceive ("READ?");
			string ReadStr = ((ScpiMaster)ProtMaster).ReadString;
			double V;
			try 
			{	V = Convert.ToDouble(ReadStr, System.Globalization.CultureInfo.InvariantCulture );
			}
			catch (Exception Ex)
			{	OnLog (MiscLib.FileLogs.FileLog_Levels.Debug, "[SCPIM] Parser ToDouble ReadStr="+ReadStr+" Ex="+Ex.Message+"\n");
				V = Double.NaN;

			}
			Data.Agilent_Data_Value NewValue = new Data.Agilent_Data_Value() { Value = V*((AgilentData)Data).Factor };
			NewValue.GroupStateNow (BaseData.DeviceDataGroupStates.Readed);
			OnValueRead (NewValue);
		}
		/// <summary>
		/// The reply is parsed only when SendReceive returns false. A true result marks the value
		/// NotReaded and leaves its Value at NaN. Either way the value goes through OnValueRead,
		/// and the same flag is returned.
		/// </summary>
		public bool ValueRead()
		{
			// Times the exchange; the elapsed milliseconds appear in the debug log line.
			Stopwatch SW = new Stopwatch ();
			SW.Start ();

			Data.Agilent_Data_Value V = new Data.Agilent_Data_Value();
			bool ReadRes  = ((ScpiMaster)ProtMaster).SendReceive ("READ?");
			if (ReadRes==false)
			{
				string ReadStr = ((ScpiMaster)ProtMaster).ReadString;
				double Val;
				try 
				{	Val = Convert.ToDouble(ReadStr, System.Globalization.CultureInfo.InvariantCulture );
				}
				catch (Exception Ex)
				{	OnLog (MiscLib.FileLogs.FileLog_Levels.Debug, "[SCPIM] Parser ToDouble ReadStr="+ReadStr+" Ex="+Ex.Message+"\n");
					Val = Double.NaN;

				}

				V.Value = Val*((AgilentData)Data).Factor;
				V.GroupStateNow (BaseData.DeviceDataGroupStates.Readed);
				OnLog (MiscLib.FileLogs.FileLog_Levels.Debug, string.Format("[Agilent] ValueRead Value={0} SW={1}\n", V, SW.ElapsedMilliseconds));
			}
			else
			{	V.GroupStateNow (BaseData.DeviceDataGroupStates.NotReaded);
			}
			OnValueRead (V);
			return ReadRes;
		}
	
		public int AutomaticInterval { get; internal set; }
		/// <summary>
		/// Checks every 100 ms, so the read period is rounded up to the sleep step. For example,
		/// with AutomaticInterval 250 the reads come about every 300 ms, and with 0 they come on
		/// every pass.
		/// </summary>
		override internal void ThreadAutomaticBody()
		{
			OnLog (MiscLib.FileLogs.FileLog_Levels.Info, "[Agilent] AutoThread Start ...\n");
	    	Stopwatch SW = Stopwatch.StartNew (); 
          	ThreadAutomaticExit=false;
          	AutomaticEnabled=true;
          	do {
              	if (SW.ElapsedMilliseconds >= AutomaticInterval)
              	{  	SW.Restart();
              		ValueRead();
              	}
              	System.Threading.Thread.Sleep(100);
          	} while (AutomaticEnabled);
          	OnLog (MiscLib.FileLogs.FileLog_Levels.Info, "[Agilent] AutoThread End ...\n");
			return;
		}
	}
}
