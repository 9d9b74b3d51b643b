/*
 * Shows one row control for each setup entry of an HR20 device in a scrolling panel, and lets the
 * user read or write entries one at a time, all at once, or load and save them as a file.
 * Assigning the device builds the rows and subscribes to its setup-data event. A row's Read or
 * Write click calls the device directly on the UI thread. All Read and All Write instead loop on a
 * worker task and post start, progress and end updates back to the UI thread with BeginInvoke.
 * Incoming setup data is moved onto the UI thread and handed to every row.
 */
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.HR20.Data;
using CommunicLib.Devices.Mcu.McuSetup;
using System;
using System.Windows.Forms;

namespace CommunicLib.Devices.HR20.Controls
{
    public partial class HR20_ParamAllControl : BaseUserControl ,IHR20Control
    {
        /// <summary>
        /// Must be assigned before any toolbar or row action, because those handlers dereference
        /// HR20 directly.
        /// </summary>
        private HR20_Device _HR20;

        public HR20_Device HR20 
        {
            get { return _HR20; }
            set 
            {
                // The field is set before PanelInitialzie runs, because that method reads
                // HR20.Data.SetupAll through the property.
                _HR20 = value;
                if(value != null)
                {
                    PanelInitialzie();
                    value.Event_Data_Setup += Handler_Data_Setup;
                }
            }
        }

        public HR20_ParamAllControl()
        {
            InitializeComponent();
        }

        #region Button Enable / Disable
        public override bool Buttons 
        { 
            get => base.Buttons; 
            set 
            { 
                // The foreach casts every panel child to DeviceData_SetupOneControl, which works
                // because PanelInitialzie adds only that type to Pnl_Params.
                base.Buttons = value;
                Tsb_AllRead.Enabled = value;
                Tsb_AllWrite.Enabled = value;
                Tsb_New.Enabled = value;
                Tsb_OpenFile.Enabled = value;
                Tsb_SaveFile.Enabled = value;
                foreach (DeviceData_SetupOneControl Param in Pnl_Params.Controls)
                {
                    Param.Buttons = value;
                }
            }
        }
        #endregion

        private void PanelInitialzie()
        {
            DeviceData_SetupOneControl NewP;
            // Y adds up the row heights so the rows stack without gaps; rows 30 px tall get Top
            // values of 0, 30 and 60.
            int Y = 0;

            foreach (DeviceData_Setup Setup in HR20.Data.SetupAll)
            {
                // Each row starts as wide as this control and is anchored left and right, so it
                // stretches when the control is resized.
                NewP = new DeviceData_SetupOneControl
                {
                    Left = 0, Top = Y ,Width = this.Width,
                    Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right
                };
                NewP.Setup = Setup;
                NewP.Read_Click += Handler_Read_Click;
                NewP.Write_Click += Handler_Write_Click;
                Y += NewP.Height;
                Pnl_Params.Controls.Add(NewP);
            }
        }


        private void CommStart()
        {
            Tsb_AllRead.Enabled = false;
            Tsb_AllWrite.Enabled = false;
            Tspb_Progress.Visible = true;
            Tssl_Progress.Visible = true;
        }
        /// <summary>
        /// The label is 1-based, so Channel 0 of 12 setups shows "1/12", and the bar's Maximum
        /// follows the current count of SetupAll.
        /// </summary>
        private void CommProgress(int Channel)
        {
            Tspb_Progress.Value = Channel;
            Tspb_Progress.Maximum = HR20.Data.SetupAll.Count;
            Tssl_Progress.Text = string.Format("{0}/{1}", Channel + 1, HR20.Data.SetupAll.Count);
        }
        private void CommEnd()
        {
            Tsb_AllRead.Enabled = true;
            Tsb_AllWrite.Enabled = true;
            Tspb_Progress.Visible = false;
            Tssl_Progress.Visible = false;
        }

