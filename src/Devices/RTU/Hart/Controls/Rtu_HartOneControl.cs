/*
 * Shows and edits the setup and live readings of one HART channel of an RTU, and turns the user's
 * clicks into events for a host to handle. The host pushes data in through Data_OneSetup and
 * Data_OneMonitor, which fill the text boxes, state icon, two gauges, chart and status bar; the
 * control does no device I/O itself. Every click handler packs Channel, plus a 16-bit value for
 * writes, into a UInt16EventArgs, so the host should set Channel before these events are used.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommunicLib.Devices.Common;
using CommunicLib.Devices.RTU.Hart;

namespace CommunicLib.Devices.RTU.Hart.Controls
{
    public partial class Rtu_HartOneControl : BaseUserControl
    {
        #region Private fields

        /// <summary>
        /// Copied into every raised event so the host knows which channel a click refers to; it
        /// stays 0 unless set through Channel.
        /// </summary>
        int _Channel;
        RtuData_HartOneSetup _OneSetup;
        RtuData_HartOneMonitor _OneMonitor;

        #endregion

        #region Public properties

        public int Channel
        {
            get { return _Channel; }
            set { _Channel = value; }
        }

        public override bool Buttons
        {
            get { return base.Buttons; }
            // Switching this off disables the toolbar and both Write buttons together, so no read
            // or write event can be raised while it is false.
            set
            {
                base.Buttons = value;
                Tls_Main.Enabled = value;
                Btn_Option_Write.Enabled = value;
                Btn_CommParam_Write.Enabled = value;
            }
        }

        public RtuData_HartOneSetup Data_OneSetup
        {
            get { return _OneSetup; }
            set 
            { 
                _OneSetup = value;
                // A null setup is stored but leaves the fields showing the previous values. Option
                // and CommParam are shown as four hex digits, so a CommParam of 0x0305 reads 0305.
                if (value != null)
                {
                    Chb_Enabled.Checked = value.Enabled;
                    Txb_Option.Text = value.Option.ToString("X4");
                    Txb_CommAddr.Text = value.CommAddr.ToString();
                    Txb_CommRetry.Text = value.CommRetry.ToString();
                    Txb_CommParam.Text = value.CommParam.ToString("X4");
                }
            }
        }
        public RtuData_HartOneMonitor Data_OneMonitor
        {
            get { return _OneMonitor; }
            set 
            { 
                _OneMonitor = value;
                // A null monitor is stored but changes nothing on screen, because the insert
                // method returns early on null.
                Data_HartOneMonitorInsert(value);
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Although declared as EventHandler, each event here is raised with a UInt16EventArgs, so
        /// handlers cast the args to read Channel and Value.
        /// </summary>
        [Category("UserAction")]
        [Description("Invoked when user clicks OptionWrite button")]
        [Browsable(true)]
        public event EventHandler OptionWriteClick;
        [Category("UserAction")]
        [Description("Invoked when user clicks ParamWrite button")]
        [Browsable(true)]
        public event EventHandler ParamWriteClick;
        [Category("UserAction")]
        [Description("Invoked when user clicks CommStatWrite button")]
        [Browsable(true)]
        public event EventHandler CommStatWriteClick;
        [Category("UserAction")]
        [Description("Invoked when user clicks SetupRead button")]
        [Browsable(true)]
        public event EventHandler SetupReadClick;
        [Category("UserAction")]
        [Description("Invoked when user clicks MonitorRead button")]
        [Browsable(true)]
        public event EventHandler MonitorReadClick;

        #endregion

        #region Constructor

        public Rtu_HartOneControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Public methods

        public void Data_HartOneMonitorInsert(RtuData_HartOneMonitor HartOneMonitor)
        {
            if (HartOneMonitor == null) return;

            Txb_State.Text = HartOneMonitor.State.ToString();
            // These keys must match the key names given to Iml_State in the designer. Reading maps
            // to the StateStart image, and any unlisted state falls back to StateNone.
            switch (HartOneMonitor.State)
            {
                case RtuData_Hart_States.Start:
                    Pic_State.Image = Iml_State.Images["StateNone"];
                    break;
                case RtuData_Hart_States.Reading:
                    Pic_State.Image = Iml_State.Images["StateStart"];
                    break;
                case RtuData_Hart_States.OK:
                    Pic_State.Image = Iml_State.Images["StateOk"];
                    break;
                case RtuData_Hart_States.Error:
                    Pic_State.Image = Iml_State.Images["StateError"];
                    break;
                default:
                    Pic_State.Image = Iml_State.Images["StateNone"];
                    break;
            }

            // Gauges take new values only on OK. On Error they keep the last good value but are
            // flagged, and any other state leaves them as they were.
            switch (HartOneMonitor.State)
            {
                case RtuData_Hart_States.OK:
                    Dvg_ValuePrimary.Value = (float)HartOneMonitor.ValuePrimary;
                    Dvg_ValuePrimary.Error = false;
                    Dvg_ValueSecondary.Value = (float)HartOneMonitor.ValueSecondary;
                    Dvg_ValueSecondary.Error = false;
                    break;

                case RtuData_Hart_States.Error:
                    Dvg_ValuePrimary.Error = true;
                    Dvg_ValueSecondary.Error = true;
                    break;
            }

            // The chart gets a point on every call whatever the state, so Error readings are
            // plotted with whatever values the monitor object holds.
            DataChart_Insert(HartOneMonitor);

            Tssl_LastReadDT.Text = "LastReadDT=" + HartOneMonitor.LastReadDTSStr;
            Tssl_SndCount.Text = string.Format("SndCount={0}", HartOneMonitor.SndCount);
            Tssl_RcvCount.Text = string.Format("RcvCount={0}", HartOneMonitor.RcvCount);
            // {0:f} gives two decimals in the current culture, so 97.5 shows as Perc=97.50%.
            Tssl_Perc.Text = string.Format("Perc={0:f}%", HartOneMonitor.Perc);
        }

        void DataChart_Insert(RtuData_HartOneMonitor HartOneMonitor)
        {
            // Primary goes to series 0 and Secondary to series 1, with the same units as the two
            // gauges.
            ValueChartView.DataInsert("Primary", "kPa", Color.DarkBlue, 0, HartOneMonitor.LastReadDTS, HartOneMonitor.ValuePrimary);
            ValueChartView.DataInsert("Secondary", "°C", Color.DarkOrange, 1, HartOneMonitor.LastReadDTS, HartOneMonitor.ValueSecondary);
        }

        #endregion

        #region GUI events

        private void HartOneControl_Load(object sender, EventArgs e)
        {

        }
        private void Tsb_SetupRead_Click(object sender, EventArgs e)
        {
            // Only Channel is set; Value keeps its default for a read.
            UInt16EventArgs eventArgs = new UInt16EventArgs { Channel = _Channel };
            SetupReadClick?.Invoke(this, eventArgs);
        }


        private void Tsb_MonitorRead_Click(object sender, EventArgs e)
        {
            UInt16EventArgs eventArgs = new UInt16EventArgs { Channel = _Channel };
            MonitorReadClick?.Invoke(this, eventArgs);
        }


        private void Btn_Option_Write_Click(object sender, EventArgs e)
        {
            // Only bit 0 is built, from the Enabled box, so the option is 0x0001 when checked and
            // 0x0000 otherwise. Any other bits shown in Txb_Option are not carried over.
            ushort option = 0;
            option += (ushort)(Chb_Enabled.Checked ? 0x01 : 0x00);

            // The box is overwritten with the value being sent, not with a value read back from
            // the device.
            Txb_Option.Text = option.ToString("X4");

            UInt16EventArgs eventArgs = new UInt16EventArgs { Channel = Channel, Value = option };
            OptionWriteClick?.Invoke(this, eventArgs);
        }


        private void Btn_CommParam_Write_Click(object sender, EventArgs e)
        {
            // Addr goes in the low byte and Retry in the high byte, so Addr 5 and Retry 3 give
            // 0x0305. Empty or non-numeric text, such as the initial "???", and values above 255
            // are ignored and nothing is sent.
            byte addr, retry;
            if (!byte.TryParse(Txb_CommAddr.Text, out addr) || !byte.TryParse(Txb_CommRetry.Text, out retry))
            {
                return;
            }
            ushort commParam = addr;
            commParam += (ushort)(retry << 8);

            // As with Option, the box echoes the packed value; for example, Addr 5 and Retry 3
            // show as 0305.
            Txb_CommParam.Text = commParam.ToString("X4");

            UInt16EventArgs eventArgs = new UInt16EventArgs { Channel = Channel, Value = commParam };
            ParamWriteClick?.Invoke(this, eventArgs);
        }
        private void Cms_Status_Item_StatClear_Click(object sender, EventArgs e)
        {
            // Clearing the statistics is sent as a write of 0 on this channel.
            UInt16EventArgs eventArgs = new UInt16EventArgs { Channel = Channel, Value = 0 };
            CommStatWriteClick?.Invoke(this, eventArgs);
        }
        
        #endregion
    }
}
