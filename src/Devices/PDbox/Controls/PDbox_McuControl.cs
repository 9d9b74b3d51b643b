namespace CommunicLib.Devices.PDbox.Controls;

using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using CommunicLib.Devices.Mcu.McuAvrCsr;
using CommunicLib.Devices.Mcu.McuCsr;
using CommunicLib.Devices.Mcu.McuVersion;
using CommunicLib.Devices.Mcu.McuWorkMode;

using MiscLib.DataValue;

/// <summary>
/// PDbox_McuControl
/// </summary>
public partial class PDbox_McuControl : BaseUserControl {
	/// <summary>PDbox device</summary>
	private PDbox_Device _PDbox = null!;

	/// <summary>
	/// Constructor
	/// </summary>
	public PDbox_McuControl()
	{
		this.InitializeComponent();
	}


	/// <summary>PDbox</summary>
	public PDbox_Device PDbox {
		get => this._PDbox;
		set {
			this._PDbox = value;

			// Null is stored, but nothing is subscribed.
			if (value == null)
				return;

			value.Event_McuCsr += this.Handler_Data_McuCsr;
			value.Event_McuVersion += this.Handler_Data_McuVersion;
		}
	}

	/// <summary>
	/// GUI enabled
	/// </summary>
	public override bool Buttons {
		get => base.Buttons;
		set {
			base.Buttons = value;
			this.Tsb_AllRead.Enabled = value;

			this.Tsb_VersionRead.Enabled = value;
			this.Tsb_FWupdate.Enabled = value;

			this.McuVersionView.Buttons = value;
			this.McuAvrCsrView.Buttons = value;
		}
	}

	#region Control

	/// <summary>
	/// Read MCU version and reset data
	/// </summary>
	private void McuAllRead()
	{
		// McuVersionRead also calls CommStart and CommEnd on its own button inside this outer
		// pair.
		this.CommStart(this.Tsb_AllRead);
		this.McuVersionRead();
		this.McuCsrRead();
		this.CommEnd(this.Tsb_AllRead);
	}


	/// <summary>
	/// Read MCU version
	/// </summary>
	private void McuVersionRead()
	{
		this.CommStart(this.Tsb_VersionRead);
		this._PDbox.Version_Read();
		this.CommEnd(this.Tsb_VersionRead);
	}


	/// <summary>
	/// Write MCU Reset
	/// </summary>
	private void McuResetWrite()
	{
		// Reset is done by writing work mode Application1.
		this._PDbox.McuWorkMode_Write(DeviceData_McuWorkModes.Application1);

	}


	/// <summary>
	/// Write MCU Loader
	/// </summary>
	private void McuLoaderWrite()
	{
		this._PDbox.McuWorkMode_Write(DeviceData_McuWorkModes.Loader);
	}


	/// <summary>
	/// Write MCU FW update
	/// </summary>
	private void McuFwUpdateWrite()
	{
		// Continues only when the mode write returns false, the same result on which McuCsrWrite
		// re-reads the register.
		if (this._PDbox.McuWorkMode_Write(DeviceData_McuWorkModes.Loader) == false) {
			Thread.Sleep(4000);
			// The protocol master stays stopped for the whole Xmodem transfer and is restarted
			// only after the dialog closes.
			this._PDbox.ProtMaster.ProtStop();

			var Form = new Protocols.Xmodem.XmodemMaster.XmodemMasterForm {
				XMmaster = this._PDbox.XMmaster,
				FilePathName = this.McuVersionView.FilePathName,
				AutoStart = true
			};
			// ShowDialog blocks this worker thread until the transfer dialog is closed. Every
			// caller runs this off the UI thread.
			Form.ShowDialog();

			this._PDbox.ProtMaster.ProtStart();
			// Waits 4 s after restarting the protocol master, then re-reads version and reset
			// flags to refresh both views.
			Thread.Sleep(4000);
			this.McuAllRead();
		}
	}

	/// <summary>
	/// Read MCU CRS register
	/// </summary>
	private void McuCsrRead()
	{
		this._PDbox.McuCsr_Read();
	}


	/// <summary>
	/// Write MCU CSR register
	/// </summary>
	private void McuCsrWrite()
	{
		// Writes 0 to the register. On a false result it is read back so the view shows the device
		// value.
		if (this._PDbox.McuCsr_Write(0) == false)
			this._PDbox.McuCsr_Read();
	}

	#endregion Control


	#region RECEIVING

	/// <summary>
	/// McuCsr received
	/// </summary>
	/// <param name="McuCsr"></param>
	private void Handler_Data_McuCsr(DeviceData_McuCsr McuCsr)
	{
		// Device events may arrive on another thread. BeginInvoke re-queues the call on the UI
		// thread and returns without waiting.
		if (this.InvokeRequired) {
			this.BeginInvoke(new Delegate_DeviceData_McuCsr(this.Handler_Data_McuCsr), new object[] { McuCsr });
			return;
		}
		// The cast throws InvalidCastException if the received data is not DeviceData_McuAvrCsr.
		this.McuAvrCsrView.McuCsr = (DeviceData_McuAvrCsr) McuCsr;
	}


	/// <summary>
	/// McuVersion received
	/// </summary>
	/// <param name="McuVersion"></param>
	private void Handler_Data_McuVersion(DeviceData_McuVersion McuVersion)
	{
		if (this.InvokeRequired) {
			this.BeginInvoke(new Delegate_DeviceData_McuVersion(this.Handler_Data_McuVersion), new object[] { McuVersion });
			return;
		}
		this.McuVersionView.McuVersion = McuVersion;
	}

	#endregion RECEIVING



	#region GUI events

	/// <summary>
	/// User click on Tsb_AllRead
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void Tsb_AllRead_Click(object sender, EventArgs e)
	{
		// Blocking device calls run on a pool thread so the UI stays responsive. The view buttons
		// use dedicated threads for the same reason.
		Task.Run(() => this.McuAllRead());
	}


	/// <summary>
	/// User click on Tsb_VersionRead
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void Tsb_VersionRead_Click(object sender, EventArgs e)
	{
		Task.Run(() => this.McuVersionRead());
	}

	/// <summary>
	/// User click on Tsb_FWupdate
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void Tsb_FWupdate_Click(object sender, EventArgs e)
	{
		Task.Run(() => this.McuFwUpdateWrite());
	}


	private void McuVersionView_ReadClick(object sender, EventArgs e)
	{
		var Fp = new Thread(this.McuVersionRead);
		Fp.Start();
	}


	private void McuVersionView_ResetClick(object sender, EventArgs e)
	{
		var Fp = new Thread(this.McuResetWrite);
		Fp.Start();
	}


	private void McuVersionView_LoaderClick(object sender, EventArgs e)
	{
		var Fp = new Thread(this.McuLoaderWrite);
		Fp.Start();
	}


	private void McuVersionView_UpdateClick(object sender, EventArgs e)
	{
		var Fp = new Thread(this.McuFwUpdateWrite);
		Fp.Start();
	}

	private void McuCsrView_ReadClick(object sender, EventArgs e)
	{
		var Fp = new Thread(this.McuCsrRead);
		Fp.Start();
	}


	private void McuCsrView_ClearClick(object sender, EventArgs e)
	{
		var Fp = new Thread(this.McuCsrWrite);
		Fp.Start();
	}

	#endregion GUI events

}
