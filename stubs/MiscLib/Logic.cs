// Signatures only, gathered from the callers in src/. Every body must do the real work its callers need; a body that only returns a default is not done.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiscLib
{
    public static class TonePlayer                       // beeps (Voltcraft, EVRIVIK2770 monitor)
    {
        public static void PlayTone(int frequencyHz, int durationMs) { }
        public static void PlayToneOn() { }
        public static void PlayToneOff() { }
    }
}
namespace MiscLib.DateTimeExtensions
{
    public class GeoCoordinate                            // only GoodweET_Device; never constructed in src
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public static (double Altitude, double Azimuth) GetSunPosition(DateTime utc, GeoCoordinate where) { return (0, 0); }
    }
}
namespace MiscLib.Terminal { public delegate void Delegate_TerminalMessage(Color color, string text); }
namespace MiscLib.PrivateRAM { public class RamPrivater { public long SizeGet() { return 0; } } }
namespace MiscLib.Misc
{
    public static class Misc { public static string Bytes2String(long bytes) { return null; } }
    public static class MiscNetwork { public static System.Net.IPEndPoint CreateIPEndPoint(string hostColonPort) { return null; } }
    public static class SHTxx { public static double CalcDewpoint(float temperatureC, float relHumidity) { return 0; } }
}
namespace MiscLib.Utils { public static class Utils { public static int DropDownWidth(ComboBox combo) { return 0; } } }
namespace MiscLib.Email
{
    public delegate void Delegate_SendCompleted(AsyncCompletedEventArgs e);
    public class BigEmailEngine : IDisposable
    {
        public event Delegate_SendCompleted Event_SendCompleted;
        public void Send(System.Net.Mail.MailMessage message) { }
        public void Dispose() { }
    }
}
