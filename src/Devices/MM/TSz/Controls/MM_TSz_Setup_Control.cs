/*
 * Lets the user read the device config and change the address of an MM_TSz_Device. A config read
 * runs on a thread-pool task. The device reports back through Event_Config, whose handler moves to
 * the UI thread and writes the current address into the text box. A new address comes either from
 * that text box or from one of five preset buttons (10, 12, 14, 16, 18). Both paths ask for
 * confirmation, write the address, then run the user-area save, and report the outcome in a
 * message box.
 */
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.MM.TSz.Data;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CommunicLib.Devices.MM.TSz.Controls
{
  /// <summary>
  /// MM-TSz-Setup user control.
  /// </summary>
  public class MM_TSz_Setup_Control : BaseUserControl
  {
    #region -  PROPERTIES

    MM_TSz_Device _TSz;
    /// <summary>
    /// Gets or sets the MM-TSz device object.
    /// </summary>
    public MM_TSz_Device TSz 
    {
      get => _TSz;
      set
      {
        // Handlers are attached to each non-null device assigned here. Assigning null only clears
        // the field.
        _TSz = value;
        
        if (value is null) return;

        value.Event_Config += new CommunicLib.Devices.MM.TSz.Data.Delegate_MM_TSzData_Config(Handler_Data_Config);
      }
    }

    /// <summary>
    /// Enable / disable buttons. 
    /// </summary>
    public override bool Buttons 
    { 
      get => base.Buttons; 
      set
      {
        // The base setter runs first, then the config read button is set to the same value. The
        // address and preset buttons are not changed here.
        base.Buttons = value;

        this.Tsb_ConfigRead.Enabled = value; 
      }
    }
    #endregion

    #region - CONSTRUCTORS

    public MM_TSz_Setup_Control()
    {
      InitializeComponent();

      // The picture beside the address box starts hidden, and nothing in this control shows it
      // again.
      Pic_Addr.Visible = false;
    }
    #endregion

    #region - PRIVATE METHODS

    /// <summary>
    /// Reads the device config.
    /// </summary>
    private void SetupRead()
    {
      // TSz must be set first. The address read back reaches the text box through
      // Handler_Data_Config, not through a return value.
      this.TSz.Config_Read();
    }

    /// <summary>
    /// Asks for confirmation, then writes the new address and saves it to the user area.
    /// </summary>
    private void QuestionAndAddrWrite(byte NewAddr)
    {
      // Only a Yes answer continues. No closes the box and no write is made.
      if (MessageBox.Show($"Naozaj chceš zmeniť adresu snímača na {NewAddr}?", "Otázka ...",
        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
      {
        // A false return from Config_Addr_Write is taken as success, and only then is the save
        // step run. A true return skips the save and shows the error box.
        if (!this.TSz.Config_Addr_Write(NewAddr))
        {
          // False is again taken as success. For example, if the address write returns false and
          // the save returns false, the information box is shown; if the address write returns
          // false and the save returns true, the error box is shown.
          if (!this.TSz.Config_Save2UserArea_Write())
          {
            MessageBox.Show("Adresa bola zmenená ...", "Výsledok ...",
              MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
          }
          else
          {
            MessageBox.Show("Chyba ...", "Výsledok ...", MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
        }
        else
        {
          MessageBox.Show("Chyba ...", "Výsledok ...", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
    }
    #endregion

    #region - EVENT HANDLEES

    /// <summary>
    /// The read runs on a thread-pool task.
    /// </summary>
    private void Tsb_ConfigRead_Click(object sender, EventArgs e) => Task.Run(() => this.SetupRead());

    private void Btn_AddrWrite_Click(object sender, EventArgs e)
    {
      try
      {
        // Convert.ToByte accepts only 0 to 255. A text such as "300" throws OverflowException, and
        // "abc" or an empty box throws FormatException. Either exception is caught below, so no
        // question box appears and nothing is written.
        var NewAddr = Convert.ToByte(Txb_Addr.Text);

        // The byte is parsed on the UI thread before the task starts, so the task never reads the
        // text box.
        Task.Run(() => this.QuestionAndAddrWrite(NewAddr));
      }
      catch 
      {
      }
    }

    /// <summary>
    /// Each preset button passes a fixed address straight to the same confirm-and-write path,
    /// bypassing the text box and its parsing.
    /// </summary>
    private void Btn_Addr10Write_Click(object sender, EventArgs e) => Task.Run(() => this.QuestionAndAddrWrite(10));
    private void Btn_Addr12Write_Click(object sender, EventArgs e) => Task.Run(() => this.QuestionAndAddrWrite(12));
    private void Btn_Addr14Write_Click(object sender, EventArgs e) => Task.Run(() => this.QuestionAndAddrWrite(14));
    private void Btn_Addr16Write_Click(object sender, EventArgs e) => Task.Run(() => this.QuestionAndAddrWrite(16));
    private void Btn_Addr18Write_Click(object sender, EventArgs e) => Task.Run(() => this.QuestionAndAddrWrite(18));

    /// <summary>
    /// Event on device data received final config.
    /// </summary>
    private void Handler_Data_Config(MM_TSzData_Config Cfg)
    {
      // Now we're in a different thread and we can't touch the UI
      if (this.InvokeRequired)
      {
        // Instead we invoke this function again, but this time on the UI thread
        this.BeginInvoke(new Delegate_MM_TSzData_Config(Handler_Data_Config), Cfg);
      }
      else
      {
        // We're on the UI, so we're safe to touch the controls
        Txb_Addr.Text = Cfg.Addr.ToString();
      }
    }
    #endregion

    #region - DESIGNER

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.ToolStrip Tls_Setup;
    private System.Windows.Forms.ToolStripButton Tsb_ConfigRead;
    private System.Windows.Forms.StatusStrip Sts_Setup;
    private System.Windows.Forms.GroupBox Grb_Addr;
    private System.Windows.Forms.Button Btn_AddrWrite;
    private System.Windows.Forms.TextBox Txb_Addr;
    private System.Windows.Forms.PictureBox Pic_Addr;
    private System.Windows.Forms.TableLayoutPanel Tlp_Setup;
    private System.Windows.Forms.GroupBox Grb_BaWiT4;
    private System.Windows.Forms.TableLayoutPanel Tlp_PresetBaWit;
    private System.Windows.Forms.Button Btn_Addr10Write;
    private System.Windows.Forms.Button Btn_Addr12Write;
    private System.Windows.Forms.Button Btn_Addr14Write;
    private System.Windows.Forms.Button Btn_Addr16Write;
    private System.Windows.Forms.Button Btn_Addr18Write;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Puts the address group in the upper half of a one-column table and the preset group in the
    /// lower half. The presets sit in a four-by-three grid: 10, 12, 14 and 16 fill the first row,
    /// and 18 sits under 16 in the third row.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MM_TSz_Setup_Control));
      this.Tls_Setup = new System.Windows.Forms.ToolStrip();
      this.Tsb_ConfigRead = new System.Windows.Forms.ToolStripButton();
      this.Sts_Setup = new System.Windows.Forms.StatusStrip();
      this.Grb_Addr = new System.Windows.Forms.GroupBox();
      this.Pic_Addr = new System.Windows.Forms.PictureBox();
      this.Btn_AddrWrite = new System.Windows.Forms.Button();
      this.Txb_Addr = new System.Windows.Forms.TextBox();
      this.Tlp_Setup = new System.Windows.Forms.TableLayoutPanel();
      this.Grb_BaWiT4 = new System.Windows.Forms.GroupBox();
      this.Tlp_PresetBaWit = new System.Windows.Forms.TableLayoutPanel();
      this.Btn_Addr10Write = new System.Windows.Forms.Button();
      this.Btn_Addr12Write = new System.Windows.Forms.Button();
      this.Btn_Addr14Write = new System.Windows.Forms.Button();
      this.Btn_Addr16Write = new System.Windows.Forms.Button();
      this.Btn_Addr18Write = new System.Windows.Forms.Button();
      this.Tls_Setup.SuspendLayout();
      this.Grb_Addr.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Pic_Addr)).BeginInit();
      this.Tlp_Setup.SuspendLayout();
      this.Grb_BaWiT4.SuspendLayout();
      this.Tlp_PresetBaWit.SuspendLayout();
      this.SuspendLayout();
      // 
      // Tls_Setup
      // 
      this.Tls_Setup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_ConfigRead});
      this.Tls_Setup.Location = new System.Drawing.Point(0, 0);
      this.Tls_Setup.Name = "Tls_Setup";
      this.Tls_Setup.Size = new System.Drawing.Size(816, 25);
      this.Tls_Setup.TabIndex = 0;
      this.Tls_Setup.Text = "toolStrip1";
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
      // Sts_Setup
      // 
      this.Sts_Setup.Location = new System.Drawing.Point(0, 441);
      this.Sts_Setup.Name = "Sts_Setup";
      this.Sts_Setup.Size = new System.Drawing.Size(816, 22);
      this.Sts_Setup.TabIndex = 1;
      this.Sts_Setup.Text = "statusStrip1";
      // 
      // Grb_Addr
      // 
      this.Grb_Addr.Controls.Add(this.Pic_Addr);
      this.Grb_Addr.Controls.Add(this.Btn_AddrWrite);
      this.Grb_Addr.Controls.Add(this.Txb_Addr);
      this.Grb_Addr.Location = new System.Drawing.Point(3, 3);
      this.Grb_Addr.Name = "Grb_Addr";
      this.Grb_Addr.Size = new System.Drawing.Size(724, 48);
      this.Grb_Addr.TabIndex = 3;
      this.Grb_Addr.TabStop = false;
      this.Grb_Addr.Text = "Addr";
      // 
      // Pic_Addr
      // 
      this.Pic_Addr.Image = ((System.Drawing.Image)(resources.GetObject("Pic_Addr.Image")));
      this.Pic_Addr.Location = new System.Drawing.Point(122, 19);
      this.Pic_Addr.Name = "Pic_Addr";
      this.Pic_Addr.Size = new System.Drawing.Size(20, 20);
      this.Pic_Addr.TabIndex = 19;
      this.Pic_Addr.TabStop = false;
      // 
      // Btn_AddrWrite
      // 
      this.Btn_AddrWrite.Location = new System.Drawing.Point(148, 16);
      this.Btn_AddrWrite.Name = "Btn_AddrWrite";
      this.Btn_AddrWrite.Size = new System.Drawing.Size(75, 23);
      this.Btn_AddrWrite.TabIndex = 4;
      this.Btn_AddrWrite.Text = "Write";
      this.Btn_AddrWrite.UseVisualStyleBackColor = true;
      this.Btn_AddrWrite.Click += new System.EventHandler(this.Btn_AddrWrite_Click);
      // 
      // Txb_Addr
      // 
      this.Txb_Addr.Location = new System.Drawing.Point(17, 19);
      this.Txb_Addr.Name = "Txb_Addr";
      this.Txb_Addr.Size = new System.Drawing.Size(100, 20);
      this.Txb_Addr.TabIndex = 1;
      // 
      // Tlp_Setup
      // 
      this.Tlp_Setup.ColumnCount = 1;
      this.Tlp_Setup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.Tlp_Setup.Controls.Add(this.Grb_BaWiT4, 0, 1);
      this.Tlp_Setup.Controls.Add(this.Grb_Addr, 0, 0);
      this.Tlp_Setup.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Tlp_Setup.Location = new System.Drawing.Point(0, 25);
      this.Tlp_Setup.Name = "Tlp_Setup";
      this.Tlp_Setup.RowCount = 2;
      this.Tlp_Setup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.Tlp_Setup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.Tlp_Setup.Size = new System.Drawing.Size(816, 416);
      this.Tlp_Setup.TabIndex = 4;
      // 
      // Grb_BaWiT4
      // 
      this.Grb_BaWiT4.Controls.Add(this.Tlp_PresetBaWit);
      this.Grb_BaWiT4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Grb_BaWiT4.Location = new System.Drawing.Point(3, 211);
      this.Grb_BaWiT4.Name = "Grb_BaWiT4";
      this.Grb_BaWiT4.Size = new System.Drawing.Size(810, 202);
      this.Grb_BaWiT4.TabIndex = 4;
      this.Grb_BaWiT4.TabStop = false;
      this.Grb_BaWiT4.Text = "BaWiT-4.x";
      // 
      // Tlp_PresetBaWit
      // 
      this.Tlp_PresetBaWit.ColumnCount = 4;
      this.Tlp_PresetBaWit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.Tlp_PresetBaWit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.Tlp_PresetBaWit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.Tlp_PresetBaWit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.Tlp_PresetBaWit.Controls.Add(this.Btn_Addr18Write, 3, 2);
      this.Tlp_PresetBaWit.Controls.Add(this.Btn_Addr16Write, 3, 0);
      this.Tlp_PresetBaWit.Controls.Add(this.Btn_Addr14Write, 2, 0);
      this.Tlp_PresetBaWit.Controls.Add(this.Btn_Addr12Write, 1, 0);
      this.Tlp_PresetBaWit.Controls.Add(this.Btn_Addr10Write, 0, 0);
      this.Tlp_PresetBaWit.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Tlp_PresetBaWit.Location = new System.Drawing.Point(3, 16);
      this.Tlp_PresetBaWit.Name = "Tlp_PresetBaWit";
      this.Tlp_PresetBaWit.RowCount = 3;
      this.Tlp_PresetBaWit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.Tlp_PresetBaWit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.Tlp_PresetBaWit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.Tlp_PresetBaWit.Size = new System.Drawing.Size(804, 183);
      this.Tlp_PresetBaWit.TabIndex = 3;
      // 
      // Btn_Addr10Write
      // 
      this.Btn_Addr10Write.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Btn_Addr10Write.Location = new System.Drawing.Point(3, 3);
      this.Btn_Addr10Write.Name = "Btn_Addr10Write";
      this.Btn_Addr10Write.Size = new System.Drawing.Size(195, 55);
      this.Btn_Addr10Write.TabIndex = 3;
      this.Btn_Addr10Write.Text = "Tlak vstup (10)";
      this.Btn_Addr10Write.UseVisualStyleBackColor = true;
      this.Btn_Addr10Write.Click += new System.EventHandler(this.Btn_Addr10Write_Click);
      // 
      // Btn_Addr12Write
      // 
      this.Btn_Addr12Write.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Btn_Addr12Write.Location = new System.Drawing.Point(204, 3);
      this.Btn_Addr12Write.Name = "Btn_Addr12Write";
      this.Btn_Addr12Write.Size = new System.Drawing.Size(195, 55);
      this.Btn_Addr12Write.TabIndex = 4;
      this.Btn_Addr12Write.Text = "Tlak meranie 1 (12)";
      this.Btn_Addr12Write.UseVisualStyleBackColor = true;
      this.Btn_Addr12Write.Click += new System.EventHandler(this.Btn_Addr12Write_Click);
      // 
      // Btn_Addr14Write
      // 
      this.Btn_Addr14Write.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Btn_Addr14Write.Location = new System.Drawing.Point(405, 3);
      this.Btn_Addr14Write.Name = "Btn_Addr14Write";
      this.Btn_Addr14Write.Size = new System.Drawing.Size(195, 55);
      this.Btn_Addr14Write.TabIndex = 5;
      this.Btn_Addr14Write.Text = "Tlak meranie 2 (14)";
      this.Btn_Addr14Write.UseVisualStyleBackColor = true;
      this.Btn_Addr14Write.Click += new System.EventHandler(this.Btn_Addr14Write_Click);
      // 
      // Btn_Addr16Write
      // 
      this.Btn_Addr16Write.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Btn_Addr16Write.Location = new System.Drawing.Point(606, 3);
      this.Btn_Addr16Write.Name = "Btn_Addr16Write";
      this.Btn_Addr16Write.Size = new System.Drawing.Size(195, 55);
      this.Btn_Addr16Write.TabIndex = 6;
      this.Btn_Addr16Write.Text = "Tlak výstup (16)";
      this.Btn_Addr16Write.UseVisualStyleBackColor = true;
      this.Btn_Addr16Write.Click += new System.EventHandler(this.Btn_Addr16Write_Click);
      // 
      // Btn_Addr18Write
      // 
      this.Btn_Addr18Write.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Btn_Addr18Write.Location = new System.Drawing.Point(606, 125);
      this.Btn_Addr18Write.Name = "Btn_Addr18Write";
      this.Btn_Addr18Write.Size = new System.Drawing.Size(195, 55);
      this.Btn_Addr18Write.TabIndex = 7;
      this.Btn_Addr18Write.Text = "Tlak výstup 2 (18)";
      this.Btn_Addr18Write.UseVisualStyleBackColor = true;
      this.Btn_Addr18Write.Click += new System.EventHandler(this.Btn_Addr18Write_Click);
      // 
      // MM_TSz_Setup_Control
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.Tlp_Setup);
      this.Controls.Add(this.Sts_Setup);
      this.Controls.Add(this.Tls_Setup);
      this.Name = "MM_TSz_Setup_Control";
      this.Size = new System.Drawing.Size(816, 463);
      this.Tls_Setup.ResumeLayout(false);
      this.Tls_Setup.PerformLayout();
      this.Grb_Addr.ResumeLayout(false);
      this.Grb_Addr.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Pic_Addr)).EndInit();
      this.Tlp_Setup.ResumeLayout(false);
      this.Grb_BaWiT4.ResumeLayout(false);
      this.Tlp_PresetBaWit.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
