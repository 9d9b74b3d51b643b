/*
 * Wraps one System.IO.Ports.SerialPort as a LineConnection. ConnectionSetup stores a
 * SerialPortSetup, and ConnectionOpen copies its fields onto the port and opens it. The port's
 * DataReceived, PinChanged and ErrorReceived events become log entries, received-byte callbacks,
 * running TX/RX byte counts and pin-change events. Send writes bytes and counts them, returning
 * false on success and true on failure. Static helpers fill combo boxes with port names and can
 * swap short names for WMI device descriptions.
 */
using MiscLib.Encoding;
using MiscLib.FileLogs;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;

namespace CommunicLib.Connections.SerialPortConnection
{
    /// <summary>
    /// Holds the parameters that ConnectionOpen copies onto the port. Its ToString gives the
    /// compact form used in log lines and in connection-change text.
    /// </summary>
    public class SerialPortSetup
    {
        public string PortName { get; set; }
        public int PortBaudRate { get; set; }
        public int PortDataBits { get; set; }
        public Parity PortParity { get; set; }
        public StopBits PortStopBits { get; set; }
        public override string ToString()
        {
            // Parity contributes its first letter and StopBits its enum number. For example, COM3
            // at 9600 baud with 8 data bits, Parity.None and StopBits.One gives "COM3@9600,8N1",
            // and StopBits.OnePointFive prints as 3.
            return $"{PortName}@{PortBaudRate},{PortDataBits}{PortParity.ToString().Substring(0, 1)}{((byte)PortStopBits)}";
        }
    }
    /// <summary>
    /// Pairs a value with display text, because list controls show items through ToString; the
    /// parity and port-name classes below follow the same pattern.
    /// </summary>
    public class SerialPortConn_SpeedItem
    {
        public int Value { get; set; }
        public string Text { get; set; }
        public SerialPortConn_SpeedItem(int VV, string TT) { Value = VV; Text = TT; }
        public override string ToString() { return Text; }
    }
    public class SerialPortConn_ParityItem
    {
        public int Value { get; set; }
        public string Text { get; set; }
        public SerialPortConn_ParityItem(int VV, string TT) { Value = VV; Text = TT; }
        public override string ToString() { return Text; }
    }
    public class SerialNameSelectItem
    {
        public string Name { get; set; }
        public string Desc { get; set; }
        public SerialNameSelectItem(string NN, string DD) { Name = NN; Desc = DD; }
        public override string ToString() { return Desc; }
    }
    public class SerialPortConn : LineConnection, ISerialConn
    {
        /// <summary>
        /// The same port object is used for the whole lifetime. Each open reapplies the settings to
        /// this instance, and the handlers attached in the constructor stay attached across close
        /// and reopen.
        /// </summary>
        public readonly System.IO.Ports.SerialPort SP;
        public SerialPortSetup ConnSetup { get; set; }

        public event Delegate_SP_PinChange Event_PinChange;
        /// <summary>
        /// Raised by the PinChanged handler for input lines and by DtrSet and RtsSet for output
        /// lines, so one event covers both directions.
        /// </summary>
        protected virtual void OnPinChange(SerialPortConn_Pins Pin, bool Value)
        {
            Event_PinChange?.Invoke(Pin, Value);
        }

        internal static void ComboBoxPortNamesUpdate(ComboBox CB)
        {
            CB.Items.Clear();
            foreach (string port in System.IO.Ports.SerialPort.GetPortNames())
            {
                _ = CB.Items.Add(port);
            }
        }

