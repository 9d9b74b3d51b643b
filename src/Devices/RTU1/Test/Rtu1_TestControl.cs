/*
 * Two sending paths drive a Telridor_Device from the UI. One sends raw text through LConn.Send.
 * The other builds a register read from four text fields and passes it to Register_Read. Each path
 * has an Auto checkbox that runs a 4000 ms timer to replay its button click. Connection-state
 * events arrive through Handler_ConnState, which flips the Buttons property. Pings run
 * asynchronously on a single reused Ping instance. Telridor must be assigned before any send or
 * disconnect.
 */
using System;
using CommunicLib.Connections;
using CommunicLib.Devices.Telridor;
using CommunicLib.Devices.Telridor.Controls;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.ComponentModel;

namespace CommunicLib.Devices.RTU1.Test
{
    /// <summary>
    /// Test panel for one Telridor_Device. The connect and send buttons follow the line's state, which
    /// comes from the device's connection events.
    /// </summary>
    public class Rtu1_TestControl : BaseUserControl, ITelridorControl
    {
        public Rtu1_TestControl()
        {
            InitializeComponent();
            // Subscribed once, because the same Ping object serves every test ping.
            this.PConn.PingCompleted += Handler_PingCompleted;
        }

        private Ping PConn = new Ping();
        private Telridor_Device _Telridor;
        private CheckBox Chb_AutoSend;

        private Button Btn_Send;
        private TextBox Txb_SendData;
        private System.Windows.Forms.Timer TmrAutoSend;
        private System.Windows.Forms.Timer TmrAutoMakeSend;
        private System.ComponentModel.IContainer components = null;
        private GroupBox Gpb_Ping;
        private TextBox Txb_PingConnStr;
        private Button Btn_TestPing;
        private Label Lbl_TestPingResp;
        private TextBox Txb_TestPing_Resp;
        private GroupBox Grb_MakeSend;
        private CheckBox Chb_AutoMakeSend;
        private Button Btn_MakeSend;
        private TextBox TxtRegCount;
        private Label LblRegCount;
        private TextBox TxtRegStart;
        private Label LblRegStart;
        private TextBox TxtFnc;
        private Label LblFnc;
        private Label LblAddr;
        private TextBox TxtAddr;
        private GroupBox Grb_DirectSend;
        private ToolStrip Tls_Test;
        private ToolStripButton Tsb_Connect;
        private ToolStripButton Tsb_Disconnect;

        public Telridor_Device Telridor
        {
            get { return _Telridor; }
            // Subscribes to the assigned device's connection events. A null value only clears the
            // field.
            set {
                _Telridor = value;
                if (value != null)
                {
                    value.LConn.Event_ConnState += Handler_ConnState;
                }
            }
        }

        public override bool Buttons
        {
            get
            {
               
                return base.Buttons;
            }

            // True means the line is usable: Connect is disabled, and Disconnect and both send
            // buttons are enabled. False reverses all four.
            set
            {
                base.Buttons = value;
                Tsb_Connect.Enabled = !value;
                Tsb_Disconnect.Enabled = value;
                Btn_MakeSend.Enabled = value;
                Btn_Send.Enabled = value;

            }

        }


        void TestPing(string PingIP)
        {
            // Completion is reported to Handler_PingCompleted on the context captured here, which
            // is the UI thread when a click starts it.
            PConn.SendAsync(PingIP, (object)null);
        }
        private void Handler_ConnState(LineConnection_Types ConnType, string ConnStr, System.Data.ConnectionState ConnState)
        {
            // Connection events may be raised off the UI thread. BeginInvoke queues the same call
            // on the UI thread and returns at once, so controls are touched only there.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Delegate_LConn_ConnState(Handler_ConnState), new object[] { ConnType, ConnStr, ConnState });
                return;
            }

            switch (ConnState)
            {
                // Only Connect changes. The send buttons keep whatever state they had.
                case System.Data.ConnectionState.Connecting:
                    {
                        Tsb_Connect.Enabled = false;
                        break;
                    }
                case System.Data.ConnectionState.Closed:
                case System.Data.ConnectionState.Broken:
                    {
                        Tsb_Connect.Enabled = true;
                        this.Buttons = false;
                        break;
                    }
                case System.Data.ConnectionState.Open:
                    {
                        Tsb_Connect.Enabled = false;
                        this.Buttons = true;
                        break;
                    }
                // Any other state, such as Executing or Fetching, throws.
                default:
                    throw new NotImplementedException("ConnState");
            }
        }

