/*
 * Runs on the device side of the link: it listens on a port, passes every data event of the
 * attached TestPM_Device to the base Send, and turns incoming request packets into calls on that
 * device. Requests are deserialized through a binder that allows only the request's own assembly
 * and a handful of value types, and each accepted TestPM_Device_Request goes to
 * TestPM.RemoteRequest, whose resulting events flow back out through the handlers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using CommunicLib.BaseMonitor.Server;
using CommunicLib.Devices.Mcu.McuSetup;
using CommunicLib.DevicesTest.ComponentsTest.Data;
using MiscLib.FileLogs;

namespace CommunicLib.DevicesTest.ProductMonitor.Server
    {
    public class TestPM_Device_MonitorServer : Base_MonitorServer
        {

        #region Public properties and fields

        private TestPM_Device _TestPM;
        /// <summary>
        /// Setting a device subscribes the five forwarding handlers to its events; null is stored
        /// but subscribes nothing.
        /// </summary>
        public TestPM_Device TestPM
            {
            get { return _TestPM; }
            set
                {
                _TestPM = value;
                if (value != null)
                    {
                    value.Event_TestDataMaster += Handler_TestDataMaster;
                    value.Event_TestDataText += Handler_TestDataText;
                    value.Event_TestDataLed += Handler_TestDataLed;
                    value.Event_Data_Setup += Handler_Data_Setup;
                    value.Event_Data_Email += Handler_Data_Email;
                    }
                }
            }

        #endregion

        #region Events handling
        /// <summary>
        /// Each handler logs at Debug and passes the payload object unchanged to the base Send; it
        /// runs on whatever thread raised the device event.
        /// </summary>
        private void Handler_TestDataMaster(TestPM_Data_Master EDI)
            {
            OnLog(FileLog_Levels.Debug, "[TestPM.Device.PMS] Send EDI\n");
            Send(EDI);
            }
        private void Handler_TestDataText(TestPM_Data_Text DT)
            {
            OnLog(FileLog_Levels.Debug, "[TestPM.Device.PMS] Send DT\n");
            Send(DT);
            }

        private void Handler_TestDataLed(TestPM_Data_Led DLed)
            {
            OnLog(FileLog_Levels.Debug, "[TestPM.Device.PMS] Send DT\n");
            Send(DLed);
            }

        private void Handler_Data_Setup(DeviceData_Setup Setup)
            {
            OnLog(FileLog_Levels.Debug, "[TestPM.Device.PMS] Send Setup\n");
            Send(Setup);
            }
        private void Handler_Data_Email(TestPM_Data_Email DEmail)
            {
            OnLog(FileLog_Levels.Debug, "[TestPM.Device.PMS] Send SendCompleted\n");
            Send(DEmail);
            }
        #endregion

        #region Data reciever handling
        /// <summary>
        /// DataRcv From Monitor Client
        /// </summary>
        /// <param name="EP">IPEndPoint</param>
        /// <param name="Data">Data</param>
        /// <returns>true is Error</returns>
        public override bool DataRcv(IPEndPoint EP, byte[] Data)
            {
            // Only when the base class returns false are the bytes deserialized; the sole accepted
            // payload is TestPM_Device_Request, which is cast and handed to RemoteRequest.
            bool Result = base.DataRcv(EP, Data);
            if (!Result)
                {
                using (var stream = new MemoryStream(Data))
                    {
                    try
                        {
                        BinaryFormatter binaryFormatter = new BinaryFormatter();
                        binaryFormatter.Binder = new RequestBinder();
                        object obj = binaryFormatter.Deserialize(stream);
                        // TestPM must already be assigned. If RemoteRequest throws, for example
                        // NotImplementedException for an unknown request type, Result stays false
                        // and the catch block logs the exception.
                        if (obj.GetType() == typeof(TestPM_Device_Request))
                            {
                            TestPM.RemoteRequest((TestPM_Device_Request)obj);
                            Result = true;
                            }
                        if (!Result)
                            {
                            OnLog(FileLog_Levels.Error, string.Format("[TestPM.Device.PMS] DataRcv RR.Type={0}\n", obj.GetType()));
                            }
                        }
                    catch (Exception e)
                        {
                        OnLog(FileLog_Levels.Error, string.Format("[TestPM.Device.PMS] DataRcv ExType={0} Ex={1}\n", e.GetType(), e.Message));
                        }
                    }
                }
            return Result;
            }

        /// <summary>
        /// Limits deserialized types to the request assembly and simple value types
        /// </summary>
        private sealed class RequestBinder : SerializationBinder
            {
            /// <summary>
            /// Resolves the named type, then strips array or pointer layers and one List&lt;&gt;
            /// wrapper to get the element type that is checked. For List&lt;string&gt; the element
            /// becomes string and the List&lt;string&gt; type is returned; for int[][] repeated
            /// GetElementType reaches int, which is primitive; for List&lt;int[]&gt; the element
            /// stays int[], which fails every test and is rejected.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
                {
                // Type.GetType returns null when the name cannot be resolved, and a null element
                // falls through to the exception.
                Type type = Type.GetType(string.Format("{0}, {1}", typeName, assemblyName));
                Type element = type;
                while (element != null && element.HasElementType)
                    element = element.GetElementType();
                if (element != null && element.IsGenericType && element.GetGenericTypeDefinition() == typeof(List<>))
                    element = element.GetGenericArguments()[0];
                if (element != null && (element.Assembly == typeof(TestPM_Device_Request).Assembly || element.IsPrimitive || element.IsEnum
                    || element == typeof(string) || element == typeof(decimal) || element == typeof(DateTime) || element == typeof(TimeSpan) || element == typeof(Guid)))
                    return type;
                // The exception propagates out of Deserialize into DataRcv's catch, where it is
                // logged and the packet is dropped.
                throw new SerializationException(string.Format("Type not allowed: {0}, {1}", typeName, assemblyName));
                }
            }
        #endregion

        #region Internal sending methods
        /// <summary>
        /// Send TestPM_Data_Master
        /// </summary>
        /// <param name="ED">TestPM_Data_Master</param>
        internal void Send_TestData_Monitor(TestPM_Data_Master ED)
            {
            Send(ED);
            }

        #endregion

        #region Constructors
        public TestPM_Device_MonitorServer(int RcvPort) : base(RcvPort)
            {
            OnLog(FileLog_Levels.Info, string.Format("[TestPM.Device.PMS] Start on Port={0} ...\n", RcvPort));
            }
        #endregion

        }


    }
