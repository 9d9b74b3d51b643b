/*
 * Shows and edits one setup register described by a DeviceData_Setup. Assigning Setup fills the
 * caption, description and type label, and for each known register type shows either a text box or
 * a drop-down with the current value, then highlights it yellow for one timer tick. Edits are
 * turned into a raw value in Lbl_WriteRAW as they happen. The Write button parses that label back
 * into Setup.RAW before raising Write_Click, and Read raises Read_Click with the same setup. The
 * raw labels stay hidden unless RawVisible is set.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.Mcu.McuSetup
{
    public partial class DeviceData_SetupOneControl : BaseUserControl
    {
        #region Attributes & Properties

        /// <summary>
        /// Keeps both action buttons in step with the base flag, so turning Buttons off also blocks
        /// Read and Write.
        /// </summary>
        public override bool Buttons
        {
            get
            {
                return base.Buttons;
            }
            set
            {
                base.Buttons = value;
                Btn_Read.Enabled = value;
                Btn_Write.Enabled = value;
            }
        }

        DeviceData_Setup _Setup = null;
        public DeviceData_Setup Setup 
        { 
            get 
            {
                return _Setup;
            }
            set
            {
                // The field is stored before Data_OneSetup runs because that method and the event
                // handlers read Setup, not their argument. Assigning null only clears the field
                // and leaves the old display in place.
                _Setup = value;
                if (value != null)
                {
                    Data_OneSetup(value);
                }
            }
        }
        
        /// <summary>
        /// Determine wether RAW value is displayed on not
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool RawVisible
        {
            get
            {
                return _RawVisible;
            }
            set
            {
                _RawVisible = value;
                Lbl_ReadRAW.Visible = value;
                Lbl_WriteRAW.Visible = value;
            }
        }
        private bool _RawVisible = false;
        #endregion

        #region Public event
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("UserAction")]
        [System.ComponentModel.Description("Invoked when user clicks Read button")]
        public event EventHandler Read_Click;
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("UserAction")]
        [System.ComponentModel.Description("Invoked when user clicks Write button")]
        public event EventHandler Write_Click;
        #endregion

        #region Constructor

        public DeviceData_SetupOneControl()
        {
            InitializeComponent();
            Txb_Value.Visible = false;
            Cmb_Value.Visible = false;
            // The text box and the combo share one slot. Data_OneSetup makes one of them visible
            // for each known register type.
            Cmb_Value.Top = Txb_Value.Top;
            Pic_TempWantedError.Visible = false;
            Lbl_Description.Text = "";
            Lbl_ReadRAW.Visible = false;
            Lbl_WriteRAW.Visible = false;
            // Write stays hidden until a setup has been displayed, so nothing can be written
            // before Setup is assigned.
            Btn_Write.Visible = false;
        }

        #endregion
        #region Internal Display
        /// <summary>
        /// Display a setup data description
        /// </summary>
        internal void Data_OneSetup(DeviceData_Setup OneSetup)
        {
            // Redraws only when the given setup has the same RegStart as the current Setup, so
            // Setup must be assigned first. When called from the Setup setter, the test always
            // holds.
            if (OneSetup.RegStart == Setup.RegStart)
            {
                Lbl_Caption.Text = OneSetup.Caption;
                if (OneSetup.Description != Lbl_Description.Text)
                {
                    Lbl_Description.Text = OneSetup.Description;
                    using (Graphics gLbl_Description = CreateGraphics())
                    {
                        SizeF szLbl_Description = gLbl_Description.MeasureString(OneSetup.Description, Lbl_Description.Font, Lbl_Description.Width);
                        // The control only grows. Its height becomes the larger of the current
                        // height and 6 + separator height + the description height measured at the
                        // label width. For example, a 60-pixel description with a 2-pixel
                        // separator gives 68.
                        Height = Math.Max(Height, 6 + Lbl_Separator.Height + (int)szLbl_Description.Height);
                    }
                }
                Lbl_Type.Text = OneSetup.RegType.ToString();
                switch (OneSetup.RegType)
                {
                    case DeviceData_SetupTypes.Boolean:
                        Txb_Value.Visible = false;
                        Cmb_Value.Visible = true;
                        break;
                    case DeviceData_SetupTypes.Analog:
                        #region Analog
                        // Shows the scaled value RAW / Scale, so RAW 250 with Scale 10 shows 25. A
                        // missing RAW shows the text NULL, which the text handler then flags as
                        // invalid.
                        Txb_Value.Text = OneSetup.RAW == null ? "NULL" : ((float)OneSetup.RAW / (float)OneSetup.Scale).ToString();
                        Txb_Value.Visible = true;
                        Cmb_Value.Visible = false;
                        break;
                        #endregion
                    case DeviceData_SetupTypes.Int16:
                        Txb_Value.Text = OneSetup.Value_ToString();
                        Txb_Value.Visible = true;
                        Cmb_Value.Visible = false;
                        break;
                    case DeviceData_SetupTypes.Int32:
                        Txb_Value.Text = OneSetup.Value_ToString();
                        Txb_Value.Visible = true;
                        Cmb_Value.Visible = false;
                        break;
                    case DeviceData_SetupTypes.Single:
                        Txb_Value.Text = OneSetup.Value_ToString();
                        Txb_Value.Visible = true;
                        Cmb_Value.Visible = false;
                        break;
                    case DeviceData_SetupTypes.Enum:
                        Txb_Value.Text = OneSetup.Value_ToString();
                        Txb_Value.Visible = false;
                        Cmb_Value.Visible = true;
                        break;
                    // Visibility is left unchanged here. This text cannot be parsed, so the text
                    // handler shows the error icon.
                    default:
                        Txb_Value.Text = "Not implemented";
                        break;
                }
                // The combo is rebound for every register type, even when hidden, using the Value
                // and Display members of each pair.
                Cmb_Value.DataSource = OneSetup.Pairs;
                Cmb_Value.ValueMember = "Value";
                Cmb_Value.DisplayMember = "Display";
                if (OneSetup.RAW != null)
                {
                    Lbl_ReadRAW.Text = OneSetup.RAW.ToString();
                    // Selecting the current raw value can also update Lbl_WriteRAW through the
                    // selection handler, so Write starts from the value just read.
                    Cmb_Value.SelectedValue = OneSetup.RAW;
                }
                Btn_Write.Visible = true;
                // Marks the freshly loaded value. Tmr_NewValue resets the colours after one
                // interval.
                Txb_Value.BackColor = Color.Yellow;
                Cmb_Value.BackColor = Color.Yellow;
                Tmr_NewValue.Enabled = true;
            }

        }

        #endregion

        #region Event Handler
        /// <summary>
        /// Transform the value in RAW and propose it as prepared value
        /// </summary>
        private void Txb_Value_TextChanged(object sender, EventArgs e)
        {
            // Runs on every text change, including the text set by Data_OneSetup, so Lbl_WriteRAW
            // is prefilled with the loaded value. Value is dynamic, so the product below keeps the
            // parsed type. A failed parse sets it to 0, giving a raw text of 0, and shows the
            // error icon that blocks Write.
            dynamic Value;
            switch (Setup.RegType)
            {
                case DeviceData_SetupTypes.Int16:
                    try { Value = Convert.ToInt16(Txb_Value.Text); Pic_TempWantedError.Visible = false; }
                    catch { Value = 0; Pic_TempWantedError.Visible = true; }
                    break;
                case DeviceData_SetupTypes.Int32:
                    try { Value = Convert.ToInt32(Txb_Value.Text); Pic_TempWantedError.Visible = false; }
                    catch { Value = 0; Pic_TempWantedError.Visible = true; }
                    break;
                // Analog input is multiplied by Scale below, the inverse of the display division:
                // typing 30 with Scale 10 gives 300.
                case DeviceData_SetupTypes.Analog:
                    try { Value = Convert.ToSingle(Txb_Value.Text); Pic_TempWantedError.Visible = false; }
                    catch { Value = 0; Pic_TempWantedError.Visible = true; }
                    break;
                case DeviceData_SetupTypes.Single:
                    try { Value = Convert.ToSingle(Txb_Value.Text); Pic_TempWantedError.Visible = false; }
                    catch { Value = 0; Pic_TempWantedError.Visible = true; }
                    break;
                case DeviceData_SetupTypes.Enum:
                    try { Value = Convert.ToInt16(Txb_Value.Text); Pic_TempWantedError.Visible = false; }
                    catch { Value = 0; Pic_TempWantedError.Visible = true; }
                    break;
                // Boolean and any other type without its own case are parsed as Int16 here.
                default:
                    try { Value = Convert.ToInt16(Txb_Value.Text); Pic_TempWantedError.Visible = false; }
                    catch { Value = 0; Pic_TempWantedError.Visible = true; }
                    break;
            }
            Lbl_WriteRAW.Text = (Value * Setup.Scale).ToString();

        }

        private void Cmb_Value_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Combo types take the raw value directly from the selected pair, without scaling. An
            // empty selection leaves the label empty.
            Lbl_WriteRAW.Text = Cmb_Value.SelectedValue?.ToString();
        }

        private void Tmr_NewValue_Tick(object sender, EventArgs e)
        {
            Txb_Value.BackColor = SystemColors.Window;
            Cmb_Value.BackColor = SystemColors.Window;
            // The timer disables itself, so the highlight is cleared once per load.
            Tmr_NewValue.Enabled = false;
        }

        private void Btn_Read_Click(object sender, EventArgs e)
        {
            DeviceData_SetupEventArgs f = new DeviceData_SetupEventArgs();
            f.Setup = Setup;
            // Nothing is read here; subscribers receive the setup in DeviceData_SetupEventArgs.
            Read_Click?.Invoke(this, f);
        }

        private void Btn_Write_Click(object sender, EventArgs e)
        {
            // A rejected text entry is not written.
            if (Txb_Value.Visible && Pic_TempWantedError.Visible)
            {
                return;
            }
            //Value of control to RAW
            DeviceData_SetupEventArgs f = new DeviceData_SetupEventArgs();
            f.Setup = Setup;
            // Parses the raw text back into the register's own type and stores it in RAW of the
            // setup carried by the event. For combo types the error check above does not apply.
            // Conversion exceptions from an empty or out-of-range label propagate to the caller.
            switch (_Setup.RegType)
            {
                case DeviceData_SetupTypes.Boolean:
                    f.Setup.RAW = Convert.ToInt16(Lbl_WriteRAW.Text);
                    break;
                case DeviceData_SetupTypes.Int16:
                    f.Setup.RAW = Convert.ToInt16(Lbl_WriteRAW.Text);
                    break;
                case DeviceData_SetupTypes.Int32:
                    f.Setup.RAW = Convert.ToInt32(Lbl_WriteRAW.Text);
                    break;
                case DeviceData_SetupTypes.Analog:
                    f.Setup.RAW = Convert.ToSingle(Lbl_WriteRAW.Text);
                    break;
                case DeviceData_SetupTypes.Single:
                    f.Setup.RAW = (Convert.ToSingle(Lbl_WriteRAW.Text));
                    break;
                case DeviceData_SetupTypes.Enum:
                    f.Setup.RAW = (Convert.ToInt16(Lbl_WriteRAW.Text));
                    break;
                default:
                    // Types without a case cannot be written.
                    throw new NotSupportedException();
            }

            // Raised only after RAW has been converted, so subscribers see the value to write.
            Write_Click?.Invoke(this, f);   
        }
        #endregion
    }
}
