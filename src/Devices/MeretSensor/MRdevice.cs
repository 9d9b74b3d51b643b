/*
 * Polls a sensor over a serial line with a Modbus RTU master and keeps the results in one shared
 * MeretData object held in Data. Each read method follows the same path: it bumps its group's send
 * counter and sends one RegisterRead to CommAddr. On success it parses the reply buffer into the
 * group and marks it Readed; on failure it marks it NotReaded. Either way it raises that group's
 * event and returns the error flag, where true means failure. DeviceSnRead takes its start offset
 * from the DeviceType group, so that group must hold the right SNposition first.
 */
using System;

using MiscLib;
using MiscLib.FileLogs;
using MiscLib.Conversion;
using CommunicLib.Connections;
using CommunicLib.Protocols;
using CommunicLib.Protocols.Modbus;

using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Meret.Data;
using CommunicLib.Devices.MeretSensor.Data;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Protocols.Modbus.ModbusRtuMaster;

namespace CommunicLib.Devices.MeretSensor
{
    /// <summary>
    /// Опрос модуля прибора Meret MR785xx
    /// </summary>
    public class MRdevice : Base_Device, IModbusMaster, ISerialConn
    {

        /// <summary>
        /// Параметры интерфейса подключения прибора
        /// </summary>
        public SerialPortSetup ConnSetup
        {
            get; set;
        }


        /// <summary>
        /// 485 адрес опрашиваемого узла
        /// </summary>
        public byte CommAddr
        {
            // Modbus slave address used as the target of every request here; AddrWrite leaves it
            // unchanged, so later calls keep using the old value unless the caller sets it.
            get; set;
        }


        /// <summary>
        /// Данные прибора
        /// </summary>
        public override Devices.BaseData.DeviceData_Base Data
        {
            // Holds the MeretData built in the constructor; every read method casts it to
            // MeretData, so assigning another DeviceData_Base subtype makes those casts throw.
            get; set;
        }




