/*
 * A WinForms user control that lets the user build a Modbus RTU request and preview it as a hex
 * packet, then send it through the protocol master of an attached device and show the reply. The
 * inputs are slave address, function code, register start and count, and write bytes. Each input's
 * change handler stores its value in a private field and calls PacketUpdate, which rebuilds the
 * preview from those fields. A send disables the buttons through CommStart, and the protocol's
 * send-completed event turns them back on through CommEnd. The result event passes the received
 * bytes to every decode control in the panel. MBgen must be assigned before any send, because
 * PacketSend and the timer use it without a null check.
 */
using CommunicLib.Protocols.Modbus;
using CommunicLib.Protocols.Modbus.ModbusRtuMaster;
using MiscLib.BinaryBuffer;
using MiscLib.Conversion;
using MiscLib.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CommunicLib.Devices.ModbusGeneric.Controls
{
    public partial class ModbusGenericRtuMasterControl : UserControl
    {
        #region Member variables
        /// <summary>
        /// Device whose ProtMaster is cast to ModbusRtuMaster for sending and event binding; null
        /// until assigned.
        /// </summary>
        private ModbusGeneric_Device _MBgen = null;
        private bool _Buttons = false;

        /// <summary>
        /// These fields mirror the input controls and are written only by their change handlers;
        /// PacketUpdate and the send paths read them.
        /// </summary>
        private byte SlaveAddr;
        private Modbus_Functions RegFnc;
        private UInt16 RegStart;
        private UInt16 RegCount;
        /// <summary>
        /// The constructor's ValueChanged handlers call PacketUpdate before this buffer is created,
        /// which is why PacketUpdate tests it for null.
        /// </summary>
        private BinaryBuffer RegData;
        private List<ModbusGenericDecodeItem> ListDecode;
        #endregion Member variables

        #region Properties
        public ModbusGeneric_Device MBgen
        {
            get { return _MBgen; }
            set
            {
                _MBgen = value;
                // Each non-null assignment adds all three handlers, and nothing here removes them.
                // If ProtMaster is not a ModbusRtuMaster, the cast throws.
                if (value != null)
                {
                    // Event binding 
                    ((ModbusRtuMaster)value.ProtMaster).Event_Result += Handler_Prot_Result;
                    ((ModbusRtuMaster)value.ProtMaster).Event_SendCompleted += Handler_Prot_SendCompleted;
                    value.Event_Data_Read += Handler_Data;
                }
            }
        }

        public bool Buttons
        {
            get { return _Buttons; }
            // Read, Automatic and Send are switched together, so no second exchange can start from
            // these buttons while one is pending.
            set { _Buttons = value;
                Tsb_Read.Enabled = value;
                Tsb_Automatic.Enabled = value;
                Btn_Send.Enabled = value;
            }
        }

        #endregion Properties

        #region Private Methods
        private void CommStart()
        {
            Buttons = false;
        }

        private void CommEnd()
        {
            Buttons = true;
        }

        /// <summary>
        /// The click handlers run this on a pool thread through Task.Run; the timer runs it on the
        /// UI thread.
        /// </summary>
        private void PacketSend(byte Addr, Modbus_Functions Function, UInt16 RegStart, UInt16 RegCount, BinaryBuffer SendData)
        {
            ((ModbusRtuMaster)MBgen.ProtMaster).SendPacket(Addr, Function, RegStart, RegCount, SendData);
        }

        private void DecodeControlClear()
        {
            ListDecode.Clear();
            Pan_Decode.Controls.Clear();
        }

        /// <summary>
        /// Stacks the new control under the lowest bottom edge in the panel. With controls at Top 0
        /// and Top 30, each 30 high, Y = 60; an empty panel gives Y = 0.
        /// </summary>
        private void DecodeControlAdd(ModbusGenericDecodeItem DecodeItem)
        {
            int Y = 0;
            foreach (Control ctrl in Pan_Decode.Controls)
            {
                Y = Math.Max(Y, ctrl.Top + ctrl.Height);
            }

            ModbusDecodeControl DecodeCtrl = new ModbusDecodeControl() { Location = new Point(0, Y), Position = DecodeItem.DecodePos };
            Pan_Decode.Controls.Add(DecodeCtrl);
        }

        /// <summary>
        /// Lays out address, function, big-endian start, optional big-endian count and optional
        /// data, then appends the CRC. With SlaveAddr 0x01 and RegStart 0x0100, the frame begins
        /// 01, the function byte, 01 00.
        /// </summary>
        private void PacketUpdate()
        {
            BinaryBuffer Raw = new BinaryBuffer();
            int Index = 0;
            Raw.SetByte(Index, SlaveAddr); Index++;
            Raw.SetByte(Index, (byte)RegFnc); Index++;
            Raw.SetUInt16(Index, RegStart, EndianBitConverter.Big); Index += 2;

            // Для WriteSingleRegister количество регистров не передаётся.
            if (RegFnc != Modbus_Functions.WriteSingleRegister)
            {
                Raw.SetUInt16(Index, RegCount, EndianBitConverter.Big); Index += 2;
            }

            // Only the two write functions copy data into the frame; other functions ignore
            // RegData.
            if (RegData != null && RegData.Size > 0)
            {
                switch (RegFnc)
                {
                    case Modbus_Functions.WriteSingleRegister:
                        // The data is copied as-is with no length byte, so its byte count is
                        // whatever was typed.
                        Raw.SetBlock(Index, RegData.GetBlock(0, (int)RegData.Size));
                        Index += (int)RegData.Size;
                        break;

                    case Modbus_Functions.WriteMultipleHoldingRegisters:
                        // The byte-count prefix is the buffer size cast to byte, so a size of 256
                        // is written as 0.
                        Raw.SetByte(Index, (byte)RegData.Size); Index++;
                        Raw.SetBlock(Index, RegData.GetBlock(0, (int)RegData.Size));
                        Index += (int)RegData.Size;
                        break;
                }
            }

            // The CRC covers bytes 0 to Index-1, which excludes the CRC bytes themselves.
            ushort Crc = ModbusUtility.CalculateCrc(Raw.GetBlock(0, Index));

            // The low byte goes first: Crc 0x1234 writes 34 and then 12.
            Raw.SetByte(Index, (byte)(Crc % 256));
            Index++;
            Raw.SetByte(Index, (byte)(Crc / 256));

            // Dash-separated hex pairs, the same format that Txb_WriteData_TextChanged parses.
            Txb_PacketRAW.Text = BitConverter.ToString(Raw.GetRAW());
        }
        #endregion Private Methods

        #region Public methods
        public ModbusGenericRtuMasterControl()
        {
            InitializeComponent();
            // Setting SelectedItem after the DataSource fires Cmb_Function_SelectedIndexChanged.
            // That sets Nud_Function, and its handler sets RegFnc and rebuilds the preview.
            Cmb_Function.DataSource = Enum.GetValues(typeof(Modbus_Functions));
            Cmb_Function.DropDownWidth = Utils.DropDownWidth(Cmb_Function);

            Nud_SlaveAddr.Value = 1;
            Cmb_Function.SelectedItem = Modbus_Functions.ReadMultipleHoldingRegisters;
            Nud_RegStart.Value = 0;
            Nud_RegCount.Value = 1;
            Txb_WriteData.Text = "";
            RegData = new BinaryBuffer();

            // Decode
            ListDecode = new List<ModbusGenericDecodeItem>()
            {
                new ModbusGenericDecodeItem() { DecodePos = 0x03, DecodeType = ModbusGenericDecodeTypes.Byte },
                new ModbusGenericDecodeItem() { DecodePos = 0x05, DecodeType = ModbusGenericDecodeTypes.Byte },
                new ModbusGenericDecodeItem() { DecodePos = 0x09, DecodeType = ModbusGenericDecodeTypes.Byte },
                new ModbusGenericDecodeItem() { DecodePos = 0x0B, DecodeType = ModbusGenericDecodeTypes.Byte },
            };

            // The panel controls get only each item's DecodePos; the DecodeType is not passed on.
            foreach (ModbusGenericDecodeItem Decode in ListDecode) { DecodeControlAdd(Decode); }
        }
        #endregion Public methods

        #region Event Handler
        /// <summary>
        /// Fires every 1000 ms on the UI thread while Automatic is checked. It sends a request with
        /// no write data, then calls Data_Comm with the same arguments.
        /// </summary>
        private void Tmr_Automatic_Tick(object sender, EventArgs e)
        {
            CommStart();
            PacketSend(SlaveAddr, RegFnc, RegStart, RegCount, null);
            MBgen.Data_Comm(SlaveAddr, RegFnc, RegStart, RegCount, null);
        }

        private void Nud_SlaveAddr_ValueChanged(object sender, EventArgs e)
        {
            Pic_SlaveAddr.Visible = false;
            SlaveAddr = (byte)Nud_SlaveAddr.Value;
            PacketUpdate();
        }

        private void Nud_Function_ValueChanged(object sender, EventArgs e)
        {
            // Val stays 0 if the conversion throws, so RegFnc becomes function 0 and the error
            // icon is shown.
            byte Val = 0;
            try
            {
                Val = (byte)Nud_Function.Value;
                Pic_Function.Visible = false;
            }
            catch
            {
                Pic_Function.Visible = true;
            }

            RegFnc = (Modbus_Functions)Val;
            PacketUpdate();
        }

        private void Cmb_Function_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting the same value again raises no ValueChanged event, so the preview is rebuilt
            // only when the code actually changes.
            Nud_Function.Value = (byte)(Modbus_Functions)Cmb_Function.SelectedValue;
        }

        private void Nud_RegStart_ValueChanged(object sender, EventArgs e)
        {
            UInt16 Val = 0;
            try
            {
                // Convert.ToUInt16 throws outside 0 to 65535. The fallback is 0, and the icon
                // marks the error.
                Val = Convert.ToUInt16(Nud_RegStart.Value);
                Pic_RegStart.Visible = false;
            }
            catch
            {
                Pic_RegStart.Visible = true;
            }

            RegStart = Val;
            PacketUpdate();
        }

        private void Nud_RegCount_ValueChanged(object sender, EventArgs e)
        {
            UInt16 Val = 0;
            try
            {
                Val = Convert.ToUInt16(Nud_RegCount.Value);
                Pic_RegCount.Visible = false;
            }
            catch
            {
                Pic_RegCount.Visible = true;
            }

            RegCount = Val;
            PacketUpdate();
        }

        /// <summary>
        /// Text "0A-1B" parses to {0x0A, 0x1B} and Len=2. Empty or bad text throws, which leaves
        /// RegData with its last good bytes. The designer also wires Txb_Result.TextChanged here,
        /// so each shown result repeats this parse and rebuild.
        /// </summary>
        private void Txb_WriteData_TextChanged(object sender, EventArgs e)
        {
            try
            {
                byte[] TempBuff = Txb_WriteData.Text.Split('-').Select(h => byte.Parse(h, NumberStyles.HexNumber)).ToArray();
                Pic_WriteData.Visible = false;
                RegData.SetRAW(TempBuff);
                Lbl_WriteDataLen.Text = string.Format("Len={0}", RegData.Size);
            }
            catch
            {
                Pic_WriteData.Visible = true;
                Lbl_WriteDataLen.Text = "Len=???";
            }

            PacketUpdate();
        }

        private void Handler_Prot_SendCompleted()
        {
            // The protocol may raise this event off the UI thread, so it is re-posted with
            // BeginInvoke before CommEnd touches the buttons.
            if (InvokeRequired)
            {
                BeginInvoke(new Delegate_ModbusRtuMaster_SendCompleted(Handler_Prot_SendCompleted));
                return;
            }

            CommEnd();
        }

        private void Handler_Prot_Result(Modbus_CommunicationResult CR, byte[] Data)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Delegate_ModbusRtuMaster_Result(Handler_Prot_Result), CR, Data);
                return;
            }

            // Every ModbusDecodeControl receives the reply bytes, including a null Data.
            foreach (Control ctrl in Pan_Decode.Controls)
            {
                if (ctrl.GetType() == typeof(ModbusDecodeControl))
                {
                    ((ModbusDecodeControl)ctrl).DecodeData(Data);
                }
            }

            Txb_Result.Text = CR.ToString();
            if (Data != null)
            {
                Lbl_RcvPacketSize.Text = Data.Length.ToString();
                Txb_RcvPacketRAW.Text = BitConverter.ToString(Data);
            }
            else
            {
                Lbl_RcvPacketSize.Text = "null";
                Txb_RcvPacketRAW.Text = "";
            }
        }

        private void Handler_Data(ModbusGenericData_ReadData RD)
        { }

        private void Tsb_Read_Click(object sender, EventArgs e)
        {
            CommStart();
            // The buttons stay disabled until Handler_Prot_SendCompleted runs.
            Task.Run(() => PacketSend(SlaveAddr, RegFnc, RegStart, RegCount, null));
        }

        private void Tsb_Automatic_Click(object sender, EventArgs e)
        {
            // With CheckOnClick, Checked has already changed when Click fires, so the timer
            // follows the button's new state.
            Tmr_Automatic.Enabled = Tsb_Automatic.Checked;
        }

        private void Btn_Send_Click(object sender, EventArgs e)
        {
            CommStart();
            Task.Run(() => PacketSend(SlaveAddr, RegFnc, RegStart, RegCount, RegData));
        }


        private void Tsb_DecodeNew_Click(object sender, EventArgs e)
        {
            // Removes the default decode items as well; only the constructor adds those.
            DecodeControlClear();
        }

        private void Tsb_DecodeAdd_Click(object sender, EventArgs e)
        {
            // The new item keeps its default DecodePos, and the panel control takes that position.
            ModbusGenericDecodeItem Decode = new ModbusGenericDecodeItem();
            ListDecode.Add(Decode);
            DecodeControlAdd(Decode);
        }
        #endregion Event Handler
    }
}
