/*
 * Provides a settings panel for one MM_TIz_Device: it reads the device's configuration, changes
 * its bus address by typed value or by preset, and scans a range of addresses to find the device.
 * Device calls run on thread-pool tasks. Results come back through the device's Event_Config,
 * which Handler_Data_Config marshals onto the UI thread to fill the address, decimal-point and
 * unit fields. TIz must be set before the read, write or search buttons are used, since those
 * paths dereference it. The Start and Stop handlers share the CTS field to control a running
 * search.
 */
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.MM.TIz.Data;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using MiscLib.FileLogs;

namespace CommunicLib.Devices.MM.TIz.Controls
{
    public partial class MM_TIz_Setup_Control : BaseUserControl
    {
        #region Constructor

        public MM_TIz_Setup_Control()
        {
            InitializeComponent();

            Btn_AddrSearchStop.Enabled = false;

            // Each enum member becomes a Name/Value pair, so the combo shows the member name and
            // SelectedValue works with its integer. Selecting 255 matches what Handler_Data_Config
            // shows when no configuration has been read.
            List<NameValue<String, Int32>> Press = Enum.GetValues(typeof(MM_TIz_PressUnits)).Cast<MM_TIz_PressUnits>().Select(x => new NameValue<String, Int32>(x.ToString(), (Int32)x)).ToList();
            Cmb_PressUnit.DisplayMember = "Name";
            Cmb_PressUnit.ValueMember = "Value";
            Cmb_PressUnit.DataSource = Press;
            Cmb_PressUnit.SelectedValue = (Int32)255;

            List<NameValue<String, Int32>> Temp = Enum.GetValues(typeof(MM_TIz_TempUnits)).Cast<MM_TIz_TempUnits>().Select(x => new NameValue<String, Int32>(x.ToString(), (Int32)x)).ToList();
            Cmb_TempUnit.DisplayMember = "Name";
            Cmb_TempUnit.ValueMember = "Value";
            Cmb_TempUnit.DataSource = Temp;
            Cmb_TempUnit.SelectedValue = (Int32)255;
        }

        #endregion Constructor

        #region Variable

        /// <summary>
        /// Shared by the search Start and Stop handlers. It is replaced only after a cancellation,
        /// so a search that ran to its end reuses the same source.
        /// </summary>
        private CancellationTokenSource CTS = new CancellationTokenSource();

        #endregion Variable

        #region Property

        private MM_TIz_Device _TIz;

        public MM_TIz_Device TIz
        {
            get { return _TIz; }
            // Every non-null assignment subscribes Handler_Data_Config, so configuration reads
            // from any path update this panel.
            set 
            { 
                _TIz = value;
                if (value != null)
                {
                    value.Event_Config += new Delegate_MM_TIzData_Config(Handler_Data_Config);
                }
            }
        }

        public override Boolean Buttons
        {
            get
            {
                return base.Buttons;
            }
            // The Stop button is left out here because the search handlers manage it themselves.
            set
            {
                base.Buttons = value;
                Btn_AddrWrite.Enabled = value;
                Btn_AddrSearchStart.Enabled = value;
                Btn_Addr11Write.Enabled = value;
                Btn_Addr13Write.Enabled = value;
                Btn_Addr15Write.Enabled = value;
                Btn_Addr17Write.Enabled = value;
            }
        }

        #endregion Property

        #region Method

        private void SetupRead()
        {
            TIz.Config_Read();
        }

