/*
 * Drives one HART field device over a serial line. The constructor creates a serial line
 * connection and a HartMaster protocol engine that shares it, and sets up a HartData object to
 * hold the results. A background loop in ThreadAutomaticBody checks the FindNow, MeasureNow,
 * ReadNow and MeasureReadNow flags once per pass; it clears each flag it finds set and runs the
 * matching command methods. The read methods treat a false return from HartMaster as success: they
 * decode fixed offsets of Read_Data into a data group, mark it Readed or NotReaded and raise that
 * group's event. Only Identification_Read fills Ident.LongAddr, and every later long-frame command
 * is sent to that address.
 */
using System.Threading;

using MiscLib.FileLogs;

using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Protocols.Hart.HartMaster;
using CommunicLib.Protocols.Hart;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Hart.Data;

namespace CommunicLib.Devices.Hart
{
   public class HartDevice : Base_Device, ISerialConn
   {
      /// <summary>
      /// Kept so callers can see the last setup passed to ConnectionSetup.
      /// </summary>
      public SerialPortSetup ConnSetup { get; set; }
      #region Data
      public override DeviceData_Base Data { get; set; }
      /// <summary>
      /// Polling address used by Identification_Read; the Find scan overwrites it with each address
      /// it tries.
      /// </summary>
      public byte ShortAddr { get; set; }

      public bool FindNow { get; set; }
      public bool IdentNow { get; set; }
      public bool InfoNow { get; set; }
      public bool MeasureNow { get; set; }
      public bool ReadNow { get; set; }
      public bool MeasureReadNow { get; set; }
      #endregion Data

      #region Methods
      /// <summary>
      /// The cast expects LConn to be a SerialPortConn, the kind of connection requested in the
      /// constructor.
      /// </summary>
      public void ConnectionSetup(SerialPortSetup NewSetup)
      {
         ConnSetup = NewSetup;
         ((SerialPortConn)LConn).ConnectionSetup(ConnSetup);
      }
      private void HartMaster_Event_CommunicationResult(bool Error)
      {
         OnLog(FileLog_Levels.Device, string.Format("Device Communication Result {0}\n", Error));
      }
      public HartDevice()
      {
         OnLog(FileLog_Levels.Device, "[BDdevice] Constructor ...\n");
         LConn = LineConnection.Create(LineConnection_Types.SerialPort);

         // ProtMaster gets the same LConn, so a port change made through ConnectionSetup also
         // applies to its traffic.
         ProtMaster = new HartMaster
         {
            LogLevel = FileLog_Levels.Debug,
            LConn = LConn,
            CommTimeout = 1000,
         };
         ((HartMaster)ProtMaster).Event_CommunicationResult += HartMaster_Event_CommunicationResult;

         // Every command method casts Data to HartData, so assigning another type through the
         // public setter makes them throw InvalidCastException.
         Data = new HartData();
      }
      #endregion Methods

      #region Identifications
      public event Delegate_HartData_Identification Event_Identification;
      /// <summary>
      /// These raisers are called after every read, failed or not, so subscribers must check the
      /// group's GroupState before using its values.
      /// </summary>
      private void OnIdentification(HartData_Identification Ident)
      {
         Event_Identification?.Invoke(Ident);
      }
      public event Delegate_HartData_Information Event_Information;
      private void OnInformation(HartData_Information Info)
      {
         Event_Information?.Invoke(Info);
      }
      public event Delegate_HartData_Measure Event_Data_Measure;
      private void OnMeasure(HartData_Measure Measure)
      {
         Event_Data_Measure?.Invoke(Measure);
      }

      #endregion Identifications

