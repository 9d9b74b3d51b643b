/*
 * Shows the INCO monitor panel. Its buttons call the device's read and write methods directly on
 * the UI thread, and the device's Event_Monitor feeds the read ID back into the text box. Buttons
 * switches all five buttons on or off. INCO must be set before any button is clicked.
 */
#region IMPORTS

    using System;
    using System.Windows.Forms;

    using CommunicLib.Devices.INCO;
    using CommunicLib.Devices.INCO.Data;
#endregion

namespace CommunicLib.Devices.INCO.Controls {
   public partial class INCO_Monitor_Control : UserControl,IINCOControl {

      #region DE-CONSTRUCTION

      public INCO_Monitor_Control()
      {
         InitializeComponent();
      }
      
      #endregion
      #region PROPERTIES
        INCO_Device _INCO;
        bool _Buttons;

        public INCO_Device INCO
        {
            get { return _INCO; }
            set
            {
                _INCO = value;
                if (_INCO != null) {
                    // Each non-null assignment adds another subscription, so assigning the same
                    // device twice makes Handler_Monitor run twice per read.
                    value.Event_Monitor += Handler_Monitor;  
                }
            }
        }
        
        public bool Buttons
        {
            get { return _Buttons; }
            set
            {
                _Buttons = value;
                this.Btn_MonitorRead.Enabled = value;
                this.Btn_LedOn.Enabled = value;
                this.Btn_LedOff.Enabled = value;
                this.Btn_IDClear.Enabled = value;
                this.Btn_RelayOn.Enabled = value;
                
            }
        }
#endregion

      #region EVENTS

      /// <summary>
      /// Monitor_Read raises Event_Monitor before it returns, so the text box is updated through
      /// Handler_Monitor rather than here.
      /// </summary>
      private void Btn_MonitorRead_Click(Object sender, EventArgs e){
         INCO.Monitor_Read();
        }

      private void Btn_RelayOn_Click(Object sender, EventArgs e){
         this.INCO.RelayOn();
      }

      private void Btn_LedOn_Click(Object sender, EventArgs e){
         // The constant is written to the Led register unchanged.
         this.INCO.Led_Write(0x1E15);
      }

      private void Btn_LedOff_Click(Object sender, EventArgs e){
         this.INCO.Led_Write(0x1E0E);
      }
     private void Btn_IDClear_Click(Object sender, EventArgs e){
         this.INCO.IDClear();
      }

      #endregion

      private void Handler_Monitor(Data.IncoData_Monitor Data){
         if (this.InvokeRequired) {
             // The event can arrive on a non-UI thread. BeginInvoke queues the same method on the
             // UI thread without waiting, and there InvokeRequired is false.
             this.BeginInvoke(new Delegate_IncoData_Monitor(Handler_Monitor), new object[] { Data });
            }
         else{
          
            // Shown in decimal. Monitor_Read also raises the event after a failed read, and in
            // that case the previous ID is shown again.
            this.Txb_ID.Text = Data.ID.ToString();
         }

     }
   }
}
