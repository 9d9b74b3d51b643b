/*
 * Talks to a PPUclient unit as a Modbus RTU master over a serial line and reads its version and
 * current-data registers into a shared PPUclient_Data object. The constructor creates the serial
 * connection, a ModbusRtuMaster bound to it and the data holder; ConnectionSetup and ProtSetup
 * then configure the connection and the master. Each read method counts a send, issues a
 * holding-register read, checks the reply length, decodes fields at fixed offsets, sets the group
 * state and raises its event. Following RegisterRead, both read methods return true on failure,
 * and the event fires on success and on failure.
 */
using System;
using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Devices;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.PPUclient.Data;
using CommunicLib.Protocols.Modbus;
using CommunicLib.Protocols.Modbus.ModbusRtuMaster;
using MiscLib.BinaryBuffer;
using MiscLib.Calendars;
using MiscLib.Conversion;
using MiscLib.FileLogs;

#nullable disable

namespace CommunicLib.Devices.PPUclient
{
  public class PPUclient_Device : Base_Device, IModbusMaster, ISerialConn, IDisposable
  {
    public SerialPortSetup ConnSetup { get; set; }

    /// <summary>
    /// Modbus slave address that both read methods pass to RegisterRead.
    /// </summary>
    public byte CommAddr { get; set; }

    public override DeviceData_Base Data { get; set; }

    /// <summary>
    /// Stores the setup and forwards it to the line connection; the cast throws
    /// InvalidCastException if LConn is not a SerialPortConn.
    /// </summary>
    public void ConnectionSetup(SerialPortSetup NewSetup)
    {
      this.ConnSetup = NewSetup;
      ((SerialPortConn) this.LConn).ConnectionSetup(this.ConnSetup);
    }

    /// <summary>
    /// Reapplies a fixed parameter set to the existing master without creating a new one.
    /// </summary>
    internal void ProtSetup() => this.ProtMaster.ProtSetup(0, 0, 0, 2500, 1);

    /// <summary>
    /// The line connection is created before the master because the master's initializer copies
    /// this.LConn; reversing the order would hand the master the previous LConn value.
    /// </summary>
    public PPUclient_Device()
    {
      this.OnLog(FileLog_Levels.Device, "[PPUclient] Constructor ...\n");
      this.LConn = LineConnection.Create(LineConnection_Types.SerialPort);
      this.ProtMaster = new ModbusRtuMaster()
      {
        LogLevel = FileLog_Levels.Prot,
        LConn = this.LConn,
        CommTimeout = 3800,
        RetryCount = 1
      };
      this.Data = new PPUclient_Data();
    }

    public event Delegate_PPUclient_Data_Version Event_Version;

    /// <summary>
    /// The delegate is copied to a local before the null check, so a handler removed between the
    /// check and the call cannot cause a NullReferenceException.
    /// </summary>
    protected virtual void OnVersion(PPUclient_Data_Version Data)
    {
      Delegate_PPUclient_Data_Version eventVersion = this.Event_Version;
      if (eventVersion == null)
        return;
      eventVersion(Data);
    }

    /// <summary>
    /// Reads one holding register from the Version address into Data.Version. Returns false on
    /// success and true if the transfer fails or the reply has an unexpected size.
    /// </summary>
    public bool Version_Read()
    {
      ushort addr = (ushort) PPUclient_Registers.Version;
      ushort count = 1;
      PPUclient_Data_Version version = ((PPUclient_Data) this.Data).Version;
      ++version.Stat.SndCount;
      ((ModbusRtuMaster) this.ProtMaster).ResponsePacketSizeCheck = false;
      bool err = ((ModbusRtuMaster) this.ProtMaster).RegisterRead(this.CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, addr, count);
      if (!err)
      {
        // The version reply is decoded big-endian, whereas Current_Read decodes its reply
        // little-endian.
        BinaryBuffer binaryBuffer = ((ModbusRtuMaster) this.ProtMaster).RegisterReadData(EndianBitConverter.Big);
        this.OnLog(FileLog_Levels.Device, string.Format("[PPUclient] Version(R) Dump:{0}\n", binaryBuffer));
        // Offset 3 follows the address, function and byte-count bytes of a Modbus RTU reply. A
        // 6-byte buffer is read as one byte and a 7-byte buffer as a 16-bit word.
        int Index = 3;
        if (binaryBuffer.Size == 6L)
        {
          version.Version = binaryBuffer.GetByte((long) Index);
          version.GroupStateNow(DeviceDataGroupStates.Readed);
        }
        else if (binaryBuffer.Size == 7L)
        {
          // For example, bytes 0x01 0x02 at offsets 3-4 give Version 0x0102 = 258.
          version.Version = binaryBuffer.GetUInt16((long) Index);
          version.GroupStateNow(DeviceDataGroupStates.Readed);
        }
        else
        {
          // Any other size counts as a failure even though the transfer succeeded, and Version
          // keeps its previous value.
          err = true;
          version.GroupStateNow(DeviceDataGroupStates.NotReaded);
        }
      }
      else
        version.GroupStateNow(DeviceDataGroupStates.NotReaded);
      // Raised after the state is set, on both success and failure, so handlers should check the
      // group state rather than assume fresh data.
      this.OnVersion(version);
      return err;
    }