      #region HART Commands
      internal bool Identification_Read()
      {
         OnLog(FileLog_Levels.Device, "[Hart.Device] IdentificationRead ...\n");
         var ident = ((HartData)Data).Ident;

         // Short frame addressed by the polling address; a false result means a reply arrived and
         // is parsed below.
         var result = ((HartMaster)ProtMaster).ShortPacketRead(ShortAddr, HartCommand.ReadTransmitterUniqueIdentifier);

         if (result == false)
         {
            ident.ShortAddr = ShortAddr;
            // The long address is byte 7 with its top two bits cleared, byte 8, and device ID
            // bytes 15 to 17; for example, byte 7 = 0xE6 gives LongAddr[0] = 0x26.
            ident.LongAddr[0] = (byte)(((HartMaster)ProtMaster).Read_Data.GetByte(7) & 0x3F);
            ident.LongAddr[1] = ((HartMaster)ProtMaster).Read_Data.GetByte(8);
            ident.LongAddr[2] = ((HartMaster)ProtMaster).Read_Data.GetByte(15);
            ident.LongAddr[3] = ((HartMaster)ProtMaster).Read_Data.GetByte(16);
            ident.LongAddr[4] = ((HartMaster)ProtMaster).Read_Data.GetByte(17);
            // Unlike LongAddr[0], ManufacturerID keeps all eight bits of byte 7.
            ident.ManufacturerID = ((HartMaster)ProtMaster).Read_Data.GetByte(7);
            ident.DeviceType = ((HartMaster)ProtMaster).Read_Data.GetByte(8);
            ident.HartRevision = ((HartMaster)ProtMaster).Read_Data.GetByte(10);
            ident.DeviceRevision = ((HartMaster)ProtMaster).Read_Data.GetByte(11);
            ident.SwRevision = ((HartMaster)ProtMaster).Read_Data.GetByte(12);
            ident.HwRevision = ((HartMaster)ProtMaster).Read_Data.GetByte(13);
            ident.DeviceID[0] = ((HartMaster)ProtMaster).Read_Data.GetByte(15);
            ident.DeviceID[1] = ((HartMaster)ProtMaster).Read_Data.GetByte(16);
            ident.DeviceID[2] = ((HartMaster)ProtMaster).Read_Data.GetByte(17);

            ident.GroupStateNow(DeviceDataGroupStates.Readed);
         }
         else
         {   //error
            // On failure only the state changes, so the fields keep the values from the last
            // successful read.
            ident.GroupStateNow(DeviceDataGroupStates.NotReaded);
         }

         OnIdentification(ident);
         return result;
      }
      internal bool Information_Read()
      {
         OnLog(FileLog_Levels.Device, "[Hart.Device] InformationRead ...\n");
         var info = ((HartData)Data).Info;

         // Needs a successful Identification_Read first, otherwise the frame goes to whatever
         // bytes LongAddr already holds.
         var result = ((HartMaster)ProtMaster).LongPacketRead(((HartData)Data).Ident.LongAddr, HartCommand.ReadPrimaryInformation);

         if (result == false)
         {
            // Read_Data is the whole long frame, whose data starts at offset 10: the serial number
            // is three big-endian bytes at offsets 10 to 12, so its range is 0 to 16777215.
            info.SN = ((HartMaster)ProtMaster).Read_Data.GetUInt24(10, MiscLib.Conversion.EndianBitConverter.Big);
            info.Unit = ((HartMaster)ProtMaster).Read_Data.GetByte(13);
            // Each limit is a four-byte big-endian float, so they sit at offsets 14, 18 and 22.
            info.UpperSensorLimit = ((HartMaster)ProtMaster).Read_Data.GetSingle(14, MiscLib.Conversion.EndianBitConverter.Big);
            info.LowerSensorLimit = ((HartMaster)ProtMaster).Read_Data.GetSingle(18, MiscLib.Conversion.EndianBitConverter.Big);
            info.MinimumSpan = ((HartMaster)ProtMaster).Read_Data.GetSingle(22, MiscLib.Conversion.EndianBitConverter.Big);

            info.GroupStateNow(DeviceDataGroupStates.Readed);
            OnLog(FileLog_Levels.Device, string.Format("Device InformationRead SN={0}\n", info.SN));
         }
         else
         {
            info.GroupStateNow(DeviceDataGroupStates.NotReaded);
         }

         OnInformation(info);
         return result;
      }
      /// <summary>
      /// Sends the trigger command without parsing any reply data or raising an event; only the
      /// result is returned.
      /// </summary>
      internal bool Measure_Write()
      {
         OnLog(FileLog_Levels.Device, "[Hart.Device] MeasureRead ...\n");

         var result = ((HartMaster)ProtMaster).LongPacketRead(((HartData)Data).Ident.LongAddr, HartCommand.WriteMakeMeasure);

         return result;
      }
      internal bool MeasureData_Read()
      {
         OnLog(FileLog_Levels.Device, "[Hart.Device] MeasureDataRead ...\n");
         var measure = ((HartData)Data).Measure;

         var result = ((HartMaster)ProtMaster).LongPacketRead(((HartData)Data).Ident.LongAddr, HartCommand.ReadVariableCurrent);
         if (result == false)
         {
            // The first float at offset 10 comes without a unit byte, so 0xFF is stored for it;
            // the rest are unit-then-float pairs at offsets 14/15 and 19/20.
            measure.Tertiary.Unit = 0xFF;
            measure.Tertiary.Value = ((HartMaster)ProtMaster).Read_Data.GetSingle(10, MiscLib.Conversion.EndianBitConverter.Big);
            measure.Primary.Unit = ((HartMaster)ProtMaster).Read_Data.GetByte(14);
            measure.Primary.Value = ((HartMaster)ProtMaster).Read_Data.GetSingle(15, MiscLib.Conversion.EndianBitConverter.Big);
            measure.Secondary.Unit = ((HartMaster)ProtMaster).Read_Data.GetByte(19);
            measure.Secondary.Value = ((HartMaster)ProtMaster).Read_Data.GetSingle(20, MiscLib.Conversion.EndianBitConverter.Big);
            measure.GroupStateNow(DeviceDataGroupStates.Readed);
         }
         else
         {
            measure.GroupStateNow(DeviceDataGroupStates.NotReaded);
         }

         OnMeasure(measure);
         return result;
      }

