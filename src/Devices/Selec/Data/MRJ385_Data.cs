/*
 * Holds the readings of a three-phase power meter. MRJ385_Data wraps one MRJ385_Data_Master group,
 * which its constructor creates. MRJ385_Device fills that group's voltage, current, power and
 * power-factor fields from one Modbus read and passes it on through its data event.
 */
using System;

using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.Selec.Data
{
    public class MRJ385_Data : DeviceData_Base
    {
        public MRJ385_Data_Master Master { get; set; }
        public MRJ385_Data()
        {
            // Created here because MRJ385_Device casts Data and reads Master without a null check.
            Master = new MRJ385_Data_Master();
        }
    }

    public class MRJ385_Data_Master : DeviceDataGroup
    {
        public DateTime DT { get; set; }
        /// <summary>
        /// Each float from VoltageL1N through PF is filled from the next four bytes of the meter's
        /// reply, in the order declared here.
        /// </summary>
        public float VoltageL1N { get; set; }
        public float VoltageL2N { get; set; }
        public float VoltageL3N { get; set; }
        public float VoltageLN { get; set; }

        public float VoltageV12 { get; set; }
        public float VoltageV23 { get; set; }
        public float VoltageV31 { get; set; }
        public float VoltageLL { get; set; }

        public float CurrentI1 { get; set; }
        public float CurrentI2 { get; set; }
        public float CurrentI3 { get; set; }
        public float CurrentAVG { get; set; }

        public float PowerkW1 { get; set; }
        public float PowerkW2 { get; set; }
        public float PowerkW3 { get; set; }
        public float PowerkVA1 { get; set; }
        public float PowerkVA2 { get; set; }
        public float PowerkVA3 { get; set; }
        public float PowerkVAr1 { get; set; }
        public float PowerkVAr2 { get; set; }
        public float PowerkVAr3 { get; set; }
        public float PowerTotalkW { get; set; }
        public float PowerTotalkVA { get; set; }
        public float PowerTotalkVAr { get; set; }

        public float PF1 { get; set; }
        public float PF2 { get; set; }
        public float PF3 { get; set; }
        public float PF { get; set; }

        public float Frequency { get; set; }



    }
}
