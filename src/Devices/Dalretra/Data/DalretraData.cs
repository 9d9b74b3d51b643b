/*
 * Holds the in-memory state of a Dalretra unit on top of the shared RTU1 data: fan and ballast PID
 * blocks, ballast readings, Dallas and HART channel arrays, modem and display setup, and a table
 * of named setup registers. The constructor fills each of these members with defaults so later
 * code finds the slots already allocated. The channel numbers written here match the keys the
 * monitor client dispatches on, for example PID channel 0 for the fan handler and 1 for the
 * ballast handler. Changing the channel-count properties after construction does not resize the
 * arrays built here.
 */
using CommunicLib.Devices.Mcu.McuPID;
using CommunicLib.Devices.Mcu.McuRtt;
using CommunicLib.Devices.Mcu.McuSetup;
using CommunicLib.Devices.Mcu.McuVersion;
using CommunicLib.Devices.RTU1.Dallas;
using CommunicLib.Devices.RTU1.Data;
using CommunicLib.Devices.RTU1.Display;
using CommunicLib.Devices.RTU1.Hart;
using CommunicLib.Devices.RTU1.Modem;
using System;
using System.Collections.Generic;

namespace CommunicLib.Devices.Dalretra.Data
{
    /// <summary>
    /// Dalretra data.
    /// </summary>
    public class DalretraData : Rtu1Data
    {
        /// <summary>
        /// Fan PID val.
        /// </summary>
        public DeviceData_McuPID FanPID { get; set; }

        /// <summary>
        /// Ballast / PID val.
        /// </summary>
        public DalretraData_Ballast Ballast { get; set; }
        public DateTime BallastWriteDT { get; set; }
        /// <summary>
        /// Separate PID block for the ballast; it is kept apart from FanPID by its Channel value,
        /// not by type.
        /// </summary>
        public DeviceData_McuPID BallastPID { get; set; }

        /// <summary>
        /// Dallas common
        /// </summary>
        public Rtu1Data_DallasSetup DallasSetup { get; set; }
        /// <summary>
        /// Configured and found serial-number lists share one type and differ only by the Type
        /// value set in the constructor.
        /// </summary>
        public Rtu1Data_DallasSN DallasAllConfSN { get; set; }
        public Rtu1Data_DallasSN DallasAllFindSN { get; set; }

        /// <summary>
        /// Dallas.
        /// </summary>
        public Rtu1Data_DallasOneValue[] DallasAllValue { get; set; }
        /// <summary>
        /// Property initializers run before the constructor body, so the Dallas array is sized from
        /// this value: 8 slots, indexed 0 to 7. Reassigning the count later leaves DallasAllValue
        /// at its old length, so keep the two equal.
        /// </summary>
        public int Dallas_ChannelCount { get; set; } = 8;

        /// <summary>
        /// Hart common
        /// </summary>
        public Rtu1Data_HartSetup HartSetup { get; set; }
        public Rtu1Data_HartMonitor HartMonitor { get; set; }
        /// <summary>
        /// Sizes HartAll the same way the Dallas count does: with the default 4, channels 0 to 3
        /// are created, and a later change does not resize the array.
        /// </summary>
        public int Hart_ChannelCount { get; set; } = 4;
        public Rtu1Data_HartOne[] HartAll { get; set; }

        /// <summary>
        /// Setup.
        /// </summary>
        public List<DeviceData_Setup> ListSetup { get; set; }

        /// <summary>
        /// Display.
        /// </summary>
        public Rtu1Data_Display Display { get; set; }

