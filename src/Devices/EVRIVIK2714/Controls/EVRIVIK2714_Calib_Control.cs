/*
 * Shows and edits two sets of sensor calibration constants for a device, the user set and the
 * manufacturer set. Assigning the EVRIVIK2714 property attaches two handlers to the device's
 * calibration events, and those handlers fill the text boxes whenever a record arrives. The read
 * buttons ask the device for a record. The user read runs on a thread-pool task, so its handler
 * marshals back to the UI thread. The write and restore buttons send constants back through
 * CalibUser_Write.
 */
using System;
using System.Windows.Forms;
using CommunicLib;
using CommunicLib.Devices.EVRIVIK2714.Data;
using MiscLib.Calendars;


namespace CommunicLib.Devices.EVRIVIK2714.Controls
{
    public class EVRIVIK2714_Calib_Control : BaseUserControl, ISCT2714Control
    {
        #region Hardware and properties

        /// <summary>
        /// Stays null until the property is set. Every click handler uses it without a check, so a
        /// device must be assigned before any button is pressed.
        /// </summary>
        private EVRIVIK2714_Device _EVRIVIK2714 = null;

        public EVRIVIK2714_Device EVRIVIK2714
        {
            get { return _EVRIVIK2714; }
            // Handlers are attached only to a non-null device; assigning null just clears the
            // field.
            set
            {
                _EVRIVIK2714 = value;
                if (value != null)
                {
                    value.Event_CalibUser += new Data.Delegate_EVRIVIK2714Data_Calib(Handler_EVRIVIK2714_CalibUser);
                    value.Event_CalibManufacturer += new Data.Delegate_EVRIVIK2714Data_Calib(Handler_EVRIVIK2714_CalibManufaturer);
                }
            }
        }

        /// <summary>
        /// Passes the flag to the base class, then sets the read, user write and restore buttons to
        /// match it. Load, save and manufacturer write stay disabled whatever the value.
        /// </summary>
        public override bool Buttons
        {
            get
            {
                return base.Buttons;
            }
            set
            {
                base.Buttons = value;

                Btn_CalibUserRead.Enabled = value;
                Btn_CalibManufaturerRead.Enabled = value;
                Btn_LoadFromFile.Enabled = false;
                Btn_SaveToFile.Enabled = false;
                Btn_UserCalib_Write.Enabled = value;
                Btn_UserFromManufacturer.Enabled = value;
                Btn_UserManufacturer_Write.Enabled = false;
                
            }
        }

        
        #endregion
        #region Reload

        /// <summary>
        /// The result is only returned; the text boxes are filled by Handler_EVRIVIK2714_CalibUser
        /// when the device raises Event_CalibUser.
        /// </summary>
        private bool CalibUserRead()
        {
            return EVRIVIK2714.CalibUser_Read();
        }
        private void Handler_EVRIVIK2714_CalibUser(EVRIVIK2714Data_Calib Calib)
        {
            // The user read is started with Task.Run, so this event can arrive off the UI thread.
            // BeginInvoke queues the same call on the control's thread and returns at once,
            // because text boxes may only be touched there.
            if (InvokeRequired) { BeginInvoke(new Action(() => Handler_EVRIVIK2714_CalibUser(Calib))); return; }
            // Each constant is shown with six decimals in the current culture, e.g. 1.5 becomes
            // 1.500000.
            Txb_User_KT1.Text = Calib.KT1.ToString("0.000000");
            Txb_User_QT1.Text = Calib.QT1.ToString("0.000000");
            Txb_User_KT2.Text = Calib.KT2.ToString("0.000000");
            Txb_User_QT2.Text = Calib.QT2.ToString("0.000000");
            Txb_User_KH2.Text = Calib.KH2.ToString("0.000000");
            Txb_User_QH2.Text = Calib.QH2.ToString("0.000000");
            Txb_User_KT3.Text = Calib.KT3.ToString("0.000000");
            Txb_User_QT3.Text = Calib.QT3.ToString("0.000000");
            Txb_User_KP3.Text = Calib.KP3.ToString("0.000000");
            Txb_User_QP3.Text = Calib.QP3.ToString("0.000000");
            // The CRC values are shown as uppercase hex padded to at least four digits, e.g. 2748
            // becomes 0ABC.
            Txb_User_CRCc.Text = Calib.CRCc.ToString("X4");
            Txb_User_CRCr.Text = Calib.CRCr.ToString("X4");
            Txb_User_DT.Text = NSF2K.NSF2K2DateTime(Calib.DTC).ToString("yyyy-MM-dd HH:mm:ss");
        }
        private void Handler_EVRIVIK2714_CalibManufaturer(EVRIVIK2714Data_Calib Calib)
        {
            // Writes the boxes directly with no InvokeRequired check, so this event must be raised
            // on the UI thread. The manufacturer set has no CRC boxes.
            Txb_Manufacturer_KT1.Text = Calib.KT1.ToString("0.000000");
            Txb_Manufacturer_QT1.Text = Calib.QT1.ToString("0.000000");
            Txb_Manufacturer_KT2.Text = Calib.KT2.ToString("0.000000");
            Txb_Manufacturer_QT2.Text = Calib.QT2.ToString("0.000000");
            Txb_Manufacturer_KH2.Text = Calib.KH2.ToString("0.000000");
            Txb_Manufacturer_QH2.Text = Calib.QH2.ToString("0.000000");
            Txb_Manufacturer_KT3.Text = Calib.KT3.ToString("0.000000");
            Txb_Manufacturer_QT3.Text = Calib.QT3.ToString("0.000000");
            Txb_Manufacturer_KP3.Text = Calib.KP3.ToString("0.000000");
            Txb_Manufacturer_QP3.Text = Calib.QP3.ToString("0.000000");
            Txb_Manufacturer_DT.Text = NSF2K.NSF2K2DateTime(Calib.DTC).ToString("yyyy-MM-dd HH:mm:ss");
        }
        #endregion


