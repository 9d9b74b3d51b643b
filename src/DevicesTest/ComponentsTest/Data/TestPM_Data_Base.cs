using System;

namespace CommunicLib.DevicesTest.ComponentsTest.Data
    {
    /// <summary>
    /// Base of the parts sent to monitors; BinaryFormatter needs [Serializable] here and on each
    /// subclass.
    /// </summary>
    [Serializable]
    public class TestPM_Data_Base
        {
        #region Public Properties

        /// <summary>
        /// Data and Time Stamp of data
        /// </summary>
        public DateTime DTS { get; set; }

        #endregion [Public Properties]

        #region Constructors

        #endregion [Constructors]
        }
    }
