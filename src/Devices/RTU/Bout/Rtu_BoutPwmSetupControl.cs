using System;
using System.ComponentModel;
using System.Windows.Forms;
using CommunicLib.Devices.Common;

namespace CommunicLib.Devices.RTU.Bout
{
	public partial class Rtu_BoutPwmSetupControl : UserControl
	{
		RtuData_BoutPwmSetup _PwmSetup;
		public RtuData_BoutPwmSetup PwmSetup
		{
			get => _PwmSetup; 
			set
			{ 
				if (value == _PwmSetup) return;
				_PwmSetup = value;
				// A null setup leaves the previous frequency text in the box.
				if (value != null) Txb_PwmFreq.Text = value.Freq.ToString();
			}
		}

		#region Properties
		/// <summary>
		/// Invoked when user clicks FreqWrite button
		/// </summary>
		[Browsable(true)]
		[Category("UserAction")]
		[Description("Invoked when user clicks FreqWrite button")]
		public event EventHandler FreqWriteClick;
		#endregion
		public Rtu_BoutPwmSetupControl()
		{
			InitializeComponent();
		}

		private void Btn_PwmFreqWrite_Click(object sender, EventArgs e)
		{
			// Non-numeric text and anything outside 0 to 65535 are ignored and raise no event.
			if (!UInt16.TryParse(Txb_PwmFreq.Text, out var val)) return;
			var args = new UInt16EventArgs{ Value = val};
			// Handlers must cast e to UInt16EventArgs to read the value.
			FreqWriteClick?.Invoke(this, args);
		} //	private void Btn_PwmFreqWrite_Click(object sender, EventArgs e)
	}
}