        /// <summary>
        /// Sets the ToolStripComboBox with the Serial Port List and longest name.
        /// </summary>
        /// <param name="CB"></param>
        public static void SerialNames2ToolStripComboBox(ToolStripComboBox CB, string Selected)
        {
            // MaxWidth starts at 100, so the drop-down is never narrower than that, even when the
            // names are short or the list is empty.
            List<string> SerialPortList = new List<string>();
            int MaxWidth = 100;
            Label labelPrototype = new Label();

            foreach (string str in System.IO.Ports.SerialPort.GetPortNames())
            {
                SerialPortList.Add(str);
                foreach (string str2 in SerialPortList)
                {
                    labelPrototype.Text = str2;
                    // The PreferredWidth of a throwaway Label gives the text width in the default
                    // font. That width is used as the drop-down width.
                    int preferredWidth = labelPrototype.PreferredWidth;
                    if (preferredWidth > MaxWidth)
                        MaxWidth = preferredWidth;
                }
            }
            labelPrototype.Dispose();

            // Uses the default string sort, so COM10 comes before COM2 here, unlike
            // GetSerialPortNames.
            SerialPortList.Sort();
            CB.Items.Clear();
            CB.Items.AddRange(SerialPortList.ToArray());
            CB.DropDownWidth = MaxWidth;
            // The caller's choice is kept only if that port still exists. Otherwise the first port
            // is selected, and an empty list leaves nothing selected.
            if (Selected != null && CB.Items.Contains(Selected))
            {
                CB.Text = Selected;
            }
            else
            {
                if (CB.Items.Count > 0)
                    CB.SelectedIndex = 0;
            }
        }
        public static void SerialNames2ToolStripComboBox(ToolStripComboBox CB)
        {
            SerialNames2ToolStripComboBox(CB, null);
        }
        private static int SerialPortNameComparison(string port1, string port2)
        {
            // Shorter names sort first, names of equal length alphabetically.
            // This way the COM names will become COM1, COM2, COM10 ...
            int len = Math.Sign(port1.Length - port2.Length);
            // Example: COM2 against COM10 gives Sign(4 - 5) = -1, so COM2 sorts first. Names of
            // equal length, such as COM3 and COM4, fall through to CompareTo.
            if (len == 0)
                len = port1.CompareTo(port2);
            return len;
        }

        /// <summary>
        /// Returns an array of serial port names for the current computer.
        /// </summary>
        /// <param name="longNames">
        /// True if long names are desired.
        /// Where possible, long names are the device description
        /// that contains the port name, e.g. "... (COM3)".
        /// For short names, pass longName as False, in which case
        /// short names of the form "COM3" are returned.
        /// </param>
        /// <returns></returns>
        public static string[] GetSerialPortNames(bool longNames)
        {
            string[] names;
            if (longNames)
                names = CommPortListDesc();
            else
                names = System.IO.Ports.SerialPort.GetPortNames();
            // With long names, the length-first order applies to the whole descriptions, so a
            // shorter description sorts first whatever its port number.
            Array.Sort(names, SerialPortNameComparison);
            return names;
        }
        private static string[] CommPortListDesc()
        {
            string[] names = System.IO.Ports.SerialPort.GetPortNames();
            if (names == null) return new string[0];
            // Queries WMI for Plug and Play devices of one device class. Each device's Name is
            // then searched for a port name in parentheses.
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM  Win32_PnPEntity WHERE ClassGuid='{4d36e978-e325-11ce-bfc1-08002be10318}'");
            ManagementObjectCollection collection = searcher.Get();
            if (collection != null)
            {
                foreach (ManagementBaseObject managementBaseObject in collection)
                {
                    if (managementBaseObject != null)
                    {
                        string propertyValue = managementBaseObject.GetPropertyValue("Name") as string;
                        if (propertyValue != null)
                        {
                            for (int i = 0; i < names.Length; i++)
                            {
                                // Matching on "(COM1)" rather than "COM1" stops COM1 from matching
                                // a description that ends in "(COM10)". A port with no matching
                                // device keeps its short name.
                                int scan = propertyValue.IndexOf("(" + names[i] + ")");
                                if (scan != -1)
                                    names[i] = propertyValue;
                            }
                        }
                    }
                }
            }
            return names;
        }


        // Gen Conn

        public void ConnectionSetup(SerialPortSetup NewSetup)
        {
            ConnSetup = NewSetup;
        }

