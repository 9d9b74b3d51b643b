using CommunicLib.Sets;
using CommunicLib.Items;

using System.IO.Ports;

using CommunicLib.Devices.Selec.Controls;

namespace CommunicLib.Devices.Selec
{
}
