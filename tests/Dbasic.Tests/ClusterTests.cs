/*
 * Tests the DX cluster client form against a local telnet-style stub server, and the spot-page
 * browser form against a stub web server that the program reaches as an HTTP proxy. Serve starts a
 * Python stub and returns only after the stub prints that it is listening, and Dispose kills every
 * stub the test started. Start rewrites the program's ini so the LOCAL cluster entry points at the
 * chosen port. Each test acts through the program's own controls and then reads back control text,
 * program fields and messages.
 */
using System;
using System.Linq;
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
        /// <summary>
        /// ClosedPort is never served, so connecting to it is refused.
        /// </summary>
        private const int ClusterPort = 17301, WebPort = 17302, ClosedPort = 17303;
        /// <summary>
        /// xUnit creates a new instance for each test and calls Dispose after it, so this list only
        /// ever holds the current test's servers.
        /// </summary>
        private readonly System.Collections.Generic.List<Process> servers = new System.Collections.Generic.List<Process>();

        private void Serve(string script, int port)
        {
            Process server = Process.Start(new ProcessStartInfo("python3", Path.Combine(ProgramHarness.Root, "stubs", script) + " " + port + " 60")
                { UseShellExecute = false, RedirectStandardOutput = true });
            servers.Add(server);
            // Reading the first line of output blocks until the stub is ready. This keeps the
            // program from connecting before the stub is listening.
            Assert.StartsWith("listening", server.StandardOutput.ReadLine());
        }

        public void Dispose()
        {
            foreach (Process server in servers)
                if (!server.HasExited)
                    server.Kill();
        }

        private static ProgramHarness Start(int port, Func<string, string> settings = null)
        {
            // The port replacement happens before the caller's settings function runs, so that
            // function sees the rewritten ini. A null settings function leaves the ini unchanged.
            return new ProgramHarness(ini => (settings ?? (s => s))(ini.Replace("IP=LOCAL 127.0.0.1 7300", "IP=LOCAL 127.0.0.1 " + port))).Start();
        }

        /// <summary>Acts on a control as the user's mouse or keyboard would, through its protected On... method.</summary>
        private static void User(Control control, string on, EventArgs e)
        {
            // The method is taken from Control, but reflection invokes virtual methods with normal
            // dispatch, so a control's own override still runs.
            typeof(Control).GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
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
                // Every test waits after start-up before touching the forms.
                h.Wait(1500);
                h.Menu(11);
                Assert.True(h.Run(() => h.Get<CEnhancedForm>("form12").Visible));
                Assert.Equal("LOCAL", h.Run(() => h.Get<CEnhancedCombo>("combobox121").Text));
                Assert.Equal("127.0.0.1 " + ClusterPort, Text(h, "tname") + " " + Text(h, "tport"));
                h.Run(() => h.Get<CEnhancedButton>("buopen").PerformClick());
                h.Wait(500);
                // The server's login prompt shows up in lmessage, and tmessage already holds the
                // call to answer with.
                Assert.StartsWith("Please enter your call:", Text(h, "lmessage"));
                Assert.Equal("N0TEST", Text(h, "tmessage"));
                h.Run(() => User(h.Get<Control>("tmessage"), "OnKeyPress", new KeyPressEventArgs('\r')));
                h.Wait(500);
                Assert.Contains("Hello N0TEST", Text(h, "lmessage"));
                Assert.Contains("DX de N0SPOT:  14025.0  DL1ABC", Text(h, "lmessage"));
                // The input box is cleared once the line has been sent.
                Assert.Equal("", Text(h, "tmessage"));
                h.Run(() => h.Get<CEnhancedCombo>("combobox122").SelectedIndex = 1);
                h.Run(() => h.Get<CEnhancedButton>("lhelp").PerformClick());
                h.Wait(500);
                // lmessage starts with the reply to this command, so the newest text is shown
                // first.
                Assert.StartsWith("DX de N0SPOT:  14025.0  DL1ABC  CW", Text(h, "lmessage"));
                h.Run(() => h.Get<CEnhancedButton>("buclose").PerformClick());
                // Closing clears the received text and enables buopen again.
                Assert.Equal("", Text(h, "lmessage"));
                Assert.True(h.Run(() => h.Get<CEnhancedButton>("buopen").Enabled));
                h.Run(() => h.Get<CEnhancedButton>("buexit").PerformClick());
                Assert.False(h.Run(() => h.Get<CEnhancedForm>("form12").Visible));
                Assert.Empty(h.Errors());
            }
        }

        [Fact]
        public void RefusedConnectionTakesTheErrorPathAndLeavesTheLinkClosed()
        {
            using (var h = Start(ClosedPort))
            {
                h.Wait(1500);
                h.Menu(11);
                h.Run(() => h.Get<CEnhancedButton>("buopen").PerformClick());
                h.Wait(1000);
                // The refused connection must show the var__main_mesclus4 text, leave the
                // connected flag as the string "false", and stop nettimer.
                Assert.Contains((string)h.Field("var__main_mesclus4"), h.Messages);
                Assert.Equal("false", h.Field("var__main_netlinkconnected"));
                Assert.True(h.Run(() => h.Get<CEnhancedButton>("buopen").Enabled));
                Assert.False(h.Run(() => h.Get<CEnhancedTimer>("nettimer").Enabled));
                Assert.Empty(h.Errors());
            }
        }

        [Fact]
        public void ReceivedTextDropsLineFeedsAndKeepsOnlyTheNewestHistory()
        {
            Serve("dxcluster.py", ClusterPort);
            using (var h = Start(ClusterPort))
            {
                h.Wait(1500);
                h.Menu(11);
                h.Run(() => h.Get<CEnhancedButton>("buopen").PerformClick());
                h.Wait(300);
                // Sends the call once and then fifteen commands, waiting 150 ms between them, so
                // that far more text comes back than the window keeps.
                for (int i = 0; i < 16; i++)
                {
                    h.Run(() => h.Get<Control>("tmessage").Text = i == 0 ? "N0TEST" : "SH/DX");
                    h.Run(() => h.Get<CEnhancedButton>("lhelp").PerformClick());
                    h.Wait(150);
                }
                h.Wait(500);
                string text = Text(h, "lmessage");
                // Received text gets no blank lines, because line feeds are dropped.
                Assert.DoesNotContain("\n\n", text);
                // The login prompt was the oldest text received, and it has been trimmed away. The
                // length bound checks that old text is cut off once the history passes a size.
                Assert.DoesNotContain("Please enter your call", text);
                Assert.InRange(text.Length, 1500, 2200);
                Assert.StartsWith("DX de N0SPOT:  14025.0  DL1ABC", text);
            }
        }

        [Fact]
        public void ClusterTextIsMirroredIntoTheQsoForm()
        {
            Serve("dxcluster.py", ClusterPort);
            using (var h = Start(ClusterPort))
            {
                h.Wait(1500);
                h.Run(() => h.Get<CEnhancedForm>("form10").show());
                // Clicking checkbox101 in form10 switches on the mirroring that this test expects.
                h.Run(() => User(h.Get<Control>("checkbox101"), "OnClick", EventArgs.Empty));
                h.Run(() => h.Get<CEnhancedForm>("form10").close());
                h.Run(() => h.Get<CEnhancedButton>("button1").PerformClick());
                Assert.Equal("Telnet", h.Run(() => h.Get<CEnhancedCombo>("combobox8").Items[3]));
                // Index 3 of combobox8 is the Telnet entry, which brings up textbox23 to receive
                // the cluster text.
                h.Run(() => h.Get<CEnhancedCombo>("combobox8").SelectedIndex = 3);
                Assert.True(h.Run(() => h.Get<Control>("textbox23").Visible));
                h.Menu(11);
                h.Run(() => h.Get<CEnhancedButton>("buopen").PerformClick());
                h.Wait(500);
                Assert.StartsWith("Please enter your call:", Text(h, "textbox23"));
                // The mirror must hold exactly what the cluster window holds.
                Assert.Equal(Text(h, "lmessage"), Text(h, "textbox23"));
                Assert.Empty(h.Errors());
            }
        }

        /// <summary>The text and the links the spot browser shows.</summary>
        private static string Page(ProgramHarness h)
        {
            // Each child of the browser panel gives one line: a list box contributes its items
            // joined by spaces, and any other control its text.
            return h.Run(() => string.Join("\n", Browser(h).Controls.Cast<Control>().Select(c => c is ListBox ? string.Join(" ", ((ListBox)c).Items.Cast<object>()) : c.Text)));
        }

        private static Control Browser(ProgramHarness h)
        {
            // Single throws if form9 does not hold exactly one Panel.
            return h.Get<CEnhancedForm>("form9").Controls.Cast<Control>().Single(c => c is Panel);
        }

        private void ServeSpotPages()
        {
            Serve("spotpages.py", WebPort);
            // DefaultWebProxy is rebuilt after http_proxy is set, so web requests from this
            // process go to the stub.
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + WebPort);
            System.Net.WebRequest.DefaultWebProxy = System.Net.WebRequest.GetSystemWebProxy();
        }

        [Fact]
        public void SpotPageOfTheBandGivesTheSpottedCallToTheQsoForm()
        {
            ServeSpotPages();
            using (var h = Start(ClusterPort))
            {
                h.Wait(1500);
                h.Run(() => h.Get<CEnhancedButton>("button1").PerformClick());
                h.Run(() => h.Get<CEnhancedCombo>("combobox8").SelectedIndex = 3);
                // Pages load in the background, and label91 reads "OK" once a page has arrived.
                h.Until(() => h.Get<Control>("label91").Text == "OK", 10000);
                Assert.True(h.Run(() => h.Get<CEnhancedForm>("form9").Visible));
                Assert.Contains("http://203.0.113.10/html/shdx/20", Page(h));
                Assert.Contains("DX spots 20\r\n14025.0 DL1ABC", Page(h));
                // The link list must sit directly below the first text box, with no gap.
                Assert.Equal(0, h.Run(() => Browser(h).Controls.OfType<ListBox>().Single().Top - Browser(h).Controls.OfType<TextBox>().First().Bottom));
                Assert.Equal("OK", Text(h, "label91"));
                h.Run(() => h.Get<CEnhancedButton>("button903").PerformClick());
                h.Until(() => h.Get<Control>("label91").Text == "OK", 10000);
                Assert.Contains("http://spots.example/shspots/UA3AAA/40/", Page(h));
                // button931 stays hidden until the page of a single spotted call is shown.
                Assert.False(h.Run(() => h.Get<CEnhancedButton>("button931").Visible));
                h.Run(() =>
                {
                    ListBox links = Browser(h).Controls.OfType<ListBox>().Single();
                    links.SelectedIndex = 0;
                    // Double-clicking the first link opens that call's spot page.
                    User(links, "OnDoubleClick", EventArgs.Empty);
                });
                h.Until(() => h.Get<Control>("label91").Text == "OK", 10000);
                Assert.Contains("Spots of UA3AAA", Page(h));
                Assert.True(h.Run(() => h.Get<CEnhancedButton>("button931").Visible));
                h.Run(() => h.Get<CEnhancedButton>("button931").PerformClick());
                h.Wait(500);
                Assert.False(h.Run(() => h.Get<CEnhancedForm>("form9").Visible));
                // Taking the call fills the QSO form's call, band and country fields, and form9
                // closes.
                Assert.Equal("UA3AAA", Text(h, "textbox1"));
                Assert.Equal("7", Text(h, "combobox3"));
                Assert.Equal("European Russia EU UA", Text(h, "textbox22"));
                // The errors are joined into one string, so a failure shows what they were.
                Assert.Equal("", string.Join("\n", h.Errors()));
            }
        }

        /// <summary>
        /// Menu item 12 opens form9 while no cluster link is up, and form12 once a link is
        /// connected. Leaving form12 with buexit leaves the link connected.
        /// </summary>
        [Fact]
        public void MenuItem12OpensTheClusterWhenConnectedAndTheSpotPageOtherwise()
        {
            ServeSpotPages();
            Serve("dxcluster.py", ClusterPort);
            using (var h = Start(ClusterPort))
            {
                h.Wait(1500);
                h.Menu(12);
                Assert.True(h.Run(() => h.Get<CEnhancedForm>("form9").Visible));
                Assert.False(h.Run(() => h.Get<CEnhancedForm>("form12").Visible));
                h.Run(() => h.Get<CEnhancedButton>("button930").PerformClick());
                h.Menu(11);
                h.Run(() => h.Get<CEnhancedButton>("buopen").PerformClick());
                h.Run(() => h.Get<CEnhancedButton>("buexit").PerformClick());
                h.Menu(12);
                Assert.True(h.Run(() => h.Get<CEnhancedForm>("form12").Visible));
                Assert.False(h.Run(() => h.Get<CEnhancedForm>("form9").Visible));
                Assert.Empty(h.Errors());
            }
        }

        [Fact]
        public void ClosingTheSpotPageDropsThePageStillLoading()
        {
            ServeSpotPages();
            using (var h = Start(ClusterPort))
            {
                h.Wait(1500);
                h.Menu(12);
                h.Until(() => h.Get<Control>("label91").Text == "OK", 10000);
                // The click and the close happen in one Run, so the page requested by button903 is
                // still loading when form9 closes.
                h.Run(() =>
                {
                    h.Get<CEnhancedButton>("button903").PerformClick();
                    h.Get<CEnhancedForm>("form9").close();
                });
                h.Wait(1500);
                // The dropped load must not set label91 to "OK" or show its page afterwards.
                Assert.Equal("...", Text(h, "label91"));
                Assert.DoesNotContain("DX spots 40", Page(h));
            }
        }

        [Fact]
        public void The2200MetreFrequencyOpensTheVlfSpotPage()
        {
            ServeSpotPages();
            // A band entry is inserted ahead of the first one in the ini, so index 0 of combobox3
            // selects it.
            using (var h = Start(ClusterPort, ini => ini.Replace("1.840\n", "0.137\n1.840\n")))
            {
                h.Wait(1500);
                h.Run(() => h.Get<CEnhancedCombo>("combobox3").SelectedIndex = 0);
                h.Menu(12);
                h.Until(() => h.Get<Control>("label91").Text == "OK", 10000);
                Assert.Contains("DK7ABC", Page(h));
            }
        }
    }
}
