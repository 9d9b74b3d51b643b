using System.Xml.Serialization;

using CommunicLib.Devices.Meret.Data;
using CommunicLib.Devices.BaseData;

using CommunicLib.Protocols.Modbus;

namespace CommunicLib.Devices.MeretSensor.Data
{
    /// <summary>
    /// Данные прибора
    /// </summary>
    public class MeretData : DeviceData_Base
    {
        /// <summary>
        /// Данные измерения
        /// </summary>
        public MeretData_Measure Measure
        {
            // This group holds PrimaryValue (pressure) and SecondaryValue (temperature) from the
            // last measurement read.
            get; set;
        }

        /// <summary>
        /// Данные тип устройства 
        /// </summary>
        public MeretData_Type DeviceType
        {
            // SNposition in this group sets where the serial number is read from. The group must
            // be filled before the serial number is read.
            get; set;
        }

        /// <summary>
        /// Данные серийный номер устройства 
        /// </summary>
        public MeretData_Sn DeviceSn
        {
            get; set;
        }

        /// <summary>
        /// Данные адреса устройства
        /// </summary>
        public MeretData_ConfigAddr ConfigAddr
        {
            get; set;
        }


        /// <summary>
        /// Конструктор 
        /// </summary>
        public MeretData() : base()
        {
            // Every group is created here so the read methods can use them without null checks.
            // Replacing a group through its setter with null would break those reads.
            Measure= new MeretData_Measure();
            DeviceType=new MeretData_Type();
            DeviceSn=new MeretData_Sn();
            ConfigAddr=new MeretData_ConfigAddr();
        }
    }

}
