// Replacement for the maker's MiscLib (not available): sun position at a place, only what CommunicLib uses.
using System;

namespace MiscLib.DateTimeExtensions
{
    public class GeoCoordinate
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }

        /// <summary>
        /// Sun altitude above the horizon and azimuth from north clockwise, in degrees, at a UTC time and place
        /// (low precision solar coordinates, about 0.01°). NaN when no place is given.
        /// </summary>
        public static (double Altitude, double Azimuth) GetSunPosition(DateTime utc, GeoCoordinate where)
        {
            if (where == null) return (double.NaN, double.NaN);
            const double Rad = Math.PI / 180;
            double d = (utc - new DateTime(2000, 1, 1, 12, 0, 0)).TotalDays;    // days from J2000
            double g = (357.529 + 0.98560028 * d) * Rad;                          // mean anomaly
            double q = 280.459 + 0.98564736 * d;                                  // mean longitude
            double l = (q + 1.915 * Math.Sin(g) + 0.020 * Math.Sin(2 * g)) * Rad; // ecliptic longitude
            double e = (23.439 - 0.00000036 * d) * Rad;                           // obliquity
            double ra = Math.Atan2(Math.Cos(e) * Math.Sin(l), Math.Cos(l));
            double dec = Math.Asin(Math.Sin(e) * Math.Sin(l));
            double gmst = (18.697374558 + 24.06570982441908 * d) * 15;            // degrees
            double h = (gmst + where.Longitude) * Rad - ra;                       // hour angle
            double lat = where.Latitude * Rad;
            double alt = Math.Asin(Math.Sin(lat) * Math.Sin(dec) + Math.Cos(lat) * Math.Cos(dec) * Math.Cos(h));
            double az = Math.Atan2(Math.Sin(h), Math.Cos(h) * Math.Sin(lat) - Math.Tan(dec) * Math.Cos(lat)) / Rad + 180;
            return (alt / Rad, az % 360);
        }
    }
}
