/*
 * Shows one analogue input channel of the device next to its K, Q and F calibration constants. The
 * toolbar picks the channel and sends read requests to the device. The display never changes as a
 * direct result of those calls. It changes only when the device raises its all-channel value,
 * all-channel raw or one-channel calibration events. Each of these is moved onto the UI thread and
 * reduced to the selected channel before it reaches the embedded input view or the text boxes.
 */
using System;
using System.Windows.Forms;
using MiscLib;
using MiscLib.FileLogs;
using CommunicLib.Devices.EVRIVIK2780.Data;
using MiscLib.DataValue.Controls;

namespace CommunicLib.Devices.EVRIVIK2780.Controls
{
    public partial class EVRIVIK2780_AinOneCalibControl :
        BaseUserControl, IAxChannelControl, IAxControl
    {
	  public EVRIVIK2780_AinOneCalibControl()
	  {
            InitializeComponent();
	  }

        #region IAXControl
        int  _Channel;
        /// <summary>
        /// Setting the channel also retargets the embedded input view, so its caption follows the
        /// selection.
        /// </summary>
        public int Channel
        {
            get { return _Channel; }
            set {
                _Channel = value;

                InputOne.Channel = _Channel;
            }
        }
        EVRIVIK2780_Device _Xa;
        /// <summary>
        /// Assigning a device subscribes the three display handlers. The first two index the
        /// device's all-channel arrays by Channel, so Channel must be a valid index into them.
        /// </summary>
        public EVRIVIK2780_Device Xa 
        { 
            get    { return _Xa; } 
            set {
                _Xa = value;
                if (value != null) {
                    value.Event_AinCalibAll += new Data.Delegate_EVRIVIK2780Data_AinCalibAll(Handler_Data_AinCalibAll);
	                value.Event_AinRawAll += new Delegate_EVRIVIK2780Data_AinRawAll(Handler_Data_Raws);
	                value.Event_AinCalibOne += new Data.Delegate_EVRIVIK2780Data_AinCalibOne(Handler_Data_ChannelCalib); 
                }
            }
        }
        /// <summary>
        /// Enables or disables both toolbar read buttons together with the base flag.
        /// </summary>
        public override bool Buttons 
        { 
            get { return base.Buttons; } 
            set {
                base.Buttons = value;
                Tsb_MonitorRead.Enabled = value;
                Tsb_CalibRead.Enabled   = value;
            } 
        }

        void InputsRead()
        {
             if (!Xa.AinAll_Read()) { }
        }

        void Handler_Data_AinCalibAll(EVRIVIK2780Data_AinCalibAll Inputs)
        {
            // Device events may arrive on another thread, so the call is re-posted to the UI
            // thread with the same argument and returns before touching any control.
            if(InvokeRequired) {
                BeginInvoke(new Data.Delegate_EVRIVIK2780Data_AinCalibAll(Handler_Data_AinCalibAll), new object[]{Inputs});
                return;
            }

            // Only the selected channel's element is shown; for example, Channel 3 takes
            // Inputs.Value[3].
            InputOne.Value = Inputs.Value[Channel];
        }
        void Handler_Data_Raws(EVRIVIK2780Data_AinRawAll Raws)
        {
             if(InvokeRequired) {
                BeginInvoke(new Data.Delegate_EVRIVIK2780Data_AinRawAll(Handler_Data_Raws), new object[]{Raws});
                return;
            }

             InputOne.Raw = Raws.Value[Channel];
        }
        void Handler_Data_ChannelCalib(EVRIVIK2780Data_AinCalibOne Calib)
        {
             if(InvokeRequired) {
                BeginInvoke(new Data.Delegate_EVRIVIK2780Data_AinCalibOne(Handler_Data_ChannelCalib), new object[]{Calib});
                return;
            }

             Txb_ChannelCalibK.Text = Calib.K.ToString();
             Txb_ChannelCalibQ.Text = Calib.Q.ToString();
             Txb_ChannelCalibF.Text = Calib.F.ToString();
        }

        #endregion IAXControl

        #region EventHandlers        
        private void Tscb_Channel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list holds only the strings 0 to 7, so the conversion yields that channel
            // number.
            Channel = Convert.ToInt32(Tscb_Channel.Text);
        }
        private void Tsb_MonitorRead_Click(object sender, EventArgs e)
        {
            InputsRead();
        }
        private void Tsb_CalibRead_Click(object sender, EventArgs e)
        {
            // Requests the constants for the selected channel. The text boxes change only when
            // Event_AinCalibOne reaches Handler_Data_ChannelCalib.
            Xa.AinCalibOneRead(Channel);
        }        
        #endregion EventHandlers
    }
}
