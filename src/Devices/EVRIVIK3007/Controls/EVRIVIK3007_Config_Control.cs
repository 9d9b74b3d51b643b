/*
 * Edits the serial number and clocking setup of one device. Toolbar clicks call the device's read
 * and write methods, and the replies come back through two device events whose handlers fill the
 * text boxes and date pickers. Each numeric text box parses its text again on every change and
 * shows or hides an error marker. The write handlers parse the same text once more and drop the
 * write if parsing fails. The device must be assigned before any button is clicked, since the
 * click handlers use it directly. Serial numbers are shown and sent as exactly 16 characters,
 * padded on the left with spaces.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using MiscLib.BinaryBuffer;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.EVRIVIK3007.Data;
using System.Globalization;

namespace CommunicLib.Devices.EVRIVIK3007.Controls
{
    /// <summary>
    /// Panel for one EVRIVIK3007_Device. It reads and writes the serial number, shows the firmware
    /// version, and reads, writes or clears the clocking setup. Device replies arrive through the
    /// data events hooked in the EVRIVIK3007 setter.
    /// </summary>
    public class EVRIVIK3007_Config_Control : BaseUserControl, ISCT3007Control
    {
        #region parameters
        private EVRIVIK3007_Device _EVRIVIK3007;
        #endregion //parameters
        #region properties
        public EVRIVIK3007_Device EVRIVIK3007
        {
            get => _EVRIVIK3007;
            set
            {
                _EVRIVIK3007 = value;
                if (value != null)
                {
                    // Replies to SnRead and ConfigRead reach the panel only through these two
                    // subscriptions. Assigning null stores null and attaches nothing.
                    this.EVRIVIK3007.Event_Data_VersionSn += new Data.Delegate_EVRIVIK3007Data_VersionSN(Handler_Data_VersionSn);
                    this.EVRIVIK3007.Event_Data_Config += new Data.Delegate_EVRIVIK3007Data_Config(Handler_Data_Config);
                }
            } // set
        }
        public override bool Buttons
        {
            get => base.Buttons;
            set
            {
                // The four read/write toolbar buttons and the serial Write button follow the same
                // enabled state as the base control.
                base.Buttons = value;
                Tsb_SnRead.Enabled = value;
                Tsb_ConfigRead.Enabled = value;
                Tsb_ConfigWrite.Enabled = value;
                Tsb_ClearConfigWrite.Enabled = value;
                Btn_SnWrite.Enabled = value;
            } // set
        }
        #endregion //properties
        #region constructor
        public EVRIVIK3007_Config_Control() : base()
        {
            InitializeComponent();

            // The designer sets this label to "???". Clearing it keeps the preview label empty
            // until the serial text box changes.
            Lbl_SN.Text = "";
            // Only Handler_Data_VersionSn shows this label, and each SN Read click hides it again.
            Lbl_FwNeedReplace.Visible = false;
        }
        #endregion //constructor
        #region methods
        #region event Data handlers
        private void Handler_Data_VersionSn(EVRIVIK3007Data_VersionSN Data)
        {
            // Groups in any other state leave the fields alone, so after an SN Read click they
            // keep the "???" placeholders.
            if (Data.GroupState == DeviceDataGroupStates.Readed)
            {
                Txb_Sn.Text = Data.SN.ToString();
                Txb_Version.Text = Data.McuVersion.ToString();
                // The warning is only ever turned on here. Tsb_SnRead_Click turns it off before
                // each new request.
                if (Data.McuVersion.NeedReplace())
                {
                    Lbl_FwNeedReplace.Text = "FW Need Replace to " + Data.McuVersion.Minimum_ToString() + "!!!";
                    Lbl_FwNeedReplace.Visible = true;
                }
            } // if
        }
        private void Handler_Data_Config(EVRIVIK3007Data_Config Data)
        {
            // Unlike the serial handler, this one has no group state check, so every raised config
            // updates the fields. Setting the text boxes fires their TextChanged handlers, which
            // refresh the error markers.
            Txb_StartState.Text = Data.StartStatus.ToString(); 
            Txb_TimeZone.Text = Data.TimeZoneS.ToString();
            // DateTimePicker throws ArgumentOutOfRangeException for a value outside its MinDate to
            // MaxDate range, here 2000-01-01 to 2100-12-31.
            Dtp_StaDT.Value = Data.StaDT;
            Dtp_StoDT.Value = Data.StoDT;
            // Invariant culture matches the parsing in the write and TextChanged handlers, so a
            // value of 1.5 is shown as "1.5" whatever the system culture is.
            Txb_Toff.Text = Data.Toff.ToString(CultureInfo.InvariantCulture);
            Txb_Ton.Text = Data.Ton.ToString(CultureInfo.InvariantCulture);
        }
        #endregion //event Data handlers
        #region event Control handlers
        private void Tsb_SnRead_Click(object sender, EventArgs e)
        {
            // The placeholders mark the fields as stale until the reply arrives. The one in Txb_Sn
            // also updates Lbl_SN through Txb_Sn_TextChanged.
            Txb_Sn.Text = "???";
            Txb_Version.Text = "???";
            Lbl_FwNeedReplace.Visible = false;
            EVRIVIK3007.SnRead();
        }
        private void Tsb_ConfigRead_Click(object sender, EventArgs e)
        {
            EVRIVIK3007.ConfigRead();            
        }
        private void Tsb_ConfigWrite_Click(object sender, EventArgs e)
        {
            // Convert throws FormatException or OverflowException on text the error markers flag,
            // and then no config is sent.
            EVRIVIK3007Data_Config Config;
            try
            {
                // Example: a StartState of "300" is outside the byte range, so it throws
                // OverflowException and the handler returns without writing.
                Config = new EVRIVIK3007Data_Config()
                {
                    StartStatus = Convert.ToByte(Txb_StartState.Text),
                    TimeZoneS = Convert.ToSByte(Txb_TimeZone.Text),
                    StaDT = Dtp_StaDT.Value,
                    StoDT = Dtp_StoDT.Value,
                    Toff = Convert.ToSingle(Txb_Toff.Text, CultureInfo.InvariantCulture),
                    Ton = Convert.ToSingle(Txb_Ton.Text, CultureInfo.InvariantCulture)
                };
            } // try
            catch (FormatException)
            {
                return;
            } // catch
            catch (OverflowException)
            {
                return;
            } // catch
            // This line is reached only when all four text fields have parsed. The two dates come
            // straight from the pickers.
            EVRIVIK3007.ConfigWrite(Config);
        }
        private void Tsb_ClearConfigWrite_Click(object sender, EventArgs e)
        {
            EVRIVIK3007Data_Config Config;
            try
            {
                // StartStatus and TimeZoneS still come from the text boxes, so they must parse.
                // Both dates become 2000-01-01, which is the pickers' MinDate, and Toff and Ton
                // become 0.
                Config = new EVRIVIK3007Data_Config()
                {
                    StartStatus = Convert.ToByte(Txb_StartState.Text),
                    TimeZoneS = Convert.ToSByte(Txb_TimeZone.Text),
                    StaDT = new DateTime(2000,1,1),
                    StoDT = new DateTime(2000,1,1),
                    Toff = 0,
                    Ton = 0
                };
            } // try
            catch (FormatException)
            {
                return;
            } // catch
            catch (OverflowException)
            {
                return;
            } // catch
            EVRIVIK3007.ConfigWrite(Config);
        }

        private void Btn_SnWrite_Click(object sender, EventArgs e)
        {
            BinaryBuffer Sn = new BinaryBuffer() { Size = 16 };
            string SN = Txb_Sn.Text;
            while (SN.Length < 16) SN = " " + SN;
            // The text is padded on the left with spaces to 16 characters, and the last 16 are
            // kept. For example, "ABC" becomes 13 spaces plus "ABC", and a 20-character entry
            // loses its first four characters. When SnWrite returns false, SnRead is called to
            // request the device's serial number again.
            if (!EVRIVIK3007.SnWrite(SN.Substring(SN.Length - 16))) EVRIVIK3007.SnRead();
        }
        private void Txb_Sn_TextChanged(object sender, EventArgs e)
        {
            string SN = Txb_Sn.Text;
            while (SN.Length < 16) SN = " " + SN;
            // This shows exactly the 16-character string that Btn_SnWrite_Click would send, using
            // the same padding and truncation.
            Lbl_SN.Text = SN.Substring(SN.Length - 16);
        }
        private void Txb_StartState_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The value is parsed only to set the marker. Any exception, including
                // FormatException on empty text, shows the marker. Accepted values run from 0 to
                // 255.
                byte TestB = Convert.ToByte(Txb_StartState.Text, System.Globalization.CultureInfo.InvariantCulture);
                Pic_StartStateError.Visible = false;
            } // try
            catch
            {
                Pic_StartStateError.Visible = true;
            } // catch        
        }
        private void Txb_TimeZone_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Accepted values run from -128 to 127, so "-5" clears the marker and "200" shows
                // it.
                sbyte TestSB = Convert.ToSByte(Txb_TimeZone.Text, System.Globalization.CultureInfo.InvariantCulture);
                Pic_TimeZoneSError.Visible = false;
            } // try
            catch
            {
                Pic_TimeZoneSError.Visible = true;
            } // catch                
        }
        private void Txb_Toff_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The parsed value is thrown away. Tsb_ConfigWrite_Click reads the text again when
                // it writes.
                float TestF = Convert.ToSingle(Txb_Toff.Text, System.Globalization.CultureInfo.InvariantCulture);
                Pic_ToffError.Visible = false;
            } // try
            catch
            {
                Pic_ToffError.Visible = true;
            } // catch                
        }
        private void Txb_Ton_TextChanged(object sender, EventArgs e)
        {
            try
            {
                float TestF = Convert.ToSingle(Txb_Ton.Text, System.Globalization.CultureInfo.InvariantCulture);
                Pic_TonError.Visible = false;
            } // try
            catch
            {
                Pic_TonError.Visible = true;
            } // catch                
        }
        #endregion //event Control handlers
        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EVRIVIK3007_Config_Control));
            this.Tsp_Config = new System.Windows.Forms.ToolStrip();
            this.Tsb_SnRead = new System.Windows.Forms.ToolStripButton();
            this.Tsb_ConfigRead = new System.Windows.Forms.ToolStripButton();
            this.Tsb_ConfigWrite = new System.Windows.Forms.ToolStripButton();
            this.Tsb_ClearConfigWrite = new System.Windows.Forms.ToolStripButton();
            this.Txb_Sn = new System.Windows.Forms.TextBox();
            this.Btn_SnWrite = new System.Windows.Forms.Button();
            this.Grb_Sn = new System.Windows.Forms.GroupBox();
            this.Pic_SN = new System.Windows.Forms.PictureBox();
            this.Lbl_SN = new System.Windows.Forms.Label();
            this.Grb_Version = new System.Windows.Forms.GroupBox();
            this.Lbl_FwNeedReplace = new System.Windows.Forms.Label();
            this.Txb_Version = new System.Windows.Forms.TextBox();
            this.Grb_Clocking = new System.Windows.Forms.GroupBox();
            this.Pic_TimeZoneSError = new System.Windows.Forms.PictureBox();
            this.Pic_StartStateError = new System.Windows.Forms.PictureBox();
            this.Pic_TonError = new System.Windows.Forms.PictureBox();
            this.Pic_ToffError = new System.Windows.Forms.PictureBox();
            this.Dtp_StoDT = new System.Windows.Forms.DateTimePicker();
            this.Dtp_StaDT = new System.Windows.Forms.DateTimePicker();
            this.Txb_Ton = new System.Windows.Forms.TextBox();
            this.Lbl_Ton = new System.Windows.Forms.Label();
            this.Txb_Toff = new System.Windows.Forms.TextBox();
            this.Lbl_Toff = new System.Windows.Forms.Label();
            this.Lbl_StoDT = new System.Windows.Forms.Label();
            this.Lbl_StaDT = new System.Windows.Forms.Label();
            this.Txb_TimeZone = new System.Windows.Forms.TextBox();
            this.Lbl_TimeZone = new System.Windows.Forms.Label();
            this.Txb_StartState = new System.Windows.Forms.TextBox();
            this.Lbl_StartState = new System.Windows.Forms.Label();
            this.Tsb_ = new System.Windows.Forms.ToolStripButton();
            this.Tsp_Config.SuspendLayout();
            this.Grb_Sn.SuspendLayout();
            this.Grb_Version.SuspendLayout();
            this.Grb_Clocking.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_TimeZoneSError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_StartStateError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_TonError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_ToffError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_SN)).BeginInit();
            this.SuspendLayout();
            // 
            // Tsp_Config
            // 
            this.Tsp_Config.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_SnRead,
            this.Tsb_ConfigRead,
            this.Tsb_ConfigWrite,
            this.Tsb_ClearConfigWrite,
            this.Tsb_});
            this.Tsp_Config.Location = new System.Drawing.Point(0, 0);
            this.Tsp_Config.Name = "Tsp_Config";
            this.Tsp_Config.Size = new System.Drawing.Size(705, 25);
            this.Tsp_Config.TabIndex = 0;
            this.Tsp_Config.Text = "toolStrip1";
            // 
            // Tsb_SnRead
            // 
            this.Tsb_SnRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_SnRead.Image")));
            this.Tsb_SnRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_SnRead.Name = "Tsb_SnRead";
            this.Tsb_SnRead.Size = new System.Drawing.Size(71, 22);
            this.Tsb_SnRead.Text = "SN Read";
            this.Tsb_SnRead.Click += new System.EventHandler(this.Tsb_SnRead_Click);
            // 
            // Tsb_ConfigRead
            // 
            this.Tsb_ConfigRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_ConfigRead.Image")));
            this.Tsb_ConfigRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_ConfigRead.Name = "Tsb_ConfigRead";
            this.Tsb_ConfigRead.Size = new System.Drawing.Size(92, 22);
            this.Tsb_ConfigRead.Text = "Config Read";
            this.Tsb_ConfigRead.Click += new System.EventHandler(this.Tsb_ConfigRead_Click);
            // 
            // Tsb_ConfigWrite
            // 
            this.Tsb_ConfigWrite.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_ConfigWrite.Image")));
            this.Tsb_ConfigWrite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_ConfigWrite.Name = "Tsb_ConfigWrite";
            this.Tsb_ConfigWrite.Size = new System.Drawing.Size(94, 22);
            this.Tsb_ConfigWrite.Text = "Config Write";
            this.Tsb_ConfigWrite.Click += new System.EventHandler(this.Tsb_ConfigWrite_Click);
            // 
            // Tsb_ClearConfigWrite
            // 
            this.Tsb_ClearConfigWrite.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_ClearConfigWrite.Image")));
            this.Tsb_ClearConfigWrite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_ClearConfigWrite.Name = "Tsb_ClearConfigWrite";
            this.Tsb_ClearConfigWrite.Size = new System.Drawing.Size(124, 22);
            this.Tsb_ClearConfigWrite.Text = "Clear Config Write";
            this.Tsb_ClearConfigWrite.Click += new System.EventHandler(this.Tsb_ClearConfigWrite_Click);
            // 
            // Txb_Sn
            // 
            this.Txb_Sn.Location = new System.Drawing.Point(15, 19);
            this.Txb_Sn.Name = "Txb_Sn";
            this.Txb_Sn.Size = new System.Drawing.Size(222, 20);
            this.Txb_Sn.TabIndex = 1;
            this.Txb_Sn.TextChanged += new System.EventHandler(this.Txb_Sn_TextChanged);
            // 
            // Btn_SnWrite
            // 
            this.Btn_SnWrite.Location = new System.Drawing.Point(243, 17);
            this.Btn_SnWrite.Name = "Btn_SnWrite";
            this.Btn_SnWrite.Size = new System.Drawing.Size(75, 23);
            this.Btn_SnWrite.TabIndex = 2;
            this.Btn_SnWrite.Text = "Write";
            this.Btn_SnWrite.UseVisualStyleBackColor = true;
            this.Btn_SnWrite.Click += new System.EventHandler(this.Btn_SnWrite_Click);
            // 
            // Grb_Sn
            // 
            this.Grb_Sn.Controls.Add(this.Pic_SN);
            this.Grb_Sn.Controls.Add(this.Lbl_SN);
            this.Grb_Sn.Controls.Add(this.Txb_Sn);
            this.Grb_Sn.Controls.Add(this.Btn_SnWrite);
            this.Grb_Sn.Location = new System.Drawing.Point(3, 28);
            this.Grb_Sn.Name = "Grb_Sn";
            this.Grb_Sn.Size = new System.Drawing.Size(358, 100);
            this.Grb_Sn.TabIndex = 3;
            this.Grb_Sn.TabStop = false;
            this.Grb_Sn.Text = "SN";
            // 
            // Lbl_SN
            // 
            this.Lbl_SN.AutoSize = true;
            this.Lbl_SN.Location = new System.Drawing.Point(23, 42);
            this.Lbl_SN.Name = "Lbl_SN";
            this.Lbl_SN.Size = new System.Drawing.Size(25, 13);
            this.Lbl_SN.TabIndex = 3;
            this.Lbl_SN.Text = "???";
            // 
            // Grb_Version
            // 
            this.Grb_Version.Controls.Add(this.Lbl_FwNeedReplace);
            this.Grb_Version.Controls.Add(this.Txb_Version);
            this.Grb_Version.Location = new System.Drawing.Point(3, 134);
            this.Grb_Version.Name = "Grb_Version";
            this.Grb_Version.Size = new System.Drawing.Size(358, 100);
            this.Grb_Version.TabIndex = 4;
            this.Grb_Version.TabStop = false;
            this.Grb_Version.Text = "Version";
            // 
            // Lbl_FwNeedReplace
            // 
            this.Lbl_FwNeedReplace.AutoSize = true;
            this.Lbl_FwNeedReplace.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Lbl_FwNeedReplace.ForeColor = System.Drawing.Color.Red;
            this.Lbl_FwNeedReplace.Location = new System.Drawing.Point(11, 51);
            this.Lbl_FwNeedReplace.Name = "Lbl_FwNeedReplace";
            this.Lbl_FwNeedReplace.Size = new System.Drawing.Size(169, 20);
            this.Lbl_FwNeedReplace.TabIndex = 3;
            this.Lbl_FwNeedReplace.Text = "FW Need Replace!!!";
            // 
            // Txb_Version
            // 
            this.Txb_Version.Location = new System.Drawing.Point(15, 19);
            this.Txb_Version.Name = "Txb_Version";
            this.Txb_Version.Size = new System.Drawing.Size(222, 20);
            this.Txb_Version.TabIndex = 2;
            // 
            // Grb_Clocking
            // 
            this.Grb_Clocking.Controls.Add(this.Pic_TimeZoneSError);
            this.Grb_Clocking.Controls.Add(this.Pic_StartStateError);
            this.Grb_Clocking.Controls.Add(this.Pic_TonError);
            this.Grb_Clocking.Controls.Add(this.Pic_ToffError);
            this.Grb_Clocking.Controls.Add(this.Dtp_StoDT);
            this.Grb_Clocking.Controls.Add(this.Dtp_StaDT);
            this.Grb_Clocking.Controls.Add(this.Txb_Ton);
            this.Grb_Clocking.Controls.Add(this.Lbl_Ton);
            this.Grb_Clocking.Controls.Add(this.Txb_Toff);
            this.Grb_Clocking.Controls.Add(this.Lbl_Toff);
            this.Grb_Clocking.Controls.Add(this.Lbl_StoDT);
            this.Grb_Clocking.Controls.Add(this.Lbl_StaDT);
            this.Grb_Clocking.Controls.Add(this.Txb_TimeZone);
            this.Grb_Clocking.Controls.Add(this.Lbl_TimeZone);
            this.Grb_Clocking.Controls.Add(this.Txb_StartState);
            this.Grb_Clocking.Controls.Add(this.Lbl_StartState);
            this.Grb_Clocking.Location = new System.Drawing.Point(367, 28);
            this.Grb_Clocking.Name = "Grb_Clocking";
            this.Grb_Clocking.Size = new System.Drawing.Size(335, 206);
            this.Grb_Clocking.TabIndex = 5;
            this.Grb_Clocking.TabStop = false;
            this.Grb_Clocking.Text = "Clocking";
            // 
            // Pic_TimeZoneSError
            // 
            this.Pic_TimeZoneSError.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Pic_TimeZoneSError.BackgroundImage")));
            this.Pic_TimeZoneSError.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Pic_TimeZoneSError.Location = new System.Drawing.Point(217, 45);
            this.Pic_TimeZoneSError.Name = "Pic_TimeZoneSError";
            this.Pic_TimeZoneSError.Size = new System.Drawing.Size(20, 20);
            this.Pic_TimeZoneSError.TabIndex = 17;
            this.Pic_TimeZoneSError.TabStop = false;
            // 
            // Pic_StartStateError
            // 
            this.Pic_StartStateError.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Pic_StartStateError.BackgroundImage")));
            this.Pic_StartStateError.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Pic_StartStateError.Location = new System.Drawing.Point(217, 20);
            this.Pic_StartStateError.Name = "Pic_StartStateError";
            this.Pic_StartStateError.Size = new System.Drawing.Size(20, 20);
            this.Pic_StartStateError.TabIndex = 16;
            this.Pic_StartStateError.TabStop = false;
            // 
            // Pic_TonError
            // 
            this.Pic_TonError.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Pic_TonError.BackgroundImage")));
            this.Pic_TonError.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Pic_TonError.Location = new System.Drawing.Point(217, 168);
            this.Pic_TonError.Name = "Pic_TonError";
            this.Pic_TonError.Size = new System.Drawing.Size(20, 20);
            this.Pic_TonError.TabIndex = 15;
            this.Pic_TonError.TabStop = false;
            // 
            // Pic_ToffError
            // 
            this.Pic_ToffError.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Pic_ToffError.BackgroundImage")));
            this.Pic_ToffError.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Pic_ToffError.Location = new System.Drawing.Point(217, 142);
            this.Pic_ToffError.Name = "Pic_ToffError";
            this.Pic_ToffError.Size = new System.Drawing.Size(20, 20);
            this.Pic_ToffError.TabIndex = 14;
            this.Pic_ToffError.TabStop = false;
            // 
            // Dtp_StoDT
            // 
            this.Dtp_StoDT.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.Dtp_StoDT.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Dtp_StoDT.Location = new System.Drawing.Point(111, 106);
            this.Dtp_StoDT.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.Dtp_StoDT.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.Dtp_StoDT.Name = "Dtp_StoDT";
            this.Dtp_StoDT.Size = new System.Drawing.Size(147, 20);
            this.Dtp_StoDT.TabIndex = 13;
            // 
            // Dtp_StaDT
            // 
            this.Dtp_StaDT.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.Dtp_StaDT.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Dtp_StaDT.Location = new System.Drawing.Point(111, 80);
            this.Dtp_StaDT.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.Dtp_StaDT.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.Dtp_StaDT.Name = "Dtp_StaDT";
            this.Dtp_StaDT.Size = new System.Drawing.Size(147, 20);
            this.Dtp_StaDT.TabIndex = 12;
            // 
            // Txb_Ton
            // 
            this.Txb_Ton.Location = new System.Drawing.Point(111, 168);
            this.Txb_Ton.Name = "Txb_Ton";
            this.Txb_Ton.Size = new System.Drawing.Size(100, 20);
            this.Txb_Ton.TabIndex = 11;
            this.Txb_Ton.TextChanged += new System.EventHandler(this.Txb_Ton_TextChanged);
            // 
            // Lbl_Ton
            // 
            this.Lbl_Ton.AutoSize = true;
            this.Lbl_Ton.Location = new System.Drawing.Point(79, 171);
            this.Lbl_Ton.Name = "Lbl_Ton";
            this.Lbl_Ton.Size = new System.Drawing.Size(26, 13);
            this.Lbl_Ton.TabIndex = 10;
            this.Lbl_Ton.Text = "Ton";
            // 
            // Txb_Toff
            // 
            this.Txb_Toff.Location = new System.Drawing.Point(111, 142);
            this.Txb_Toff.Name = "Txb_Toff";
            this.Txb_Toff.Size = new System.Drawing.Size(100, 20);
            this.Txb_Toff.TabIndex = 9;
            this.Txb_Toff.TextChanged += new System.EventHandler(this.Txb_Toff_TextChanged);
            // 
            // Lbl_Toff
            // 
            this.Lbl_Toff.AutoSize = true;
            this.Lbl_Toff.Location = new System.Drawing.Point(79, 145);
            this.Lbl_Toff.Name = "Lbl_Toff";
            this.Lbl_Toff.Size = new System.Drawing.Size(26, 13);
            this.Lbl_Toff.TabIndex = 8;
            this.Lbl_Toff.Text = "Toff";
            // 
            // Lbl_StoDT
            // 
            this.Lbl_StoDT.AutoSize = true;
            this.Lbl_StoDT.Location = new System.Drawing.Point(58, 112);
            this.Lbl_StoDT.Name = "Lbl_StoDT";
            this.Lbl_StoDT.Size = new System.Drawing.Size(47, 13);
            this.Lbl_StoDT.TabIndex = 6;
            this.Lbl_StoDT.Text = "Stop DT";
            // 
            // Lbl_StaDT
            // 
            this.Lbl_StaDT.AutoSize = true;
            this.Lbl_StaDT.Location = new System.Drawing.Point(58, 83);
            this.Lbl_StaDT.Name = "Lbl_StaDT";
            this.Lbl_StaDT.Size = new System.Drawing.Size(47, 13);
            this.Lbl_StaDT.TabIndex = 4;
            this.Lbl_StaDT.Text = "Start DT";
            // 
            // Txb_TimeZone
            // 
            this.Txb_TimeZone.Location = new System.Drawing.Point(111, 45);
            this.Txb_TimeZone.Name = "Txb_TimeZone";
            this.Txb_TimeZone.Size = new System.Drawing.Size(100, 20);
            this.Txb_TimeZone.TabIndex = 3;
            this.Txb_TimeZone.TextChanged += new System.EventHandler(this.Txb_TimeZone_TextChanged);
            // 
            // Lbl_TimeZone
            // 
            this.Lbl_TimeZone.AutoSize = true;
            this.Lbl_TimeZone.Location = new System.Drawing.Point(47, 48);
            this.Lbl_TimeZone.Name = "Lbl_TimeZone";
            this.Lbl_TimeZone.Size = new System.Drawing.Size(58, 13);
            this.Lbl_TimeZone.TabIndex = 2;
            this.Lbl_TimeZone.Text = "Time Zone";
            // 
            // Txb_StartState
            // 
            this.Txb_StartState.Location = new System.Drawing.Point(111, 19);
            this.Txb_StartState.Name = "Txb_StartState";
            this.Txb_StartState.Size = new System.Drawing.Size(100, 20);
            this.Txb_StartState.TabIndex = 1;
            this.Txb_StartState.TextChanged += new System.EventHandler(this.Txb_StartState_TextChanged);
            // 
            // Lbl_StartState
            // 
            this.Lbl_StartState.AutoSize = true;
            this.Lbl_StartState.Location = new System.Drawing.Point(51, 22);
            this.Lbl_StartState.Name = "Lbl_StartState";
            this.Lbl_StartState.Size = new System.Drawing.Size(54, 13);
            this.Lbl_StartState.TabIndex = 0;
            this.Lbl_StartState.Text = "StartState";
            // 
            // Tsb_
            // 
            this.Tsb_.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Tsb_.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_.Image")));
            this.Tsb_.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_.Name = "Tsb_";
            this.Tsb_.Size = new System.Drawing.Size(23, 22);
            this.Tsb_.Text = "toolStripButton1";
            // 
            // Pic_SN
            // 
            this.Pic_SN.Location = new System.Drawing.Point(324, 19);
            this.Pic_SN.Name = "Pic_SN";
            this.Pic_SN.Size = new System.Drawing.Size(24, 20);
            this.Pic_SN.TabIndex = 7;
            this.Pic_SN.TabStop = false;
            // 
            // EVRIVIK3007_Config_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Grb_Clocking);
            this.Controls.Add(this.Grb_Version);
            this.Controls.Add(this.Grb_Sn);
            this.Controls.Add(this.Tsp_Config);
            this.Name = "EVRIVIK3007_Config_Control";
            this.Size = new System.Drawing.Size(705, 511);
            this.Tsp_Config.ResumeLayout(false);
            this.Tsp_Config.PerformLayout();
            this.Grb_Sn.ResumeLayout(false);
            this.Grb_Sn.PerformLayout();
            this.Grb_Version.ResumeLayout(false);
            this.Grb_Version.PerformLayout();
            this.Grb_Clocking.ResumeLayout(false);
            this.Grb_Clocking.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_TimeZoneSError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_StartStateError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_TonError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_ToffError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_SN)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion        

        #endregion //Component Designer generated code

        private ToolStrip Tsp_Config;
        private ToolStripButton Tsb_SnRead;
        private TextBox Txb_Sn;
        private Button Btn_SnWrite;
        private GroupBox Grb_Sn;
        private Label Lbl_SN;
        private GroupBox Grb_Version;
        private TextBox Txb_Version;
        private Label Lbl_FwNeedReplace;
        private GroupBox Grb_Clocking;
        private ToolStripButton Tsb_ConfigRead;
        private TextBox Txb_Ton;
        private Label Lbl_Ton;
        private TextBox Txb_Toff;
        private Label Lbl_Toff;
        private Label Lbl_StoDT;
        private Label Lbl_StaDT;
        private TextBox Txb_TimeZone;
        private Label Lbl_TimeZone;
        private TextBox Txb_StartState;
        private Label Lbl_StartState;
        private DateTimePicker Dtp_StaDT;
        private DateTimePicker Dtp_StoDT;
        private ToolStripButton Tsb_ConfigWrite;
        private PictureBox Pic_ToffError;
        private PictureBox Pic_TonError;
        private PictureBox Pic_TimeZoneSError;
        private PictureBox Pic_StartStateError;
        private ToolStripButton Tsb_ClearConfigWrite;
        private ToolStripButton Tsb_;
        private PictureBox Pic_SN;

        #endregion //methods
    } // class
} // namespace
