/*
 * Displays the inverter fan loop of one Dalretra3 device: a temperature gauge, an output gauge, a
 * shared history chart, setup and state text boxes, and a PID view. Assigning Dalretra subscribes
 * this control to four device events. Each handler first moves onto the UI thread with BeginInvoke
 * and then passes the data to a matching data method. Temperature and output samples are shown
 * only once the device's InvFan_Setup group has been read, because that setup names which channel
 * is the measure and which is the output.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MiscLib.DataValueGauge;
using CommunicLib.Devices.RTU.Dallas;
using CommunicLib.Devices.Dalretra3.Data;
using CommunicLib.Devices.RTU.Bout;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.Dalretra3.Controls
{
    public partial class Dalretra3_InvFanControl : BaseUserControl
    {
        #region Private fields - - - - - - - - - - - - - - - - - - - - - - - - - 

        /// <summary>
        /// Backing field for Dalretra; set it through the property so event subscriptions stay
        /// paired with the device being shown.
        /// </summary>
        private Dalretra3_Device _Dalretra;

        #endregion Private fields ------------------------------------------------

        #region Public source - - - - - - - - - - - - - - - - - - - - - - - - - -

        public Dalretra3_Device Dalretra
        {
            get => _Dalretra;
            // Unhooks the previous device's four events before storing the new one, so a replaced
            // device stops pushing data here; assigning null just detaches without subscribing
            // anything.
            set
            {
                if (_Dalretra != null)
                {
                    _Dalretra.Event_Data_DallasOneValue -= Handler_DalretraData_DallasOneValue;
                    _Dalretra.Event_Data_BoutSetupOutput -= Handler_DalretraData_BoutSetupOutput;
                    _Dalretra.Event_Data_InvFanSetup -= Handler_Data_InvFanSetup;
                    _Dalretra.Event_Data_InvFanPID -= Handler_DalretraData_FanPID;
                }

                _Dalretra = value;

                if (value != null)
                {
                    value.Event_Data_DallasOneValue += Handler_DalretraData_DallasOneValue;
                    value.Event_Data_BoutSetupOutput += Handler_DalretraData_BoutSetupOutput;
                    value.Event_Data_InvFanSetup += Handler_Data_InvFanSetup;
                    value.Event_Data_InvFanPID += Handler_DalretraData_FanPID;
                }
            }
        }

        #endregion Public source -------------------------------------------------

        #region Public properties - - - - - - - - - - - - - - - - - - - - - - - -

        /// <summary>
        /// Only Tsb_InvFanRead follows this flag; Tsb_PIDRead keeps whatever Enabled state it
        /// already has.
        /// </summary>
        public override bool Buttons
        {
            get => base.Buttons;

            set
            {
                base.Buttons = value;
                Tsb_InvFanRead.Enabled = value;
            }
        }

        #endregion Public properties ---------------------------------------------

        #region Private data methods - - - - - - - - - - - - - - - - - - - - - - -

        /// <summary>
        /// Copies the four setup values into their text boxes as plain ToString text, with no
        /// formatting or range checks.
        /// </summary>
        private void Data_Setup(Dalretra3Data_InvFanSetup InvFanSetup)
        {
            Txb_Terminal.Text = InvFanSetup.Terminal.ToString();
            Txb_TaskState.Text = InvFanSetup.TaskState.ToString();
            Txb_Mode.Text = InvFanSetup.Mode.ToString();
            Txb_State.Text = InvFanSetup.State.ToString();
        }

        /// <summary>
        /// Drops every sample while the setup group is not Readed and any sample whose channel
        /// differs from ChannelMeasure. For example, with ChannelMeasure 3, a sample on channel 3
        /// updates the gauge, chart series 0 and the status timestamp, while channel 2 is ignored.
        /// </summary>
        private void Data_DallasOneValue(int Channel, RtuData_DallasOneValue DallasValue)
        {
            if (_Dalretra?.Data is Dalretra3Data Dalretra)
            {
                if (Dalretra.InvFan_Setup.GroupState == DeviceDataGroupStates.Readed)
                {
                    if (Channel == Dalretra.InvFan_Setup.ChannelMeasure)
                    {
                        Dvg_Measure.Value = (float)DallasValue.Value;
                        Dvg_Measure.Text = $"Measure #{Dalretra.InvFan_Setup.ChannelMeasure}";

                        // Series index 0 keeps the temperature apart from the output series, which
                        // is index 1 on the same chart.
                        Dcrt_Data.DataInsert("Radiator Temp", "°C", Color.DarkRed, 0, DallasValue.GroupReadDT, DallasValue.Value);

                        Tssl_UpdateDT.Text = DallasValue.GroupReadDT.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same gate as the measure path, but compares against ChannelOutput and takes
        /// CurrOutput as both the gauge value and the chart value.
        /// </summary>
        private void Data_OneBoutSetupOutput(int Channel, RtuData_BoutSetupOutput SetupOutput)
        {
            if (_Dalretra?.Data is Dalretra3Data Dalretra)
            {
                if (Dalretra.InvFan_Setup.GroupState == DeviceDataGroupStates.Readed)
                {
                    if (Channel == Dalretra.InvFan_Setup.ChannelOutput)
                    {
                        Dvg_Output.Value = SetupOutput.CurrOutput;
                        // The gauge title shows the output channel number together with the Setup
                        // value of that output.
                        Dvg_Output.Text = $"Output BOUT #{Dalretra.InvFan_Setup.ChannelOutput} - {SetupOutput.Setup}";

                        Dcrt_Data.DataInsert("FAN PWM", "'%'", Color.DarkOrange, 1, SetupOutput.GroupReadDT, SetupOutput.CurrOutput);

                        Tssl_UpdateDT.Text = SetupOutput.GroupReadDT.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                }
            }
        }

        #endregion Private data methods ------------------------------------------

        #region Privte handlers - - - - - - - - - - - - - - - - - - - - - - - - - -

        /// <summary>
        /// Called off the UI thread, this handler posts itself back through BeginInvoke with the
        /// same arguments and returns without waiting. The queued call then runs on the UI thread
        /// and takes the else branch.
        /// </summary>
        private void Handler_DalretraData_BoutSetupOutput(int Channel, RtuData_BoutSetupOutput SetupOutput)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Delegate_RtuData_BoutSetupOutput(Handler_DalretraData_BoutSetupOutput), new object[] { Channel, SetupOutput });
            }
            else
            {
                Data_OneBoutSetupOutput(Channel, SetupOutput);
            }
        }

        private void Handler_DalretraData_DallasOneValue(int Channel, RtuData_DallasOneValue DallasValue)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Delegate_RtuData_DallasOneValue(Handler_DalretraData_DallasOneValue), new object[] { Channel, DallasValue });
            }
            else
            {
                Data_DallasOneValue(Channel, DallasValue);
            }
        }

        /// <summary>
        /// Follows the same UI-thread marshalling pattern as the other handlers, here for the setup
        /// object.
        /// </summary>
        private void Handler_Data_InvFanSetup(Dalretra3Data_InvFanSetup InvFanSetup)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Delegate_Dalretra_InvFanSetup(Handler_Data_InvFanSetup), new object[] { InvFanSetup });
            }
            else
            {
                Data_Setup(InvFanSetup);
            }
        }

        private void Handler_DalretraData_FanPID(Mcu.McuPID.DeviceData_McuPID FanPID)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Mcu.McuPID.Delegate_DeviceData_McuPID(Handler_DalretraData_FanPID), new object[] { FanPID });
            }
            else
            {
                // Hands the PID object to the embedded view, which takes care of displaying it.
                McuPIDView.McuPID = FanPID;
            }
        }

        #endregion Privte handlers -----------------------------------------------


        public Dalretra3_InvFanControl() 
        {
            InitializeComponent();
        }

        /// <summary>
        /// Asks the assigned device to read the inverter fan setup.
        /// </summary>
        private void Tsb_SetupRead_Click(object sender, EventArgs e)
        {
            _Dalretra.InvFan_Setup_Read();
        }

        /// <summary>
        /// Asks the assigned device to read the inverter fan PID.
        /// </summary>
        private void Tsb_PIDRead_Click(object sender, EventArgs e)
        {
            _Dalretra.InvFan_PID_Read();
        }
    }
}
