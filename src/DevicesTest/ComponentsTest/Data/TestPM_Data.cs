/*
 * Holds the in-memory state of the simulated test device: a counter record, a text value, a LED
 * value, a two-entry setup list and an email status record, all created in the constructor.
 * TestPM_Device changes these objects in place and passes the same instances to its events, so
 * every update also changes the stored copy that later reads and broadcasts see.
 */
using System;
using System.Collections.Generic;
using CommunicLib.Devices.Mcu.McuSetup;
using CommunicLib.Devices.RTU;

namespace CommunicLib.DevicesTest.ComponentsTest.Data
    {
    public class TestPM_Data: RtuData_Base
        {
        #region Public Properties

        public TestPM_Data_Master Master { get; set; }
        public TestPM_Data_Text Text { get; set; }
        public TestPM_Data_Led Led { get; set; }
        public List<DeviceData_Setup> ListSetup { get; set; }
        public TestPM_Data_Email Email { get; set; }

        #endregion [Public Properties]
        /// <summary>
        /// Each DTS comes from its own DateTime.Now call, so the three stamps can differ slightly.
        /// Text starts at 1.0 because Text_Read multiplies it by 1.02, and a start of 0 would never
        /// change.
        /// </summary>
        public TestPM_Data()
            {
            Master = new TestPM_Data_Master()
                {
                DTS = DateTime.Now,
                Counter = 0,
                };
            Text = new TestPM_Data_Text()
                {
                DTS = DateTime.Now,
                Value = 1.0,
                };
            Led = new TestPM_Data_Led()
                {
                DTS = DateTime.Now,
                Value = 0.0,
                };

            // Setup_Read and Setup_Write find entries by RegStart, so 1680 and 5000 must stay
            // distinct; with duplicates List.Find returns only the first match. The Pairs lists
            // keep the order written, so the first entry lists 1 before 0 and the second lists 0
            // before 1.
            ListSetup = new List<DeviceData_Setup>
                {
                new DeviceData_Setup
                    {
                    Caption = "Modem debug",
                    Name = "Modem_Debug",
                    RegStart = 1680,
                    RegType = DeviceData_SetupTypes.Boolean,
                    Pairs = new List<DeviceData_EnumPair>
                        {
                        new DeviceData_EnumPair(){Caption = "Zapnuty", Value = 1},
                        new DeviceData_EnumPair(){Caption = "Vypnuty", Value = 0},
                        },
                    },
                new DeviceData_Setup
                    {
                    Caption = "Sunrise compute enabled",
                    Name = "SunriseEnabled",
                    RegStart = 5000,
                    RegType = DeviceData_SetupTypes.Boolean,
                    Pairs = new List<DeviceData_EnumPair>
                        {
                        new DeviceData_EnumPair(){Value = 0,Caption = "Off"},
                        new DeviceData_EnumPair(){Value = 1,Caption = "On"},
                        },
                    },
                };

            // Email starts with defaults only: DTS, SendDTS and ResultDTS are DateTime.MinValue
            // and both strings are null until Email_Send and the send-completed handler fill them.
            Email = new TestPM_Data_Email();

            }
        #region Constructors

        #endregion [Constructors]
        }
    }
