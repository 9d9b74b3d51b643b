namespace CommunicLib.Devices.ModbusGeneric.Controls
{
    partial class ModbusGenericRtuMasterControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModbusGenericRtuMasterControl));
            this.Lbl_slaveAddr = new System.Windows.Forms.Label();
            this.Lbl_Function = new System.Windows.Forms.Label();
            this.Lbl_RegStart = new System.Windows.Forms.Label();
            this.Lbl_RegCount = new System.Windows.Forms.Label();
            this.Cmb_Function = new System.Windows.Forms.ComboBox();
            this.Lbl_PacketRAW = new System.Windows.Forms.Label();
            this.Txb_PacketRAW = new System.Windows.Forms.TextBox();
            this.Btn_Send = new System.Windows.Forms.Button();
            this.Txb_WriteData = new System.Windows.Forms.TextBox();
            this.Lbl_WriteData = new System.Windows.Forms.Label();
            this.Pic_SlaveAddr = new System.Windows.Forms.PictureBox();
            this.Pic_Function = new System.Windows.Forms.PictureBox();
            this.Pic_RegStart = new System.Windows.Forms.PictureBox();
            this.Pic_RegCount = new System.Windows.Forms.PictureBox();
            this.Pic_WriteData = new System.Windows.Forms.PictureBox();
            this.Tls_Main = new System.Windows.Forms.ToolStrip();
            this.Tsb_Read = new System.Windows.Forms.ToolStripButton();
            this.Tsb_Automatic = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Tsb_DecodeNew = new System.Windows.Forms.ToolStripButton();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.Tsb_DecodeAdd = new System.Windows.Forms.ToolStripButton();
            this.Sts_Main = new System.Windows.Forms.StatusStrip();
            this.Tmr_Automatic = new System.Windows.Forms.Timer(this.components);
            this.Tlp_Main = new System.Windows.Forms.TableLayoutPanel();
            this.Grb_Sending = new System.Windows.Forms.GroupBox();
            this.Grb_Receiving = new System.Windows.Forms.GroupBox();
            this.Pan_Decode = new System.Windows.Forms.Panel();
            this.Txb_Result = new System.Windows.Forms.TextBox();
            this.Lbl_Result = new System.Windows.Forms.Label();
            this.Txb_RcvPacketRAW = new System.Windows.Forms.TextBox();
            this.Lbl_RcvPacketSize = new System.Windows.Forms.Label();
            this.Lbl_ResultPacket = new System.Windows.Forms.Label();
            this.Nud_SlaveAddr = new System.Windows.Forms.NumericUpDown();
            this.Nud_RegStart = new System.Windows.Forms.NumericUpDown();
            this.Nud_RegCount = new System.Windows.Forms.NumericUpDown();
            this.Lbl_WriteDataLen = new System.Windows.Forms.Label();
            this.Nud_Function = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_SlaveAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Function)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_RegStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_RegCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_WriteData)).BeginInit();
            this.Tls_Main.SuspendLayout();
            this.Tlp_Main.SuspendLayout();
            this.Grb_Sending.SuspendLayout();
            this.Grb_Receiving.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Nud_SlaveAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Nud_RegStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Nud_RegCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Nud_Function)).BeginInit();
            this.SuspendLayout();
            // 
            // Lbl_slaveAddr
            // 
            this.Lbl_slaveAddr.AutoSize = true;
            this.Lbl_slaveAddr.Location = new System.Drawing.Point(16, 16);
            this.Lbl_slaveAddr.Name = "Lbl_slaveAddr";
            this.Lbl_slaveAddr.Size = new System.Drawing.Size(59, 13);
            this.Lbl_slaveAddr.TabIndex = 0;
            this.Lbl_slaveAddr.Text = "Slave Addr";
            // 
            // Lbl_Function
            // 
            this.Lbl_Function.AutoSize = true;
            this.Lbl_Function.Location = new System.Drawing.Point(50, 42);
            this.Lbl_Function.Name = "Lbl_Function";
            this.Lbl_Function.Size = new System.Drawing.Size(25, 13);
            this.Lbl_Function.TabIndex = 1;
            this.Lbl_Function.Text = "Fnc";
            // 
            // Lbl_RegStart
            // 
            this.Lbl_RegStart.AutoSize = true;
            this.Lbl_RegStart.Location = new System.Drawing.Point(26, 68);
            this.Lbl_RegStart.Name = "Lbl_RegStart";
            this.Lbl_RegStart.Size = new System.Drawing.Size(49, 13);
            this.Lbl_RegStart.TabIndex = 2;
            this.Lbl_RegStart.Text = "RegStart";
            // 
            // Lbl_RegCount
            // 
            this.Lbl_RegCount.AutoSize = true;
            this.Lbl_RegCount.Location = new System.Drawing.Point(204, 69);
            this.Lbl_RegCount.Name = "Lbl_RegCount";
            this.Lbl_RegCount.Size = new System.Drawing.Size(55, 13);
            this.Lbl_RegCount.TabIndex = 3;
            this.Lbl_RegCount.Text = "RegCount";
            // 
            // Cmb_Function
            // 
            this.Cmb_Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_Function.DropDownWidth = 120;
            this.Cmb_Function.FormattingEnabled = true;
            this.Cmb_Function.Location = new System.Drawing.Point(168, 39);
            this.Cmb_Function.Name = "Cmb_Function";
            this.Cmb_Function.Size = new System.Drawing.Size(179, 21);
            this.Cmb_Function.TabIndex = 8;
            this.Cmb_Function.SelectedIndexChanged += new System.EventHandler(this.Cmb_Function_SelectedIndexChanged);
            // 
            // Lbl_PacketRAW
            // 
            this.Lbl_PacketRAW.AutoSize = true;
            this.Lbl_PacketRAW.Location = new System.Drawing.Point(5, 166);
            this.Lbl_PacketRAW.Name = "Lbl_PacketRAW";
            this.Lbl_PacketRAW.Size = new System.Drawing.Size(70, 13);
            this.Lbl_PacketRAW.TabIndex = 9;
            this.Lbl_PacketRAW.Text = "Packet RAW";
            // 
            // Txb_PacketRAW
            // 
            this.Txb_PacketRAW.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txb_PacketRAW.Location = new System.Drawing.Point(81, 163);
            this.Txb_PacketRAW.Name = "Txb_PacketRAW";
            this.Txb_PacketRAW.Size = new System.Drawing.Size(582, 20);
            this.Txb_PacketRAW.TabIndex = 10;
            // 
            // Btn_Send
            // 
            this.Btn_Send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Send.Location = new System.Drawing.Point(669, 163);
            this.Btn_Send.Name = "Btn_Send";
            this.Btn_Send.Size = new System.Drawing.Size(75, 23);
            this.Btn_Send.TabIndex = 11;
            this.Btn_Send.Text = "Send";
            this.Btn_Send.UseVisualStyleBackColor = true;
            this.Btn_Send.Click += new System.EventHandler(this.Btn_Send_Click);
            // 
            // Txb_WriteData
            // 
            this.Txb_WriteData.Location = new System.Drawing.Point(81, 103);
            this.Txb_WriteData.Name = "Txb_WriteData";
            this.Txb_WriteData.Size = new System.Drawing.Size(239, 20);
            this.Txb_WriteData.TabIndex = 13;
            this.Txb_WriteData.TextChanged += new System.EventHandler(this.Txb_WriteData_TextChanged);
            // 
            // Lbl_WriteData
            // 
            this.Lbl_WriteData.AutoSize = true;
            this.Lbl_WriteData.Location = new System.Drawing.Point(20, 106);
            this.Lbl_WriteData.Name = "Lbl_WriteData";
            this.Lbl_WriteData.Size = new System.Drawing.Size(55, 13);
            this.Lbl_WriteData.TabIndex = 12;
            this.Lbl_WriteData.Text = "WriteData";
            // 
            // Pic_SlaveAddr
            // 
            this.Pic_SlaveAddr.Image = ((System.Drawing.Image)(resources.GetObject("Pic_SlaveAddr.Image")));
            this.Pic_SlaveAddr.Location = new System.Drawing.Point(142, 13);
            this.Pic_SlaveAddr.Name = "Pic_SlaveAddr";
            this.Pic_SlaveAddr.Size = new System.Drawing.Size(20, 20);
            this.Pic_SlaveAddr.TabIndex = 14;
            this.Pic_SlaveAddr.TabStop = false;
            // 
            // Pic_Function
            // 
            this.Pic_Function.Image = ((System.Drawing.Image)(resources.GetObject("Pic_Function.Image")));
            this.Pic_Function.Location = new System.Drawing.Point(142, 39);
            this.Pic_Function.Name = "Pic_Function";
            this.Pic_Function.Size = new System.Drawing.Size(20, 20);
            this.Pic_Function.TabIndex = 15;
            this.Pic_Function.TabStop = false;
            // 
            // Pic_RegStart
            // 
            this.Pic_RegStart.Image = ((System.Drawing.Image)(resources.GetObject("Pic_RegStart.Image")));
            this.Pic_RegStart.Location = new System.Drawing.Point(142, 65);
            this.Pic_RegStart.Name = "Pic_RegStart";
            this.Pic_RegStart.Size = new System.Drawing.Size(20, 20);
            this.Pic_RegStart.TabIndex = 16;
            this.Pic_RegStart.TabStop = false;
            // 
            // Pic_RegCount
            // 
            this.Pic_RegCount.Image = ((System.Drawing.Image)(resources.GetObject("Pic_RegCount.Image")));
            this.Pic_RegCount.Location = new System.Drawing.Point(326, 66);
            this.Pic_RegCount.Name = "Pic_RegCount";
            this.Pic_RegCount.Size = new System.Drawing.Size(20, 20);
            this.Pic_RegCount.TabIndex = 17;
            this.Pic_RegCount.TabStop = false;
            // 
            // Pic_WriteData
            // 
            this.Pic_WriteData.Image = ((System.Drawing.Image)(resources.GetObject("Pic_WriteData.Image")));
            this.Pic_WriteData.Location = new System.Drawing.Point(326, 103);
            this.Pic_WriteData.Name = "Pic_WriteData";
            this.Pic_WriteData.Size = new System.Drawing.Size(20, 20);
            this.Pic_WriteData.TabIndex = 18;
            this.Pic_WriteData.TabStop = false;
            // 
            // Tls_Main
            // 
            this.Tls_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_Read,
            this.Tsb_Automatic,
            this.toolStripSeparator1,
            this.Tsb_DecodeNew,
            this.openToolStripButton,
            this.saveToolStripButton,
            this.Tsb_DecodeAdd});
            this.Tls_Main.Location = new System.Drawing.Point(0, 0);
            this.Tls_Main.Name = "Tls_Main";
            this.Tls_Main.Size = new System.Drawing.Size(756, 25);
            this.Tls_Main.TabIndex = 19;
            this.Tls_Main.Text = "Tls_Main";
            // 
            // Tsb_Read
            // 
            this.Tsb_Read.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Read.Image")));
            this.Tsb_Read.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_Read.Name = "Tsb_Read";
            this.Tsb_Read.Size = new System.Drawing.Size(53, 22);
            this.Tsb_Read.Text = "Read";
            this.Tsb_Read.Click += new System.EventHandler(this.Tsb_Read_Click);
            // 
            // Tsb_Automatic
            // 
            this.Tsb_Automatic.CheckOnClick = true;
            this.Tsb_Automatic.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Automatic.Image")));
            this.Tsb_Automatic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_Automatic.Name = "Tsb_Automatic";
            this.Tsb_Automatic.Size = new System.Drawing.Size(83, 22);
            this.Tsb_Automatic.Text = "Automatic";
            this.Tsb_Automatic.Click += new System.EventHandler(this.Tsb_Automatic_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // Tsb_DecodeNew
            // 
            this.Tsb_DecodeNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Tsb_DecodeNew.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_DecodeNew.Image")));
            this.Tsb_DecodeNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_DecodeNew.Name = "Tsb_DecodeNew";
            this.Tsb_DecodeNew.Size = new System.Drawing.Size(23, 22);
            this.Tsb_DecodeNew.Text = "&New";
            this.Tsb_DecodeNew.Click += new System.EventHandler(this.Tsb_DecodeNew_Click);
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.openToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripButton.Image")));
            this.openToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.openToolStripButton.Text = "&Open";
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
            this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.saveToolStripButton.Text = "&Save";
            // 
            // Tsb_DecodeAdd
            // 
            this.Tsb_DecodeAdd.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_DecodeAdd.Image")));
            this.Tsb_DecodeAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_DecodeAdd.Name = "Tsb_DecodeAdd";
            this.Tsb_DecodeAdd.Size = new System.Drawing.Size(92, 22);
            this.Tsb_DecodeAdd.Text = "Decode Add";
            this.Tsb_DecodeAdd.Click += new System.EventHandler(this.Tsb_DecodeAdd_Click);
            // 
            // Sts_Main
            // 
            this.Sts_Main.Location = new System.Drawing.Point(0, 449);
            this.Sts_Main.Name = "Sts_Main";
            this.Sts_Main.Size = new System.Drawing.Size(756, 22);
            this.Sts_Main.TabIndex = 20;
            this.Sts_Main.Text = "statusStrip1";
            // 
            // Tmr_Automatic
            // 
            this.Tmr_Automatic.Interval = 1000;
            this.Tmr_Automatic.Tick += new System.EventHandler(this.Tmr_Automatic_Tick);
            // 
            // Tlp_Main
            // 
            this.Tlp_Main.ColumnCount = 1;
            this.Tlp_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_Main.Controls.Add(this.Grb_Sending, 0, 0);
            this.Tlp_Main.Controls.Add(this.Grb_Receiving, 0, 1);
            this.Tlp_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_Main.Location = new System.Drawing.Point(0, 25);
            this.Tlp_Main.Name = "Tlp_Main";
            this.Tlp_Main.RowCount = 2;
            this.Tlp_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 199F));
            this.Tlp_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_Main.Size = new System.Drawing.Size(756, 424);
            this.Tlp_Main.TabIndex = 21;
            // 
            // Grb_Sending
            // 
            this.Grb_Sending.Controls.Add(this.Nud_Function);
            this.Grb_Sending.Controls.Add(this.Lbl_WriteDataLen);
            this.Grb_Sending.Controls.Add(this.Nud_RegCount);
            this.Grb_Sending.Controls.Add(this.Nud_RegStart);
            this.Grb_Sending.Controls.Add(this.Nud_SlaveAddr);
            this.Grb_Sending.Controls.Add(this.Lbl_slaveAddr);
            this.Grb_Sending.Controls.Add(this.Lbl_Function);
            this.Grb_Sending.Controls.Add(this.Lbl_RegStart);
            this.Grb_Sending.Controls.Add(this.Pic_WriteData);
            this.Grb_Sending.Controls.Add(this.Lbl_RegCount);
            this.Grb_Sending.Controls.Add(this.Pic_RegCount);
            this.Grb_Sending.Controls.Add(this.Pic_RegStart);
            this.Grb_Sending.Controls.Add(this.Pic_Function);
            this.Grb_Sending.Controls.Add(this.Pic_SlaveAddr);
            this.Grb_Sending.Controls.Add(this.Txb_WriteData);
            this.Grb_Sending.Controls.Add(this.Cmb_Function);
            this.Grb_Sending.Controls.Add(this.Lbl_WriteData);
            this.Grb_Sending.Controls.Add(this.Lbl_PacketRAW);
            this.Grb_Sending.Controls.Add(this.Btn_Send);
            this.Grb_Sending.Controls.Add(this.Txb_PacketRAW);
            this.Grb_Sending.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_Sending.Location = new System.Drawing.Point(3, 3);
            this.Grb_Sending.Name = "Grb_Sending";
            this.Grb_Sending.Size = new System.Drawing.Size(750, 193);
            this.Grb_Sending.TabIndex = 0;
            this.Grb_Sending.TabStop = false;
            this.Grb_Sending.Text = "Send";
            // 
            // Grb_Receiving
            // 
            this.Grb_Receiving.Controls.Add(this.Pan_Decode);
            this.Grb_Receiving.Controls.Add(this.Txb_Result);
            this.Grb_Receiving.Controls.Add(this.Lbl_Result);
            this.Grb_Receiving.Controls.Add(this.Txb_RcvPacketRAW);
            this.Grb_Receiving.Controls.Add(this.Lbl_RcvPacketSize);
            this.Grb_Receiving.Controls.Add(this.Lbl_ResultPacket);
            this.Grb_Receiving.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_Receiving.Location = new System.Drawing.Point(3, 202);
            this.Grb_Receiving.Name = "Grb_Receiving";
            this.Grb_Receiving.Size = new System.Drawing.Size(750, 219);
            this.Grb_Receiving.TabIndex = 1;
            this.Grb_Receiving.TabStop = false;
            this.Grb_Receiving.Text = "Receive";
            // 
            // Pan_Decode
            // 
            this.Pan_Decode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Pan_Decode.AutoScroll = true;
            this.Pan_Decode.Location = new System.Drawing.Point(6, 80);
            this.Pan_Decode.Name = "Pan_Decode";
            this.Pan_Decode.Size = new System.Drawing.Size(738, 133);
            this.Pan_Decode.TabIndex = 14;
            // 
            // Txb_Result
            // 
            this.Txb_Result.Location = new System.Drawing.Point(81, 28);
            this.Txb_Result.Name = "Txb_Result";
            this.Txb_Result.Size = new System.Drawing.Size(199, 20);
            this.Txb_Result.TabIndex = 13;
            this.Txb_Result.TextChanged += new System.EventHandler(this.Txb_WriteData_TextChanged);
            // 
            // Lbl_Result
            // 
            this.Lbl_Result.AutoSize = true;
            this.Lbl_Result.Location = new System.Drawing.Point(38, 31);
            this.Lbl_Result.Name = "Lbl_Result";
            this.Lbl_Result.Size = new System.Drawing.Size(37, 13);
            this.Lbl_Result.TabIndex = 12;
            this.Lbl_Result.Text = "Result";
            // 
            // Txb_RcvPacketRAW
            // 
            this.Txb_RcvPacketRAW.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txb_RcvPacketRAW.Location = new System.Drawing.Point(119, 54);
            this.Txb_RcvPacketRAW.Name = "Txb_RcvPacketRAW";
            this.Txb_RcvPacketRAW.Size = new System.Drawing.Size(544, 20);
            this.Txb_RcvPacketRAW.TabIndex = 10;
            // 
            // Lbl_RcvPacketSize
            // 
            this.Lbl_RcvPacketSize.Location = new System.Drawing.Point(78, 57);
            this.Lbl_RcvPacketSize.Name = "Lbl_RcvPacketSize";
            this.Lbl_RcvPacketSize.Size = new System.Drawing.Size(35, 13);
            this.Lbl_RcvPacketSize.TabIndex = 9;
            this.Lbl_RcvPacketSize.Text = "???";
            this.Lbl_RcvPacketSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_ResultPacket
            // 
            this.Lbl_ResultPacket.AutoSize = true;
            this.Lbl_ResultPacket.Location = new System.Drawing.Point(6, 57);
            this.Lbl_ResultPacket.Name = "Lbl_ResultPacket";
            this.Lbl_ResultPacket.Size = new System.Drawing.Size(70, 13);
            this.Lbl_ResultPacket.TabIndex = 9;
            this.Lbl_ResultPacket.Text = "Packet RAW";
            // 
            // Nud_SlaveAddr
            // 
            this.Nud_SlaveAddr.Hexadecimal = true;
            this.Nud_SlaveAddr.Location = new System.Drawing.Point(81, 13);
            this.Nud_SlaveAddr.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Nud_SlaveAddr.Name = "Nud_SlaveAddr";
            this.Nud_SlaveAddr.Size = new System.Drawing.Size(55, 20);
            this.Nud_SlaveAddr.TabIndex = 19;
            this.Nud_SlaveAddr.ValueChanged += new System.EventHandler(this.Nud_SlaveAddr_ValueChanged);
            // 
            // Nud_RegStart
            // 
            this.Nud_RegStart.Hexadecimal = true;
            this.Nud_RegStart.Location = new System.Drawing.Point(81, 65);
            this.Nud_RegStart.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.Nud_RegStart.Name = "Nud_RegStart";
            this.Nud_RegStart.Size = new System.Drawing.Size(55, 20);
            this.Nud_RegStart.TabIndex = 20;
            this.Nud_RegStart.Value = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.Nud_RegStart.ValueChanged += new System.EventHandler(this.Nud_RegStart_ValueChanged);
            // 
            // Nud_RegCount
            // 
            this.Nud_RegCount.Hexadecimal = true;
            this.Nud_RegCount.Location = new System.Drawing.Point(265, 65);
            this.Nud_RegCount.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.Nud_RegCount.Name = "Nud_RegCount";
            this.Nud_RegCount.Size = new System.Drawing.Size(55, 20);
            this.Nud_RegCount.TabIndex = 21;
            this.Nud_RegCount.ValueChanged += new System.EventHandler(this.Nud_RegCount_ValueChanged);
            // 
            // Lbl_WriteDataLen
            // 
            this.Lbl_WriteDataLen.AutoSize = true;
            this.Lbl_WriteDataLen.Location = new System.Drawing.Point(84, 126);
            this.Lbl_WriteDataLen.Name = "Lbl_WriteDataLen";
            this.Lbl_WriteDataLen.Size = new System.Drawing.Size(49, 13);
            this.Lbl_WriteDataLen.TabIndex = 22;
            this.Lbl_WriteDataLen.Text = "Len=???";
            // 
            // Nud_Function
            // 
            this.Nud_Function.Hexadecimal = true;
            this.Nud_Function.Location = new System.Drawing.Point(81, 39);
            this.Nud_Function.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Nud_Function.Name = "Nud_Function";
            this.Nud_Function.Size = new System.Drawing.Size(55, 20);
            this.Nud_Function.TabIndex = 23;
            this.Nud_Function.ValueChanged += new System.EventHandler(this.Nud_Function_ValueChanged);
            // 
            // ModbusGenericRtuMasterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tlp_Main);
            this.Controls.Add(this.Sts_Main);
            this.Controls.Add(this.Tls_Main);
            this.Name = "ModbusGenericRtuMasterControl";
            this.Size = new System.Drawing.Size(756, 471);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_SlaveAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Function)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_RegStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_RegCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_WriteData)).EndInit();
            this.Tls_Main.ResumeLayout(false);
            this.Tls_Main.PerformLayout();
            this.Tlp_Main.ResumeLayout(false);
            this.Grb_Sending.ResumeLayout(false);
            this.Grb_Sending.PerformLayout();
            this.Grb_Receiving.ResumeLayout(false);
            this.Grb_Receiving.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Nud_SlaveAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Nud_RegStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Nud_RegCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Nud_Function)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label Lbl_slaveAddr;
        private System.Windows.Forms.Label Lbl_Function;
        private System.Windows.Forms.Label Lbl_RegStart;
        private System.Windows.Forms.Label Lbl_RegCount;
        private System.Windows.Forms.ComboBox Cmb_Function;
        private System.Windows.Forms.Label Lbl_PacketRAW;
        private System.Windows.Forms.TextBox Txb_PacketRAW;
        private System.Windows.Forms.Button Btn_Send;
        private System.Windows.Forms.TextBox Txb_WriteData;
        private System.Windows.Forms.Label Lbl_WriteData;
        private System.Windows.Forms.PictureBox Pic_SlaveAddr;
        private System.Windows.Forms.PictureBox Pic_Function;
        private System.Windows.Forms.PictureBox Pic_RegStart;
        private System.Windows.Forms.PictureBox Pic_RegCount;
        private System.Windows.Forms.PictureBox Pic_WriteData;
        private System.Windows.Forms.ToolStrip Tls_Main;
        private System.Windows.Forms.StatusStrip Sts_Main;
        private System.Windows.Forms.ToolStripButton Tsb_Read;
        private System.Windows.Forms.ToolStripButton Tsb_Automatic;
        private System.Windows.Forms.Timer Tmr_Automatic;
        private System.Windows.Forms.TableLayoutPanel Tlp_Main;
        private System.Windows.Forms.GroupBox Grb_Sending;
        private System.Windows.Forms.GroupBox Grb_Receiving;
        private System.Windows.Forms.TextBox Txb_Result;
        private System.Windows.Forms.Label Lbl_Result;
        private System.Windows.Forms.TextBox Txb_RcvPacketRAW;
        private System.Windows.Forms.Label Lbl_RcvPacketSize;
        private System.Windows.Forms.Label Lbl_ResultPacket;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton Tsb_DecodeAdd;
        private System.Windows.Forms.Panel Pan_Decode;
        private System.Windows.Forms.ToolStripButton Tsb_DecodeNew;
        private System.Windows.Forms.ToolStripButton openToolStripButton;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;
        private System.Windows.Forms.NumericUpDown Nud_SlaveAddr;
        private System.Windows.Forms.NumericUpDown Nud_RegStart;
        private System.Windows.Forms.NumericUpDown Nud_RegCount;
        private System.Windows.Forms.Label Lbl_WriteDataLen;
        private System.Windows.Forms.NumericUpDown Nud_Function;
    }
}
