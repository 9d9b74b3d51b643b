/*
 * Windows Forms front end for an XmodemMaster. Assigning XMmaster subscribes the form to the
 * sender's events, and FormClosing removes those subscriptions. When the user picks a file, the
 * sender loads it and reports back through Event_FileReady, which enables Start. Start, or
 * AutoStart when the form is shown, records the start time and calls ProtStart. Sender events may
 * arrive off the UI thread, so each handler re-posts itself to the UI thread before touching
 * controls; ACKs update the progress figures and the end event may close the form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CommunicLib.Connections;
using MiscLib.FileLogs;
using MiscLib.Forms;


namespace CommunicLib.Protocols.Xmodem.XmodemMaster
{
    public partial class XmodemMasterForm : Form
    {
        private XmodemMaster _XMmaster;
        public XmodemMaster XMmaster
        {
            get
            {
                return _XMmaster;
            }

            set
            {
                // Hooks the five sender events that FormClosing later removes.
                _XMmaster = value;
                if (value != null)
                {
                    value.Event_ProtActive += Handler_Prot_Active;
                    value.Event_FileReady += Handler_Xmodem_FileReady;
                    value.Event_ACK += Handler_Xmodem_ReceiveACK;
                    value.Event_NAK += Handler_Xmodem_ReceiveNAK;
                    value.Event_END += Handler_Xmodem_END;
                }
            }
        }

        public string FilePathName
        {
            get
            { 
                return XMmaster.FilePathName;
            }

            set
            {
                try
                {
                    // Any exception from the sender is swallowed, whether for an empty path, a
                    // missing file or a read failure. A failed choice leaves the previous file in
                    // place and raises no FileReady event.
                    XMmaster.FilePathName = value;
                }
                catch { }
            }
        }

        public Boolean AutoStart { get; set; }

        private DateTime _StartDT;
        private int _XFileSize;



        #region Default Form

        public XmodemMasterForm()
        {
            InitializeComponent();

            // Start stays disabled until Handler_Xmodem_FileReady reports a loaded file.
            Btn_Start.Enabled = false;

            Cmb_ProtocolType.ValueMember = "Key";
            Cmb_ProtocolType.DisplayMember = "Value";
            Cmb_ProtocolType.DataSource = new[]
                {
                    new KeyValuePair<XmodemTypes, string>(XmodemTypes.XModem, "XModem"),
                    new KeyValuePair<XmodemTypes, string>(XmodemTypes.XModem_CRC, "XModem-CRC"),
                    new KeyValuePair<XmodemTypes, string>(XmodemTypes.XModem_1K, "XModem-1K")
                };
            // Matches the sender's default type; the combo pushes a type into the sender only when
            // its selection changes while XMmaster is set.
            Cmb_ProtocolType.SelectedValue = XmodemTypes.XModem_CRC;

            // Shows the clock time until the first ACK replaces it with the elapsed time.
            Lbl_Time.Text = String.Format("{0:HH:mm:ss}", DateTime.Now);
            // With auto close on by default, the form closes itself when the sender reports the
            // end.
            chbAutoClose.Checked = true;
        }

        private void XmodemMasterForm_Shown(object sender, EventArgs e)
        {
            if (this.AutoStart)
            {
                if (XMmaster != null)
                {
                    // Start time for the elapsed, speed and remaining figures computed in the ACK
                    // handler.
                    _StartDT = DateTime.Now;
                    XMmaster.ProtStart();
                }
            }
        }

        /// <summary>
        /// Removes the subscriptions made in the XMmaster setter so the sender stops calling into a
        /// closing form; the transfer itself is not stopped here.
        /// </summary>
        private void XmodemMasterForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (XMmaster != null)
            {
                XMmaster.Event_ProtActive -= Handler_Prot_Active;
                XMmaster.Event_FileReady -= Handler_Xmodem_FileReady;
                XMmaster.Event_ACK -= Handler_Xmodem_ReceiveACK;
                XMmaster.Event_NAK -= Handler_Xmodem_ReceiveNAK;
                XMmaster.Event_END -= Handler_Xmodem_END;
            }
        }
        #endregion

        #region Control event

        private void Cmb_ProtocolType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (XMmaster != null)
            {
                // Takes effect at once, even mid-transfer, because Send reads Type for every
                // block.
                XMmaster.Type = (XmodemTypes)Cmb_ProtocolType.SelectedValue;
            }
        }

        private void Btn_FileSelect_Click(object sender, EventArgs e)
        {
            OpenFileDialog _FileOpenDlg = new OpenFileDialog
            {
                Filter = "Files|*.hex;*.bin|HEX files|*.hex|BIN files|*.bin|All files|*.*",
            };
            if (_FileOpenDlg.ShowDialog() == DialogResult.OK)
            {
                FilePathName = _FileOpenDlg.FileName;
            }
            _FileOpenDlg.Dispose();
        }

        private void Btn_Start_Click(object sender, EventArgs e)
        {
            if (XMmaster != null)
            {
                _StartDT = DateTime.Now;
                XMmaster.ProtStart();
            }
        }

        private void Btn_Stop_Click(object sender, EventArgs e)
        {
            if (XMmaster != null)
            {
                XMmaster.ProtStop();
            }
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            if (XMmaster != null)
            {
                XMmaster.ProtStop();
            }
            this.Close();
        }
        #endregion

        #region Handler

        private void Handler_Prot_Active(Protocol_Types ProtType, bool Active)
        {
            if (this.InvokeRequired)
            {
                // BeginInvoke queues the call on the UI thread and returns at once; the handlers
                // below follow the same re-post pattern.
                BeginInvoke(new Delegate_Protocol_Active(Handler_Prot_Active), ProtType, Active);
            }
            else
            {
                // Start is disabled while the protocol reports itself active.
                Btn_Start.Enabled = !Active;
            }

        }

        private void Handler_Xmodem_FileReady(string FileName, long FileSize)
        {
            if (this.InvokeRequired)
            {
                // Invoke waits for the UI update, so a FilePathName set from another thread
                // returns only after the form shows the new file.
                Invoke(new Delegate_Xmodem_FileReady(Handler_Xmodem_FileReady), FileName, FileSize);
            }
            else
            {
                Txb_FilePathName.Text = FileName;
                Txb_BinarySize.Text = FileSize.ToString();
                Prb_Position.Minimum = 0;
                // The progress range and _XFileSize take the loaded byte count, which the percent
                // and time figures use on each ACK.
                Prb_Position.Maximum = (int)FileSize;
                _XFileSize = (int)FileSize;
                Btn_Start.Enabled = true;

                Txb_State.Text = "File Ready ...";
                Txb_ErrorCount.Text = "0";
            }
        }        

        private void Handler_Xmodem_ReceiveACK(int ID, int Position)
        {
            if (this.InvokeRequired)
            {
                BeginInvoke(new Delegate_Xmodem_ReceiveACK(Handler_Xmodem_ReceiveACK), ID, Position);
            }
            else
            {
                Txb_PacketID.Text = ID.ToString();
                Txb_Position.Text = Position.ToString();
                Txb_State.Text = "OK";
                // Integer percent of the acknowledged block's start offset: position 512 of a
                // 1024-byte file shows 50%.
                this.Text = String.Format("Xmodem - {0}%", 100 * Position / _XFileSize);
                TaskbarProgress.SetValue(this.Handle, Position, _XFileSize);
                TaskbarProgress.SetState(this.Handle, TaskbarProgress.TaskbarStates.Normal);
                // Clamped to the bar's maximum, because ProgressBar.Value throws when set outside
                // its range.
                Prb_Position.Value = Position > Prb_Position.Maximum ? Prb_Position.Maximum : Position;

                this.Lbl_Time.Text = (DateTime.Now - _StartDT).ToString("hh\\:mm\\:ss");

                // E is the elapsed time in seconds; speed and remaining time are skipped while it
                // is zero.
                double E = (DateTime.Now - _StartDT).TotalSeconds;
                if(E > 0)
                {
                    double speedxsec = (Position / E);
                    this.Lbl_Speed.Text = String.Format("{0:F} B/sec", speedxsec);      
                    // Remaining time is the total time projected from the average speed, less the
                    // time already spent. Example: 512 bytes after 2 s gives 256 B/s, so a
                    // 1024-byte file needs 4 s in all, leaving 2 s.
                    TimeSpan RTS = new TimeSpan(0, 0, (int)((_XFileSize / speedxsec) - E));
                    this.Lbl_Remaining.Text = String.Format("{0:HH:mm:ss}", RTS.ToString());
                }
            }
        }

        private void Handler_Xmodem_ReceiveNAK(int ID, int ErrorCount)
        {
            if (this.InvokeRequired)
            {
                BeginInvoke(new Delegate_Xmodem_ReceiveNAK(Handler_Xmodem_ReceiveNAK), ID, ErrorCount);
            }
            else
            {
                Txb_State.Text = "Error";
                Txb_ErrorCount.Text = ErrorCount.ToString();
            }
        }

        private void Handler_Xmodem_END(bool AllOK)
        {
            if (this.InvokeRequired)
            {
                BeginInvoke(new Delegate_Xmodem_END(Handler_Xmodem_END), AllOK);
            }
            else
            {
                // Clears the taskbar progress whether the transfer succeeded or failed.
                TaskbarProgress.SetState(this.Handle, TaskbarProgress.TaskbarStates.NoProgress);
                this.Text = "Xmodem - End";
                if(chbAutoClose.Checked)
                {
                    this.Close();
                }
            }
        }
        #endregion
    }
}
