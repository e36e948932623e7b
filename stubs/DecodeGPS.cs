// Replaces the outside "DecodeGPS" library (NMEA 0183 decoder: DecodeGPS.GPS). Own code written from the
// logbook's call sites; only the members the logbook calls.
using System;
using System.Globalization;
using System.Text;

namespace DecodeGPS
{
    /// <summary>
    /// Decodes NMEA 0183 text fed in pieces through GPSStream. Each RMC or GGA sentence with a valid checksum
    /// updates the properties and raises GPSDecoded, on the caller's thread, with the sender {this, "GPSDecoded"}.
    /// </summary>
    public class GPS : IDisposable
    {
        private readonly StringBuilder pending = new StringBuilder();

        public event EventHandler GPSDecoded;

        /// <summary>"A" for a valid fix, "V" for none (RMC).</summary>
        public string Status { get; private set; } = "";

        /// <summary>hhmmss, UTC.</summary>
        public string UTCTime { get; private set; } = "";

        /// <summary>ddmmyy, UTC (RMC).</summary>
        public string UTCDate { get; private set; } = "";

        /// <summary>As sent, with the hemisphere, e.g. "4807.038N".</summary>
        public string Latitude { get; private set; } = "";

        /// <summary>As sent, with the hemisphere, e.g. "01131.000E".</summary>
        public string Longitude { get; private set; } = "";

        /// <summary>Degrees, negative south.</summary>
        public double DecimalLatitude { get; private set; }

        /// <summary>Degrees, negative west.</summary>
        public double DecimalLongitude { get; private set; }

        /// <summary>Metres above mean sea level (GGA).</summary>
        public string Altitude { get; private set; } = "";

        /// <summary>Knots (RMC).</summary>
        public string SpeedOverGround { get; private set; } = "";

        /// <summary>Degrees true (RMC).</summary>
        public string CourseOverGround { get; private set; } = "";

        /// <summary>Satellites in use (GGA).</summary>
        public string NumberOfSatellites { get; private set; } = "";

        /// <summary>Takes the next piece of NMEA text; a line cut off at the end is kept for the next piece.</summary>
        public void GPSStream(string nmea)
        {
            pending.Append(nmea);
            string text = pending.ToString();
            int end = text.LastIndexOf('\n');
            if (end < 0)
            {
                return;
            }
            pending.Remove(0, end + 1);
            foreach (string line in text.Substring(0, end).Split('\n'))
            {
                if (Decode(line.Trim()))
                {
                    EventHandler handler = GPSDecoded;
                    if (handler != null)
                    {
                        handler(new object[] { this, "GPSDecoded" }, null);
                    }
                }
            }
        }

        public void Dispose()
        {
            pending.Length = 0;
        }

        /// <summary>Decodes one sentence; true when it was an RMC or GGA sentence with a valid checksum.</summary>
        private bool Decode(string sentence)
        {
            int start = sentence.LastIndexOf('$');
            int star = sentence.LastIndexOf('*');
            if (start < 0 || star < start || star + 3 != sentence.Length)
            {
                return false;
            }
            int sum = 0;
            for (int i = start + 1; i < star; i++)
            {
                sum ^= sentence[i];
            }
            int given;
            if (!int.TryParse(sentence.Substring(star + 1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out given) || given != sum)
            {
                return false;
            }
            string[] f = sentence.Substring(start + 1, star - start - 1).Split(',');
            if (f[0].Length != 5)
            {
                return false;
            }
            string type = f[0].Substring(2);
            if (type == "RMC" && f.Length >= 10)
            {
                // $--RMC,time,status,lat,N/S,lon,E/W,speed knots,course,date,...
                UTCTime = Time(f[1]);
                Status = f[2];
                Position(f[3], f[4], f[5], f[6]);
                SpeedOverGround = f[7];
                CourseOverGround = f[8];
                UTCDate = f[9];
                return true;
            }
            if (type == "GGA" && f.Length >= 10)
            {
                // $--GGA,time,lat,N/S,lon,E/W,quality,satellites,hdop,altitude,M,...
                UTCTime = Time(f[1]);
                Position(f[2], f[3], f[4], f[5]);
                NumberOfSatellites = f[7];
                Altitude = f[9];
                return true;
            }
            return false;
        }

        private static string Time(string field)
        {
            return field.Length > 6 ? field.Substring(0, 6) : field;
        }

        private void Position(string latitude, string northSouth, string longitude, string eastWest)
        {
            Latitude = latitude + northSouth;
            Longitude = longitude + eastWest;
            DecimalLatitude = Degrees(latitude, northSouth == "S");
            DecimalLongitude = Degrees(longitude, eastWest == "W");
        }

        /// <summary>(d)ddmm.mmmm to signed decimal degrees; 0 when empty.</summary>
        private static double Degrees(string field, bool negative)
        {
            if (field == "")
            {
                return 0;
            }
            double value = double.Parse(field, CultureInfo.InvariantCulture);
            double degrees = Math.Floor(value / 100) + (value % 100) / 60;
            return negative ? -degrees : degrees;
        }
    }
}
