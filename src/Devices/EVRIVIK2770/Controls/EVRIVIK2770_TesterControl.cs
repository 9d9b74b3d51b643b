/*
 * A WinForms control that runs a device test and shows per-step results in a grid. Assigning Xb
 * subscribes to config changes. Starting a test subscribes to step events, resets the test and
 * starts its thread. Step handlers marshal to the UI thread and update a grid row keyed by step
 * ID. The final result handler stops the test and colours the big result button. That button first
 * asks for a serial number and queues it for writing to the device before starting.
 */
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.EVRIVIK2770.Forms;
using CommunicLib.Devices.EVRIVIK2770.Tester;
using MiscLib.DataGridView;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MiscLib.Forms;
using CommunicLib.Devices.EVRIVIK2770.Data;

namespace CommunicLib.Devices.EVRIVIK2770.Controls
{
  public partial class EVRIVIK2770_TesterControl : BaseUserControl, IBXControl
  {
    #region "Properties"

    private EVRIVIK2770_Device _Xb;
    /// <summary>
    /// Each device assigned here gets Handler_Tester_Config subscribed, so later config loads
    /// update the status label and measure combo.
    /// </summary>
    public EVRIVIK2770_Device Xb
    {
      get { return _Xb; }
      set
      {
        _Xb = value;

        if (value != null)
        {
          value.Event_Tester_Config += Handler_Tester_Config;
        }
      }
    }

    /// <summary>
    /// Besides the base behaviour, this toggles start, stop and the result button together.
    /// </summary>
    public override bool Buttons
    {
      get { return base.Buttons; }
      set
      {
        base.Buttons = value;

        Tsb_TesterStart.Enabled=value;
        Tsb_TesterStop.Enabled=value;
        Btn_TestResult.Enabled=value;
      }
    }

    #endregion "Properties"

    #region "Constructors"

    public EVRIVIK2770_TesterControl()
    {
      InitializeComponent();

      // The combo's items are boxed MeasureTypes values, which the SelectedIndexChanged handler
      // casts back directly.
      Tscb_MeasureType.ComboBox.DataSource = Enum.GetValues(typeof(EVRIVIK2770_Device.MeasureTypes));

      Dgv_Init();
    }

    #endregion "Constructors"

    #region "Private methods"

    private void Dgv_Init()
    {
      Dgv_Tester.Rows.Clear(); 
    }

    /// <summary>
    /// Finds the row whose Tag equals the step ID, or appends one tagged with it. Rows are only
    /// created here, so every Tag unboxes as Int32. Example: StepStart for step 3 adds a row tagged
    /// 3, and StepValue and StepEnd for step 3 then reuse it.
    /// </summary>
    private DataGridViewRow Dgv_FindAdd(Int32 ID)
    {
      DataGridViewRow result = null;
      foreach (DataGridViewRow rowx in Dgv_Tester.Rows)
      {
        if ((Int32)rowx.Tag == ID)
        {
          result = rowx;
          break;
        }
      }
      if (result == null)
      {
        var index = Dgv_Tester.Rows.Add();
        result = Dgv_Tester.Rows[index];
        result.Tag = ID;
      }

      return result;
    }

    private void TesterStart()
    {
      Btn_TestResult.Enabled = false;

      Dgv_Init();

      // Handlers are attached before the thread starts so the first step events reach the grid.
      // Every call adds them again, so each start needs a matching TesterStop.
      Xb.Event_Tester_StepStart += Handler_Tester_StepStart;
      Xb.Event_Tester_StepValue += Handler_Tester_StepValue;
      Xb.Event_Tester_StepEnd += Handler_Tester_StepEnd;
      Xb.Event_Tester_Result += Handler_Tester_Result;

      Xb.TestInit();
      Xb.TestThreadStart();
    }
    /// <summary>
    /// Stops the thread before detaching handlers, then shows "Stoped" and re-enables the result
    /// button.
    /// </summary>
    private void TesterStop()
    {
      Xb.TestThreadStop();

      Xb.Event_Tester_StepStart -= Handler_Tester_StepStart;
      Xb.Event_Tester_StepValue -= Handler_Tester_StepValue;
      Xb.Event_Tester_StepEnd -= Handler_Tester_StepEnd;
      Xb.Event_Tester_Result -= Handler_Tester_Result;

      Btn_TestResult.Text = "Stoped";
      Btn_TestResult.Enabled = true;
    }

