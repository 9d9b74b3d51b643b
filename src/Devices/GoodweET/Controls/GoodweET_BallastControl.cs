/*
 * Shows live GoodweET meter and ballast data and sends ballast commands back to the device.
 * Assigning a device subscribes this control to its meter and ballast data events. Each event is
 * moved onto the UI thread, where meter power drives the gauge and each ballast record is routed
 * by channel to one of two ballast views and to the history chart. The toolbar buttons and the
 * level-change events from the views call the device's write methods. The device's replies come
 * back through the same events.
 */
using CommunicLib.Devices.Common;
using CommunicLib.Devices.GoodweET.Data;
using MiscLib.DataChart;
using System;
using System.Windows.Forms;

namespace CommunicLib.Devices.GoodweET.Controls
{
   public partial class GoodweET_BallastControl : BaseUserControl, IGoodweETControls
   {
      #region IModbusControl
      private GoodweET_Device _GoodweET;
      public GoodweET_Device GoodweET
      {
         get => _GoodweET;
         // Reassigning the same device does nothing, so handlers are never attached twice. The old
         // device is unsubscribed first so it stops feeding this control. Dispose sets this
         // property to null, which detaches both handlers.
         set
         {
            if (value != _GoodweET)
            {
               if (_GoodweET != null)
               {
                  _GoodweET.Event_Data_Meter -= Handler_Data_Meter;
                  _GoodweET.Event_Data_Ballast -= Handler_Data_Ballast;
               }
               _GoodweET = value;
               if (value != null)
               {
                  value.Event_Data_Meter += Handler_Data_Meter;
                  value.Event_Data_Ballast += Handler_Data_Ballast;
               }
            }
         }
      }
      #endregion

      #region IUserControl
      public override bool Buttons { get; set; }
      #endregion

      #region View
      public GoodweET_BallastControl()
      {
         InitializeComponent();
      }
      #endregion

      #region Event handlers
      private void Handler_Data_Meter(GoodweETData_Meter Meter)
      {
         // Device events may arrive off the UI thread. BeginInvoke queues this same handler with
         // the same data on the control's thread without blocking the sender, and the else branch
         // then runs there.
         if (InvokeRequired)
            BeginInvoke(new Data.Delegate_GoodweETData_Meter(Handler_Data_Meter), Meter);
         else
         {
            // Meter power
            Dvg_Meter_PowerActive.Value = (float)Meter.X_ActivePower;
            // X is the gauge's main value, and the R, S and T phase powers become its three
            // pointers, as set by Value3Type in the designer.
            Dvg_Meter_PowerActive.ValueR = (float)Meter.R_ActivePower;
            Dvg_Meter_PowerActive.ValueS = (float)Meter.S_ActivePower;
            Dvg_Meter_PowerActive.ValueT = (float)Meter.T_ActivePower;
            // statusStrip Update DT
            StatusStrip_UpdateDT(Tssl_UpdateDT, Meter);
            // statusStrip group state
            StatusStrip_GroupState(Tssl_MeterGroupState, Meter);
         }
      }
      private void Handler_Data_Ballast(GoodweETData_Ballast Ballast)
      {
         if (InvokeRequired)
            BeginInvoke(new Data.Delegate_GoodweETData_Ballast(Handler_Data_Ballast), Ballast);
         else
         {
            // Channel 0 goes to view A and a green chart series, and channel 1 goes to view B and
            // a blue series. Any other channel skips the views and the chart but still updates the
            // status strip labels.
            switch (Ballast.Channel)
            {
               case 0: // ballast A
                  BallastAView.Ballast = Ballast;
                  // Diag
                  Dcc_Ballast.DataInsert("Ballast A", "%", System.Drawing.Color.Green, 1, Ballast.GroupReadDT, Ballast.Perc);
                  break;
               case 1: // ballast B
                  BallastBView.Ballast = Ballast;
                  // Diag
                  Dcc_Ballast.DataInsert("Ballast B", "%", System.Drawing.Color.Blue, 1, Ballast.GroupReadDT, Ballast.Perc);
                  break;
            }
            // statusStrip Update DT
            StatusStrip_UpdateDT(Tssl_UpdateDT, Ballast);
            // statusStrip group state
            StatusStrip_GroupState(Tssl_BallastGroupState, Ballast);
         }
      }
      #endregion

      #region Events
      private void Tsb_Refresh_Click(object sender, EventArgs e)
      {
         // The read result is not returned here; it arrives later through Event_Data_Ballast into
         // Handler_Data_Ballast.
         GoodweET.Ballast_Read();
      }
      private void Tsb_ModeOff_Click(object sender, EventArgs e)
      {
         // One mode write is sent per entry in the device's ballast list, so two entries give two
         // writes on their own channels.
         foreach(GoodweETData_Ballast Ballast in ((GoodweETData)GoodweET.Data).ListBallast)
            GoodweET.Ballast_Mode_Write(Ballast.Channel, GoodweETData_Ballast.Modes.Off);
      }
      private void Tsb_ModeOn_Click(object sender, EventArgs e)
      {
         foreach (GoodweETData_Ballast Ballast in ((GoodweETData)GoodweET.Data).ListBallast)
            GoodweET.Ballast_Mode_Write(Ballast.Channel, GoodweETData_Ballast.Modes.On);
      }
      private void Tsb_ModeAuto_Click(object sender, EventArgs e)
      {
         foreach (GoodweETData_Ballast Ballast in ((GoodweETData)GoodweET.Data).ListBallast)
            GoodweET.Ballast_Mode_Write(Ballast.Channel, GoodweETData_Ballast.Modes.Auto);
      }
      private void BallastAView_LevelUpChanged(object sender, EventArgs e)
      {
         // The views raise Int16EventArgs that carry both the channel and the level. The channel
         // is taken from the args and not from which view fired, so the A and B handlers do the
         // same thing.
         Int16EventArgs Value = (Int16EventArgs)e;
         GoodweET.Ballast_Levelup_Write(Value.Channel, Value.Value);
      }
      private void BallastAView_LevelDnChanged(object sender, EventArgs e)
      {
         Int16EventArgs Value = (Int16EventArgs)e;
         GoodweET.Ballast_Leveldn_Write(Value.Channel, Value.Value);
      }
      private void BallastAView_LevelMaxChanged(object sender, EventArgs e)
      {
         Int16EventArgs Value = (Int16EventArgs)e;
         GoodweET.Ballast_LevelMax_Write(Value.Channel, Value.Value);
      }
      private void BallastBView_LevelUpChanged(object sender, EventArgs e)
      {
         Int16EventArgs Value = (Int16EventArgs)e;
         GoodweET.Ballast_Levelup_Write(Value.Channel, Value.Value);
      }
      private void BallastBView_LevelDnChanged(object sender, EventArgs e)
      {
         Int16EventArgs Value = (Int16EventArgs)e;
         GoodweET.Ballast_Leveldn_Write(Value.Channel, Value.Value);
      }
      private void BallastBView_LevelMaxChanged(object sender, EventArgs e)
      {
         Int16EventArgs Value = (Int16EventArgs)e;
         GoodweET.Ballast_LevelMax_Write(Value.Channel, Value.Value);
      }
      #endregion
   }
}
