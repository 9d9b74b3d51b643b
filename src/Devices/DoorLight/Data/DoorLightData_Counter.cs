/*
 * Holds one channel's 32-bit counter read from the device, and declares the delegate the device
 * uses to report it with its channel index.
 */
using System.Xml.Serialization;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.DoorLight.Data
{
    // Vypinace UVC-LED svetel pro privolavaci kneflik - cteni RAW-poctu impulsu z IRC/PIR

    public class DoorLightData_Counter : DeviceDataGroup
    {
        public uint RAW { get; set; }

        public override string ToString()
        {
            string DS;

            if (GroupState == DeviceDataGroupStates.NotReaded)
            {
                DS = "NotReaded ...";
            }
            else
            {
                // Once read, the text comes from DeviceDataGroup's ToString; RAW is not added
                // here.
                DS = base.ToString();
            }

            return DS;
        }
        // Konstruktor
        public DoorLightData_Counter()
        {
        }
    }
}

namespace CommunicLib.Devices.DoorLight.Data
{
    #region DELEGATES


    public delegate void Delegate_DLdata_Counter(int Channel, DoorLightData_Counter Counter);
    #endregion DELEGATES
}
