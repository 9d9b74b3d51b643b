/*
 * Records one email test round: Email_Send stamps SendDTS and RecipientTO, and the send-completed
 * handler stamps DTS and ResultDTS and stores the error text or "OK" in Result before the record
 * is broadcast.
 */
using System;

namespace CommunicLib.DevicesTest.ComponentsTest.Data
    {
    [Serializable]
    public class TestPM_Data_Email : TestPM_Data_Base
        {
        #region Public Properties

        /// <summary>
        /// TestPM_Data_Email
        /// </summary>
        public string RecipientTO { get; set; }
        /// <summary>
        /// TestPM_Data_Email
        /// </summary>
        public DateTime SendDTS { get; set; }
        /// <summary>
        /// TestPM_Data_Email
        /// </summary>
        public DateTime ResultDTS { get; set; }
        /// <summary>
        /// TestPM_Data_Email
        /// </summary>
        public string Result { get; set; }

        #endregion [Public Properties]

        #region Constructors

        #endregion [Constructors]
        }
    }
