/*
 * A toolbar user control that sends commands to an Agilent_Device and shows each reading in a text
 * view and a gauge. Assigning the Agilent property subscribes the control to the device's
 * Event_ValueRead. Every toolbar click calls the matching device method directly, so Agilent must
 * be assigned before any button is used. Readings arrive through Handler_Agilent_ValueRead, which
 * moves to the UI thread when needed and then copies the unit, the last value and its timestamp
 * into the views.
 */
using System;
using System.Windows.Forms;

namespace CommunicLib.Devices.Agilent
{
	public partial class AgilentMonitorControl : BaseUserControl, IAgilentControl
	{
		public AgilentMonitorControl()
		{
			InitializeComponent();
		}
		
		private Agilent_Device mAgilent;
		
		public Agilent_Device Agilent
		{
			#region Get-Set
			get
			{
				return this.mAgilent;
			}
			// The subscription is made only when a non-null device is assigned.
			set
			{
				this.mAgilent = value;
				if (this.mAgilent != null)
				{
					this.mAgilent.Event_ValueRead += this.Handler_Agilent_ValueRead;
				}
			}
			#endregion
		}
		
		/// <summary>
		/// The setter passes the flag to the base and enables or disables all seven toolbar buttons
		/// to match.
		/// </summary>
		public override bool Buttons { 
		    get { return  base.Buttons;} 
		    set { 
			    	  base.Buttons=value;
					  this.Tsb_Rst.Enabled= value;
					  this.Tsb_Cls.Enabled= value;
					  this.Tsb_Remote.Enabled= value;
					  this.Tsb_Voltage.Enabled= value;
					  this.Tsb_Current.Enabled= value;
					  this.Tsb_Read.Enabled= value;
					  this.Tsb_ValueRead.Enabled= value;
                }
        }		    
		
		
		private void Tsb_Reset_Click(object sender, EventArgs e)
		{
			this.Agilent.CommandRst ();
		}
		
		private void Tsb_Cls_Click(object sender, EventArgs e)
		{
			this.Agilent.CommandCls ();
		}
		
		private void Tsb_Remote_Click(object sender, EventArgs e)
		{
			this.Agilent.CommandRemote ();
		}
		
		private void Tsb_Voltage_Click(object sender, EventArgs e)
		{
			this.Agilent.VoltageSet ();
		}
		
		private void Tsb_Current_Click(object sender, EventArgs e)
		{
			this.Agilent.CurrentSet ();
		}
		
		private void Tsb_Read_Click(object sender, EventArgs e)
		{
			this.Agilent.SendRead ();
		}
		
		private void Tsb_ValueRead_Click(object sender, EventArgs e)
		{
			ValueRead();
		}
		/// <summary>
		/// Runs the read between CommStart and CommEnd on the ValueRead button, so those base calls
		/// wrap the read made by the device.
		/// </summary>
		private void ValueRead()
		{	CommStart(this.Tsb_ValueRead);
			this.Agilent.ValueRead();
			CommEnd (this.Tsb_ValueRead);
		}
	
		/// <summary>
		/// Device events can come from a worker thread, such as the polling loop. In that case the
		/// call is re-posted with BeginInvoke and returns at once, and the UI updates run only on
		/// the control's own thread.
		/// </summary>
		private void  Handler_Agilent_ValueRead(Data.AgilentData Data)
		{
			if (InvokeRequired)BeginInvoke (new Data.Delegate_Agilent_ValueRead (Handler_Agilent_ValueRead), new object[]{ Data });
			else
			{
				this.Dvt_Value.Unit            = Data.Unit;
				this.Dvt_Value.Value           = Data.ValueLast.Value;
				this.Dvt_Value.ValueDateTime   = Data.ValueLast.GroupReadDT;
				
				// The gauge takes a float, so the double is narrowed here. A NaN reading stays
				// NaN.
				this.Dvg_Value.Value = (float)Data.ValueLast.Value;
				
				// Buttons are enabled again after every displayed reading.
				Buttons = true;
			}
		}		
	}
}
