using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.Meret.Data
{
    /// <summary>
    /// Призначення:   Данні типу приладу
    /// </summary>
    public class MeretData_Type : DeviceDataGroup
    {
        #region Public
        /// <summary>
        /// Назва:        TypeStr
        /// Опис:         Містить строку типу
        /// Параметри:    
        /// Повертає:     string
        /// </summary>
        public string TypeStr { get; set; }
        /// <summary>
        /// Назва:        PrimaryMedia
        /// Опис:         Основний вимірюваний параметр в типу
        /// Параметри:    
        /// Повертає:     MeretData_TypeMedia
        /// </summary>
        public MeretData_TypeMedia PrimaryMedia
        {
            get
            {
                // Matching is exact and case-sensitive, including the space. Any other string,
                // null included, falls to Unknown.
                switch (TypeStr)
                {
                    case "MB0101 1.05":
                        return MeretData_TypeMedia.Temperature;
                    case "MB0101 1.23":
                        return MeretData_TypeMedia.Pressure;
                    case "MB12 4.40":
                        return MeretData_TypeMedia.Temperature;
                    default:
                        return MeretData_TypeMedia.Unknown;
                }
            }
        }
        /// <summary>
        /// Назва:        PrimaryUnit
        /// Опис:         Повертае строку одиниць величини основного параметру приладу
        /// Параметри:    
        /// Повертає:     string
        /// </summary>
        public string PrimaryUnit
        {
            get
            {
                string us = "";
                // The unit stays empty until the type group has been read, and also when the type
                // is Unknown. Callers must allow for an empty string.
                if (GroupState == DeviceDataGroupStates.Readed)
                {
                    switch (PrimaryMedia)
                    {
                        case MeretData_TypeMedia.Pressure:
                            us = "kPa";
                            break;
                        case MeretData_TypeMedia.Temperature:
                            us = "°C";
                            break;
                        default:
                            break;
                    }
                }
                return us;
            }
        }
        public string SecondaryUnit
        {
            get
            {
                // Always °C, whatever the type string or read state.
                return "°C";
            }
        }
        /// <summary>
        /// Назва:        SNposition
        /// Опис:         Позиція початку SN в типу
        /// Параметри:    
        /// Повертає:     int
        /// </summary>
        public int SNposition
        {
            get
            {
                // Only "MB12 4.40" gives 3. Every other value, including an unknown or null
                // TypeStr, gives 9.
                int rs = 9;
                switch (TypeStr)
                {
                    case "MB12 4.40":
                        rs = 3;
                        break;
                    case "MB0101 1.05":
                        rs = 9;
                        break;
                    case "MB0101 1.23":
                        rs = 9;
                        break;
                    default:
                        rs = 9;
                        break;
                }
                return rs;
            }
        }

        #endregion//Public
    }
}
