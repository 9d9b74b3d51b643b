/*
 * Tests the CerMon measurement log and its controls without any device attached. One test saves
 * two samples and a customer property to a temporary XML file, clears everything, and loads the
 * file back. The other test feeds a sample directly to the monitor control and to the table
 * control, then empties the log with the New button.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CommunicLib.Devices.CerMon.Controls;
using CommunicLib.Devices.CerMon.Data;
using MiscLib.DataValue.Controls;
using Xunit;
using static CommunicLib.Tests.Core.Lines;

namespace CommunicLib.Tests.Instruments
{
    public class CerMonTests
    {
        /// <summary>
        /// Every field except VoltageL1N is fixed, so two samples differ only in that voltage.
        /// </summary>
        static CerMon_MeasureData Sample(double u1) =>
            new CerMon_MeasureData { DT = new DateTime(2026, 3, 4, 5, 6, 7), VoltageL1N = u1, CurrentL2 = 1.5, Power_kW = 2.25, Tce = 60.5 };

        [Fact]
        public void LogIsSavedAndLoadedWithItsCustomer()
        {
            // A GUID file name in the temp folder keeps parallel runs apart, and the finally block
            // deletes the file even if an assertion fails.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            try
            {
                var log = new CerMon_DeviceData { FileName = file };
                log.DataInsert(Sample(230.1));
                log.DataInsert(Sample(229.9));
                log.PropertiesSet("Customer", "ACME");
                log.DataSave();
                // DataNew clears both the rows and the properties, which proves that the values
                // checked after DataLoad came from the file.
                log.DataNew();
                Assert.Equal(0, log.DS.Tables["CerMonData"].Rows.Count);
                Assert.Equal("", log.PropertiesGet("Customer"));
                log.DataLoad();
                var rows = log.DS.Tables["CerMonData"].Rows;
                Assert.Equal(2, rows.Count);
                Assert.Equal(229.9, (double)rows[1]["VoltageL1N"], 6);
                // The sample's Power_kW field is stored in the column named PowerW.
                Assert.Equal(2.25, (double)rows[0]["PowerW"], 6);
                Assert.Equal(new DateTime(2026, 3, 4, 5, 6, 7), (DateTime)rows[0]["DateTime"]);
                Assert.Equal("ACME", log.PropertiesGet("Customer"));
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void ControlsShowTheSampleAndTheLog()
        {
            var log = new CerMon_DeviceData();
            using (var monitor = new CerMon_MonitorControl())
            using (var table = new CerMon_DataTableControl { DeviceData = log })
            {
                var m = Sample(231.5);
                // The monitor is fed the sample directly instead of being driven by a device.
                monitor.Data_MeasureData(m);
                Assert.Equal(231.5, Field<DataValueText2Control>(monitor, "mev_VoltageV1N").Value, 6);
                Assert.Equal("2026-03-04 05:06:07", Field<TextBox>(monitor, "Txb_DateTime").Text);

                log.DataInsert(m);
                // The sample goes both into the log and into the table control, and the table's
                // grid is then expected to show exactly one row.
                table.DataInsert(m);
                var grid = Field<DataGridView>(table, "dgv_Data");
                Assert.Equal(1, grid.RowCount);
                Assert.Equal(60.5, (double)grid.Rows[0].Cells["Tce"].Value, 6);

                // The New button clears the DeviceData bound to the table, not only the grid.
                Field<ToolStripButton>(table, "Tsb_New").PerformClick();
                Assert.Equal(0, log.DS.Tables["CerMonData"].Rows.Count);
            }
        }
    }
}
