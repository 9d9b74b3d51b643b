using System;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.Meret.Data
{
    /// <summary>
    /// Призначення:   Данні (основне і додаткове) зонда ІІ.08
    /// </summary>
    public class MeretData_Measure : DeviceDataGroup
    {
        #region Public
        /// <summary>
        /// Назва:        PrimaryValue
        /// Опис:         Основні данні (температура/тиск) ІІ.08
        /// Параметри:    
        /// Повертає:     double
        /// </summary>
        public double PrimaryValue { get; set; }
        /// <summary>
        /// Назва:        SecondaryValue
        /// Опис:         Додаткові данні (температура) ІІ.08
        /// Параметри:    
        /// Повертає:     double
        /// </summary>
        public double SecondaryValue { get; set; }
        #endregion//Public
        #region .ctor
        /// <summary>
        /// Конструктор за умовчуванням
        /// </summary>
        public MeretData_Measure()
        {
            // NaN marks a value that has not been received yet, which keeps it apart from a real
            // reading of 0.
            PrimaryValue = Double.NaN;
            SecondaryValue = Double.NaN;
        }

        /// <summary>
        /// Назва:        ToString
        /// Опис:         Строка з основним і додатковим значенням
        /// Параметри:    
        /// Повертає:     string
        /// </summary>
        public override string ToString()
        {
            // Before any reading this gives "Pri=NaN Sec=NaN". Numbers use the current culture, so
            // 21.5 may print as "21,5".
            return String.Format("Pri={0} Sec={1}", PrimaryValue, SecondaryValue); 
        }
        #endregion//.ctor
    }
}