        private void Chb_AutoMakeSend_CheckedChanged(object sender, EventArgs e)
        {

            TmrAutoMakeSend.Enabled = Chb_AutoMakeSend.Checked;

        }

        private void Btn_MakeSend_Click(object sender, EventArgs e)
        {

            // Base-10 parsing. Text that is not a number throws FormatException, and values above
            // 255 (byte) or 65535 (UInt16) throw OverflowException. With the defaults, "01" gives
            // 1 and "1024" gives 1024.
            Byte Addr = Convert.ToByte(TxtAddr.Text,10);
            Byte Fnc  = Convert.ToByte(TxtFnc.Text,10);
            UInt16 RegStart = Convert.ToUInt16(TxtRegStart.Text,10);
            UInt16 RegCount = Convert.ToUInt16(TxtRegCount.Text,10);
           
            
            // Telridor must be set before sending.
            this.Telridor.Register_Read(Addr, RegStart, RegCount);

        }

        private void Tmr_AutoMakeSend_Tick(object sender, EventArgs e)
        {


            // The timer only replays the click handler. Disabling the buttons does not stop it, so
            // ticks continue until Auto is unchecked.
            Btn_MakeSend_Click(sender, e);

        }

        private void Chb_AutoSend_CheckedChanged(object sender, EventArgs e)
        {

                // Enabling a WinForms timer starts it and disabling it stops it.
                TmrAutoSend.Enabled = Chb_AutoSend.Checked;

        }

        private void Btn_Send_Click(object sender, EventArgs e)
        {

            // CR LF is appended, and ASCII encoding turns any non-ASCII character into '?'. The
            // 15-character default text becomes 17 bytes.
            Byte[] bytes = System.Text.Encoding.ASCII.GetBytes(this.Txb_SendData.Text + "\r\n");

            this.Telridor.LConn.Send(bytes);
        }

        private void Tmr_AutoSend_Tick(object sender, EventArgs e)
        {
            Btn_Send_Click(sender, e);
        }

        private void Handler_PingCompleted(object sender, PingCompletedEventArgs e)
        {

            // Reply is checked first. If both Reply and Error are null, the previous response text
            // stays. The button is re-enabled in every case.
            if (e.Reply != null)
                this.Txb_TestPing_Resp.Text = e.Reply.Status.ToString();
            else if (e.Error != null)
                this.Txb_TestPing_Resp.Text = e.Error.Message;
            Btn_TestPing.Enabled = true;

        }

        private void Btn_TestPing_Click(object sender, EventArgs e)
        {
            // Ping throws InvalidOperationException if SendAsync is called while a request is
            // still pending, so the button stays disabled until completion.
            this.Btn_TestPing.Enabled = false;
            TestPing(Txb_PingConnStr.Text);

        }

        private void Tsb_Connect_Click(object sender, EventArgs e)
        {

        }

