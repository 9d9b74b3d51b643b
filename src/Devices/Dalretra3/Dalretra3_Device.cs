/*
 * Reads and writes Modbus holding registers of a Dalretra3 unit through a Modbus ASCII master,
 * keeps the decoded values in the shared Dalretra3Data cache, and runs a polling loop that
 * refreshes that cache. Each single-group read bumps the group's send counter and issues one
 * ReadMultipleHoldingRegisters request. It then decodes the big-endian reply from byte 3 on, marks
 * the group Readed or NotReaded, and raises the group's event whether or not the read worked. Each
 * write packs its value into a big-endian buffer of two bytes per register and sends one
 * WriteMultipleHoldingRegisters request to CommAddr. Throughout, the master's calls and these
 * methods return false for success and true for error. ThreadAutomaticBody calls the read methods
 * for groups whose GroupReadNeed is true, pausing after each request so the device is polled one
 * exchange at a time.
 */
using System;
using System.Diagnostics;

using MiscLib;
using MiscLib.Conversion;
using MiscLib.BinaryBuffer;
using MiscLib.Encoding;
using MiscLib.FileLogs;


using CommunicLib.Connections.TcpClientConnection;

using CommunicLib.Protocols;
using CommunicLib.Protocols.Modbus;
using CommunicLib.Protocols.Modbus.ModbusRtuMaster;
using CommunicLib.Protocols.Modbus.ModbusAsciiMaster;

using CommunicLib.Devices;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Mcu.McuStmApp;
using CommunicLib.Devices.Mcu.McuSetup;
using CommunicLib.Devices.RTU;
using CommunicLib.Devices.RTU.Bout;
using CommunicLib.Devices.RTU.Bin;
using CommunicLib.Devices.RTU.Ain;
using CommunicLib.Devices.RTU.Dallas;
using CommunicLib.Devices.RTU.Hart;
using CommunicLib.Devices.RTU.EspModem;
using CommunicLib.Devices.RTU.Display;
using CommunicLib.Devices.RTU3;
using CommunicLib.Devices.RTU3.Bout;
using CommunicLib.Devices.RTU3.Bin;
using CommunicLib.Devices.RTU3.Ain;

using CommunicLib.Devices.Dalretra3.Data;
using System.Windows.Forms;
using System.Threading;

namespace CommunicLib.Devices.Dalretra3 {
   public partial class Dalretra3_Device : RTU3_Device, IModbusMaster, ITcpClient, IMcuStmAppInfo, IRtu3Bout, IRtu3Bin, IRtu3Ain {

      #region BOUT

