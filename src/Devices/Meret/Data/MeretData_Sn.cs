using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.Meret.Data
{
    /// <summary>
    /// Призначення:   Зберігає серійний номер ІІ.08
    /// </summary>
    public class MeretData_Sn : DeviceDataGroup
    {
        #region Public
        /// <summary>
        /// Назва:        SnStr
        /// Опис:         Серійний номер представлений строкою
        /// Параметри:    
        /// Повертає:     string
        /// </summary>
        public string SnStr { get; set; }
        #endregion//Public
    }
}
