
using System.IO.Ports;


namespace CommunicLib.Devices.Selec
{
}
