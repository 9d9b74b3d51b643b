using System;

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
using CommunicLib.Devices.RTU;
using CommunicLib.Devices.RTU.Bout;
using CommunicLib.Devices.RTU.Bin;
using CommunicLib.Devices.RTU.Ain;
using CommunicLib.Devices.RTU.Dallas;
using CommunicLib.Devices.RTU.Hart;
using CommunicLib.Devices.RTU3;
using CommunicLib.Devices.RTU3.Bout;
using CommunicLib.Devices.RTU3.Bin;
using CommunicLib.Devices.RTU3.Ain;

using CommunicLib.Devices.Dalretra3.Data;

namespace CommunicLib.Devices.Dalretra3 {
   public partial class Dalretra3_Device : RTU3_Device, IModbusMaster, ITcpClient, IMcuStmAppInfo, IRtu3Bout, IRtu3Bin, IRtu3Ain {

      #region BOUT

      /// <summary>
      /// Reads the auto-mode register of one output channel and stores it in the cached BoutAll
      /// entry. Returns false on success and true on error, the same as the Modbus master call it
      /// wraps. Listeners are notified on both outcomes.
      /// </summary>
      public override bool BoutOne_AutoSetup_Read(int Channel) {

         // Each output channel owns a block of 32 registers starting at 528, and the auto-mode
         // word is the first one. For example, channel 2 gives 528 + 64 = 592.
         ushort Address = (ushort)(528 + 32 * Channel);
         ushort Count = 1;

         // Channel must be a valid index into BoutAll. The cache entry is updated in place, so
         // listeners see the same object.
         RtuData_BoutOne BoutCache = ((Dalretra3Data)Data).BoutAll[Channel];
         // The send count goes up before the exchange, so failed attempts are counted too.
         BoutCache.AutoSetup.Stat.SndCount++;

         bool Result = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, Address, Count);
         // A false result means the exchange succeeded.
         if (Result == false) { // No Error
            using(var databuff = (ProtMaster as ModbusAsciiMaster).RegisterReadData(EndianBitConverter.Big)) {
               OnLog(FileLog_Levels.Deb, $"[Dalretra3.Device] BoutOne_AutoSetup(R) Dump:{databuff}\n");

               // The first register value sits at byte 3 of the reply, after the slave address,
               // function code and byte count.
               int index = 3;
               BoutCache.AutoSetup.Channel = Channel;
               BoutCache.AutoSetup.AutoMode = (RtuData_BoutAutoModes)databuff.GetUInt16(index);

               BoutCache.AutoSetup.GroupStateNow(DeviceDataGroupStates.Readed);
               OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] BoutOne_AutoSetup(R) ID={Channel} Stat {BoutCache.AutoSetup.Stat}\n");
            }
         } else {
            // The cached values are left as they were and only marked as not read. Listeners still
            // get the old values with that state.
            BoutCache.AutoSetup.GroupStateNow(DeviceDataGroupStates.NotReaded);
            OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] BoutOne_AutoSetup(R) Error\n");
         }

         // Listeners are notified whether or not the read succeeded.
         OnBoutOne_AutoSetup(Channel, BoutCache.AutoSetup);

         return Result;
      }


      /// <summary>
      /// Writes one register. The cache is not updated, so a read is needed afterwards to see the
      /// new mode. It returns false on success.
      /// </summary>
      public override bool BoutOne_AutoMode_Write(int Channel, ushort NewValue) {
         OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] BoutOne_AutoMode(W) ID={Channel} Value={NewValue}\n");

         // This is the same register the auto-setup read uses.
         ushort Address = (ushort)(528 + 32 * Channel);
         ushort Count = 1;

         bool Result = true;
         // One register is two bytes, sent big-endian.
         using (var dataBuf = new BinaryBuffer(2 * Count, EndianBitConverter.Big)) {
            dataBuf.SetUInt16(0, NewValue);

            Result = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters,
                                                                          Address, Count, dataBuf);
         }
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
      /// Reads the three-word digital input block at 304 to 306 in one exchange: the change word
      /// first, then the two input words.
      /// </summary>
      public override bool BinAll_Input_Read() {

         ushort Address = 304;
         ushort Count = 3;

         RtuData_BinInput BinCache = ((Dalretra3Data)Data).BinInput;
         BinCache.Stat.SndCount++;

         bool Result = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, Address, Count);
         if (Result == false) { // No Error
            using(var databuff = (ProtMaster as ModbusAsciiMaster).RegisterReadData(EndianBitConverter.Big)) {
               OnLog(FileLog_Levels.Deb, $"[Dalretra3.Device] BinAll_Input(R) Dump:{databuff}\n");

               // Each value is two bytes, so the offsets are 3, 5 and 7.
               int index = 3;
               BinCache.ChangeRAW = databuff.GetUInt16(index);
               index += 2;
               BinCache.Input0RAW = databuff.GetUInt16(index);
               index += 2;
               BinCache.Input1RAW = databuff.GetUInt16(index);

               BinCache.GroupStateNow(DeviceDataGroupStates.Readed);
               OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] BinAll_Input(R) OK, Stat {BinCache.Stat}\n");
            }
         } else {
            BinCache.GroupStateNow(DeviceDataGroupStates.NotReaded);
            OnLog(FileLog_Levels.Error, $"[Dalretra3.Device] BinAll_Input(R) Error\n");
         }

         OnBinInput(BinCache);

         return Result;
      }

      /// <summary>
      /// Reads one counter channel's 13 registers. These are the volume (4 registers), the
      /// increment (4), the top value (4) and the filter (1).
      /// </summary>
      public override bool BinOne_VolumeSetup_Read(int Channel) {

         // Each counter channel has a 16-register block starting at 320, of which only 13 are
         // read. For example, channel 1 starts at 336, and its filter sits at 348.
         ushort Address = (ushort)(320 + 16 * Channel);
         ushort Count = 13;

         RtuData_BinVolumeSetup BinCache = ((Dalretra3Data)Data).BinAll[Channel];
         BinCache.Stat.SndCount++;

         bool Result = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, Address, Count);
         if (Result == false) { // No Error
            using(var databuff = (ProtMaster as ModbusAsciiMaster).RegisterReadData(EndianBitConverter.Big)) {
               OnLog(FileLog_Levels.Deb, $"[Dalretra3.Device] BinOne_VolumeSetup(R) Dump:{databuff}\n");

               int index = 3;
               BinCache.Channel = Channel;

               // The 64-bit values take eight bytes each, so the offsets are 3, 11 and 19, and the
               // filter is at 27.
               BinCache.VolumeRAW = databuff.GetUInt64(index);
               index += 8;
               BinCache.Inc = databuff.GetUInt64(index);
               index += 8;
               BinCache.Top = databuff.GetUInt64(index);
               index += 8;
               BinCache.Filter = databuff.GetUInt16(index);
               index += 2;

               BinCache.GroupStateNow(DeviceDataGroupStates.Readed);
               OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] BinOne_VolumeSetup(R) ID={Channel} VolumeSetup={BinCache} Stat {BinCache.Stat}\n");
            }
         } else {
            BinCache.GroupStateNow(DeviceDataGroupStates.NotReaded);
            OnLog(FileLog_Levels.Error, $"[Dalretra3.Device] BinOne_VolumeSetup(R) Error\n");
         }

         OnBinVolumeSetup(Channel, BinCache);

         return Result;
      }


      /// <summary>
      /// The filter word sits 12 registers into the channel block. For example, channel 1 gives 332
      /// + 16 = 348.
      /// </summary>
      public override bool BinOne_Filter_Write(int Channel, ushort NewFilter) {
         OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] OneBinFilter(W) ID={Channel} Value={NewFilter}\n");

         ushort Address = (ushort)(332 + 16 * Channel);
         ushort Count = 1;

         bool Result = true;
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
      /// Overwrites the 64-bit volume counter of one channel. It spans four registers, written
      /// big-endian as one value.
      /// </summary>
      public override bool BinOne_Volume_Write(int Channel, ulong NewCnt) {
         OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] OneBinCnt(W) ID={Channel} Value={NewCnt}\n");

         // This is the same base address as the volume setup read, so the volume occupies
         // registers 0 to 3 of the channel block.
         ushort Address = (ushort)(320 + 16 * Channel);
         ushort Count = 4;

         bool Result = true;

         using (var dataBuf = new BinaryBuffer(2 * Count, EndianBitConverter.Big)) {
            dataBuf.SetUInt64(0, NewCnt);

            Result = (ProtMaster as ModbusAsciiMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters,
                                                                          Address, Count, dataBuf);
         }
         if (Result == false) { // No Error
            OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] OneBinCnt(W) OK\n");
         } else {
            OnLog(FileLog_Levels.Error, $"[Dalretra3.Device] OneBinCnt(W) Error\n");
         }

         return Result;
      }


      /// <summary>
      /// The increment is registers 4 to 7 of the channel block. For example, channel 0 gives 324.
      /// </summary>
      public override bool BinOne_Inc_Write(int Channel, ulong NewInc) {
         OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] OneBinInc(W) ID={Channel} Value={NewInc}\n");

         ushort Address = (ushort)(324 + 16 * Channel);
         ushort Count = 4;

         bool Result = true;
         using (var dataBuf = new BinaryBuffer(2 * Count, EndianBitConverter.Big)) {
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
      /// The top value is registers 8 to 11 of the channel block. For example, channel 0 gives 328.
      /// </summary>
      public override bool BinOne_Top_Write(int Channel, ulong NewTop) {
         OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] OneBinTop(W) ID={Channel} Value={NewTop}\n");

         ushort Address = (ushort)(328 + 16 * Channel);
         ushort Count = 4;

         bool Result = true;

         using (var dataBuf = new BinaryBuffer(2 * Count, EndianBitConverter.Big)) {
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
      /// Reads one analog channel: a signed 32-bit calibration value followed by the unsigned
      /// 16-bit raw reading.
      /// </summary>
      public override bool AinOne_Input_Read(int Channel) {

         // Each analog channel has an 8-register block starting at 1280, of which 3 are read. For
         // example, channel 3 gives 1304.
         ushort Address = (ushort)(1280 + 8 * Channel);
         ushort Count = 3;

         RTUData_AinInput AinCache = ((Dalretra3Data)Data).AinAll[Channel];
         AinCache.Stat.SndCount++;

         bool Result = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters, Address, Count);
         if (Result == false) { // No Error

            using(var databuff = (ProtMaster as ModbusAsciiMaster).RegisterReadData(EndianBitConverter.Big)) {
               OnLog(FileLog_Levels.Deb, $"[Dalretra3.Device] AinOne_Input(R) Dump:{databuff}\n");

               int index = 3;
               AinCache.Channel = Channel;
               // The calibration value is read as a signed 32-bit number from bytes 3 to 6, and
               // the raw reading from bytes 7 and 8.
               AinCache.Calib = databuff.GetInt32(index);
               index += 4;
               AinCache.RAW = databuff.GetUInt16(index);
               index += 2;

               AinCache.GroupStateNow(DeviceDataGroupStates.Readed);
               OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] AinOne_Input(R) ID={Channel} Input={AinCache} Stat {AinCache.Stat}\n");
            }
         } else {
            AinCache.GroupStateNow(DeviceDataGroupStates.NotReaded);
            OnLog(FileLog_Levels.Error, $"[Dalretra3.Device] AinOne_Input(R) Error\n");
         }

         OnAinInput(Channel, AinCache);

         return Result;
      }

      #endregion AIN

      #region DALLAS

      /// <summary>
      /// Reads four setup words at 64 to 67: mode, interval, found-sensor count and
      /// configured-sensor count.
      /// </summary>
      public override bool DallasSetup_Read() {

         ushort Address = 64;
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
               DallasCache.GroupStateNow(DeviceDataGroupStates.Readed);

               OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] DallasSetup(R) OK, {DallasCache} Stat {DallasCache.Stat}\n");
            }
         } else {
            DallasCache.GroupStateNow(DeviceDataGroupStates.NotReaded);
            OnLog(FileLog_Levels.Error, $"[Dalretra3.Device] DallasSetup(R) Error\n");
         }

         OnDallasSetup(DallasCache);

         return Result;
      }

      /// <summary>
      /// The mode is the first setup word, at register 64.
      /// </summary>
      public override bool DallasMode_Write(ushort NewSensorMode) {
         OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] DallasMode(W) {NewSensorMode}\n");

         ushort Address = 64;
         ushort Count = 1;

         bool Result = true;

         using (var dataBuf = new BinaryBuffer(2 * Count, EndianBitConverter.Big)) {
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
      /// The interval is the second setup word, at register 65.
      /// </summary>
      public override bool DallasInterval_Write(ushort NewInterval) {
         OnLog(FileLog_Levels.Info, $"[Dalretra.Device] DallasInterval(W) {NewInterval}\n");

         ushort Address = 65;
         ushort Count = 1;

         bool Result = true;

         using (var dataBuf = new BinaryBuffer(2 * Count, EndianBitConverter.Big)) {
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
      /// Reads the configured serial numbers, four registers (one 64-bit value) per sensor,
      /// starting at 80.
      /// </summary>
      public override bool DallasConfSN_Read() {

         ushort Address = 80;
         // The count grows with Dallas_ChannelCount. For example, 8 channels give 32 registers,
         // which is 64 data bytes.
         ushort Count = (ushort)(4 * ((Dalretra3Data)Data).Dallas_ChannelCount);

         // SN must hold at least Dallas_ChannelCount entries.
         RtuData_DallasSN DallasCache = ((Dalretra3Data)Data).DallasAllConfSN;
         DallasCache.Stat.SndCount++;

         bool Result = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters,
                                                                          Address, Count);
         if (Result == false) { // No Error

            using(var databuff = (ProtMaster as ModbusAsciiMaster).RegisterReadData(EndianBitConverter.Big)) {
               OnLog(FileLog_Levels.Deb, $"[Dalretra3.Device] SensorsConfSN(R) OK, Dump:{databuff}\n");

               int index = 3;
               for (int i=0; i<((Dalretra3Data)Data).Dallas_ChannelCount; i++) {
                  DallasCache.SN[i].SN = databuff.GetUInt64(index);
                  index += 8;

                  DallasCache.GroupStateNow(DeviceDataGroupStates.Readed);
                  OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] SensorsConfSN(R) OK, #{i}={DallasCache}\n");
               }
               OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] SensorsConfSN(R) OK, Stat {DallasCache.Stat}\n");
            }
         } else {
            DallasCache.GroupStateNow(DeviceDataGroupStates.NotReaded);
            OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] SensorsConfSN(R) Error\n");
         }

         OnDallasConfSN(DallasCache);

         return Result;
      }


      /// <summary>
      /// Writes one configured serial number. Sensor n starts at 80 + 4n; for example, sensor 3
      /// gives 92.
      /// </summary>
      public override bool DallasConfSN_Write(int SensID, ulong NewSN) {
         // The logged hex text uses the host byte order of BitConverter, while the value is sent
         // big-endian. The two can therefore show the bytes in different orders.
         OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] DallasConfSN(W) #{SensID} SN={HexEncoding.ToString(BitConverter.GetBytes(NewSN))}\n");

         ushort Address = (ushort)(80 + 4 * SensID);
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
      /// Reads the serial numbers of the sensors found on the bus, from the block starting at 192.
      /// </summary>
      public override bool DallasFindSN_Read() {

         ushort Address = 192;					        // find
         ushort Count = (ushort)(4 * ((Dalretra3Data)Data).Dallas_ChannelCount);

         RtuData_DallasSN DallasCache = ((Dalretra3Data)Data).DallasAllFindSN;
         DallasCache.Stat.SndCount++;

         bool Result = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters,
                                                                          Address, Count);
         if (Result == false) { // No Error

            using(var databuff = (ProtMaster as ModbusAsciiMaster).RegisterReadData(EndianBitConverter.Big)) {
               OnLog(FileLog_Levels.Deb, $"[Dalretra3.Device] DallasFindSN(R) OK, Dump:{databuff}\n");

               int index = 3;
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

         OnDallasFindSN(DallasCache);

         return Result;
      }

      /// <summary>
      /// Reads the current temperature values, one signed 16-bit register per sensor starting at
      /// 128.
      /// </summary>
      public override bool DallasMonitor_Read() {

         ushort Address = 128;
         ushort Count = 8;

         RtuData_DallasOneValue[] DallasCache = ((Dalretra3Data)Data).DallasAllValue;
         // Send statistics are kept only on the first element, which stands for the whole block.
         DallasCache[0].Stat.SndCount++;

         bool Result = (ProtMaster as ModbusAsciiMaster).RegisterRead(0, Modbus_Functions.ReadMultipleHoldingRegisters,
                                                                          Address, Count);
         if (Result == false) { // No Error

            using(var databuff = (ProtMaster as ModbusAsciiMaster).RegisterReadData(EndianBitConverter.Big)) {
               OnLog(FileLog_Levels.Deb, $"[Dalretra3.Device] Dallas(R) OK, Dump:{databuff}\n");

               int index = 3;
               for (int i=0; i<Count; i++) {
                  // The values are signed, so readings below zero keep their sign.
                  DallasCache[i].RAW = databuff.GetInt16(index);
                  index += 2;

                  DallasCache[i].GroupStateNow(DeviceDataGroupStates.Readed);
               }
               OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] Dallas(R) Stat {DallasCache[0].Stat}\n");
            }
         } else {
            // Only the first element is marked as not read on error. The other entries keep their
            // previous state.
            DallasCache[0].GroupStateNow(DeviceDataGroupStates.NotReaded);
            OnLog(FileLog_Levels.Error, $"[Dalretra3.Device] Dallas(R) Error\n");
         }

         // Every sensor entry is sent to listeners, even after a failed read.
         for (int i=0; i<Count; i++) {
            OnDallasOneValue(i, DallasCache[i]);
         }

         return Result;
      }

      #endregion DALLAS

      #region HART

      /// <summary>
      /// Reads three HART setup words at 2048 to 2050: terminal, mode and interval.
      /// </summary>
      public override bool HartSetup_Read() {

         ushort Address = 2048;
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
               // The mode word is cast to the enum without a range check, so an unknown value
               // passes through as a number.
               HartCache.Mode = (RtuData_HartSetup_Modes)databuff.GetUInt16(index);
               index += 2;
               HartCache.Interval = databuff.GetUInt16(index);
               HartCache.GroupStateNow(DeviceDataGroupStates.Readed);

               OnLog(FileLog_Levels.Info, $"[Dalretra3.Device] HartSetup(R) OK, Mode={HartCache.Mode}, Interval={HartCache.Interval} Stat {HartCache.Stat}\n");
            }
         } else {
            HartCache.GroupStateNow(DeviceDataGroupStates.NotReaded);
            OnLog(FileLog_Levels.Error, $"[Dalretra3.Device] HartSetup(R) Error\n");
         }

         OnHartSetup(HartCache);

         return Result;
      }

      /// <summary>
      /// The terminal is the first HART setup word, at register 2048. The cache is not updated by
      /// this write.
      /// </summary>
      public override bool HartTerminal_Write(ushort NewTerminal) {
         OnLog(FileLog_Levels.Info, $"[Dalretra3.Device].HartTerminal(W) {NewTerminal}\n");

         ushort Address = 2048;
         ushort Count = 1;

         bool Result = true;

         using (var dataBuf = new BinaryBuffer(2 * Count, EndianBitConverter.Big)) {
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
