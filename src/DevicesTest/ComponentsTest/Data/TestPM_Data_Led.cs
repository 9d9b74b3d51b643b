/*
 * Carries the simulated LED level, which Led_Read steps by 2 from 0 up to 100 and then back to 0,
 * and prints it with a sortable timestamp.
 */
using System;

namespace CommunicLib.DevicesTest.ComponentsTest.Data
    {
    [Serializable]
    public class TestPM_Data_Led:TestPM_Data_Base
        {
        #region Public Properties

        /// <summary>
        /// Value of Led
        /// </summary>
        public double Value { get; set; }

        #endregion [Public Properties]

        public override string ToString()
            {
            return string.Format("DTS={0:yyyy-MM-dd HH:mm:ss} Value={1}", DTS, Value);
            }
        #region Constructors

        #endregion [Constructors]
        }
    }
