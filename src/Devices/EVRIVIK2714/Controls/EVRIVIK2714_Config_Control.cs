/*
 * Shows configuration read from an EVRIVIK2714 device and lets the user write a new communication
 * address. Toolbar buttons start reads on pool threads with Task.Run. The device reports decoded
 * configuration back through events, and each handler moves itself onto the UI thread with
 * BeginInvoke before it fills the controls. The combo boxes hold EVRIVIK2714Data_Config_Item
 * objects, whose Value is compared against bit fields cut out of the configuration words. The
 * EVRIVIK2714 property must be set before any button is used, since the reads and the write
 * dereference it.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

using CommunicLib.Devices.EVRIVIK2714;
using CommunicLib.Devices.EVRIVIK2714.Data;

namespace CommunicLib.Devices.EVRIVIK2714.Controls
{
  public partial class EVRIVIK2714_Config_Control : BaseUserControl, ISCT2714Control
  {
    private EVRIVIK2714_Device _EVRIVIK2714;

    public EVRIVIK2714_Device EVRIVIK2714
    {
      get => _EVRIVIK2714;
      set
      {
        _EVRIVIK2714 = value;

        if (value != null)
        {
          // The handlers are attached here and nowhere else, so a device's data only reaches the
          // controls after it has been assigned to this property.
          value.Event_ConfigBasic += Handler_EVRIVIK2714_ConfigBasic;
          value.Event_ConfigT1 += Handler_EVRIVIK2714_ConfigT1;
          value.Event_ConfigH2 += Handler_EVRIVIK2714_ConfigH2;
        }
      }
    }

    public override bool Buttons
    {
      get => base.Buttons;
      set
      {
        base.Buttons = value;
        // One flag enables both the toolbar reads and the address write together.
        Tls_Setup.Enabled = value;
        Btn_AddrWrite.Enabled = value;
        Btn_BaudrateWrite.Enabled = false;
      }
    }

    private bool ConfigBaseRead()
    {
      return EVRIVIK2714.ConfigBase_Read();
    }

    private bool ConfigT1Read()
    {
      return EVRIVIK2714.ConfigT1_Read();
    }

    private bool ConfigH2Read()
    {
      return EVRIVIK2714.ConfigH2_Read();
    }

    private void Handler_EVRIVIK2714_ConfigBasic(EVRIVIK2714Data_ConfigBasic ConfigBasic)
    {
      // The event can fire on the thread that ran the read. BeginInvoke reposts the same call to
      // the UI thread without blocking it, and the return stops the first call from touching the
      // controls off-thread.
      if (InvokeRequired)
      {
        BeginInvoke(new Delegate_EVRIVIK2714Data_ConfigBasic(Handler_EVRIVIK2714_ConfigBasic), ConfigBasic);
        return;
      }

      Txb_Addr.Text = ConfigBasic.Addr.ToString();

      foreach (EVRIVIK2714Data_Config_Item item in Cmb_Baudrate.Items)
      {
        // The match is on the raw device value, not the display text. If no item matches, the
        // previous selection stays as it was.
        if (item.Value == ConfigBasic.BaudrateRAW)
        {
          Cmb_Baudrate.SelectedItem = item;
        }
      }

      // ConfigHW layout as decoded here: bit 15 is active-mode BOR, bit 14 is sleep-mode BOR, bits
      // 11–13 are the wake-up period, and bits 0–4 are the sensor enables.
      Chb_ActiveBOR.Checked = (ConfigBasic.ConfigHW & 0x8000) > 0;
      Chb_SleepBOR.Checked = (ConfigBasic.ConfigHW & 0x4000) > 0;

      foreach (EVRIVIK2714Data_Config_Item item in Cmb_WakeupPeriod.Items)
      {
        // Example: ConfigHW 0xD81F gives (0xD81F >> 11) & 7 = 27 & 7 = 3, which selects "~16 sec".
        // Its low five bits are all set, so every enable box below ends up checked.
        if (item.Value == ((ConfigBasic.ConfigHW >> 11) & 0x07))
        {
          Cmb_WakeupPeriod.SelectedItem = item;
        }
      }

      Chb_Temp3Enabled.Checked = (ConfigBasic.ConfigHW & 0x0010) > 0;
      Chb_Press3Enabled.Checked = (ConfigBasic.ConfigHW & 0x0008) > 0;
      Cmb_Temp2Enabled.Checked = (ConfigBasic.ConfigHW & 0x0004) > 0;
      Chb_Humi2Enabled.Checked = (ConfigBasic.ConfigHW & 0x0002) > 0;
      Chb_Temp1Emabled.Checked = (ConfigBasic.ConfigHW & 0x0001) > 0;
    }

    private void Handler_EVRIVIK2714_ConfigT1(EVRIVIK2714Data_ConfigT1 ConfigT1)
    {
      if (InvokeRequired)
      {
        BeginInvoke(new Delegate_EVRIVIK2714Data_ConfigT1(Handler_EVRIVIK2714_ConfigT1), ConfigT1);
        return;
      }


      foreach (EVRIVIK2714Data_Config_Item item in Cmb_T1Resolution.Items)
      {
        // Bits 12–13 select the resolution. For example, ConfigT1 0x3100 gives 3, which is
        // "12bit~250ms". Bit 8 of that same value is set, so the shutdown box is checked.
        if (item.Value == ((ConfigT1.ConfigT1 >> 12) & 0x03))
        {
          Cmb_T1Resolution.SelectedItem = item;
        }
      }

      Chb_T1Shutdown.Checked = ((ConfigT1.ConfigT1 >> 8) & 0x01) > 0;
      // The timeout comes from a separate field and is shown as its raw number, with no scaling
      // applied.
      Txb_T1Timeout.Text = ConfigT1.ConfigT1_B.ToString();
    }

    private void Handler_EVRIVIK2714_ConfigH2(EVRIVIK2714Data_ConfigH2 ConfigH2)
    {
      if (InvokeRequired)
      {
        BeginInvoke(new Delegate_EVRIVIK2714Data_ConfigH2(Handler_EVRIVIK2714_ConfigH2), ConfigH2);
        return;
      }

      foreach (EVRIVIK2714Data_Config_Item item in Cmb_H2Resolution.Items)
      {
        // Only bit 0 picks the resolution and bit 2 drives the heater. For example, ConfigH2 0x5
        // selects "8bit RH, 12bit T2" and checks the heater box.
        if (item.Value == (ConfigH2.ConfigH2 & 0x1))
        {
          Cmb_H2Resolution.SelectedItem = item;
        }
      }

      Chb_H2Heater.Checked = (ConfigH2.ConfigH2 & 0x4) > 0;
      Txb_H2Timeout.Text = ConfigH2.ConfigH2_B.ToString();
    }

    public EVRIVIK2714_Config_Control()
    {
      InitializeComponent();

      // Removes the plain string items the designer adds. The handlers' foreach loops cast every
      // item to EVRIVIK2714Data_Config_Item and would throw InvalidCastException on a string.
      Cmb_Baudrate.Items.Clear();

      // The second argument is the raw value that the ConfigBasic handler compares with
      // BaudrateRAW.
      Cmb_Baudrate.Items.Add(new EVRIVIK2714Data_Config_Item("9600 Bd", 3263));
      Cmb_Baudrate.Items.Add(new EVRIVIK2714Data_Config_Item("19200 Bd", 3167));
      Cmb_Baudrate.Items.Add(new EVRIVIK2714Data_Config_Item("38400 Bd", 3119));

      Cmb_WakeupPeriod.Items.Clear();

      // Values 0–7 line up with the 3-bit wake-up field, which is extracted from ConfigHW bits
      // 11–13.
      Cmb_WakeupPeriod.Items.Add(new EVRIVIK2714Data_Config_Item("~2 sec", 0));
      Cmb_WakeupPeriod.Items.Add(new EVRIVIK2714Data_Config_Item("~4 sec", 1));
      Cmb_WakeupPeriod.Items.Add(new EVRIVIK2714Data_Config_Item("~8 sec", 2));
      Cmb_WakeupPeriod.Items.Add(new EVRIVIK2714Data_Config_Item("~16 sec", 3));
      Cmb_WakeupPeriod.Items.Add(new EVRIVIK2714Data_Config_Item("~32 sec", 4));
      Cmb_WakeupPeriod.Items.Add(new EVRIVIK2714Data_Config_Item("~64 sec", 5));
      Cmb_WakeupPeriod.Items.Add(new EVRIVIK2714Data_Config_Item("~128 sec", 6));
      Cmb_WakeupPeriod.Items.Add(new EVRIVIK2714Data_Config_Item("~256 sec", 7));

      Cmb_T1Resolution.Items.Clear();

      Cmb_T1Resolution.Items.Add(new EVRIVIK2714Data_Config_Item("9bit~30ms", 0));
      Cmb_T1Resolution.Items.Add(new EVRIVIK2714Data_Config_Item("10bit~65ms", 1));
      Cmb_T1Resolution.Items.Add(new EVRIVIK2714Data_Config_Item("11bit~130ms", 2));
      Cmb_T1Resolution.Items.Add(new EVRIVIK2714Data_Config_Item("12bit~250ms", 3));

      Cmb_H2Resolution.Items.Clear();

      Cmb_H2Resolution.Items.Add(new EVRIVIK2714Data_Config_Item("12bit RH, 14bit T2", 0));
      Cmb_H2Resolution.Items.Add(new EVRIVIK2714Data_Config_Item("8bit RH, 12bit T2", 1));
    }

    private void Btn_AddrWrite_Click(object sender, EventArgs e)
    {
      // Non-numeric text, or a value above 255, returns here before the confirmation is shown.
      if (!byte.TryParse(Txb_Addr.Text, out byte Addr)) return;

      if (MessageBox.Show(string.Format("Realy change CommAddr to {0}?", Addr), "Question ...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

      // Unlike the toolbar reads, this write is called directly on the UI thread.
      if (!EVRIVIK2714.CommAddr_Write(Addr)) return;
    }

    private void Btn_BaudrateWrite_Click(object sender, EventArgs e)
    {

    }

    private void Tsb_ConfigBaseRead_Click(object sender, EventArgs e)
    {
      // The returned bool is discarded. The display changes only when the device raises
      // Event_ConfigBasic.
      _ = Task.Run(() => ConfigBaseRead());
    }

    private void Tsb_ConfigT1_Click(object sender, EventArgs e)
    {
      _ = Task.Run(() => ConfigT1Read());
    }

    private void Tsb_ConfigH2_Click(object sender, EventArgs e)
    {
      _ = Task.Run(() => ConfigH2Read());
    }
  }
}
