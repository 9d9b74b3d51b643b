namespace CommunicLib.Devices.RTU1.Bout
{
    public enum Rtu1Data_BoutAutoModes
    {
        /// <summary>
        /// Numbers are fixed explicitly from 0 to 8. The AutoMode field keeps these numbers, so
        /// renumbering changes stored values.
        /// </summary>
        Off = 0,            // Bez bliknutí
        On = 1,             // Stále svítí
        Flash = 2,          // Jedno blyskla
        Wink = 3,           // Blyskne dvakrát
        Blink = 4,          // Blyskne třikrát
        BlinkFast = 5,      // Blyskne třikrát rychlozpět
        BlinkFlash = 6,     // Jednou blyskne, jednou dlouze zasvítí
        BlinkLongFlash = 7, // Jednou zablikna, dvkárát dlouze zasvítí 
        BlinkLiving = 8     // Třikrát zasvitne, jednolu zhasne, při vyšším jasu bliká při nižším ne, krátce nepřerušováně svítí
    }
}
