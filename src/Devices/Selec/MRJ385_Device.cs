/*
 * Polls a three-phase power meter over Modbus RTU and takes its slave address from an XML settings
 * file. Setup_Read should run first so that CommAddr holds the configured address. Master_Read
 * then reads one block of input registers, decodes it into the shared MRJ385_Data.Master group,
 * and reports the result through the device-state event, log lines and Event_Data_Master.
 * Master_Read casts Data to MRJ385_Data and ProtMaster to ModbusRtuMaster without checks, so both
 * must be of those types.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using CommunicLib.Devices.BaseData;
using MiscLib.FileLogs;
using CommunicLib.Protocols.Modbus.ModbusRtuMaster;
using CommunicLib.Protocols.Modbus;
using CommunicLib.Devices.Selec.Data;

namespace CommunicLib.Devices.Selec
{
    public class MRJ385_Device : Base_Device, IModbusMaster
    {
        public byte CommAddr { get; set; }

        public override DeviceData_Base Data { get; set; }
        readonly DataSet Config = new DataSet();
        public MRJ385_Device ()
        {
            LogLevel = FileLog_Levels.Debug;
            Data = new MRJ385_Data();
        }
        #region Device State
        public event Delegate_Device_State Event_Device_State;
        public virtual void OnDeviceState(Device_States NewState)
        {
            Event_Device_State?.Invoke(NewState);
        }
        #endregion

        #region Master Read Data
        public event Delegate_MRJ385_Data_Master Event_Data_Master;
        protected virtual void OnDataMaster(MRJ385_Data_Master DataMaster) { Event_Data_Master?.Invoke(DataMaster); }
        public void Master_Read()
        {
            // The read starts at the first phase-to-neutral voltage register. 64 registers give
            // 128 data bytes, enough for the 28 four-byte floats decoded below (112 bytes).
            ushort ReadStart = (ushort)MRJ385_Registers.VoltageV1N;
            ushort ReadQty = 64;
            var Dev = ((MRJ385_Data)Data).Master;
            OnDeviceState(Device_States.Play);
            // Counted before the request is sent, so failed reads are counted too.
            Dev.Stat.SndCount++;
            // A false result from RegisterRead is taken as success here. A true result leads to
            // the Timeout branch.
            if (!((ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr, Modbus_Functions.ReadInputRegisters, ReadStart, ReadQty))
            {
                using (var BB = ((ModbusRtuMaster)ProtMaster).RegisterReadData(MiscLib.Conversion.EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Debug, $"[MRJ385] Master(R) Dump:{BB}\n");
                    // For 64 registers the expected length is 133 bytes: 3 header bytes (address,
                    // function code, byte count), 128 data bytes and a 2-byte CRC, as Modbus RTU
                    // frames a reply. Any other length goes to the Error branch.
                    if (BB.Size == (ReadQty * 2) + 3 + 2)
                    {
                        int I = 3;
                        // 0		U1 – Ph-N
                        Dev.VoltageL1N = BB.GetSingle2(I); I += 4;
                        // 4		U2 – Ph-N
                        Dev.VoltageL2N = BB.GetSingle2(I); I += 4;
                        // 8		U3 – Ph-N
                        Dev.VoltageL3N = BB.GetSingle2(I); I += 4;
                        // 12    Prosječan 3-f linijski napon
                        Dev.VoltageLN = BB.GetSingle2(I); I += 4;

                        // 16    U12 – Ph-Ph
                        Dev.VoltageV12 = BB.GetSingle2(I); I += 4;
                        // 20    U23 – Ph-Ph
                        Dev.VoltageV23 = BB.GetSingle2(I); I += 4;
                        // 24    U31 – Ph-Ph
                        Dev.VoltageV31 = BB.GetSingle2(I); I += 4;
                        // 28    Prosječan 3-f fazni napon
                        Dev.VoltageLL = BB.GetSingle2(I); I += 4;

                        // 32    I1
                        Dev.CurrentI1 = BB.GetSingle2(I); I += 4;
                        // 36    I2
                        Dev.CurrentI2 = BB.GetSingle2(I); I += 4;
                        // 40    I3
                        Dev.CurrentI3 = BB.GetSingle2(I); I += 4;
                        // 44    Prosječna struja (3-f)
                        Dev.CurrentAVG = BB.GetSingle2(I); I += 4;

                        // 48    Wsys L1
                        Dev.PowerkW1 = BB.GetSingle2(I); I += 4;
                        // 52    Wsys L2
                        Dev.PowerkW2 = BB.GetSingle2(I); I += 4;
                        // 56    Wsys L3
                        Dev.PowerkW3 = BB.GetSingle2(I); I += 4;
                        // 60    VAsys L1
                        Dev.PowerkVA1 = BB.GetSingle2(I); I += 4;
                        // 64    VAsys L2
                        Dev.PowerkVA2 = BB.GetSingle2(I); I += 4;
                        // 68    VAsys L3
                        Dev.PowerkVA3 = BB.GetSingle2(I); I += 4;
                        // 72    VARsys L1
                        Dev.PowerkVAr1 = BB.GetSingle2(I); I += 4;
                        // 76    VARsys L2
                        Dev.PowerkVAr2 = BB.GetSingle2(I); I += 4;
                        // 80    VARsys L3
                        Dev.PowerkVAr3 = BB.GetSingle2(I); I += 4;
                        // 84    Wsys tot
                        Dev.PowerTotalkW = BB.GetSingle2(I); I += 4;
                        // 88    VAsys tot
                        Dev.PowerTotalkVA = BB.GetSingle2(I); I += 4;
                        // 92    VARsys 3-f
                        Dev.PowerTotalkVAr = BB.GetSingle2(I); I += 4;
                        // 96    PF L1
                        Dev.PF1 = BB.GetSingle2(I); I += 4;
                        // 100   PF L2
                        Dev.PF2 = BB.GetSingle2(I); I += 4;
                        // 104   PF L3
                        Dev.PF3 = BB.GetSingle2(I); I += 4;
                        // 108   PFsys
                        Dev.PF = BB.GetSingle2(I);

                        // The group is marked Readed only after every field is decoded. On either
                        // failure path the group keeps its previous values and is marked
                        // NotReaded.
                        Dev.GroupStateNow(DeviceDataGroupStates.Readed);
                        OnDeviceState(Device_States.OK);
                        OnLog(FileLog_Levels.Error, $"V1N={Dev.VoltageL1N} V2N={Dev.VoltageL2N} V3N={Dev.VoltageL3N} LN={Dev.VoltageLN}\n");
                        OnLog(FileLog_Levels.Error, $"V12={Dev.VoltageV12} V23={Dev.VoltageV23} V31={Dev.VoltageV31} LL={Dev.VoltageLL}\n");
                        OnLog(FileLog_Levels.Error, $"I1={Dev.CurrentI1} I2={Dev.CurrentI2} I3={Dev.CurrentI3} AVG={Dev.CurrentAVG}\n");
                        OnLog(FileLog_Levels.Error, $"PowerW1={Dev.PowerkW1} PowerW2={Dev.PowerkW2} PowerW3={Dev.PowerkW3}\n");
                        OnLog(FileLog_Levels.Error, $"PowerVA1={Dev.PowerkVA1} PowerVA2={Dev.PowerkVA2} PowerVA3={Dev.PowerkVA3}\n");
                        OnLog(FileLog_Levels.Error, $"PowerVAr1={Dev.PowerkVAr1} PowerVAr2={Dev.PowerkVAr2} PowerVAr3={Dev.PowerkVAr3}\n");
                        OnLog(FileLog_Levels.Error, $"PowerTotalW={Dev.PowerTotalkW} PowerTotalVA={Dev.PowerTotalkVA} PowerTotalVA={Dev.PowerTotalkVAr}\n");
                    }
                    else
                    {
                        Dev.GroupStateNow(DeviceDataGroupStates.NotReaded);
                        OnDeviceState(Device_States.Error);
                        OnLog(FileLog_Levels.Error, $"[MRJ385] Master(R) Error\n");
                    }
                }
            }
            else
            {
                Dev.GroupStateNow(DeviceDataGroupStates.NotReaded);
                OnDeviceState(Device_States.Timeout);
                OnLog(FileLog_Levels.Error, $"[MRJ385] Master(R) Error\n");
            }
            // Raised after both success and failure, so subscribers need the group state to tell
            // fresh values from old ones.
            OnDataMaster(Dev);
        }
        #endregion


        public bool ConfigReaded { get; set; } = false;
        public string ConfigPath { get; set; }
        public string ConfigFile { get; set; }
        /// <summary>
        /// Creates the settings folder when it is missing and writes a default file when none
        /// exists. It then loads the file into Config and copies the CommAddr row into the
        /// property. If ReadXml throws, the default table is rebuilt and the loop below then picks
        /// up its CommAddr of 1. If reading the rows throws, the defaults are rewritten but
        /// CommAddr keeps its last assigned value.
        /// </summary>
        public void Setup_Read()
        {
            OnLog(FileLog_Levels.Normal, $"[MRJ385] ConfigRead\n");
            if (!Directory.Exists(ConfigPath))
            {
                Directory.CreateDirectory(ConfigPath);
            }
            if (!File.Exists(ConfigFile))
            {
                // Writes the default file so that the ReadXml below finds one.
                ConfigCreateDefault(Config);
            }
            try { Config.ReadXml(ConfigFile); } catch (Exception Ex) { OnLog(FileLog_Levels.Error, $"[MRJ385] ConfigRead Ex=" + Ex.Message + "\n"); ConfigCreateDefault(Config); }
            try
            {
                foreach (DataRow R in Config.Tables["Communication"].Rows)
                {
                    var V = R.ItemArray;
                    // Rows are matched by the parameter name in the first column, and unknown
                    // names are skipped. Convert.ToByte throws for text that is not a number or is
                    // outside 0 to 255, such as "300", and that exception goes to the catch below.
                    switch ((string)V[0])
                    {
                        case "CommAddr": CommAddr = Convert.ToByte(V[1]); break;
                    }
                }
            }
            catch (Exception Ex) { OnLog(FileLog_Levels.Error, $"[IO6RTD] ConfigRead Ex=" + Ex.Message + "\n"); ConfigCreateDefault(Config); }
        }
        /// <summary>
        /// Replaces the Communication table with one that holds CommAddr = 1 and the current time,
        /// and removes any Config table. It then writes the whole data set with its schema to
        /// ConfigFile, so the typed columns, including Date, can be restored when the file is read
        /// again.
        /// </summary>
        void ConfigCreateDefault(DataSet CFG)
        {
            CFG.DataSetName = "meter";
            if (CFG.Tables != null)
            {
                if (CFG.Tables["Communication"] != null) { CFG.Tables.Remove("Communication"); }
                var T = new DataTable("Communication") { TableName= "Communication", Locale = CultureInfo.InvariantCulture };

                T.Columns.Add("Parameter", typeof(string)); T.Columns.Add("Value", typeof(string)); T.Columns.Add("Date", typeof(DateTime));
                T.Rows.Add("CommAddr", "1", DateTime.Now);
                CFG.Tables.Add(T);

                if (CFG.Tables["Config"] != null) { CFG.Tables.Remove("Config"); }

                CFG.WriteXml(ConfigFile, XmlWriteMode.WriteSchema);
            }
        }
    }
}
