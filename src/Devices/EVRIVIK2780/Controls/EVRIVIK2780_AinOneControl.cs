/*
 * Displays one analogue input as a timestamped calibrated value and a raw integer reading, under a
 * caption built from the channel number. A parent pushes values in through the write-only Value
 * and Raw properties; the control reads nothing from the device itself.
 */
using System;
using System.Windows.Forms;
using MiscLib;
using MiscLib.FileLogs;
using CommunicLib.Devices.EVRIVIK2780.Data;
using MiscLib.DataValue.Controls;

namespace CommunicLib.Devices.EVRIVIK2780.Controls
{
    public partial class EVRIVIK2780_AinOneControl : BaseUserControl, IAxChannelControl, IAxControl
    {
        public EVRIVIK2780_AinOneControl()
        {
            InitializeComponent();
            // The calibrated display holds NaN until the first Value is pushed.
            Dvt_ValueCalib.Value = Double.NaN;
        }

        #region IAXControl
        int  _Channel;
        public int Channel 
        {
            get { return _Channel; }
            set {
                _Channel = value;

                // The caption is the channel number; for example, 3 gives "#3".
                Grb_Analog.Text = string.Format("#{0}", value);
            }
        }
        EVRIVIK2780_Device _Xa;
        public EVRIVIK2780_Device Xa 
        { 
            get    { return _Xa; } 
            set    {
                _Xa = value;
            } 
        }
        double _Value;
        internal double Value
        {
            set
            {
                _Value = value;
                
                Dvt_ValueCalib.Format       = "#0.00";
                Dvt_ValueCalib.Value        = value;
                // The timestamp is taken when the value arrives here.
                Dvt_ValueCalib.ValueDateTime= DateTime.Now;
            }
        }
        int    _Raw;
        internal int Raw
        {
            set
            {
                _Raw = value;

                Dvsv_ValueRaw.Value = value;
            }
        }
        #endregion IAXControl
    }
}
