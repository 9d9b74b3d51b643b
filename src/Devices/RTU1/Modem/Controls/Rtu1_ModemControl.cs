/*
 * A user control that shows and edits the device's modem setup. Assigning Rtu1Dev subscribes the
 * control to that device's modem-setup event. The handler moves onto the UI thread if needed, then
 * puts the received Debug value in the text box and refreshes the status labels. The toolbar
 * button asks the device to read the setup. The Write button parses the text box and sends the
 * value back. Dispose drops the subscription.
 */
namespace CommunicLib.Devices.RTU1.Modem.Controls;

using System;
using System.Windows.Forms;
using System.ComponentModel;
using MiscLib.Components.StatusStripItems;

//=========================================================================================================
//
public class Rtu1_ModemControl : BaseUserControl
{
    private Rtu1_Device _Rtu1Dev;
    private ToolStripStatusLabel Tssl_UpdateDT;
    private System.Windows.Forms.ToolStrip Tls_Modem;
    private System.Windows.Forms.ToolStripButton Tsb_ModemAllRead;
    private System.Windows.Forms.StatusStrip Sts_Main;
    private StatusStripSeparator Tss_Modem;
    private ToolStripStatusLabel Tssl_Modem;
    private ToolStripStatusLabel Tssl_ModemGroupState;
    private System.Windows.Forms.GroupBox Grb_Terminal;
    private System.Windows.Forms.TextBox Txb_Debug;
    private System.Windows.Forms.Button Btn_ModeWrite;
    private System.Windows.Forms.CheckBox Chb_TermRcvChar;
    private System.Windows.Forms.CheckBox Chb_TermSndData;
    private System.Windows.Forms.CheckBox Chb_TermRcvData;
    private System.Windows.Forms.CheckBox Chb_TermTask;

    private System.ComponentModel.IContainer components = null;

    //-------------------------------------------------------
    //
    public Rtu1_Device Rtu1Dev
    {
        get
        {
            return this._Rtu1Dev;
        }
        set
        {
            if (this._Rtu1Dev != null)
                this._Rtu1Dev.Event_Data_ModemSetup -= this.Handler_Data_ModemSetup;
            this._Rtu1Dev = value;
            // The previous device is unsubscribed first, so only the current device runs the
            // handler, once per event.
            if (value != null)
                value.Event_Data_ModemSetup += this.Handler_Data_ModemSetup;
        }

    }

    //-------------------------------------------------------
    //
    public override bool Buttons
    {
        get
        {
            return base.Buttons;
        }
        // Enabling or disabling also toggles the toolbar, so All Read follows the same switch as
        // the base buttons.
        set
        {
            base.Buttons = value;
            this.Tls_Modem.Enabled = value;
        }
    }

    //-------------------------------------------------------
    // --- Event:  Data_ModemSetup - Data are read from the device ---
    //
    private void Handler_Data_ModemSetup(Rtu1Data_ModemSetup ModemSetup)
    {
        // The event may be raised on a worker thread, and WinForms controls may only be touched on
        // the thread that created them. BeginInvoke queues this same handler on the UI thread
        // without waiting, and the else branch then does the work there.
        if (InvokeRequired)
        {
            BeginInvoke(new Delegate_Rtu1Data_ModemSetup(Handler_Data_ModemSetup), new object[] { ModemSetup });
        }
        else
        {
            // This overwrites anything the user has typed but not yet written with the value just
            // received.
            this.Txb_Debug.Text = ModemSetup.Debug.ToString();

            StatusStrip_UpdateDT(Tssl_UpdateDT, ModemSetup);
            StatusStrip_GroupState(Tssl_ModemGroupState, ModemSetup);
        }
    }
    #region Component Designer generated code

    /// <summary>
    /// Rtu1Dev stays null until it is assigned, so it must be set before either button is clicked.
    /// </summary>
    public Rtu1_ModemControl()
    {
        this.InitializeComponent();

    }
    private void Tsb_ModemAllRead_Click(object sender, EventArgs e)
    {
        // Nothing here changes the text box, which is updated only when Handler_Data_ModemSetup
        // runs.
        this.Rtu1Dev.ModemSetup_Read();
    }

    private void Btn_ModeWrite_Click(object sender, EventArgs e)
    {
        // Parses decimal text only: empty text, letters or a value outside 0..65535 (for example
        // "70000") are ignored, and nothing is written.
        UInt16 Debug;
        if (!UInt16.TryParse(this.Txb_Debug.Text, out Debug))
            return;
        this.Rtu1Dev.ModemSetup_Write(Debug);
    }
    private void Chb_TermTask_Click(object sender, EventArgs e)
    {

    }

    private void Chb_TermRcvChar_Click(object sender, EventArgs e)
    {

    }

    private void Chb_TermRcvData_Click(object sender, EventArgs e)
    {

    }

