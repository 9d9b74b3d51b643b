/*
 * Declares a callback type that receives one DPS_Data_Master snapshot.
 */
namespace CommunicLib.Devices.DPSVVCC.Data
{
	public delegate void Delegate_DPS_Data_Master(DPS_Data_Master Data);
}
