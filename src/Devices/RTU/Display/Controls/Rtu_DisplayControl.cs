/*
 * A user control that shows an RTU device's display data and sends display settings back to it.
 * Assigning RtuDevice moves the subscription to Event_Data_Display from the old device to the new
 * one, for RTU1_Device and RTU3_Device alike, and disposal clears it. Each incoming record
 * refreshes the check box, text boxes, view combo and status labels. The buttons write options, a
 * view or a step to the device and ask for a fresh read when that write returns false; a device of
 * any other type is ignored by every handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MiscLib;
using CommunicLib.Devices;
using CommunicLib.Devices.RTU1;
using CommunicLib.Devices.RTU3;
using MiscLib.Calendars;

namespace CommunicLib.Devices.RTU.Display.Controls {
  /// <summary>
  /// RTU display control.
  /// </summary>
  public partial class Rtu_DisplayControl : BaseUserControl {
    /// <summary>
    /// Initializes a new instance of the <see cref="Rtu_DisplayControl" /> class.
    /// </summary>
    public Rtu_DisplayControl() {
      InitializeComponent ();
      // Binding the enum values makes SelectedItem and SelectedValue hold RtuData_DisplayViews
      // members, which the data handler and the view write both cast to and from.
      Cmb_ViewState.DataSource = Enum.GetValues (typeof (RtuData_DisplayViews));
      // Stays hidden until a record arrives whose Options equal 0xFFFF.
      Tssl_DisplayDisabled.Visible = false;
      // Detach from the device when the control goes away.
      this.Disposed += delegate { RtuDevice = null; };
    }

    #region --- Public --------------------------------
    // RTU device
    private RTU_Device _RtuDevice;
    public RTU_Device RtuDevice { 
      get { return this._RtuDevice; } 
      set {
        // The old device is unsubscribed before the new one is stored, so a replaced device stops
        // calling this control; reassigning the same device removes and re-adds the handler,
        // leaving one subscription.
        RTU1_Device OldRtu1 = this._RtuDevice as RTU1_Device;
        if (OldRtu1 != null) {
          OldRtu1.Event_Data_Display -= new Delegate_RtuData_Display (Handler_Data_Display);
        }
        RTU3_Device OldRtu3 = this._RtuDevice as RTU3_Device;
        if (OldRtu3 != null) {
          OldRtu3.Event_Data_Display -= new Delegate_RtuData_Display (Handler_Data_Display);
        }
        this._RtuDevice = value;
        // Null leaves the control detached; a device of another type is stored but never
        // subscribed.
        if (value != null) {
          RTU1_Device Rtu1 = value as RTU1_Device;
          if (Rtu1 != null) {
            Rtu1.Event_Data_Display += new Delegate_RtuData_Display (Handler_Data_Display);
          }
          RTU3_Device Rtu3 = value as RTU3_Device;
          if (Rtu3 != null) {
            Rtu3.Event_Data_Display += new Delegate_RtuData_Display (Handler_Data_Display);
          }
        }
      }
    }

    //--------------------------------------------------------------------------------------------
    /// <summary>
    /// Activates/deactivates control buttons. <br />
    /// Enable/disable action buttons.
    /// </summary>
    public override bool Buttons {
      get { return base.Buttons; }
      set {
        base.Buttons = value;
        // The toolbar with All Read is enabled and disabled together with the base flag.
        Tls_Display.Enabled = value;
      }
    }
    #endregion


    #region --- Private ------------------------------------------   
    private void Handler_Data_Display (RtuData_Display Display) {
      // Device events may come from another thread; BeginInvoke queues the same call on the UI
      // thread and returns, so controls are only touched there.
      if (this.InvokeRequired) {
        this.BeginInvoke (new Delegate_RtuData_Display (Handler_Data_Display), new object[] {Display});
        return;
      }

      // Bit 0 of Options marks manual stepping: 0x0003 checks the box, 0x0002 clears it.
      Chb_OptStepManual.Checked = (Display.Options & 0x0001) > 0;
      Txb_EncoderState.Text = Display.EncState.ToString ();
      Txb_ViewState.Text = Display.ViewState.ToString ();
      Txb_Step.Text = Display.StepState.ToString ();

      Cmb_ViewState.SelectedItem = (RtuData_DisplayViews)Display.ViewState;
      Tssl_UpdateDT.Text = string.Format ("{0:yyyy-MM-dd HH:mm:ss}", Display.GroupReadDT);
      Tssl_DisplayDisabled.Visible = Display.Options == 0xFFFF;

      Tssl_DisplayGroupState.Image = Display.StateImage;
      // Reads as the group state, the read interval after "@", then the Stat value.
      Tssl_DisplayGroupState.Text = string.Format ("{0} (@{1}) {2}",
                                                    Display.GroupState,
                                                    NSF2K.TimeSpan2String (Display.GroupReadInterval),
                                                    Display.Stat);
    }

    private void Tsb_DisplayAllRead_Click (object sender, EventArgs e) {
      RTU1_Device Rtu1 = _RtuDevice as RTU1_Device;
      if (Rtu1 != null) {
        // Both type checks run, so the read goes to whichever device type matches.
        Rtu1.Display_Read ();
      }
      RTU3_Device Rtu3 = _RtuDevice as RTU3_Device;
      if (Rtu3 != null) {
        Rtu3.Display_Read ();
      }
    }

    private void Btn_StepManualWrite_Click (object sender, EventArgs e) {
      RTU1_Device Rtu1 = _RtuDevice as RTU1_Device;
      if (Rtu1 != null) {
        // Writing 1 selects manual stepping; a false result triggers a read to refresh the shown
        // values.
        if (Rtu1.Display_Options_Write (1) == false) {
          Rtu1.Display_Read ();
        }
      }
      RTU3_Device Rtu3 = _RtuDevice as RTU3_Device;
      if (Rtu3 != null) {
        if (Rtu3.Display_Options_Write (1) == false) {
          Rtu3.Display_Read ();
        }
      }
    }

    private void Btn_StepAutoWrite_Click (object sender, EventArgs e) {
      RTU1_Device Rtu1 = _RtuDevice as RTU1_Device;
      if (Rtu1 != null) {
        // Writing 0 returns stepping to automatic, with the same read on failure.
        if (Rtu1.Display_Options_Write (0) == false) {
          Rtu1.Display_Read ();
        }
      }
      RTU3_Device Rtu3 = _RtuDevice as RTU3_Device;
      if (Rtu3 != null) {
        if (Rtu3.Display_Options_Write (0) == false) {
          Rtu3.Display_Read ();
        }
      }
    }

    private void Btn_ViewWrite_Click (object sender, EventArgs e) {
      RtuData_DisplayViews View = (RtuData_DisplayViews)Cmb_ViewState.SelectedValue;
      RTU1_Device Rtu1 = _RtuDevice as RTU1_Device;
      if (Rtu1 != null) {
        // The selected view is written as its numeric enum value.
        if (Rtu1.Display_ViewState_Write ((ushort)View) == false) {
          Rtu1.Display_Read ();
        }
      }
      RTU3_Device Rtu3 = _RtuDevice as RTU3_Device;
      if (Rtu3 != null) {
        if (Rtu3.Display_ViewState_Write ((ushort)View) == false) {
          Rtu3.Display_Read ();
        }
      }
    }

    private void Btn_StepDn_Click (object sender, EventArgs e) {
      // The step comes from the text box as last shown, so empty or non-numeric text does nothing
      // here; 0 decremented wraps to 65535.
      ushort V;
      if (!ushort.TryParse (Txb_Step.Text, out V)) {
        return;
      }
      // For example, text "5" writes step 4.
      V--;
      RTU1_Device Rtu1 = _RtuDevice as RTU1_Device;
      if (Rtu1 != null) {
        if (Rtu1.Display_Step_Write (V) == false) {
          Rtu1.Display_Read ();
        }
      }
      RTU3_Device Rtu3 = _RtuDevice as RTU3_Device;
      if (Rtu3 != null) {
        if (Rtu3.Display_Step_Write (V) == false) {
          Rtu3.Display_Read ();
        }
      }
    }
    #endregion
  }
}
