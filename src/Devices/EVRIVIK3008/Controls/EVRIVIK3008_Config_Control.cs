/*
 * A WinForms control for reading and writing a device's serial number and its clocking
 * configuration. Click handlers collect values from the text boxes and date pickers on the UI
 * thread, then run the device calls through Task.Run off the UI thread. Results come back through
 * the device's VersionSn and Config events. The handlers marshal those events onto the UI thread
 * with BeginInvoke before they fill the fields. TextChanged handlers re-parse each numeric box and
 * show an error picture beside it when parsing fails.
 */
using CommunicLib.Devices.EVRIVIK3008.Data;

using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CommunicLib.Devices.EVRIVIK3008.Controls
{
    public partial class EVRIVIK3008_Config_Control : BaseUserControl, ISCT3008Control
    {
        /// <summary>
        /// Backing field for EVRIVIK3008. The event subscriptions always follow whichever device is
        /// stored here.
        /// </summary>
        private EVRIVIK3008_Device _EVRIVIK3007;
        public EVRIVIK3008_Device EVRIVIK3008
        {
            get => _EVRIVIK3007;
            // Detaches from the previous device before replacing it, so an old device's events no
            // longer reach this control. Assigning null, as the Disposed hook does, leaves nothing
            // attached.
            set
            {
                if (_EVRIVIK3007 != null)
                {
                    _EVRIVIK3007.Event_Data_VersionSn -= Handler_Data_VersionSn;
                    _EVRIVIK3007.Event_Data_Config -= Handler_Data_Config;
                }
                _EVRIVIK3007 = value;
                if (value != null)
                {
                    EVRIVIK3008.Event_Data_VersionSn += Handler_Data_VersionSn;
                    EVRIVIK3008.Event_Data_Config += Handler_Data_Config;
                }
            }
        }

        /// <summary>
        /// Enables or disables the four toolbar read/write buttons and the SN write button together
        /// with the base flag.
        /// </summary>
        public override bool Buttons
        {
            get => base.Buttons;
            set
            {
                base.Buttons = value;
                Tsb_SnRead.Enabled = value;
                Tsb_ConfigRead.Enabled = value;
                Tsb_ConfigWrite.Enabled = value;
                Tsb_ClearConfigWrite.Enabled = value;
                Btn_SnWrite.Enabled = value;
            }
        }

        private void SnRead()
        {
            EVRIVIK3008.SnRead();
        }

        /// <summary>
        /// Expects SN padded to at least 16 characters by Btn_SnWrite_Click. Substring keeps only
        /// the last 16, so a 20-character entry loses its first 4. When SnWrite returns false, the
        /// serial number is read back.
        /// </summary>
        private void SnWrite(string SN)
        {
            if (!EVRIVIK3008.SnWrite(SN.Substring(SN.Length - 16)))
            {
                EVRIVIK3008.SnRead();
            }
        }

        private void ConfigRead()
        {
            EVRIVIK3008.ConfigRead();
        }

        /// <summary>
        /// When ConfigWrite returns false, the configuration is read back so the Config handler
        /// refreshes the fields.
        /// </summary>
        private void ConfigWrite(EVRIVIK3008Data_Config Cfg)
        {
            if (!EVRIVIK3008.ConfigWrite(Cfg))
            {
                EVRIVIK3008.ConfigRead();
            }
        }

        /// <summary>
        /// Runs only when StateRead returns false. It builds a configuration from the DTC value in
        /// the device's Data.State, placing the start 5 above it and the stop 360 above it, with
        /// Toff 2 and Ton 1.
        /// </summary>
        private void PulsingNext()
        {
            if (!EVRIVIK3008.StateRead())
            {
                EVRIVIK3008Data_Config cfg = new()
                {
                    StartStatus = 1,
                    TimeZoneS = 1,
                    StaDTC = ((EVRIVIK3008Data)EVRIVIK3008.Data).State.DTC + 5,
                    StoDTC = ((EVRIVIK3008Data)EVRIVIK3008.Data).State.DTC + 360,
                    Toff = 2,
                    Ton = 1
                };
                if (!EVRIVIK3008.ConfigWrite(cfg))
                {
                    EVRIVIK3008.ConfigRead();
                }
            }
        }

        /// <summary>
        /// The Disposed hook unsubscribes from the device, and the designer's "???" in Lbl_SN is
        /// cleared.
        /// </summary>
        public EVRIVIK3008_Config_Control()
        {
            InitializeComponent();
            this.Disposed += (s, e) => { this.EVRIVIK3008 = null; };
            this.Lbl_SN.Text = "";
            this.Lbl_FwNeedReplace.Visible = false;
        }

        private void Tsb_SnRead_Click(object sender, EventArgs e)
        {
            // Setting Txb_Sn also fires Txb_Sn_TextChanged. The "???" placeholders stay until
            // Handler_Data_VersionSn receives a Readed group.
            Txb_Sn.Text = "???";
            Txb_Version.Text = "???";
            Lbl_FwNeedReplace.Visible = false;
            Task.Run(() => SnRead());
        }

        private void Tsb_ConfigRead_Click(object sender, EventArgs e)
        {
            Task.Run(() => ConfigRead());
        }

        private void Tsb_ConfigWrite_Click(object sender, EventArgs e)
        {
            // Every field is parsed before any device call, and a format or overflow error
            // abandons the write without feedback. StartStatus and TimeZoneS parse with the
            // current culture, while Toff and Ton use the invariant culture.
            EVRIVIK3008Data_Config NewCfg;
            try
            {
                NewCfg = new()
                {
                    StartStatus = Convert.ToByte(Txb_StartState.Text),
                    TimeZoneS = Convert.ToSByte(Txb_TimeZone.Text),
                    StaDTC = MiscLib.Calendars.NSF2K.DateTime2NSF2K(Dtp_StaDT.Value),
                    StoDTC = MiscLib.Calendars.NSF2K.DateTime2NSF2K(Dtp_StoDT.Value),
                    Toff = Convert.ToSingle(Txb_Toff.Text, System.Globalization.CultureInfo.InvariantCulture),
                    Ton = Convert.ToSingle(Txb_Ton.Text, System.Globalization.CultureInfo.InvariantCulture)
                };
            }
            catch (FormatException)
            {
                return;
            }
            catch (OverflowException)
            {
                return;
            }
            Task.Run(() => ConfigWrite(NewCfg));
        }

        private void Tsb_ClearConfigWrite_Click(object sender, EventArgs e)
        {
            // Unparseable boxes fall back to StartStatus 0 and TimeZoneS 1. Both times and both
            // pulse values are written as 0.
            if (!byte.TryParse(Txb_StartState.Text, out var SS))
                SS = 0;

            if (!sbyte.TryParse(Txb_TimeZone.Text, out var TZ))
                TZ = 1;

            EVRIVIK3008Data_Config NewCfg = new()
            {
                StartStatus = SS,
                TimeZoneS = TZ,
                StaDTC = 0,
                StoDTC = 0,
                Toff = 0,
                Ton = 0
            };
            Task.Run(() => ConfigWrite(NewCfg));
        }
        private void Btn_SnWrite_Click(object sender, EventArgs e)
        {
            var SNstr = Txb_Sn.Text;
            // Left-pads with spaces to 16 characters, so "12345" becomes 11 spaces followed by
            // "12345".
            while (SNstr.Length < 16)
                SNstr = " " + SNstr;
            Task.Run(() => SnWrite(SNstr));
       }

        private void Txb_Sn_TextChanged(object sender, EventArgs e)
        {
            var SN = Txb_Sn.Text;
            while (SN.Length < 16)
                SN = " " + SN;
            // Shows exactly the 16 characters that SnWrite would send.
            Lbl_SN.Text = SN.Substring(SN.Length - 16);
        }

        private void Txb_StartState_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Any value outside 0–255, such as "256" or "-1", or any empty or non-numeric text
                // throws an exception, and the error picture is shown.
                var A = Convert.ToByte(Txb_StartState.Text, System.Globalization.CultureInfo.InvariantCulture);
                Pic_StartStateError.Visible = false;
            }
            catch
            {
                Pic_StartStateError.Visible = true;
            }
        }

        private void Txb_TimeZone_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Accepts only values from -128 to 127.
                var A = Convert.ToSByte(Txb_TimeZone.Text, System.Globalization.CultureInfo.InvariantCulture);
                Pic_TimeZoneSError.Visible = false;
            }
            catch
            {
                Pic_TimeZoneSError.Visible = true;
            }
        }

        private void Txb_Toff_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Uses the invariant culture, so a period is the decimal separator, matching the
                // parse in Tsb_ConfigWrite_Click.
                var A = Convert.ToSingle(Txb_Toff.Text, System.Globalization.CultureInfo.InvariantCulture);
                Pic_ToffError.Visible = false;
            }
            catch
            {
                Pic_ToffError.Visible = true;
            }
        }

        private void Txb_Ton_TextChanged(object sender, EventArgs e)
        {
            try
            {
                var A = Convert.ToSingle(Txb_Ton.Text, System.Globalization.CultureInfo.InvariantCulture);
                Pic_TonError.Visible = false;
            }
            catch
            {
                Pic_TonError.Visible = true;
            }
        }

        private void Tsb_PulsingON_Click(object sender, EventArgs e)
        {
            Task.Run(() => PulsingNext());
        }

        private void Bnt_StaNow_Click(object sender, EventArgs e)
        {
            Dtp_StaDT.Value = DateTime.Now + TimeSpan.FromMinutes(1);
        }

        private void Bnt_StoNow_Click(object sender, EventArgs e)
        {
            Dtp_StoDT.Value = DateTime.Now + TimeSpan.FromMinutes(6);
        }

        private void Handler_Data_VersionSn(EVRIVIK3008Data_VersionSN VersionSN)
        {
            // Events may arrive on a worker thread. BeginInvoke queues this same method on the UI
            // thread without waiting, and on that second call InvokeRequired is false.
            if (InvokeRequired)
            {
                BeginInvoke(new Delegate_EVRIVIK3008Data_VersionSN(Handler_Data_VersionSn), new object[] { VersionSN });
            }
            else
            {
                // Fields are updated only when the group is marked Readed.
                if (VersionSN.GroupState == BaseData.DeviceDataGroupStates.Readed)
                {
                    Txb_Sn.Text = VersionSN.SN.ToString();
                    Txb_Version.Text = VersionSN.McuVersion.ToString();
                }
            }
        }

        private void Handler_Data_Config(EVRIVIK3008Data_Config Data)
        {
            // Posts itself to the UI thread in the same way as Handler_Data_VersionSn.
            if (InvokeRequired)
            {
                BeginInvoke(new Delegate_EVRIVIK3008Data_Config(Handler_Data_Config), new object[] { Data });
            }
            else
            {
                // Setting these boxes fires their TextChanged validators, which refreshes the
                // error pictures.
                Txb_StartState.Text = Data.StartStatus.ToString();
                Txb_TimeZone.Text = Data.TimeZoneS.ToString();
                DateTime staDT = MiscLib.Calendars.NSF2K.NSF2K2DateTime(Data.StaDTC);
                // Assigning a DateTimePicker value outside its MinDate–MaxDate range throws
                // ArgumentOutOfRangeException, so both converted times are clamped to 2000-01-01
                // through 2100-12-31. The start value is checked against Dtp_StoDT's limits, which
                // the designer sets the same as Dtp_StaDT's.
                if (staDT < Dtp_StoDT.MinDate) staDT = Dtp_StoDT.MinDate;
                if (staDT > Dtp_StoDT.MaxDate) staDT = Dtp_StoDT.MaxDate;
                Dtp_StaDT.Value = staDT;
                DateTime stoDT = MiscLib.Calendars.NSF2K.NSF2K2DateTime(Data.StoDTC);
                if (stoDT < Dtp_StoDT.MinDate) stoDT = Dtp_StoDT.MinDate;
                if (stoDT > Dtp_StoDT.MaxDate) stoDT = Dtp_StoDT.MaxDate;
                Dtp_StoDT.Value = stoDT;
                // Formatting with the invariant culture lets Tsb_ConfigWrite_Click parse these
                // values back unchanged.
                Txb_Toff.Text = Data.Toff.ToString(System.Globalization.CultureInfo.InvariantCulture);
                Txb_Ton.Text = Data.Ton.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
        }
    }
}