        private void Tsb_Disconnect_Click(object sender, EventArgs e)
        {
            // Button states are not changed here; only Handler_ConnState changes them.
            this.Telridor.ConnectionClose();


        }
        protected override void Dispose(bool disposing)
        {
            // Both timers were created with components, so disposing it releases them.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rtu1_TestControl));
            this.Chb_AutoSend = new System.Windows.Forms.CheckBox();
            this.Btn_Send = new System.Windows.Forms.Button();
            this.Txb_SendData = new System.Windows.Forms.TextBox();
            this.TmrAutoSend = new System.Windows.Forms.Timer(this.components);
            this.TmrAutoMakeSend = new System.Windows.Forms.Timer(this.components);
            this.Gpb_Ping = new System.Windows.Forms.GroupBox();
            this.Lbl_TestPingResp = new System.Windows.Forms.Label();
            this.Txb_TestPing_Resp = new System.Windows.Forms.TextBox();
            this.Txb_PingConnStr = new System.Windows.Forms.TextBox();
            this.Btn_TestPing = new System.Windows.Forms.Button();
            this.Grb_MakeSend = new System.Windows.Forms.GroupBox();
            this.Chb_AutoMakeSend = new System.Windows.Forms.CheckBox();
            this.Btn_MakeSend = new System.Windows.Forms.Button();
            this.TxtRegCount = new System.Windows.Forms.TextBox();
            this.LblRegCount = new System.Windows.Forms.Label();
            this.TxtRegStart = new System.Windows.Forms.TextBox();
            this.LblRegStart = new System.Windows.Forms.Label();
            this.TxtFnc = new System.Windows.Forms.TextBox();
            this.LblFnc = new System.Windows.Forms.Label();
            this.LblAddr = new System.Windows.Forms.Label();
            this.TxtAddr = new System.Windows.Forms.TextBox();
            this.Grb_DirectSend = new System.Windows.Forms.GroupBox();
            this.Tls_Test = new System.Windows.Forms.ToolStrip();
            this.Tsb_Connect = new System.Windows.Forms.ToolStripButton();
            this.Tsb_Disconnect = new System.Windows.Forms.ToolStripButton();
            this.Gpb_Ping.SuspendLayout();
            this.Grb_MakeSend.SuspendLayout();
            this.Grb_DirectSend.SuspendLayout();
            this.Tls_Test.SuspendLayout();
            this.SuspendLayout();
            // 
            // Chb_AutoSend
            // 
            this.Chb_AutoSend.AutoSize = true;
            this.Chb_AutoSend.Location = new System.Drawing.Point(50, 47);
            this.Chb_AutoSend.Name = "Chb_AutoSend";
            this.Chb_AutoSend.Size = new System.Drawing.Size(48, 17);
            this.Chb_AutoSend.TabIndex = 21;
            this.Chb_AutoSend.Text = "Auto";
            this.Chb_AutoSend.UseVisualStyleBackColor = true;
            this.Chb_AutoSend.CheckedChanged += new System.EventHandler(this.Chb_AutoSend_CheckedChanged);
            // 
            // Btn_Send
            // 
            this.Btn_Send.Location = new System.Drawing.Point(104, 43);
            this.Btn_Send.Name = "Btn_Send";
            this.Btn_Send.Size = new System.Drawing.Size(100, 23);
            this.Btn_Send.TabIndex = 20;
            this.Btn_Send.Text = "Send";
            this.Btn_Send.UseVisualStyleBackColor = true;
            this.Btn_Send.Click += new System.EventHandler(this.Btn_Send_Click);
            // 
            // Txb_SendData
            // 
            this.Txb_SendData.Location = new System.Drawing.Point(21, 14);
            this.Txb_SendData.Name = "Txb_SendData";
            this.Txb_SendData.Size = new System.Drawing.Size(183, 20);
            this.Txb_SendData.TabIndex = 19;
            this.Txb_SendData.Text = ":040300000002FF";
            // 
            // TmrAutoSend
            // 
            this.TmrAutoSend.Interval = 4000;
            this.TmrAutoSend.Tick += new System.EventHandler(this.Tmr_AutoSend_Tick);
            // 
            // TmrAutoMakeSend
            // 
            this.TmrAutoMakeSend.Interval = 4000;
            this.TmrAutoMakeSend.Tick += new System.EventHandler(this.Tmr_AutoMakeSend_Tick);
            // 
            // Gpb_Ping
            // 
            this.Gpb_Ping.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Gpb_Ping.Controls.Add(this.Lbl_TestPingResp);
            this.Gpb_Ping.Controls.Add(this.Txb_TestPing_Resp);
            this.Gpb_Ping.Controls.Add(this.Txb_PingConnStr);
            this.Gpb_Ping.Controls.Add(this.Btn_TestPing);
            this.Gpb_Ping.Location = new System.Drawing.Point(0, 261);
            this.Gpb_Ping.Name = "Gpb_Ping";
            this.Gpb_Ping.Size = new System.Drawing.Size(435, 80);
            this.Gpb_Ping.TabIndex = 32;
            this.Gpb_Ping.TabStop = false;
            this.Gpb_Ping.Text = "Ping";
            // 
            // Lbl_TestPingResp
            // 
            this.Lbl_TestPingResp.AutoSize = true;
            this.Lbl_TestPingResp.Location = new System.Drawing.Point(6, 48);
            this.Lbl_TestPingResp.Name = "Lbl_TestPingResp";
            this.Lbl_TestPingResp.Size = new System.Drawing.Size(55, 13);
            this.Lbl_TestPingResp.TabIndex = 19;
            this.Lbl_TestPingResp.Text = "Response";
            // 
            // Txb_TestPing_Resp
            // 
            this.Txb_TestPing_Resp.Location = new System.Drawing.Point(67, 45);
            this.Txb_TestPing_Resp.Name = "Txb_TestPing_Resp";
            this.Txb_TestPing_Resp.Size = new System.Drawing.Size(122, 20);
            this.Txb_TestPing_Resp.TabIndex = 18;
            // 
            // Txb_PingConnStr
            // 
            this.Txb_PingConnStr.Location = new System.Drawing.Point(6, 19);
            this.Txb_PingConnStr.Name = "Txb_PingConnStr";
            this.Txb_PingConnStr.Size = new System.Drawing.Size(183, 20);
            this.Txb_PingConnStr.TabIndex = 17;
            this.Txb_PingConnStr.Text = "10.10.4.201";
            // 
            // Btn_TestPing
            // 
            this.Btn_TestPing.Location = new System.Drawing.Point(195, 17);
            this.Btn_TestPing.Name = "Btn_TestPing";
            this.Btn_TestPing.Size = new System.Drawing.Size(75, 23);
            this.Btn_TestPing.TabIndex = 0;
            this.Btn_TestPing.Text = "Ping";
            this.Btn_TestPing.UseVisualStyleBackColor = true;
            this.Btn_TestPing.Click += new System.EventHandler(this.Btn_TestPing_Click);
            // 
            // Grb_MakeSend
            // 
            this.Grb_MakeSend.Controls.Add(this.Chb_AutoMakeSend);
            this.Grb_MakeSend.Controls.Add(this.Btn_MakeSend);
            this.Grb_MakeSend.Controls.Add(this.TxtRegCount);
            this.Grb_MakeSend.Controls.Add(this.LblRegCount);
            this.Grb_MakeSend.Controls.Add(this.TxtRegStart);
            this.Grb_MakeSend.Controls.Add(this.LblRegStart);
            this.Grb_MakeSend.Controls.Add(this.TxtFnc);
            this.Grb_MakeSend.Controls.Add(this.LblFnc);
            this.Grb_MakeSend.Controls.Add(this.LblAddr);
            this.Grb_MakeSend.Controls.Add(this.TxtAddr);
            this.Grb_MakeSend.Location = new System.Drawing.Point(0, 109);
            this.Grb_MakeSend.Name = "Grb_MakeSend";
            this.Grb_MakeSend.Size = new System.Drawing.Size(210, 147);
            this.Grb_MakeSend.TabIndex = 34;
            this.Grb_MakeSend.TabStop = false;
            this.Grb_MakeSend.Text = "Make Send";
            // 
            // Chb_AutoMakeSend
            // 
            this.Chb_AutoMakeSend.AutoSize = true;
            this.Chb_AutoMakeSend.Location = new System.Drawing.Point(22, 122);
            this.Chb_AutoMakeSend.Name = "Chb_AutoMakeSend";
            this.Chb_AutoMakeSend.Size = new System.Drawing.Size(48, 17);
            this.Chb_AutoMakeSend.TabIndex = 37;
            this.Chb_AutoMakeSend.Text = "Auto";
            this.Chb_AutoMakeSend.UseVisualStyleBackColor = true;
            this.Chb_AutoMakeSend.CheckedChanged += new System.EventHandler(this.Chb_AutoMakeSend_CheckedChanged);
            // 
            // Btn_MakeSend
            // 
            this.Btn_MakeSend.Location = new System.Drawing.Point(78, 118);
            this.Btn_MakeSend.Name = "Btn_MakeSend";
            this.Btn_MakeSend.Size = new System.Drawing.Size(100, 23);
            this.Btn_MakeSend.TabIndex = 36;
            this.Btn_MakeSend.Text = "Make && Send";
            this.Btn_MakeSend.UseVisualStyleBackColor = true;
            this.Btn_MakeSend.Click += new System.EventHandler(this.Btn_MakeSend_Click);
            // 
            // TxtRegCount
            // 
            this.TxtRegCount.Location = new System.Drawing.Point(78, 92);
            this.TxtRegCount.Name = "TxtRegCount";
            this.TxtRegCount.Size = new System.Drawing.Size(100, 20);
            this.TxtRegCount.TabIndex = 35;
            this.TxtRegCount.Text = "5";
            // 
            // LblRegCount
            // 
            this.LblRegCount.AutoSize = true;
            this.LblRegCount.Location = new System.Drawing.Point(17, 95);
            this.LblRegCount.Name = "LblRegCount";
            this.LblRegCount.Size = new System.Drawing.Size(55, 13);
            this.LblRegCount.TabIndex = 34;
            this.LblRegCount.Text = "RegCount";
            // 
            // TxtRegStart
            // 
            this.TxtRegStart.Location = new System.Drawing.Point(78, 66);
            this.TxtRegStart.Name = "TxtRegStart";
            this.TxtRegStart.Size = new System.Drawing.Size(100, 20);
            this.TxtRegStart.TabIndex = 33;
            this.TxtRegStart.Text = "1024";
            // 
            // LblRegStart
            // 
            this.LblRegStart.AutoSize = true;
            this.LblRegStart.Location = new System.Drawing.Point(23, 69);
            this.LblRegStart.Name = "LblRegStart";
            this.LblRegStart.Size = new System.Drawing.Size(49, 13);
            this.LblRegStart.TabIndex = 32;
            this.LblRegStart.Text = "RegStart";
            // 
            // TxtFnc
            // 
            this.TxtFnc.Location = new System.Drawing.Point(78, 40);
            this.TxtFnc.Name = "TxtFnc";
            this.TxtFnc.Size = new System.Drawing.Size(100, 20);
            this.TxtFnc.TabIndex = 31;
            this.TxtFnc.Text = "03";
            // 
            // LblFnc
            // 
            this.LblFnc.AutoSize = true;
            this.LblFnc.Location = new System.Drawing.Point(47, 43);
            this.LblFnc.Name = "LblFnc";
            this.LblFnc.Size = new System.Drawing.Size(25, 13);
            this.LblFnc.TabIndex = 30;
            this.LblFnc.Text = "Fnc";
            // 
            // LblAddr
            // 
            this.LblAddr.AutoSize = true;
            this.LblAddr.Location = new System.Drawing.Point(43, 17);
            this.LblAddr.Name = "LblAddr";
            this.LblAddr.Size = new System.Drawing.Size(29, 13);
            this.LblAddr.TabIndex = 29;
            this.LblAddr.Text = "Addr";
            // 
            // TxtAddr
            // 
            this.TxtAddr.Location = new System.Drawing.Point(78, 14);
            this.TxtAddr.Name = "TxtAddr";
            this.TxtAddr.Size = new System.Drawing.Size(100, 20);
            this.TxtAddr.TabIndex = 28;
            this.TxtAddr.Text = "01";
            // 
            // Grb_DirectSend
            // 
            this.Grb_DirectSend.Controls.Add(this.Txb_SendData);
            this.Grb_DirectSend.Controls.Add(this.Btn_Send);
            this.Grb_DirectSend.Controls.Add(this.Chb_AutoSend);
            this.Grb_DirectSend.Location = new System.Drawing.Point(216, 109);
            this.Grb_DirectSend.Name = "Grb_DirectSend";
            this.Grb_DirectSend.Size = new System.Drawing.Size(219, 147);
            this.Grb_DirectSend.TabIndex = 35;
            this.Grb_DirectSend.TabStop = false;
            this.Grb_DirectSend.Text = "Send";
            // 
            // Tls_Test
            // 
            this.Tls_Test.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_Connect,
            this.Tsb_Disconnect});
            this.Tls_Test.Location = new System.Drawing.Point(0, 0);
            this.Tls_Test.Name = "Tls_Test";
            this.Tls_Test.Size = new System.Drawing.Size(438, 25);
            this.Tls_Test.TabIndex = 36;
            this.Tls_Test.Text = "toolStrip1";
            // 
            // Tsb_Connect
            // 
            this.Tsb_Connect.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Connect.Image")));
            this.Tsb_Connect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_Connect.Name = "Tsb_Connect";
            this.Tsb_Connect.Size = new System.Drawing.Size(107, 22);
            this.Tsb_Connect.Text = "Connect Async";
            this.Tsb_Connect.Click += new System.EventHandler(this.Tsb_Connect_Click);
            // 
            // Tsb_Disconnect
            // 
            this.Tsb_Disconnect.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Disconnect.Image")));
            this.Tsb_Disconnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_Disconnect.Name = "Tsb_Disconnect";
            this.Tsb_Disconnect.Size = new System.Drawing.Size(86, 22);
            this.Tsb_Disconnect.Text = "Disconnect";
            this.Tsb_Disconnect.Click += new System.EventHandler(this.Tsb_Disconnect_Click);
            // 
            // Rtu1_TestControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tls_Test);
            this.Controls.Add(this.Grb_DirectSend);
            this.Controls.Add(this.Grb_MakeSend);
            this.Controls.Add(this.Gpb_Ping);
            this.Name = "TelridorTestControl";
            this.Size = new System.Drawing.Size(438, 431);
            this.Gpb_Ping.ResumeLayout(false);
            this.Gpb_Ping.PerformLayout();
            this.Grb_MakeSend.ResumeLayout(false);
            this.Grb_MakeSend.PerformLayout();
            this.Grb_DirectSend.ResumeLayout(false);
            this.Grb_DirectSend.PerformLayout();
            this.Tls_Test.ResumeLayout(false);
            this.Tls_Test.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
