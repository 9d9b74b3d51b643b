using System.Data;
using MiscLib.BinaryBuffer;
using CommunicLib.ModbusMaster;

namespace CommunicLib.ModbusSerialMaster {

    /// <summary>
    /// Members have implicit values from 0 upward, so inserting a member in the middle shifts the
    /// numbers of all later ones.
    /// </summary>
    public enum MBM_MessageLevel { None, Error, Warning, Progress, Info }


    /// <summary>
    /// delegate command for the result of communication or request
    /// </summary>
    /// <param name="CR">communication result</param>
    public delegate void Delegate_ModbusSerialMaster_Result (MBM_CommunicationResult CR);

    /// <summary>
    /// delegate command for the change of the connection state
    /// </summary>
    /// <param name="CommState">Communication State</param>
    public delegate void Delegate_ModbusSerialMaster_ConnectionChange (ConnectionState CommState);

    /// <summary>
    /// delegate command for the communication timeout
    /// </summary>
    /// <param name="Function">Modbus function code</param>
    /// <param name="RegStart">Modbus start register address</param>
    /// <param name="RegCount">Modbus register count</param>
    public delegate void Delegate_ModbusSerialMaster_Timeout (
        ModbusFunctions Function,
        ushort RegStart,
        ushort RegCount
    );

    /// <summary>
    /// delegate command for the exception in communication
    /// </summary>
    /// <param name="Function">function</param>
    /// <param name="RegStart">Modbus start register address</param>
    /// <param name="RegCount">Modbus register count</param>
    /// <param name="Data">exception code</param>
    public delegate void Delegate_ModbusSerialMaster_Exception (
        ModbusFunctions Function,
        ushort RegStart,
        ushort RegCount,
        BinaryBuffer Data
    );

    /// <summary>
    /// Delegate method for an initiated transmit/receive communication to read Modbus registers
    /// </summary>
    public delegate void Delegate_ModbusSerialMaster_ReadRegisters (
        ModbusFunctions Function,
        ushort RegStart,
        ushort RegCount,
        byte[] Data
    );

    /// <summary>
    /// Delegate method for an initiated transmit/receive communication to write Modbus registers
    /// </summary>
    public delegate void Delegate_ModbusSerialMaster_WriteRegisters (
        ModbusFunctions Function,
        ushort RegStart,
        ushort RegCount,
        ushort RegCountOK
    );

    /// <summary>
    /// Delegate method computing transmitted and received packets and bytes number
    /// </summary>
    /// <param name="TxPackets">Transmitted packets</param>
    /// <param name="RxPackets">Received packets</param>
    /// <param name="TxBytes">Transmitted bytes</param>
    /// <param name="RxBytes">Received bytes</param>
    public delegate void Delegate_ModbusSerialMaster_CommunicationStat (
        int TxPackets,
        int RxPackets,
        int TxBytes,
        int RxBytes
    );

}
