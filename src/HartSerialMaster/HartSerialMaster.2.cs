using System;
using System.Data;
using MiscLib;
using CommunicLib.SerialConnection;

namespace CommunicLib.HartSerialMaster {

    /// <summary>
    /// request ID values for each request
    /// </summary>
    public enum HartFunctions : byte {
        /// <summary>
        /// The numeric values are the HART command numbers sent on the wire, so they must not be
        /// renumbered or reordered.
        /// </summary>
        HRT_CMD_READ_LONGADDR = 0,
        HRT_CMD_READ_VALUES3 = 3,
        HRT_CMD_WRITE_SHORTADDR = 6,
        HRT_CMD_READ_INFORMATION = 14,
        HRT_CMD_WRITE_UNIT = 44,
        /// <summary>
        /// The enum is byte-based because a HART command number fits in one byte; new commands must
        /// stay within 0 to 255.
        /// </summary>
        HRT_CMD_MAKE_MEASURE = 115,
    }

    /// <summary>
    /// delegate command for the result of communication or request
    /// </summary>
    /// <param name="Error">Flag "Error Communication"</param>
    public delegate void Delegate_HartSerialMaster_CommunicationResult (Boolean Error);

    /// <summary>
    /// delegate command for the change of the connection state
    /// </summary>
    /// <param name="CommState">Communication State</param>
    public delegate void Delegate_HartSerialMaster_ConnectionChange (ConnectionState CommState);

}
