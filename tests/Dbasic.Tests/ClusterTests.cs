using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Dbasic.EnhancedControls;
using Xunit;

namespace Dbasic.Tests
{
    /// <summary>
    /// Form12 (DX cluster client) against stubs/dxcluster.py and Form9 (spot pages) against
    /// stubs/spotpages.py, reached through http_proxy.
    /// </summary>
    public class ClusterTests : IDisposable
    {
        private const int ClusterPort = 17301, WebPort = 17302, ClosedPort = 17303;
        private Process server;

        private void Serve(string script, int port)
        {
            server = Process.Start(new ProcessStartInfo("python3", Path.Combine(ProgramHarness.Root, "stubs", script) + " " + port + " 60")
                { UseShellExecute = false });
            for (int i = 0; i < 50 && !Listening(port); i++)
                System.Threading.Thread.Sleep(100);
        }

        private static bool Listening(int port)
        {
            try
            {
                using (new System.Net.Sockets.TcpClient("127.0.0.1", port)) { }
                return true;
            }
            catch (System.Net.Sockets.SocketException)
            {
                return false;
            }
        }

        public void Dispose()
        {
            if (server != null && !server.HasExited)
                server.Kill();
        }

        private static ProgramHarness Start(int port, string extra = "")
        {
            return new ProgramHarness(ini => ini.Replace("IP=LOCAL 127.0.0.1 7300", "IP=LOCAL 127.0.0.1 " + port) + extra).Start();
        }

        /// <summary>Acts on a control as the user's mouse or keyboard would, through its protected On... method.</summary>
        private static void User(Control control, string on, EventArgs e)
        {
            typeof(Control).GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        /// <summary>Picks entry index of a main menu (combobox1, run by button5) or the Form2 tools menu (combobox8).</summary>
        private static void Menu(ProgramHarness h, int index)
        {
            h.Run(() => h.Get<CEnhancedCombo>("combobox1").SelectedIndex = index);
            h.Run(() => h.Get<CEnhancedButton>("button5").PerformClick());
        }

        private static string Text(ProgramHarness h, string name)
        {
            return h.Run(() => h.Get<Control>(name).Text);
        }

        [Fact]
        public void ConnectsReceivesSendsDisconnectsAndCloses()
        {
            Serve("dxcluster.py", ClusterPort);
            using (var h = Start(ClusterPort))
            {
                h.Wait(1500);
                Menu(h, 11);
                Assert.True(h.Run(() => h.Get<CEnhancedForm>("form12").Visible));
                Assert.Equal("LOCAL", h.Run(() => h.Get<CEnhancedCombo>("combobox121").Text));
                Assert.Equal("127.0.0.1 " + ClusterPort, Text(h, "tname") + " " + Text(h, "tport"));
                h.Run(() => h.Get<CEnhancedButton>("buopen").PerformClick());
                h.Wait(500);
                Assert.StartsWith("Please enter your call:", Text(h, "lmessage"));
                Assert.Equal("N0TEST", Text(h, "tmessage"));
                h.Run(() => User(h.Get<Control>("tmessage"), "OnKeyPress", new KeyPressEventArgs('\r')));
                h.Wait(500);
                Assert.Contains("Hello N0TEST", Text(h, "lmessage"));
                Assert.Contains("DX de N0SPOT:  14025.0  DL1ABC", Text(h, "lmessage"));
                Assert.Equal("", Text(h, "tmessage"));
                h.Run(() => h.Get<CEnhancedCombo>("combobox122").SelectedIndex = 1);
                h.Run(() => h.Get<CEnhancedButton>("lhelp").PerformClick());
                h.Wait(500);
                Console.WriteLine(Text(h, "lmessage"));
                h.Run(() => h.Get<CEnhancedButton>("buclose").PerformClick());
                Assert.Equal("", Text(h, "lmessage"));
                Assert.True(h.Run(() => h.Get<CEnhancedButton>("buopen").Enabled));
                h.Run(() => h.Get<CEnhancedButton>("buexit").PerformClick());
                Assert.False(h.Run(() => h.Get<CEnhancedForm>("form12").Visible));
                Assert.Empty(h.Errors());
            }
        }
    }
}
