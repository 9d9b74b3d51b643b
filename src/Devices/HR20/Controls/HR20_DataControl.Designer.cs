namespace CommunicLib.Devices.HR20.Controls
{
  partial class HR20_DataControl
  {
    /// <summary>
    // Required designer variable.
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

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HR20_DataControl));
      this.Grb_System = new System.Windows.Forms.GroupBox();
      this.Chb_DateTimeSync = new System.Windows.Forms.CheckBox();
      this.Btn_ModeManual = new System.Windows.Forms.Button();
      this.Txb_Mode = new System.Windows.Forms.TextBox();
      this.Lbl_Mode = new System.Windows.Forms.Label();
      this.Btn_ReadNow = new System.Windows.Forms.Button();
      this.Pic_TempWantedError = new System.Windows.Forms.PictureBox();
      this.Lbl_Debug = new System.Windows.Forms.Label();
      this.Pic_ErrorCaption = new System.Windows.Forms.PictureBox();
      this.Pic_DateTimeDiff = new System.Windows.Forms.PictureBox();
      this.Txb_Debug2 = new System.Windows.Forms.TextBox();
      this.Txb_Debug1 = new System.Windows.Forms.TextBox();
      this.Txb_DateTime = new System.Windows.Forms.TextBox();
      this.lblDateTime = new System.Windows.Forms.Label();
      this.lblID = new System.Windows.Forms.Label();
      this.Lbl_OverTempSec = new System.Windows.Forms.Label();
      this.Txb_ID = new System.Windows.Forms.TextBox();
      this.Txb_OverTempSec = new System.Windows.Forms.TextBox();
      this.Txb_TempWanted = new System.Windows.Forms.TextBox();
      this.Lbl_McuCsr = new System.Windows.Forms.Label();
      this.lblTempWanted = new System.Windows.Forms.Label();
      this.Txb_McuCsr = new System.Windows.Forms.TextBox();
      this.Txb_Batt = new System.Windows.Forms.TextBox();
      this.Lbl_DateTimeDiff = new System.Windows.Forms.Label();
      this.Lbl_ErrorsCaption = new System.Windows.Forms.Label();
      this.lblBatt = new System.Windows.Forms.Label();
      this.Btn_DateTimeSync = new System.Windows.Forms.Button();
      this.lblModeWindow = new System.Windows.Forms.Label();
      this.Btn_ModeAuto = new System.Windows.Forms.Button();
      this.Btn_WantedSet = new System.Windows.Forms.Button();
      this.Txb_ModeWindow = new System.Windows.Forms.TextBox();
      this.Txb_Errors = new System.Windows.Forms.TextBox();
      this.lblIsum = new System.Windows.Forms.Label();
      this.lblErrors = new System.Windows.Forms.Label();
      this.Txb_ControlIsum = new System.Windows.Forms.TextBox();
      this.Tmr_NewData = new System.Windows.Forms.Timer(this.components);
      this.Btn_McuCsrClear = new System.Windows.Forms.Button();
      this.Grb_System.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Pic_TempWantedError)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Pic_ErrorCaption)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Pic_DateTimeDiff)).BeginInit();
      this.SuspendLayout();
      // 
      // Grb_System
      // 
      this.Grb_System.Controls.Add(this.Btn_McuCsrClear);
      this.Grb_System.Controls.Add(this.Chb_DateTimeSync);
      this.Grb_System.Controls.Add(this.Btn_ModeManual);
      this.Grb_System.Controls.Add(this.Txb_Mode);
      this.Grb_System.Controls.Add(this.Lbl_Mode);
      this.Grb_System.Controls.Add(this.Btn_ReadNow);
      this.Grb_System.Controls.Add(this.Pic_TempWantedError);
      this.Grb_System.Controls.Add(this.Lbl_Debug);
      this.Grb_System.Controls.Add(this.Pic_ErrorCaption);
      this.Grb_System.Controls.Add(this.Pic_DateTimeDiff);
      this.Grb_System.Controls.Add(this.Txb_Debug2);
      this.Grb_System.Controls.Add(this.Txb_Debug1);
      this.Grb_System.Controls.Add(this.Txb_DateTime);
      this.Grb_System.Controls.Add(this.lblDateTime);
      this.Grb_System.Controls.Add(this.lblID);
      this.Grb_System.Controls.Add(this.Lbl_OverTempSec);
      this.Grb_System.Controls.Add(this.Txb_ID);
      this.Grb_System.Controls.Add(this.Txb_OverTempSec);
      this.Grb_System.Controls.Add(this.Txb_TempWanted);
      this.Grb_System.Controls.Add(this.Lbl_McuCsr);
      this.Grb_System.Controls.Add(this.lblTempWanted);
      this.Grb_System.Controls.Add(this.Txb_McuCsr);
      this.Grb_System.Controls.Add(this.Txb_Batt);
      this.Grb_System.Controls.Add(this.Lbl_DateTimeDiff);
      this.Grb_System.Controls.Add(this.Lbl_ErrorsCaption);
      this.Grb_System.Controls.Add(this.lblBatt);
      this.Grb_System.Controls.Add(this.Btn_DateTimeSync);
      this.Grb_System.Controls.Add(this.lblModeWindow);
      this.Grb_System.Controls.Add(this.Btn_ModeAuto);
      this.Grb_System.Controls.Add(this.Btn_WantedSet);
      this.Grb_System.Controls.Add(this.Txb_ModeWindow);
      this.Grb_System.Controls.Add(this.Txb_Errors);
      this.Grb_System.Controls.Add(this.lblIsum);
      this.Grb_System.Controls.Add(this.lblErrors);
      this.Grb_System.Controls.Add(this.Txb_ControlIsum);
      this.Grb_System.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Grb_System.Location = new System.Drawing.Point(0, 0);
      this.Grb_System.Name = "Grb_System";
      this.Grb_System.Size = new System.Drawing.Size(641, 153);
      this.Grb_System.TabIndex = 50;
      this.Grb_System.TabStop = false;
      this.Grb_System.Text = "System";
      // 
      // Chb_DateTimeSync
      // 
      this.Chb_DateTimeSync.AutoSize = true;
      this.Chb_DateTimeSync.Enabled = false;
      this.Chb_DateTimeSync.Location = new System.Drawing.Point(377, 47);
      this.Chb_DateTimeSync.Name = "Chb_DateTimeSync";
      this.Chb_DateTimeSync.Size = new System.Drawing.Size(50, 17);
      this.Chb_DateTimeSync.TabIndex = 73;
      this.Chb_DateTimeSync.Text = "Sync";
      this.Chb_DateTimeSync.UseVisualStyleBackColor = true;
      // 
      // Btn_ModeManual
      // 
      this.Btn_ModeManual.Location = new System.Drawing.Point(377, 97);
      this.Btn_ModeManual.Name = "Btn_ModeManual";
      this.Btn_ModeManual.Size = new System.Drawing.Size(41, 20);
      this.Btn_ModeManual.TabIndex = 72;
      this.Btn_ModeManual.Text = "Manual";
      this.Btn_ModeManual.UseVisualStyleBackColor = true;
      this.Btn_ModeManual.Click += new System.EventHandler(this.Btn_ModeManual_Click);
      // 
      // Txb_Mode
      // 
      this.Txb_Mode.Location = new System.Drawing.Point(261, 98);
      this.Txb_Mode.Name = "Txb_Mode";
      this.Txb_Mode.Size = new System.Drawing.Size(63, 20);
      this.Txb_Mode.TabIndex = 71;
      // 
      // Lbl_Mode
      // 
      this.Lbl_Mode.AutoSize = true;
      this.Lbl_Mode.Location = new System.Drawing.Point(221, 101);
      this.Lbl_Mode.Name = "Lbl_Mode";
      this.Lbl_Mode.Size = new System.Drawing.Size(34, 13);
      this.Lbl_Mode.TabIndex = 70;
      this.Lbl_Mode.Text = "Mode";
      // 
      // Btn_ReadNow
      // 
      this.Btn_ReadNow.Location = new System.Drawing.Point(6, 19);
      this.Btn_ReadNow.Name = "Btn_ReadNow";
      this.Btn_ReadNow.Size = new System.Drawing.Size(41, 20);
      this.Btn_ReadNow.TabIndex = 69;
      this.Btn_ReadNow.Text = "Read";
      this.Btn_ReadNow.UseVisualStyleBackColor = true;
      this.Btn_ReadNow.Click += new System.EventHandler(this.Btn_ReadNow_Click);
      // 
      // Pic_TempWantedError
      // 
      this.Pic_TempWantedError.Image = ((System.Drawing.Image)(resources.GetObject("Pic_TempWantedError.Image")));
      this.Pic_TempWantedError.Location = new System.Drawing.Point(329, 71);
      this.Pic_TempWantedError.Name = "Pic_TempWantedError";
      this.Pic_TempWantedError.Size = new System.Drawing.Size(20, 20);
      this.Pic_TempWantedError.TabIndex = 68;
      this.Pic_TempWantedError.TabStop = false;
      // 
      // Lbl_Debug
      // 
      this.Lbl_Debug.AutoSize = true;
      this.Lbl_Debug.Location = new System.Drawing.Point(453, 98);
      this.Lbl_Debug.Name = "Lbl_Debug";
      this.Lbl_Debug.Size = new System.Drawing.Size(39, 13);
      this.Lbl_Debug.TabIndex = 67;
      this.Lbl_Debug.Text = "Debug";
      // 
      // Pic_ErrorCaption
      // 
      this.Pic_ErrorCaption.Image = ((System.Drawing.Image)(resources.GetObject("Pic_ErrorCaption.Image")));
      this.Pic_ErrorCaption.Location = new System.Drawing.Point(70, 98);
      this.Pic_ErrorCaption.Name = "Pic_ErrorCaption";
      this.Pic_ErrorCaption.Size = new System.Drawing.Size(20, 20);
      this.Pic_ErrorCaption.TabIndex = 66;
      this.Pic_ErrorCaption.TabStop = false;
      // 
      // Pic_DateTimeDiff
      // 
      this.Pic_DateTimeDiff.Image = ((System.Drawing.Image)(resources.GetObject("Pic_DateTimeDiff.Image")));
      this.Pic_DateTimeDiff.Location = new System.Drawing.Point(351, 45);
      this.Pic_DateTimeDiff.Name = "Pic_DateTimeDiff";
      this.Pic_DateTimeDiff.Size = new System.Drawing.Size(20, 20);
      this.Pic_DateTimeDiff.TabIndex = 66;
      this.Pic_DateTimeDiff.TabStop = false;
      // 
      // Txb_Debug2
      // 
      this.Txb_Debug2.Location = new System.Drawing.Point(567, 95);
      this.Txb_Debug2.Name = "Txb_Debug2";
      this.Txb_Debug2.Size = new System.Drawing.Size(62, 20);
      this.Txb_Debug2.TabIndex = 48;
      // 
      // Txb_Debug1
      // 
      this.Txb_Debug1.Location = new System.Drawing.Point(499, 95);
      this.Txb_Debug1.Name = "Txb_Debug1";
      this.Txb_Debug1.Size = new System.Drawing.Size(62, 20);
      this.Txb_Debug1.TabIndex = 47;
      // 
      // Txb_DateTime
      // 
      this.Txb_DateTime.Location = new System.Drawing.Point(261, 19);
      this.Txb_DateTime.Name = "Txb_DateTime";
      this.Txb_DateTime.Size = new System.Drawing.Size(110, 20);
      this.Txb_DateTime.TabIndex = 3;
      // 
      // lblDateTime
      // 
      this.lblDateTime.AutoSize = true;
      this.lblDateTime.Location = new System.Drawing.Point(199, 22);
      this.lblDateTime.Name = "lblDateTime";
      this.lblDateTime.Size = new System.Drawing.Size(56, 13);
      this.lblDateTime.TabIndex = 4;
      this.lblDateTime.Text = "Date Time";
      // 
      // lblID
      // 
      this.lblID.AutoSize = true;
      this.lblID.Location = new System.Drawing.Point(72, 22);
      this.lblID.Name = "lblID";
      this.lblID.Size = new System.Drawing.Size(18, 13);
      this.lblID.TabIndex = 4;
      this.lblID.Text = "ID";
      // 
      // Lbl_OverTempSec
      // 
      this.Lbl_OverTempSec.AutoSize = true;
      this.Lbl_OverTempSec.Location = new System.Drawing.Point(173, 128);
      this.Lbl_OverTempSec.Name = "Lbl_OverTempSec";
      this.Lbl_OverTempSec.Size = new System.Drawing.Size(82, 13);
      this.Lbl_OverTempSec.TabIndex = 46;
      this.Lbl_OverTempSec.Text = "Over Temp Sec";
      // 
      // Txb_ID
      // 
      this.Txb_ID.Location = new System.Drawing.Point(96, 19);
      this.Txb_ID.Name = "Txb_ID";
      this.Txb_ID.Size = new System.Drawing.Size(63, 20);
      this.Txb_ID.TabIndex = 5;
      // 
      // Txb_OverTempSec
      // 
      this.Txb_OverTempSec.Location = new System.Drawing.Point(261, 124);
      this.Txb_OverTempSec.Name = "Txb_OverTempSec";
      this.Txb_OverTempSec.Size = new System.Drawing.Size(63, 20);
      this.Txb_OverTempSec.TabIndex = 45;
      // 
      // Txb_TempWanted
      // 
      this.Txb_TempWanted.Location = new System.Drawing.Point(261, 71);
      this.Txb_TempWanted.Name = "Txb_TempWanted";
      this.Txb_TempWanted.Size = new System.Drawing.Size(63, 20);
      this.Txb_TempWanted.TabIndex = 20;
      this.Txb_TempWanted.TextChanged += new System.EventHandler(this.Txb_TempWanted_TextChanged);
      // 
      // Lbl_McuCsr
      // 
      this.Lbl_McuCsr.AutoSize = true;
      this.Lbl_McuCsr.Location = new System.Drawing.Point(436, 48);
      this.Lbl_McuCsr.Name = "Lbl_McuCsr";
      this.Lbl_McuCsr.Size = new System.Drawing.Size(56, 13);
      this.Lbl_McuCsr.TabIndex = 44;
      this.Lbl_McuCsr.Text = "MCU CSR";
      // 
      // lblTempWanted
      // 
      this.lblTempWanted.AutoSize = true;
      this.lblTempWanted.Location = new System.Drawing.Point(180, 74);
      this.lblTempWanted.Name = "lblTempWanted";
      this.lblTempWanted.Size = new System.Drawing.Size(75, 13);
      this.lblTempWanted.TabIndex = 21;
      this.lblTempWanted.Text = "Temp Wanted";
      // 
      // Txb_McuCsr
      // 
      this.Txb_McuCsr.Location = new System.Drawing.Point(499, 45);
      this.Txb_McuCsr.Name = "Txb_McuCsr";
      this.Txb_McuCsr.Size = new System.Drawing.Size(62, 20);
      this.Txb_McuCsr.TabIndex = 43;
      // 
      // Txb_Batt
      // 
      this.Txb_Batt.Location = new System.Drawing.Point(96, 45);
      this.Txb_Batt.Name = "Txb_Batt";
      this.Txb_Batt.Size = new System.Drawing.Size(62, 20);
      this.Txb_Batt.TabIndex = 26;
      // 
      // Lbl_DateTimeDiff
      // 
      this.Lbl_DateTimeDiff.Location = new System.Drawing.Point(258, 45);
      this.Lbl_DateTimeDiff.Name = "Lbl_DateTimeDiff";
      this.Lbl_DateTimeDiff.Size = new System.Drawing.Size(87, 20);
      this.Lbl_DateTimeDiff.TabIndex = 41;
      this.Lbl_DateTimeDiff.Text = "...";
      // 
      // Lbl_ErrorsCaption
      // 
      this.Lbl_ErrorsCaption.Location = new System.Drawing.Point(96, 98);
      this.Lbl_ErrorsCaption.Name = "Lbl_ErrorsCaption";
      this.Lbl_ErrorsCaption.Size = new System.Drawing.Size(180, 20);
      this.Lbl_ErrorsCaption.TabIndex = 41;
      this.Lbl_ErrorsCaption.Text = "...";
      // 
      // lblBatt
      // 
      this.lblBatt.AutoSize = true;
      this.lblBatt.Location = new System.Drawing.Point(63, 48);
      this.lblBatt.Name = "lblBatt";
      this.lblBatt.Size = new System.Drawing.Size(26, 13);
      this.lblBatt.TabIndex = 27;
      this.lblBatt.Text = "Batt";
      // 
      // Btn_DateTimeSync
      // 
      this.Btn_DateTimeSync.Location = new System.Drawing.Point(377, 19);
      this.Btn_DateTimeSync.Name = "Btn_DateTimeSync";
      this.Btn_DateTimeSync.Size = new System.Drawing.Size(41, 20);
      this.Btn_DateTimeSync.TabIndex = 29;
      this.Btn_DateTimeSync.Text = "Sync";
      this.Btn_DateTimeSync.UseVisualStyleBackColor = true;
      this.Btn_DateTimeSync.Click += new System.EventHandler(this.Btn_DateTimeSync_Click);
      // 
      // lblModeWindow
      // 
      this.lblModeWindow.AutoSize = true;
      this.lblModeWindow.Location = new System.Drawing.Point(14, 127);
      this.lblModeWindow.Name = "lblModeWindow";
      this.lblModeWindow.Size = new System.Drawing.Size(76, 13);
      this.lblModeWindow.TabIndex = 36;
      this.lblModeWindow.Text = "Mode Window";
      // 
      // Btn_ModeAuto
      // 
      this.Btn_ModeAuto.Location = new System.Drawing.Point(330, 98);
      this.Btn_ModeAuto.Name = "Btn_ModeAuto";
      this.Btn_ModeAuto.Size = new System.Drawing.Size(41, 20);
      this.Btn_ModeAuto.TabIndex = 30;
      this.Btn_ModeAuto.Text = "Auto";
      this.Btn_ModeAuto.UseVisualStyleBackColor = true;
      this.Btn_ModeAuto.Click += new System.EventHandler(this.Btn_ModeAuto_Click);
      // 
      // Btn_WantedSet
      // 
      this.Btn_WantedSet.Location = new System.Drawing.Point(377, 71);
      this.Btn_WantedSet.Name = "Btn_WantedSet";
      this.Btn_WantedSet.Size = new System.Drawing.Size(41, 20);
      this.Btn_WantedSet.TabIndex = 30;
      this.Btn_WantedSet.Text = "Set";
      this.Btn_WantedSet.UseVisualStyleBackColor = true;
      this.Btn_WantedSet.Click += new System.EventHandler(this.Btn_WantedSet_Click);
      // 
      // Txb_ModeWindow
      // 
      this.Txb_ModeWindow.Location = new System.Drawing.Point(96, 124);
      this.Txb_ModeWindow.Name = "Txb_ModeWindow";
      this.Txb_ModeWindow.Size = new System.Drawing.Size(62, 20);
      this.Txb_ModeWindow.TabIndex = 35;
      // 
      // Txb_Errors
      // 
      this.Txb_Errors.Location = new System.Drawing.Point(96, 71);
      this.Txb_Errors.Name = "Txb_Errors";
      this.Txb_Errors.Size = new System.Drawing.Size(62, 20);
      this.Txb_Errors.TabIndex = 31;
      // 
      // lblIsum
      // 
      this.lblIsum.AutoSize = true;
      this.lblIsum.Location = new System.Drawing.Point(460, 22);
      this.lblIsum.Name = "lblIsum";
      this.lblIsum.Size = new System.Drawing.Size(32, 13);
      this.lblIsum.TabIndex = 34;
      this.lblIsum.Text = "I sum";
      // 
      // lblErrors
      // 
      this.lblErrors.AutoSize = true;
      this.lblErrors.Location = new System.Drawing.Point(55, 74);
      this.lblErrors.Name = "lblErrors";
      this.lblErrors.Size = new System.Drawing.Size(34, 13);
      this.lblErrors.TabIndex = 32;
      this.lblErrors.Text = "Errors";
      // 
      // Txb_ControlIsum
      // 
      this.Txb_ControlIsum.Location = new System.Drawing.Point(499, 19);
      this.Txb_ControlIsum.Name = "Txb_ControlIsum";
      this.Txb_ControlIsum.Size = new System.Drawing.Size(62, 20);
      this.Txb_ControlIsum.TabIndex = 33;
      // 
      // Tmr_NewData
      // 
      this.Tmr_NewData.Interval = 500;
      this.Tmr_NewData.Tick += new System.EventHandler(this.Tmr_NewData_Tick);
      // 
      // Btn_McuCsrClear
      // 
      this.Btn_McuCsrClear.Location = new System.Drawing.Point(567, 44);
      this.Btn_McuCsrClear.Name = "Btn_McuCsrClear";
      this.Btn_McuCsrClear.Size = new System.Drawing.Size(62, 20);
      this.Btn_McuCsrClear.TabIndex = 74;
      this.Btn_McuCsrClear.Text = "Clear";
      this.Btn_McuCsrClear.UseVisualStyleBackColor = true;
      this.Btn_McuCsrClear.Click += new System.EventHandler(this.Btn_McuCsrClear_Click);
      // 
      // HR20_DataControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.Grb_System);
      this.Name = "HR20_DataControl";
      this.Size = new System.Drawing.Size(641, 153);
      this.Grb_System.ResumeLayout(false);
      this.Grb_System.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Pic_TempWantedError)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Pic_ErrorCaption)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Pic_DateTimeDiff)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.GroupBox Grb_System;
    private System.Windows.Forms.TextBox Txb_DateTime;
    private System.Windows.Forms.Label lblDateTime;
    private System.Windows.Forms.Label lblID;
    private System.Windows.Forms.Label Lbl_OverTempSec;
    private System.Windows.Forms.TextBox Txb_ID;
    private System.Windows.Forms.TextBox Txb_OverTempSec;
    private System.Windows.Forms.TextBox Txb_TempWanted;
    private System.Windows.Forms.Label Lbl_McuCsr;
    private System.Windows.Forms.Label lblTempWanted;
    private System.Windows.Forms.TextBox Txb_McuCsr;
    private System.Windows.Forms.TextBox Txb_Batt;    
    private System.Windows.Forms.Label Lbl_ErrorsCaption;
    private System.Windows.Forms.Label lblBatt;
    private System.Windows.Forms.Button Btn_DateTimeSync;
    private System.Windows.Forms.Label lblModeWindow;
    private System.Windows.Forms.Button Btn_WantedSet;
    private System.Windows.Forms.TextBox Txb_ModeWindow;
    private System.Windows.Forms.TextBox Txb_Errors;
    private System.Windows.Forms.Label lblIsum;
    private System.Windows.Forms.Label lblErrors;
    private System.Windows.Forms.TextBox Txb_ControlIsum;
    private System.Windows.Forms.Timer Tmr_NewData;
    private System.Windows.Forms.TextBox Txb_Debug2;
    private System.Windows.Forms.TextBox Txb_Debug1;
    private System.Windows.Forms.PictureBox Pic_DateTimeDiff;
    private System.Windows.Forms.Label Lbl_Debug;
    private System.Windows.Forms.PictureBox Pic_TempWantedError;
    private System.Windows.Forms.Label Lbl_DateTimeDiff;
    private System.Windows.Forms.Button Btn_ReadNow;
    private System.Windows.Forms.PictureBox Pic_ErrorCaption;
    private System.Windows.Forms.TextBox Txb_Mode;
    private System.Windows.Forms.Label Lbl_Mode;
    private System.Windows.Forms.Button Btn_ModeAuto;
    private System.Windows.Forms.Button Btn_ModeManual;
    private System.Windows.Forms.CheckBox Chb_DateTimeSync;
    private System.Windows.Forms.Button Btn_McuCsrClear;
  }
}
