// Stand-in for the outside "GPS" library (GPS.GPSDriver, a wrapper of the Windows GPS intermediate driver).
// Own code written from the logbook's call sites; only the members the logbook calls. It reads NMEA from
// the serial device or pseudo-terminal named by the environment variable GPSDRIVER (opened as Serial does)
// and decodes it with the DecodeGPS replacement. Without that variable there is no device.
using System;
using System.Globalization;

namespace GPS
{
    /// <summary>
    /// A GPS device polled by GetGpsData. A value that is not known, or not valid without a fix, reads as
    /// InvalidData.
    /// </summary>
    public class GPSDriver : IDisposable
    {
        private Serial.Serial port;
        private readonly DecodeGPS.GPS decoder = new DecodeGPS.GPS();
        private DateTime lastFixAt = DateTime.MinValue;

        public GPSDriver()
        {
            decoder.GPSDecoded += Decoded;
        }

        public double InvalidData
        {
            get { return -9999; }
        }

        public bool Opened
        {
            get { return port != null && port.PortOpen; }
        }

        /// <summary>"On" while the device is open, else "Off".</summary>
        public string DeviceState { get; private set; } = "Off";

        /// <summary>"On" while the device is open, else "Off".</summary>
        public string ServiceState { get; private set; } = "Off";

        /// <summary>The device's path.</summary>
        public string DriverPrefix { get; private set; } = "";

        /// <summary>"None" without a valid fix, "3D" with an altitude, else "2D".</summary>
        public string FixType { get; private set; } = "None";

        /// <summary>Degrees, negative south.</summary>
        public double Latitude { get; private set; } = -9999;

        /// <summary>Degrees, negative west.</summary>
        public double Longitude { get; private set; } = -9999;

        /// <summary>Metres.</summary>
        public double SeaLevelAltitude { get; private set; } = -9999;

        /// <summary>Knots.</summary>
        public double Speed { get; private set; } = -9999;

        /// <summary>Degrees true.</summary>
        public double Heading { get; private set; } = -9999;

        public int SatelliteUsedCount { get; private set; } = -9999;

        /// <summary>The UTC date and time last sent by the device, in ticks; 0 when none.</summary>
        public long Time { get; private set; }

        /// <summary>Opens the device named by GPSDRIVER; Opened tells whether that worked.</summary>
        public void Open()
        {
            Close();
            DriverPrefix = Environment.GetEnvironmentVariable("GPSDRIVER") ?? "";
            if (DriverPrefix != "")
            {
                port = new Serial.Serial(0, 4800, "N", 8, 1) { Device = DriverPrefix };
                try
                {
                    port.PortOpen = true;
                }
                catch (Exception)
                {
                    port = null;
                }
            }
            GetDeviceData();
        }

        /// <summary>Updates DeviceState and ServiceState.</summary>
        public void GetDeviceData()
        {
            DeviceState = Opened ? "On" : "Off";
            ServiceState = DeviceState;
        }

        /// <summary>
        /// Decodes the NMEA waiting on the device; true when the last valid fix is at most maximumAgeMs old.
        /// </summary>
        public bool GetGpsData(int maximumAgeMs)
        {
            if (Opened && port.InBufferCount > 0)
            {
                decoder.GPSStream(port.InputString());
            }
            return (DateTime.UtcNow - lastFixAt).TotalMilliseconds <= maximumAgeMs;
        }

        public void Close()
        {
            if (port != null)
            {
                port.Dispose();
                port = null;
            }
            GetDeviceData();
        }

        public void Dispose()
        {
            Close();
            decoder.Dispose();
        }

        private void Decoded(object sender, EventArgs e)
        {
            bool fix = decoder.Status == "A";
            Latitude = fix ? decoder.DecimalLatitude : InvalidData;
            Longitude = fix ? decoder.DecimalLongitude : InvalidData;
            SeaLevelAltitude = Number(fix ? decoder.Altitude : "");
            Speed = Number(fix ? decoder.SpeedOverGround : "");
            Heading = Number(fix ? decoder.CourseOverGround : "");
            SatelliteUsedCount = (int)Number(decoder.NumberOfSatellites);
            FixType = !fix ? "None" : decoder.Altitude != "" ? "3D" : "2D";
            DateTime time;
            Time = DateTime.TryParseExact(decoder.UTCDate + decoder.UTCTime, "ddMMyyHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out time) ? time.Ticks : 0;
            if (fix)
            {
                lastFixAt = DateTime.UtcNow;
            }
        }

        private double Number(string text)
        {
            double value;
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : InvalidData;
        }
    }
}
