/*
 * Declares an empty Modbus class that has only a parameterless constructor.
 */
namespace CommunicLib
{
    public class Modbus
    {
        public Modbus()
        {

        }
    }
}
