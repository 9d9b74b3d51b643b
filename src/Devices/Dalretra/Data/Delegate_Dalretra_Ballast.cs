/*
 * Handler signature that receives one DalretraData_Ballast instance per call.
 */
namespace CommunicLib.Devices.Dalretra.Data
{
    public delegate void Delegate_Dalretra_Ballast(DalretraData_Ballast Ballast);
}