        /// <summary>
        /// Ввод параметров интерфейса подключения прибора
        /// </summary>
        public void ConnectionSetup(SerialPortSetup NewSetup)
        {
            // The explicit cast works only while LConn is the serial-port connection created in
            // the constructor; any other type throws InvalidCastException.
            ConnSetup=NewSetup;
            ((SerialPortConn)LConn).ConnectionSetup(ConnSetup);
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public MRdevice() : base()
        {
            OnLog(FileLog_Levels.Data, "[MRdevice] Constructor ...\n");

            // The Modbus master below shares this same connection object, so ConnectionSetup on it
            // also changes the master's transport.
            LConn = CommunicLib.Connections.LineConnection.Create(LineConnection_Types.SerialPort);
            // The master logs only errors and retries once per request; CommTimeout and RetryCount
            // apply to every read and write in this class.
            ProtMaster=new CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster() {
                LogLevel = FileLog_Levels.Error,
                LConn = LConn,
                CommTimeout = 800,
                RetryCount = 1,
            };
            this.Data = new MeretData();
        }



        //// Событие обновилось измерения
        public event Delegate_MeretData_Measure Event_Data_Measure;
        /// <summary>
        /// Raises the event only when it has subscribers; the null-conditional call skips it when
        /// nobody listens.
        /// </summary>
        private void OnDataMeasure(MeretData_Measure Measure)
        {
            Event_Data_Measure?.Invoke(Measure);
        }


        /// <summary>
        /// Событие типа устройства
        /// </summary>
        public event Delegate_MeretData_Type Event_Data_Type;
        private void OnDataType(MeretData_Type DevType)
        {
            Event_Data_Type?.Invoke(DevType);
        }
        /// <summary>
        /// Событие серийного номера
        /// </summary>
        public event Delegate_MeretData_Sn Event_Data_Sn;
        /// <summary>
        /// Событие адреса
        /// </summary>
        public event Delegate_MeretData_ConfigAddr Event_Data_ConfigAddr;

        private void OnDataSn(MeretData_Sn DevSn)
        {
            Event_Data_Sn?.Invoke(DevSn);
        }

        private void OnDataConfigAddr(MeretData_ConfigAddr CA)
        {
            Event_Data_ConfigAddr?.Invoke(CA);
        }



        //--------------------------------------------------------------
        // Чтение измерения
        //--------------------------------------------------------------
        internal bool MeasureRead()
        {
            // The protocol calls return true on failure, which is why the parsing branch runs on
            // !Err.
            bool Err=false;
            ushort RegAddr=(ushort)MRdeviceRegisters.PrimaryValue;  // PressLive
            // Four 16-bit registers give 8 data bytes, enough for two 32-bit floats.
            ushort RegCount=4;      // 8 bytes - float PressLive(1,2) and float TempLive(3,4)

            MeretData_Measure M = ((MeretSensor.Data.MeretData)Data).Measure;

            M.Stat.SndCount++;
            OnLog(FileLog_Levels.Data, "[MR] Measure(R) ...\n");
            Err=(ProtMaster as ModbusRtuMaster).RegisterRead(CommAddr,Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegCount);
            if(!Err)
            { // данные получены
                // The reply buffer is disposable, so it is released as soon as parsing ends.
                using(MiscLib.BinaryBuffer.BinaryBuffer bb=(ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Detail, string.Format("[MR] Measure(R) Dump:{0}\n",bb));

                    // Values start at byte 3 and take four bytes each: bytes 3–6 give PrimaryValue
                    // and bytes 7–10 give SecondaryValue. Each is decoded little-endian even
                    // though the buffer was built big-endian.
                    int i=3;
                    M.PrimaryValue=bb.GetSingle(i, EndianBitConverter.Little);
                    i+=4;
                    M.SecondaryValue=bb.GetSingle(i, EndianBitConverter.Little);

                    M.GroupStateNow(DeviceDataGroupStates.Readed);
                    OnLog(FileLog_Levels.Data, string.Format("[MR] Measure(R) {0}\n",M));
                }
            }
            else
            { // что-то плохо, или нет связи или CRC не сошлись или еще что-то
                M.GroupStateSet(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Error, "[MR] Measure(R) Error\n");
            }

            // Fired after success and failure alike, so subscribers must check the group state to
            // tell fresh values from stale ones.
            OnDataMeasure(M);
            return Err;
        }

        //--------------------------------------------------------------
        // Чтение типа устройства
        //--------------------------------------------------------------
        internal bool DeviceTypeRead()
        {
            bool Err;
            ushort RegAddr=(ushort)MRdeviceRegisters.DeviceType;
            // No register count is sent with ReadUser48Register; the reply's own length byte
            // decides how much is parsed.
            ushort RegCount=0;

            MeretData_Type M = ((MeretSensor.Data.MeretData)Data).DeviceType;


            M.Stat.SndCount++;
            OnLog(FileLog_Levels.Data, "[MR] DeviceType(R) ...\n");
            Err=(ProtMaster as ModbusRtuMaster).RegisterRead(CommAddr,Modbus_Functions.ReadUser48Register, RegAddr, RegCount);
            if(!Err)
            { // данные получены
                using(MiscLib.BinaryBuffer.BinaryBuffer bb=(ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Data, string.Format("[MR] DeviceType(R) Dump:{0}\n",bb));

                    string TypeStr="";
                    int i=2;
                    // Byte 2 holds the string length, and the characters follow from byte 3,
                    // because i is incremented before each read. With a length of 5, bytes 3 to 7
                    // are read. If the length is zero or not below bb.Size, TypeStr and the group
                    // state keep their previous values, but the event still fires.
                    int StrLen=bb.GetByte(i);
                    if(StrLen>0 && bb.Size>StrLen)
                    {
                        while(StrLen-->0)
                        {
                            i++;
                            TypeStr+=Convert.ToChar(bb.GetChar(i));
                        }
                        M.TypeStr=TypeStr;
                        M.GroupStateNow(DeviceDataGroupStates.Readed);
                    }
                    OnLog(FileLog_Levels.Data, "[MR] DeviceType(R) Type="+TypeStr+"\n");
                }
            }
            else
            { // что-то плохо, или нет связи или CRC не сошлись или еще что-то
                M.GroupStateSet(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Error, "[MR] DeviceType(R) Error\n");
            }

            OnDataType(M);
            return Err;
        }

        //--------------------------------------------------------------
        // Чтение серийного номера устройства
        //--------------------------------------------------------------
        internal bool DeviceSnRead()
        {
            bool Err;
            ushort RegAddr=(ushort)MRdeviceRegisters.Sn;
            // Requests 0x14, that is 20, registers.
            ushort RegCount=0x0014;

            MeretData_Sn M = ((MeretSensor.Data.MeretData)Data).DeviceSn;
            MeretData_Type TS = ((MeretSensor.Data.MeretData)Data).DeviceType;

            M.Stat.SndCount++;
            OnLog(FileLog_Levels.Data, "[MR] Sn(R) ...\n");
            Err=(ProtMaster as ModbusRtuMaster).RegisterRead(CommAddr,Modbus_Functions.ReadUser44Register, RegAddr, RegCount);
            if(!Err)
            { // данные получены
                using(MiscLib.BinaryBuffer.BinaryBuffer bb=(ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Data, string.Format("[MR] DeviceSn(R) Dump:{0}\n",bb));

                    string SnStr="";
                    int i=2;
                    int StrLen=bb.GetByte(i);
                    // Only the length comes from byte 2; the characters are read from the
                    // SNposition of the DeviceType group.
                    i=TS.SNposition;
                    if(StrLen>0 && bb.Size>StrLen)
                    {
                        // Stops after StrLen characters or at a zero character, which is appended
                        // before the break. Example: with SNposition 10, length 8 and a zero at
                        // byte 14, bytes 10 to 14 are read, and SnStr has five characters ending
                        // in '\0'.
                        while(StrLen-->0)
                        {
                            char Ch=bb.GetChar(i);
                            SnStr+=Ch;
                            i++;
                            if(Ch==0)
                                break;
                        }
                        M.SnStr=SnStr;
                        M.GroupStateNow(DeviceDataGroupStates.Readed);
                    }
                    OnLog(FileLog_Levels.Data, "[MR] DeviceSn(R) SN="+SnStr+"\n");
                }
            }
            else
            { // что-то плохо, или нет связи или CRC не сошлись или еще что-то
                M.GroupStateSet(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Error, "[MR] DeviceSn(R) Error\n");
            }

            OnDataSn(M);
            return Err;
        }


        /// <summary>
        /// Чтение настройки устройства Адрес 485
        /// </summary>
        /// <returns></returns>
        internal bool AddrRead()
        {
            bool Err;
            ushort RegAddr=(ushort)MRdeviceRegisters.CommAddr;
            ushort RegCount=0x0001;

            MeretData_ConfigAddr CA = ((MeretSensor.Data.MeretData)Data).ConfigAddr;

            CA.Stat.SndCount++;
            OnLog(FileLog_Levels.Data, "[MR] Config.Addr(R) ...\n");

            Err=(ProtMaster as ModbusRtuMaster).RegisterRead(CommAddr,Modbus_Functions.ReadUser44Register, RegAddr, RegCount);
            if(!Err)
            { // данные получены
                using(MiscLib.BinaryBuffer.BinaryBuffer bb=(ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Data, string.Format("[MR] Config.Addr(R) Dump:{0}\n",bb));

                    // Only the single byte at index 3 is taken from the returned register's data.
                    int i=3;
                    CA.Addr=bb.GetByte(i);

                    CA.GroupStateNow(DeviceDataGroupStates.Readed);
                    OnLog(FileLog_Levels.Data, string.Format("[MR] Config.Addr(R) Data Addr={0}\n",CA.Addr));
                }
            }
            else
            { // что-то плохо, или нет связи или CRC не сошлись или еще что-то
                // Unlike the other reads, this failure path writes no error log; the event is
                // raised anyway.
                CA.GroupStateSet(DeviceDataGroupStates.NotReaded);
            }

            OnDataConfigAddr(CA);
            return Err;
        }

        /// <summary>
        /// Запись настройки устройства Адрес 485
        /// </summary>
        /// <param name="NewAddr"> новый адрес для записи</param>
        /// <returns></returns>
        internal bool AddrWrite(byte NewAddr)
        {
            ushort RegAddr=(ushort)MRdeviceRegisters.CommAddr;
            ushort RegCount=0x0001;

            // Starts as failure and is replaced by the RegisterWrite result. The ConfigAddr group
            // is not updated and no event fires, so callers re-read with AddrRead to see the
            // stored address.
            bool Err=true;
            // A one-byte buffer carries the new address and is disposed right after the write.
            using(MiscLib.BinaryBuffer.BinaryBuffer bb=new MiscLib.BinaryBuffer.BinaryBuffer(1))
            {
                bb.SetByte(0,NewAddr);
                Err=(ProtMaster as ModbusRtuMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteUser44Register, RegAddr, RegCount, bb);
            }
            return Err;
        }

    }


}