        /// <summary>
        /// Runs on a worker task. The BeginInvoke calls are queued in order, so CommStart, each
        /// progress step and CommEnd run on the UI thread in that sequence. Each setup is marked
        /// NeedRead before its read is issued.
        /// </summary>
        private void ParamAllRead(bool ForceRead)
        {
            this.BeginInvoke(new Action(CommStart));
            int Channel = 0;
            foreach (DeviceData_Setup Setup in HR20.Data.SetupAll)
            {
                this.BeginInvoke(new CommAction(CommProgress), new object[] { Channel });
                Setup.GroupStateSet(DeviceDataGroupStates.NeedRead);
                HR20.Setup_Read(Setup);
                Channel++;
            }
            this.BeginInvoke(new Action(CommEnd));
        }

        /// <summary>
        /// Follows the same posting pattern as ParamAllRead, but writes each setup as it stands in
        /// SetupAll and changes no group state.
        /// </summary>
        private void ParamAllWrite()
        {
            this.BeginInvoke(new Action(CommStart));
            int Channel = 0;
            foreach (DeviceData_Setup Setup in HR20.Data.SetupAll)
            {
                this.BeginInvoke(new CommAction(CommProgress), new object[] { Channel });
                HR20.Setup_Write(Setup);
                Channel++;
            }
            this.BeginInvoke(new Action(CommEnd));
        }


        private void Tsb_AllRead_Click(object sender, EventArgs e)
        {
            // Task.Run keeps the UI thread free while the loop waits on device calls.
            System.Threading.Tasks.Task.Run(() =>
            {
                ParamAllRead(true);
            });
        }

        private void Tsb_AllWrite_Click(object sender, EventArgs e)
        {
            System.Threading.Tasks.Task.Run(() =>
            {
                ParamAllWrite();
            });
        }

        private void Tsb_New_Click(object sender, EventArgs e)
        {

        }

        private void Tsb_OpenFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog OFD = new OpenFileDialog
            {
                Filter = "HR20 Parameter|*.hr20p",
                Title = "Open an Parameters File"
            };

            // Loading happens only on OK, and the file is loaded into the existing SetupAll
            // collection that the rows already show.
            if (OFD.ShowDialog() == DialogResult.OK)
            {
                HR20.ParamLoadFromXml(OFD.FileName, HR20.Data.SetupAll);
            }
        }

        private void Tsb_SaveFile_Click(object sender, EventArgs e)
        {
            SaveFileDialog SFD = new SaveFileDialog
            {
                Filter = "HR20 Parameters|*.hr20p",
                Title = "Save a Parameters File"
            };

            if (SFD.ShowDialog() == DialogResult.OK)
            {
                HR20.ParamSaveToXml(SFD.FileName, HR20.Data.SetupAll);
            }
        }

        private void Handler_Read_Click(object sender, EventArgs e)
        {
            // The row's event args carry the setup to act on.
            DeviceData_Setup Setup = (e as DeviceData_SetupEventArgs).Setup;
            HR20.Setup_Read(Setup);
        }

        private void Handler_Write_Click(object sender, EventArgs e)
        {
            DeviceData_Setup Setup = (e as DeviceData_SetupEventArgs).Setup;
            HR20.Setup_Write(Setup);
        }

        private void Handler_Data_Setup(DeviceData_Setup OneSetup)
        {
            // The event can be raised off the UI thread; in that case the handler re-posts itself
            // through BeginInvoke and returns.
            if (InvokeRequired)
            {
                BeginInvoke(new Delegate_DeviceData_Setup(Handler_Data_Setup), OneSetup);
                return;
            }
            // Every DeviceData_SetupOneControl child receives the same setup, and Data_OneSetup
            // decides what each row does with it.
            foreach (Control ctl in Pnl_Params.Controls)
            {
                if (ctl.GetType() == typeof(DeviceData_SetupOneControl))
                {
                    (ctl as DeviceData_SetupOneControl).Data_OneSetup(OneSetup);
                }
            }
        }
    }
}
