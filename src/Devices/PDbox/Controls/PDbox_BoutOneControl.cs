namespace CommunicLib.Devices.PDbox.Controls;

using System;
using System.ComponentModel;
using System.Windows.Forms;

using CommunicLib.Devices.Common;
using CommunicLib.Devices.PDbox.Data;

using MiscLib.DataValue.Controls;

/// <summary>
/// PDbox_BoutOne Control
/// </summary>
public partial class PDbox_BoutOneControl : BaseUserControl, IChannelControl {
	/// <summary>Binary output number</summary>
	private int _Channel;

	/// <summary>
	/// Constructor
	/// </summary>
	public PDbox_BoutOneControl()
	{
		this.InitializeComponent();
	}

	/// <summary>
	/// Binary output number
	/// </summary>
	public int Channel {
		get => this._Channel;
		set {
			this._Channel = value;
			// The group box title shows the channel, e.g. Channel 3 gives "BOUT #3".
			this.Grb_BoutOne.Text = string.Format("BOUT #{0}", value);
		}
	}

	/// <summary>
	/// GUI enabled
	/// </summary>
	public override bool Buttons {
		get => base.Buttons;
		set {
			base.Buttons = value;
			this.Btn_Off_Write.Enabled = value;
			this.Btn_On_Write.Enabled = value;
			this.Btn_Read.Enabled = value;
			this.Btn_Write.Enabled = value;
		}
	}

	#region EVENTs

	/// <summary> Register callback </summary>
	[Browsable(true)]
	[Category("UserAction")]
	[Description("Invoked when user clicks Read button")]
	public event EventHandler? ReadClick;


	/// <summary> Register callback </summary>
	[Browsable(true)]
	[Category("UserAction")]
	[Description("Invoked when user clicks On/Off button")]
	public event EventHandler? OutputWriteClick;


	/// <summary> Register callback </summary>
	[Browsable(true)]
	[Category("UserAction")]
	[Description("Invoked when user clicks Write button")]
	public event EventHandler? WriteClick;

	#endregion EVENTs

	#region RECEIVING

	/// <summary> Receive </summary>
	/// <param name="Setup"></param>
	internal void Data_BoutOneSetup(PDboxData_BoutOneSetup Setup)
	{
		this.Dvl_Value.Value = Setup.Output;
		// Setting SelectedIndex beyond the item list throws, so an unknown mode falls back to
		// index 0. The clamp is written back into Setup, so the caller sees the adjusted value
		// too.
		if (Setup.Mode >= this.Cmb_Mode.Items.Count) Setup.Mode = 0;
		this.Cmb_Mode.SelectedIndex = Setup.Mode;

		// NumericUpDown.Value throws above Maximum, so each value is capped first: Count and
		// TickOff at 100000, TickOn at 10000. For example, a TickOn of 25000 shows as 10000.
		if (Setup.Count > this.Nup_Count.Maximum) Setup.Count = (uint) this.Nup_Count.Maximum;
		this.Nup_Count.Value = Setup.Count;
		if (Setup.TickOn > this.Nup_TickOn.Maximum) Setup.TickOn = (uint) this.Nup_TickOn.Maximum;
		this.Nup_TickOn.Value = Setup.TickOn;
		if (Setup.TickOff > this.Nup_TickOff.Maximum) Setup.TickOff = (uint) this.Nup_TickOff.Maximum;
		this.Nup_TickOff.Value = Setup.TickOff;

	}

	#endregion RECEIVING


	#region GUI events

	/// <summary>
	/// User click on Btn_Read
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void Btn_Read_Click(object sender, EventArgs e)
	{
		// A read request carries only the channel, and the other fields keep their defaults.
		var E = new PDboxData_BoutOneSetupEventArgs {
			Setup = new PDboxData_BoutOneSetup {
				Channel = this.Channel
			}
		};

		this.ReadClick?.Invoke(this, E);
	}


	/// <summary>
	/// User click on Btn_Write
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void Btn_Write_Click(object sender, EventArgs e)
	{
		var E = new PDboxData_BoutOneSetupEventArgs {
			Setup = new PDboxData_BoutOneSetup {
				Channel = this.Channel,
				Mode = (UInt16) this.Cmb_Mode.SelectedIndex,
				Count = (uint) this.Nup_Count.Value,
				TickOn = (uint) this.Nup_TickOn.Value,
				TickOff = (uint) this.Nup_TickOff.Value
			}
		};

		this.WriteClick?.Invoke(this, E);
	}


	/// <summary>
	/// User click on Btn_Off_write
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void Btn_Off_Write_Click(object sender, EventArgs e)
	{
		// Off and On raise the same event and differ only in Value: 0 for off, 1 for on.
		EventArgs E = new UInt16EventArgs {
			Channel = this.Channel,
			Value = 0
		};

		this.OutputWriteClick?.Invoke(this, E);
	}


	/// <summary>
	/// User click on Btn_On_write
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void Btn_On_Write_Click(object sender, EventArgs e)
	{
		EventArgs E = new UInt16EventArgs {
			Channel = this.Channel,
			Value = 1
		};

		this.OutputWriteClick?.Invoke(this, E);
	}

	#endregion GUI events
}
