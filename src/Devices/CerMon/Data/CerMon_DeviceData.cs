using System;
using System.Data;
using System.Globalization;

namespace CommunicLib.Devices.CerMon.Data
{
    /// <summary>
    /// The measurement log: table "CerMonData" (one row per sample) and table "Properties"
    /// (Name, Value) in one DataSet, saved to and loaded from FileName as XML with its schema.
    /// </summary>
    public class CerMon_DeviceData
    {
        public DataSet DS { get; private set; }
        public string FileName { get; set; }

        public CerMon_DeviceData()
        {
            DS = new DataSet("CerMon");
            DataNew();
        }

        /// <summary>
        /// Starts an empty log; the properties are emptied too.
        /// </summary>
        public void DataNew()
        {
            DS.Tables.Clear();
            DataTable DT_Data = new DataTable("CerMonData") { Locale = CultureInfo.InvariantCulture };
            DT_Data.Columns.Add("DateTime", typeof(DateTime));
            foreach (string Col in new[] { "VoltageL1N", "VoltageL2N", "VoltageL3N", "CurrentL1", "CurrentL2", "CurrentL3",
                "PowerW", "PowerVA", "PowerVAr", "PF", "Pin", "Pout", "DeltaP", "Qout", "Tin", "Tce" })
                DT_Data.Columns.Add(Col, typeof(double));
            DS.Tables.Add(DT_Data);

            DataTable DT_Prop = new DataTable("Properties") { Locale = CultureInfo.InvariantCulture };
            DT_Prop.Columns.Add("Name", typeof(string));
            DT_Prop.Columns.Add("Value", typeof(string));
            DT_Prop.PrimaryKey = new[] { DT_Prop.Columns["Name"] };
            DS.Tables.Add(DT_Prop);
        }

        /// <summary>
        /// Adds one sample as a row; PowerVA and PowerVAr are not measured and stay empty.
        /// </summary>
        public void DataInsert(CerMon_MeasureData Data)
        {
            DataRow Row = DS.Tables["CerMonData"].NewRow();
            Row["DateTime"] = Data.DT;
            Row["VoltageL1N"] = Data.VoltageL1N;
            Row["VoltageL2N"] = Data.VoltageL2N;
            Row["VoltageL3N"] = Data.VoltageL3N;
            Row["CurrentL1"] = Data.CurrentL1;
            Row["CurrentL2"] = Data.CurrentL2;
            Row["CurrentL3"] = Data.CurrentL3;
            Row["PowerW"] = Data.Power_kW;
            Row["PF"] = Data.PF;
            Row["Pin"] = Data.Pin;
            Row["Pout"] = Data.Pout;
            Row["DeltaP"] = Data.DeltaP;
            Row["Qout"] = Data.Qout;
            Row["Tin"] = Data.Tin;
            Row["Tce"] = Data.Tce;
            DS.Tables["CerMonData"].Rows.Add(Row);
        }

        public void DataLoad()
        {
            DataNew();
            DS.ReadXml(FileName, XmlReadMode.ReadSchema);
        }

        public void DataSave()
        {
            DS.WriteXml(FileName, XmlWriteMode.WriteSchema);
        }

        /// <summary>
        /// Gives an empty string for a property never set.
        /// </summary>
        public string PropertiesGet(string Name)
        {
            DataRow Row = DS.Tables["Properties"].Rows.Find(Name);
            return Row == null ? "" : (string)Row["Value"];
        }

        public void PropertiesSet(string Name, string Value)
        {
            DataRow Row = DS.Tables["Properties"].Rows.Find(Name);
            if (Row == null) DS.Tables["Properties"].Rows.Add(Name, Value);
            else Row["Value"] = Value;
        }
    }
}