        /// <summary>
        /// Konstruktor dalretra.
        /// </summary>
        public DalretraData() : base()
        {
            /// <summary>
            /// STM Update parameters.
            /// </summary>
            McuStmApp.Version.MinRAW = DeviceData_McuVersion.McuVersionBuild(2, 14);

            /// <summary>
            /// MCU RTT.
            /// </summary>
            McuRtt.MaxDiff = 60;

            /// <summary>
            /// Fan PID default value.
            /// </summary>
            FanPID = new DeviceData_McuPID() { Channel = 0 };

            /// <summary>
            /// Ballast value.
            /// </summary>
            Ballast = new DalretraData_Ballast();
            // Channel 1 marks this block as the ballast PID, while FanPID uses channel 0; the
            // monitor client routes received PID objects on exactly these two values and treats
            // any other channel as unrecognised.
            BallastPID = new DeviceData_McuPID() { Channel = 1 };

            /// <summary>
            /// BOUT default values.
            /// </summary>
            for (int I = 0; I < Bout_ChannelCount; I++)
            {
                // BoutAll comes from the base class and must already hold at least
                // Bout_ChannelCount entries, or this indexing throws; every output is flagged for
                // both extended and automatic setup.
                BoutAll[I].ExtSetupSupport = true;
                BoutAll[I].AutoSetupSupport = true;
            }

            /// <summary>
            /// BIN default values.
            /// </summary>
            BinAll[0].Setup.Text = "Water";
            BinAll[0].Setup.Unit = "m^3";
            BinAll[1].Setup.Text = "Water";
            BinAll[1].Setup.Unit = "m^3";
            BinAll[2].Setup.Text = "Water";
            BinAll[2].Setup.Unit = "m^3";
            BinAll[3].Setup.Text = "Water";
            BinAll[3].Setup.Unit = "m^3";
            BinAll[3].Setup.Text = "Energy";
            BinAll[3].Setup.Unit = "kWh";

            /// <summary>
            /// Dallas.
            /// </summary>
            DallasSetup = new Rtu1Data_DallasSetup();
            // Type tells the configured list apart from the found list, which is otherwise the
            // same type.
            DallasAllConfSN = new Rtu1Data_DallasSN() { Type = Rtu1Data_SNTypes.Conf };
            DallasAllFindSN = new Rtu1Data_DallasSN() { Type = Rtu1Data_SNTypes.Find };
            // One slot per Dallas channel; with the default count of 8 this allocates entries 0 to
            // 7, which the loop then fills.
            DallasAllValue = new Rtu1Data_DallasOneValue[Dallas_ChannelCount];
            for (int I = 0; I < Dallas_ChannelCount; I++)
            {
                // Channel is taken from the loop index, so each entry's Channel equals its
                // position in the array and an incoming value can be matched to its slot.
                DallasAllValue[I] = new Rtu1Data_DallasOneValue() { Channel = I };
            }

            /// <summary>
            /// Hart.
            /// </summary>
            HartSetup = new Rtu1Data_HartSetup();
            HartMonitor = new Rtu1Data_HartMonitor();
            HartAll = new Rtu1Data_HartOne[Hart_ChannelCount];
            for (int I = 0; I < Hart_ChannelCount; I++)
            {
                // Setup and Monitor are read straight after construction, so Rtu1Data_HartOne must
                // create both itself. Both get the same index, for example the fourth pass gives
                // channel 3 to each, so setup and monitor data for one channel share a key.
                HartAll[I] = new Rtu1Data_HartOne();
                HartAll[I].Setup.Channel = I;
                HartAll[I].Monitor.Channel = I;
            }

            /// <summary>
            /// Modem.
            /// </summary>
            ModemSetup = new Rtu1Data_ModemSetup();

            /// <summary>
            /// Display.
            /// </summary>
            Display = new Rtu1Data_Display();

            /// <summary>
            /// List setup
            /// </summary>
            ListSetup = new List<DeviceData_Setup>()
            {
                /// <summary>
                /// Ballast.
                /// </summary>
                new DeviceData_Setup()
                {
                    // Each entry maps a named parameter to registers: RegStart is the first
                    // register and RegCount the number used. The value is 2 for the Int32 and
                    // Single entries, whose 32-bit values span two 16-bit registers, while Int16
                    // and Enum entries set no count. For example BALLAST_TICKOUT covers 35 and 36,
                    // so 37 is skipped before BALLAST_PID_KT at 38. The fan block starts at 480,
                    // and 482 to 485 are skipped before FAN_PID_KT at 486. Enum entries carry
                    // Pairs that map raw values 0, 1 and 2 to captions.
                    Name = "BALLAST_MODE",
                    Caption = "Ballast Mode",
                    Description = "Hlavny mod cinnosti ovladanie pridavnej zataze.\n" +
                        "0 - Off\n" + 
                        "1 - Ohreje sa voda do TempMax.\n" +
                        "2 - Ohreje sa voda do TempMax s obmedzenim vykonu podla menica.",
                    RegStart = 32,
                    RegType = DeviceData_SetupTypes.Enum,
                    Pairs = new List<DeviceData_EnumPair>()
                    {
                        new DeviceData_EnumPair() { Value = 0, Caption = "All Off"},
                        new DeviceData_EnumPair() { Value = 1, Caption = "On" },
                        new DeviceData_EnumPair() { Value = 2, Caption = "On, Podla menica" }
                    }
                },

                new DeviceData_Setup()
                {
                    Name = "BALLAST_TEMP_MAX",
                    Caption = "Ballast Temp Max",
                    Description = "Maximalna teplota na ktoru zohreje bojler.",
                    RegStart = 33,
                    RegType = DeviceData_SetupTypes.Int16
                },

                new DeviceData_Setup()
                {
                    Name = "BALLAST_TEMP_HYST",
                    Caption = "Ballast Temp Hysteresis",
                    Description = "Teplota hysterezie.",
                    RegStart = 34,
                    RegType = DeviceData_SetupTypes.Int16
                },

                new DeviceData_Setup()
                {
                    Name = "BALLAST_TICKOUT",
                    Caption = "Ballast Tickout",
                    Description = "Maximalny cas kedy musi prist informacia s pozadovanym zatazenim.",
                    RegStart = 35,
                    RegCount = 2,
                    RegType = DeviceData_SetupTypes.Int32
                },

                new DeviceData_Setup()
                {
                    Name = "BALLAST_PID_KT",
                    Caption = "Ballast PID KT",
                    Description = "PID regulator, parameter Kt.",
                    RegStart = 38,
                    RegCount = 2,
                    RegType = DeviceData_SetupTypes.Int32
                },

                new DeviceData_Setup()
                {
                    Name = "BALLAST_PID_KP",
                    Caption = "Ballast PID KP",
                    Description = "PID regulator, parameter Kp.",
                    RegStart = 40,
                    RegCount = 2,
                    RegType = DeviceData_SetupTypes.Single
                },

                new DeviceData_Setup()
                {
                    Name = "BALLAST_PID_KI",
                    Caption = "Ballast PID KI",
                    Description = "PID regulator, parameter Ki.",
                    RegStart = 42,
                    RegCount = 2,
                    RegType = DeviceData_SetupTypes.Single
                },

                new DeviceData_Setup()
                {
                    Name = "BALLAST_PID_KD",
                    Caption = "Ballast PID KD",
                    Description = "PID regulator, parameter Kd.",
                    RegStart = 44,
                    RegCount = 2,
                    RegType = DeviceData_SetupTypes.Single
                },

                /// <summary>
                /// Fan.
                /// </summary>
                new DeviceData_Setup()
                {
                    Name = "INV_FAN_MODE",
                    Caption = "Inverter FAN Mode",
                    Description = "Ventilacia menica, mod cinnosti riadenia ventilatora.\n" +
                        "0 - Off\n" + 
                        "1 - On.\n" + 
                        "2 - Chladi sa na TempMax.",
                    RegStart = 480,
                    RegType = DeviceData_SetupTypes.Enum,
                    Pairs = new List<DeviceData_EnumPair>()
                    {
                        new DeviceData_EnumPair() { Value = 0, Caption = "Off"},
                        new DeviceData_EnumPair() { Value = 1, Caption = "On" },
                        new DeviceData_EnumPair() { Value = 2, Caption = "PID Regulator" }
                    }
                },

                new DeviceData_Setup()
                {
                    Name = "INV_TEMP_MAX",
                    Caption = "Inverter Temp Max",
                    Description = "Ventilacia menica, cielova teplota regulacie.",
                    RegStart = 481,
                    RegType = DeviceData_SetupTypes.Int16
                },

                new DeviceData_Setup()
                {
                    Name = "FAN_PID_KT",
                    Caption = "Inverter FAN PID KT",
                    Description = "Ventilacia menica, PID regulator, parameter Kt.",
                    RegStart = 486,
                    RegCount = 2,
                    RegType = DeviceData_SetupTypes.Int32
                },

                new DeviceData_Setup()
                {
                    Name = "FAN_PID_KP",
                    Caption = "Inverter PID KP",
                    Description = "Ventilacia menica, PID regulator, parameter Kp.",
                    RegStart = 488,
                    RegCount = 2,
                    RegType = DeviceData_SetupTypes.Single
                },

                new DeviceData_Setup()
                {
                    Name = "FAN_PID_KI",
                    Caption = "Inverter PID KI",
                    Description = "Ventilacia menica, PID regulator, parameter Ki.",
                    RegStart = 490,
                    RegCount = 2,
                    RegType = DeviceData_SetupTypes.Single
                },

                new DeviceData_Setup()
                {
                    Name = "FAN_PID_KD",
                    Caption = "Inverter PID KD",
                    Description = "Ventilacia menica, PID regulator, parameter Kd.",
                    RegStart = 492,
                    RegCount = 2,
                    RegType = DeviceData_SetupTypes.Single
                },
            };
        }
    }
}
