namespace CommunicLib.Devices.PDbox.Controls;

using MiscLib.DataValue.Controls;


partial class PDbox_BoutOneControl
{
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer? components = null;

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null)) {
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
		this.Grb_BoutOne = new System.Windows.Forms.GroupBox();
		this.Tlp_Buttons = new System.Windows.Forms.TableLayoutPanel();
		this.Dvl_Value = new MiscLib.DataValue.Controls.DataValueLedControl();
		this.Btn_Off_Write = new System.Windows.Forms.Button();
		this.Btn_On_Write = new System.Windows.Forms.Button();
		this.label1 = new System.Windows.Forms.Label();
		this.Nup_TickOffMax = new System.Windows.Forms.NumericUpDown();
		this.Btn_Read = new System.Windows.Forms.Button();
		this.Btn_Write = new System.Windows.Forms.Button();
		this.Cmb_Mode = new System.Windows.Forms.ComboBox();
		this.label12 = new System.Windows.Forms.Label();
		this.label11 = new System.Windows.Forms.Label();
		this.Nup_Count = new System.Windows.Forms.NumericUpDown();
		this.Nup_TickOff = new System.Windows.Forms.NumericUpDown();
		this.Nup_TickOn = new System.Windows.Forms.NumericUpDown();
		this.label10 = new System.Windows.Forms.Label();
		this.label13 = new System.Windows.Forms.Label();
		this.Grb_BoutOne.SuspendLayout();
		this.Tlp_Buttons.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.Nup_TickOffMax)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.Nup_Count)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.Nup_TickOff)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.Nup_TickOn)).BeginInit();
		this.SuspendLayout();
		// 
		// Grb_BoutOne
		// 
		this.Grb_BoutOne.Controls.Add(this.Tlp_Buttons);
		this.Grb_BoutOne.Controls.Add(this.label1);
		this.Grb_BoutOne.Controls.Add(this.Nup_TickOffMax);
		this.Grb_BoutOne.Controls.Add(this.Btn_Read);
		this.Grb_BoutOne.Controls.Add(this.Btn_Write);
		this.Grb_BoutOne.Controls.Add(this.Cmb_Mode);
		this.Grb_BoutOne.Controls.Add(this.label12);
		this.Grb_BoutOne.Controls.Add(this.label11);
		this.Grb_BoutOne.Controls.Add(this.Nup_Count);
		this.Grb_BoutOne.Controls.Add(this.Nup_TickOff);
		this.Grb_BoutOne.Controls.Add(this.Nup_TickOn);
		this.Grb_BoutOne.Controls.Add(this.label10);
		this.Grb_BoutOne.Controls.Add(this.label13);
		this.Grb_BoutOne.Dock = System.Windows.Forms.DockStyle.Fill;
		this.Grb_BoutOne.Location = new System.Drawing.Point(0, 0);
		this.Grb_BoutOne.Name = "Grb_BoutOne";
		this.Grb_BoutOne.Size = new System.Drawing.Size(240, 384);
		this.Grb_BoutOne.TabIndex = 4;
		this.Grb_BoutOne.TabStop = false;
		this.Grb_BoutOne.Text = "Binárne výstupy";
		// 
		// Tlp_Buttons
		// 
		this.Tlp_Buttons.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
		this.Tlp_Buttons.ColumnCount = 2;
		this.Tlp_Buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.Tlp_Buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.Tlp_Buttons.Controls.Add(this.Dvl_Value, 0, 1);
		this.Tlp_Buttons.Controls.Add(this.Btn_Off_Write, 0, 0);
		this.Tlp_Buttons.Controls.Add(this.Btn_On_Write, 1, 0);
		this.Tlp_Buttons.Location = new System.Drawing.Point(0, 19);
		this.Tlp_Buttons.Name = "Tlp_Buttons";
		this.Tlp_Buttons.RowCount = 2;
		this.Tlp_Buttons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.Tlp_Buttons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
		this.Tlp_Buttons.Size = new System.Drawing.Size(240, 73);
		this.Tlp_Buttons.TabIndex = 10;
		// 
		// Dvl_Value
		// 
		this.Dvl_Value.BackColor = System.Drawing.SystemColors.Window;
		this.Tlp_Buttons.SetColumnSpan(this.Dvl_Value, 2);
		this.Dvl_Value.Dock = System.Windows.Forms.DockStyle.Fill;
		this.Dvl_Value.LedOffColor = System.Drawing.Color.Silver;
		this.Dvl_Value.Location = new System.Drawing.Point(3, 30);
		this.Dvl_Value.Name = "Dvl_Value";
		this.Dvl_Value.Size = new System.Drawing.Size(234, 40);
		this.Dvl_Value.TabIndex = 11;
		this.Dvl_Value.Text = "dataValueLedControl1";
		this.Dvl_Value.ValueDateTime = new System.DateTime(((long) (0)));
		// 
		// Btn_Off_Write
		// 
		this.Btn_Off_Write.Dock = System.Windows.Forms.DockStyle.Fill;
		this.Btn_Off_Write.Location = new System.Drawing.Point(3, 3);
		this.Btn_Off_Write.Name = "Btn_Off_Write";
		this.Btn_Off_Write.Size = new System.Drawing.Size(114, 21);
		this.Btn_Off_Write.TabIndex = 0;
		this.Btn_Off_Write.Text = "Off";
		this.Btn_Off_Write.UseVisualStyleBackColor = true;
		this.Btn_Off_Write.Click += new System.EventHandler(this.Btn_Off_Write_Click);
		// 
		// Btn_On_Write
		// 
		this.Btn_On_Write.Dock = System.Windows.Forms.DockStyle.Fill;
		this.Btn_On_Write.Location = new System.Drawing.Point(123, 3);
		this.Btn_On_Write.Name = "Btn_On_Write";
		this.Btn_On_Write.Size = new System.Drawing.Size(114, 21);
		this.Btn_On_Write.TabIndex = 1;
		this.Btn_On_Write.Text = "On";
		this.Btn_On_Write.UseVisualStyleBackColor = true;
		this.Btn_On_Write.Click += new System.EventHandler(this.Btn_On_Write_Click);
		// 
		// label1
		// 
		this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
		this.label1.Location = new System.Drawing.Point(7, 272);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(74, 18);
		this.label1.TabIndex = 9;
		this.label1.Text = "Off MAX [ms]";
		this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// Nup_TickOffMax
		// 
		this.Nup_TickOffMax.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.Nup_TickOffMax.Location = new System.Drawing.Point(8, 293);
		this.Nup_TickOffMax.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
		this.Nup_TickOffMax.Name = "Nup_TickOffMax";
		this.Nup_TickOffMax.Size = new System.Drawing.Size(226, 20);
		this.Nup_TickOffMax.TabIndex = 8;
		// 
		// Btn_Read
		// 
		this.Btn_Read.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.Btn_Read.Location = new System.Drawing.Point(6, 326);
		this.Btn_Read.Name = "Btn_Read";
		this.Btn_Read.Size = new System.Drawing.Size(228, 23);
		this.Btn_Read.TabIndex = 7;
		this.Btn_Read.Text = "Read";
		this.Btn_Read.UseVisualStyleBackColor = true;
		this.Btn_Read.Click += new System.EventHandler(this.Btn_Read_Click);
		// 
		// Btn_Write
		// 
		this.Btn_Write.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.Btn_Write.Location = new System.Drawing.Point(6, 355);
		this.Btn_Write.Name = "Btn_Write";
		this.Btn_Write.Size = new System.Drawing.Size(228, 23);
		this.Btn_Write.TabIndex = 6;
		this.Btn_Write.Text = "Write";
		this.Btn_Write.UseVisualStyleBackColor = true;
		this.Btn_Write.Click += new System.EventHandler(this.Btn_Write_Click);
		// 
		// Cmb_Mode
		// 
		this.Cmb_Mode.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.Cmb_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.Cmb_Mode.FormattingEnabled = true;
		this.Cmb_Mode.Items.AddRange(new object[] {
            "Vypnutý",
            "Nekonečno",
            "Počet"});
		this.Cmb_Mode.Location = new System.Drawing.Point(6, 116);
		this.Cmb_Mode.Name = "Cmb_Mode";
		this.Cmb_Mode.Size = new System.Drawing.Size(226, 21);
		this.Cmb_Mode.TabIndex = 3;
		// 
		// label12
		// 
		this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
		this.label12.Location = new System.Drawing.Point(4, 95);
		this.label12.Name = "label12";
		this.label12.Size = new System.Drawing.Size(36, 18);
		this.label12.TabIndex = 2;
		this.label12.Text = "Mód:";
		this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// label11
		// 
		this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
		this.label11.Location = new System.Drawing.Point(6, 228);
		this.label11.Name = "label11";
		this.label11.Size = new System.Drawing.Size(45, 18);
		this.label11.TabIndex = 2;
		this.label11.Text = "Off [ms]";
		this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// Nup_Count
		// 
		this.Nup_Count.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.Nup_Count.Location = new System.Drawing.Point(8, 161);
		this.Nup_Count.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
		this.Nup_Count.Name = "Nup_Count";
		this.Nup_Count.Size = new System.Drawing.Size(226, 20);
		this.Nup_Count.TabIndex = 1;
		// 
		// Nup_TickOff
		// 
		this.Nup_TickOff.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.Nup_TickOff.Location = new System.Drawing.Point(8, 249);
		this.Nup_TickOff.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
		this.Nup_TickOff.Name = "Nup_TickOff";
		this.Nup_TickOff.Size = new System.Drawing.Size(226, 20);
		this.Nup_TickOff.TabIndex = 1;
		// 
		// Nup_TickOn
		// 
		this.Nup_TickOn.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.Nup_TickOn.Location = new System.Drawing.Point(8, 205);
		this.Nup_TickOn.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
		this.Nup_TickOn.Name = "Nup_TickOn";
		this.Nup_TickOn.Size = new System.Drawing.Size(226, 20);
		this.Nup_TickOn.TabIndex = 1;
		// 
		// label10
		// 
		this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
		this.label10.Location = new System.Drawing.Point(6, 184);
		this.label10.Name = "label10";
		this.label10.Size = new System.Drawing.Size(46, 18);
		this.label10.TabIndex = 2;
		this.label10.Text = "On [ms]";
		this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// label13
		// 
		this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
		this.label13.Location = new System.Drawing.Point(6, 140);
		this.label13.Name = "label13";
		this.label13.Size = new System.Drawing.Size(41, 18);
		this.label13.TabIndex = 2;
		this.label13.Text = "Počet:";
		this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// PDbox_BoutOneControl
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.Grb_BoutOne);
		this.MinimumSize = new System.Drawing.Size(70, 384);
		this.Name = "PDbox_BoutOneControl";
		this.Size = new System.Drawing.Size(240, 384);
		this.Grb_BoutOne.ResumeLayout(false);
		this.Tlp_Buttons.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.Nup_TickOffMax)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.Nup_Count)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.Nup_TickOff)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.Nup_TickOn)).EndInit();
		this.ResumeLayout(false);

	}

	#endregion Component Designer generated code

	private System.Windows.Forms.GroupBox Grb_BoutOne;
	private System.Windows.Forms.ComboBox Cmb_Mode;
	private System.Windows.Forms.Label label12;
	private System.Windows.Forms.Label label11;
	private System.Windows.Forms.NumericUpDown Nup_Count;
	private System.Windows.Forms.NumericUpDown Nup_TickOff;
	private System.Windows.Forms.NumericUpDown Nup_TickOn;
	private System.Windows.Forms.Label label10;
	private System.Windows.Forms.Label label13;
	private System.Windows.Forms.Button Btn_Write;
	private System.Windows.Forms.Button Btn_Read;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.NumericUpDown Nup_TickOffMax;
	private System.Windows.Forms.TableLayoutPanel Tlp_Buttons;
	private System.Windows.Forms.Button Btn_Off_Write;
	private System.Windows.Forms.Button Btn_On_Write;
	internal DataValueLedControl Dvl_Value;
}
