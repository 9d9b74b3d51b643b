/*
 * Counter data group holding a raw 32-bit value.
 */
using System;

namespace CommunicLib.Devices.Data
{
    public class DoorLightData_Counter : DeviceDataGroup
    {
        public UInt32 RAW { get; set; }

        /// <summary>
        /// Only NotReaded gets custom text; every other state falls back to object's ToString.
        /// </summary>
        public override string ToString()
        {
            if(this.GroupState == DeviceDataGroupStates.NotReaded)
            {
                return "NotReaded ...";
            }

            return base.ToString();
        }
    }
}
