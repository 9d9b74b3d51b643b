// Replacement for the maker's MiscLib (not available): device time stamps and sun rise/set, only what CommunicLib uses.
using System;

namespace MiscLib.Calendars
{
    /// <summary>"Number of Seconds From 2000": device time stamps as seconds since 2000-01-01 00:00:00.</summary>
    public static class NSF2K
    {
        private static readonly DateTime Epoch = new DateTime(2000, 1, 1);

        public static DateTime NSF2K2DateTime(double seconds) => Epoch.AddSeconds(seconds);

        public static uint DateTime2NSF2K(DateTime dt) => (uint)(long)(dt - Epoch).TotalSeconds;

        /// <summary>
        /// Duration as text: "1.250 s" under a minute, else "[d.]hh:mm:ss". Negative spans get "-"; with
        /// <paramref name="signed"/> positive ones get "+".
        /// </summary>
        public static string TimeSpan2String(TimeSpan ts, bool signed = false)
        {
            string sign = ts < TimeSpan.Zero ? "-" : signed ? "+" : "";
            TimeSpan d = ts.Duration();
            if (d.TotalMinutes < 1) return sign + d.TotalSeconds.ToString("0.000") + " s";
            return sign + d.ToString(d.Days > 0 ? @"d\.hh\:mm\:ss" : @"hh\:mm\:ss");
        }
    }

    public static class Sunriset
    {
        /// <summary>
        /// Sun rise and set in UTC hours of the given UTC date (upper limb at the horizon, refraction included),
        /// from the sunrise equation. Returns 0, or +1 when the sun stays above the horizon all day and -1 when it
        /// stays below (then rise = set = the transit).
        /// </summary>
        public static int SunriseSunset(int year, int month, int day, double lat, double lon, out double rise, out double set)
        {
            const double Rad = Math.PI / 180;
            double jd0 = (new DateTime(year, month, day) - new DateTime(2000, 1, 1)).TotalDays + 2451544.5;  // 0h UT
            double n = Math.Round(jd0 + 0.5 - 2451545.0 + 0.0008 - lon / 360);  // mean solar noon, days from J2000
            double m = (357.5291 + 0.98560028 * n) % 360;                        // mean anomaly
            double c = 1.9148 * Math.Sin(m * Rad) + 0.02 * Math.Sin(2 * m * Rad) + 0.0003 * Math.Sin(3 * m * Rad);
            double l = (m + c + 180 + 102.9372) % 360;                           // ecliptic longitude
            double transit = 2451545.0 + n - lon / 360 + 0.0053 * Math.Sin(m * Rad) - 0.0069 * Math.Sin(2 * l * Rad);
            double sinDec = Math.Sin(l * Rad) * Math.Sin(23.4397 * Rad);
            double cosDec = Math.Cos(Math.Asin(sinDec));
            double cosH = (Math.Sin(-0.833 * Rad) - Math.Sin(lat * Rad) * sinDec) / (Math.Cos(lat * Rad) * cosDec);
            int rv = cosH < -1 ? 1 : cosH > 1 ? -1 : 0;
            double h = rv == 0 ? Math.Acos(cosH) / Rad / 360 : 0;
            rise = (transit - h - jd0) * 24;
            set = (transit + h - jd0) * 24;
            return rv;
        }
    }
}
