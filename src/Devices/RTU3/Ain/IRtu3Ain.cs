/*
 * Internal contract that reads one analog input channel and returns a bool.
 */
namespace CommunicLib.Devices.RTU3.Ain
{
    interface IRtu3Ain
    {
        bool AinOne_Input_Read(int Channel);
    }
}
