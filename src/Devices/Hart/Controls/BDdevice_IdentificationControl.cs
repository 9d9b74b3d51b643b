/*
 * Shows a HART device's address, identification and serial number in a WinForms user control, and
 * lets the user start reads on the device assigned to BD. Assigning BD hooks the two data handlers
 * to the device's events. Those handlers move onto the UI thread and either fill the text boxes,
 * when the group state is Readed, or reset them to "???". Toolbar clicks clear the fields and then
 * call the device, so results arrive later through the events. BD must be set before any button is
 * clicked, because the click handlers use it without a null check.
 */
using System;
using System.Windows.Forms;

using CommunicLib.Devices.Hart.Data;
using System.Globalization;

namespace CommunicLib.Devices.Hart.Controls
{
    public partial class BDdevice_IdentificationControl : UserControl
    {
      // setting device
      #region Setting BD

        HartDevice _BD;
        public HartDevice BD
        {

            get { return _BD; }
            // A null value only clears the field and subscribes nothing.
            set
            {
                // device copy
                _BD = value;

                //  subscribe to device events
                if (value != null)
                {
                    value.Event_Identification += Handler_Data_Identification;
                    value.Event_Information += Handler_Data_Information;
                }
            }
        }
        #endregion

        //buttons
        #region  Buttons
        //write and read buttons

        public bool Buttons
        {
            set
            {
                //  find button
                Tsb_Find.Enabled = value;

                //  Identification read button
                Tsb_IdentificationRead.Enabled = value;
                // Auto is only ever disabled here; passing true leaves its Enabled state as it
                // was.
                if (!value) Tsb_IdentAuto.Enabled = value;

                //  Information read button
                Tsb_InformationRead.Enabled = value;

                //   short addr write button
                byte addr;
                // NumberStyles.None accepts plain digits in the range 0..255, so "15" enables the
                // button, while "256", " 15" or "???" leave it disabled.
                Btn_ShortAddrWrite.Enabled = value && byte.TryParse(Txb_ShortAddr.Text, NumberStyles.None, CultureInfo.InvariantCulture, out addr);
            }
        }
        #endregion

        #region Methods

        //Clear
        void IdentificationClear()
        {
            // "???" marks an unknown value; since it fails the byte parse, the TextChanged handler
            // also disables the short-address write button.
            Txb_ShortAddr.Text = "???";
            Txb_LongAddr.Text = "???";
            Txb_Manufacturer.Text = "???";
            Txb_DeviceType.Text = "???";
            Txb_HartRevision.Text = "???";
            Txb_DeviceRevision.Text = "???";
            Txb_SwRevision.Text = "???";
            Txb_HwRevision.Text = "???";
        }
        void InformationClear()
        {
            Txb_SN.Text = "???";
           
        }

        #endregion

        #region read Data
        //Identification
        void Handler_Data_Identification(HartData_Identification Ident)
        {

            // Device events may be raised off the UI thread, so the same handler is queued with
            // the same argument through BeginInvoke and the controls are touched only on the UI
            // thread.
            if (this.InvokeRequired)
                BeginInvoke(new Delegate_HartData_Identification(Handler_Data_Identification), new object[] { Ident });
            else
            {
                //status = Ok
                if (Ident.GroupState == Devices.BaseData.DeviceDataGroupStates.Readed)
                {
                    Txb_ShortAddr.Text = Ident.ShortAddr.ToString();
                    // Shows the first five bytes as two-digit hex joined by dots, for example
                    // bytes 1A,2B,03,04,05 give "1A.2B.03.04.05"; LongAddr must hold at least five
                    // elements.
                    Txb_LongAddr.Text = Ident.LongAddr[0].ToString("X2") + "."
                        + Ident.LongAddr[1].ToString("X2") + "."
                        + Ident.LongAddr[2].ToString("X2") + "."
                        + Ident.LongAddr[3].ToString("X2") + "."
                        + Ident.LongAddr[4].ToString("X2");
                    Txb_Manufacturer.Text = Ident.ManufacturerStr;
                    Txb_DeviceType.Text = Ident.DeviceType.ToString();
                    Txb_HartRevision.Text = Ident.HartRevision.ToString();
                    Txb_DeviceRevision.Text = Ident.DeviceRevision.ToString();
                    Txb_SwRevision.Text = Ident.SwRevision.ToString();
                    Txb_HwRevision.Text = Ident.HwRevision.ToString();

                }
                //status error
                else IdentificationClear();
            }
        }
        //Information
        void Handler_Data_Information(HartData_Information Info)
        {
            if (this.InvokeRequired)
                BeginInvoke(new Delegate_HartData_Information(Handler_Data_Information), new object[] { Info });
            else
            {
                //correct read
                if (Info.GroupState == Devices.BaseData.DeviceDataGroupStates.Readed)
                {

                    // Any state other than Readed only resets the serial number; the
                    // identification fields are left alone.
                    Txb_SN.Text = Info.SN.ToString();
                }
                //incorrect Read
                else InformationClear();
            }

        }
        #endregion

        public BDdevice_IdentificationControl()
        {
            InitializeComponent();
        }

        private void Btn_ShortAddrWrite_Click(object sender, EventArgs e)
        {
            // The button is enabled only when the text parsed as a byte, so this conversion gets a
            // value in 0..255.
            byte Value = Convert.ToByte(Txb_ShortAddr.Text);
            if (!BD.ShorAddr_Write(Value))
            {
               
            }
        }

        private void Txb_ShortAddr_TextChanged(object sender, EventArgs e)
        {
            byte Value;
            // Uses the same parse rules as the Buttons setter, so the write button follows the
            // text as the user types.
            if (byte.TryParse(Txb_ShortAddr.Text, NumberStyles.None, CultureInfo.InvariantCulture, out Value))
            {
                Btn_ShortAddrWrite.Enabled = true;
            }
            else
            {
                Btn_ShortAddrWrite.Enabled = false;
            }
        }

        private void Tsb_Find_Click(object sender, EventArgs e)
        {
            //Clear
            IdentificationClear();
            InformationClear();

            //Find
            BD.FindFullRange = true;
            // The find outcome is not returned here; it reaches the fields through the
            // identification and information events.
            BD.FindNow = true;
        }

        private void Tsb_Identification_Click(object sender, EventArgs e)
        {
            //Identification
            IdentificationClear();
            InformationClear();
            BD.Identification_Read();
        }

        private void Tsb_IdentAuto_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already toggled Checked by the time Click fires, so the timer runs
            // exactly while Auto is shown as checked.
            Tmr_IdentAuto.Enabled = Tsb_IdentAuto.Checked;
        }

        /// <summary>
        /// While Auto is checked this fires every 1000 ms and repeats the identification read.
        /// </summary>
        private void Tmr_IdentAuto_Tick(object sender, EventArgs e)
        {
            // Unlike the manual read, nothing is cleared first, so the old values stay until the
            // event replaces or clears them.
            BD.Identification_Read();
        }

        private void Tsb_InformationRead_Click(object sender, EventArgs e)
        {
            InformationClear();
            // Only the serial number is cleared before this read; the identification fields keep
            // their values.
            BD.Information_Read();
        }
    }
}