        /// <summary>
        /// Returns false after a successful open and true when opening threw. It also returns true,
        /// without touching the port, when the port is already open, so a new setup only takes
        /// effect after a close.
        /// </summary>
        public override bool ConnectionOpen()
        {
            bool Ret = false;
            // ConnSetup is dereferenced here, outside the try block, so ConnectionSetup must be
            // called before ConnectionOpen.
            OnConnectionChange(LineConnection_Types.SerialPort, ConnSetup.PortName, ConnectionState.Connecting);

            string LOG = string.Format("[SConn] Opening {0}\n", ConnSetup);
            OnLog(FileLog_Levels.Info, LOG);
            if (SP.IsOpen)
                return true;

            try
            {
                OnConnectionChange(LineConnection_Types.SerialPort, ConnSetup.PortName, ConnectionState.Connecting);
                SP.PortName = ConnSetup.PortName;
                SP.BaudRate = ConnSetup.PortBaudRate;
                SP.DataBits = ConnSetup.PortDataBits;
                SP.Parity = ConnSetup.PortParity;
                SP.StopBits = ConnSetup.PortStopBits;
                SP.Open();
                LOG = string.Format("[SConn] Open {0}\n", ConnSetup);
                OnLog(FileLog_Levels.Info, LOG);
                // TXB and RXB are not reset on open, so the published totals carry over from
                // earlier sessions.
                OnTxRxCount(TXB, RXB);
            }
            catch (Exception E)
            {
                OnLog(FileLog_Levels.Fatal, "[SConn] Open failed " + SP.PortName + ", Ex=" + E.Message + "\n");
                Ret = true;
            }
            // The final state is read from SP.IsOpen, so a failed open is reported as Closed after
            // the Connecting notice.
            OnConnectionChange(LineConnection_Types.SerialPort, ConnSetup.PortName, SP.IsOpen ? ConnectionState.Open : ConnectionState.Closed);
            return Ret;
        }
        public override bool ConnectionClose()
        {
            if (SP.IsOpen)
            {
                // The loop below discards input until ReadExisting returns an empty string. Any
                // exception from draining or closing is only logged, and the state is still
                // published.
                try
                {
                    // Flush receive buffer
                    while (SP.ReadExisting() != string.Empty) ;
                    SP.Close();
                    OnLog(FileLog_Levels.Info, "[SConn] Close " + SP.PortName + "\n");
                }
                catch (Exception E)
                {
                    OnLog(FileLog_Levels.Fatal, "[SConn] Close Ex=" + E.Message + "\n");
                }
            }
            // ConnSetup?. covers the case where Dispose reaches this method before any setup was
            // given.
            OnConnectionChange(LineConnection_Types.SerialPort, ConnSetup?.PortName, SP.IsOpen ? ConnectionState.Open : ConnectionState.Closed);
            return false;
        }
        public override bool ConnectionIsOpen()
        {
            return SP != null && SP.IsOpen;
        }

        public override void ConnectionUpdate()
        {
            OnConnectionChange(LineType, $"{ConnSetup}", LineState);
        }

