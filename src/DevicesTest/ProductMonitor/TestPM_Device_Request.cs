using System;

namespace CommunicLib.DevicesTest.ProductMonitor
    {
    /// <summary>
    /// Request sent by TestPM_Monitor; RequestValue must pass the server's RequestBinder to
    /// deserialize.
    /// </summary>
    [Serializable]
    public class TestPM_Device_Request
        {
        #region Public Properties

        /// <summary>
        /// Data and Time Stamp of data
        /// </summary>
        public DateTime DTS { get; set; }
        /// <summary>
        /// Type of Data
        /// </summary>
        public TestPM_Device_RequestTypes RequestType { get; set; }
        /// <summary>
        /// Channel on Device
        /// </summary>
        public int Channel { get; set; }
        /// <summary>
        /// Request value
        /// </summary>
        public object RequestValue { get; set; }

        #endregion [Public Properties]

        /// <summary>
        /// Omits Channel and RequestValue.
        /// </summary>
        public override string ToString()
            {
            return string.Format("BMR DTS={0:yyyy-MM-dd HH:mm:ss} Type={1}", DTS, RequestType);
            }

        #region Constructors

        /// <summary>
        /// DTS marks creation on the sending side, not receipt.
        /// </summary>
        public TestPM_Device_Request()
            {
            DTS = DateTime.Now;
            }

        #endregion [Constructors]
        }
    }