      internal bool ShorAddr_Write(byte NewShortAddr)
      {
         // param[0] is the new polling address and param[1] is sent as 1; ShortAddr itself is not
         // updated, so the next Identification_Read still uses the old address.
         var param = new byte[2];
         param[0] = NewShortAddr;
         param[1] = 1;
         OnLog(FileLog_Levels.Device, string.Format("[Hart.Device] ShortAddrWrite NewShortAddr={0} ...\n", NewShortAddr));
         
         var result = ((HartMaster)ProtMaster).LongPacketRead(((HartData)Data).Ident.LongAddr, HartCommand.WritePoolingAddress, param);

         return result;
      }
      internal bool PrimaryUnitWrite(byte NewUnit)
      {
         // One-byte unit code passed as the only parameter of the write.
         var param = new byte[1];
         param[0] = NewUnit;

         OnLog(FileLog_Levels.Device, string.Format("[Hart.Device] PrimaryUnitWrite NewUnit={0} ...\n", NewUnit));
         var result = ((HartMaster)ProtMaster).LongPacketRead(((HartData)Data).Ident.LongAddr, HartCommand.WritePrimaryUnit, param);
         return result;
      }
      
      #endregion HART Commands

      public bool FindFullRange { get; internal set; }

      internal override void ThreadAutomaticBody()
      {
         OnLog(FileLog_Levels.Device, "[Hart.Device] ThreadBody Start\n");
         // Reset on entry so the loop keeps running until another caller sets the flag; it is only
         // checked after the sleep, so stopping can take a full pass.
         ThreadAutomaticExit = false;
         do
         {
            var data = (HartData)Data;
            #region connection
            // Only logs the connection state; the loop goes on even when the connection is closed.
            if (LConn.ConnectionIsOpen())
            {
               OnLog(FileLog_Levels.Device, string.Format("[Hart.Device] ThreadBody Connection={0}\n", LConn.ConnectionIsOpen()));
            }
            #endregion connection

            #region Find
            if (FindNow == true)
            { //find device short addr = 0..15

               // Cleared before the scan, so a request made during the scan runs on the next pass.
               FindNow = false;
               // Tries addresses 0 to 15 and stops at the first that answers, then reads its
               // information; if none answers, ShortAddr is left at 15.
               byte i = 0;
               do
               {
                  ShortAddr = i;

                  if (Identification_Read() == false)
                  {
                     Information_Read();
                     break;
                  }
                  i++;
               } while (i<16);
            }
            #endregion Find

            #region commands

            #region Measure_Write
            if (MeasureNow == true)
            {
               MeasureNow = false;
               Measure_Write();
            }
            #endregion Measure_Write

            #region MeasureData_Read
            if (ReadNow == true)
            {
               ReadNow = false;
               MeasureData_Read();
            }
             #endregion MeasureData_Read

            #region MeasureReadNow
            if (MeasureReadNow == true)
            {
               MeasureReadNow = false;
               // Identification is repeated only while the Ident group is not Readed, and
               // measuring runs only once it is.
               if (data.Ident.GroupState != DeviceDataGroupStates.Readed)
               {
                  Identification_Read();


               }
               if (data.Ident.GroupState == DeviceDataGroupStates.Readed)
               {
                  Measure_Write();
                  // Measure_Write's result is ignored, so the data read runs even when the trigger
                  // failed.
                  MeasureData_Read();
               }
            }
            #endregion MeasureReadNow



            #endregion commands
            // Sets the polling period: flags set between passes wait up to one second before they
            // are acted on.
            Thread.Sleep(1000);
         } while (ThreadAutomaticExit == false);
         OnLog(FileLog_Levels.Device, "[Hart.Device] ThreadBody End\n");
      }
   }
}
