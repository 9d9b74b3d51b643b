using CommunicLib.Devices.Data;
using System;

namespace CommunicLib.Devices.Dalretra.Data
{
    /// <summary>
    /// Davkovy objekt pre ukladanie a citanie dat. 
    /// </summary>
    [Serializable()]
    public class DalretraData_Ballast : DeviceDataGroup
    {
        /// <summary>
        /// BallastValue.
        /// </summary>
        public UInt16 BallastValue { get; set; }

        /// <summary>
        /// Task state.
        /// </summary>
        public UInt16 TaskState { get; set; }

        /// <summary>
        /// Ballast state.
        /// </summary>
        public DalretraData_BallastStates BallastState { get; set; }

        /// <summary>
        /// ToString hodnoty a stavu.
        /// </summary>
        /// <returns></returns>
        public override string ToString() => string.Format("Ballast Value={0} State={1}", BallastValue, BallastState);
    }
}
