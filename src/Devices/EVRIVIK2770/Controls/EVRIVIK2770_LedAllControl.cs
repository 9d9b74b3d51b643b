/*
 * Shows fourteen LED controls, A through N, in a two-row, seven-column grid and drives them as a
 * group. Setting Xb gives every child the same device and subscribes to its power-mode event,
 * which enables or disables G and L and shows the last group read time in the status bar. Toolbar
 * buttons read all LEDs, write On or Off to every channel, or start and stop the KIT thread. Reads
 * and writes run on pool threads, so the event handler moves itself back onto the UI thread.
 * Setting Buttons passes the enabled state to the toolbar and to every child.
 */
using CommunicLib.Devices.EVRIVIK2770.Data;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CommunicLib.Devices.EVRIVIK2770.Controls {


    public class EVRIVIK2770_LedAllControl : BaseUserControl, IBXControl {

        /// <summary>
        /// 장비
        /// </summary>
        private EVRIVIK2770_Device _Xb;

        private EVRIVIK2770_LedOneControl LedA;
        private EVRIVIK2770_LedOneControl LedB;
        private EVRIVIK2770_LedOneControl LedC;
        private EVRIVIK2770_LedOneControl LedD;
        private EVRIVIK2770_LedOneControl LedE;
        private EVRIVIK2770_LedOneControl LedF;
        private EVRIVIK2770_LedOneControl LedG;
        private EVRIVIK2770_LedOneControl LedH;
        private EVRIVIK2770_LedOneControl LedI;
        private EVRIVIK2770_LedOneControl LedJ;
        private EVRIVIK2770_LedOneControl LedK;
        private EVRIVIK2770_LedOneControl LedL;
        private EVRIVIK2770_LedOneControl LedM;
        private EVRIVIK2770_LedOneControl LedN;
        private ToolStrip Tsp_Leds;
        private ToolStripButton Tsb_AllRead;
        private ToolStripButton Tsb_AllOffWrite;
        private ToolStripButton Tsb_AllOnWrite;
        private ToolStripButton Tsb_KIT;
        private TableLayoutPanel Tlp_Leds;
        private StatusStrip StatusBallast;
        private ToolStripStatusLabel Tssl_UpdateDT;

        private IContainer components = null;

        public EVRIVIK2770_Device Xb {
            get => _Xb;
            // Null is passed to the children unchanged, but only a non-null device gets the
            // power-mode subscription; each non-null assignment adds one more subscription.
            set {
                _Xb = value;
                LedA.Xb = value;
                LedB.Xb = value;
                LedC.Xb = value;
                LedD.Xb = value;
                LedE.Xb = value;
                LedF.Xb = value;
                LedG.Xb = value;

                LedH.Xb = value;
                LedI.Xb = value;
                LedJ.Xb = value;
                LedK.Xb = value;
                LedL.Xb = value;
                LedM.Xb = value;
                LedN.Xb = value;

                if (value != null) {
                    value.Event_PowerMode += Handler_Data_PowerMode;
                }

            }
        }

        public override bool Buttons {
            get => base.Buttons;
            set {
                base.Buttons = value;
                Tsb_AllRead.Enabled = value;
                Tsb_AllOffWrite.Enabled = value;
                Tsb_AllOnWrite.Enabled = value;
                Tsb_KIT.Enabled = value;
                LedA.Buttons = value;
                LedB.Buttons = value;
                LedC.Buttons = value;
                LedD.Buttons = value;
                LedE.Buttons = value;
                LedF.Buttons = value;
                LedG.Buttons = value;

                LedH.Buttons = value;
                LedI.Buttons = value;
                LedJ.Buttons = value;
                LedK.Buttons = value;
                LedL.Buttons = value;
                LedM.Buttons = value;
                LedN.Buttons = value;
            }
        }



        /// <summary>
        /// Runs on a pool thread from the All Read button, and Xb must already be set because it is
        /// dereferenced directly.
        /// </summary>
        private void LedAllRead() {
            if (Xb.LedAll_Read() == false) {

            }

        }

        private void LedAllModeWrite(EVRIVIK2770Data_LedModes NewMode) {
            // Sets the channel count from the MCU major version: below 3 only channels 0–11 are
            // written, so M and N stay unchanged; from 3 on all 14 are written. The calls go one
            // channel at a time, in order.
            ushort LedNo = 12;

            if (((Data.EVRIVIK2770Data)Xb.Data).McuVersion.Major >= 3) {
                LedNo = 14;
            }
            for (int i = 0; i < LedNo; i++) {
                Xb.LedMode_Write(i, NewMode);
            }


        }

        /// <summary>
        /// 운전 모드 변경 처리
        /// </summary>
        /// <param name="RunMode"></param>
        private void Handler_Data_PowerMode(Data.EVRIVIK2770Data_RunMode RunMode) {
            // BeginInvoke queues the same call on the UI thread and returns without waiting, so
            // the checks below always run on the UI thread.
            if (this.InvokeRequired) {
                _ = BeginInvoke(new Delegate_EVRIVIK2770Data_RunMode(Handler_Data_PowerMode), RunMode);
                return;
            }

            // 테스트 모드는 G,L 램프만
            if (RunMode.RunMode == Data.EVRIVIK2770Data_RunModes.Test) {
                LedG.Enabled = true;
                LedL.Enabled = true;
            } else {
                // Any mode other than Test disables both, which matches the state the constructor
                // starts them in.
                LedG.Enabled = false;
                LedL.Enabled = false;
            }

            // Shows the group read time in 24-hour form, for example 2-digit month and day with
            // HH:mm:ss.
            Tssl_UpdateDT.Text = RunMode.GroupReadDT.ToString("yyyy-MM-dd HH:mm:ss");
        }


        #region  생성자

        public EVRIVIK2770_LedAllControl() {

            InitializeComponent();

            // Channels must be set after InitializeComponent, because SetupLed resets every LED to
            // channel 0.
            LedA.Channel = 0;
            LedB.Channel = 1;
            LedC.Channel = 2;
            LedD.Channel = 3;
            LedE.Channel = 4;
            LedF.Channel = 5;
            LedG.Channel = 6;
            // G and L stay disabled until a power-mode event reports Test mode.
            LedG.Enabled = false;


            LedH.Channel = 7;
            LedI.Channel = 8;
            LedJ.Channel = 9;
            LedK.Channel = 10;
            LedL.Channel = 11;
            LedL.Enabled = false;
            LedM.Channel = 12;
            LedN.Channel = 13;
        }
        #endregion
        private void Tsb_AllRead_Click(object sender, EventArgs e) {
            // The returned task is discarded, so the click returns at once and nothing waits for
            // the read to finish.
            _ = System.Threading.Tasks.Task.Run(() => LedAllRead());
        }

        private void Tsb_AllOffWrite_Click(object sender, EventArgs e) {
            _ = System.Threading.Tasks.Task.Run(() => LedAllModeWrite(EVRIVIK2770Data_LedModes.Off));
        }

        private void Tsb_AllOnWrite_Click(object sender, EventArgs e) {
            _ = System.Threading.Tasks.Task.Run(() => LedAllModeWrite(EVRIVIK2770Data_LedModes.On));
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Tsb_KIT_Click(object sender, EventArgs e) {

            // With CheckOnClick set, Checked has already changed when Click fires, so it holds the
            // new state: checked starts the thread, unchecked stops it.
            if (Tsb_KIT.Checked == true) {
                Xb.KitThreadStart();
            } else {
                Xb.KITThreadStop();
            }


        }

        /// <summary>
        /// Puts each LED in a neutral state with no device, channel 0, mode Off and buttons
        /// disabled; the constructor and the Xb setter fill in the real values later.
        /// </summary>
        private static void SetupLed(EVRIVIK2770_LedOneControl led, string name, Color color, Point location, Size size, int tabIndex) {
            led.Buttons = false;
            led.Channel = 0;
            led.Dock = DockStyle.Fill;
            led.LedColor = color;
            led.Location = location;
            led.Mode = EVRIVIK2770Data_LedModes.Off;
            led.Name = name;
            led.Size = size;
            led.TabIndex = tabIndex;
            led.Xb = null;
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EVRIVIK2770_LedAllControl));
            Tsp_Leds = new ToolStrip();
            Tsb_AllRead = new ToolStripButton();
            Tsb_AllOffWrite = new ToolStripButton();
            Tsb_AllOnWrite = new ToolStripButton();
            Tsb_KIT = new ToolStripButton();
            LedN = new EVRIVIK2770_LedOneControl();
            LedM = new EVRIVIK2770_LedOneControl();
            LedL = new EVRIVIK2770_LedOneControl();
            LedK = new EVRIVIK2770_LedOneControl();
            LedJ = new EVRIVIK2770_LedOneControl();
            LedI = new EVRIVIK2770_LedOneControl();
            LedH = new EVRIVIK2770_LedOneControl();
            LedG = new EVRIVIK2770_LedOneControl();
            LedF = new EVRIVIK2770_LedOneControl();
            LedE = new EVRIVIK2770_LedOneControl();
            LedD = new EVRIVIK2770_LedOneControl();
            LedC = new EVRIVIK2770_LedOneControl();
            LedB = new EVRIVIK2770_LedOneControl();
            LedA = new EVRIVIK2770_LedOneControl();
            Tlp_Leds = new TableLayoutPanel();
            StatusBallast = new StatusStrip();
            Tssl_UpdateDT = new ToolStripStatusLabel();
            Tsp_Leds.SuspendLayout();
            Tlp_Leds.SuspendLayout();
            StatusBallast.SuspendLayout();
            SuspendLayout();

            // Tsp_Leds
            Tsp_Leds.Items.AddRange(new ToolStripItem[] { Tsb_AllRead, Tsb_AllOffWrite, Tsb_AllOnWrite, Tsb_KIT });
            Tsp_Leds.Location = new Point(0, 0);
            Tsp_Leds.Name = "Tsp_Leds";
            Tsp_Leds.Size = new Size(889, 25);
            Tsp_Leds.TabIndex = 17;
            Tsp_Leds.Text = "toolStrip1";

            // Tsb_AllRead
            Tsb_AllRead.Image = (Image)resources.GetObject("Tsb_AllRead.Image");
            Tsb_AllRead.ImageTransparentColor = Color.Magenta;
            Tsb_AllRead.Name = "Tsb_AllRead";
            Tsb_AllRead.Size = new Size(70, 22);
            Tsb_AllRead.Text = "All Read";
            Tsb_AllRead.Click += Tsb_AllRead_Click;

            // Tsb_AllOffWrite
            Tsb_AllOffWrite.Image = (Image)resources.GetObject("Tsb_AllOffWrite.Image");
            Tsb_AllOffWrite.ImageTransparentColor = Color.Magenta;
            Tsb_AllOffWrite.Name = "Tsb_AllOffWrite";
            Tsb_AllOffWrite.Size = new Size(89, 22);
            Tsb_AllOffWrite.Text = "AllOff Write";
            Tsb_AllOffWrite.Click += Tsb_AllOffWrite_Click;

            // Tsb_AllOnWrite
            Tsb_AllOnWrite.Image = (Image)resources.GetObject("Tsb_AllOnWrite.Image");
            Tsb_AllOnWrite.ImageTransparentColor = Color.Magenta;
            Tsb_AllOnWrite.Name = "Tsb_AllOnWrite";
            Tsb_AllOnWrite.Size = new Size(88, 22);
            Tsb_AllOnWrite.Text = "AllOn Write";
            Tsb_AllOnWrite.Click += Tsb_AllOnWrite_Click;

            // Tsb_KIT
            Tsb_KIT.CheckOnClick = true;
            Tsb_KIT.Image = (Image)resources.GetObject("Tsb_KIT.Image");
            Tsb_KIT.ImageTransparentColor = Color.Magenta;
            Tsb_KIT.Name = "Tsb_KIT";
            Tsb_KIT.Size = new Size(43, 22);
            Tsb_KIT.Text = "KIT";
            Tsb_KIT.Click += Tsb_KIT_Click;

            // Leds
            Color orange = Color.FromArgb(255, 128, 0);
            SetupLed(LedN, "LedN", Color.Green, new Point(759, 270), new Size(127, 261), 13);
            SetupLed(LedM, "LedM", Color.Green, new Point(633, 270), new Size(120, 261), 12);
            SetupLed(LedL, "LedL", Color.Red, new Point(507, 270), new Size(120, 261), 11);
            SetupLed(LedK, "LedK", Color.Red, new Point(381, 270), new Size(120, 261), 10);
            SetupLed(LedJ, "LedJ", Color.Red, new Point(255, 270), new Size(120, 261), 9);
            SetupLed(LedI, "LedI", orange, new Point(129, 270), new Size(120, 261), 8);
            SetupLed(LedH, "LedH", orange, new Point(3, 270), new Size(120, 261), 7);
            SetupLed(LedG, "LedG", Color.Green, new Point(759, 3), new Size(127, 261), 6);
            SetupLed(LedF, "LedF", Color.Green, new Point(633, 3), new Size(120, 261), 5);
            SetupLed(LedE, "LedE", Color.Green, new Point(507, 3), new Size(120, 261), 4);
            SetupLed(LedD, "LedD", Color.Green, new Point(381, 3), new Size(120, 261), 3);
            SetupLed(LedC, "LedC", Color.Green, new Point(255, 3), new Size(120, 261), 2);
            SetupLed(LedB, "LedB", Color.Green, new Point(129, 3), new Size(120, 261), 1);
            SetupLed(LedA, "LedA", Color.Green, new Point(3, 3), new Size(120, 261), 0);

            // Tlp_Leds
            Tlp_Leds.ColumnCount = 7;
            for (int col = 0; col < 7; col++) {
                Tlp_Leds.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28571F));
            }
            Tlp_Leds.Controls.Add(LedA, 0, 0);
            Tlp_Leds.Controls.Add(LedB, 1, 0);
            Tlp_Leds.Controls.Add(LedN, 6, 1);
            Tlp_Leds.Controls.Add(LedC, 2, 0);
            Tlp_Leds.Controls.Add(LedM, 5, 1);
            Tlp_Leds.Controls.Add(LedD, 3, 0);
            Tlp_Leds.Controls.Add(LedL, 4, 1);
            Tlp_Leds.Controls.Add(LedE, 4, 0);
            Tlp_Leds.Controls.Add(LedK, 3, 1);
            Tlp_Leds.Controls.Add(LedF, 5, 0);
            Tlp_Leds.Controls.Add(LedJ, 2, 1);
            Tlp_Leds.Controls.Add(LedG, 6, 0);
            Tlp_Leds.Controls.Add(LedI, 1, 1);
            Tlp_Leds.Controls.Add(LedH, 0, 1);
            Tlp_Leds.Dock = DockStyle.Fill;
            Tlp_Leds.Location = new Point(0, 25);
            Tlp_Leds.Name = "Tlp_Leds";
            Tlp_Leds.RowCount = 2;
            Tlp_Leds.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            Tlp_Leds.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            Tlp_Leds.Size = new Size(889, 534);
            Tlp_Leds.TabIndex = 18;

            // StatusBallast
            StatusBallast.Items.AddRange(new ToolStripItem[] { Tssl_UpdateDT });
            StatusBallast.Location = new Point(0, 537);
            StatusBallast.Name = "StatusBallast";
            StatusBallast.Size = new Size(889, 22);
            StatusBallast.TabIndex = 19;
            StatusBallast.Text = "statusStrip1";

            // Tssl_UpdateDT
            Tssl_UpdateDT.Image = (Image)resources.GetObject("Tssl_UpdateDT.Image");
            Tssl_UpdateDT.Name = "Tssl_UpdateDT";
            Tssl_UpdateDT.Size = new Size(74, 17);
            Tssl_UpdateDT.Text = "UpdateDT";

            // EVRIVIK2770_LedAllControl
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(StatusBallast);
            Controls.Add(Tlp_Leds);
            Controls.Add(Tsp_Leds);
            Name = "EVRIVIK2770_LedAllControl";
            Size = new Size(889, 559);
            Tsp_Leds.ResumeLayout(false);
            Tsp_Leds.PerformLayout();
            Tlp_Leds.ResumeLayout(false);
            StatusBallast.ResumeLayout(false);
            StatusBallast.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
