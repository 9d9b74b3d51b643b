#region Using

using CommunicLib.Devices.EVRIVIK2714.Data;
using CommunicLib.Devices.EVRIVIK2770.Controls;
using CommunicLib.Devices.EVRIVIK2770.Data;
using CommunicLib.Devices.EVRIVIK2770.Tester;
using CommunicLib.Items;
using CommunicLib.Sets;
using System.IO.Ports;

#endregion

namespace CommunicLib.Devices.EVRIVIK2770
{
}