      /// <summary>
      /// Reads the one register holding the auto mode of output channel Channel. Channels sit 32
      /// registers apart, so channel 2 reads from BoutA_AutoMode + 64. Channel indexes BoutAll
      /// directly and must lie within that array. Returns false when the read worked.
      /// </summary>
      public override bool BoutOne_AutoSetup_Read(int Channel) {

         // The sum is computed as int and then narrowed to ushort, so a base plus 32 * Channel
         // above 65535 wraps around rather than failing.
         ushort Address = (ushort)((ushort)Dalretra3_Registers.BoutA_AutoMode + 32 * Channel);
         ushort Count = 1;

         RtuData_BoutOne BoutCache = ((Dalretra3Data)Data).BoutAll[Channel];
         // The counter grows before the request is sent, so it counts attempts, failed ones
         // included.
         BoutCache.AutoSetup.Stat.SndCount++;

         // Read requests pass station address 0, while the write methods pass CommAddr. A false
         // result means the reply came back without error.
         bool Result = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, Address, Count);
         if (Result == false) { // No Error
            // The reply buffer is fetched from the master after a good read and disposed when the
            // block ends; its words are decoded as big-endian.
            using(var databuff = (ProtMaster as ModbusAsciiMaster).RegisterReadData(EndianBitConverter.Big)) {
               OnLog(FileLog_Levels.Deb, $"[Dalretra3.Device] BoutOne_AutoSetup(R) Dump:{databuff}\n");

               // Byte 3 is the first data byte, after the station address, function code and byte
               // count of the reply.
               int index = 3;
               BoutCache.AutoSetup.Channel = Channel;
               // The raw word is cast to the enum without a range check, so a value the enum does
               // not name is stored as it is.
               BoutCache.AutoSetup.AutoMode = (RtuData_BoutAutoModes)databuff.GetUInt16(index);

               BoutCache.AutoSetup.GroupStateNow(DeviceDataGroupStates.Readed);
               OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] BoutOne_AutoSetup(R) ID={Channel} Stat {BoutCache.AutoSetup.Stat}\n");
            }
         } else {
            // On failure the values from an earlier read stay in the cache; only the group state
            // changes to mark them stale.
            BoutCache.AutoSetup.GroupStateNow(DeviceDataGroupStates.NotReaded);
            OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] BoutOne_AutoSetup(R) Error\n");
         }

         // The event fires on success and failure alike, so listeners have to look at the group
         // state to tell which happened.
         OnBoutOne_AutoSetup(Channel, BoutCache.AutoSetup);

         return Result;
      }


      /// <summary>
      /// Writes the new auto mode of output channel Channel into one register, using the same
      /// 32-register stride as the read. The cache is not updated here; the new value appears there
      /// after a later BoutOne_AutoSetup_Read.
      /// </summary>
      public override bool BoutOne_AutoMode_Write(int Channel, ushort NewValue) {
         OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] BoutOne_AutoMode(W) ID={Channel} Value={NewValue}\n");

         ushort Address = (ushort)((ushort)Dalretra3_Registers.BoutA_AutoMode + 32 * Channel);
         ushort Count = 1;

         bool Result = true;
         // Two bytes per register in big-endian order, so a value of 0x0102 goes out as bytes 01
         // then 02.
         using (var dataBuf = new BinaryBuffer(2 * Count, EndianBitConverter.Big)) {
            dataBuf.SetUInt16(0, NewValue);

            Result = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters,
                                                                          Address, Count, dataBuf);
         }
         // A false result means the device accepted the write.
         if (Result == false) {
            OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] BoutOne_AutoMode(W) OK\n");
         } else {
            OnLog(FileLog_Levels.Error, $"[Dalretra3.Device] BoutOne_AutoMode(W) Error\n");
         }
         return Result;
      }

      #endregion BOUT

      #region BIN

      /// <summary>
      /// Reads three consecutive registers of the binary-input block. They hold a change word and
      /// two input words, which sit in bytes 3 to 8 of the reply.
      /// </summary>
      public override bool BinAll_Input_Read() {

         ushort Address = (ushort)Dalretra3_Registers.BinAll_Input;
         ushort Count = 3;

         RtuData_BinInput BinCache = ((Dalretra3Data)Data).BinInput;
         // Counts the attempt before sending, including reads that later fail.
         BinCache.Stat.SndCount++;

         bool Result = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, Address, Count);
         if (Result == false) { // No Error
            using(var databuff = (ProtMaster as ModbusAsciiMaster).RegisterReadData(EndianBitConverter.Big)) {
               OnLog(FileLog_Levels.Deb, $"[Dalretra3.Device] BinAll_Input(R) Dump:{databuff}\n");

               int index = 3;
               // Each word advances the index by 2, so the reads come from bytes 3, 5 and 7.
               BinCache.ChangeRAW = databuff.GetUInt16(index);
               index += 2;
               BinCache.Input0RAW = databuff.GetUInt16(index);
               index += 2;
               BinCache.Input1RAW = databuff.GetUInt16(index);

               BinCache.GroupStateNow(DeviceDataGroupStates.Readed);
               OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] BinAll_Input(R) OK, Stat {BinCache.Stat}\n");
            }
         } else {
            // Earlier ChangeRAW and input words stay in place on failure; only the state marks
            // them stale.
            BinCache.GroupStateNow(DeviceDataGroupStates.NotReaded);
            OnLog(FileLog_Levels.Error, $"[Dalretra3.Device] BinAll_Input(R) Error\n");
         }

         // Raised after either branch, so subscribers get the cache object even when the read
         // failed.
         OnBinInput(BinCache);

         return Result;
      }

      /// <summary>
      /// Reads the volume setup of binary-input channel Channel, 16 registers per channel, so
      /// channel 1 starts at BinA_Volume + 16. The 13 registers give 26 data bytes: three 8-byte
      /// counters (volume, increment, top) and a 2-byte filter.
      /// </summary>
      public override bool BinOne_VolumeSetup_Read(int Channel) {

         ushort Address = (ushort)((ushort)Dalretra3_Registers.BinA_Volume + 16 * Channel);
         ushort Count = 13;

         // Channel indexes BinAll directly and must lie within that array.
         RtuData_BinVolumeSetup BinCache = ((Dalretra3Data)Data).BinAll[Channel];
         BinCache.Stat.SndCount++;

         bool Result = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, Address, Count);
         if (Result == false) { // No Error
            using(var databuff = (ProtMaster as ModbusAsciiMaster).RegisterReadData(EndianBitConverter.Big)) {
               OnLog(FileLog_Levels.Deb, $"[Dalretra3.Device] BinOne_VolumeSetup(R) Dump:{databuff}\n");

               int index = 3;
               BinCache.Channel = Channel;

               // Each 64-bit value spans four registers, read big-endian, so the first register
               // carries the most significant word.
               BinCache.VolumeRAW = databuff.GetUInt64(index);
               index += 8;
               BinCache.Inc = databuff.GetUInt64(index);
               index += 8;
               BinCache.Top = databuff.GetUInt64(index);
               index += 8;
               // The filter sits at byte 27, right after the 24 bytes of counters that start at
               // byte 3.
               BinCache.Filter = databuff.GetUInt16(index);
               index += 2;

               BinCache.GroupStateNow(DeviceDataGroupStates.Readed);
               OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] BinOne_VolumeSetup(R) ID={Channel} VolumeSetup={BinCache} Stat {BinCache.Stat}\n");
            }
         } else {
            BinCache.GroupStateNow(DeviceDataGroupStates.NotReaded);
            OnLog(FileLog_Levels.Error, $"[Dalretra3.Device] BinOne_VolumeSetup(R) Error\n");
         }

         // Fires on success and on failure alike.
         OnBinVolumeSetup(Channel, BinCache);

         return Result;
      }


      /// <summary>
      /// Writes the single filter register of binary-input channel Channel at BinA_Filter + 16 *
      /// Channel; for channel 3 that is BinA_Filter + 48. The cache is not changed here.
      /// </summary>
      public override bool BinOne_Filter_Write(int Channel, ushort NewFilter) {
         OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] OneBinFilter(W) ID={Channel} Value={NewFilter}\n");

         ushort Address = (ushort)((ushort)Dalretra3_Registers.BinA_Filter + 16 * Channel);
         ushort Count = 1;

         bool Result = true;
         // A one-register write needs a two-byte buffer holding the filter big-endian at offset 0.
         using (var dataBuf = new BinaryBuffer(2 * Count, EndianBitConverter.Big)) {
            dataBuf.SetUInt16(0, NewFilter);

            Result = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters,
                                                                          Address, Count, dataBuf);
         }
         if (Result == false) {
            OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] OneBinFilter(W) OK\n");
         } else {
            OnLog(FileLog_Levels.Error, $"[Dalretra3.Device] OneBinFilter(W) Error\n");
         }
         return Result;
      }


      /// <summary>
      /// Writes a 64-bit volume counter into four registers from the channel's volume register on.
      /// A value of 1 goes out as the words 0, 0, 0, 1.
      /// </summary>
      public override bool BinOne_Volume_Write(int Channel, ulong NewCnt) {
         OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] OneBinCnt(W) ID={Channel} Value={NewCnt}\n");

         ushort Address = (ushort)((ushort)Dalretra3_Registers.BinA_Volume + 16 * Channel);
         // Four registers give an eight-byte buffer, exactly the size of the ulong written at
         // offset 0.
         ushort Count = 4;

         bool Result = true;

         using (var dataBuf = new BinaryBuffer(2 * Count, EndianBitConverter.Big)) {
            dataBuf.SetUInt64(0, NewCnt);

            Result = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters,
                                                                          Address, Count, dataBuf);
         }
         // A false result means the device accepted all four registers.
         if (Result == false) { // No Error
            OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] OneBinCnt(W) OK\n");
         } else {
            OnLog(FileLog_Levels.Error, $"[Dalretra3.Device] OneBinCnt(W) Error\n");
         }

         return Result;
      }


      /// <summary>
      /// Writes the 64-bit increment of binary-input channel Channel as four big-endian registers
      /// from BinA_Increment + 16 * Channel on. The cache is left as it is.
      /// </summary>
      public override bool BinOne_Inc_Write(int Channel, ulong NewInc) {
         OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] OneBinInc(W) ID={Channel} Value={NewInc}\n");

         ushort Address = (ushort)((ushort)Dalretra3_Registers.BinA_Increment + 16 * Channel);
         ushort Count = 4;

         bool Result = true;
         using (var dataBuf = new BinaryBuffer(2 * Count, EndianBitConverter.Big)) {
            // SetUInt64 fills all eight bytes of the buffer, high word first.
            dataBuf.SetUInt64(0, NewInc);

            Result = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters,
                                                                          Address, Count, dataBuf);
         }
         if (Result == false) {
            OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] OneBinInc(W) OK\n");
         } else {
            OnLog(FileLog_Levels.Error, $"[Dalretra3.Device] OneBinInc(W) Error\n");
         }
         return Result;
      }


      /// <summary>
      /// Writes the 64-bit top value of binary-input channel Channel as four big-endian registers
      /// from BinA_Top + 16 * Channel on. Like the other writes, it reports success as false.
      /// </summary>
      public override bool BinOne_Top_Write(int Channel, ulong NewTop) {
         OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] OneBinTop(W) ID={Channel} Value={NewTop}\n");

         ushort Address = (ushort)((ushort)Dalretra3_Registers.BinA_Top + 16 * Channel);
         ushort Count = 4;

         bool Result = true;

         using (var dataBuf = new BinaryBuffer(2 * Count, EndianBitConverter.Big)) {
            // The whole ulong fills the eight-byte buffer sized from Count.
            dataBuf.SetUInt64(0, NewTop);

            Result = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters,
                                                                          Address, Count, dataBuf);
         }
         if (Result == false) {
            OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] OneBinTop(W) OK\n");
         } else {
            OnLog(FileLog_Levels.Error, $"[Dalretra3.Device] OneBinTop(W) Error\n");
         }
         return Result;
      }

      #endregion BIN

      #region AIN

      /// <summary>
      /// Reads three registers of analog channel Channel; channels sit eight registers apart. They
      /// hold a signed 32-bit calibration value in bytes 3 to 6, then the 16-bit raw reading in
      /// bytes 7 and 8.
      /// </summary>
      public override bool AinOne_Input_Read(int Channel) {

         ushort Address = (ushort)((ushort)Dalretra3_Registers.AinA_RAW + 8 * Channel);
         ushort Count = 3;

         // Channel indexes AinAll directly and must lie within that array.
         RTUData_AinInput AinCache = ((Dalretra3Data)Data).AinAll[Channel];
         AinCache.Stat.SndCount++;

         bool Result = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, Address, Count);
         if (Result == false) { // No Error

            using(var databuff = (ProtMaster as ModbusAsciiMaster).RegisterReadData(EndianBitConverter.Big)) {
               OnLog(FileLog_Levels.Deb, $"[Dalretra3.Device] AinOne_Input(R) Dump:{databuff}\n");

               int index = 3;
               AinCache.Channel = Channel;
               // Calib is taken as a signed value across two registers, high word first, so the
               // device can report negative calibrations.
               AinCache.Calib = databuff.GetInt32(index);
               index += 4;
               AinCache.RAW = databuff.GetUInt16(index);
               index += 2;

               AinCache.GroupStateNow(DeviceDataGroupStates.Readed);
               OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] AinOne_Input(R) ID={Channel} Input={AinCache} Stat {AinCache.Stat}\n");
            }
         } else {
            // Calib and RAW from an earlier read stay in the cache on failure.
            AinCache.GroupStateNow(DeviceDataGroupStates.NotReaded);
            OnLog(FileLog_Levels.Error, $"[Dalretra3.Device] AinOne_Input(R) Error\n");
         }

         // Raised with the channel number whether the read worked or not.
         OnAinInput(Channel, AinCache);

         return Result;
      }

      #endregion AIN

      #region DALLAS

      /// <summary>
      /// Reads four consecutive words from SensMode on: sensor mode, poll interval, count of
      /// sensors found and count configured, each at two-byte steps from byte 3.
      /// </summary>
      public override bool DallasSetup_Read() {

         ushort Address = (ushort)Dalretra3_Registers.SensMode;
         ushort Count = 4;

         RtuData_DallasSetup DallasCache = ((Dalretra3Data)Data).DallasSetup;
         DallasCache.Stat.SndCount++;

         bool Result = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters,
                                                                          Address, Count);
         if (Result == false) { // No Error

            using(var databuff = (ProtMaster as ModbusAsciiMaster).RegisterReadData(EndianBitConverter.Big)) {
               OnLog(FileLog_Levels.Deb, $"[Dalretra3.Device] DallasSetup(R) OK, Dump:{databuff}\n");

               int index = 3;
               DallasCache.Mode = databuff.GetUInt16(index);
               index += 2;
               DallasCache.Interval = databuff.GetUInt16(index);
               index += 2;
               DallasCache.FindCount = databuff.GetUInt16(index);
               index += 2;
               DallasCache.ConfigCount = databuff.GetUInt16(index);
               // The state is set only after all four words are decoded.
               DallasCache.GroupStateNow(DeviceDataGroupStates.Readed);

               OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] DallasSetup(R) OK, {DallasCache} Stat {DallasCache.Stat}\n");
            }
         } else {
            DallasCache.GroupStateNow(DeviceDataGroupStates.NotReaded);
            OnLog(FileLog_Levels.Error, $"[Dalretra3.Device] DallasSetup(R) Error\n");
         }

         // Fires after both branches, carrying the same cache object.
         OnDallasSetup(DallasCache);

         return Result;
      }

      /// <summary>
      /// Writes the Dallas sensor mode into the single SensMode register. The setup cache is not
      /// marked stale here.
      /// </summary>
      public override bool DallasMode_Write(ushort NewSensorMode) {
         OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] DallasMode(W) {NewSensorMode}\n");

         ushort Address = (ushort)Dalretra3_Registers.SensMode;
         ushort Count = 1;

         bool Result = true;

         using (var dataBuf = new BinaryBuffer(2 * Count, EndianBitConverter.Big)) {
            // A two-byte big-endian buffer fits the one register being written.
            dataBuf.SetUInt16(0, NewSensorMode);

            Result = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters,
                                                                          Address, Count, dataBuf);
         }
         if (Result == false) {
            OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] DallasMode(W) OK\n");
         } else {
            OnLog(FileLog_Levels.Error, $"[Dalretra3.Device] DallasMode(W) Error\n");
         }
         return Result;
      }


      /// <summary>
      /// Writes the Dallas poll interval into the single SensInterval register.
      /// </summary>
      public override bool DallasInterval_Write(ushort NewInterval) {
         OnLog(FileLog_Levels.Info, $"[Dalretra.Device] DallasInterval(W) {NewInterval}\n");

         ushort Address = (ushort)Dalretra3_Registers.SensInterval;
         ushort Count = 1;

         bool Result = true;

         using (var dataBuf = new BinaryBuffer(2 * Count, EndianBitConverter.Big)) {
            // The interval goes out big-endian in one register.
            dataBuf.SetUInt16(0, NewInterval);

            Result = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters,
                                                                          Address, Count, dataBuf);
         }
         if (Result == false) {
            OnLog(FileLog_Levels.Info, $"[Dalretra.Device] DallasInterval(W) OK\n");
         } else {
            OnLog(FileLog_Levels.Error, $"[Dalretra.Device] DallasInterval(W) Error\n");
         }
         return Result;
      }


      /// <summary>
      /// Reads the configured serial number of every Dallas channel in one request, four registers
      /// or 8 bytes per channel. With 8 channels it asks for 32 registers and gets 64 data bytes.
      /// </summary>
      public override bool DallasConfSN_Read() {

         ushort Address = (ushort)Dalretra3_Registers.SensConfigSN0;
         // The product is narrowed to ushort, so the register count follows Dallas_ChannelCount
         // directly.
         ushort Count = (ushort)(4 * ((Dalretra3Data)Data).Dallas_ChannelCount);

         RtuData_DallasSN DallasCache = ((Dalretra3Data)Data).DallasAllConfSN;
         DallasCache.Stat.SndCount++;

         bool Result = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters,
                                                                          Address, Count);
         if (Result == false) { // No Error

            using(var databuff = (ProtMaster as ModbusAsciiMaster).RegisterReadData(EndianBitConverter.Big)) {
               OnLog(FileLog_Levels.Deb, $"[Dalretra3.Device] SensorsConfSN(R) OK, Dump:{databuff}\n");

               int index = 3;
               // Serial i starts at byte 3 + 8 * i. The state is set to Readed inside the loop, so
               // with zero channels it keeps its previous value.
               for (int i=0; i<((Dalretra3Data)Data).Dallas_ChannelCount; i++) {
                  // SN needs at least Dallas_ChannelCount entries.
                  DallasCache.SN[i].SN = databuff.GetUInt64(index);
                  index += 8;

                  DallasCache.GroupStateNow(DeviceDataGroupStates.Readed);
                  OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] SensorsConfSN(R) OK, #{i}={DallasCache}\n");
               }
               OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] SensorsConfSN(R) OK, Stat {DallasCache.Stat}\n");
            }
         } else {
            // On failure all stored serials keep their earlier values.
            DallasCache.GroupStateNow(DeviceDataGroupStates.NotReaded);
            OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] SensorsConfSN(R) Error\n");
         }

         // Fires on success and on failure alike.
         OnDallasConfSN(DallasCache);

         return Result;
      }


      /// <summary>
      /// Writes one sensor's serial as four registers at SensConfigSN0 + 4 * SensID, so SensID 2
      /// writes at SensConfigSN0 + 8. The value goes out big-endian from an eight-byte buffer.
      /// </summary>
      public override bool DallasConfSN_Write(int SensID, ulong NewSN) {
         // BitConverter.GetBytes uses the machine's byte order, which is little-endian on usual
         // hardware, so the logged hex can read reversed from the big-endian bytes sent.
         OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] DallasConfSN(W) #{SensID} SN={HexEncoding.ToString(BitConverter.GetBytes(NewSN))}\n");

         ushort Address = (ushort)((ushort)Dalretra3_Registers.SensConfigSN0 + 4 * SensID);
         ushort Count = 4;

         bool Result = true;

         using (var dataBuf = new BinaryBuffer(2 * Count, EndianBitConverter.Big)) {
            dataBuf.SetUInt64(0, NewSN);

            Result = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters,
                                                                          Address, Count, dataBuf);
         }
         if (Result == false) {
            OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] DallasConfSN(W) OK\n");
         } else {
            OnLog(FileLog_Levels.Error, $"[Dalretra3.Device] DallasConfSN(W) Error\n");
         }

         return Result;
      }


      /// <summary>
      /// Reads the serial numbers the device has found on the bus into DallasAllFindSN, eight bytes
      /// per sensor starting at SensConfigFind0.
      /// </summary>
      public override bool DallasFindSN_Read() {

         ushort Address = (ushort)Dalretra3_Registers.SensConfigFind0;					        // find
         // The register count scales with Dallas_ChannelCount: four registers per sensor.
         ushort Count = (ushort)(4 * ((Dalretra3Data)Data).Dallas_ChannelCount);

         RtuData_DallasSN DallasCache = ((Dalretra3Data)Data).DallasAllFindSN;
         DallasCache.Stat.SndCount++;

         bool Result = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters,
                                                                          Address, Count);
         if (Result == false) { // No Error

            using(var databuff = (ProtMaster as ModbusAsciiMaster).RegisterReadData(EndianBitConverter.Big)) {
               OnLog(FileLog_Levels.Deb, $"[Dalretra3.Device] DallasFindSN(R) OK, Dump:{databuff}\n");

               int index = 3;
               // The loop decodes eight serials whatever Dallas_ChannelCount is, so the reply
               // holds all of them only when that count is at least 8.
               for (int i=0; i<8; i++) {	// find
                  DallasCache.SN[i].SN = databuff.GetUInt64(index);
                  index += 8;

                  DallasCache.GroupStateNow(DeviceDataGroupStates.Readed);
                  OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] DallasFindSN(R) OK, #{i}={DallasCache.SN[i].SNString}\n");
               }
               OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] DallasFindSN(R) OK, Stat {DallasCache.Stat}\n");
            }
         } else {
            DallasCache.GroupStateNow(DeviceDataGroupStates.NotReaded);
            OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] DallasFindSN(R) Error\n");
         }

         // Fires after both branches.
         OnDallasFindSN(DallasCache);

         return Result;
      }

      /// <summary>
      /// Reads eight signed 16-bit raw values, one register per sensor, into DallasAllValue.
      /// Element 0 carries the send counter here, and its read need starts this read in the polling
      /// loop, so it stands for the whole block.
      /// </summary>
      public override bool DallasMonitor_Read() {

         ushort Address = (ushort)Dalretra3_Registers.DallasValue0;
         // Count doubles as the sensor count in the loops below, so DallasAllValue must have at
         // least eight elements.
         ushort Count = 8;

         RtuData_DallasOneValue[] DallasCache = ((Dalretra3Data)Data).DallasAllValue;
         DallasCache[0].Stat.SndCount++;

         bool Result = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters,
                                                                          Address, Count);
         if (Result == false) { // No Error

            using(var databuff = (ProtMaster as ModbusAsciiMaster).RegisterReadData(EndianBitConverter.Big)) {
               OnLog(FileLog_Levels.Deb, $"[Dalretra3.Device] Dallas(R) OK, Dump:{databuff}\n");

               int index = 3;
               for (int i=0; i<Count; i++) {
                  // GetInt16 keeps the sign, so a word of 0xFFFE becomes -2.
                  DallasCache[i].RAW = databuff.GetInt16(index);
                  index += 2;

                  DallasCache[i].GroupStateNow(DeviceDataGroupStates.Readed);
               }
               OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] Dallas(R) Stat {DallasCache[0].Stat}\n");
            }
         } else {
            // Failure marks all eight sensors NotReaded, not just element 0.
            for (int i=0; i<Count; i++) DallasCache[i].GroupStateNow(DeviceDataGroupStates.NotReaded);
            OnLog(FileLog_Levels.Error, $"[Dalretra3.Device] Dallas(R) Error\n");
         }

         // One event per sensor, raised whether the read worked or not.
         for (int i=0; i<Count; i++) {
            OnDallasOneValue(i, DallasCache[i]);
         }

         return Result;
      }

      #endregion DALLAS

      #region HART

      /// <summary>
      /// Reads three words from Hart_Terminal on: terminal, mode and poll interval, at bytes 3, 5
      /// and 7.
      /// </summary>
      public override bool HartSetup_Read() {

         ushort Address = (ushort)Dalretra3_Registers.Hart_Terminal;
         ushort Count = 3;

         RtuData_HartSetup HartCache = ((Dalretra3Data)Data).HartSetup;
         HartCache.Stat.SndCount++;

         bool Result = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters,
                                                                          Address, Count);
         if (Result == false) { // No Error

            using(var databuff = (ProtMaster as ModbusAsciiMaster).RegisterReadData(EndianBitConverter.Big)) {
               OnLog(FileLog_Levels.Deb, $"[Dalretra3.Device] HartSetup(R) OK, Dump:{databuff}\n");

               int index = 3;
               HartCache.Terminal = databuff.GetUInt16(index);
               index += 2;
               // The mode word is cast to the enum without a range check.
               HartCache.Mode = (RtuData_HartSetup_Modes)databuff.GetUInt16(index);
               index += 2;
               HartCache.Interval = databuff.GetUInt16(index);
               // The state is set only after all three words are decoded.
               HartCache.GroupStateNow(DeviceDataGroupStates.Readed);

               OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] HartSetup(R) OK, Mode={HartCache.Mode}, Interval={HartCache.Interval} Stat {HartCache.Stat}\n");
            }
         } else {
            HartCache.GroupStateNow(DeviceDataGroupStates.NotReaded);
            OnLog(FileLog_Levels.Error, $"[Dalretra3.Device] HartSetup(R) Error\n");
         }

         // Fires after both branches.
         OnHartSetup(HartCache);

         return Result;
      }

      /// <summary>
      /// Writes the terminal word into the single Hart_Terminal register. HartSetup keeps its
      /// state.
      /// </summary>
      public override bool HartTerminal_Write(ushort NewTerminal) {
         OnLog(FileLog_Levels.Info, $"[Dalretra3.Device].HartTerminal(W) {NewTerminal}\n");

         ushort Address = (ushort)Dalretra3_Registers.Hart_Terminal;
         ushort Count = 1;

         bool Result = true;

         using (var dataBuf = new BinaryBuffer(2 * Count, EndianBitConverter.Big)) {
            // The terminal value goes out big-endian in a two-byte buffer.
            dataBuf.SetUInt16(0, NewTerminal);

            Result = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters,
                                                                          Address, Count, dataBuf);
         }
         if (Result == false) {
            OnLog(FileLog_Levels.Info, $"[Dalretra3.Device].HartTerminal(W) OK\n");
         } else {
            OnLog(FileLog_Levels.Info, $"[Dalretra3.Device].HartTerminal(W) Error\n");
         }

         return Result;
      }

      #endregion HART

   }

}
namespace CommunicLib.Devices.Dalretra3
  {
  public partial class Dalretra3_Device : RTU3_Device,
    IModbusMaster,
    ITcpClient,
    IMcuStmAppInfo, 
    IRtu3Bout, IRtu3Bin, IRtu3Ain
    {
    //------------------------------------            ------------------------------
    public virtual bool Ballast_Setup_Limit_Write(short NewValue)
      {
      // Writes the signed ballast output limit into one register. The Stopwatch that follows times
      // the exchange, and the success log reports the elapsed milliseconds.
      OnLog(FileLog_Levels.Message_AB, string.Format("[Dalretra3.Device] Ballast_Setup_Limit(W) Value={0}\n", NewValue));
      System.Diagnostics.Stopwatch SW = System.Diagnostics.Stopwatch.StartNew();

      ushort RegAddr = (ushort)Dalretra3_Registers.Ballast_Setup_OutLimit;
      ushort RegCount = 1;
      bool Res = true;

      using (BinaryBuffer BB = new BinaryBuffer(RegCount * 2, EndianBitConverter.Big))
        {

        // SetInt16 keeps the sign, so -5 goes out as 0xFFFB.
        BB.SetInt16(0, NewValue);

        Res = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, BB);
        }

      // Both branches mark Ballast_Setup NotReaded: GroupStateNow after a good write,
      // GroupStateSet after a failed one.
      if (Res == false)
        {
        OnLog(FileLog_Levels.Message_AB, string.Format("[Dalretra3.Device] Ballast_Setup_Limit(W) OK, Tick={0}\n",
              SW.ElapsedMilliseconds));
        (Data as Data.Dalretra3Data).Ballast_Setup.GroupStateNow(DeviceDataGroupStates.NotReaded);
        }
      else
        {
        (Data as Data.Dalretra3Data).Ballast_Setup.GroupStateSet(DeviceDataGroupStates.NotReaded);
        OnLog(FileLog_Levels.Message_ABC, string.Format("[Dalretra3.Device] Ballast_Setup_Limit(W) Error\n"));
        }


      return Res;
      }
    //--------------------            -------------------------







    //+++++++++++++++++++++++++++++++++++++++++++++++++++++++++
    //--------------------            -------------------------
    //Операция чтения общих настроек модема ESP
    public override bool EspModemSetup_Read()
      {
      // Reads the single Modem_Debug register into EspModemSetup.Debug.
      ushort RegAddr = (ushort)Dalretra3_Registers.Modem_Debug;
      ushort RegCount = 1;

      RtuData_EspModemSetup EspModemSetup = (Data as Data.Dalretra3Data).EspModemSetup;
      // Counts the attempt before sending.
      EspModemSetup.Stat.SndCount++;  //учтем сколько раз опрашиваем реле

      bool Res = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegCount);

      if (Res == false)
        {
        //получаем ответ для обработки
        BinaryBuffer RdData = (ProtMaster as ModbusAsciiMaster).RegisterReadData(EndianBitConverter.Big);
        OnLog(FileLog_Levels.Action_ABCD, string.Format("[Dalretra3.Device] EspModemSetup(R) OK, Dump:{0}\n", RdData));

        int b = 3;    //первый байт данных в буфере после адреса, номера функции и количества байт в посылке
        // The only data word sits at byte 3 of the reply.
        EspModemSetup.Debug = RdData.GetUInt16(b);

        EspModemSetup.GroupStateNow(DeviceDataGroupStates.Readed);  //обработали и получили актуальные данные
        OnLog(FileLog_Levels.Message_AB, string.Format("[Dalretra3.Device] EspModemSetup(R) {0} Stat {1}\n",
          EspModemSetup, EspModemSetup.Stat));
        }
      else
        {
        // A failed read leaves Debug as it was and only changes the state.
        EspModemSetup.GroupStateNow(DeviceDataGroupStates.NotReaded);
        OnLog(FileLog_Levels.Message_ABC, string.Format("[Dalretra3.Device] EspModemSetup(R) Error\n"));
        }

      // Raised whether the read worked or not.
      OnEspModemSetup(EspModemSetup);
      return Res;
      }
    //--------------------            -------------------------
    //Операция записи настроек модема ESP
    public override bool EspModemSetup_Write(ushort NewSetup)
      {
      // Writes the ESP modem setup word into Modem_Debug. After a good write EspModemSetup is
      // marked NotReaded; a failed write leaves its state alone.
      OnLog(FileLog_Levels.Message_AB, string.Format("[Dalretra3.Device] EspModemSetup(W) {0}\n", NewSetup));

      ushort RegAddr = (ushort)Dalretra3_Registers.Modem_Debug;
      ushort RegCount = 1;
      bool Res = true;

      using (BinaryBuffer BB = new BinaryBuffer(RegCount * 2, EndianBitConverter.Big))
        {
        // The one setup word goes out big-endian in a two-byte buffer.
        BB.SetUInt16(0, NewSetup);
        Res = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, BB);
        }

      if (Res == false)
        {
        OnLog(FileLog_Levels.Message_AB, string.Format("[Dalretra3.Device] EspModemSetup(W) OK\n"));
        (Data as Data.Dalretra3Data).EspModemSetup.GroupStateNow(DeviceDataGroupStates.NotReaded);
        }
      else
        {
        OnLog(FileLog_Levels.Message_ABC, string.Format("[Dalretra3.Device] EspModemSetup(W) Error\n"));
        }

      return Res;
      }
    //--------------------            -------------------------
    //Операция чтения состояния дисплея
    public override bool Display_Read()
      {
      // Reads five consecutive display words from Display_Options on. That is ten data bytes at
      // bytes 3 to 12: options, encoder, push-button, view and step states.
      ushort RegAddr = (ushort)Dalretra3_Registers.Display_Options;
      ushort RegCount = 5;

      RtuData_Display Display = (Data as Data.Dalretra3Data).Display;
      Display.Stat.SndCount++;  //учтем сколько раз опрашиваем реле

      bool Res = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegCount);

      if (Res == false)
        {
        //получаем ответ для обработки
        using (BinaryBuffer RdData = (ProtMaster as ModbusAsciiMaster).RegisterReadData(EndianBitConverter.Big))
          {
          OnLog(FileLog_Levels.Action_ABCD, string.Format("[Dalretra3.Device] Display(R) OK, Dump:{0}\n", RdData));

          int b = 3;    //первый байт данных в буфере после адреса, номера функции и количества байт в посылке
          // Each word moves b on by 2; the last increment is not used afterwards.
          Display.Options = RdData.GetUInt16(b); b += 2;
          Display.EncState = RdData.GetUInt16(b); b += 2;
          Display.PbState = RdData.GetUInt16(b); b += 2;
          Display.ViewState = RdData.GetUInt16(b); b += 2;
          Display.StepState = RdData.GetUInt16(b); b += 2;

          Display.GroupStateNow(DeviceDataGroupStates.Readed);  //обработали и получили актуальные данные
          OnLog(FileLog_Levels.Message_AB, string.Format("[Dalretra3.Device] Display(R) OK, {0} Stat {1}\n",
            Display, Display.Stat));
          }
        }
      else
        {
        // Previous display values are kept on failure.
        Display.GroupStateNow(DeviceDataGroupStates.NotReaded);
        OnLog(FileLog_Levels.Message_AB, string.Format("[Dalretra3.Device] Display(R) Error\n"));
        }

      // Fires after both branches.
      OnDisplay(Display);
      return Res;
      }
    //--------------------            -------------------------
    public override bool Display_Options_Write(ushort NewOptions)
      {
      // Writes the display options word. A good write marks Display NotReaded, and the polling
      // loop reads the display again in that state even when Options was last 0xFFFF.
      OnLog(FileLog_Levels.Message_AB, string.Format("[Dalretra3.Device] Display.Options(W) {0}\n", NewOptions));

      ushort RegAddr = (ushort)Dalretra3_Registers.Display_Options;
      ushort RegCount = 1;
      bool Res = true;

      using (BinaryBuffer BB = new BinaryBuffer(RegCount * 2, EndianBitConverter.Big))
        {
        // The options word goes out big-endian in one register.
        BB.SetUInt16(0, NewOptions);
        Res = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, BB);
        }

      if (Res == false)
        {
        OnLog(FileLog_Levels.Message_AB, string.Format("[Dalretra3.Device] Display.Options(W) OK\n"));
        (Data as Data.Dalretra3Data).Display.GroupStateNow(DeviceDataGroupStates.NotReaded);
        }
      else
        {
        OnLog(FileLog_Levels.Message_ABC, string.Format("[Dalretra3.Device] Display.Options(W) Error\n"));
        }

      return Res;
      }
    //--------------------            -------------------------
    public override bool Display_ViewState_Write(ushort ViewState)
      {
      OnLog(FileLog_Levels.Message_AB, string.Format("[Dalretra3.Device] Display.ViewState(W) {0}\n", ViewState));

      // Writes only the Display_ViewState register, which is also the fourth word of the display
      // read block.
      ushort RegAddr = (ushort)Dalretra3_Registers.Display_ViewState;
      ushort RegCount = 1;
      bool Res = true;

      using (BinaryBuffer BB = new BinaryBuffer(RegCount * 2, EndianBitConverter.Big))
        {
        BB.SetUInt16(0, ViewState);
        Res = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, BB);
        }

      if (Res == false)
        {
        // After a good write the Display group is marked NotReaded, which reopens the poll loop's
        // display check.
        OnLog(FileLog_Levels.Message_AB, string.Format("[Dalretra3.Device] Display.ViewState(W) OK\n"));
        (Data as Data.Dalretra3Data).Display.GroupStateNow(DeviceDataGroupStates.NotReaded);
        }
      else
        {
        OnLog(FileLog_Levels.Message_ABC, string.Format("[Dalretra3.Device] Display.ViewState(W) Error\n"));
        }

      return Res;
      }
    //--------------------            -------------------------
    public override bool Display_Step_Write(ushort Step)
      {
      OnLog(FileLog_Levels.Message_AB, string.Format("[Dalretra3.Device] Display.Step(W) {0}\n", Step));

      // Writes only the Display_Step register, which is also the fifth word of the display read
      // block.
      ushort RegAddr = (ushort)Dalretra3_Registers.Display_Step;
      ushort RegCount = 1;
      bool Res = true;

      using (BinaryBuffer BB = new BinaryBuffer(RegCount * 2, EndianBitConverter.Big))
        {
        BB.SetUInt16(0, Step);
        Res = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, BB);
        }

      if (Res == false)
        {
        // After a good write the Display group is marked NotReaded, so the loop reads it again.
        OnLog(FileLog_Levels.Message_AB, string.Format("[Dalretra3.Device] Display.Step(W) OK\n"));
        (Data as Data.Dalretra3Data).Display.GroupStateNow(DeviceDataGroupStates.NotReaded);
        }
      else
        {
        OnLog(FileLog_Levels.Message_ABC, string.Format("[Dalretra3.Device] Display.Step(W) Error\n"));
        }

      return Res;
      }
    //+++++++++++++++++++++++++++++++++++++++++++++++++++++++++
    //--------------------            -------------------------
    //Операция чтения пользовательских настроек одного настроечного параметра по всем параметрам
    public override bool SetupAll_Read()
      {
      // Starts false and turns true on the first failed Setup_Read, so the result is true if any
      // setup failed. An empty list gives false. With three setups where the second fails, the
      // result is true.
      bool Res = false;

      foreach (DeviceData_Setup Setup in (Data as Data.Dalretra3Data).ListSetup)
        {
        // The loop goes on after a failure, so every setup in the list is requested once per call.
        if (Setup_Read(Setup) == true) Res = true;
        }

      return Res;
      }
    //--------------------            -------------------------
    //Операция чтения пользовательских настроек одного настроечного параметра по указанному текущие настройки из МК в объект
    public override bool Setup_Read(DeviceData_Setup Setup)
      {
      // The address and register count come from the setup object itself. The reply is decoded by
      // RegType: Int16 and Enum read 2 bytes, Int32 and Single read 4, and any other type is read
      // as Int16. Registers beyond that size are ignored.
      ushort RegAddr = Setup.RegStart;
      ushort RegCount = Setup.RegCount;
      // Counts the attempt before sending.
      Setup.Stat.SndCount++;  //учтем сколько раз опрашиваем реле

      bool Res = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegCount);

      if (Res == false)
        {
        //получаем ответ для обработки
        using (BinaryBuffer RdData = (ProtMaster as ModbusAsciiMaster).RegisterReadData(EndianBitConverter.Big))
          {
          OnLog(FileLog_Levels.Action_ABCD, string.Format("[Dalretra3.Device] Setup(R) OK, Dump:{0}\n", RdData));

          int b = 3;    //первый байт данных в буфере после адреса, номера функции и количества байт в посылке
          switch (Setup.RegType)
            {
            case DeviceData_SetupTypes.Int16:
              Setup.RAW = RdData.GetInt16(b); b += 2;
              break;
            case DeviceData_SetupTypes.Int32:
              Setup.RAW = RdData.GetInt32(b); b += 4;
              break;
            case DeviceData_SetupTypes.Single:
              // The Single is read as a big-endian IEEE 754 float over two registers.
              Setup.RAW = RdData.GetSingle(b); b += 4;
              break;
            case DeviceData_SetupTypes.Enum:
              Setup.RAW = RdData.GetInt16(b); b += 2;
              break;
            default:
              Setup.RAW = RdData.GetInt16(b); b += 2;
              break;
            }

          Setup.GroupStateNow(DeviceDataGroupStates.Readed);  //обработали и получили актуальные данные
          OnLog(FileLog_Levels.Message_AB, string.Format("[Dalretra3.Device] Setup(R) OK, {0} Stat {1}\n",
            Setup, Setup.Stat));
          }
        }
      else
        {
        // RAW keeps its previous value on failure.
        Setup.GroupStateNow(DeviceDataGroupStates.NotReaded);
        OnLog(FileLog_Levels.Message_AB, string.Format("[Dalretra3.Device] Setup(R) Error\n"));
        }

      // Fires on success and on failure alike.
      OnSetup(Setup);
      return Res;
      }
    //--------------------            -------------------------
    //Операция записи пользовательских настроек одного настроечного параметра
    public override bool Setup_Write(DeviceData_Setup Setup)
      {
      // Writes one setup value to its own register range and marks it NeedRead afterwards, so a
      // later read can confirm what the device stored.
      OnLog(FileLog_Levels.Message_AB, string.Format("[Dalretra3.Device] Setup(W) S={0}\n", Setup));

      ushort RegAddr = Setup.RegStart;
      ushort RegCount = Setup.RegCount;
      bool Res = true;

      // The buffer is RegCount * 2 bytes and the value is written at offset 0. Int32 and Single
      // need RegCount of at least 2 to fit their four bytes, while Int16 and Enum need 1.
      using (BinaryBuffer BB = new BinaryBuffer(RegCount * 2, EndianBitConverter.Big))
        {
        switch (Setup.RegType)
          {
          case DeviceData_SetupTypes.Int16:
            BB.SetInt16(0, Setup.RAW);
            break;
          case DeviceData_SetupTypes.Int32:
            BB.SetInt32(0, Setup.RAW);
            break;
          case DeviceData_SetupTypes.Single:
            BB.SetSingle(0, Setup.RAW);
            break;
          case DeviceData_SetupTypes.Enum:
            BB.SetInt16(0, Setup.RAW);
            break;
          default:
            BB.SetInt16(0, Setup.RAW);
            break;
          }

        Res = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, RegCount, BB);
        }

      if (Res == false)
        {
        OnLog(FileLog_Levels.Message_AB, string.Format("[Dalretra3.Device] Setup(W) OK\n"));
        // A good write uses GroupStateNow and a failed one uses GroupStateSet; both leave the
        // setup at NeedRead.
        Setup.GroupStateNow(DeviceDataGroupStates.NeedRead);  //что записали - потребуется новое чтение настроек
        }
      else
        {
        Setup.GroupStateSet(DeviceDataGroupStates.NeedRead);  //что записали - потребуется новое чтение настроек
        OnLog(FileLog_Levels.Message_ABC, string.Format("[Dalretra3.Device] Setup(W) Error\n"));
        }

      return Res;
      }
    //++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
    }
  }

