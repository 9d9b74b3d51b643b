// Replacement for the maker's MiscLib (not available): small helpers, only what CommunicLib uses.
using System;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace MiscLib.Misc
{
    public static class Misc
    {
        /// <summary>Byte count as text: "123 B", "1.23 kB", "4.5 MB" (1 kB = 1024 B).</summary>
        public static string Bytes2String(long bytes)
        {
            string[] units = { "B", "kB", "MB", "GB", "TB" };
            double value = bytes;
            int u = 0;
            while (Math.Abs(value) >= 1024 && u < units.Length - 1) { value /= 1024; u++; }
            return value.ToString(u == 0 ? "0" : "0.##") + " " + units[u];
        }
    }

    public static class MiscNetwork
    {
        /// <summary>End point from "host:port"; the host is an IP address or a name to resolve. Throws on bad text.</summary>
        public static IPEndPoint CreateIPEndPoint(string hostColonPort)
        {
            int colon = hostColonPort.LastIndexOf(':');
            if (colon <= 0) throw new FormatException($"Invalid end point '{hostColonPort}', expected host:port");
            string host = hostColonPort.Substring(0, colon).Trim('[', ']');
            int port = int.Parse(hostColonPort.Substring(colon + 1), NumberStyles.None, CultureInfo.InvariantCulture);
            if (!IPAddress.TryParse(host, out IPAddress address))
            {
                IPAddress[] all = Dns.GetHostAddresses(host);
                address = all.FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork) ?? all.First();
            }
            return new IPEndPoint(address, port);
        }
    }

    public static class SHTxx
    {
        /// <summary>Dew point in °C from temperature (°C) and relative humidity (%RH), Magnus formula as in the SHTxx data sheet.</summary>
        public static double CalcDewpoint(float temperatureC, float relHumidity)
        {
            double tn = temperatureC >= 0 ? 243.12 : 272.62;
            double m = temperatureC >= 0 ? 17.62 : 22.46;
            double k = Math.Log(relHumidity / 100.0) + m * temperatureC / (tn + temperatureC);
            return tn * k / (m - k);
        }
    }
}
