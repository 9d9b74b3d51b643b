/*
 * Shows received Modbus frames in a grid by subscribing to the frame-received event of the
 * assigned slave's ProtMaster, when that master is a ModbusRtuSlave. Incoming frames are moved
 * onto the UI thread, added to a bound list capped at 100 entries, and the grid's current sort is
 * applied again. Grid_Init builds the six columns and binds the list. The toolbar button clears
 * the list and rebuilds the grid, and disposing the control detaches the event handler.
 */
using MiscLib.DataGridView;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CommunicLib.Devices.ModbusSlave;
using CommunicLib.Protocols.Modbus.ModbusRtuSlave;


namespace CommunicLib.Protocols.Modbus
    {
    public partial class ModbusFrameControl : UserControl
        {
        ModbusSlaveTest         _MBslave;
        /// <summary>
        /// Assigning this moves the frame subscription from the old slave's master to the new one.
        /// The "as" casts yield null for any other master type, and then no subscription is made.
        /// </summary>
        public ModbusSlaveTest  MBslave
            {
            get { return _MBslave; }
            set {
                // Unsubscribing before replacing the field keeps the previous master from still
                // delivering frames to this control.
                if (_MBslave != null)
                    {
                    ModbusRtuSlave.ModbusRtuSlave OldMBm = _MBslave.ProtMaster as ModbusRtuSlave.ModbusRtuSlave;
                    if (OldMBm != null)
                        OldMBm.Event_FrameReceived -= Handler_FrameReceived;
                    }
                _MBslave = value;
                if (_MBslave != null)
                    {
                    ModbusRtuSlave.ModbusRtuSlave MBm = _MBslave.ProtMaster as ModbusRtuSlave.ModbusRtuSlave;
                    if (MBm != null)
                        MBm.Event_FrameReceived += Handler_FrameReceived;
                    }
                }
            }//MBslave

        SortableBindingList<ModbusFrame> ListModbusFrame;
        public ModbusFrameControl()
            {
            InitializeComponent();
            ListModbusFrame = new SortableBindingList<ModbusFrame>();
            Grid_Init();
            // Setting the property to null runs the unsubscribe branch, so the master stops
            // holding a handler on a disposed control.
            Disposed += (s, e) => MBslave = null;
            }//ModbusFrameControl

        void Grid_Init()
            {
            // With auto-generation off, only the columns defined below are shown, whatever other
            // properties ModbusFrame exposes.
            Dgv_Frame.AutoGenerateColumns = false;
            // Clearing first keeps repeated calls from the toolbar button from adding a second set
            // of columns.
            Dgv_Frame.Columns.Clear();

            DataGridViewColumn Column;
            Column = new DataGridViewTextBoxColumn()
                {
                Name            = "DT",
                DataPropertyName= "DT",
                Width           = 128,
                DefaultCellStyle= new DataGridViewCellStyle() { Format = "yyyy-MM-dd HH:mm:ss.ff" }
                };

            Dgv_Frame.Columns.Add(Column);

            Column = new DataGridViewTextBoxColumn()
                {
                Name            = "Address",
                DataPropertyName= "Address",
                Width           = 48,
                DefaultCellStyle= new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight }
                };
            Dgv_Frame.Columns.Add(Column);

            Column = new DataGridViewTextBoxColumn()
                {
                Name            = "Fnc",
                DataPropertyName= "Function",
                Width           = 32,
                DefaultCellStyle= new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight }
                };
            Dgv_Frame.Columns.Add(Column);

            Column = new DataGridViewTextBoxColumn()
                {
                Name            = "Data",
                DataPropertyName= "DataStr",
                Width           = 32,
                DefaultCellStyle= new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleLeft },
                AutoSizeMode    = DataGridViewAutoSizeColumnMode.AllCells
                };
            Dgv_Frame.Columns.Add(Column);

            Column = new DataGridViewTextBoxColumn()
                {
                Name            = "CRC",
                DataPropertyName= "Crc",
                Width           = 48,
                DefaultCellStyle= new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight, Format = "X4" }
                };
            Dgv_Frame.Columns.Add(Column);

            Column = new DataGridViewCheckBoxColumn()
                {
                Name            = "IsResp",
                DataPropertyName= "IsResponse",
                Width           = 48,
                DefaultCellStyle= new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleCenter },
                };
            Dgv_Frame.Columns.Add(Column);

            // The list is bound only after the columns exist, so each DataPropertyName maps onto
            // one of the defined columns.
            Dgv_Frame.DataSource = ListModbusFrame;
            }//Grid_Init

        void Handler_FrameReceived(ModbusFrame Frame)
            {
            // Frames can arrive on a non-UI thread. BeginInvoke queues the same handler on the UI
            // thread without waiting, so the bound list and grid are only changed there.
            if (InvokeRequired)
                {
                BeginInvoke(new Delegate_ModbusRtu_Frame(Handler_FrameReceived), new object[] {Frame });
                return;
                }
            ListModbusFrame.Add(Frame);

            // The check runs after the add, so the list holds at most 100 frames. When the 101st
            // arrives, the frame with the earliest DT is removed, leaving 100.
            if (ListModbusFrame.Count > 100) //shrink
                {
                ListModbusFrame.Remove(ListModbusFrame.OrderBy(f => f.DT).First());
                }

            // A new frame is added at the end of the list, so the sort the user chose on a column
            // is applied again to put it in order.
            DataGridViewColumn  SortCol = Dgv_Frame.SortedColumn;
            SortOrder           SortDir = Dgv_Frame.SortOrder;
            if (SortCol != null)
                Dgv_Frame.Sort(SortCol, SortDir == SortOrder.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending);
            Tssl_RowCount.Text  = string.Format("Rows={0}", ListModbusFrame.Count);

            }//Handler_FrameReceived

        void Tsb_GridInit_Click(object sender, EventArgs e)
            {
            // The list instance is kept and only emptied, so Grid_Init binds the same object
            // again.
            ListModbusFrame.Clear();
            Grid_Init();
            }//Tsb_GridInit_Click
        }//ModbusFrameControl
    }//namespace CommunicLib.Protocols.Modbus
