/*
 * Wraps one ModbusTcpMaster and forwards connection and send calls to it. The two open methods
 * take a single "host:port" string and split it before passing the host and a numeric port on.
 * Dispose only calls ThreadClose on the master. The class does not declare IDisposable, so callers
 * must call Dispose themselves.
 */
using System;

namespace CommunicLib.ModbusTcpMaster
    {
    public class ModbusTcpMasterDevice
        {
        /// <summary>
        /// Readonly and set once in the constructor, so every call on this object reaches the same
        /// master.
        /// </summary>
        public readonly ModbusTcpMaster MBmaster;


        //==============================================================================================
        public ModbusTcpMasterDevice()
            {

            MBmaster = new ModbusTcpMaster();
            }

        //==============================================================================================
        public void Dispose()
            {
            MBmaster.ThreadClose();
            }


        //==============================================================================================
        public void ConnectionClose()
            {
            MBmaster.ConnectionClose();
            }

        //==============================================================================================
        public bool ConnectionIsOpen()
            {
            return MBmaster.ConnectionIsOpen();
            }


        //==============================================================================================
        public void ConnectionOpenAsync(string ConnString)
            {
            // Splits at the first colon, so "plc:502" gives host "plc" and port 502.
            int colonPos = ConnString.IndexOf(':');
            if (colonPos == -1)
                {
                throw new ArgumentException("Invalid host:port format");
                }

            string host = ConnString.Substring(0, colonPos);
            string portStr = ConnString.Substring(colonPos + 1);

            // Convert.ToInt32 throws FormatException for a non-numeric or empty port, as in
            // "plc:", and OverflowException for a value beyond the int range.
            MBmaster.ConnectionOpenAsync(host, Convert.ToInt32(portStr));
            }

        //==============================================================================================
        public bool ConnectionOpen(string ConnString)
            {
            int colonPos = ConnString.IndexOf(':');
            if (colonPos == -1)
                {
                throw new ArgumentException("Invalid host:port format");
                }

            string host = ConnString.Substring(0, colonPos);
            string portStr = ConnString.Substring(colonPos + 1);

            // Parses the same way as ConnectionOpenAsync but returns the master's result.
            return MBmaster.ConnectionOpen(host, Convert.ToInt32(portStr));
            }


        //==============================================================================================
        public void SendImmediate(byte[] SndData)
            {
            MBmaster.SendImmediate(SndData);
            }

        }
    }
