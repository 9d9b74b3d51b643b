using System.Windows.Forms;
using CommunicLib.Devices.NES.Data;

namespace CommunicLib.Devices.NES.Controls
{
    /// <summary>
    /// Призначення:   Контрол NES2 для настройки параметрів
    /// </summary>
    public partial class NES2_Setup_Control : UserControl, INES2Control
    {
        #region Attributes private
        /// <summary>
        /// Stored only; unlike the monitor control, this setter subscribes to no device events.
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
            // Only replaces the reference, so nothing is detached from a previous device.
            set
            {
                _NES2 = value;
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
            // Only records the flag; this control has no read or write buttons to enable.
            set
            {
                _Buttons = value;
            }
        }
        #endregion//Public
        #region .ctor & Dispose
        /// <summary>
        /// NES2_Setup_Control
        /// </summary>
        public NES2_Setup_Control()
        {
            InitializeComponent();
        }
        #endregion//.ctor & Dispose
    }
}
