using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.Meret.Data
{
    /// <summary>
    /// Призначення:   Данні конфігурації адреса приладу
    /// </summary>
    public class MeretData_ConfigAddr : DeviceDataGroup
    {
        #region Public
        /// <summary>
        /// Назва:        Addr
        /// Опис:         Адреса приладу
        /// Параметри:    
        /// Повертає:     byte
        /// </summary>
        public byte Addr { get; set; }
        #endregion//Public
    }
}
