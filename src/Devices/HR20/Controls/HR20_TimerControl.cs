/*
 * Editor row for one HR20 timer slot. The control keeps its own HR20Data_Timer and shows it in a
 * text box coloured by temperature type, next to a type combo box; user edits are turned back into
 * the timer's raw fields. It does no device I/O: the R and W buttons only raise ReadClick and
 * WriteClick carrying the timer. The owner performs the transfer and hands a fresh timer back
 * through DataTimer.
 */
using System;
using System.Windows.Forms;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.HR20.Data;

namespace CommunicLib.Devices.HR20.Controls
{
    /// <summary>Argumenty událostí jednoho časovače HR20</summary>
    public class TimerEventArgs : EventArgs
    {
        public HR20Data_Timer Timer { get; set; }
    }

    /// <summary>Jeden časovač HR20: čas hh:mm (prázdné = nepoužit), typ teploty, čtení a zápis</summary>
    public class HR20_TimerControl : BaseUserControl
    {
        private HR20Data_Timer _DataTimer;
        /// <summary>
        /// Controls dock in reverse order of addition, so Write sits at the far right, then Read
        /// and the combo box, and the Fill text box gets the width that remains.
        /// </summary>
        private readonly TextBox Txb_Time = new TextBox { Dock = DockStyle.Fill };
        private readonly ComboBox Cmb_Type = new ComboBox { Dock = DockStyle.Right, Width = 40, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly Button Btn_Read = new Button { Dock = DockStyle.Right, Width = 20, Text = "R" };
        private readonly Button Btn_Write = new Button { Dock = DockStyle.Right, Width = 20, Text = "W" };

        /// <summary>
        /// All three events pass a TimerEventArgs although they are declared as EventHandler, so
        /// handlers must cast e to reach the timer.
        /// </summary>
        public event EventHandler ChangeValue;
        public event EventHandler ReadClick;
        public event EventHandler WriteClick;

        public override bool Buttons
        {
            get { return base.Buttons; }
            set { base.Buttons = value; Btn_Read.Enabled = value; Btn_Write.Enabled = value; }
        }

        /// <summary>
        /// Setting this only redraws the row; it raises no ChangeValue.
        /// </summary>
        public HR20Data_Timer DataTimer
        {
            get { return _DataTimer; }
            set { _DataTimer = value; DataShow(); }
        }

        public HR20_TimerControl(int Channel)
        {
            _DataTimer = new HR20Data_Timer() { Channel = Channel };
            Height = 24;
            Cmb_Type.DataSource = Enum.GetValues(typeof(HR20Data_Timer_TempTypes));
            Controls.AddRange(new Control[] { Txb_Time, Cmb_Type, Btn_Read, Btn_Write });
            Btn_Read.Click += (s, e) => ReadClick?.Invoke(this, new TimerEventArgs() { Timer = _DataTimer });
            Btn_Write.Click += (s, e) => WriteClick?.Invoke(this, new TimerEventArgs() { Timer = _DataTimer });
            Txb_Time.Validated += (s, e) => ValueChange();
            // SelectionChangeCommitted fires only on user choices, so DataShow setting
            // SelectedItem does not call ValueChange again.
            Cmb_Type.SelectionChangeCommitted += (s, e) => ValueChange();
            DataShow();
        }

        private void DataShow()
        {
            Txb_Time.Text = _DataTimer.ToString();
            Txb_Time.BackColor = _DataTimer.TempColor;
            Cmb_Type.SelectedItem = _DataTimer.TempType;
        }

        /// <summary>Převod zadání do RAW: "hh:mm" nebo prázdné/"NU" = nepoužitý (0xFFF)</summary>
        private void ValueChange()
        {
            string T = Txb_Time.Text.Trim();
            UInt16 Time = 0x0FFF;
            if (T != "" && T != "NU")
            {
                // Unparsable text is dropped by redrawing the stored value, and no ChangeValue is
                // raised.
                if (!TimeSpan.TryParse(T, out TimeSpan TS)) { DataShow(); return; }
                // Fractions of a minute are cut off: "06:30:45" gives 390.75 minutes and stores
                // 390.
                Time = (UInt16)TS.TotalMinutes;
            }
            _DataTimer.TempTime = Time;
            _DataTimer.TempType = (HR20Data_Timer_TempTypes)Cmb_Type.SelectedItem;
            _DataTimer.GroupStateSet(DeviceDataGroupStates.Readed);
            DataShow();
            ChangeValue?.Invoke(this, new TimerEventArgs() { Timer = _DataTimer });
        }
    }
}
