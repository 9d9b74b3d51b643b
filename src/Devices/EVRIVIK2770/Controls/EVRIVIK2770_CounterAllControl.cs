/*
 * Shows eight single-channel counter controls, one per channel 0–7, under a toolbar of four
 * bulk-read buttons. The Xb and Buttons setters pass the device and the enabled state on to every
 * child. Each toolbar click runs one read routine on a background task. That routine fetches one
 * kind of counter value (volume, increment, top or filter) for all channels, bracketed by
 * CommStart and CommEnd for the clicked button. The MCU version is read first if it is not yet in
 * Readed state, because channels 6 and 7 are read only when its major number is 3 or more.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.EVRIVIK2770.Data;

namespace CommunicLib.Devices.EVRIVIK2770.Controls
{
	/// <summary>
	/// Класс, представляющий пользовательский интерфейса 
	/// счетчика события Устройства с возможностью все каналы отдельные 
	/// </summary>
	public class EVRIVIK2770_CounterAllControl : BaseUserControl, IBXControl
	{
		#region Свойства
		
		/// <summary>
		/// Stays null until Xb is assigned, and every read routine dereferences it.
		/// </summary>
		private EVRIVIK2770_Device _Xb = null;
		/// <summary>
		/// Localbus-устройство, с данными которого работает Control
		/// </summary>
		public EVRIVIK2770_Device Xb
		{
			get { return _Xb; }
			set
			{
				// All eight children get the same device instance as this control, so assigning
				// null clears it everywhere at once.
				_Xb = value;

                CounterOne0.Xb = value;
                CounterOne1.Xb = value;
                CounterOne2.Xb = value;
                CounterOne3.Xb = value;
                CounterOne4.Xb = value;
                CounterOne5.Xb = value;
                CounterOne6.Xb = value;
                CounterOne7.Xb = value;
            }
        }
             
        /// <summary>
        /// Доступность кнопок
        /// </summary>
        public override bool Buttons
        {
            get { return base.Buttons; }
            set
            {
                base.Buttons = value;

                // The toolbar buttons and all child buttons follow the same value.
                Tsb_CntAllRead.Enabled = value;
                Tsb_IncAllRead.Enabled = value;
                Tsb_TopAllRead.Enabled = value;
                Tsb_FltAllRead.Enabled = value;

                CounterOne0.Buttons = value;
                CounterOne1.Buttons = value;
                CounterOne2.Buttons = value;
                CounterOne3.Buttons = value;
                CounterOne4.Buttons = value;
                CounterOne5.Buttons = value;
                CounterOne6.Buttons = value;
                CounterOne7.Buttons = value;
            }
        }

        #endregion

		#region Конструктор/Деструктор

		/// <summary>
		/// Конструктор
		/// </summary>
		public EVRIVIK2770_CounterAllControl()
        {
            InitializeComponent();

            // InitializeComponent sets Channel to 0 on every child, so these assignments must come
            // after it. Without them all eight rows would address channel 0.
            CounterOne0.Channel = 0;
            CounterOne1.Channel = 1;
            CounterOne2.Channel = 2;
            CounterOne3.Channel = 3;
            CounterOne4.Channel = 4;
            CounterOne5.Channel = 5;
            CounterOne6.Channel = 6;
            CounterOne7.Channel = 7;
        }
        
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, while base.Dispose
            // runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#endregion

		#region ВспомогательныеМетоды

		private void CntAllRead()
		{
			// Only this routine uses try/finally, so CommEnd still runs if a read throws. The
			// exception then reaches the fault continuation set up in Tsb_CntAllRead_Click.
			CommStart(Tsb_CntAllRead);
			try
			{

			// Before any read, GroupNowRead is called on the volume of each of the first Bin_Count
			// counters. Bin_Count comes from the device data, not from the eight child controls.
			for (int index = 0; index < ((EVRIVIK2770Data)Xb.Data).Bin_Count; index++) ((EVRIVIK2770Data)Xb.Data).Counter[index].Volume.GroupNowRead();
			// The version is fetched only when its group is not already Readed, so that Major is
			// valid for the check below. For example, Major 2 reads channels 0–5, and Major 3
			// reads channels 0–7.
			if (((EVRIVIK2770Data)Xb.Data).McuVersion.GroupState != DeviceDataGroupStates.Readed) Xb.Version_Read();
			Xb.CounterVolume_Read(0);
			Xb.CounterVolume_Read(1);
			Xb.CounterVolume_Read(2);
			Xb.CounterVolume_Read(3);
			Xb.CounterVolume_Read(4);
			Xb.CounterVolume_Read(5);
            if(((EVRIVIK2770Data)Xb.Data).McuVersion.Major>=3)
            {
                Xb.CounterVolume_Read(6);
                Xb.CounterVolume_Read(7);
            }

			}
			finally
			{
				CommEnd(Tsb_CntAllRead);
			}
		}

		private void IncAllRead()
		{
			CommStart(Tsb_IncAllRead);

			// Same version gate as in CntAllRead, here applied to increment reads.
			if (((EVRIVIK2770Data)Xb.Data).McuVersion.GroupState != DeviceDataGroupStates.Readed) Xb.Version_Read();
			Xb.CounterIncrement_Read(0);
			Xb.CounterIncrement_Read(1);
			Xb.CounterIncrement_Read(2);
			Xb.CounterIncrement_Read(3);
			Xb.CounterIncrement_Read(4);
			Xb.CounterIncrement_Read(5);
			if (((EVRIVIK2770Data)Xb.Data).McuVersion.Major >= 3)
			{
				Xb.CounterIncrement_Read(6);
				Xb.CounterIncrement_Read(7);
			}

			CommEnd(Tsb_IncAllRead);
		}

        private void TopAllRead()
        {
            CommStart(Tsb_TopAllRead);

            // Same version gate, here applied to top reads.
            if (((EVRIVIK2770Data)Xb.Data).McuVersion.GroupState != DeviceDataGroupStates.Readed) Xb.Version_Read();
            Xb.CounterTop_Read(0);
            Xb.CounterTop_Read(1);
            Xb.CounterTop_Read(2);
            Xb.CounterTop_Read(3);
            Xb.CounterTop_Read(4);
            Xb.CounterTop_Read(5);
            if (((EVRIVIK2770Data)Xb.Data).McuVersion.Major >= 3)
            {
                Xb.CounterTop_Read(6);
                Xb.CounterTop_Read(7);
            }

            CommEnd(Tsb_TopAllRead);
        }



        private void FilterAllRead()
		{
			CommStart(Tsb_FltAllRead);

			// Same version gate, here applied to filter reads.
			if (((EVRIVIK2770Data)Xb.Data).McuVersion.GroupState != DeviceDataGroupStates.Readed) Xb.Version_Read();
			Xb.CounterFilter_Read(0);
			Xb.CounterFilter_Read(1);
			Xb.CounterFilter_Read(2);
			Xb.CounterFilter_Read(3);
			Xb.CounterFilter_Read(4);
			Xb.CounterFilter_Read(5);
			if (((EVRIVIK2770Data)Xb.Data).McuVersion.Major >= 3)
			{
				Xb.CounterFilter_Read(6);
				Xb.CounterFilter_Read(7);
			}

			CommEnd(Tsb_FltAllRead);
		}

		#endregion
		
		#region ОбработчикиСобытий

		private void Tsb_CntAllRead_Click(object sender, EventArgs e)
        {
			// The device reads run on the thread pool so the UI thread stays free. The
			// continuation runs only on fault and is scheduled on the UI synchronization context,
			// so MessageBox shows the innermost exception message on the UI thread.
			Task.Run(()=>CntAllRead()).ContinueWith(t => MessageBox.Show(t.Exception.GetBaseException().Message), CancellationToken.None, TaskContinuationOptions.OnlyOnFaulted, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void Tsb_IncAllRead_Click(object sender, EventArgs e)
        {
			// Runs on the thread pool with no continuation attached, unlike the counter-volume
			// handler.
			Task.Run(()=>IncAllRead());
        }

        private void Tsb_TopAllRead_Click(object sender, EventArgs e)
        {
            Task.Run(()=>TopAllRead());
        }

        private void Tsb_FltAllRead_Click(object sender, EventArgs e)
        {
			Task.Run(()=>FilterAllRead());
        }

        #endregion

        #region WindowsНастройка

        /// <summary>
        /// The designer creates and adds these children in mixed order, but each one sits in the
        /// table row given by its index.
        /// </summary>
        private EVRIVIK2770_CounterOneControl CounterOne0;
        private EVRIVIK2770_CounterOneControl CounterOne1;
        private EVRIVIK2770_CounterOneControl CounterOne2;
        private EVRIVIK2770_CounterOneControl CounterOne3;
        private EVRIVIK2770_CounterOneControl CounterOne4;
        private EVRIVIK2770_CounterOneControl CounterOne5;
        private EVRIVIK2770_CounterOneControl CounterOne6;
        private EVRIVIK2770_CounterOneControl CounterOne7;
        /// <summary>
        /// The toolbar is docked at the top, and the table fills the rest with eight rows of 12.5%
        /// each.
        /// </summary>
        private System.Windows.Forms.ToolStrip Tls_Counters;
        private System.Windows.Forms.ToolStripButton Tsb_CntAllRead;
        private System.Windows.Forms.ToolStripButton Tsb_IncAllRead;
        private System.Windows.Forms.ToolStripButton Tsb_TopAllRead;
        private System.Windows.Forms.ToolStripButton Tsb_FltAllRead;
        private System.Windows.Forms.TableLayoutPanel Tlp_Counters;

        /// <summary>
        /// Требовать инициализации конструктора
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EVRIVIK2770_CounterAllControl));
            this.Tls_Counters = new System.Windows.Forms.ToolStrip();
            this.Tsb_CntAllRead = new System.Windows.Forms.ToolStripButton();
            this.Tsb_IncAllRead = new System.Windows.Forms.ToolStripButton();
            this.Tsb_TopAllRead = new System.Windows.Forms.ToolStripButton();
            this.Tsb_FltAllRead = new System.Windows.Forms.ToolStripButton();
            this.Tlp_Counters = new System.Windows.Forms.TableLayoutPanel();
            this.CounterOne0 = new EVRIVIK2770_CounterOneControl();
            this.CounterOne1 = new EVRIVIK2770_CounterOneControl();
            this.CounterOne7 = new EVRIVIK2770_CounterOneControl();
            this.CounterOne2 = new EVRIVIK2770_CounterOneControl();
            this.CounterOne6 = new EVRIVIK2770_CounterOneControl();
            this.CounterOne3 = new EVRIVIK2770_CounterOneControl();
            this.CounterOne5 = new EVRIVIK2770_CounterOneControl();
            this.CounterOne4 = new EVRIVIK2770_CounterOneControl();
            this.Tls_Counters.SuspendLayout();
            this.Tlp_Counters.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tls_Counters
            // 
            this.Tls_Counters.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_CntAllRead,
            this.Tsb_IncAllRead,
            this.Tsb_TopAllRead,
            this.Tsb_FltAllRead});
            this.Tls_Counters.Location = new System.Drawing.Point(0, 0);
            this.Tls_Counters.Name = "Tls_Counters";
            this.Tls_Counters.Size = new System.Drawing.Size(917, 25);
            this.Tls_Counters.TabIndex = 26;
            this.Tls_Counters.Text = "toolStrip1";
            // 
            // Tsb_CntAllRead
            // 
            this.Tsb_CntAllRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_CntAllRead.Image")));
            this.Tsb_CntAllRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_CntAllRead.Name = "Tsb_CntAllRead";
            this.Tsb_CntAllRead.Size = new System.Drawing.Size(116, 22);
            this.Tsb_CntAllRead.Text = "Counter All Read";
            this.Tsb_CntAllRead.Click += new System.EventHandler(this.Tsb_CntAllRead_Click);
            // 
            // Tsb_IncAllRead
            // 
            this.Tsb_IncAllRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_IncAllRead.Image")));
            this.Tsb_IncAllRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_IncAllRead.Name = "Tsb_IncAllRead";
            this.Tsb_IncAllRead.Size = new System.Drawing.Size(127, 22);
            this.Tsb_IncAllRead.Text = "Increment All Read";
            this.Tsb_IncAllRead.Click += new System.EventHandler(this.Tsb_IncAllRead_Click);
            // 
            // Tsb_TopAllRead
            // 
            this.Tsb_TopAllRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_TopAllRead.Image")));
            this.Tsb_TopAllRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_TopAllRead.Name = "Tsb_TopAllRead";
            this.Tsb_TopAllRead.Size = new System.Drawing.Size(92, 22);
            this.Tsb_TopAllRead.Text = "Top All Read";
            this.Tsb_TopAllRead.Click += new System.EventHandler(this.Tsb_TopAllRead_Click);
            // 
            // Tsb_FltAllRead
            // 
            this.Tsb_FltAllRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_FltAllRead.Image")));
            this.Tsb_FltAllRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_FltAllRead.Name = "Tsb_FltAllRead";
            this.Tsb_FltAllRead.Size = new System.Drawing.Size(99, 22);
            this.Tsb_FltAllRead.Text = "Filter All Read";
            this.Tsb_FltAllRead.Click += new System.EventHandler(this.Tsb_FltAllRead_Click);
            // 
            // Tlp_Counters
            // 
            this.Tlp_Counters.ColumnCount = 1;
            this.Tlp_Counters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_Counters.Controls.Add(this.CounterOne0, 0, 0);
            this.Tlp_Counters.Controls.Add(this.CounterOne1, 0, 1);
            this.Tlp_Counters.Controls.Add(this.CounterOne7, 0, 7);
            this.Tlp_Counters.Controls.Add(this.CounterOne2, 0, 2);
            this.Tlp_Counters.Controls.Add(this.CounterOne6, 0, 6);
            this.Tlp_Counters.Controls.Add(this.CounterOne3, 0, 3);
            this.Tlp_Counters.Controls.Add(this.CounterOne5, 0, 5);
            this.Tlp_Counters.Controls.Add(this.CounterOne4, 0, 4);
            this.Tlp_Counters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_Counters.Location = new System.Drawing.Point(0, 25);
            this.Tlp_Counters.Name = "Tlp_Counters";
            this.Tlp_Counters.RowCount = 8;
            this.Tlp_Counters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_Counters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_Counters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_Counters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_Counters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_Counters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_Counters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_Counters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_Counters.Size = new System.Drawing.Size(917, 500);
            this.Tlp_Counters.TabIndex = 27;
            // 
            // CounterOne0
            // 
            this.CounterOne0.Buttons = false;
            this.CounterOne0.Channel = 0;
            this.CounterOne0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CounterOne0.Location = new System.Drawing.Point(3, 3);
            this.CounterOne0.Name = "CounterOne0";
            this.CounterOne0.Size = new System.Drawing.Size(911, 56);
            this.CounterOne0.TabIndex = 15;
            this.CounterOne0.Xb = null;
            // 
            // CounterOne1
            // 
            this.CounterOne1.Buttons = false;
            this.CounterOne1.Channel = 0;
            this.CounterOne1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CounterOne1.Location = new System.Drawing.Point(3, 65);
            this.CounterOne1.Name = "CounterOne1";
            this.CounterOne1.Size = new System.Drawing.Size(911, 56);
            this.CounterOne1.TabIndex = 16;
            this.CounterOne1.Xb = null;
            // 
            // CounterOne7
            // 
            this.CounterOne7.Buttons = false;
            this.CounterOne7.Channel = 0;
            this.CounterOne7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CounterOne7.Location = new System.Drawing.Point(3, 437);
            this.CounterOne7.Name = "CounterOne7";
            this.CounterOne7.Size = new System.Drawing.Size(911, 60);
            this.CounterOne7.TabIndex = 22;
            this.CounterOne7.Xb = null;
            // 
            // CounterOne2
            // 
            this.CounterOne2.Buttons = false;
            this.CounterOne2.Channel = 0;
            this.CounterOne2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CounterOne2.Location = new System.Drawing.Point(3, 127);
            this.CounterOne2.Name = "CounterOne2";
            this.CounterOne2.Size = new System.Drawing.Size(911, 56);
            this.CounterOne2.TabIndex = 17;
            this.CounterOne2.Xb = null;
            // 
            // CounterOne6
            // 
            this.CounterOne6.Buttons = false;
            this.CounterOne6.Channel = 0;
            this.CounterOne6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CounterOne6.Location = new System.Drawing.Point(3, 375);
            this.CounterOne6.Name = "CounterOne6";
            this.CounterOne6.Size = new System.Drawing.Size(911, 56);
            this.CounterOne6.TabIndex = 21;
            this.CounterOne6.Xb = null;
            // 
            // CounterOne3
            // 
            this.CounterOne3.Buttons = false;
            this.CounterOne3.Channel = 0;
            this.CounterOne3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CounterOne3.Location = new System.Drawing.Point(3, 189);
            this.CounterOne3.Name = "CounterOne3";
            this.CounterOne3.Size = new System.Drawing.Size(911, 56);
            this.CounterOne3.TabIndex = 18;
            this.CounterOne3.Xb = null;
            // 
            // CounterOne5
            // 
            this.CounterOne5.Buttons = false;
            this.CounterOne5.Channel = 0;
            this.CounterOne5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CounterOne5.Location = new System.Drawing.Point(3, 313);
            this.CounterOne5.Name = "CounterOne5";
            this.CounterOne5.Size = new System.Drawing.Size(911, 56);
            this.CounterOne5.TabIndex = 20;
            this.CounterOne5.Xb = null;
            // 
            // CounterOne4
            // 
            this.CounterOne4.Buttons = false;
            this.CounterOne4.Channel = 0;
            this.CounterOne4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CounterOne4.Location = new System.Drawing.Point(3, 251);
            this.CounterOne4.Name = "CounterOne4";
            this.CounterOne4.Size = new System.Drawing.Size(911, 56);
            this.CounterOne4.TabIndex = 19;
            this.CounterOne4.Xb = null;
            // 
            // EVRIVIK2770_CounterAllControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tlp_Counters);
            this.Controls.Add(this.Tls_Counters);
            this.Name = "EVRIVIK2770_CounterAllControl";
            this.Size = new System.Drawing.Size(917, 525);
            this.Tls_Counters.ResumeLayout(false);
            this.Tls_Counters.PerformLayout();
            this.Tlp_Counters.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        #endregion
    }
}
