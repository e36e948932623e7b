/*
 * Exercises the GPS form with a receiver simulated over a socat pseudo-terminal pair: reading
 * fixes, taking the locator, setting the PC clock, and editing the locator by hand. GpsDevice
 * starts the pair and an NMEA-writing script, and names the near end to the program through an
 * environment variable before the program starts. The helpers open the GPS form with a receiver
 * type and read back the fix lines it lists. SetClock captures console output, because the program
 * reports the clock change there, and runs the program under a chosen time zone given in TZ.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Dbasic.EnhancedControls;
using Xunit;

namespace Dbasic.Tests
{
    public class GpsTests
    {
        // Timer1 every second; the receiver's port is COM1 ([GPS] PORT=1,4800,N,8,1).
        private static string Settings(string ini)
        {
            // Changes the ini interval from 5 to 0.
            return ini.Replace("INTERVAL=5", "INTERVAL=0");
        }

        // Opens Form5 from Form2's tools list (item 1) and switches GPS on.
        private static void SwitchOn(ProgramHarness h, int type)
        {
            // Waits up to 30 seconds for the main form before raising the tools-list event that
            // opens Form5.
            h.Until(() => h.Get<CEnhancedForm>("form1").Visible, 30000);
            h.Raise("combobox8_selectionchanged", "1", "");
            // Receiver types are numbered from 1, but the combobox index starts at 0.
            h.Run(() => h.Get<CEnhancedCombo>("combobox51").SelectedIndex = type - 1);
            h.Run(() => h.Get<CEnhancedButton>("button51").PerformClick());
        }

        private static string[] Shown(ProgramHarness h)
        {
            return h.Run(() => h.Get<CEnhancedListBox>("listbox51").Items.Cast<object>().Select(item => item.ToString()).ToArray());
        }

        // Sets the PC clock (button53) from a receiver sending the UTC time given while local time is zone.
        private static string SetClock(string variable, int type, string zone, string utc)
        {
            TextWriter console = Console.Out;
            var printed = new StringWriter();
            // TZ only takes effect after ClearCachedData, because the local time zone is cached.
            // The finally block clears it again so later tests are back on the machine's zone.
            Environment.SetEnvironmentVariable("TZ", zone);
            TimeZoneInfo.ClearCachedData();
            // The program may print from other threads, so a synchronized writer is used. The
            // original Console.Out is restored in finally even if the test fails.
            Console.SetOut(TextWriter.Synchronized(printed));
            try
            {
                using (new GpsDevice(variable, "52.5", "13.4", utc))
                using (var h = new ProgramHarness(Settings).Start())
                {
                    SwitchOn(h, type);
                    // The clock can only be set once the receiver has delivered a fix to the list.
                    h.Until(() => h.Get<CEnhancedListBox>("listbox51").Items.Count > 0, 30000);
                    h.Run(() => h.Get<CEnhancedButton>("button53").PerformClick());
                    h.Until(() => printed.ToString().Contains("SetDate"), 30000);
                    Assert.Empty(h.Errors());
                }
            }
            finally
            {
                Console.SetOut(console);
                Environment.SetEnvironmentVariable("TZ", null);
                TimeZoneInfo.ClearCachedData();
            }
            // Etc/GMT zones use inverted signs: Etc/GMT-3 is UTC+3 and Etc/GMT+5 is UTC−5.
            return printed.ToString();
        }

        [Fact]
        public void TypeOneShowsTheFixAndTakesTheLocatorAfterThreeEqualFixes()
        {
            using (new GpsDevice("COM1", "52.5", "13.4", "2026-06-15T12:34:56", "--speed", "10", "--course", "87.5"))
            using (var h = new ProgramHarness(Settings).Start())
            {
                SwitchOn(h, 1);
                // The locator is only taken into var__main_operloc after three equal fixes, so the
                // test waits for that value rather than a fixed time.
                h.Until(() => (string)h.Field("var__main_operloc") == "JO62QM", 30000);
                string[] shown = Shown(h);
                Assert.Empty(h.Errors());
                // The fix is shown both raw and converted. 52.5° becomes 5230.0000N as degrees and
                // minutes, 13.4° becomes 01324.0000E, and a speed of 10 becomes 18.52, which is 10
                // × 1.852.
                foreach (string value in new[] { "A", "08", "123456", "5230.0000N", "01324.0000E", "52.5", "13.4", "35.0", "18.52", "87.5" })
                    Assert.Contains(shown, line => line.EndsWith(value));
                Assert.Equal("JO62QM", h.Run(() => h.Get<CEnhancedTextBox>("textbox52").Text));
                Assert.Equal("JO62QM", h.Field("var__main_operloc"));
                // Clicking button51 a second time switches GPS off and stops timer1.
                h.Run(() => h.Get<CEnhancedButton>("button51").PerformClick());
                Assert.False(h.Run(() => h.Get<CEnhancedTimer>("timer1").Enabled));
            }
        }

        [Fact]
        public void TwoEqualFixesShowTheLocatorWithAQuestionMarkAndKeepTheOwnLocator()
        {
            using (new GpsDevice("COM1", "52.5", "13.4", "2026-06-15T12:34:56", "--count", "1"))
            using (var h = new ProgramHarness(Settings).Start())
            {
                SwitchOn(h, 1);
                h.Until(() => h.Get<CEnhancedTextBox>("textbox52").Text.EndsWith("?"), 30000);
                // The extra wait covers further timer ticks, so it checks the locator stays
                // unconfirmed rather than only that it was not taken yet.
                h.Wait(2500);
                Assert.Equal("JO62QM?", h.Run(() => h.Get<CEnhancedTextBox>("textbox52").Text));
                // With fewer than three equal fixes the configured locator EN34IX is kept.
                Assert.Equal("EN34IX", h.Field("var__main_operloc"));
            }
        }

        [Fact]
        public void TypeTwoShowsTheDriversFixAndTakesTheLocator()
        {
            using (new GpsDevice("GPSDRIVER", "-33.9", "-70.7", "2026-06-15T12:34:56", "--speed", "10", "--course", "87.5"))
            using (var h = new ProgramHarness(Settings).Start())
            {
                SwitchOn(h, 2);
                h.Until(() => (string)h.Field("var__main_operloc") == "FF46PC", 30000);
                string[] shown = Shown(h);
                Assert.Empty(h.Errors());
                // The driver type lists exactly eight lines, including the status line that ends
                // with the device path from GPSDRIVER.
                Assert.Equal(8, shown.Length);
                Assert.Equal(h.Field("var__main_mesgpson"), h.Run(() => h.Get<CEnhancedButton>("button51").Text));
                foreach (string value in new[] { "On=On;3D;" + Environment.GetEnvironmentVariable("GPSDRIVER"), "8", "12:34:56", "-33.9", "-70.7", "35", "18.52", "87.5" })
                    Assert.Contains(shown, line => line.EndsWith(value));
                Assert.Equal("FF46PC", h.Field("var__main_operloc"));
            }
        }

        [Fact]
        public void WithoutADeviceEitherTypeSaysNotFound()
        {
            Environment.SetEnvironmentVariable("COM1", "/nonexistent/gps");
            try
            {
                using (var h = new ProgramHarness(Settings).Start())
                {
                    SwitchOn(h, 1);
                    h.Run(() => h.Get<CEnhancedButton>("button51").PerformClick());
                    h.Run(() => h.Get<CEnhancedCombo>("combobox51").SelectedIndex = 1);
                    h.Run(() => h.Get<CEnhancedButton>("button51").PerformClick());
                    // Only the last two messages are compared: the not-found text and a bare
                    // question mark.
                    Assert.Equal(new[] { (string)h.Field("var__main_mesgpsnf"), "?" }, h.Messages.Skip(h.Messages.Count - 2));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("COM1", null);
            }
        }

        [Fact]
        public void TypeOneSetsTheLocalClockCarryingIntoTheNextYear()
        {
            string printed = SetClock("COM1", 1, "Etc/GMT-3", "2026-12-31T23:59:59");
            // 23:59:59 UTC plus three hours is 02:59:59 on the next day, which crosses into 2027.
            Assert.Contains("SysTime.SetTime 02:59:59", printed);
            Assert.Contains("SysTime.SetDate 2027-01-01", printed);
        }

        [Fact]
        public void TypeTwoSetsTheLocalClockBorrowingFromThePreviousYear()
        {
            string printed = SetClock("GPSDRIVER", 2, "Etc/GMT+5", "2027-01-01T03:04:05");
            // 03:04:05 UTC minus five hours is 22:04:05 on the previous day, which falls back into
            // 2026.
            Assert.Contains("SysTime.SetTime 22:04:05", printed);
            Assert.Contains("SysTime.SetDate 2026-12-31", printed);
        }

        [Fact]
        public void BothTypesSetTheLocalClockToTheLeapDay()
        {
            // 2028 is a leap year. 23:30 UTC plus three hours on 28 February is 29 February, and
            // 03:04:05 UTC minus five hours on 1 March is also 29 February.
            Assert.Contains("SysTime.SetDate 2028-02-29", SetClock("COM1", 1, "Etc/GMT-3", "2028-02-28T23:30:00"));
            Assert.Contains("SysTime.SetDate 2028-02-29", SetClock("GPSDRIVER", 2, "Etc/GMT+5", "2028-03-01T03:04:05"));
        }

        [Fact]
        public void Form5TakesAnEditedLocatorOnlyWithDigitsInPlaceAndAlwaysTheRda()
        {
            using (var h = new ProgramHarness(Settings).Start())
            {
                h.Until(() => h.Get<CEnhancedForm>("form1").Visible, 30000);
                h.Raise("button842_click");
                Assert.Equal("EN34IX", h.Run(() => h.Get<CEnhancedTextBox>("textbox52").Text));
                // Lowercase input is stored in uppercase, for both the locator and the RDA.
                h.Run(() => h.Get<CEnhancedTextBox>("textbox52").Text = "ko85ts");
                h.Run(() => h.Get<CEnhancedTextBox>("textbox53").Text = "mo-12");
                h.Run(() => h.Get<CEnhancedButton>("button52").PerformClick());
                Assert.Equal("KO85TS", h.Field("var__main_operloc"));
                Assert.Equal("MO-12", h.Field("var__main_operrda"));
                h.Raise("button842_click");
                // A locator with letters where digits belong is rejected and the previous one is
                // kept. The RDA is still taken.
                h.Run(() => h.Get<CEnhancedTextBox>("textbox52").Text = "KOAB12");
                h.Run(() => h.Get<CEnhancedButton>("button52").PerformClick());
                Assert.Equal("KO85TS", h.Field("var__main_operloc"));
                Assert.Empty(h.Errors());
            }
        }
    }

    /// <summary>
    /// A GPS receiver on a pseudo-terminal: socat makes the pair, stubs/gps_device.py writes NMEA at the far
    /// end, and the near end is named to the program by the environment variable given (COM1, GPSDRIVER).
    /// </summary>
    internal sealed class GpsDevice : IDisposable
    {
        private readonly string variable;
        /// <summary>
        /// A GUID keeps each device's links and folder apart from those of any other device or
        /// test.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "gps" + Guid.NewGuid().ToString("N"));
        private readonly Process socat;
        private readonly Process script;

        public GpsDevice(string variable, params string[] arguments)
        {
            this.variable = variable;
            Directory.CreateDirectory(folder);
            string near = Path.Combine(folder, "near"), far = Path.Combine(folder, "far");
            socat = Process.Start("socat", "pty,raw,echo=0,link=" + near + " pty,raw,echo=0,link=" + far);
            // Waits up to five seconds for both links, because socat creates them asynchronously.
            for (int i = 0; i < 50 && !(File.Exists(near) && File.Exists(far)); i++)
                Thread.Sleep(100);
            // The script gets the far end followed by the caller's arguments: latitude, longitude,
            // UTC time, and any options.
            script = Process.Start("python3", string.Join(" ", new[] { Path.Combine(ProgramHarness.Root, "stubs", "gps_device.py"), far }.Concat(arguments)));
            // The variable is set only after the script has started, so it names a port that
            // already has a writer behind it.
            Environment.SetEnvironmentVariable(variable, near);
        }

        public void Dispose()
        {
            // The variable is cleared first, so a later test does not find a path that no longer
            // exists. The script is then stopped before socat, and the folder is deleted last.
            Environment.SetEnvironmentVariable(variable, null);
            foreach (Process process in new[] { script, socat })
            {
                if (!process.HasExited)
                    process.Kill();
                process.WaitForExit();
            }
            Directory.Delete(folder, true);
        }
    }
}
