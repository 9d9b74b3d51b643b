#region Using

using CommunicLib.Devices.EVRIVIK2770.Controls;
using CommunicLib.Devices.EVRIVIK2770.Data;
using CommunicLib.Devices.EVRIVIK2770.Tester;
using CommunicLib.Devices.EVRIVIK2780;
using CommunicLib.Items;
using CommunicLib.Sets;
using System.Runtime.CompilerServices;

#endregion

namespace CommunicLib.Devices.EVRIVIK2770
{
}
