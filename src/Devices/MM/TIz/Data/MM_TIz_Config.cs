/*
 * Holds the configuration values read from a TIz device, plus a delegate type used to report them;
 * every value except Addr has a setter that is internal to this assembly.
 */
using CommunicLib.Devices.BaseData;


namespace CommunicLib.Devices.MM.TIz.Data
{
  public delegate void Delegate_MM_TIzData_Config(MM_TIzData_Config  Cfg);


  public class MM_TIzData_Config : DeviceDataGroup
  {

    public byte     Addr            { get; set; }



    public uint             BaudRate        { get; internal set; }
    public ushort           PressDecPoint   { get; internal set; }
    public ushort           TempDecPoint    { get; internal set; }
    public float            TempMark        { get; internal set; }
    public float            PressBaseValue  { get; internal set; }
    public MM_TIz_PressUnits PressUnitID    { get; internal set; }
    public MM_TIz_TempUnits  TempUnitID     { get; internal set; }
    /// <summary>
    /// Gives a display symbol for the two known temperature units and otherwise falls back to the
    /// enum's name, or to its number for an undefined value.
    /// </summary>
    public string           TempUnit
    {
      get
      {
        switch(TempUnitID)
          {
            case MM_TIz_TempUnits.Celzia : {return("°C");}
            case MM_TIz_TempUnits.Faran  : {return("°F");}
          }
        return(TempUnitID.ToString());
      }
    }



    /// <summary>
    /// Used in the config-read log line; it leaves out the pressure and decimal-point fields.
    /// </summary>
    public override string ToString()
    {
      return(string.Format("A={0} BR={1} TM={2} TempUnitID={3}",
                           this.Addr,
                           this.BaudRate,
                           this.TempMark,
                           this.TempUnitID));
    }

  }
}
