/*
 * Receives device data on the monitor side of the link and hands each payload to the attached
 * TestPM_Device. DataRcv first lets the base class try the bytes; only when that returns false are
 * they binary-deserialized and matched by exact runtime type to one of five records, each routed
 * to the matching On... method of Device so the local instance raises the same events as the
 * remote device. Device must be set before any data arrives.
 */
using System;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using CommunicLib.BaseMonitor.Client;
using CommunicLib.Devices.Mcu.McuSetup;
using CommunicLib.DevicesTest.ComponentsTest.Data;
using MiscLib.FileLogs;

namespace CommunicLib.DevicesTest.ProductMonitor.Client
    {

    public class TestPM_MonitorClient : Base_MonitorClient
        {

        public TestPM_Device Device { get; internal set; }

        /// <summary>
        /// DataRcv From Monitor Server
        /// </summary>
        /// <param name="EP">IPEndPoint</param>
        /// <param name="Data">Data</param>
        /// <returns>true is Error</returns>
        public override bool DataRcv(IPEndPoint EP, byte[] Data)
            {
            // A true result from the base call skips the block below and is returned unchanged,
            // with no log line.
            bool Result = base.DataRcv(EP, Data);
            if (!Result)
                {
                using (var stream = new MemoryStream(Data))
                    {
                    try
                        {
                        BinaryFormatter binaryFormatter = new BinaryFormatter();
                        // The formatter asks DataRcvBinder to resolve each type name it reads from
                        // the stream.
                        binaryFormatter.Binder = new DataRcvBinder();
                        object obj = binaryFormatter.Deserialize(stream);
                        // Types are compared exactly, so a subclass of these records is not
                        // matched; the five checks are independent, but at most one can hold for a
                        // given object.
                        if (obj.GetType() == typeof(TestPM_Data_Master))
                            {
                            Device.OnTestDataMaster(obj as TestPM_Data_Master);
                            Result = true;
                            }
                        if (obj.GetType() == typeof(TestPM_Data_Text))
                            {
                            Device.OnTestDataText(obj as TestPM_Data_Text);
                            Result = true;
                            }
                        if (obj.GetType() == typeof(TestPM_Data_Led))
                            {
                            Device.OnTestDataLed(obj as TestPM_Data_Led);
                            Result = true;
                            }
                        if (obj.GetType() == typeof(DeviceData_Setup))
                            {
                            Device.OnSetup(obj as DeviceData_Setup);
                            Result = true;
                            }
                        if (obj.GetType() == typeof(TestPM_Data_Email))
                            {
                            Device.OnTestDataEmail(obj as TestPM_Data_Email);
                            Result = true;
                            }
                        // Reached when the object deserialized but is none of the five types; its
                        // type name is logged.
                        if (!Result)
                            {
                            OnLog(FileLog_Levels.Error, string.Format("[PMC] DataRcv RR.Type={0}\n", obj.GetType()));
                            }
                        }
                    catch (Exception e)
                        {
                        OnLog(FileLog_Levels.Error, string.Format("[PMC] DataRcv ExType={0} Ex={1}\n", e.GetType(), e.Message));
                        }
                    }
                }
            // A deserialization or dispatch exception leaves Result false, so such a packet is
            // logged twice: once with the exception and once as NoKnown.
            if (!Result)
                {
                OnLog(FileLog_Levels.Error, "[PMC] DataRcv NoKnown\n");
                }
            return Result;
            }
        #region Constructors
        /// <summary>
        /// The port is only passed to the base class and logged here.
        /// </summary>
        public TestPM_MonitorClient(int NewRcvPort) : base(NewRcvPort)
            {
            OnLog(FileLog_Levels.Info, string.Format("[TestPM.Client] Starting on Port={0} ...\n", NewRcvPort));
            }
        #endregion
        }
    }