    /// <summary>
    /// Only ensures a TesterLogs directory exists under the startup path; it runs at each step
    /// start.
    /// </summary>
    private void TesterLog()
    {
      string Dir = Path.Combine(Application.StartupPath, "TesterLogs");

      if (!Directory.Exists(Dir))
      {
        Directory.CreateDirectory(Dir);
      }
    }

    #endregion "Private methods"

    #region "Handlers"

    private void Handler_Tester_Config(String FileName, BXdevice_TesterConfig Config)
    {
      Tssl_ConfigFileName.Text = FileName; 
      // A null config sets SelectedItem to null.
      Tscb_MeasureType.SelectedItem = Config?.MeasureType;
    }
    private void Handler_Tester_StepStart(BXdeviceTestStates TestID, String TestCaption)
    {
      // Device events may arrive from the test thread, so each handler re-posts itself to the UI
      // thread with BeginInvoke.
      if (this.InvokeRequired)
      {
        this.BeginInvoke(new Delegate_Tester_StepStart(Handler_Tester_StepStart), TestID, TestCaption);
      }
      else
      {
        var Dgv_R = Dgv_FindAdd((Int32)TestID);

        Dgv_R.Cells["TestID"].Value = (Int32)TestID;
        ((DataGridViewImageTextBoxCell)Dgv_R.Cells["TestID"]).Image = Iml_State.Images["StateStart.png"];
        
        Dgv_R.Cells["TestCaption"].Value = TestCaption;
        Btn_TestResult.Text = "Testing ...";
        Btn_TestResult.BackColor = SystemColors.Control;
        // Example: step 5 shows "State=5/22".
        Tssl_TestState.Text = string.Format("State={0}/{1}", (Int32)TestID, 22);

        TesterLog();
      }
    }

    private void Handler_Tester_StepValue(BXdeviceTestStates TestID, String TestValue, Boolean Error)
    {
      if (this.InvokeRequired)
      {
        this.BeginInvoke(new Delegate_Tester_StepValue(Handler_Tester_StepValue), TestID, TestValue, Error);
      }
      else
      {
        var Dgv_R = Dgv_FindAdd((Int32)TestID);

        Dgv_R.Cells["TestValue"].Value = TestValue;
        // Requires the control to be hosted in a form, since ParentForm.Handle is used.
        TaskbarProgress.SetValue(ParentForm.Handle, (Double)TestID, 22.0);
        TaskbarProgress.SetState(ParentForm.Handle, TaskbarProgress.TaskbarStates.Normal);
      }
    }

    private void Handler_Tester_StepEnd(BXdeviceTestStates TestID, String TestResult, Boolean Error)
    {
      if (this.InvokeRequired)
      {
        this.BeginInvoke(new Delegate_Tester_StepEnd(Handler_Tester_StepEnd), TestID, TestResult, Error);
      }
      else
      {
        var Dgv_R = Dgv_FindAdd((Int32)TestID);

        // Clears the running icon from the ID cell and marks the result cell with an error or OK
        // icon.
        Dgv_R.Cells["TestResult"].Value = TestResult;
        ((DataGridViewImageTextBoxCell)Dgv_R.Cells["TestID"]).Image = null;
        ((DataGridViewImageTextBoxCell)Dgv_R.Cells["TestResult"]).Image = Error ? Iml_State.Images["StateError.png"] : Iml_State.Images["StateOk.png"];
      }
    }

