using System;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.Mcu.McuPID
{
    /// <summary>
    /// One PID regulator object definition
    /// </summary>
    [Serializable()]
    public class DeviceData_McuPID : DeviceDataGroup
    {
        #region Attributes & Properties

        /// <summary>
        /// PID regulator Channel
        /// </summary>
        public int Channel {
            get;set;   
        }
        /// <summary>
        /// ADC Channel used as wanted value
        /// </summary>
        public int ChannelWanted
        {
            get; set;
        }
        /// <summary>
        /// ADC Channel uded as measured value
        /// </summary>
        public int ChannelMeasure {
            get; set;
        }
        /// <summary>
        /// time base
        /// </summary>
        public int Ts {
            get; set;
        }
        /// <summary>
        /// PID's Kp
        /// </summary>
        public float Kp
        {
            get; set;
        }
        /// <summary>
        /// PID's Ki
        /// </summary>
        public float Ki 
        { 
            get;set;
        }
        /// <summary>
        /// PID's Kd
        /// </summary>
        public float Kd
        {
            get; set;
        }
        /// <summary>
        /// Wanted value
        /// </summary>
        public double ValueWanted {
            get; set;
        }
        /// <summary>
        /// Measured value
        /// </summary>
        public double ValueMeasure {
            get; set;
        }
        /// <summary>
        /// Time stamp of the data (PC)
        /// </summary>
        public DateTime DTS {
            get; set;
        }
        /// <summary>
        /// Last error value
        /// </summary>
        public double Error {
            get; set;
        }

        /// <summary>
        /// Value of error before
        /// </summary>
        public double LastError
        {
            get; set;
        }
        /// <summary>
        /// Sum of the Error
        /// </summary>
        public double ISum
        {
            get; set;
        }
        /// <summary>
        /// Sum max
        /// </summary>
        public double ISumMax
        {
            get; set;
        }
        /// <summary>
        /// Delta value of error between 2 values
        /// </summary>
        public double DeltaError
        {
            get; set;
        }
        /// <summary>
        /// Output value
        /// </summary>
        public double Output
        {
            get; set;
        }
        /// <summary>
        /// Min of Output value
        /// </summary>
        public double OutMin
        {
            get; set;
        }
        /// <summary>
        /// Max of Output value
        /// </summary>
        public double OutMax
        {
            get; set;
        }

        /// <summary>
        /// PID proportionnal part
        /// </summary>
        public double P
        {
            // Kp is widened to double, e.g. Kp 2 and Error 1.5 give 3.
            get { return Kp * Error; }
        }
        /// <summary>
        /// PID Intégral part
        /// </summary>
        public double I
        {
            // ISum is returned as stored, and Ki is not applied here.
            get { return ISum; }
        }
        /// <summary>
        /// PID Derivative part
        /// </summary>
        public double D
        {
            // Example: Kd 0.1 and DeltaError -2 give -0.2.
            get { return Kd * DeltaError; }
        }
        /// <summary>
        /// Output value 
        /// </summary>
        public double O
        {
            // The sum of the three parts is not clamped to OutMin and OutMax and does not depend
            // on Output. With the figures above and ISum 0.4, O is 3 + 0.4 - 0.2 = 3.2.
            get { return P + I + D; }
        }
        #endregion

        #region definition
        public override string ToString()
        {
            // Only the tuning values are listed and the live state is left out. Numbers follow the
            // current culture.
            return String.Format("PID Ts={0} Kp={1} Ki={2} Kd={3}",Ts, Kp, Ki, Kd);
        }

        #endregion
    }
}
