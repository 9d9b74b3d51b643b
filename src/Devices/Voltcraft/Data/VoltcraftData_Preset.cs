using System;
using System.Globalization;
using System.Xml.Serialization;


namespace CommunicLib.Devices.Voltcraft.Data
{
  /// <summary>
  /// Liste von Presets, die je Programmierstelle (1 - 9) gespeichert werden könen.
  /// </summary>
  [Serializable()]
  public class VoltcraftData_Preset
  {
    /// <summary>
    /// Liefert je nach Konfiguration SSPS die Ausgangsspannung 1 oder 2
    /// </summary>
    public int Channel { get; set; }

    /// <summary>
    /// liefert die eingestellte Spannung für den gewählten Ausgang
    /// </summary>
    public float Voltage { get; set; }

    /// <summary>
    /// Liefert den eingestellten Strom für den gewählten Ausgang
    /// </summary>
    public float Current { get; set; }

    /// <summary>
    /// Parameterless constructor, needed by XmlSerializer; all values stay zero.
    /// </summary>
    public VoltcraftData_Preset()
    {
    }

    /// <summary>
    /// Konstruktor zum Import der Information aus einer Preset-Datei
    /// </summary>
    public VoltcraftData_Preset(String PresetStr)
    {
      String[] X = PresetStr.Split(';');
      // Lines without exactly three fields are ignored and leave every value at zero; a field that
      // fails to parse throws.
      if (X.Length == 3)
      {
        // Invariant culture so a decimal point is read the same on every system, e.g.
        // "1;12.5;0.8".
        Channel = Int32.Parse(X[0], CultureInfo.InvariantCulture);
        Voltage = Single.Parse(X[1], CultureInfo.InvariantCulture);
        Current = Single.Parse(X[2], CultureInfo.InvariantCulture);
      }
    }

    public String ToPresetString()
    {
      // Writes the same three fields the string constructor reads, so a line can be read back.
      return String.Format(CultureInfo.InvariantCulture, "{0};{1};{2}", 
                            Channel, Voltage, Current);
    }
  }
}