    private void Handler_Tester_Result(BXdeviceTestStates TestID, String TestValue, Boolean Error)
    {
      if (this.InvokeRequired)
      {
        this.BeginInvoke(new Delegate_Tester_Result(Handler_Tester_Result), TestID, TestValue,Error);
      }
      else
      {
        // TesterStop sets the text to "Stoped" first; the lines below then overwrite it with the
        // outcome.
        TesterStop();

        Btn_TestResult.Text = Error ? "Error" : "OK";
        Btn_TestResult.BackColor = Error ? Color.Red : Color.Green;
        TaskbarProgress.SetState(ParentForm.Handle, Error ? TaskbarProgress.TaskbarStates.Error : TaskbarProgress.TaskbarStates.Normal);
      }
    }
    #endregion "Handlers"

    #region "Events

    private void Tscb_MeasureType_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (Xb!=null && Xb.TestConfig!=null)
      {
        Xb.TestConfig.MeasureType = (EVRIVIK2770_Device.MeasureTypes)Tscb_MeasureType.SelectedItem;
      }
    }

    private void Tsb_TesterInit_Click(object sender, EventArgs e)
    {
      Dgv_Init();
      Xb.TestInit();
    }

    private void Tsb_TesterStart_Click(object sender, EventArgs e)
    {
      TesterStart();
    }

    private void Tsb_TesterStop_Click(object sender, EventArgs e)
    {
      TesterStop();
    }

    private void Tsb_TesterSetup_Click(object sender, EventArgs e)
    {
      // Creates a default config when none exists so the dialog always has one to edit; edits are
      // kept only on OK.
      if (Xb.TestConfig == null)
      {
        Xb.TestConfig = new BXdevice_TesterConfig()
        {
          Name = "Test",
          MeasureType = EVRIVIK2770_Device.MeasureTypes.None,
          VoltageMin = 5.0,
          VoltageMax = 15.0,
          SlaveAddr = 20
        };
      }
      var F = new TesterConfigForm();

      F.Config = Xb.TestConfig;


      if (F.ShowDialog() == DialogResult.OK)
      {
        Xb.TestConfig=F.Config;
      }
    }

    private void Tsb_TesterSave_Click(object sender, EventArgs e)
    {
      var F = new SaveFileDialog();

      if (F.ShowDialog() == DialogResult.OK)
      {
        Xb.Test_SaveConfig(F.FileName);
      }
    }

    private void Tsb_TesterOpen_Click(object sender, EventArgs e)
    {
      var F = new OpenFileDialog();

      // Prefills the dialog with the current config file name.
      F.FileName = Xb.TesterConfigFileName;

      if (F.ShowDialog() == DialogResult.OK)
      {
        Xb.Test_OpenConfig(F.FileName);
      }
    }
    #endregion "Events"

    private void Btn_TestResult_Click(object sender, EventArgs e)
    {
      var F = new SnDialogForm();

      F.SN = ((EVRIVIK2770Data)Xb.Data).SN.ToString();

      if (F.ShowDialog(this) == DialogResult.OK)
      {
        Byte[] SnRaw = new Byte[16];

        // Convert.ToByte throws for characters above 255. The message goes to Debug, and the bytes
        // not yet filled stay zero, yet the array is still stored below.
        try
        {
          // Pads on the left with spaces to 16 characters and keeps the last 16. For example,
          // "12345" becomes eleven spaces then "12345", and an 18-character serial loses its first
          // two characters.
          string SnS = F.SN.PadLeft(16);
          SnS=SnS.Substring(SnS.Length - 16);
          int Idx = 0;
          foreach (char SnC in SnS)
          {
            SnRaw[Idx++] = Convert.ToByte(SnC);
          }
        }
        catch (Exception x)
        {
          Debug.Write(x.Message);
        }

        ((EVRIVIK2770Data)Xb.Data).SN.RAW = SnRaw;
        ((EVRIVIK2770Data)Xb.Data).SN.GroupStateSet(DeviceDataGroupStates.NeedWrite);

        // The serial group is marked NeedWrite before the test starts.
        TesterStart();
      }
    }
  }
}
