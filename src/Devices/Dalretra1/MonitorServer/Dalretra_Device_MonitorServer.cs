/*
 * Bridges one RTU device to network clients of Base_MonitorServer. Assigning DalretraDev
 * subscribes handlers to the device's connection, protocol and data events. Each handler logs at
 * Debug level and pushes the received object unchanged through Send. Incoming data goes through
 * DataRcv: the base class gets the first chance to handle it. Otherwise the bytes are
 * binary-deserialized under RequestBinder's type filter, and a Dalretra_Device_Request is handed
 * to the device's RemoteRequest.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.IO;
using System.Net;
using System.Data;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using MiscLib;
using MiscLib.FileLogs;
using CommunicLib.Connections;
using CommunicLib.Protocols;
using CommunicLib.Devices;
using CommunicLib.Devices.Mcu.McuStmApp;
using CommunicLib.Devices.Mcu.McuRtt;
using CommunicLib.Devices.Mcu.McuRttCal;
using CommunicLib.Devices.Mcu.McuPID;
using CommunicLib.Devices.Mcu.McuSetup;
using CommunicLib.Devices.RTU;
using CommunicLib.Devices.RTU.BusPower;
using CommunicLib.Devices.RTU.Bout;
using CommunicLib.Devices.RTU.Bin;
using CommunicLib.Devices.Dalretra.Data;
using CommunicLib.Devices.RTU.Dallas;
using CommunicLib.Devices.RTU.Hart;
using CommunicLib.Devices.RTU.Display;
using CommunicLib.Devices.RTU.EspModem;

using CommunicLib.Devices.Dalretra1;
using CommunicLib.Devices.Dalretra1.Monitor;

using CommunicLib.BaseMonitor.Server;


namespace CommunicLib.Devices.Dalretra1.MonitorServer
{
  /// <summary>
  /// Outgoing traffic is driven by device events. Incoming traffic is driven by DataRcv.
  /// </summary>
  public class Dalretra_Device_MonitorServer : Base_MonitorServer
  {
    /// <summary>
    /// Read directly by DataRcv, which needs it to be a Dalretra1_Device to forward requests.
    /// </summary>
    private RTU_Device _DalretraDev;
    public RTU_Device DalretraDev
    {
      get { return _DalretraDev; }
      // Subscriptions are only added here, and only for a non-null device. The device's LConn and
      // ProtMaster must be non-null, or the += throws.
      set
      {
        _DalretraDev = value;
        if(value!=null)
        {
          value.LConn.Event_ConnState += Handler_LConn_ConnState;
          value.LConn.Event_TxRxCount += Handler_LConn_TxRxCount;
          value.ProtMaster.Event_ProtStat += Handler_ProtStat;
          value.Event_Data_McuRtt += Handler_Data_McuRtt;
          value.Event_Data_Setup += Handler_Data_Setup;

          // Only a Dalretra1_Device exposes the extra data events. Any other RTU_Device gets just
          // connection, TX/RX count, protocol, RTT and setup forwarding.
          Dalretra1_Device x= value as Dalretra1_Device;
          if(x!=null)
          {
            x.Event_Data_McuStmApp += Handler_Data_McuStmApp;
            x.Event_Data_McuRtcCalib += Handler_Data_McuRtcCalib;
            x.Event_Data_BusPower += Handler_Data_BusPower;
            x.Event_Data_FanPID += Handler_Data_FanPID;
            x.Event_Data_Ballast += Handler_Data_Ballast;
            x.Event_Data_BallastPID += Handler_Data_BallastPID;
            x.Event_Data_BoutSetupOutput += Handler_Data_BoutSetupOutput;
            x.Event_Data_BoutExtSetup += Handler_Data_BoutExtSetup;
            x.Event_Data_BoutAutoSetup += Handler_Data_BoutAutoSetup;
            x.Event_Data_BoutPwmSetup += Handler_Data_BoutPwmSetup;

            x.Event_Data_BinSetup += Handler_Data_BinSetup;
            x.Event_Data_BinInputVolume += Handler_Data_BinInputVolume;
            x.Event_Data_DallasSetup += Handler_Data_DallasSetup;
            // Configured and found serial lists share one handler. Clients tell them apart by the
            // Type carried in the sent object.
            x.Event_Data_DallasConfSN += Handler_Data_DallasSN;
            x.Event_Data_DallasFindSN += Handler_Data_DallasSN;
            x.Event_Data_DallasOneValue += Handler_Data_DallasOneValue;
            x.Event_Data_HartSetup += Handler_Data_HartSetup;
            x.Event_Data_HartMonitor += Handler_Data_HartMonitor;
            x.Event_Data_HartOneSetup += Handler_Data_HartOneSetup;
            x.Event_Data_HartOneMonitor += Handler_Data_HartOneMonitor;
            x.Event_Data_EspModemSetup += Handler_Data_EspModemSetup;
            x.Event_Data_Display += Handler_Data_Display;
          }
        }
      }
    }

    #region Device Monitor

    private void Handler_LConn_ConnState(LineConnection_Types ConnType, string ConnStr, ConnectionState ConnState)
    {
      // Packs the three event arguments into one LineConnection_Info so a client receives them as
      // a single object.
      LineConnection_Info LCI = new LineConnection_Info()
      {
        ConnType = ConnType,
        ConnStr = ConnStr,
        State = ConnState
      };
      OnLog(FileLog_Levels.Debug, string.Format("[Dalretra.Device.PMS] Send Dev_ConnState {0}\n", LCI));
      Send(LCI);
    }

    private void Handler_LConn_TxRxCount(ulong TxC, ulong RxC)
    {
      // Packs the transmit and receive counters into one object before sending.
      LineConnection_TxRxCount TxRxC = new LineConnection_TxRxCount()
      {
        TxCount = TxC,
        RxCount = RxC
      };
      OnLog(FileLog_Levels.Debug, string.Format("[Dalretra.Device.PMS] Send Dev_RxTxCount {0}\n", TxRxC));
      Send(TxRxC);
    }

    private void Handler_ProtStat(Protocol_Types ProtType, Protocol_Statistic Statistics)
    {
      Protocol_Info PI = new Protocol_Info()
      {
        ProtType = ProtType,
        ProtStat = Statistics
      };
      OnLog(FileLog_Levels.Debug, "[Dalretra.Device.PMS] Send Prot_Info\n");
      Send(PI);
    }

    #endregion

    #region McuStmApp, McuBootLdr

    private void Handler_Data_McuStmApp(DeviceData_McuStmAppInfo McuStmApp)
    {
      OnLog(FileLog_Levels.Debug, "[Dalretra.Device.PMS] Send McuStmApp\n");
      Send(McuStmApp);
    }
    private void Handler_Data_McuRtt(DeviceData_McuRtt McuRtt)
    {
      OnLog(FileLog_Levels.Debug, "[Dalretra.Device.PMS] Send McuRtt\n");
      Send(McuRtt);
    }

    private void Handler_Data_McuRtcCalib(DeviceData_McuRtcCalib McuRtcCalib)
    {
      OnLog(FileLog_Levels.Debug, "[Dalretra.Device.PMS] Send McuRtcCalib\n");
      Send(McuRtcCalib);
    }
    #endregion

    #region RTU

    private void Handler_Data_BusPower(RtuData_BusPower BusPower)
    {
      OnLog(FileLog_Levels.Debug, "[Dalretra1.Device.PMS] Send BusPower\n");
      Send(BusPower);
    }

    private void Handler_Data_FanPID(DeviceData_McuPID McuPID)
    {
      OnLog(FileLog_Levels.Debug, "[Dalretra.Device.PMS] Send FanPID\n");
      Send(McuPID);
    }

    private void Handler_Data_Ballast(Dalretra1Data_BallastSetup Ballast)
    {
      OnLog(FileLog_Levels.Debug, "[Dalretra.Device.PMS] Send Ballast\n");
      Send(Ballast);
    }

    private void Handler_Data_BallastPID(DeviceData_McuPID BallastPID)
    {
      OnLog(FileLog_Levels.Debug, "[Dalretra.Device.PMS] Send BallastPID\n");
      Send(BallastPID);
    }

    /// <summary>
    /// The Channel argument is not forwarded; only the data object is sent. The same holds for
    /// every handler below that takes a channel.
    /// </summary>
    private void Handler_Data_BoutSetupOutput(int Channel, RtuData_BoutSetupOutput BoutSetupOutput)
    {
      OnLog(FileLog_Levels.Debug, "[Dalretra.Device.PMS] Send BoutSetupOutput\n");
      Send(BoutSetupOutput);
    }

    private void Handler_Data_BoutExtSetup(int Channel, RtuData_BoutExtSetup BoutExtSetup)
    {
      OnLog(FileLog_Levels.Debug, "[Dalretra.Device.PMS] Send BoutExtSetup\n");
      Send(BoutExtSetup);
    }
    private void Handler_Data_BoutAutoSetup(int Channel, RtuData_BoutAutoSetup AutoSetup)
    {
      OnLog(FileLog_Levels.Debug, "[Dalretra.Device.PMS] Send BoutAutoSetup\n");
      Send(AutoSetup);
    }

    private void Handler_Data_BoutPwmSetup(RtuData_BoutPwmSetup BoutPwmSetup)
    {
      OnLog(FileLog_Levels.Debug, "[Dalretra.Device.PMS] Send BoutPwmSetup\n");
      Send(BoutPwmSetup);
    }


    private void Handler_Data_BinSetup(int Channel, RtuData_BinSetup BinSetup)
    {
      OnLog(FileLog_Levels.Debug, "[Dalretra.Device.PMS] Send BinSetup\n");
      Send(BinSetup);
    }

    private void Handler_Data_BinInputVolume(int Channel, RtuData_BinInputVolume BinInputVolume)
    {
      OnLog(FileLog_Levels.Debug, "[Dalretra.Device.PMS] Send BinInputVolume\n");
      Send(BinInputVolume);
    }

    private void Handler_Data_DallasSetup(RtuData_DallasSetup DallasSetup)
    {
      OnLog(FileLog_Levels.Debug, "[Dalretra.Device.PMS] Send DallasSetup\n");
      Send(DallasSetup);
    }

    private void Handler_Data_DallasSN(RtuData_DallasSN DallasSN)
    {
      OnLog(FileLog_Levels.Debug, "[Dalretra.Device.PMS] Send DallasSN\n");
      Send(DallasSN);
    }

    private void Handler_Data_DallasOneValue(int Channel, RtuData_DallasOneValue DallasOneValue)
    {
      OnLog(FileLog_Levels.Debug, "[Dalretra.Device.PMS] Send DallasOneValue\n");
      Send(DallasOneValue);
    }

    private void Handler_Data_HartSetup(RtuData_HartSetup HartSetup)
    {
      OnLog(FileLog_Levels.Debug, "[Dalretra.Device.PMS] Send HartSetup\n");
      Send(HartSetup);
    }

    private void Handler_Data_HartMonitor(RtuData_HartMonitor HartMonitor)
    {
      OnLog(FileLog_Levels.Debug, "[Dalretra.Device.PMS] Send HartMonitor\n");
      Send(HartMonitor);
    }

    private void Handler_Data_HartOneSetup(int Channel, RtuData_HartOneSetup HartOneSetup)
    {
      OnLog(FileLog_Levels.Debug, "[Dalretra.Device.PMS] Send HartOneSetup\n");
      Send(HartOneSetup);
    }

    private void Handler_Data_HartOneMonitor(int Channel, RtuData_HartOneMonitor HartOneMonitor)
    {
      OnLog(FileLog_Levels.Debug, "[Dalretra.Device.PMS] Send HartOneMonitor\n");
      Send(HartOneMonitor);
    }

    private void Handler_Data_EspModemSetup(RtuData_EspModemSetup EspModemSetup)
    {
      OnLog(FileLog_Levels.Debug, "[Dalretra.Device.PMS] Send EspModemSetup\n");
      Send(EspModemSetup);
    }

    private void Handler_Data_Display(RtuData_Display Display)
    {
      OnLog(FileLog_Levels.Debug, "[Dalretra.Device.PMS] Send Setup\n");
      Send(Display);
    }

    #endregion

    #region McuSetup

    private void Handler_Data_Setup(DeviceData_Setup Setup)
    {
      OnLog(FileLog_Levels.Debug, "[Dalretra.Device.PMS] Send Setup\n");
      Send(Setup);
    }
    #endregion

    /// <summary>
    /// RcvPort goes to the base class, which owns receiving.
    /// </summary>
    public Dalretra_Device_MonitorServer(int RcvPort)
            : base(RcvPort)
    {
      LogLevel = FileLog_Levels.Info;
    }

    /// <summary>
    /// Povoli deserializaciu len typov z tejto kniznice a jednoduchych hodnot.
    /// </summary>
    private sealed class RequestBinder : SerializationBinder
    {
      /// <summary>
      /// Resolves the type by its assembly-qualified name. With throwOnError false, an unknown type
      /// yields null. Both an unknown and a disallowed type raise SerializationException, which
      /// aborts Deserialize and is logged by DataRcv's catch.
      /// </summary>
      public override Type BindToType(string assemblyName, string typeName)
      {
        Type t = Type.GetType(string.Format("{0}, {1}", typeName, assemblyName), false);
        if (t != null && IsAllowed(t))
          return t;
        throw new SerializationException(string.Format("Type {0} is not allowed", typeName));
      }

      /// <summary>
      /// Arrays are judged by their element type, so int[] passes because int is primitive. The
      /// same applies to nested arrays through recursion.
      /// </summary>
      private static bool IsAllowed(Type t)
      {
        if (t.IsArray)
          return IsAllowed(t.GetElementType());
        if (t.IsGenericType)
        {
          Type def = t.GetGenericTypeDefinition();
          // A generic type passes only if its definition is List<>, Nullable<> or from this
          // library, and every type argument passes too. For example List<string> is allowed,
          // while Dictionary<string,int> is rejected at the definition check.
          if (def != typeof(List<>) && def != typeof(Nullable<>) && def.Assembly != typeof(Dalretra_Device_Request).Assembly)
            return false;
          return t.GetGenericArguments().All(IsAllowed);
        }
        // Non-generic types pass if they come from this library or are primitives, enums, string,
        // DateTime, TimeSpan or decimal.
        return t.Assembly == typeof(Dalretra_Device_Request).Assembly
          || t.IsPrimitive || t.IsEnum
          || t == typeof(string) || t == typeof(DateTime) || t == typeof(TimeSpan) || t == typeof(decimal);
      }
    }

    /// <summary>
    /// Returns true when the base class handled the data or a request was forwarded to the device.
    /// It returns false after any logged failure.
    /// </summary>
    public override bool DataRcv(IPEndPoint EP, byte[] Data)
    {
      // The base class is tried first; only data it does not handle is deserialized here.
      bool AD = base.DataRcv(EP, Data);
      if(!AD)
      {
        using (MemoryStream memStream = new MemoryStream(Data))
        {
          try
          {
            // The binder is attached before Deserialize, so every type named in the stream is
            // checked, including the runtime type of RequestValue.
            BinaryFormatter binForm = new BinaryFormatter() { Binder = new RequestBinder() };
            Object LRR = binForm.Deserialize(memStream);
            // Exact type comparison, so a type derived from Dalretra_Device_Request is not
            // forwarded.
            if (LRR.GetType() == typeof(Dalretra_Device_Request))
            {
              // If no device is set or it is not a Dalretra1_Device, AD stays false and the error
              // branch below logs the received type.
              Dalretra1_Device MD = _DalretraDev as Dalretra1_Device;
              if(MD !=null)
              {
                Dalretra_Device_Request BMQ = (Dalretra_Device_Request)LRR;
                MD.RemoteRequest(BMQ);
                AD = true;
              }
            }
            if (!AD)
            {
              OnLog(FileLog_Levels.Error, string.Format("[Dalretra.Device.PMS] DataRcv RR.Type={0}\n", LRR.GetType()));
            }
          }
          catch (Exception ex)
          {
            // Catches binder rejections and malformed streams alike and logs the exception type
            // and message. AD then stays false.
            OnLog(FileLog_Levels.Error, string.Format("[Dalretra.Device.PMS] DataRcv ExType={0} Ex={1}\n", ex.GetType(), ex.Message));
          }
        }
      }
      return AD;
    }
  }
}