        private void QuestionAndAddrWrite(Byte NewAddr)
        {
            var x = MessageBox.Show(String.Format("Naozaj chceš zmeniť adresu snímača na {0}?", NewAddr), "Otázka ...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (x == DialogResult.Yes)
            {
                // A false return is treated as success here, the same convention Setup_Addr_Search
                // uses for Config_Read. CommAddr is switched to the new address before Config_Read
                // so the confirming read goes to the device at its new address.
                if (TIz.Config_Addr_Write(NewAddr) == false)
                {
                    // Úspešnú zmena adresy snímača
                    TIz.OnAddrChanged(NewAddr);
                    TIz.CommAddr = NewAddr;
                    TIz.Config_Read();
                } 
                else
                {
                    // Neúspešnú zmena adresy snímača
                    MessageBox.Show("Chyba ...", "Výsledok ...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Vyhľadanie adresy snímača
        /// </summary>
        /// <param name="AddrStart">Začiatočná adresa</param>
        /// <param name="AddrEnd">Koncová adresa</param>
        /// <param name="Token">Token pre vypnutie hľadania</param>
        private void Setup_Addr_Search(Byte AddrStart, Byte AddrEnd, CancellationToken Token)
        {
            // Tries each address from AddrStart upward and stops at the first one where
            // Config_Read returns false, when AddrEnd is reached, or on cancellation. Example:
            // Start 0 and End 25 give at most 26 reads. On a hit, CommAddr is left at the found
            // address; otherwise it ends at AddrEnd.
            Byte TryAddr = AddrStart;
            
            // Cancellation is checked only at the top of each pass, so a read already in progress
            // completes first.
            while (Token.IsCancellationRequested == false)
            {
                TIz.CommAddr = TryAddr;
                CommPorgress(Prb_AddrProgress, TryAddr);
                TIz.OnLog(FileLog_Levels.Log, String.Format("[TIs] SearchAddr TryAddr={0}\n", TryAddr));
                if (TIz.Config_Read() == false) { break; }
                // Checking before the increment keeps the Byte from wrapping past 255 when AddrEnd
                // is 255. A start above the end gets exactly one try.
                if (TryAddr >= AddrEnd) { break; }
                TryAddr++;
            }

            // The bar is forced to its maximum even when the search stopped early.
            CommPorgress(Prb_AddrProgress, AddrEnd);
            CommEnd(Btn_AddrSearchStart);
            CommStart(Btn_AddrSearchStop);
        }

        #endregion Method

        #region Events

        private void Handler_Data_Config(MM_TIzData_Config Cfg)
        {
            // Config events can arrive from the worker tasks started by the button handlers, and
            // controls may only be touched on the UI thread.
            if (InvokeRequired)
            {
                // Get back to the UI thread
                BeginInvoke(new Delegate_MM_TIzData_Config(Handler_Data_Config), new Object[] { Cfg });
            }
            else
            {
                if (Cfg.GroupState == DeviceDataGroupStates.Readed)
                {
                    Txb_Addr.Text = Cfg.Addr.ToString();
                    Txb_PressDecimalPoint.Text = Cfg.PressDecPoint.ToString();
                    Txb_TempDecimalPoint.Text = Cfg.TempDecPoint.ToString();
                    Cmb_PressUnit.SelectedValue = (Int32)Cfg.PressUnitID;
                    Cmb_TempUnit.SelectedValue = (Int32)Cfg.TempUnitID;
                } 
                else
                {
                    Txb_Addr.Text = "???";
                    Txb_PressDecimalPoint.Text = "???";
                    Txb_TempDecimalPoint.Text = "???";
                    Cmb_PressUnit.SelectedValue = (Int32)255;
                    Cmb_TempUnit.SelectedValue = (Int32)255;
                }
            }
        }

        /// <summary>
        /// Skontrolovanie adresy
        /// </summary>
        private void Txb_Addr_TextChanged(object sender, EventArgs e)
        {
            Byte NewAddr = 0;
            // Any text that is not a whole number from 0 to 255, such as "300" or an empty box,
            // shows the warning picture.
            if (Byte.TryParse(Txb_Addr.Text, out NewAddr) == true)
            {
                Pic_Addr.Visible = false;
            }
            else
            {
                Pic_Addr.Visible = true;
            }
        }

        /// <summary>
        /// Načítať konfiguráciu
        /// </summary>
        private void Tsb_ConfigRead_Click(object sender, EventArgs e)
        {
            Task.Run(() => SetupRead());
        }

        /// <summary>
        /// Zapísať novú adresu snímača
        /// </summary>
        private void Btn_AddrWrite_Click(object sender, EventArgs e)
        {
            Byte NewAddr = 0;
            try
            {
                // Convert.ToByte throws on empty, non-numeric or out-of-range text. The empty
                // catch turns that into doing nothing, so no dialog or write happens.
                NewAddr = Convert.ToByte(Txb_Addr.Text);
                Task.Run(() => QuestionAndAddrWrite(NewAddr));
            }
            catch { }
        }

        /// <summary>
        /// Hľadanie adresy snímača
        /// </summary>
        private void Btn_AddrSearchStart_Click(object sender, EventArgs e)
        {
            Byte AddrStart = 0;
            if(Byte.TryParse(Txb_AddrStart.Text, out AddrStart) == true)
            {
                Byte AddrEnd = 0;
                // Minimum is set as soon as the start value parses, even if the end value then
                // fails to parse and no search runs.
                Prb_AddrProgress.Minimum = AddrStart;
                if (Byte.TryParse(Txb_AddrEnd.Text, out AddrEnd) == true)
                {
                    Prb_AddrProgress.Maximum = AddrEnd;

                    Btn_AddrSearchStart.Enabled = false;
                    Btn_AddrSearchStop.Enabled = true;

                    // Setting this text also raises Txb_Addr_TextChanged, which shows the warning
                    // picture until a config read fills in a real address.
                    Txb_Addr.Text = "???";

                    if (CTS.IsCancellationRequested) { CTS = new CancellationTokenSource(); }
                    Task.Run(() => Setup_Addr_Search(AddrStart, AddrEnd, CTS.Token));
                }
            }
        }

        /// <summary>
        /// Zastavenie hľadania adresy na komunikačnom porte
        /// </summary>
        private void Btn_AddrSearchStop_Click(object sender, EventArgs e)
        {
            // Only requests the stop; the search loop notices it on its next pass.
            CTS.Cancel();
        }

        /// <summary>
        /// Zapísanie predvolenej adresy 11 – snímač teploty vstup na meranie
        /// </summary>
        private void Btn_Addr11Write_Click(object sender, EventArgs e)
        {
            // The preset buttons for 11, 13, 15 and 17 all go through the same confirmation and
            // write path as a typed address.
            Task.Run(() => QuestionAndAddrWrite(11));
        }

        /// <summary>
        /// Zapísanie predvolenej adresy 13 – snímač teploty meranie 1
        /// </summary>
        private void Btn_Addr13Write_Click(object sender, EventArgs e)
        {
            Task.Run(() => QuestionAndAddrWrite(13));
        }

        /// <summary>
        /// Zapísanie predvolenej adresy 15 – snímač teploty meranie 2
        /// </summary>
        private void Btn_Addr15Write_Click(object sender, EventArgs e)
        {
            Task.Run(() => QuestionAndAddrWrite(15));
        }

        /// <summary>
        /// Zapísanie predvolenej adresy 17 – snímač teploty výstup
        /// </summary>
        private void Btn_Addr17Write_Click(object sender, EventArgs e)
        {
            Task.Run(() => QuestionAndAddrWrite(17));
        }

        #endregion Events
    }
}