        #region Init and Dispose
        private System.ComponentModel.IContainer components = null;

        public EVRIVIK2714_Calib_Control() { InitializeComponent(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        private void Btn_CalibRead_Click(object sender, EventArgs e) 
        {
            // Running the read on the thread pool keeps the window responsive. Its bool result is
            // dropped, so the display changes only through the event handler.
            System.Threading.Tasks.Task.Run(() => CalibUserRead());
        }
        private void Btn_CalibManufaturerRead_Click(object sender, EventArgs e)
        {
            EVRIVIK2714.CalibManufacturer_Read();
        }
        private void Btn_UserFromManufacturer_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure to restore manufacturer's calibration constants?", "SensorConfig", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;

            // The cast throws if the device's Data is not EVRIVIK2714Data. The values written come
            // from this object as it stands before the read on the next line.
            EVRIVIK2714Data_Calib Calib = ((EVRIVIK2714Data)EVRIVIK2714.Data).CalibManufaturer;
            // A true result from either call is reported as failure. Because || short-circuits,
            // the write runs only when the manufacturer read returns false, and then it sends only
            // KT1 and QT1 with the current local time.
            if (EVRIVIK2714.CalibManufacturer_Read() || EVRIVIK2714.CalibUser_Write(DateTime.Now, Calib.KT1, Calib.QT1))
                MessageBox.Show("Manufacturer's calibration constants have not been restored.", "SensorConfig", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                MessageBox.Show("Manufacturer's calibration constants have been successfully restored.", "SensorConfig", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void Btn_UserCalib_Write_Click(object sender, EventArgs e)
        {
            // float.TryParse parses with the current culture, the same one the read handler
            // formats with. Empty or non-numeric text is ignored, and nothing is written.
            float KT1, QT1;
            if (!float.TryParse(Txb_User_KT1.Text, out KT1)) return;
            if (!float.TryParse(Txb_User_QT1.Text, out QT1)) return;

            // Only KT1 and QT1 reach the device, stamped with the current local time. The other
            // user boxes are not read.
            if (EVRIVIK2714.CalibUser_Write(DateTime.Now, KT1, QT1))
            {

            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Places the user set on the left and the manufacturer set on the right, each split into
        /// temperature, humidity and pressure groups. Layout is suspended while children are added
        /// and resumed at the end, so the control is laid out once. K boxes start at 1.0, Q boxes
        /// at 0.0, and CRC boxes at ???. The Last Update boxes are disabled, so they only display.
        /// </summary>
        private void InitializeComponent()
        {
            this.ManufacturerGroupBox = new GroupBox();
            this.Txb_Manufacturer_DT = new TextBox();
            this.label59 = new Label();
            this.Btn_UserManufacturer_Write = new Button();
            this.groupBox6 = new GroupBox();
            this.Txb_Manufacturer_QT2 = new TextBox();
            this.Txb_Manufacturer_KT2 = new TextBox();
            this.label36 = new Label();
            this.label39 = new Label();
            this.label40 = new Label();
            this.label41 = new Label();
            this.Txb_Manufacturer_QH2 = new TextBox();
            this.Txb_Manufacturer_KH2 = new TextBox();
            this.groupBox8 = new GroupBox();
            this.Txb_Manufacturer_QT3 = new TextBox();
            this.Txb_Manufacturer_KT3 = new TextBox();
            this.label42 = new Label();
            this.label43 = new Label();
            this.label56 = new Label();
            this.label57 = new Label();
            this.Txb_Manufacturer_QP3 = new TextBox();
            this.Txb_Manufacturer_KP3 = new TextBox();
            this.groupBox17 = new GroupBox();
            this.label54 = new Label();
            this.label55 = new Label();
            this.Txb_Manufacturer_QT1 = new TextBox();
            this.Txb_Manufacturer_KT1 = new TextBox();
            this.Btn_CalibUserRead = new Button();
            this.Btn_SaveToFile = new Button();
            this.Btn_LoadFromFile = new Button();
            this.groupBox9 = new GroupBox();
            this.Txb_User_DT = new TextBox();
            this.label58 = new Label();
            this.Btn_UserFromManufacturer = new Button();
            this.Btn_UserCalib_Write = new Button();
            this.groupBox10 = new GroupBox();
            this.Txb_User_QH2 = new TextBox();
            this.Txb_User_KH2 = new TextBox();
            this.label50 = new Label();
            this.label51 = new Label();
            this.Txb_User_QT2 = new TextBox();
            this.Txb_User_KT2 = new TextBox();
            this.label44 = new Label();
            this.label45 = new Label();
            this.groupBox11 = new GroupBox();
            this.Txb_User_QP3 = new TextBox();
            this.Txb_User_KP3 = new TextBox();
            this.label46 = new Label();
            this.label47 = new Label();
            this.Txb_User_QT3 = new TextBox();
            this.Txb_User_KT3 = new TextBox();
            this.label52 = new Label();
            this.label53 = new Label();
            this.groupBox12 = new GroupBox();
            this.Txb_User_QT1 = new TextBox();
            this.label48 = new Label();
            this.Txb_User_KT1 = new TextBox();
            this.label49 = new Label();
            this.Btn_CalibManufaturerRead = new Button();
            this.Txb_User_CRCc = new TextBox();
            this.label1 = new Label();
            this.Txb_User_CRCr = new TextBox();
            this.label2 = new Label();
            this.ManufacturerGroupBox.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.SuspendLayout();
            // 
            // ManufacturerGroupBox
            // 
            this.ManufacturerGroupBox.Controls.Add(this.Txb_Manufacturer_DT);
            this.ManufacturerGroupBox.Controls.Add(this.label59);
            this.ManufacturerGroupBox.Controls.Add(this.Btn_UserManufacturer_Write);
            this.ManufacturerGroupBox.Controls.Add(this.groupBox6);
            this.ManufacturerGroupBox.Controls.Add(this.groupBox8);
            this.ManufacturerGroupBox.Controls.Add(this.groupBox17);
            this.ManufacturerGroupBox.Location = new System.Drawing.Point(299, 32);
            this.ManufacturerGroupBox.Name = "ManufacturerGroupBox";
            this.ManufacturerGroupBox.Size = new System.Drawing.Size(290, 400);
            this.ManufacturerGroupBox.TabIndex = 24;
            this.ManufacturerGroupBox.TabStop = false;
            this.ManufacturerGroupBox.Text = "Manufacturing Calibration Constants";
            // 
            // Txb_Manufacturer_DT
            // 
            this.Txb_Manufacturer_DT.Enabled = false;
            this.Txb_Manufacturer_DT.Location = new System.Drawing.Point(100, 373);
            this.Txb_Manufacturer_DT.Name = "Txb_Manufacturer_DT";
            this.Txb_Manufacturer_DT.Size = new System.Drawing.Size(184, 20);
            this.Txb_Manufacturer_DT.TabIndex = 26;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.ImeMode = ImeMode.NoControl;
            this.label59.Location = new System.Drawing.Point(12, 376);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(68, 13);
            this.label59.TabIndex = 25;
            this.label59.Text = "Last Update:";
            // 
            // Btn_UserManufacturer_Write
            // 
            this.Btn_UserManufacturer_Write.ImeMode = ImeMode.NoControl;
            this.Btn_UserManufacturer_Write.Location = new System.Drawing.Point(6, 316);
            this.Btn_UserManufacturer_Write.Name = "Btn_UserManufacturer_Write";
            this.Btn_UserManufacturer_Write.Size = new System.Drawing.Size(119, 23);
            this.Btn_UserManufacturer_Write.TabIndex = 2;
            this.Btn_UserManufacturer_Write.Text = "Write Constants";
            this.Btn_UserManufacturer_Write.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.Txb_Manufacturer_QT2);
            this.groupBox6.Controls.Add(this.Txb_Manufacturer_KT2);
            this.groupBox6.Controls.Add(this.label36);
            this.groupBox6.Controls.Add(this.label39);
            this.groupBox6.Controls.Add(this.label40);
            this.groupBox6.Controls.Add(this.label41);
            this.groupBox6.Controls.Add(this.Txb_Manufacturer_QH2);
            this.groupBox6.Controls.Add(this.Txb_Manufacturer_KH2);
            this.groupBox6.Location = new System.Drawing.Point(6, 93);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(278, 72);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "RH Sensor";
            // 
            // Txb_Manufacturer_QT2
            // 
            this.Txb_Manufacturer_QT2.Location = new System.Drawing.Point(37, 42);
            this.Txb_Manufacturer_QT2.Name = "Txb_Manufacturer_QT2";
            this.Txb_Manufacturer_QT2.Size = new System.Drawing.Size(90, 20);
            this.Txb_Manufacturer_QT2.TabIndex = 11;
            this.Txb_Manufacturer_QT2.Text = "0.0";
            // 
            // Txb_Manufacturer_KT2
            // 
            this.Txb_Manufacturer_KT2.Location = new System.Drawing.Point(37, 16);
            this.Txb_Manufacturer_KT2.Name = "Txb_Manufacturer_KT2";
            this.Txb_Manufacturer_KT2.Size = new System.Drawing.Size(90, 20);
            this.Txb_Manufacturer_KT2.TabIndex = 9;
            this.Txb_Manufacturer_KT2.Text = "1.0";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ImeMode = ImeMode.NoControl;
            this.label36.Location = new System.Drawing.Point(141, 49);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(40, 13);
            this.label36.TabIndex = 19;
            this.label36.Text = "Q RH :";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.ImeMode = ImeMode.NoControl;
            this.label39.Location = new System.Drawing.Point(141, 23);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(39, 13);
            this.label39.TabIndex = 18;
            this.label39.Text = "K RH :";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ImeMode = ImeMode.NoControl;
            this.label40.Location = new System.Drawing.Point(3, 49);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(37, 13);
            this.label40.TabIndex = 17;
            this.label40.Text = "Q T2 :";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.ImeMode = ImeMode.NoControl;
            this.label41.Location = new System.Drawing.Point(3, 23);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(36, 13);
            this.label41.TabIndex = 16;
            this.label41.Text = "K T2 :";
            // 
            // Txb_Manufacturer_QH2
            // 
            this.Txb_Manufacturer_QH2.Location = new System.Drawing.Point(181, 42);
            this.Txb_Manufacturer_QH2.Name = "Txb_Manufacturer_QH2";
            this.Txb_Manufacturer_QH2.Size = new System.Drawing.Size(90, 20);
            this.Txb_Manufacturer_QH2.TabIndex = 15;
            this.Txb_Manufacturer_QH2.Text = "0.0";
            // 
            // Txb_Manufacturer_KH2
            // 
            this.Txb_Manufacturer_KH2.Location = new System.Drawing.Point(181, 16);
            this.Txb_Manufacturer_KH2.Name = "Txb_Manufacturer_KH2";
            this.Txb_Manufacturer_KH2.Size = new System.Drawing.Size(90, 20);
            this.Txb_Manufacturer_KH2.TabIndex = 13;
            this.Txb_Manufacturer_KH2.Text = "1.0";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.Txb_Manufacturer_QT3);
            this.groupBox8.Controls.Add(this.Txb_Manufacturer_KT3);
            this.groupBox8.Controls.Add(this.label42);
            this.groupBox8.Controls.Add(this.label43);
            this.groupBox8.Controls.Add(this.label56);
            this.groupBox8.Controls.Add(this.label57);
            this.groupBox8.Controls.Add(this.Txb_Manufacturer_QP3);
            this.groupBox8.Controls.Add(this.Txb_Manufacturer_KP3);
            this.groupBox8.Location = new System.Drawing.Point(6, 167);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(278, 72);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Press Sensor";
            // 
            // Txb_Manufacturer_QT3
            // 
            this.Txb_Manufacturer_QT3.Location = new System.Drawing.Point(37, 45);
            this.Txb_Manufacturer_QT3.Name = "Txb_Manufacturer_QT3";
            this.Txb_Manufacturer_QT3.Size = new System.Drawing.Size(90, 20);
            this.Txb_Manufacturer_QT3.TabIndex = 19;
            this.Txb_Manufacturer_QT3.Text = "0.0";
            // 
            // Txb_Manufacturer_KT3
            // 
            this.Txb_Manufacturer_KT3.Location = new System.Drawing.Point(37, 19);
            this.Txb_Manufacturer_KT3.Name = "Txb_Manufacturer_KT3";
            this.Txb_Manufacturer_KT3.Size = new System.Drawing.Size(90, 20);
            this.Txb_Manufacturer_KT3.TabIndex = 17;
            this.Txb_Manufacturer_KT3.Text = "1.0";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.ImeMode = ImeMode.NoControl;
            this.label42.Location = new System.Drawing.Point(138, 52);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(31, 13);
            this.label42.TabIndex = 27;
            this.label42.Text = "Q P :";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ImeMode = ImeMode.NoControl;
            this.label43.Location = new System.Drawing.Point(138, 26);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(30, 13);
            this.label43.TabIndex = 26;
            this.label43.Text = "K P :";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.ImeMode = ImeMode.NoControl;
            this.label56.Location = new System.Drawing.Point(4, 52);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(37, 13);
            this.label56.TabIndex = 25;
            this.label56.Text = "Q T3 :";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.ImeMode = ImeMode.NoControl;
            this.label57.Location = new System.Drawing.Point(4, 26);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(36, 13);
            this.label57.TabIndex = 24;
            this.label57.Text = "K T3 :";
            // 
            // Txb_Manufacturer_QP3
            // 
            this.Txb_Manufacturer_QP3.Location = new System.Drawing.Point(181, 45);
            this.Txb_Manufacturer_QP3.Name = "Txb_Manufacturer_QP3";
            this.Txb_Manufacturer_QP3.Size = new System.Drawing.Size(90, 20);
            this.Txb_Manufacturer_QP3.TabIndex = 23;
            this.Txb_Manufacturer_QP3.Text = "0.0";
            // 
            // Txb_Manufacturer_KP3
            // 
            this.Txb_Manufacturer_KP3.Location = new System.Drawing.Point(181, 19);
            this.Txb_Manufacturer_KP3.Name = "Txb_Manufacturer_KP3";
            this.Txb_Manufacturer_KP3.Size = new System.Drawing.Size(90, 20);
            this.Txb_Manufacturer_KP3.TabIndex = 21;
            this.Txb_Manufacturer_KP3.Text = "1.0";
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.label54);
            this.groupBox17.Controls.Add(this.label55);
            this.groupBox17.Controls.Add(this.Txb_Manufacturer_QT1);
            this.groupBox17.Controls.Add(this.Txb_Manufacturer_KT1);
            this.groupBox17.Location = new System.Drawing.Point(6, 18);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(278, 72);
            this.groupBox17.TabIndex = 0;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Temp Sensor";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.ImeMode = ImeMode.NoControl;
            this.label54.Location = new System.Drawing.Point(3, 52);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(34, 13);
            this.label54.TabIndex = 5;
            this.label54.Text = "Q T1:";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.ImeMode = ImeMode.NoControl;
            this.label55.Location = new System.Drawing.Point(3, 26);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(33, 13);
            this.label55.TabIndex = 4;
            this.label55.Text = "K T1:";
            // 
            // Txb_Manufacturer_QT1
            // 
            this.Txb_Manufacturer_QT1.Location = new System.Drawing.Point(37, 45);
            this.Txb_Manufacturer_QT1.Name = "Txb_Manufacturer_QT1";
            this.Txb_Manufacturer_QT1.Size = new System.Drawing.Size(90, 20);
            this.Txb_Manufacturer_QT1.TabIndex = 3;
            this.Txb_Manufacturer_QT1.Text = "0.0";
            // 
            // Txb_Manufacturer_KT1
            // 
            this.Txb_Manufacturer_KT1.Location = new System.Drawing.Point(37, 19);
            this.Txb_Manufacturer_KT1.Name = "Txb_Manufacturer_KT1";
            this.Txb_Manufacturer_KT1.Size = new System.Drawing.Size(90, 20);
            this.Txb_Manufacturer_KT1.TabIndex = 1;
            this.Txb_Manufacturer_KT1.Text = "1.0";
            // 
            // Btn_CalibUserRead
            // 
            this.Btn_CalibUserRead.ImeMode = ImeMode.NoControl;
            this.Btn_CalibUserRead.Location = new System.Drawing.Point(3, 3);
            this.Btn_CalibUserRead.Name = "Btn_CalibUserRead";
            this.Btn_CalibUserRead.Size = new System.Drawing.Size(119, 23);
            this.Btn_CalibUserRead.TabIndex = 20;
            this.Btn_CalibUserRead.Text = "Read Constants";
            this.Btn_CalibUserRead.UseVisualStyleBackColor = true;
            this.Btn_CalibUserRead.Click += new EventHandler(this.Btn_CalibRead_Click);
            // 
            // Btn_SaveToFile
            // 
            this.Btn_SaveToFile.ImeMode = ImeMode.NoControl;
            this.Btn_SaveToFile.Location = new System.Drawing.Point(399, 3);
            this.Btn_SaveToFile.Name = "Btn_SaveToFile";
            this.Btn_SaveToFile.Size = new System.Drawing.Size(119, 23);
            this.Btn_SaveToFile.TabIndex = 23;
            this.Btn_SaveToFile.Text = "Save to file";
            this.Btn_SaveToFile.UseVisualStyleBackColor = true;
            // 
            // Btn_LoadFromFile
            // 
            this.Btn_LoadFromFile.ImeMode = ImeMode.NoControl;
            this.Btn_LoadFromFile.Location = new System.Drawing.Point(274, 3);
            this.Btn_LoadFromFile.Name = "Btn_LoadFromFile";
            this.Btn_LoadFromFile.Size = new System.Drawing.Size(119, 23);
            this.Btn_LoadFromFile.TabIndex = 22;
            this.Btn_LoadFromFile.Text = "Load from file";
            this.Btn_LoadFromFile.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.Txb_User_CRCr);
            this.groupBox9.Controls.Add(this.label2);
            this.groupBox9.Controls.Add(this.Txb_User_DT);
            this.groupBox9.Controls.Add(this.label58);
            this.groupBox9.Controls.Add(this.Btn_UserFromManufacturer);
            this.groupBox9.Controls.Add(this.Btn_UserCalib_Write);
            this.groupBox9.Controls.Add(this.groupBox10);
            this.groupBox9.Controls.Add(this.Txb_User_CRCc);
            this.groupBox9.Controls.Add(this.groupBox11);
            this.groupBox9.Controls.Add(this.label1);
            this.groupBox9.Controls.Add(this.groupBox12);
            this.groupBox9.Location = new System.Drawing.Point(3, 32);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(290, 400);
            this.groupBox9.TabIndex = 21;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "User Calibration Constants";
            // 
            // Txb_User_DT
            // 
            this.Txb_User_DT.Enabled = false;
            this.Txb_User_DT.Location = new System.Drawing.Point(100, 372);
            this.Txb_User_DT.Name = "Txb_User_DT";
            this.Txb_User_DT.Size = new System.Drawing.Size(184, 20);
            this.Txb_User_DT.TabIndex = 24;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.ImeMode = ImeMode.NoControl;
            this.label58.Location = new System.Drawing.Point(12, 375);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(68, 13);
            this.label58.TabIndex = 20;
            this.label58.Text = "Last Update:";
            // 
            // Btn_UserFromManufacturer
            // 
            this.Btn_UserFromManufacturer.ImeMode = ImeMode.NoControl;
            this.Btn_UserFromManufacturer.Location = new System.Drawing.Point(149, 315);
            this.Btn_UserFromManufacturer.Name = "Btn_UserFromManufacturer";
            this.Btn_UserFromManufacturer.Size = new System.Drawing.Size(132, 35);
            this.Btn_UserFromManufacturer.TabIndex = 3;
            this.Btn_UserFromManufacturer.Text = "Restore Manufacturer's Constants";
            this.Btn_UserFromManufacturer.UseVisualStyleBackColor = true;
            this.Btn_UserFromManufacturer.Click += new EventHandler(this.Btn_UserFromManufacturer_Click);
            // 
            // Btn_UserCalib_Write
            // 
            this.Btn_UserCalib_Write.ImeMode = ImeMode.NoControl;
            this.Btn_UserCalib_Write.Location = new System.Drawing.Point(6, 314);
            this.Btn_UserCalib_Write.Name = "Btn_UserCalib_Write";
            this.Btn_UserCalib_Write.Size = new System.Drawing.Size(119, 23);
            this.Btn_UserCalib_Write.TabIndex = 2;
            this.Btn_UserCalib_Write.Text = "Write Constants";
            this.Btn_UserCalib_Write.UseVisualStyleBackColor = true;
            this.Btn_UserCalib_Write.Click += new EventHandler(this.Btn_UserCalib_Write_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.Txb_User_QH2);
            this.groupBox10.Controls.Add(this.Txb_User_KH2);
            this.groupBox10.Controls.Add(this.label50);
            this.groupBox10.Controls.Add(this.label51);
            this.groupBox10.Controls.Add(this.Txb_User_QT2);
            this.groupBox10.Controls.Add(this.Txb_User_KT2);
            this.groupBox10.Controls.Add(this.label44);
            this.groupBox10.Controls.Add(this.label45);
            this.groupBox10.Location = new System.Drawing.Point(6, 93);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(278, 72);
            this.groupBox10.TabIndex = 1;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "RH Sensor";
            // 
            // Txb_User_QH2
            // 
            this.Txb_User_QH2.Location = new System.Drawing.Point(198, 42);
            this.Txb_User_QH2.Name = "Txb_User_QH2";
            this.Txb_User_QH2.Size = new System.Drawing.Size(73, 20);
            this.Txb_User_QH2.TabIndex = 15;
            this.Txb_User_QH2.Text = "0.0";
            // 
            // Txb_User_KH2
            // 
            this.Txb_User_KH2.Location = new System.Drawing.Point(198, 16);
            this.Txb_User_KH2.Name = "Txb_User_KH2";
            this.Txb_User_KH2.Size = new System.Drawing.Size(73, 20);
            this.Txb_User_KH2.TabIndex = 13;
            this.Txb_User_KH2.Text = "1.0";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ImeMode = ImeMode.NoControl;
            this.label50.Location = new System.Drawing.Point(152, 45);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(40, 13);
            this.label50.TabIndex = 14;
            this.label50.Text = "Q RH :";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.ImeMode = ImeMode.NoControl;
            this.label51.Location = new System.Drawing.Point(153, 19);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(39, 13);
            this.label51.TabIndex = 12;
            this.label51.Text = "K RH :";
            // 
            // Txb_User_QT2
            // 
            this.Txb_User_QT2.Location = new System.Drawing.Point(54, 42);
            this.Txb_User_QT2.Name = "Txb_User_QT2";
            this.Txb_User_QT2.Size = new System.Drawing.Size(73, 20);
            this.Txb_User_QT2.TabIndex = 11;
            this.Txb_User_QT2.Text = "0.0";
            // 
            // Txb_User_KT2
            // 
            this.Txb_User_KT2.Location = new System.Drawing.Point(54, 16);
            this.Txb_User_KT2.Name = "Txb_User_KT2";
            this.Txb_User_KT2.Size = new System.Drawing.Size(73, 20);
            this.Txb_User_KT2.TabIndex = 9;
            this.Txb_User_KT2.Text = "1.0";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ImeMode = ImeMode.NoControl;
            this.label44.Location = new System.Drawing.Point(11, 45);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(37, 13);
            this.label44.TabIndex = 10;
            this.label44.Text = "Q T2 :";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.ImeMode = ImeMode.NoControl;
            this.label45.Location = new System.Drawing.Point(12, 23);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(36, 13);
            this.label45.TabIndex = 8;
            this.label45.Text = "K T2 :";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.Txb_User_QP3);
            this.groupBox11.Controls.Add(this.Txb_User_KP3);
            this.groupBox11.Controls.Add(this.label46);
            this.groupBox11.Controls.Add(this.label47);
            this.groupBox11.Controls.Add(this.Txb_User_QT3);
            this.groupBox11.Controls.Add(this.Txb_User_KT3);
            this.groupBox11.Controls.Add(this.label52);
            this.groupBox11.Controls.Add(this.label53);
            this.groupBox11.Location = new System.Drawing.Point(6, 167);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(278, 72);
            this.groupBox11.TabIndex = 1;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Press Sensor";
            // 
            // Txb_User_QP3
            // 
            this.Txb_User_QP3.Location = new System.Drawing.Point(198, 45);
            this.Txb_User_QP3.Name = "Txb_User_QP3";
            this.Txb_User_QP3.Size = new System.Drawing.Size(73, 20);
            this.Txb_User_QP3.TabIndex = 23;
            this.Txb_User_QP3.Text = "0.0";
            // 
            // Txb_User_KP3
            // 
            this.Txb_User_KP3.Location = new System.Drawing.Point(198, 19);
            this.Txb_User_KP3.Name = "Txb_User_KP3";
            this.Txb_User_KP3.Size = new System.Drawing.Size(73, 20);
            this.Txb_User_KP3.TabIndex = 21;
            this.Txb_User_KP3.Text = "1.0";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ImeMode = ImeMode.NoControl;
            this.label46.Location = new System.Drawing.Point(161, 48);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(31, 13);
            this.label46.TabIndex = 22;
            this.label46.Text = "Q P :";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.ImeMode = ImeMode.NoControl;
            this.label47.Location = new System.Drawing.Point(162, 22);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(30, 13);
            this.label47.TabIndex = 20;
            this.label47.Text = "K P :";
            // 
            // Txb_User_QT3
            // 
            this.Txb_User_QT3.Location = new System.Drawing.Point(54, 45);
            this.Txb_User_QT3.Name = "Txb_User_QT3";
            this.Txb_User_QT3.Size = new System.Drawing.Size(73, 20);
            this.Txb_User_QT3.TabIndex = 19;
            this.Txb_User_QT3.Text = "0.0";
            // 
            // Txb_User_KT3
            // 
            this.Txb_User_KT3.Location = new System.Drawing.Point(54, 19);
            this.Txb_User_KT3.Name = "Txb_User_KT3";
            this.Txb_User_KT3.Size = new System.Drawing.Size(73, 20);
            this.Txb_User_KT3.TabIndex = 17;
            this.Txb_User_KT3.Text = "1.0";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.ImeMode = ImeMode.NoControl;
            this.label52.Location = new System.Drawing.Point(11, 48);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(37, 13);
            this.label52.TabIndex = 18;
            this.label52.Text = "Q T3 :";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.ImeMode = ImeMode.NoControl;
            this.label53.Location = new System.Drawing.Point(12, 22);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(36, 13);
            this.label53.TabIndex = 16;
            this.label53.Text = "K T3 :";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.Txb_User_QT1);
            this.groupBox12.Controls.Add(this.label48);
            this.groupBox12.Controls.Add(this.Txb_User_KT1);
            this.groupBox12.Controls.Add(this.label49);
            this.groupBox12.Location = new System.Drawing.Point(6, 18);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(278, 72);
            this.groupBox12.TabIndex = 0;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Temp Sensor";
            // 
            // Txb_User_QT1
            // 
            this.Txb_User_QT1.Location = new System.Drawing.Point(54, 45);
            this.Txb_User_QT1.Name = "Txb_User_QT1";
            this.Txb_User_QT1.Size = new System.Drawing.Size(73, 20);
            this.Txb_User_QT1.TabIndex = 3;
            this.Txb_User_QT1.Text = "0.0";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.ImeMode = ImeMode.NoControl;
            this.label48.Location = new System.Drawing.Point(14, 48);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(34, 13);
            this.label48.TabIndex = 2;
            this.label48.Text = "Q T1:";
            // 
            // Txb_User_KT1
            // 
            this.Txb_User_KT1.Location = new System.Drawing.Point(54, 19);
            this.Txb_User_KT1.Name = "Txb_User_KT1";
            this.Txb_User_KT1.Size = new System.Drawing.Size(73, 20);
            this.Txb_User_KT1.TabIndex = 1;
            this.Txb_User_KT1.Text = "1.0";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.ImeMode = ImeMode.NoControl;
            this.label49.Location = new System.Drawing.Point(15, 22);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(33, 13);
            this.label49.TabIndex = 0;
            this.label49.Text = "K T1:";
            // 
            // Btn_CalibManufaturerRead
            // 
            this.Btn_CalibManufaturerRead.ImeMode = ImeMode.NoControl;
            this.Btn_CalibManufaturerRead.Location = new System.Drawing.Point(128, 3);
            this.Btn_CalibManufaturerRead.Name = "Btn_CalibManufaturerRead";
            this.Btn_CalibManufaturerRead.Size = new System.Drawing.Size(119, 23);
            this.Btn_CalibManufaturerRead.TabIndex = 25;
            this.Btn_CalibManufaturerRead.Text = "Read Constants";
            this.Btn_CalibManufaturerRead.UseVisualStyleBackColor = true;
            this.Btn_CalibManufaturerRead.Click += new EventHandler(this.Btn_CalibManufaturerRead_Click);
            // 
            // Txb_User_CRCc
            // 
            this.Txb_User_CRCc.Location = new System.Drawing.Point(60, 245);
            this.Txb_User_CRCc.Name = "Txb_User_CRCc";
            this.Txb_User_CRCc.Size = new System.Drawing.Size(73, 20);
            this.Txb_User_CRCc.TabIndex = 17;
            this.Txb_User_CRCc.Text = "???";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(13, 248);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "CRCc :";
            // 
            // Txb_User_CRCr
            // 
            this.Txb_User_CRCr.Location = new System.Drawing.Point(204, 248);
            this.Txb_User_CRCr.Name = "Txb_User_CRCr";
            this.Txb_User_CRCr.Size = new System.Drawing.Size(73, 20);
            this.Txb_User_CRCr.TabIndex = 26;
            this.Txb_User_CRCr.Text = "???";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(157, 251);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 25;
            this.label2.Text = "CRCr :";
            // 
            // EVRIVIK2714_Calib_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.Btn_CalibManufaturerRead);
            this.Controls.Add(this.ManufacturerGroupBox);
            this.Controls.Add(this.Btn_CalibUserRead);
            this.Controls.Add(this.Btn_SaveToFile);
            this.Controls.Add(this.Btn_LoadFromFile);
            this.Controls.Add(this.groupBox9);
            this.Name = "EVRIVIK2714_Calib_Control";
            this.Size = new System.Drawing.Size(608, 435);
            this.ManufacturerGroupBox.ResumeLayout(false);
            this.ManufacturerGroupBox.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// The Txb_User_ and Txb_Manufacturer_ boxes declared here are the ones the two calibration
        /// handlers fill.
        /// </summary>
        private GroupBox ManufacturerGroupBox;
        private TextBox Txb_Manufacturer_DT;
        private Label label59;
        private Button Btn_UserManufacturer_Write;
        private GroupBox groupBox6;
        private TextBox Txb_Manufacturer_QT2;
        private TextBox Txb_Manufacturer_KT2;
        private Label label36;
        private Label label39;
        private Label label40;
        private Label label41;
        private TextBox Txb_Manufacturer_QH2;
        private TextBox Txb_Manufacturer_KH2;
        private GroupBox groupBox8;
        private TextBox Txb_Manufacturer_QT3;
        private TextBox Txb_Manufacturer_KT3;
        private Label label42;
        private Label label43;
        private Label label56;
        private Label label57;
        private TextBox Txb_Manufacturer_QP3;
        private TextBox Txb_Manufacturer_KP3;
        private GroupBox groupBox17;
        private Label label54;
        private Label label55;
        private TextBox Txb_Manufacturer_QT1;
        private TextBox Txb_Manufacturer_KT1;
        private Button Btn_CalibUserRead;
        private Button Btn_SaveToFile;
        private Button Btn_LoadFromFile;
        private GroupBox groupBox9;
        private TextBox Txb_User_DT;
        private Label label58;
        private Button Btn_UserFromManufacturer;
        private Button Btn_UserCalib_Write;
        private GroupBox groupBox10;
        private TextBox Txb_User_QH2;
        private TextBox Txb_User_KH2;
        private Label label50;
        private Label label51;
        private TextBox Txb_User_QT2;
        private TextBox Txb_User_KT2;
        private Label label44;
        private Label label45;
        private GroupBox groupBox11;
        private TextBox Txb_User_QP3;
        private TextBox Txb_User_KP3;
        private Label label46;
        private Label label47;
        private TextBox Txb_User_QT3;
        private TextBox Txb_User_KT3;
        private Label label52;
        private Label label53;
        private GroupBox groupBox12;
        private TextBox Txb_User_QT1;
        private Label label48;
        private TextBox Txb_User_KT1;
        private Label label49;
        private Button Btn_CalibManufaturerRead;
        private TextBox Txb_User_CRCr;
        private Label label2;
        private TextBox Txb_User_CRCc;
        private Label label1;
    }}
