/*
 * Lets the user read and write the device's Modbus unit address and serial speed. The toolbar
 * button reads both values into the text box and the combo, and each W button writes one value
 * back through the assigned device object, which must be set before any click.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Devices.EVRIVIK3106.Data;

namespace CommunicLib.Devices.EVRIVIK3106.Controls {
    public partial class EVRIVIK3106_Config_Control:BaseUserControl, ISCT3106Control {
        private EVRIVIK3106_Device _EVRIVIK3106;
        public EVRIVIK3106_Device EVRIVIK3106 {
            get {
                return _EVRIVIK3106;
            }
            set {
                _EVRIVIK3106 = value;
            }
        }

        /// <summary>
        /// Turning buttons off also disables the toolbar and both W buttons, so no request can be
        /// started while the owner has them disabled.
        /// </summary>
        public override bool Buttons {
            get {
                return base.Buttons;
            }
            set {
                base.Buttons = value;
                Tls_Setup.Enabled = value;
                Btn_AddrWrite.Enabled = value;
                Btn_BaudrateWrite.Enabled = value;
            }
        }

        #region Constructors

        public EVRIVIK3106_Config_Control(): base() {
            InitializeComponent();

            // These members are set before DataSource, so SelectedValue is the pair's Key (the
            // speed enum) and the list shows Value; the list has three entries: Unknown, 9600 and
            // 19200.
            Cmb_CommSpeed.ValueMember = "Key";
            Cmb_CommSpeed.DisplayMember = "Value";
            Cmb_CommSpeed.DataSource = new KeyValuePair<SerialPortConn_Speeds, string>[] {
                new KeyValuePair<SerialPortConn_Speeds, string>(SerialPortConn_Speeds.Unknown, "Unknown")
                , new KeyValuePair<SerialPortConn_Speeds, string>(SerialPortConn_Speeds.Speed9600, "9600 Bd")
                , new KeyValuePair<SerialPortConn_Speeds, string>(SerialPortConn_Speeds.Speed19200, "19200 Bd")
                };
            Cmb_CommSpeed.SelectedValue = SerialPortConn_Speeds.Unknown;
        }

#endregion Constructors

        #region UI Event Handlers

        private void Tsb_SetupRead_Click(object sender, EventArgs e) {
            // The device's read methods return false on success, so each field is refreshed only
            // from a good reply, and a failed address read does not skip the speed read.
            if(EVRIVIK3106.CommAddr_Read() == false) {
                Txb_Addr.Text = ((EVRIVIK3106Data)_EVRIVIK3106.Data).SetupComm.Addr.ToString();
            }
            if(EVRIVIK3106.CommSpeed_Read() == false) {
                Cmb_CommSpeed.SelectedValue = ((EVRIVIK3106Data)_EVRIVIK3106.Data).SetupCommParam.Speed;
            }
        }
        #region Communication Address
        /// <summary>
        /// Write Address
        /// </summary>
        private void Btn_AddrWrite_Click(object sender, EventArgs e) {
            // Convert.ToUInt16 throws for empty text, non-digits or values above 65535; for
            // example, "17" is written as register value 17.
            EVRIVIK3106.CommAddr_Write(Convert.ToUInt16(Txb_Addr.Text));
        }
#endregion Communication Address

#region Communication Speed
        /// <summary>
        /// Write Comm Speed
        /// </summary>
        private void Btn_BaudrateWrite_Click(object sender, EventArgs e) {
            // SelectedValue is the Key of the chosen pair, so choosing "Unknown" writes that
            // enum's numeric value as well.
            SerialPortConn_Speeds NewSpeed = (SerialPortConn_Speeds)Cmb_CommSpeed.SelectedValue;
            if(EVRIVIK3106.CommSpeed_Write(NewSpeed) == true) {
            }
        }
        #endregion // Comm Speed
#endregion UI Event Handlers
    }
}
