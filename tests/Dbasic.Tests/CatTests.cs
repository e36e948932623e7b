using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Dbasic.EnhancedControls;
using Xunit;

namespace Dbasic.Tests
{
    /// <summary>CAT control of the transceiver (Form16), read at the far end of the port.</summary>
    public class CatTests
    {
        /// <summary>
        /// The transceiver: a socat pseudo-terminal pair, COM4 naming its near end, and stubs/cat_device.py
        /// on the far end writing each command it receives to a file.
        /// </summary>
        private sealed class Radio : IDisposable
        {
            private readonly string dir = Path.Combine(Path.GetTempPath(), "cat" + Process.GetCurrentProcess().Id);
            private readonly Process socat, device;
            private int read;

            public Radio()
            {
                Directory.CreateDirectory(dir);
                File.Delete(Path.Combine(dir, "log"));
                socat = Process.Start(new ProcessStartInfo("socat", "-T 120 pty,raw,echo=0,link=" + dir + "/a pty,raw,echo=0,link=" + dir + "/b") { UseShellExecute = false });
                for (int i = 0; i < 50 && !File.Exists(Path.Combine(dir, "b")); i++)
                    Thread.Sleep(100);
                device = Process.Start(new ProcessStartInfo("python3", Path.Combine(ProgramHarness.Root, "stubs", "cat_device.py") + " " + dir + "/b " + dir + "/log") { UseShellExecute = false });
                Environment.SetEnvironmentVariable("COM4", dir + "/a");
            }

            /// <summary>The commands received since the last call.</summary>
            public string[] Take()
            {
                Thread.Sleep(400);
                string log = Path.Combine(dir, "log");
                string[] all = File.Exists(log) ? File.ReadAllLines(log) : new string[0];
                string[] taken = all.Skip(read).ToArray();
                read = all.Length;
                return taken;
            }

            public void Dispose()
            {
                foreach (Process process in new[] { device, socat })
                {
                    if (!process.HasExited)
                        process.Kill();
                    process.WaitForExit();
                }
            }
        }

        // Opens Form16 from the main menu as a user does: item "CAT" in combobox1, then button5.
        private static void OpenCat(ProgramHarness h, string settings = "4,9600,N,8,1", bool open = true)
        {
            h.Run(() =>
            {
                h.Get<CEnhancedCombo>("combobox1").SelectedIndex = 14;
                h.Get<CEnhancedButton>("button5").PerformClick();
                h.Get<CEnhancedTextBox>("textbox162").Text = settings;
                if (open)
                    h.Get<CEnhancedButton>("button165").PerformClick();
            });
        }

        // What a mouse click or a key leaves to the control: its protected OnClick/OnKeyPress.
        private static void User(ProgramHarness h, string name, string method = "OnClick", EventArgs args = null)
        {
            h.Run(() => h.Program.htControls["__main_" + name].GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(h.Program.htControls["__main_" + name], new object[] { args ?? EventArgs.Empty }));
        }

        [Fact]
        public void CatFormOpensFromTheMenuOnItsOwnResizerAndButton166ClosesIt()
        {
            using (var radio = new Radio())
            using (var h = new ProgramHarness().Start())
            {
                h.Wait(1500);
                OpenCat(h, open: false);
                h.Wait(500);
                Assert.True(h.Run(() => h.Get<CEnhancedForm>("form16").Visible));
                Assert.Equal(16, h.Field("var__main_currentform"));
                Assert.Equal("14,074,000", h.Run(() => h.Get<CEnhancedTextBox>("textbox161").Text));
                h.Run(() => h.Get<CEnhancedButton>("button166").PerformClick());
                Assert.False(h.Run(() => h.Get<CEnhancedForm>("form16").Visible));
                Assert.Empty(radio.Take());
                Assert.Empty(h.Errors());
            }
        }

        [Fact]
        public void Button165OpensAndClosesThePortAndNothingIsSentWhileClosed()
        {
            using (var radio = new Radio())
            using (var h = new ProgramHarness().Start())
            {
                h.Wait(1500);
                OpenCat(h, open: false);
                User(h, "checkbox161");
                Assert.Empty(radio.Take());
                h.Run(() => h.Get<CEnhancedButton>("button165").PerformClick());
                Assert.True(h.Run(() => h.Get<CEnhancedButton>("button163").Enabled));
                User(h, "checkbox161");
                Assert.Equal(new[] { "PA1;" }, radio.Take());
                h.Run(() => h.Get<CEnhancedButton>("button165").PerformClick());
                Assert.False(h.Run(() => h.Get<CEnhancedButton>("button163").Enabled));
                User(h, "checkbox161");
                Assert.Empty(radio.Take());
                Assert.Empty(h.Errors());
            }
        }
    }
}
