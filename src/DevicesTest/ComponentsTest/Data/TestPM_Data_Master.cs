/*
 * Carries the counter sample that Counter_Read refreshes, and formats it for logs with Sec2Min at
 * two decimals.
 */
using System;

namespace CommunicLib.DevicesTest.ComponentsTest.Data
    {
    [Serializable]
    public class TestPM_Data_Master:TestPM_Data_Base
        {
        #region Public Properties

        /// <summary>
        /// Counter
        /// </summary>
        public int Counter { get; set; }
        /// <summary>
        /// Seconds part of the clock minus 30, so it spans -30.0 to just under 30.0; at 45 s 500 ms
        /// it is 15.5, printed as 15.50.
        /// </summary>
        public double Sec2Min { get; set; }

        #endregion [Public Properties]

        public override string ToString()
            {
            return string.Format("DTS={0:yyyy-MM-dd HH:mm:ss} Counter={1} Sec2Min={2:0.00}", DTS, Counter, Sec2Min);
            }
        #region Constructors

        #endregion [Constructors]
        }
    }
