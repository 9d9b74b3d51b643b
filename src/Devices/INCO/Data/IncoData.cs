/*
 * Data store for the INCO device. Its one Monitor group is created in the constructor, so it is
 * never null after construction.
 */
namespace CommunicLib.Devices.INCO.Data
{
    public class IncoData : CommunicLib.Devices.BaseData.DeviceData_Base
    {
        public IncoData_Monitor   Monitor   {get;set;}
        
        public IncoData()
            : base()
        {
            this.Monitor   = new IncoData_Monitor();
        }
        
    }
}