namespace CommunicLib.Devices.Dalretra3
{
  using CommunicLib.Devices.RTU.Hart;
  using CommunicLib.Devices.RTU3;
  using CommunicLib.Devices.RTU3.Ain;
  using CommunicLib.Devices.RTU3.Bin;
  using CommunicLib.Devices.RTU3.Bout;

  /// <summary class="Dalretra3.Device">
  /// Поддержка работы с "Водохозяйственное оборудование-3", по MODBUS протоколу<br/>
  /// <br/>
  /// Наследование
  /// <br/>
  /// Device                          - Поддержка устройства<br/>
  ///                                 - наследует<br/>
  ///   Connections.LConn             - поддержка основного соединения<br/>
  ///   Devices.Dalretra3.Data          - все данные устройства<br/>
  ///   Protocols.Modbus.IModbusMaster- обмен данными по протоколу MODBUS (Master)<br/><br/>
  /// </summary>
  public partial class Dalretra3_Device : RTU3_Device, IModbusMaster, ITcpClient,
                                IMcuStmAppInfo, 
                                IRtu3Bout, IRtu3Bin, IRtu3Ain
  {
    /// <summary>
    /// Тело потока опроса данных, связанных с прибором
    /// </summary>
    internal override void ThreadAutomaticBody()
    {
      // Times the 30-second heartbeat log at the end of each pass.
      Stopwatch beepTimer = Stopwatch.StartNew();
      // Clears the exit flag before the loop, so a stop request set before the thread started does
      // not end it at once.
      ThreadAutomaticExit = false;

      do
      {
        // If automatic polling is off or the connection is closed, the pass only does the
        // heartbeat check and sleeps 200 ms.
        if (AutomaticEnabled)
        {
          if (LConn.ConnectionIsOpen())
          {
            // Data is cast on every pass; the object must be a Dalretra3Data or the thread ends with
            // an exception.
            Dalretra3Data data = (Dalretra3Data)Data;

            #region Прибор
            // Each group below is read only when its GroupReadNeed is true, with a 250 ms pause
            // after the request so exchanges do not follow each other back to back.
            if (data.McuStmApp.GroupReadNeed())
            {
              McuStmApp_Read();
              Thread.Sleep(250);
            }
            #endregion
            #region Часы реального времени
            if (data.McuRtt.GroupReadNeed())
            {
              McuRtt_Read();
              Thread.Sleep(250);
            }
            #region Синхронизация с компьютером
            // Writes the computer's local clock to the device only when TimeSynchroEnabled is set
            // and McuRtt reports NeedSync.
            if (data.TimeSynchroEnabled)
            {
              if (data.McuRtt.NeedSync())
              {
                McuRtt_Write(DateTime.Now);
                data.McuRtt.GroupNowRead();
              }
            }
            #endregion
            #endregion
            if (data.McuRtcCalib.GroupReadNeed()) { McuRtcCalib_Read(); Thread.Sleep(250); }

            // At most one output-channel request per pass: the first channel with a pending group
            // is read, checked in the order data, extended setup, auto setup, and break leaves the
            // channel loop.
            for (Int32 i = 0; i < data.Bout_ChannelCount; i++)
            {
              Devices.RTU.Bout.RtuData_BoutOne bout = data.BoutAll[i];
              if (bout.SetupOutput.GroupReadNeed()) { BoutOne_Data_Read(i); Thread.Sleep(250); break; }

              if (bout.ExtSetup.GroupReadNeed()) { BoutOne_ExtSetup_Read(i); Thread.Sleep(250); break; }
              if (bout.AutoSetup.GroupReadNeed()) { BoutOne_AutoSetup_Read(i); Thread.Sleep(250); break; }
            }
            // continue jumps to the loop's exit test. This skips every later group, the heartbeat
            // check and the 200 ms sleep for this pass.
            if (data.BoutPwmSetup.GroupReadNeed()) { Bout_PwmSetup_Read(); Thread.Sleep(250); continue; }

            // The inputs block is polled on its own before the per-channel volume setups.
            if (data.BinInput.GroupReadNeed()) { BinAll_Input_Read(); Thread.Sleep(250); }
            // Like the outputs, only the first binary channel needing a read is served in a pass.
            for (Int32 i = 0; i < data.Bin_ChannelCount; i++)
            {
              Devices.RTU.Bin.RtuData_BinVolumeSetup bin = data.BinAll[i];
              if (bin.GroupReadNeed()) { BinOne_VolumeSetup_Read(i); Thread.Sleep(250); break; }
            }

            // At most one analog channel is read per pass, the first one that needs it.
            for (Int32 i = 0; i < data.Ain_ChannelCount; i++)
            {
              Devices.RTU.Ain.RTUData_AinInput ain = data.AinAll[i];
              if (ain.GroupReadNeed()) { AinOne_Input_Read(i); Thread.Sleep(250); break; }
            }

            #region Dallas
            if (data.DallasSetup.GroupReadNeed()) { DallasSetup_Read(); Thread.Sleep(250); }

            // The read need of element 0 decides for all eight sensor values, which are fetched in
            // one request.
            if (data.DallasAllValue[0].GroupReadNeed()) { DallasMonitor_Read(); Thread.Sleep(250); }
            #endregion
            #region Hart
            if (data.HartSetup.GroupReadNeed()) { HartSetup_Read(); Thread.Sleep(250); }

            if (data.HartMonitor.GroupReadNeed()) { HartMonitor_Read(); Thread.Sleep(250); }
            // Per-channel Hart reads wait until HartSetup is Readed. For each channel the setup
            // comes first, and the monitor is read only when that setup is Readed and Enabled. At
            // most one channel request is made per pass, with no 250 ms pause after it.
            if (data.HartSetup.GroupState == DeviceDataGroupStates.Readed)
            {
              foreach (RtuData_HartOne hart in data.HartAll)
              {
                if(hart.Setup.GroupReadNeed()) { HartOneSetup_Read(hart.Setup.Channel); break; }
                else if (hart.Setup.GroupState == DeviceDataGroupStates.Readed && hart.Setup.Enabled)
                {
                  if (hart.Monitor.GroupReadNeed()) { HartOneMonitor_Read(hart.Setup.Channel); break; }
                }
              }
            }

            #endregion

            #region Управление системой
            if (data.BusPower.GroupReadNeed()) { BusPower_Read(); Thread.Sleep(250); }

            if (data.InvFan_Setup.GroupReadNeed()) { InvFan_Setup_Read(); Thread.Sleep(250); }
            // rc is false after a good read. The poll interval is then taken from the Ts just
            // read, as milliseconds, so Ts = 500 gives 500 ms. After a failed read the interval
            // stays as it was.
            if (data.InvFan_PID.GroupReadNeed())
            {
              Boolean rc = InvFan_PID_Read();
              if(!rc)
                data.InvFan_PID.GroupReadInterval = TimeSpan.FromMilliseconds(data.InvFan_PID.Ts);
              Thread.Sleep(250);
            }


            if (data.SwitchFan_Setup.GroupReadNeed()) { SwitchFan_Setup_Read(); Thread.Sleep(250); }
            if (data.SwitchFan_PID.GroupReadNeed()) { SwitchFan_PID_Read(); Thread.Sleep(250); }

            if (data.Ballast_Setup.GroupReadNeed()) { Ballast_Setup_Read(); Thread.Sleep(250); }
            if (data.Ballast_PID.GroupReadNeed()) { Ballast_PID_Read(); Thread.Sleep(250); }

            #endregion
            #region Интерфейс
            if (data.EspModemSetup.GroupReadNeed()) { EspModemSetup_Read(); Thread.Sleep(250); }

            // The display is polled only while it is NotReaded, or Readed with Options other than
            // 0xFFFF. Once Options reads back as 0xFFFF, polling stops until a display write marks
            // the group NotReaded again.
            if (data.Display.GroupState == DeviceDataGroupStates.NotReaded ||   
                (data.Display.GroupState == DeviceDataGroupStates.Readed && data.Display.Options != 0xFFFF))           
            {
              if (data.Display.GroupReadNeed()) { Display_Read(); Thread.Sleep(250); }
            }
            #endregion
            #region Новый способ
            // Serves at most one setup from ListSetup per pass, the first that needs reading,
            // followed by a longer 500 ms pause.
            foreach(DeviceData_Setup setup in data.ListSetup)
            {
              if (setup.GroupReadNeed())
              {
                Setup_Read(setup);
                Thread.Sleep(500);
                break;
              }
            }
            #endregion
          }
        }
        // The heartbeat logs every 30 seconds whether or not polling is enabled or the connection
        // is open.
        if (beepTimer.ElapsedMilliseconds >= 30000)
        {
          beepTimer.Restart();
          OnLog(FileLog_Levels.Devel, $"[Dalretra3.Device] AutoThread ... Automatic={AutomaticEnabled}, LConn.IsOpen={LConn.ConnectionIsOpen()}\n");
        }
        // Base pause between passes; the continue after the PWM read skips it.
        Thread.Sleep(200);

      } while (!ThreadAutomaticExit);
      // Reached only after ThreadAutomaticExit is set and the current pass finishes.
      OnLog(FileLog_Levels.Devel, "[Dalretra3.Device] AutoThread end ...\n");
    }
  }
}
