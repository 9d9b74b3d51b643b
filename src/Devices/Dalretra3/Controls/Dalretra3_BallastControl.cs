/*
 * A user control that shows a device's ballast and sends commands to it. Gauges, text boxes and a
 * time chart are filled from device events, and the toolbar buttons, the Write button and an auto
 * timer send read and limit-write requests. Assigning Dalretra subscribes four handlers, and each
 * handler switches to the UI thread before calling a Data_ method that updates the controls. The
 * measure and output gauges are updated only after a setup read has completed, because the stored
 * setup decides which channel feeds them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using MiscLib;

using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.RTU.Bin;
using CommunicLib.Devices.RTU.Dallas;
using CommunicLib.Devices.RTU.Bout;
using CommunicLib.Devices.Mcu.McuPID;
using CommunicLib.Devices.Dalretra3.Data;


namespace CommunicLib.Devices.Dalretra3.Controls
{
    public partial class Dalretra3_BallastControl : BaseUserControl
    {
        /// <summary>
        /// Backing field for Dalretra. The Dallas and BOUT paths read its Data on every event
        /// rather than keeping a copy.
        /// </summary>
        private Dalretra3_Device _Dalretra;

        // Main Properties 
        //---------------------
        public Dalretra3_Device Dalretra { get { return _Dalretra; }
                                     // Subscribes the four handlers each time a non-null device is
                                     // assigned. Assigning null only stores null.
                                     set { _Dalretra = value;
                                           if (value != null)
                                           {
                                             value.Event_Data_DallasOneValue += new Delegate_RtuData_DallasOneValue(Handler_DalretraData_DallasOneValue);
                                             value.Event_Data_BoutSetupOutput += new Delegate_RtuData_BoutSetupOutput(Handler_DalretraData_BoutSetupOutput);
                                             value.Event_Data_BallastSetup += new Delegate_Dalretra3_BallastSetup(Handler_Data_BallastSetup);
                                             value.Event_Data_BallastPID += new Delegate_DeviceData_McuPID(Handler_Data_BallastPID);
                                           }
                                         }
                                   }

        /// <summary>
        /// Stores the flag in the base and applies it to the setup-read toolbar button.
        /// </summary>
        public override bool Buttons { get { return base.Buttons; }
                                       set { base.Buttons = value;
                                             Tsb_BallastRead.Enabled = value;
                                           }
                                     }
        //---------------------

        //-----------------------------------------------------------

        public Dalretra3_BallastControl()
        {
          InitializeComponent();
        }

        
        // Event-Handlers 
        //---------------------
        private void Data_Setup(Dalretra3Data_BallastSetup BallastSetup)
        {
          // The limit goes to the percent gauge and to the chart's "Ballast Max" series,
          // timestamped with the group's read time rather than the arrival time.
          Dvg_BallastPerc.Value = BallastSetup.OutputLimit;
          Txb_Mode.Text = BallastSetup.Mode.ToString();
          Txb_TaskState.Text = BallastSetup.TaskState.ToString();
          Txb_BallastOutputState.Text = BallastSetup.State.ToString();
          Dcrt_Data.DataInsert("Ballast Max", "'%'", Color.LightBlue, 1, BallastSetup.GroupReadDT, BallastSetup.OutputLimit);

          // Data_PID also writes Tssl_UpdateDT, so it shows whichever group arrived last.
          // Tssl_Setup and its state label follow only the setup group.
          StatusStrip_UpdateDT(Tssl_UpdateDT, BallastSetup, "");
          StatusStrip_UpdateDT(Tssl_Setup, BallastSetup, "");
          StatusStrip_GroupState(Tssl_SetupGroupState, BallastSetup);
        }

        private void Data_PID(DeviceData_McuPID McuPID)
        {
          // Passes the whole PID record to the embedded view.
          McuPIDView.McuPID = McuPID;

          StatusStrip_UpdateDT(Tssl_UpdateDT, McuPID, "");
          StatusStrip_UpdateDT(Tssl_PID, McuPID, "");
          StatusStrip_GroupState(Tssl_PIDGroupState, McuPID);
        }

        private void Data_DallasOneValue(int Channel,
                                         RtuData_DallasOneValue DallasValue)
        {
          // If the device data is not Dalretra3Data, nothing is shown.
          Dalretra3Data Data = _Dalretra.Data as Dalretra3Data;

          if (Data != null)
          {
            // Example: if the setup has been read and ChannelMeasure is 3, a reading on channel 3
            // moves the measure gauge and adds a "Ballast Temp" point on chart axis 0. A reading
            // on channel 5 is ignored here.
            if (Data.Ballast_Setup.GroupState == DeviceDataGroupStates.Readed)
            {
              if (Channel == Data.Ballast_Setup.ChannelMeasure)
              {
                Dvg_Measure.Value = (float)DallasValue.Value;
                Dvg_Measure.Text = String.Format("Measure #{0}", Data.Ballast_Setup.ChannelMeasure);

                Dcrt_Data.DataInsert("Ballast Temp", "°C", Color.Red, 0, DallasValue.GroupReadDT, DallasValue.Value);
              }
            }

            // Channel 1 feeds this gauge whether or not the setup has been read. If ChannelMeasure
            // is also 1, one reading updates both gauges.
            if (Channel == 1) { Dvg_BallastSwitchTemp.Value = (float)DallasValue.Value; }
            
          }
        }

        private void Data_OneBoutSetupOutput(int Channel,
                                             RtuData_BoutSetupOutput SetupOutput)
        {
          Dalretra3Data Data = _Dalretra.Data as Dalretra3Data;

          if (Data != null)
          {
            // The output gauge also waits for a read setup and accepts only ChannelOutput. The PWM
            // series passes 1 as its fourth argument, like "Ballast Max", while the temperature
            // series passes 0.
            if (Data.Ballast_Setup.GroupState == DeviceDataGroupStates.Readed)
            {
              if (Channel == Data.Ballast_Setup.ChannelOutput)
              {
                Dvg_Output.Value = SetupOutput.CurrOutput;
                Dvg_Output.Text = String.Format("Output BOUT #{0} - {1}", Data.Ballast_Setup.ChannelOutput, SetupOutput.Setup);

                Dcrt_Data.DataInsert("Ballast PWM", "'%'", Color.Blue, 1, SetupOutput.GroupReadDT, SetupOutput.CurrOutput);
              }
            }
          }
        }

        //-----------

        private void Handler_Data_BallastSetup(Dalretra3Data_BallastSetup BallastSetup)
        {
          // When called off the UI thread, BeginInvoke queues this handler with the same arguments
          // and returns at once. The queued call then runs on the UI thread and does the update.
          if (InvokeRequired) { BeginInvoke(new Delegate_Dalretra3_BallastSetup(Handler_Data_BallastSetup), BallastSetup); return; }
          Data_Setup(BallastSetup);
        }

        private void Handler_Data_BallastPID(DeviceData_McuPID McuPID)
        {
          if (InvokeRequired) { BeginInvoke(new Delegate_DeviceData_McuPID(Handler_Data_BallastPID), McuPID); return; }
          Data_PID(McuPID);
        }

        //-------

        private void Handler_DalretraData_BoutSetupOutput(int Channel,
                                                        RtuData_BoutSetupOutput SetupOutput)
        {
          if (InvokeRequired) { BeginInvoke(new Delegate_RtuData_BoutSetupOutput(Handler_DalretraData_BoutSetupOutput), Channel, SetupOutput); return; }
          Data_OneBoutSetupOutput(Channel, SetupOutput);
        }

        private void Handler_DalretraData_DallasOneValue(int Channel,
                                                       RtuData_DallasOneValue DallasValue)
        {
          if (InvokeRequired) { BeginInvoke(new Delegate_RtuData_DallasOneValue(Handler_DalretraData_DallasOneValue), Channel, DallasValue); return; }
          Data_DallasOneValue(Channel, DallasValue);
        }
        //---------------------


        // Other Events
        //---------------------
        private void Tsb_BallastRead_Click(object sender, EventArgs e)
        {
          // Only sends the request. The panel changes when the device raises
          // Event_Data_BallastSetup.
          Dalretra.Ballast_Setup_Read();
        }

        private void Tsb_BallastPIDRead_Click(object sender, EventArgs e)
        {
          Dalretra.Ballast_PID_Read();
        }
        

        private void Btn_BallastPercWrite_Click(object sender, EventArgs e)
        {
          // For example, "45" becomes 45. Non-numeric text, or a value outside Int16's range,
          // makes Convert.ToInt16 throw.
          Int16 BP = Convert.ToInt16(Txb_BallastPerc.Text);

          // Only a false return records the send time and triggers a setup read, which updates the
          // limit gauge through Data_Setup.
          if (Dalretra.Ballast_Setup_Limit_Write(BP) == false)
          {
            Tssl_LimitValueDT.Text = String.Format("Send: {0:yyyy-MM-dd HH:mm:ss}", DateTime.Now);
            Dalretra.Ballast_Setup_Read();
          }
        }


        private void Tmr_BallastValue_Tick(object sender, EventArgs e)
        {
          // This runs every 30 s while Auto is checked, with the same parse rules as the Write
          // button. A tick whose text does not parse sends nothing.
          Int16 BP;
          if (!Int16.TryParse(Txb_BallastPerc.Text, out BP)) { return; }

          // No setup read follows a timed write, so the limit gauge updates only when setup data
          // next arrives.
          if (Dalretra.Ballast_Setup_Limit_Write(BP) == false)
          {
            Tssl_LimitValueDT.Text = String.Format("Send: {0:yyyy-MM-dd HH:mm:ss}", DateTime.Now);
          }
        }


        private void Chb_BallastValueAuto_CheckedChanged(object sender, EventArgs e)
        {
          // A WinForms timer does not tick as soon as it is enabled, so the first automatic write
          // comes 30000 ms after Auto is checked.
          Tmr_BallastValue.Enabled = Chb_BallastValueAuto.Checked;
        }
        //---------------------
    }
}
