/*
 * Shows one CerMon measurement sample on a fixed picture background. Data_MeasureData copies the
 * sample's timestamp and each reading into the display controls that InitializeComponent builds,
 * so it works only after the constructor has run.
 */
using System.Windows.Forms;

namespace CommunicLib.Devices.CerMon.Controls
{
	public partial class CerMon_MonitorControl : UserControl
	{
		public CerMon_MonitorControl()
		{
			InitializeComponent();
		}

		public void Data_MeasureData(Data.CerMon_MeasureData Data)
		{
			// The timestamp uses a sortable 24-hour format, e.g. "2024-03-05 14:07:09".
			Txb_DateTime.Text = Data.DT.ToString("yyyy-MM-dd HH:mm:ss");
			mev_VoltageV1N.Value = Data.VoltageL1N;
			mev_VoltageV2N.Value = Data.VoltageL2N;
			mev_VoltageV3N.Value = Data.VoltageL3N;
			mev_CurrentL1.Value = Data.CurrentL1;
			mev_CurrentL2.Value = Data.CurrentL2;
			mev_CurrentL3.Value = Data.CurrentL3;
			mev_Power.Value = Data.Power_kW;
			mel_PF.Value = Data.PF;
			mel_Pin.Value = Data.Pin;
			mel_Pout.Value = Data.Pout;
			mel_DeltaP.Value = Data.DeltaP;
			mel_Qout.Value = Data.Qout;
			mel_Tin.Value = Data.Tin;
			mel_Tce.Value = Data.Tce;
		}

	}
}
