/*
 * Declares the callback that hands an MRJ385_Data_Master block to its subscribers.
 */
#region Using

using CommunicLib.Devices.Selec;

using System.Data.Common;
using System.Net.NetworkInformation;
using System.Net.Sockets;

#endregion

namespace CommunicLib.Devices.Selec.Data
{
    public delegate void Delegate_MRJ385_Data_Master(MRJ385_Data_Master DataMaster);
}
