/*
 * Wraps a SerialPort and reports its activity through events: coloured text messages, one event
 * per byte sent or received, and running send and receive totals. Open configures and opens the
 * port, Send and WriteLine write to it, and Close drains and closes it. Received data arrives
 * through SerialPort's DataReceived callback, which .NET raises on a secondary thread, so
 * subscribers that touch controls must marshal to the UI thread. A static helper fills a
 * ToolStripComboBox with the available port names.
 */
namespace CommunicLib.SerialConnection
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO.Ports;
    using System.Windows.Forms;
    using System.Drawing;

    //==================================================================================================
    public class SerialConnect
        {
        /// <summary>
        /// Created once in the constructor. Each successful Open overwrites its port settings.
        /// </summary>
        private readonly SerialPort SP;
        /// <summary>
        /// Running byte totals, reset to zero only by a successful Open and passed to
        /// Event_TxRxCount after every change.
        /// </summary>
        private int TXC, RXC;

        public string PortName { get; set; }

        public event Delegate_SConn_Byte Event_RX_Byte = null; // Event Add/Remove handler
        public event Delegate_SConn_Byte Event_TX_Byte = null; // Event Add/Remove handler
        public event Delegate_SConn_TxRxCount Event_TxRxCount = null; // Event Add/Remove handler
        public event Delegate_SConn_Message Event_Message = null; // Event Add/Remove handler

        //==============================================================================================
        private readonly Color SConnColor_Info = Color.Black;
        /// <summary>
        /// The colour sent with each Event_Message marks its kind: general information, sent dump,
        /// received dump or error.
        /// </summary>
        private readonly Color SConnColor_Snd = Color.Green;
        private readonly Color SConnColor_Rcv = Color.Blue;
        private readonly Color SConnColor_Error = Color.Red;

        //==============================================================================================
        public SerialConnect()
            {
            // The handlers are attached once here, so they stay in place across repeated Open and
            // Close calls.
            SP = new SerialPort();
            SP.PinChanged += SP_PinChanged;
            SP.DataReceived += SP_DataReceived;
            SP.ErrorReceived += SP_ErrorReceived;
            }

        //==============================================================================================
        public bool IsOpen => SP.IsOpen;

        //==============================================================================================
        public static void SerialNames2ToolStripComboBox(ToolStripComboBox CMB, string Selected)
            {
            List<string> Portlist = new List<string>();
            // Starting at 100 keeps the drop-down at least 100 pixels wide, even for short names
            // or no ports.
            int MaxX = 100;
            Label TestSize = new Label();
            foreach (string Portname in SerialPort.GetPortNames())
                {
                Portlist.Add(Portname);

                // The width is measured again for every name gathered so far, so MaxX ends as the
                // widest PreferredWidth of any name.
                foreach (var item in Portlist)
                    {
                    TestSize.Text = item;
                    int X2 = TestSize.PreferredWidth;
                    if (X2 > MaxX)
                        MaxX = X2;
                    }

                }
            TestSize.Dispose();

            // The default string sort places "COM10" before "COM2".
            Portlist.Sort();
            CMB.Items.Clear();
            CMB.Items.AddRange(Portlist.ToArray());
            CMB.DropDownWidth = MaxX;


            // Keeps the caller's choice if that port still exists, otherwise selects the first
            // port. With no ports, no selection is set.
            if (CMB.Items.Contains(Selected))
                CMB.Text = Selected;
            else
                {
                if (CMB.Items.Count > 0)  
                    CMB.SelectedIndex = 0;
                }
            }

        //==============================================================================================
        public bool Open(string PortName, int PortSpeed, int PortDataBits, Parity PortParity, StopBits PortStopBits)
            {
            bool Retc = false;

            // Built from the requested settings: the first letter of the parity name plus the
            // StopBits value as an int, so 9600 baud, 8 bits, Parity.None and StopBits.One read
            // "@9600,8N1".
            string Txt = $"SConn Opening {PortName} @{PortSpeed},{PortDataBits}{PortParity.ToString().Substring(0,1)}{((int)PortStopBits).ToString()}\n";
            Event_Message?.Invoke(SConnColor_Info, Txt);


            // An already open port is left with its current settings and reported as true, the
            // same value a failure returns.
            if (SP.IsOpen) return true;
            try
                {
                SP.PortName = PortName;
                SP.BaudRate = PortSpeed;
                SP.DataBits = PortDataBits;
                SP.Parity = PortParity;
                SP.StopBits = PortStopBits;
                SP.Open();

                Txt = $"SConn Open {SP.PortName} @{SP.BaudRate},{SP.DataBits}{SP.Parity.ToString().Substring(0,1)}{SP.StopBits}\n";
                Event_Message?.Invoke(SConnColor_Info, Txt);
                // The totals are reset only after the port has really opened.
                TXC = RXC = 0;
                Event_TxRxCount?.Invoke(TXC, RXC);
                }
            catch (Exception e)
                {
                Txt = $"SConn Open failed {SP.PortName}, Ex={e.Message}\n";
                Event_Message?.Invoke(SConnColor_Info, Txt);
                // Here true means the open failed, and success leaves false.
                Retc = true;

                }
            return Retc;
            }




        //==============================================================================================
        public bool Close()
            {
            if (SP.IsOpen)
                {
                try //reading retained bytes (received before close)
                    {
                    // Reads until nothing is left before closing. The drained text is discarded
                    // and never reaches the byte events or the RX total.
                    while (SP.ReadExisting() != string.Empty)
                        {  
                        }
                    SP.Close();
                    string Txt = $"SConn Close {SP.PortName}\n";
                    Event_Message?.Invoke(SConnColor_Info, Txt);
                    }
                catch (Exception e)
                    {
                    // Errors while closing go only to debug output, with no Event_Message.
                    Debug.WriteLine($"SConn Close Exception: {e.Message}\n");
                    }
                }
            // The result is false whether or not the port was open and whether closing threw.
            return false;
            }





        //==============================================================================================
        public bool Send(byte[] SndData)
            {
            // A closed port makes Send return true, the same as a write exception, while false
            // means the data was written.
            if (SP.IsOpen)
                {
                string Txt = "";
                // The hex dump is logged before writing, so it appears even when the write then
                // fails; {0x3A, 0x30} logs "SConn Snd 2B => 3A 30".
                Txt += $"SConn Snd {SndData.Length}B =>";
                foreach (var item in SndData) Txt += $" {item:X2}";
                Txt += "\n";
                Event_Message?.Invoke(SConnColor_Snd, Txt);
                try
                    {
                    SP.Write(SndData, 0, SndData.Length);
                    // The per-byte events and the TX total are updated only after Write returns
                    // without an exception.
                    foreach (var item in SndData)
                        {
                        Event_TX_Byte?.Invoke(item);
                        }
                    TXC += SndData.Length;
                    Event_TxRxCount?.Invoke(TXC, RXC);
                    }
                catch (Exception e)
                    {
                    Txt = $"SConn Snd Exception: {e.Message}";
                    Event_Message?.Invoke(SConnColor_Error, Txt);
                    return true;
                    }

                return false;
                }
            return true;
            }

        //==============================================================================================
        public void WriteLine(string Line)
            {
            if (SP.IsOpen)
                {
                // SerialPort.WriteLine appends the port's NewLine and encodes with the port's
                // Encoding. On a closed port this method does nothing and reports nothing.
                SP.WriteLine(Line);

                byte[] SndData = new byte[Line.Length];
                int TBytes = 0;

                // Each character is cast to byte, which keeps only its low 8 bits. The appended
                // line terminator is neither reported nor counted, so TXC grows by Line.Length.
                foreach (byte item in Line)
                    {
                    SndData[TBytes++] = item;
                    Event_TX_Byte?.Invoke(item);
                    }

                TXC += Line.Length;
                Event_TxRxCount?.Invoke(TXC, RXC);


                }
            }




        //==============================================================================================
        private void SP_DataReceived(object sender, SerialDataReceivedEventArgs e)
            {
            string Txt;

            int RcvBytes = 0;
            byte[] RcvData = null;

            try
                {
                // Reads only what is buffered at this moment; if nothing is buffered, the array is
                // empty and the message reads "0B".
                RcvBytes = SP.BytesToRead;
                RcvData = new byte[RcvBytes];
                SP.Read(RcvData, 0, RcvBytes);
                }
            catch (Exception E)
                {
                Txt = $"SConn DataReceive Exception: {E.Message}";
                Event_Message?.Invoke(SConnColor_Error, Txt);
                return;
                }


            // The hex dump comes first, then one RX event per byte, then the updated totals, so
            // listeners see them in that order.
            Txt = $"SConn Rcv {RcvBytes}B =>";
            foreach (var item in RcvData) Txt += $" {item:X2}";
            Txt += "\n";
            Event_Message?.Invoke(SConnColor_Rcv, Txt);

            foreach (var item in RcvData)
                {
                Event_RX_Byte?.Invoke(item);
                }

            RXC += RcvData.Length;
            Event_TxRxCount?.Invoke(TXC, RXC);

            }

        //==============================================================
        private void SP_PinChanged(object sender, SerialPinChangedEventArgs e)
            {
            Debug.WriteLine("SConn PinChange ");
            string Txt;
            // The five checks are separate ifs, but an event type matches only one of them. The
            // reported pin state is read from the port when the handler runs.
            if (e.EventType == SerialPinChange.Break)
                {
                Txt = $"SConn PinChanged Break\n";
                Event_Message?.Invoke(SConnColor_Info, Txt);
                }
            if (e.EventType == SerialPinChange.CDChanged)
                {
                Txt = $"SConn PinChanged CDC={SP.CDHolding}\n";
                Event_Message?.Invoke(SConnColor_Info, Txt);
                }
            if (e.EventType == SerialPinChange.CtsChanged)
                {
                Txt = $"SConn PinChanged CTS={SP.CtsHolding}\n";
                Event_Message?.Invoke(SConnColor_Info, Txt);
                }
            if (e.EventType == SerialPinChange.DsrChanged)
                {
                Txt = $"SConn PinChanged DSR={SP.DsrHolding}\n";
                Event_Message?.Invoke(SConnColor_Info, Txt);
                }
            if (e.EventType == SerialPinChange.Ring)
                {
                Txt = $"SConn PinChanged RI\n";
                Event_Message?.Invoke(SConnColor_Info, Txt);
                }
            }

        //==============================================================
        private void SP_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
            {
            // SerialPort errors such as Frame or Overrun are forwarded in the error colour under
            // the enum name.
            Event_Message?.Invoke(SConnColor_Error, $"SConn Error Ex={e.EventType.ToString()}\n");
            }
        //==============================================================
        }
    }
