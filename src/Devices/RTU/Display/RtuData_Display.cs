/*
 * Carries five 16-bit display state registers, of which ToString reports only three.
 */
using System;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.RTU.Display
{
    [Serializable]
    public class RtuData_Display : DeviceDataGroup
    {
        #region Public
        public ushort Options { get; set; }               // регистр опций экрана
        public ushort EncState { get; set; }              // состояние энкодера
        public ushort PbState { get; set; }
        public ushort ViewState { get; set; }             // выбранное отображение
        public ushort StepState { get; set; }             // выбранный шаг на какой-то вью...
        #endregion Public

        public override string ToString()
        {
            // Options prints in unpadded uppercase hex, so 26 gives 1A, while EncState and
            // ViewState print in decimal. PbState and StepState are left out.
            return String.Format("Opt={0:X} EncS={1} View={2}", Options, EncState, ViewState);
        }
    }
}
