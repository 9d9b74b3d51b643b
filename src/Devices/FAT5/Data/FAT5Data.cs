/*
 * Holds the device's data model. It extends Rtu1Data by setting read intervals on inherited
 * groups, and it adds master, analog-input and power groups plus a list of setup entries. It can
 * also append timestamped values to an XML file for the current day. DataInsert first calls
 * XML_FileCheck so the file exists, then reloads it, adds one element under the DataForWrite root
 * and saves it again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml; // XML Document
using System.Xml.Serialization;
using System.Xml.Schema;

using CommunicLib.Devices.Mcu.McuVersion;
using CommunicLib.Devices.Mcu.McuSetup;

namespace CommunicLib.Devices.FAT5.Data
    {
    public class FAT5Data : CommunicLib.Devices.RTU1.Data.Rtu1Data, IMcuDataSetup
        {
        /// <summary>
        /// Fixed when the object is built, so an instance that runs past midnight keeps writing to
        /// the file of its creation day. The path is relative to the current directory.
        /// </summary>
        readonly string DataFileName = string.Format("Data/Data-{0:yyyy-MM-dd}.xml", DateTime.Now);
        readonly XmlDocument DataXML;
        
        public FAT5Data_Master Master { get; set; }
        public FAT5Data_AinAll AinAll { get; set; }
        public FAT5Data_Pwr Pwr { get; set; }
        /// <summary>
        /// FAT5_SetupAllControl builds one row per entry in this list.
        /// </summary>
        public List<DeviceData_Setup> ListSetup { get; set; } // IMcuDataSetup interface realization
        public FAT5Data()
            {
            // TimeSpan arguments are hours, minutes and seconds, so this is one minute and the
            // later (0, 0, 15) values are fifteen seconds.
            McuStmApp.GroupReadInterval = new TimeSpan(0, 1, 0);
            McuStmApp.Version.MinRAW = DeviceData_McuVersion.McuVersionBuild(2, 3);
            McuStmApp.Temp_Min = 30;
            McuStmApp.Temp_Max = 35;

            McuRtt.GroupReadInterval = new TimeSpan(0, 0, 15);
            McuRtt.MaxDiff = 15;

            McuRtcCalib.GroupReadInterval = new TimeSpan(0, 10, 0);
            McuRtcCalib.RTC_Cal = 0;

            BusPower.GroupReadInterval = new TimeSpan(0, 0, 15);

            // Every output in BoutAll gets a five-second setup-output interval and fifteen-second
            // intervals for its ext and auto setups.
            foreach (var Out in BoutAll)
                {
                Out.SetupOutput.GroupReadInterval = new TimeSpan(0, 0, 5);
                Out.ExtSetup.GroupReadInterval = new TimeSpan(0, 0, 15);
                Out.AutoSetup.GroupReadInterval = new TimeSpan(0, 0, 15);
                }
            Master = new FAT5Data_Master();
            Master.GroupReadInterval = new TimeSpan(0, 0, 15);

            AinAll = new FAT5Data_AinAll();
            AinAll.GroupReadInterval = new TimeSpan(0, 0, 20);

            Pwr = new FAT5Data_Pwr();

            ListSetup = new List<DeviceData_Setup>();
            // Both entries are Enum setups whose Pairs map the captions shown to the user onto
            // register values.
            ListSetup.Add(new DeviceData_Setup() { Caption = "Solar Tracker - Mode", RegStart = (ushort)FAT5_Registers.SolarTracker, RegType = DeviceData_SetupTypes.Enum,
                Pairs = new List<DeviceData_EnumPair>() { new DeviceData_EnumPair() { Caption = "Off", Value= 0 }, new DeviceData_EnumPair() { Caption = "On", Value = 1 } } });
            ListSetup.Add(new DeviceData_Setup() { Caption = "Setup - Some integer", RegStart = 129, RegType = DeviceData_SetupTypes.Enum,
                Pairs = new List<DeviceData_EnumPair>() { new DeviceData_EnumPair() { Caption = "A", Value = 0 }, new DeviceData_EnumPair() { Caption = "B", Value = 72 }} });

            // Starts empty; the file contents are loaded by XML_FileCheck.
            DataXML = new XmlDocument();
            }
        public void XML_FileCheck()
            {
            bool IsFile = false;
            // The loop retries until Load succeeds. A missing folder gets created and a missing
            // file gets written with a bare DataForWrite root, and the next pass loads it. Other
            // exceptions leave the method.
            while (!IsFile)
                {
                try
                    {
                    DataXML.Load(DataFileName);
                    IsFile = true;
                    }
                catch (DirectoryNotFoundException)
                    { Directory.CreateDirectory("Data"); }
                catch (FileNotFoundException)
                    {
                    var XMLRoot = DataXML.CreateElement("DataForWrite");
                    DataXML.AppendChild(XMLRoot);
                    DataXML.Save(DataFileName);
                    }
                }
            }
        XmlAttribute AttributeAdd(XmlDocument XML, string Name, string Value)
            {
            // The attribute belongs to XML, so it can only be appended to nodes of that same
            // document.
            XmlAttribute XmlAttr = XML.CreateAttribute(Name);
            XmlAttr.Value = Value;
            return XmlAttr;
            }
        public void DataInsert(DateTime TimeStamp, string Name, int Value) // Запись данных в XML
            {
            XML_FileCheck();
            // Reloading makes the in-memory document match the file before each append, so the
            // file is the only lasting store.
            DataXML.Load(DataFileName);

            // Relies on the file having a DataForWrite element, as the files written by
            // XML_FileCheck do.
            XmlNode DataXmlRoot = DataXML.SelectSingleNode("//DataForWrite");

            XmlNode DataXmlInsert = DataXML.CreateElement("DataInsert");
            DataXmlInsert.Attributes.Append(AttributeAdd(DataXML, "PropertyName", Name));
            // The "s" format writes a sortable local time without fraction or offset, for example
            // 09:05:07 becomes T09:05:07 after the date.
            DataXmlInsert.Attributes.Append(AttributeAdd(DataXML, "DateTime", TimeStamp.ToString("s")));
            DataXmlInsert.Attributes.Append(AttributeAdd(DataXML, "Value", Value.ToString()));
            DataXmlRoot.AppendChild(DataXmlInsert);

            DataXML.Save(DataFileName);
            }
        }
    /// <summary>
    /// Six analog input values kept as doubles; ToString prints them all on one line.
    /// </summary>
    public class FAT5Data_AinAll : CommunicLib.Devices.BaseData.DeviceDataGroup
        {
        public double Ain0 { get; set; }
        public double Ain1 { get; set; }
        public double Ain2 { get; set; }
        public double Ain3 { get; set; }
        public double Ain4 { get; set; }
        public double Ain5 { get; set; }
        public override string ToString()
            {
            return string.Format("Ain0={0} Ain1={1} Ain2={2} Ain3={3} Ain4={4} Ain5={5}", Ain0, Ain1, Ain2, Ain3, Ain4, Ain5);
            }
        }
    public class FAT5Data_Pwr : CommunicLib.Devices.BaseData.DeviceDataGroup
        {
        /// <summary>
        /// Raw signed 16-bit values; this class applies no scaling.
        /// </summary>
        public Int16 Bus_Vdd { get; set; }
        public Int16 Bus_Idd { get; set; }
        public Int16 Bus_Pdd { get; set; }
        public Int16 SOC { get; set; }
        public override string ToString()
            {
            return string.Format("Vdd={0} Idd={1} Pdd={2} SOC={3}", Bus_Vdd, Bus_Idd, Bus_Pdd, SOC);
            }
        }
    /// <summary>
    /// Has no values of its own, so ToString returns an empty string.
    /// </summary>
    public class FAT5Data_Master : CommunicLib.Devices.BaseData.DeviceDataGroup
        {
        public override string ToString()
            {
            return "";
            }
        }
    }
