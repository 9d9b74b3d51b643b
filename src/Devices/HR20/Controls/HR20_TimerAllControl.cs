/*
 * Shows the 64 timers of an HR20 device as an 8 by 8 grid of cells, with column headers "#0" to
 * "#7" and row headers "Day #0" to "Day #7". The user can read or write one timer, or all of them.
 * The constructor builds the grid. Assigning the device only subscribes to its timer-data event,
 * whose handler moves onto the UI thread and updates the cell whose index equals the timer ID. All
 * Read and All Write loop over channels 0 to 63 on a worker task and post progress through
 * BeginInvoke. A single-cell read or write also runs on a task. Any cell edit sets SomeChange and
 * enables Save.
 */
using CommunicLib.Devices.HR20.Data;
using MiscLib;
using System;
using System.Globalization;
using System.Windows.Forms;

namespace CommunicLib.Devices.HR20.Controls
{
    public partial class HR20_TimerAllControl : BaseUserControl, IHR20Control
    {
        /// <summary>
        /// Reads, writes and file operations all dereference HR20, so it must be assigned before
        /// they are used.
        /// </summary>
        private HR20_Device _HR20;
        public HR20_Device HR20
        {
            get { return _HR20; }
            set
            {
                _HR20 = value;
                if (value != null)
                {
                    // Only the event subscription happens here, because the grid already exists
                    // from the constructor.
                    value.Event_Data_Timer += Handler_Data_Timer;
                }
            }
        }

        /// <summary>
        /// Index i is the timer channel, used both by the read and write loops and by
        /// Handler_Data_Timer.
        /// </summary>
        private HR20_TimerControl[] TimerView;

        #region Button Enable / Disable
        public override bool Buttons
        {
            get => base.Buttons;
            set
            {
                base.Buttons = value;
                Tsb_AllRead.Enabled = value;
                Tsb_AllWrite.Enabled = value;
                // TimerView is filled in the constructor, so this loop always finds all 64 cells.
                for (int i = 0; i < 64; i++)
                {
                    TimerView[i].Buttons = value;
                }
            }
        }
        #endregion

        /// <summary>
        /// Set by HR20_TimersControl_ChangeValue; nothing in this class clears it.
        /// </summary>
        public bool SomeChange { get; set; }

        public HR20_TimerAllControl()
        {
            InitializeComponent();
            PanelInitialzie();
            // The progress items stay hidden until CommStart shows them.
            Tspb_Progress.Visible = false;
            Tssl_Progress.Visible = false;
        }



        private void PanelInitialzie()
        {
            // ヘッダ

            for (int i = 0; i < 8; i++)
            {
                Label NewH = new Label { Text = "#" + i.ToString() };
                // Headers go in row 0 starting at column 1, which leaves cell (0,0) empty above
                // the day labels.
                Tlp_Timer.Controls.Add(NewH, i + 1, 0);
            }
            for (int i = 0; i < 8; i++)
            {
                Label NewH = new Label { Text = "Day #" + i.ToString() };
                Tlp_Timer.Controls.Add(NewH, 0, i + 1);
            }

            // コントロール
            TimerView = new HR20_TimerControl[64];
            for (int i = 0; i < 64; i++)
            {
                TimerView[i] = new HR20_TimerControl(i);
                TimerView[i].ChangeValue += HR20_TimersControl_ChangeValue;
                TimerView[i].ReadClick += HR20_TimersControl_Read_Click;
                TimerView[i].WriteClick += HR20_TimersControl_Write_Click;
                TimerView[i].Dock = DockStyle.Fill;
                // Cell i is placed at column 1 + i % 8 and row 1 + i / 8. For example, i = 13
                // lands at column 6, row 2, under "#5" and beside "Day #1".
                Tlp_Timer.Controls.Add(TimerView[i], 1 + i % 8, 1 + i / 8);
            }
        }
        private void CommStart()
        {
            Tsb_AllRead.Enabled = false;
            Tsb_AllWrite.Enabled = false;
            Tspb_Progress.Visible = true;
            Tssl_Progress.Visible = true;
        }
        private void CommProgress(int Channel)
        {
            // The label shows the 0-based channel, so i = 0 shows "0/64", and the bar's Maximum
            // stays at 64.
            Tspb_Progress.Value = Channel;
            Tssl_Progress.Text = string.Format("{0}/64", Channel);
        }
        private void CommEnd()
        {
            Tsb_AllRead.Enabled = true;
            Tsb_AllWrite.Enabled = true;
            Tspb_Progress.Visible = false;
            Tssl_Progress.Visible = false;
        }

