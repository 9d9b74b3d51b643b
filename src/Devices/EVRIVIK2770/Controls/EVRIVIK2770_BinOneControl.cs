/*
 * Shows the state of one binary input. Channel stores the number and writes it into the group box
 * caption, and Value stores the flag and drives the LED control with a number.
 */
using System;
using System.Windows.Forms;

using MiscLib.DataValue.Controls;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.EVRIVIK2770.Controls
{
    /// <summary>
    /// Контрол чтения состояния входа
    /// </summary>
	public partial class EVRIVIK2770_BinOneControl : BaseUserControl
	{
        private int _Channel;
        private bool _Value;

        /// <summary>
        /// Номер канала
        /// </summary>
        public int Channel
        {
            get { return _Channel; }
            set
            {
                _Channel = value;
                // For example, Channel 5 shows the caption "#5", which replaces the designer's
                // placeholder text.
                Grb_Input.Text = String.Format("#{0}", value);
            }
        }

        /// <summary>
        /// Доступ к кнопкам
        /// </summary>
        public override bool Buttons
        {
            get { return base.Buttons; }
            set
            {
                // This only forwards to the base class, since this control has no command buttons
                // of its own to enable.
                base.Buttons = value;
            }
        }

        /// <summary>
        /// Состояние входа
        /// </summary>
        public bool Value
        {
            get { return _Value; }
            set
            {
                _Value = value;

                // The LED control takes a number, so true becomes 1 and false becomes 0.
                Dvl_Value.Value = value?1:0;
            }
        }
		
		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public EVRIVIK2770_BinOneControl()
		{
			InitializeComponent();
		}
    }
}
