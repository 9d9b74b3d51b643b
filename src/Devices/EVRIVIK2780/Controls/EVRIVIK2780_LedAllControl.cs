/*
 * Groups fourteen LED controls, one per channel 0 to 13, into a panel and drives them all from one
 * device. The device assigned to Xa is passed to every child, and its run-mode event is
 * subscribed, so LedG and LedL (channels 6 and 11) are enabled only while the device reports Test
 * mode. The toolbar reads all fourteen modes back into the children, or writes Off or On to each
 * channel in turn. Buttons enables or disables the toolbar and every child together.
 */
using System;
using System.Windows.Forms;

using CommunicLib.Devices.EVRIVIK2780.Data;

namespace CommunicLib.Devices.EVRIVIK2780.Controls
{
    public partial class EVRIVIK2780_LedAllControl : BaseUserControl, IAxControl
    {
        private EVRIVIK2780_Device _Xa = null;
        /// <summary>
        /// Every child gets the same device reference. Assigning null clears it in all of them and
        /// subscribes nothing.
        /// </summary>
        public EVRIVIK2780_Device Xa
        {
            get { return _Xa; }
            set
            {
                _Xa = value;
                LedA.Xa = value;
                LedB.Xa = value;
                LedC.Xa = value;
                LedD.Xa = value;
                LedE.Xa = value;
                LedF.Xa = value;
                LedG.Xa = value;
                LedH.Xa = value;
                LedI.Xa = value;
                LedJ.Xa = value;
                LedK.Xa = value;
                LedL.Xa = value;
                LedM.Xa = value;
                LedN.Xa = value;
                if(value != null)
                {
                    value.Event_RunMode += Handler_RunMode;
                }
            }
        }

        public override bool Buttons
        {
            get { return base.Buttons; }
            set
            {
                base.Buttons = value;
                Tsb_AllRead.Enabled = value;
                Tsb_AllOffWrite.Enabled = value;
                Tsb_AllOnWrite.Enabled = value;
                LedA.Buttons = value;
                LedB.Buttons = value;
                LedC.Buttons = value;
                LedD.Buttons = value;
                LedE.Buttons = value;
                LedF.Buttons = value;
                LedG.Buttons = value;
                LedH.Buttons = value;
                LedI.Buttons = value;
                LedJ.Buttons = value;
                LedK.Buttons = value;
                LedL.Buttons = value;
                LedM.Buttons = value;
                LedN.Buttons = value;
            }
        }

        #region Handler_Data
        /// <summary>
        /// Device events may arrive off the UI thread, so the call is re-posted with BeginInvoke
        /// and the Enabled changes run only on the UI thread. Any run mode other than Test disables
        /// LedG and LedL.
        /// </summary>
        private void Handler_RunMode(EVRIVIK2780Data_RunMode RunMode)
        {
            if(this.InvokeRequired) {
                BeginInvoke(new Delegate_EVRIVIK2780Data_RunMode(Handler_RunMode), new object[]{RunMode});
                return;
            }
            if(RunMode.RunMode == EVRIVIK2780Data_RunModes.Test)
            {
                LedG.Enabled = true;
                LedL.Enabled = true;
            }
            else
            {
                LedG.Enabled = false;
                LedL.Enabled = false;
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// These channel numbers repeat the designer values. LedI, LedJ and LedN start disabled and
        /// nothing in this class enables them again, while LedG and LedL follow the run mode once a
        /// device is set.
        /// </summary>
        public EVRIVIK2780_LedAllControl()
        {
            InitializeComponent();

            LedA.Channel = 0;
            LedB.Channel = 1;
            LedC.Channel = 2;
            LedD.Channel = 3;
            LedE.Channel = 4;
            LedF.Channel = 5;
            LedG.Channel = 6;

            LedH.Channel = 7;

            LedI.Channel = 8;
            LedI.Enabled = false;
            LedJ.Channel = 9;
            LedJ.Enabled = false;

            LedK.Channel = 10;
            LedL.Channel = 11;
            LedM.Channel = 12;
            LedN.Channel = 13;
            LedN.Enabled = false;
        }
        #endregion

        #region Ctr_Event
        #region --- Control ---
        /// <summary>
        /// Requires Xa to be set. LedMode index i feeds the control with channel i, so LedMode[11]
        /// goes to LedL.
        /// </summary>
        private void Tsb_AllRead_Click(object sender, EventArgs e)
        {
            bool iRet;
            iRet = Xa.LedAll_Read();
            // The read modes are copied into the controls only on a false return; the cast throws
            // if Data is not EVRIVIK2780Data.
            if (iRet == false)
            {
                LedA.Mode = ((EVRIVIK2780Data)Xa.Data).LedMode[0].Mode;
                LedB.Mode = ((EVRIVIK2780Data)Xa.Data).LedMode[1].Mode;
                LedC.Mode = ((EVRIVIK2780Data)Xa.Data).LedMode[2].Mode;
                LedD.Mode = ((EVRIVIK2780Data)Xa.Data).LedMode[3].Mode;
                LedE.Mode = ((EVRIVIK2780Data)Xa.Data).LedMode[4].Mode;
                LedF.Mode = ((EVRIVIK2780Data)Xa.Data).LedMode[5].Mode;
                LedG.Mode = ((EVRIVIK2780Data)Xa.Data).LedMode[6].Mode;
                LedH.Mode = ((EVRIVIK2780Data)Xa.Data).LedMode[7].Mode;
                LedI.Mode = ((EVRIVIK2780Data)Xa.Data).LedMode[8].Mode;
                LedJ.Mode = ((EVRIVIK2780Data)Xa.Data).LedMode[9].Mode;
                LedK.Mode = ((EVRIVIK2780Data)Xa.Data).LedMode[10].Mode;
                LedL.Mode = ((EVRIVIK2780Data)Xa.Data).LedMode[11].Mode;
                LedM.Mode = ((EVRIVIK2780Data)Xa.Data).LedMode[12].Mode;
                LedN.Mode = ((EVRIVIK2780Data)Xa.Data).LedMode[13].Mode;
            }
        }

        /// <summary>
        /// Writes Off to channels 0 through 13 one by one, carrying on whatever each write returns.
        /// The children's Mode is left as it was until All Read refreshes it.
        /// </summary>
        private void Tsb_AllOffWrite_Click(object sender, EventArgs e)
        {
            ushort maxLedCnt = 14;

            for (int i = 0; i < maxLedCnt; i++)
            {
                Xa.LedMode_Write(i, EVRIVIK2780Data_LedModes.Off);
            }
        }

        /// <summary>
        /// Same loop as All Off, but writes On to each of the 14 channels.
        /// </summary>
        private void Tsb_AllOnWrite_Click(object sender, EventArgs e)
        {
            ushort maxLedCnt = 14;

            for (int i = 0; i < maxLedCnt; i++)
            {
                Xa.LedMode_Write(i, EVRIVIK2780Data_LedModes.On);
            }
        }
        #endregion
        #endregion
    }
}
