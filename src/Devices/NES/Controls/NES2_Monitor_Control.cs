/*
 * Shows data from an NES2 device in three groups and lets the user request reads and switch the
 * run coil on or off. Assigning NES2 subscribes three handlers to the device's coil, discrete and
 * input events. Each handler moves itself onto the UI thread with BeginInvoke and then copies the
 * received values into checkboxes or text boxes. The click handlers call the device directly, so
 * NES2 must be set before any button is used. Buttons only enables or disables the five read and
 * write buttons.
 */
using System;
using System.Windows.Forms;
using CommunicLib.Devices.NES.Data;

namespace CommunicLib.Devices.NES.Controls
{
    /// <summary>
    /// Призначення:   Контрол monitor для блоку харчування ЕнС.
    /// </summary>
    public partial class NES2_Monitor_Control : UserControl, INES2Control
    {
        #region Attributes private
        /// <summary>
        /// Starts as null, and the click handlers dereference it without a check.
        /// </summary>
        private NES2_Device _NES2;
        private bool _Buttons;
        #endregion//Attributes private
        #region Public
        /// <summary>
        /// Назва:        NES2
        /// Опис:         Пристрій, з яким працює контрол
        /// Параметри:    
        /// Повертає:     NES2_Device
        /// </summary>
        public NES2_Device NES2
        {
            get
            {
                return _NES2;
            }
            set
            {
                _NES2 = value;
                // A null value is stored but subscribes nothing; a non-null device gets all three
                // handlers attached on every assignment.
                if (value != null)
                {
                    value.Event_Coils += new Delegate_NES2Data_Coils(Handler_Data_Coils);
                    value.Event_Discrete += new Delegate_NES2Data_Discrete(Handler_Data_Discrete);
                    value.Event_Input += new Delegate_NES2Data_Input(Handler_Data_Input);
                }
            }
        }
        /// <summary>
        /// Назва:        Buttons
        /// Опис:         Визначає доступ до кнопок читати-писати
        /// Параметри:    
        /// Повертає:     bool
        /// </summary>
        public bool Buttons
        {
            get
            {
                return _Buttons;
            }
            set
            {
                // Only the three toolbar read buttons and the two ON/OFF buttons follow this flag;
                // checkboxes and text boxes stay as they are.
                _Buttons = value;
                Tsb_CoilsRead.Enabled = value;
                Tsb_DiscreteRead.Enabled = value;
                Tsb_InputRead.Enabled = value;
                Btn_ActRunOnWrite.Enabled = value;
                Btn_ActRunOffWrite.Enabled = value;
            }
        }
        #endregion//Public
        #region Private Handler
        /// <summary>
        /// Назва:        Handler_Data_Coils
        /// Опис:         Отримано данні: Coils
        /// Параметри:    Coils
        /// Повертає:     
        /// </summary>
        private void Handler_Data_Coils(NES2Data_Coils Coils)
        {
            // If the event is raised on another thread, BeginInvoke queues this same method on the
            // control's thread and returns at once; the queued call then finds InvokeRequired
            // false and updates the controls.
            if (this.InvokeRequired)
            {
                BeginInvoke(new Delegate_NES2Data_Coils(Handler_Data_Coils), Coils);
                return;
            }
            // These checkboxes only display state; no code sends a user's change back to the
            // device.
            Chb_ActRun.Checked = Coils.ActRun;
            Chb_ActE.Checked = Coils.ActE;
            Chb_ActU.Checked = Coils.ActU;
            Chb_ActI.Checked = Coils.ActI;
            Chb_ActUIerr.Checked = Coils.ActUIerr;
            Chb_ActKB.Checked = Coils.ActKB;
            Chb_ActTKT.Checked = Coils.ActTKT;
            Chb_ActTestBat.Checked = Coils.ActTestBat;
            Chb_Reset.Checked = Coils.Reset;
        }
        /// <summary>
        /// Назва:        Handler_Data_Discrete
        /// Опис:         Отримано данні: Discrete
        /// Параметри:    Discrete
        /// Повертає:     
        /// </summary>
        private void Handler_Data_Discrete(NES2Data_Discrete Discrete)
        {
            if (this.InvokeRequired)
            {
                BeginInvoke(new Delegate_NES2Data_Discrete(Handler_Data_Discrete), Discrete);
                return;
            }
            // Same thread hand-off as the coils handler, for the single discrete flag.
            Chb_ErrDevice.Checked = Discrete.ERR_Device;
        }
        /// <summary>
        /// Назва:        Handler_Data_Input
        /// Опис:         Отримано данні: Input
        /// Параметри:    Input
        /// Повертає:     
        /// </summary>
        private void Handler_Data_Input(NES2Data_Input Input)
        {
            if (this.InvokeRequired)
            {
                BeginInvoke(new Delegate_NES2Data_Input(Handler_Data_Input), Input);
                return;
            }
            // Values are converted with ToString in the current culture, so separators depend on
            // the machine's settings.
            Txb_InputUout.Text = Input.Uout.ToString();
            Txb_InputIout.Text = Input.Iout.ToString();
            Txb_InputEin.Text = Input.Ein.ToString();
        }
        #endregion//Private Handler
        #region .ctor & Dispose
        /// <summary>
        /// NES2_Monitor_Control
        /// </summary>
        public NES2_Monitor_Control()
        {
            InitializeComponent();
        }
        #endregion//.ctor & Dispose
        #region Events
        private void Tsb_CoilsRead_Click(object sender, EventArgs e)
        {
            // The returned bool is ignored; the checkboxes change only when the device raises
            // Event_Coils.
            if (NES2.CoilsRead())
            {
            }
        }
        private void Tsb_DiscreteRead_Click(object sender, EventArgs e)
        {
            // As with coils, the display updates only through Event_Discrete.
            if (NES2.DiscreteRead())
            {
            }
        }
        private void Tsb_InputRead_Click(object sender, EventArgs e)
        {
            // The text boxes update only through Event_Input.
            if (NES2.InputRead())
            {
            }
        }
        #endregion//Events
        #region Events coils
        private void Btn_ActRunOnWrite_Click(object sender, EventArgs e)
        {
            // If the write returns false, the coils are read again; a true result triggers no
            // further read.
            if (!NES2.CoilWrite(NES2_RegistersCoils.ACT_RUN,true))
            {
                NES2.CoilsRead();
            }
        }
        private void Btn_ActRunOffWrite_Click(object sender, EventArgs e)
        {
            // Same flow as the ON button, but writes false to the ACT_RUN coil.
            if (!NES2.CoilWrite(NES2_RegistersCoils.ACT_RUN, false))
            {
                NES2.CoilsRead();
            }
        }
        #endregion//Events coils

        
    }
}
