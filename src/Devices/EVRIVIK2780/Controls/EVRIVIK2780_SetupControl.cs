/*
 * A WinForms user control that reads and writes five settings on a device: port address, port
 * speed, parity, serial number and sensor type. Each button click parses its input and calls a
 * private helper, most often on a thread-pool task through Task.Run. Each helper wraps one device
 * call in CommStart and CommEnd on its button, and after a failed write it reads the value back.
 * Shown values do not come from those calls' results: the Xa setter subscribes handlers to device
 * events, and these marshal to the UI thread before updating the controls. Xa must be assigned
 * before any button is used, because every helper dereferences it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Devices.Mcu.SerialNumber;
using CommunicLib.Devices.EVRIVIK2780.Data;


namespace CommunicLib.Devices.EVRIVIK2780.Controls
    {
    /// <summary>
    /// Overrides Buttons from BaseUserControl so that one switch enables or disables all of its own
    /// device buttons.
    /// </summary>
    public class EVRIVIK2780_SetupControl : BaseUserControl, IAxControl
        {
        #region Private fields

        /// <summary>
        /// Backing field for Xa; it stays null until a device is assigned.
        /// </summary>
        private EVRIVIK2780_Device _Xa;

        #endregion

        #region Public properties

        public EVRIVIK2780_Device Xa
            {
            get => _Xa;
            // Each non-null assignment subscribes the five handlers to the new device. These
            // handlers are the only path by which read results reach the text and combo boxes.
            // Assigning null only clears the field.
            set
                {
                _Xa = value;
                if (value != null)
                    {
                    value.Event_CommAddr += Handler_CommAddr;
                    value.Event_CommSpeed += Handler_CommSpeed;
                    value.Event_CommParity += Handler_CommParity;

                    value.Event_Data_Sn += Handler_Data_Sn;
                    value.Event_SensorType += Handler_Data_SensorType;
                    }
                }
            }

        public override bool Buttons
            {
            get => base.Buttons;
            // The base value is stored first, then all eleven device buttons, including the All
            // Read toolbar button, take the same enabled state.
            set
                {
                base.Buttons = value;

                Tsb_AllRead.Enabled = value;

                Btn_AddressRead.Enabled = value;
                Btn_AddressWrite.Enabled = value;

                Btn_ParityRead.Enabled = value;
                Btn_ParityWrite.Enabled = value;

                Btn_SpeedRead.Enabled = value;
                Btn_SpeedWrite.Enabled = value;

                Btn_SerialNumberRead.Enabled = value;
                Btn_SerialNumberWrite.Enabled = value;

                Btn_SensorTypeRead.Enabled = value;
                Btn_SensorTypeWrite.Enabled = value;
                }
            }

        #endregion

        #region Private methods

        /// <summary>
        /// The boolean result is not used for display; Txb_Adress is filled only by
        /// Handler_CommAddr.
        /// </summary>
        private void AddressRead()
            {
            CommStart(Btn_AddressRead);
            if (Xa.PortAddr_Read()) ;
            CommEnd(Btn_AddressRead);
            }

        /// <summary>
        /// On a failed write the address is read back, so the "???" placeholder is replaced,
        /// through Handler_CommAddr, with whatever the device reports.
        /// </summary>
        private void AddressWrite(Int16 NewAddress)
            {
            CommStart(Btn_AddressWrite);
            if (Xa.PortAddr_Write(NewAddress)) ; // если операция успешно завершена
            else
                {
                Xa.PortAddr_Read();
                }

            CommEnd(Btn_AddressWrite);
            }

        private void CommSpeedRead()
            {
            CommStart(Btn_SpeedRead);
            if (Xa.PortSpeed_Read()) ;
            CommEnd(Btn_SpeedRead);
            }

        /// <summary>
        /// Same write-then-read-back-on-failure pattern as AddressWrite, applied to the speed list
        /// entry.
        /// </summary>
        private void CommSpeedWrite(Int16 NewSpeedID)
            {
            CommStart(Btn_SpeedWrite);
            if (Xa.PortSpeed_Write(NewSpeedID)) ;
            else
                {
                Xa.PortSpeed_Read();
                }

            CommEnd(Btn_SpeedWrite);
            }

        private void CommParityRead()
            {
            CommStart(Btn_ParityRead);
            if (Xa.PortParity_Read()) ;
            CommEnd(Btn_ParityRead);
            }


        /// <summary>
        /// Same pattern for parity; NewParity is the Value of the selected parity item converted to
        /// Int16.
        /// </summary>
        private void CommParityWrite(Int16 NewParity)
            {
            CommStart(Btn_ParityWrite);
            if (Xa.PortParity_Write(NewParity)) ;
            else
                {
                Xa.PortParity_Read();
                }

            CommEnd(Btn_ParityWrite);
            }


        private void SerialNumberRead()
            {
            CommStart(Btn_SerialNumberRead);
            if (Xa.SN_Read()) ;
            CommEnd(Btn_SerialNumberRead);
            }

        /// <summary>
        /// SNraw is the 16-byte array built in Btn_SerialNumberWrite_Click; on failure the serial
        /// number is read back.
        /// </summary>
        private void SerialNumberWrite(Byte[] SNraw)
            {
            CommStart(Btn_SerialNumberWrite);
            if (Xa.SN_Write(SNraw)) ;
            else
                {
                Xa.SN_Read();
                }

            CommEnd(Btn_SerialNumberWrite);
            }

        private void SensorTypeRead()
            {
            CommStart(Btn_SensorTypeRead);
            if (Xa.SensorType_Read()) ;
            CommEnd(Btn_SensorTypeRead);
            }

        /// <summary>
        /// Same pattern for the sensor type; a failed write triggers SensorType_Read.
        /// </summary>
        private void SensorTypeWrite(Int16 NewSensorType)
            {
            CommStart(Btn_SensorTypeWrite);
            if (Xa.SensorType_Write(NewSensorType)) ;
            else
                {
                Xa.SensorType_Read();
                }

            CommEnd(Btn_SensorTypeWrite);
            }


        /// <summary>
        /// The five reads run one after another on the same task, in the order shown. Each nested
        /// helper brackets its own button with CommStart and CommEnd inside the toolbar button's
        /// outer bracket.
        /// </summary>
        private void AllRead()
            {
            CommStart(Tsb_AllRead);

            AddressRead();

            CommSpeedRead();
            CommParityRead();
            SerialNumberRead();
            SensorTypeRead();


            CommEnd(Tsb_AllRead);
            }

        #endregion


        #region Event Handlers


        void Handler_CommAddr(EVRIVIK2780Data_PortAddr CommAddr)
            {
            // Device events may be raised off the UI thread, for example from a Task.Run worker.
            // BeginInvoke reposts the same handler with the same argument to the control's thread
            // and returns without waiting.
            if (InvokeRequired)
                {
                BeginInvoke(new Data.Delegate_EVRIVIK2780Data_CommAddr(Handler_CommAddr), CommAddr);
                return;
                }

            Txb_Adress.Text = CommAddr.Value.ToString();
            }

        void Handler_CommSpeed(EVRIVIK2780Data_PortSpeed CommSpeed)
            {
            if (InvokeRequired)
                {
                BeginInvoke(new Data.Delegate_EVRIVIK2780Data_CommSpeed(Handler_CommSpeed), CommSpeed);
                return;
                }

            // Selects the speed item whose Value member, configured in the constructor,
            // corresponds to the received value.
            Cmb_SpeedID.SelectedValue = (Int32)CommSpeed.Value;
            }

        void Handler_CommParity(EVRIVIK2780Data_PortParity CommParity)
            {
            if (InvokeRequired)
                {
                BeginInvoke(new Data.Delegate_EVRIVIK2780Data_CommParity(Handler_CommParity), CommParity);
                return;
                }

            Cmb_Parity.SelectedValue = (Int32)CommParity.Value;
            }


        void Handler_Data_Sn(DeviceData_SerialNumber SN)
            {
            if (InvokeRequired)
                {
                BeginInvoke(new Delegate_DeviceData_SerialNumber(Handler_Data_Sn), SN);
                return;
                }

            Txb_SN.Text = SN.ToString();
            }

        void Handler_Data_SensorType(EVRIVIK2780Data_SensorsType SensorType)
            {
            if (InvokeRequired)
                {
                BeginInvoke(new Data.Delegate_EVRIVIK2780Data_SensorType(Handler_Data_SensorType), SensorType);
                return;
                }

            // The text is taken from the device's Data object, cast to EVRIVIK2780Data through
            // object, rather than from the SensorType argument.
            txb_SensorType.Text = ((EVRIVIK2780Data)(object)Xa.Data).SensorType.Type.ToString();
            }

        #endregion

        public EVRIVIK2780_SetupControl()
            {
            // The designer builds the controls first, so the combo boxes exist before their lists
            // are bound below. The lists offer four speeds and two parity modes.
            InitializeComponent();


            // выпадающий список скоростей COM-порта
            Cmb_SpeedID.DataSource = new List<SerialPortConn_SpeedItem>()
                {
                new SerialPortConn_SpeedItem(SerialPortConn_SpeedID.Speed_4800Bd, "4800 Bd"),
                new SerialPortConn_SpeedItem(SerialPortConn_SpeedID.Speed_9600Bd, "9600 Bd"),
                new SerialPortConn_SpeedItem(SerialPortConn_SpeedID.Speed_19200Bd, "19200 Bd"),
                new SerialPortConn_SpeedItem(SerialPortConn_SpeedID.Speed_38400Bd, "38400 Bd")
                };
            // SelectedValue in Handler_CommSpeed works against this Value member, while
            // Btn_SpeedWrite_Click reads SelectedItem directly.
            Cmb_SpeedID.ValueMember = "Value";
            Cmb_SpeedID.DisplayMember = "Text";

            // выпадающий список четностей COM-порта
            Cmb_Parity.DataSource = new List<SerialPortConn_ParityItem>()
                {
                new SerialPortConn_ParityItem(SerialPortConn_ParityID.ParityNone, "8N1"),
                new SerialPortConn_ParityItem(SerialPortConn_ParityID.Parity8Even1, "8E1"),
                };
            Cmb_Parity.ValueMember = "Value";
            Cmb_Parity.DisplayMember = "Text";
            }

        #region Button event handlers


        private void Tsb_AllRead_Click(object sender, EventArgs e)
            {
            // Running on a task keeps the UI thread responsive while the five reads run in
            // sequence.
            Task.Run(() => AllRead());
            }

        private void Btn_AddressRead_Click(Object sender, EventArgs e)
            {
            // The placeholder remains until Handler_CommAddr writes the value the device returns.
            Txb_Adress.Text = "???";
            Task.Run(() => AddressRead());
            }

        private void Btn_AddressWrite_Click(Object sender, EventArgs e)
            {
            try
                {
                // Convert.ToInt16 throws on non-numeric text, or on values outside -32768..32767
                // (for example "40000"). The empty catch then skips the write. Because the
                // placeholder is set only after a successful parse, bad input stays visible.
                Int16 Address = Convert.ToInt16(Txb_Adress.Text);

                Txb_Adress.Text = "???";
                Task.Run(() => AddressWrite(Address));
                }
            catch { }
            }

        private void Btn_SpeedRead_Click(object sender, EventArgs e)
            {
            Task.Run(() => CommSpeedRead());
            }

        private void Btn_SpeedWrite_Click(object sender, EventArgs e)
            {
            try
                {
                // If nothing is selected, the as-cast yields null and the resulting exception is
                // swallowed. CommSpeedWrite is called directly, so the write runs on the UI thread
                // and the click returns only after it finishes.
                Int16 NewSpeed = Convert.ToInt16((Cmb_SpeedID.SelectedItem as SerialPortConn_SpeedItem).Value);

                CommSpeedWrite(NewSpeed);
                }
            catch { }
            }


        private void Btn_ParityRead_Click(object sender, EventArgs e)
            {
            Task.Run(() => CommParityRead());
            }


        private void Btn_ParityWrite_Click(object sender, EventArgs e)
            {
            try
                {
                // Same as the speed write: a direct call on the UI thread, with any conversion or
                // null-selection exception swallowed.
                Int16 NewParity = Convert.ToInt16((Cmb_Parity.SelectedItem as SerialPortConn_ParityItem).Value);

                CommParityWrite(NewParity);
                }
            catch { }
            }

        private void Btn_SerialNumberRead_Click(object sender, EventArgs e)
            {
            Task.Run(() => SerialNumberRead());
            }

        private void Btn_SerialNumberWrite_Click(object sender, EventArgs e)
            {
            try
                {
                Byte[] SNraw = new Byte[16];

                // выравниваем по длине на 16 символов 
                String StrSerialNumber = Txb_SN.Text.PadLeft(16);

                // обрезаем до 16 символов
                StrSerialNumber = StrSerialNumber.Substring(StrSerialNumber.Length - 16);

                int i = 0;
                // Convert.ToByte(char) throws OverflowException for any character above 255. The
                // catch then aborts the whole write, leaving SNraw unsent.
                foreach (char c in StrSerialNumber)
                    SNraw[i++] = Convert.ToByte(c);


                Task.Run(() => SerialNumberWrite(SNraw));
                }
            catch { }
            }

        private void Btn_SensorTypeRead_Click(object sender, EventArgs e)
            {
            Task.Run(() => SensorTypeRead());
            }

        private void Btn_SensorTypeWrite_Click(object sender, EventArgs e)
            {
            // The button is disabled before parsing and re-enabled here only when parsing fails.
            // Otherwise its state is left to the CommStart/CommEnd pair in SensorTypeWrite.
            Btn_SensorTypeWrite.Enabled = false;
            try
                {
                Int16 SensorType = Convert.ToInt16(txb_SensorType.Text);
                Task.Run(() => SensorTypeWrite(SensorType));
                }
            catch (Exception exc)
                {
                Btn_SensorTypeWrite.Enabled = true;
                // This is the only click handler that reports a parse error, logging it at Error
                // level through the device's OnLog.
                Xa.OnLog(MiscLib.FileLogs.FileLog_Levels.Error, $"[Xa] SensorTypeWrite Ex={exc.Message}\n");
                }
            }

        #endregion


        #region Dispose

        /// <summary>
        /// Освободить все ресурсы, занятые процессом построения
        /// </summary>
        /// <param name="disposing">
        /// Истинно, если управляемый ресурс подлежит удалению; иначе, ложно.
        /// </param>
        protected override void Dispose(Boolean disposing)
            {
            // In the code shown, InitializeComponent never assigns components, so it stays null
            // and only base.Dispose does work.
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
            {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EVRIVIK2780_SetupControl));
            this.Tsp_Setup = new System.Windows.Forms.ToolStrip();
            this.Tsb_AllRead = new System.Windows.Forms.ToolStripButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txb_SensorType = new System.Windows.Forms.TextBox();
            this.pic_SensorType = new System.Windows.Forms.PictureBox();
            this.Btn_SensorTypeWrite = new System.Windows.Forms.Button();
            this.Btn_SensorTypeRead = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Cmb_SpeedID = new System.Windows.Forms.ComboBox();
            this.pic_Speed = new System.Windows.Forms.PictureBox();
            this.Btn_SpeedWrite = new System.Windows.Forms.Button();
            this.Btn_SpeedRead = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.Txb_SN = new System.Windows.Forms.TextBox();
            this.pic_SN = new System.Windows.Forms.PictureBox();
            this.Btn_SerialNumberWrite = new System.Windows.Forms.Button();
            this.Btn_SerialNumberRead = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Cmb_Parity = new System.Windows.Forms.ComboBox();
            this.pic_Parity = new System.Windows.Forms.PictureBox();
            this.Btn_ParityWrite = new System.Windows.Forms.Button();
            this.Btn_ParityRead = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pic_Address = new System.Windows.Forms.PictureBox();
            this.Btn_AddressWrite = new System.Windows.Forms.Button();
            this.Btn_AddressRead = new System.Windows.Forms.Button();
            this.Txb_Adress = new System.Windows.Forms.TextBox();
            this.Tsp_Setup.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SensorType)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Speed)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SN)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Parity)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Address)).BeginInit();
            this.SuspendLayout();
            // 
            // Tsp_Setup
            // 
            this.Tsp_Setup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_AllRead});
            this.Tsp_Setup.Location = new System.Drawing.Point(0, 0);
            this.Tsp_Setup.Name = "Tsp_Setup";
            this.Tsp_Setup.Size = new System.Drawing.Size(464, 25);
            this.Tsp_Setup.TabIndex = 0;
            this.Tsp_Setup.Text = "toolStrip1";
            // 
            // Tsb_AllRead
            // 
            this.Tsb_AllRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_AllRead.Image")));
            this.Tsb_AllRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_AllRead.Name = "Tsb_AllRead";
            this.Tsb_AllRead.Size = new System.Drawing.Size(70, 22);
            this.Tsb_AllRead.Text = "All Read";
            this.Tsb_AllRead.Click += new System.EventHandler(this.Tsb_AllRead_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.txb_SensorType);
            this.groupBox5.Controls.Add(this.pic_SensorType);
            this.groupBox5.Controls.Add(this.Btn_SensorTypeWrite);
            this.groupBox5.Controls.Add(this.Btn_SensorTypeRead);
            this.groupBox5.Location = new System.Drawing.Point(3, 248);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(461, 49);
            this.groupBox5.TabIndex = 9;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Sensor Type";
            // 
            // txb_SensorType
            // 
            this.txb_SensorType.Location = new System.Drawing.Point(6, 19);
            this.txb_SensorType.Name = "txb_SensorType";
            this.txb_SensorType.Size = new System.Drawing.Size(114, 20);
            this.txb_SensorType.TabIndex = 7;
            // 
            // pic_SensorType
            // 
            this.pic_SensorType.Location = new System.Drawing.Point(288, 19);
            this.pic_SensorType.Name = "pic_SensorType";
            this.pic_SensorType.Size = new System.Drawing.Size(24, 20);
            this.pic_SensorType.TabIndex = 6;
            this.pic_SensorType.TabStop = false;
            // 
            // Btn_SensorTypeWrite
            // 
            this.Btn_SensorTypeWrite.Location = new System.Drawing.Point(207, 17);
            this.Btn_SensorTypeWrite.Name = "Btn_SensorTypeWrite";
            this.Btn_SensorTypeWrite.Size = new System.Drawing.Size(75, 23);
            this.Btn_SensorTypeWrite.TabIndex = 5;
            this.Btn_SensorTypeWrite.Text = "Write";
            this.Btn_SensorTypeWrite.UseVisualStyleBackColor = true;
            this.Btn_SensorTypeWrite.Click += new System.EventHandler(this.Btn_SensorTypeWrite_Click);
            // 
            // Btn_SensorTypeRead
            // 
            this.Btn_SensorTypeRead.Location = new System.Drawing.Point(126, 17);
            this.Btn_SensorTypeRead.Name = "Btn_SensorTypeRead";
            this.Btn_SensorTypeRead.Size = new System.Drawing.Size(75, 23);
            this.Btn_SensorTypeRead.TabIndex = 4;
            this.Btn_SensorTypeRead.Text = "Read";
            this.Btn_SensorTypeRead.UseVisualStyleBackColor = true;
            this.Btn_SensorTypeRead.Click += new System.EventHandler(this.Btn_SensorTypeRead_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.Cmb_SpeedID);
            this.groupBox3.Controls.Add(this.pic_Speed);
            this.groupBox3.Controls.Add(this.Btn_SpeedWrite);
            this.groupBox3.Controls.Add(this.Btn_SpeedRead);
            this.groupBox3.Location = new System.Drawing.Point(3, 83);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(458, 49);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Speed";
            // 
            // Cmb_SpeedID
            // 
            this.Cmb_SpeedID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_SpeedID.FormattingEnabled = true;
            this.Cmb_SpeedID.Location = new System.Drawing.Point(6, 17);
            this.Cmb_SpeedID.Name = "Cmb_SpeedID";
            this.Cmb_SpeedID.Size = new System.Drawing.Size(114, 21);
            this.Cmb_SpeedID.TabIndex = 7;
            // 
            // pic_Speed
            // 
            this.pic_Speed.Location = new System.Drawing.Point(288, 19);
            this.pic_Speed.Name = "pic_Speed";
            this.pic_Speed.Size = new System.Drawing.Size(24, 20);
            this.pic_Speed.TabIndex = 6;
            this.pic_Speed.TabStop = false;
            // 
            // Btn_SpeedWrite
            // 
            this.Btn_SpeedWrite.Location = new System.Drawing.Point(207, 17);
            this.Btn_SpeedWrite.Name = "Btn_SpeedWrite";
            this.Btn_SpeedWrite.Size = new System.Drawing.Size(75, 23);
            this.Btn_SpeedWrite.TabIndex = 5;
            this.Btn_SpeedWrite.Text = "Write";
            this.Btn_SpeedWrite.UseVisualStyleBackColor = true;
            this.Btn_SpeedWrite.Click += new System.EventHandler(this.Btn_SpeedWrite_Click);
            // 
            // Btn_SpeedRead
            // 
            this.Btn_SpeedRead.Location = new System.Drawing.Point(126, 17);
            this.Btn_SpeedRead.Name = "Btn_SpeedRead";
            this.Btn_SpeedRead.Size = new System.Drawing.Size(75, 23);
            this.Btn_SpeedRead.TabIndex = 4;
            this.Btn_SpeedRead.Text = "Read";
            this.Btn_SpeedRead.UseVisualStyleBackColor = true;
            this.Btn_SpeedRead.Click += new System.EventHandler(this.Btn_SpeedRead_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.Txb_SN);
            this.groupBox4.Controls.Add(this.pic_SN);
            this.groupBox4.Controls.Add(this.Btn_SerialNumberWrite);
            this.groupBox4.Controls.Add(this.Btn_SerialNumberRead);
            this.groupBox4.Location = new System.Drawing.Point(3, 193);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(458, 49);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "SN";
            // 
            // Txb_SN
            // 
            this.Txb_SN.Location = new System.Drawing.Point(6, 19);
            this.Txb_SN.Name = "Txb_SN";
            this.Txb_SN.Size = new System.Drawing.Size(114, 20);
            this.Txb_SN.TabIndex = 7;
            // 
            // pic_SN
            // 
            this.pic_SN.Location = new System.Drawing.Point(288, 19);
            this.pic_SN.Name = "pic_SN";
            this.pic_SN.Size = new System.Drawing.Size(24, 20);
            this.pic_SN.TabIndex = 6;
            this.pic_SN.TabStop = false;
            // 
            // Btn_SerialNumberWrite
            // 
            this.Btn_SerialNumberWrite.Location = new System.Drawing.Point(207, 17);
            this.Btn_SerialNumberWrite.Name = "Btn_SerialNumberWrite";
            this.Btn_SerialNumberWrite.Size = new System.Drawing.Size(75, 23);
            this.Btn_SerialNumberWrite.TabIndex = 5;
            this.Btn_SerialNumberWrite.Text = "Write";
            this.Btn_SerialNumberWrite.UseVisualStyleBackColor = true;
            this.Btn_SerialNumberWrite.Click += new System.EventHandler(this.Btn_SerialNumberWrite_Click);
            // 
            // Btn_SerialNumberRead
            // 
            this.Btn_SerialNumberRead.Location = new System.Drawing.Point(126, 17);
            this.Btn_SerialNumberRead.Name = "Btn_SerialNumberRead";
            this.Btn_SerialNumberRead.Size = new System.Drawing.Size(75, 23);
            this.Btn_SerialNumberRead.TabIndex = 4;
            this.Btn_SerialNumberRead.Text = "Read";
            this.Btn_SerialNumberRead.UseVisualStyleBackColor = true;
            this.Btn_SerialNumberRead.Click += new System.EventHandler(this.Btn_SerialNumberRead_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.Cmb_Parity);
            this.groupBox2.Controls.Add(this.pic_Parity);
            this.groupBox2.Controls.Add(this.Btn_ParityWrite);
            this.groupBox2.Controls.Add(this.Btn_ParityRead);
            this.groupBox2.Location = new System.Drawing.Point(3, 138);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(458, 49);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Parity";
            // 
            // Cmb_Parity
            // 
            this.Cmb_Parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_Parity.FormattingEnabled = true;
            this.Cmb_Parity.Location = new System.Drawing.Point(6, 17);
            this.Cmb_Parity.Name = "Cmb_Parity";
            this.Cmb_Parity.Size = new System.Drawing.Size(114, 21);
            this.Cmb_Parity.TabIndex = 7;
            // 
            // pic_Parity
            // 
            this.pic_Parity.Location = new System.Drawing.Point(288, 19);
            this.pic_Parity.Name = "pic_Parity";
            this.pic_Parity.Size = new System.Drawing.Size(24, 20);
            this.pic_Parity.TabIndex = 6;
            this.pic_Parity.TabStop = false;
            // 
            // Btn_ParityWrite
            // 
            this.Btn_ParityWrite.Location = new System.Drawing.Point(207, 17);
            this.Btn_ParityWrite.Name = "Btn_ParityWrite";
            this.Btn_ParityWrite.Size = new System.Drawing.Size(75, 23);
            this.Btn_ParityWrite.TabIndex = 5;
            this.Btn_ParityWrite.Text = "Write";
            this.Btn_ParityWrite.UseVisualStyleBackColor = true;
            this.Btn_ParityWrite.Click += new System.EventHandler(this.Btn_ParityWrite_Click);
            // 
            // Btn_ParityRead
            // 
            this.Btn_ParityRead.Location = new System.Drawing.Point(126, 17);
            this.Btn_ParityRead.Name = "Btn_ParityRead";
            this.Btn_ParityRead.Size = new System.Drawing.Size(75, 23);
            this.Btn_ParityRead.TabIndex = 4;
            this.Btn_ParityRead.Text = "Read";
            this.Btn_ParityRead.UseVisualStyleBackColor = true;
            this.Btn_ParityRead.Click += new System.EventHandler(this.Btn_ParityRead_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.pic_Address);
            this.groupBox1.Controls.Add(this.Btn_AddressWrite);
            this.groupBox1.Controls.Add(this.Btn_AddressRead);
            this.groupBox1.Controls.Add(this.Txb_Adress);
            this.groupBox1.Location = new System.Drawing.Point(3, 28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(458, 49);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Address";
            // 
            // pic_Address
            // 
            this.pic_Address.Location = new System.Drawing.Point(288, 19);
            this.pic_Address.Name = "pic_Address";
            this.pic_Address.Size = new System.Drawing.Size(24, 20);
            this.pic_Address.TabIndex = 7;
            this.pic_Address.TabStop = false;
            // 
            // Btn_AddressWrite
            // 
            this.Btn_AddressWrite.Location = new System.Drawing.Point(207, 17);
            this.Btn_AddressWrite.Name = "Btn_AddressWrite";
            this.Btn_AddressWrite.Size = new System.Drawing.Size(75, 23);
            this.Btn_AddressWrite.TabIndex = 2;
            this.Btn_AddressWrite.Text = "Write";
            this.Btn_AddressWrite.UseVisualStyleBackColor = true;
            this.Btn_AddressWrite.Click += new System.EventHandler(this.Btn_AddressWrite_Click);
            // 
            // Btn_AddressRead
            // 
            this.Btn_AddressRead.Location = new System.Drawing.Point(126, 17);
            this.Btn_AddressRead.Name = "Btn_AddressRead";
            this.Btn_AddressRead.Size = new System.Drawing.Size(75, 23);
            this.Btn_AddressRead.TabIndex = 1;
            this.Btn_AddressRead.Text = "Read";
            this.Btn_AddressRead.UseVisualStyleBackColor = true;
            this.Btn_AddressRead.Click += new System.EventHandler(this.Btn_AddressRead_Click);
            // 
            // Txb_Adress
            // 
            this.Txb_Adress.Location = new System.Drawing.Point(6, 19);
            this.Txb_Adress.Name = "Txb_Adress";
            this.Txb_Adress.Size = new System.Drawing.Size(114, 20);
            this.Txb_Adress.TabIndex = 0;
            // 
            // EVRIVIK2780_SetupControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Tsp_Setup);
            this.Name = "EVRIVIK2780_SetupControl";
            this.Size = new System.Drawing.Size(464, 412);
            this.Tsp_Setup.ResumeLayout(false);
            this.Tsp_Setup.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SensorType)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Speed)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SN)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Parity)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Address)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

            }

        private IContainer components = null;

        private System.Windows.Forms.ToolStrip Tsp_Setup;
        private System.Windows.Forms.ToolStripButton Tsb_AllRead;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox txb_SensorType;
        private System.Windows.Forms.PictureBox pic_SensorType;
        private System.Windows.Forms.Button Btn_SensorTypeWrite;
        private System.Windows.Forms.Button Btn_SensorTypeRead;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox Cmb_SpeedID;
        private System.Windows.Forms.PictureBox pic_Speed;
        private System.Windows.Forms.Button Btn_SpeedWrite;
        private System.Windows.Forms.Button Btn_SpeedRead;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox Txb_SN;
        private System.Windows.Forms.PictureBox pic_SN;
        private System.Windows.Forms.Button Btn_SerialNumberWrite;
        private System.Windows.Forms.Button Btn_SerialNumberRead;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox Cmb_Parity;
        private System.Windows.Forms.PictureBox pic_Parity;
        private System.Windows.Forms.Button Btn_ParityWrite;
        private System.Windows.Forms.Button Btn_ParityRead;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pic_Address;
        private System.Windows.Forms.Button Btn_AddressWrite;
        private System.Windows.Forms.Button Btn_AddressRead;
        private System.Windows.Forms.TextBox Txb_Adress;
        #endregion
        }
    }