        /// <summary>
        /// SerialPort raises this event on its own worker thread, not the UI thread, so OnRxBytes
        /// subscribers that touch controls have to marshal the call.
        /// </summary>
        private void Handler_SP_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            int Count = 0;
            byte[] RxData = null;
            try
            {
                // Reads only what is buffered at this moment; bytes that arrive later wait for the
                // next event.
                Count = SP.BytesToRead;
                RxData = new byte[Count];
                _ = SP.Read(RxData, 0, Count);
            }
            catch (Exception E)
            {
                OnLog(FileLog_Levels.Fatal, "[SConn] DataReceive Ex=" + E.Message);
                return;
            }
            // The event can fire with nothing buffered. Count is then 0, the log line is skipped,
            // an empty array is still passed on, and RXB does not change.
            if (Count > 0)
            {
                OnLog(FileLog_Levels.Debug, $"[SConn] Rcv {Count}B <= {HexEncoding.ToString(RxData)}\n");
            }
            OnRxBytes(RxData);
            RXB += (ulong)RxData.Length;
            OnTxRxCount(TXB, RXB);
        }
        private void Handler_SP_PinChanged(object sender, SerialPinChangedEventArgs e)
        {
            // For DSR, CTS and CD, the level is read back from the port rather than taken from the
            // event arguments.
            if (e.EventType == SerialPinChange.DsrChanged)
            {
                OnLog(FileLog_Levels.Info, $"[SConn] PinChanged DSR={SP.DsrHolding}\n");
                OnPinChange(SerialPortConn_Pins.DSR, SP.DsrHolding);
            }
            if (e.EventType == SerialPinChange.CtsChanged)
            {
                OnLog(FileLog_Levels.Info, $"[SConn] PinChanged CTS={SP.CtsHolding}\n");
                OnPinChange(SerialPortConn_Pins.CTS, SP.CtsHolding);
            }
            if (e.EventType == SerialPinChange.CDChanged)
            {
                OnLog(FileLog_Levels.Info, $"[SConn] PinChanged CDC={SP.CDHolding}\n");
                OnPinChange(SerialPortConn_Pins.CDC, SP.CDHolding);
            }
            // Ring and Break are one-off events, not steady levels, so each occurrence is reported
            // as true.
            if (e.EventType == SerialPinChange.Ring)
            {
                OnLog(FileLog_Levels.Info, $"[SConn] PinChanged RI\n");
                OnPinChange(SerialPortConn_Pins.RI, true);
            }
            if (e.EventType == SerialPinChange.Break)
            {
                OnLog(FileLog_Levels.Info, $"[SConn] PinChanged Break\n");
                OnPinChange(SerialPortConn_Pins.BRK, true);
            }
        }
        private void Handler_SP_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            // Line errors are only logged; the connection state and any buffered data are left as
            // they are.
            OnLog(FileLog_Levels.Fatal, $"[SConn] Error Ex={e.EventType}\n");
        }

        public override bool Send(byte[] SndData)
        {
            if (!SP.IsOpen)
            {
                return true;
            }
            // The hex dump is logged before the write, so it appears even when the write then
            // fails.
            OnLog(FileLog_Levels.Debug, $"[SConn] Snd {SndData.Length}B => {HexEncoding.ToString(SndData)}\n");
            try
            {
                SP.Write(SndData, 0, SndData.Length);
                OnTxBytes(SndData);
                TXB += (ulong)SndData.Length;
                OnTxRxCount(TXB, RXB);
            }
            catch (Exception E)
            {
                OnLog(FileLog_Levels.Fatal, "[SConn] Snd Ex=" + E.Message + "\n");
                return true;
            }
            return false;
        }
        public override bool Send(byte SndByte)
        {
            byte[] SndData = new byte[] { SndByte };
            return Send(SndData);
        }
        public override bool Send(string SndString)
        {
            // ASCII encoding writes one byte per character and turns each non-ASCII character into
            // '?'.
            byte[] SndData = System.Text.Encoding.ASCII.GetBytes(SndString);
            return Send(SndData);
        }
        // ISerial
        public void DtrSet(bool NewDTR)
        {
            // PinChanged only reports input lines, so this change to an output line is announced
            // here directly.
            SP.DtrEnable = NewDTR;
            OnPinChange(SerialPortConn_Pins.DTR, NewDTR);
        }
        public void RtsSet(bool NewRTS)
        {
            SP.RtsEnable = NewRTS;
            OnPinChange(SerialPortConn_Pins.RTS, NewRTS);
        }
        // Dispose
        bool _disposed = false;

        public SerialPortConn()
            : base()
        {
            LineType = LineConnection_Types.SerialPort;
            LineState = ConnectionState.Closed;
            SP = new System.IO.Ports.SerialPort();
            SP.PinChanged += Handler_SP_PinChanged;
            SP.DataReceived += Handler_SP_DataReceived;
            SP.ErrorReceived += Handler_SP_ErrorReceived;
        }

        public override void Dispose()
        {
            Dispose(true);
        }
        protected void Dispose(bool disposing)
        {
            // _disposed makes a repeated Dispose do nothing, so this path closes the port at most
            // once.
            if (!_disposed)
            {
                if (disposing)
                {
                    ConnectionClose();
                }
                _disposed = true;
            }
        }
    }
}
