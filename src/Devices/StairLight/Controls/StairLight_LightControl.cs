/*
 * A user control that reads and writes a stair-light device's lighting settings. Click handlers
 * read control values on the UI thread, then run the device call on the thread pool through
 * Task.Run, wrapped in CommStart/CommEnd with the clicked button. Incoming light data arrives
 * through the device's Event_Data_Light and is applied to the controls. StairLight must be
 * assigned before any button is used, since the worker methods dereference it without a check.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CommunicLib.Devices.StairLight.Data;


namespace CommunicLib.Devices.StairLight.Controls
{
    public partial class StairLight_LightControl : BaseUserControl
    {
        public StairLight_LightControl()
        {
            InitializeComponent();
            // Binding the enum values lets the data handler select an item by assigning a
            // StairLightData_Modes value directly.
            Cmb_Mode.DataSource = Enum.GetValues(typeof(StairLightData_Modes));
        }


        private StairLight_Device _StairLight;
        public  StairLight_Device StairLight
        {
            get => _StairLight;
            set
            {
                _StairLight = value;
                if (value != null)
                {
                    value.Event_Data_Light += Handler_Data_Light;
                }
            }
        }

        public override bool Buttons
        {
            get => base.Buttons;
            set
            {
                base.Buttons = value;
                Tsb_LightRead       .Enabled = value;
                Btn_ModeWrite       .Enabled = value;
                Btn_LedCountWrite   .Enabled = value;
                Btn_RgbWrite        .Enabled = value;
            }
        }

        void LightRead()
        {
            CommStart(Tsb_LightRead);
            StairLight.Light_Read();
            CommEnd(Tsb_LightRead);
        }

        void ModeWrite(StairLightData_Modes Mode)
        {
            CommStart(Btn_ModeWrite);
            // When the write reports failure, the light data is read back from the device.
            if (!StairLight.LightMode_Write((UInt16)Mode)) { StairLight.Light_Read(); }
            CommEnd(Btn_ModeWrite);
        }

        void StepTickWrite(UInt16 StepTick)
        {
            CommStart(Btn_ModeWrite);
            if (!StairLight.StepTick_Write(StepTick)) { StairLight.Light_Read(); }
            CommEnd(Btn_ModeWrite);
        }

        void RgbWrite(int RGB)
        {
            CommStart(Btn_RgbWrite);
            StairLight.LightRGB_Write(RGB);
            CommEnd(Btn_RgbWrite);
        }

        void LedCountWrite(UInt16 LedCount)
        {
            CommStart(Btn_LedCountWrite);
            StairLight.LightCount_Write(LedCount);
            CommEnd(Btn_LedCountWrite);
        }

        void Handler_Data_Light(StairLightData_Light Light)
        {
            if (this.InvokeRequired)
            {
                // The event can be raised off the UI thread, so the call is re-posted to the
                // control's thread before any control is touched.
                this.BeginInvoke(new Delegate_StairLightData_Light(Handler_Data_Light), new Object[] { Light });
            }
            else
            {
                Cmb_Mode        .SelectedItem = Light.Mode;
                Txb_StepTick    .Text         = Light.StepTick.ToString();
                // Trb_LedCountValue has a Maximum of 300, and a larger Value would throw. For a
                // count of 450, the bar shows 300 while Lbl_Leds shows 450.
                Trb_LedCountValue.Value       = Light.LedCount <= 300 ? Light.LedCount : 300;
                Lbl_Leds        .Text         = Light.LedCount.ToString();
                Txb_State       .Text         = Light.State.ToString();
            }

        }

        private void Tsb_LightRead_Click(object sender, EventArgs e)
        {
            Task.Run(() => LightRead());
        }

        private void Btn_ModeWrite_Click(object sender, EventArgs e)
        {
            // SelectedItem is read here on the UI thread, not inside the task.
            StairLightData_Modes Mode = (StairLightData_Modes)Cmb_Mode.SelectedItem;
            Task.Run(() => ModeWrite(Mode));
        }

        private void Btn_StepTickWrite_Click(object sender, EventArgs e)
        {
            UInt16 StepTick;
            // Text that is not a number from 0 to 65535, such as "-1" or "70000", sends nothing.
            if (UInt16.TryParse(Txb_StepTick.Text, out StepTick))
            {
                Task.Run(() => StepTickWrite(StepTick));
            }
        }

        private void Btn_RgbWrite_Click(object sender, EventArgs e)
        {
            // Packs the channels as 0xRRGGBB. For example, R=255, G=128, B=0 gives 16711680 +
            // 32768 = 16744448.
            int     RGB =
                    65536 * Trb_Red     .Value +
                      256 * Trb_Green   .Value +
                            Trb_Blue    .Value;
            Task.Run(() => RgbWrite(RGB));
        }

        private void Btn_LedCountWrite_Click(object sender, EventArgs e)
        {
            // The bar's range of 0..300 fits in UInt16.
            UInt16  LedCount = (UInt16)Trb_LedCountValue.Value;
            Task.Run(() => LedCountWrite(LedCount));
        }


        private void Pic_ColorSpectrum_MouseClick(object sender, MouseEventArgs e)
        {
            // StretchImage sizes the image to the box, so click coordinates are scaled into image
            // pixels. For a 302-pixel-wide image in the 151-pixel box, a click at X=75 maps to
            // 150.
            Bitmap Img = (Bitmap)Pic_ColorSpectrum.Image;

            // Масштабирование координат клика
            float ScaleX = (float)Img.Width / Pic_ColorSpectrum.Width;
            float ScaleY = (float)Img.Height / Pic_ColorSpectrum.Height;

            int X = (int)(e.X * ScaleX);
            int Y = (int)(e.Y * ScaleY);

            // Ограничение координат (чтобы не выйти за пределы)
            X = Math.Max(0, Math.Min(X, Img.Width - 1));
            Y = Math.Max(0, Math.Min(Y, Img.Height - 1));

            // Получаем цвет в точке
            Color PointColor = Img.GetPixel(X, Y);
            // Pixel channels are 0..255, matching each color bar's Maximum.
            Trb_Red.Value = PointColor.R;
            Trb_Green.Value = PointColor.G;
            Trb_Blue.Value = PointColor.B;
        }
    }
}
