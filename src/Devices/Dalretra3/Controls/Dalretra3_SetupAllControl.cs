/*
 * Shows one row per setup item of the attached device's data, stacked in the scrolling panel.
 * Assigning the device builds the rows and subscribes to its setup event; each event is moved onto
 * the UI thread and passed to every row. Row read and write clicks go back to the device, and
 * toolbar buttons read all items or switch raw display on every row.
 */
using CommunicLib.Devices.Mcu.McuSetup;
using CommunicLib.Devices.Dalretra3;
using CommunicLib.Devices.Dalretra3.Data;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CommunicLib.Devices.Dalretra3.Controls
    {
    public partial class Dalretra3_SetupAllControl : BaseUserControl
        {
        private Dalretra3_Device _Dalretra;
        public Dalretra3_Device Dalretra
            {
            get { return _Dalretra; }
            // The old device is unsubscribed before the swap, so its setup events no longer reach
            // this control; assigning null drops the device but leaves the existing rows.
            set
                {
                if(_Dalretra != null)
                    _Dalretra.Event_Data_Setup -= Handler_Data_Setup;
                _Dalretra = value;
                if(value != null)
                    {
                    PanelInitialzie();
                    value.Event_Data_Setup += Handler_Data_Setup;
                    }
                }
            }

        private IContainer components = null;
        public Dalretra3_SetupAllControl()
            {
            InitializeComponent();
            }

        private void Tsb_SetupAllRead_Click(object sender, EventArgs e)
            {
            Dalretra.SetupAll_Read();  
            }

        private void Tsb_RawShow_Click(object sender, EventArgs e)
            {
            // Every child of the panel is cast to a row control, so adding any other control type
            // to the panel would throw here.
            foreach(DeviceData_SetupOneControl one in PanelSetup.Controls)
                one.RawVisible = true;
            }

        private void Tsb_RawHide_Click(object sender, EventArgs e)
            {
            foreach(DeviceData_SetupOneControl one in PanelSetup.Controls)
                one.RawVisible = false;
            }


        public override bool Buttons
            {
            get { return base.Buttons; }
            // Enables or disables the toolbar and each row's buttons together.
            set
                {
                base.Buttons = value;
                Tls_Setup.Enabled = value;
                foreach(DeviceData_SetupOneControl one in PanelSetup.Controls)
                    one.Buttons = value;
                }
            }

        private void PanelInitialzie()
            {
            DeviceData_SetupOneControl one;
            // Rows are stacked by summing heights; three rows 30 high sit at 0, 30 and 60.
            int top = 0;

            PanelSetup.SuspendLayout();

            // When Data is not Dalretra3Data, the panel stays empty.
            Dalretra3Data data = _Dalretra.Data as Dalretra3Data;
            if(data != null)
                {
                foreach(DeviceData_Setup setup in data.ListSetup)
                    {
                    // Width is taken from the control when the rows are built; the left and right
                    // anchors then stretch rows with the panel.
                    one = new DeviceData_SetupOneControl
                        {
                        Left = 0,
                        Top = top,
                        Width = Width,
                        Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                        Setup = setup
                        };

                    one.Read_Click += Handler_Read_Click;
                    one.Write_Click += Handler_Write_Click;
                    top += one.Height;
                    PanelSetup.Controls.Add(one);
                    }
                }

            PanelSetup.ResumeLayout(false);
            }


        private void Handler_Data_Setup(DeviceData_Setup OneSetup)
            {
            // The event can arrive on a non-UI thread, so the handler queues itself on the UI
            // thread and returns at once.
            if(this.InvokeRequired)
                BeginInvoke(new Delegate_DeviceData_Setup(Handler_Data_Setup), new object[] { OneSetup });
            else
                {
                foreach(DeviceData_SetupOneControl one in PanelSetup.Controls)
                    {
                    one.Data_OneSetup(OneSetup);
                    // The label gets the same timestamp once per row; it stays "???" when the
                    // panel is empty.
                    Tssl_UpdateDT.Text = OneSetup.GroupReadDT.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                }
            }

        private void Handler_Read_Click(object sender, EventArgs e)
            {
            // Rows must raise their clicks with DeviceData_SetupEventArgs, or this cast throws.
            DeviceData_Setup setup = ((DeviceData_SetupEventArgs)e).Setup;
            Dalretra.Setup_Read(setup); 
            }

        private void Handler_Write_Click(object sender, EventArgs e)
            {
            DeviceData_Setup setup = ((DeviceData_SetupEventArgs)e).Setup;
            if(!Dalretra.Setup_Write(setup))
                Dalretra.Setup_Read(setup);  // 업데이트 오류시만 초기새 값으로 Read
            }
        }
    }
