/*
 * Describes one device setup register as a serializable record: its register range, value type,
 * scale, optional enum labels and a raw value held as dynamic. Value_ToString divides the raw
 * value by Scale for display. ToString builds a one-line summary whose raw-value format depends on
 * RegType, then appends the matching enum label when one exists. The smaller classes carry a name
 * and raw-value pair, an enum value and caption pair, and event arguments wrapping one setup.
 */
using CommunicLib.Devices.BaseData;
using System;
using System.Collections.Generic;

namespace CommunicLib.Devices.Mcu.McuSetup
{
    [Serializable]
    public class DeviceData_Setup : BaseData.DeviceDataGroup
    {
        public string Name { get; set; }

        public string Caption { get; set; }

        public string Description { get; set; }

        public DeviceData_SetupTypes RegType { get; set; }

        public double Scale { get; set; }

        public List<DeviceData_EnumPair> Pairs { get; set; }

        public UInt16 RegStart { get; set; }

        public UInt16 RegCount { get; set; }

        /// <summary>
        /// Dynamic, so division, comparison and format specifiers bind at run time to whatever type
        /// was stored.
        /// </summary>
        dynamic _RAW;
        public dynamic RAW
        {
            get { return _RAW; }
            set
            {
                _RAW = value;
            }
        }

        /// <summary>
        /// Scale 1.0 makes the displayed value equal the raw value until a scale is set.
        /// </summary>
        public DeviceData_Setup()
        {
            Scale = 1.0;
            RegCount = 1;
            RegType = DeviceData_SetupTypes.Int16;
        }

        public string Value_ToString()
        {
            // Example: RAW 250 with Scale 10.0 gives "25"; a null raw value gives "NULL".
            return ((RAW == null) ? "NULL" : (RAW / Scale).ToString());
        }

        public override string ToString()
        {
            string ret= string.Format("{0} RegStart={1}", Caption, RegStart);
            switch (RegType)
            {
                case DeviceData_SetupTypes.Int16:
                    ret += string.Format(" Int16 RAW={0:X}", RAW);
                    break;

                case DeviceData_SetupTypes.Int32:
                    ret += string.Format(" Int32 RAW={0:X}", RAW);
                    break;

                case DeviceData_SetupTypes.Single:
                    ret += string.Format(" Single RAW={0:F}", RAW);
                    break;

                case DeviceData_SetupTypes.Enum:
                    ret += string.Format(" Enum RAW={0:D}", RAW);
                    break;
                case DeviceData_SetupTypes.Analog:
                    ret += string.Format(" Analog RAW={0:D}", RAW);
                    break;
                // Any RegType other than the five listed prints a placeholder instead of the
                // value.
                default:
                    ret += " RAW=???";
                    break;
            }
            // Takes the first pair whose short Value equals RAW; a null Pairs list or no match
            // adds no label.
            DeviceData_EnumPair try_find = Pairs?.Find(X => X.Value == RAW);
            if (try_find != null)
            {
                ret += " " + try_find.Display;
            }
            return ret;

        }
    }

    [Serializable]
    public class DeviceData_SetupSave
    {
        public string Name { get; set; }

        public object RAW { get; set; }

        public DeviceData_SetupSave()
        {
            // empty constructor
        }
    }

    [Serializable]
    public class DeviceData_EnumPair
    {
        public short Value { get; set; }

        public string Caption { get; set; }

        /// <summary>
        /// Example: Value 3 with Caption "Auto" gives "[3] - Auto".
        /// </summary>
        public string Display { get { return string.Format("[{0}] - {1}", Value, Caption); } }

        public DeviceData_EnumPair()
        {
            // empty constructor
        }
    }

    public class DeviceData_SetupEventArgs : EventArgs
    {
        public DeviceData_Setup Setup { get; set; }

        public DeviceData_SetupEventArgs() : base()
        {

        }
    }
}