    public event Delegate_PPUclient_Data_Current Event_Current;

    protected virtual void OnCurrent(PPUclient_Data_Current Data)
    {
      // Uses the same copy-then-check pattern as OnVersion.
      Delegate_PPUclient_Data_Current eventCurrent = this.Event_Current;
      if (eventCurrent == null)
        return;
      eventCurrent(Data);
    }

    /// <summary>
    /// Reads the current-data block of one channel into Data.Current; like Version_Read, it returns
    /// true on failure.
    /// </summary>
    internal bool Current_Read(int Channel)
    {
      // Channels are 256 registers apart from the Current base address, so Channel 2 reads base +
      // 512; the ushort cast wraps if the sum exceeds 65535.
      ushort addr = (ushort) (256 * Channel + (int) PPUclient_Registers.Current);
      // Only one register is requested, yet the decoder accepts only a 59-byte buffer, so the
      // length is checked here rather than by the master.
      ushort count = 1;
      PPUclient_Data_Current current = ((PPUclient_Data) this.Data).Current;
      ++current.Stat.SndCount;
      ((ModbusRtuMaster) this.ProtMaster).ResponsePacketSizeCheck = false;
      bool rd = ((ModbusRtuMaster) this.ProtMaster).RegisterRead(this.CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, addr, count);
      if (!rd)
      {
        // The buffer is disposed when the using block ends, after every field has been copied out.
        using (BinaryBuffer brd = ((ModbusRtuMaster) this.ProtMaster).RegisterReadData(EndianBitConverter.Little))
        {
          this.OnLog(FileLog_Levels.Devic2, string.Format("[PPUclient] Current(R) Dump:{0}\n", brd));
          // The decoded fields are little-endian and occupy offsets 3 to 51, 49 bytes in total;
          // any other buffer size marks the read as failed.
          if (brd.Size == 59L)
          {
            // Each step advances the offset by the field width: 1 for a byte, 4 for a UInt32 or a
            // Single.
            int Index = 3;
            current.Version = brd.GetByte((long) Index);
            int num2 = Index + 1;
            current.PrepID = brd.GetByte((long) num2);
            int num3 = num2 + 1;
            // Both timestamps arrive as unsigned 32-bit counts that NSF2K.NSF2K2DateTime converts
            // to DateTime.
            current.A_RTU_DT = NSF2K.NSF2K2DateTime((double) brd.GetUInt32((long) num3));
            int num4 = num3 + 4;
            current.A_PRP_DT = NSF2K.NSF2K2DateTime((double) brd.GetUInt32((long) num4));
            int num5 = num4 + 4;
            current.A_P = brd.GetSingle((long) num5);
            int num6 = num5 + 4;
            current.A_T = brd.GetSingle((long) num6);
            int num7 = num6 + 4;
            current.A_Qb = brd.GetSingle((long) num7);
            int num8 = num7 + 4;
            current.A_Vblo = brd.GetSingle((long) num8);
            int num9 = num8 + 4;
            current.A_Vbhi = brd.GetSingle((long) num9);
            int num10 = num9 + 4;
            current.A_Valid = brd.GetByte((long) num10);
            int num11 = num10 + 1;
            current.H_DVb = brd.GetSingle((long) num11);
            int num12 = num11 + 4;
            current.H_Valid = brd.GetByte((long) num12);
            int num13 = num12 + 1;
            current.D_DVb = brd.GetSingle((long) num13);
            int num14 = num13 + 4;
            current.D_Vblo = brd.GetSingle((long) num14);
            int num15 = num14 + 4;
            current.D_Vbhi = brd.GetSingle((long) num15);
            int num16 = num15 + 4;
            current.D_Valid = brd.GetByte((long) num16);
            int num17 = num16 + 1;
            current.GroupStateNow(DeviceDataGroupStates.Readed);
            // Detailed values are logged at the Devic3 level, and only after a successful decode.
            this.OnLog(FileLog_Levels.Devic3, string.Format("[PPUclient] Current(R) V={0} RtuDT={1:s} PrpDT={2:s}\n", current.Version, current.A_RTU_DT, current.A_PRP_DT));
            this.OnLog(FileLog_Levels.Devic3, string.Format("[PPUclient] Current(R) P={0} T={1} Vb={2}/{3} Valid={4}\n", current.A_P, current.A_T, current.A_Vbhi, current.A_Vblo, current.A_Valid));
          }
          else
          {
            // A wrong size turns a successful transfer into a failure result, and all current
            // fields keep their previous values.
            rd = true;
            current.GroupStateNow(DeviceDataGroupStates.NotReaded);
          }
        }
      }
      else
        current.GroupStateNow(DeviceDataGroupStates.NotReaded);
      // Raised in every case, as in Version_Read, after the group state is set.
      this.OnCurrent(current);
      return rd;
    }
  }
}