        private void TimerRead(int ID)
        {
            HR20.Timer_Read(ID);
        }
        /// <summary>
        /// Runs on a worker task and reads channels 0 to 63 in order, while the queued BeginInvoke
        /// calls update the UI in the same order.
        /// </summary>
        private void TimerAllRead(bool ForceRead)
        {
            this.BeginInvoke(new Action(CommStart));
            for (int i = 0; i < 64; i++)
            {
                this.BeginInvoke(new CommAction(CommProgress), new object[] { i });
                HR20.Timer_Read(i);
            }
            this.BeginInvoke(new Action(CommEnd));
        }

        private void TimerWrite(int ID)
        {
            // Writes the RAW value currently held in TimerAll[ID], so any edit must already be
            // stored in that data before the write.
            HR20.Timer_Write(ID, HR20.Data.TimerAll[ID].RAW);
        }

        private void TimerAllWrite()
        {
            this.BeginInvoke(new Action(CommStart));
            for (int i = 0; i < 64; i++)
            {
                this.BeginInvoke(new CommAction(CommProgress), new object[] { i });
                HR20.Timer_Write(i, HR20.Data.TimerAll[i].RAW);
            }
            this.BeginInvoke(new Action(CommEnd));
        }

        private string DayName(int Day, CultureInfo CI)
        {
            // Day is cast to DayOfWeek, where 0 is Sunday, so 1 with an en-US culture returns
            // "Monday".
            DateTimeFormatInfo DTFi = CI.DateTimeFormat;
            return DTFi.GetDayName((DayOfWeek)Day);
        }

        #region Button & Menu Event -------------------------------------------
        private void Tsb_AllRead_Click(object sender, EventArgs e)
        {
            System.Threading.Tasks.Task.Run(() =>
            {
                TimerAllRead(true);
            });
        }

        private void Tsb_AllWrite_Click(object sender, EventArgs e)
        {
            System.Threading.Tasks.Task.Run(() =>
            {
                TimerAllWrite();
            });
        }
        #endregion

        private void Tsb_New_Click(object sender, EventArgs e)
        {
        }

        private void Tsb_OpenFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog OFD = new OpenFileDialog
            {
                Filter = "HR20 Timers|*.hr20t",
                Title = "Save a Timers File"
            };

            if (OFD.ShowDialog() == DialogResult.OK)
            {
                // The file is loaded into the existing TimerAll collection.
                HR20.TimerLoadFromXml(OFD.FileName, HR20.Data.TimerAll);
            }
        }

        private void Tsb_SaveFile_Click(object sender, EventArgs e)
        {
            SaveFileDialog SFD = new SaveFileDialog
            {
                Filter = "HR20 Timers|*.hr20t",
                Title = "Save a Timers File"
            };

            if (SFD.ShowDialog() == DialogResult.OK)
            {
                HR20.TimerSaveToXml(SFD.FileName, HR20.Data.TimerAll);
            }
        }

        #region TimerView Events
        private void HR20_TimersControl_ChangeValue(object sender, EventArgs e)
        {
            // Only TimerEventArgs counts as a change; events with other args types are ignored.
            TimerEventArgs TEA = e as TimerEventArgs;
            if (TEA != null)
            {
                SomeChange = true;
                Tsb_SaveFile.Enabled = true;
            }
        }

        private void HR20_TimersControl_Read_Click(object sender, EventArgs e)
        {
            TimerEventArgs TEA = e as TimerEventArgs;
            if (TEA != null)
            {
                // The read runs on a task so the UI thread does not wait on the device, and the
                // channel comes from the clicked cell's timer.
                System.Threading.Tasks.Task.Run(() =>
                {
                    TimerRead(TEA.Timer.Channel);
                });
            }
        }

        private void HR20_TimersControl_Write_Click(object sender, EventArgs e)
        {
            TimerEventArgs TEA = e as TimerEventArgs;
            if (TEA != null)
            {
                System.Threading.Tasks.Task.Run(() =>
                {
                    TimerWrite(TEA.Timer.Channel);
                });
            }
        }
        #endregion

        private void Handler_Data_Timer(int ID, HR20Data_Timer NewTimer)
        {
            // The event can arrive off the UI thread; in that case the handler re-posts itself
            // with the same ID and timer and returns.
            if (InvokeRequired)
            {
                BeginInvoke(new Delegate_HR20Data_Timer(Handler_Data_Timer), ID, NewTimer);
                return;
            }
            // ID indexes TimerView directly, so it must fall in 0 to 63.
            TimerView[ID].DataTimer = NewTimer;
        }
    }
}
