namespace CommunicLib.Devices.Dalretra.Controls
{
    ///<summary>
    ///Rozhraní pro registraci a předání základních informacích pro řídící 
    ///prvky Dalretra zařízení
    ///</summary>
    public interface IDalretraControl
    {
        /// <summary>
        /// Reference na Dalretra Device
        /// </summary>
        Dalretra_Device Dalretra { get; set; }

        /// <summary>
        /// Možnost aktivace tlačítek
        /// </summary>
        bool Buttons { get; set; }
    }
}
