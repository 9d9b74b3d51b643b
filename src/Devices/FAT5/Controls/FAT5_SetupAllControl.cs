/*
 * Shows one row control for each setup entry in the device data and sends each row's Read and
 * Write clicks to the device. Assigning FAT5 builds the rows from ListSetup and subscribes to the
 * device's setup event. Incoming setup values are moved onto the UI thread and handed to every
 * row. The toolbar button flags all entries for reading, and Buttons enables or disables the
 * button and all rows together.
 */
using CommunicLib.Devices.FAT5.Data;
using CommunicLib.Devices.Mcu.McuSetup;

using System;
using System.Windows.Forms;

namespace CommunicLib.Devices.FAT5.Controls
    {
    public partial class FAT5_SetupAllControl : UserControl, IFAT5Control
        {
        FAT5_Device _FAT5;
        bool _Buttons;
        /// <summary>
        /// Only a non-null value builds rows and subscribes; assigning null just clears the field.
        /// </summary>
        public FAT5_Device FAT5 { get { return _FAT5; } set { _FAT5 = value; if (value != null) { PanelInitialzie(); value.Event_Data_Setup += Handler_Data_Setup; } } }
        /// <summary>
        /// The cast in the loop works because PanelInitialzie puts only DeviceData_SetupOneControl
        /// rows into Pan_Setup.
        /// </summary>
        public bool Buttons { get { return _Buttons; } set { _Buttons = value; Tsb_SetupAllRead.Enabled = value; foreach (DeviceData_SetupOneControl OneSetupC in Pan_Setup.Controls) { OneSetupC.Buttons = value; } } }

        void PanelInitialzie()
            {
            DeviceData_SetupOneControl OneSetupC; int Top = 0;
            // Requires FAT5.Data to be a FAT5Data; any other type throws InvalidCastException
            // here.
            foreach (DeviceData_Setup OneSetup in ((FAT5Data)FAT5.Data).ListSetup)
                {
                OneSetupC = new DeviceData_SetupOneControl() { Left = 0, Top = Top };
                OneSetupC.Setup = OneSetup;
                OneSetupC.Read_Click += SOC_Read_Click;
                OneSetupC.Write_Click += SOC_Write_Click;
                // Rows are stacked by running height; with rows 30 pixels high, tops come out as
                // 0, 30, 60.
                Top += OneSetupC.Height;
                Pan_Setup.Controls.Add(OneSetupC);
                };
            }
        void Handler_Data_Setup(DeviceData_Setup OneSetup)
            {
            // Device events may arrive on another thread, so the call is queued onto the UI thread
            // with BeginInvoke and runs again there.
            if (this.InvokeRequired) { this.BeginInvoke(new Delegate_DeviceData_Setup(Handler_Data_Setup), OneSetup); }
            else
                {
                foreach (DeviceData_SetupOneControl Contr in Pan_Setup.Controls)
                    {
                    Contr.Data_OneSetup(OneSetup);
                    }
                }
            }
        
        public FAT5_SetupAllControl()
            {
            InitializeComponent();
            }
        private void Tsb_SetupAllRead_Click(object sender, EventArgs e)
            {
            foreach (DeviceData_Setup OneSetup in ((FAT5Data)FAT5.Data).ListSetup)
                {
                // Sets each entry to NeedRead rather than calling Setup_Read directly.
                OneSetup.GroupStateSet(Devices.BaseData.DeviceDataGroupStates.NeedRead);
                }
            }
        private void SOC_Read_Click(object sender, EventArgs e)
            {
            // The row raises Read_Click with DeviceData_SetupEventArgs that carry its entry; other
            // argument types would fail this cast.
            DeviceData_Setup OneSetup = ((DeviceData_SetupEventArgs)e).Setup;
            FAT5.Setup_Read(OneSetup);
            }
        private void SOC_Write_Click(object sender, EventArgs e)
            {
            DeviceData_Setup OneSetup = ((DeviceData_SetupEventArgs)e).Setup;
            FAT5.Setup_Write(OneSetup);
            }
        }
    }
