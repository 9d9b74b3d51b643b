/*
 * Handler signature that receives one AgilentData instance per call.
 */
namespace CommunicLib.Devices.Agilent
{
    public delegate void Delegate_Agilent_ValueRead(AgilentData Data);
}