    private void Chb_TermSndData_Click(object sender, EventArgs e)
    {

    }


    protected override void Dispose(bool disposing)
    {
        // Unsubscribing here stops the device from holding a reference to this disposed control
        // and from calling it later.
        if ((disposing) && (this._Rtu1Dev != null))
            this._Rtu1Dev.Event_Data_ModemSetup -= this.Handler_Data_ModemSetup;
        if ((disposing) && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates the status labels that the handler writes to, so it must run before any device is
    /// assigned.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rtu1_ModemControl));
        this.Tls_Modem = new System.Windows.Forms.ToolStrip();
        this.Tsb_ModemAllRead = new System.Windows.Forms.ToolStripButton();
        this.Sts_Main = new System.Windows.Forms.StatusStrip();
        this.Tssl_UpdateDT = new System.Windows.Forms.ToolStripStatusLabel();
        this.Grb_Terminal = new System.Windows.Forms.GroupBox();
        this.Chb_TermSndData = new System.Windows.Forms.CheckBox();
        this.Chb_TermRcvData = new System.Windows.Forms.CheckBox();
        this.Chb_TermTask = new System.Windows.Forms.CheckBox();
        this.Chb_TermRcvChar = new System.Windows.Forms.CheckBox();
        this.Btn_ModeWrite = new System.Windows.Forms.Button();
        this.Txb_Debug = new System.Windows.Forms.TextBox();
        this.Tss_Modem = new MiscLib.Components.StatusStripItems.StatusStripSeparator(this.components);
        this.Tssl_Modem = new System.Windows.Forms.ToolStripStatusLabel();
        this.Tssl_ModemGroupState = new System.Windows.Forms.ToolStripStatusLabel();
        this.Tls_Modem.SuspendLayout();
        this.Sts_Main.SuspendLayout();
        this.Grb_Terminal.SuspendLayout();
        this.SuspendLayout();
        // 
        // Tls_Modem
        // 
        this.Tls_Modem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_ModemAllRead});
        this.Tls_Modem.Location = new System.Drawing.Point(0, 0);
        this.Tls_Modem.Name = "Tls_Modem";
        this.Tls_Modem.Size = new System.Drawing.Size(441, 25);
        this.Tls_Modem.TabIndex = 0;
        this.Tls_Modem.Text = "toolStrip1";
        // 
        // Tsb_ModemAllRead
        // 
        this.Tsb_ModemAllRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_ModemAllRead.Image")));
        this.Tsb_ModemAllRead.ImageTransparentColor = System
.Drawing.Color.Magenta;
        this.Tsb_ModemAllRead.Name = "Tsb_ModemAllRead";
        this.Tsb_ModemAllRead.Size = new System.Drawing.Size(70, 22);
        this.Tsb_ModemAllRead.Text = "All Read";
        this.Tsb_ModemAllRead.Click += new System.EventHandler(this.Tsb_ModemAllRead_Click);
        // 
        // Sts_Main
        // 
        this.Sts_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tssl_UpdateDT,
            this.Tss_Modem,
            this.Tssl_Modem,
            this.Tssl_ModemGroupState});
        this.Sts_Main.Location = new System.Drawing.Point(0, 259);
        this.Sts_Main.Name = "Sts_Main";
        this.Sts_Main.Size = new System.Drawing.Size(441, 23);
        this.Sts_Main.TabIndex = 1;
        this.Sts_Main.Text = "statusStrip1";
        // 
        // Tssl_UpdateDT
        // 
        this.Tssl_UpdateDT.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_UpdateDT.Image")));
        this.Tssl_UpdateDT.Name = "Tssl_UpdateDT";
        this.Tssl_UpdateDT.Size = new System.Drawing.Size(96, 18);
        this.Tssl_UpdateDT.Text = "Update: never";
        // 
        // Grb_Terminal
        // 
        this.Grb_Terminal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.Grb_Terminal.Controls.Add(this.Chb_TermSndData);
        this.Grb_Terminal.Controls.Add(this.Chb_TermRcvData);
        this.Grb_Terminal.Controls.Add(this.Chb_TermTask);
        this.Grb_Terminal.Controls.Add(this.Chb_TermRcvChar);
        this.Grb_Terminal.Controls.Add(this.Btn_ModeWrite);
        this.Grb_Terminal.Controls.Add(this.Txb_Debug);
        this.Grb_Terminal.Location = new System.Drawing.Point(3, 28);
        this.Grb_Terminal.Name = "Grb_Terminal";
        this.Grb_Terminal.Size = new System.Drawing.Size(435, 116);
        this.Grb_Terminal.TabIndex = 2;
        this.Grb_Terminal.TabStop = false;
        this.Grb_Terminal.Text = "Terminal";
        // 
        // Chb_TermSndData
        // 
        this.Chb_TermSndData.AutoSize = true;
        this.Chb_TermSndData.Location = new System.Drawing.Point(6, 88);
        this.Chb_TermSndData.Name = "Chb_TermSndData";
        this.Chb_TermSndData.Size = new System.Drawing.Size(77, 17);
        this.Chb_TermSndData.TabIndex = 5;
        this.Chb_TermSndData.Text = "Send Data";
        this.Chb_TermSndData.UseVisualStyleBackColor = true;
        this.Chb_TermSndData.Click += new System.EventHandler(this.Chb_TermSndData_Click);
        // 
        // Chb_TermRcvData
        // 
        this.Chb_TermRcvData.AutoSize = true;
        this.Chb_TermRcvData.Location = new System.Drawing.Point(6, 65);
        this.Chb_TermRcvData.Name = "Chb_TermRcvData";
        this.Chb_TermRcvData.Size = new System.Drawing.Size(92, 17);
        this.Chb_TermRcvData.TabIndex = 4;
        this.Chb_TermRcvData.Text = "Receive Data";
        this.Chb_TermRcvData.UseVisualStyleBackColor = true;
        this.Chb_TermRcvData.Click += new System.EventHandler(this.Chb_TermRcvData_Click);
        // 
        // Chb_TermTask
        // 
        this.Chb_TermTask.AutoSize = true;
        this.Chb_TermTask.Location = new System.Drawing.Point(6, 19);
        this.Chb_TermTask.Name = "Chb_TermTask";
        this.Chb_TermTask.Size = new System.Drawing.Size(50, 17);
        this.Chb_TermTask.TabIndex = 3;
        this.Chb_TermTask.Text = "Task";
        this.Chb_TermTask.UseVisualStyleBackColor = true;
        this.Chb_TermTask.Click += new System.EventHandler(this.Chb_TermTask_Click);
        // 
        // Chb_TermRcvChar
        // 
        this.Chb_TermRcvChar.AutoSize = true;
        this.Chb_TermRcvChar.Location = new System.Drawing.Point(6, 42);
        this.Chb_TermRcvChar.Name = "Chb_TermRcvChar";
        this.Chb_TermRcvChar.Size = new System.Drawing.Size(96, 17);
        this.Chb_TermRcvChar.TabIndex = 2;
        this.Chb_TermRcvChar.Text = "Receive Chars";
        this.Chb_TermRcvChar.UseVisualStyleBackColor = true;
        this.Chb_TermRcvChar.Click += new System.EventHandler(this.Chb_TermRcvChar_Click);
        // 
        // Btn_ModeWrite
        // 
        this.Btn_ModeWrite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.Btn_ModeWrite.Location = new System.Drawing.Point(329, 45);
        this.Btn_ModeWrite.Name = "Btn_ModeWrite";
        this.Btn_ModeWrite.Size = new System.Drawing.Size(100, 23);
        this.Btn_ModeWrite.TabIndex = 1;
        this.Btn_ModeWrite.Text = "Write";
        this.Btn_ModeWrite.UseVisualStyleBackColor = true;
        this.Btn_ModeWrite.Click += new System.EventHandler(this.Btn_ModeWrite_Click);
        // 
        // Txb_Debug
        // 
        this.Txb_Debug.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.Txb_Debug.Location = new System.Drawing.Point(329, 19);
        this.Txb_Debug.Name = "Txb_Debug";
        this.Txb_Debug.Size = new System.Drawing.Size(100, 20);
        this.Txb_Debug.TabIndex = 0;
        // 
        // Tss_Modem
        // 
        this.Tss_Modem.Name = "Tss_Modem";
        this.Tss_Modem.Size = new System.Drawing.Size(6, 23);
        // 
        // Tssl_Modem
        // 
        this.Tssl_Modem.Name = "Tssl_Modem";
        this.Tssl_Modem.Size = new System.Drawing.Size(49, 18);
        this.Tssl_Modem.Text = "Modem";
        // 
        // Tssl_ModemGroupState
        // 
        this.Tssl_ModemGroupState.Name = "Tssl_ModemGroupState";
        this.Tssl_ModemGroupState.Size = new System.Drawing.Size(33, 18);
        this.Tssl_ModemGroupState.Text = "State";
        // 
        // Rtu1_ModemControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.Grb_Terminal);
        this.Controls.Add(this.Sts_Main);
        this.Controls.Add(this.Tls_Modem);
        this.Name = "Rtu1_ModemControl";
        this.Size = new System.Drawing.Size(441, 282);
        this.Tls_Modem.ResumeLayout(false);
        this.Tls_Modem.PerformLayout();
        this.Sts_Main.ResumeLayout(false);
        this.Sts_Main.PerformLayout();
        this.Grb_Terminal.ResumeLayout(false);
        this.Grb_Terminal.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion
}
