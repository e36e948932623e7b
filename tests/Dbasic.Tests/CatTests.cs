/*
 * Drives the transceiver's control form through the running program and checks, at the far end of
 * a pseudo-terminal pair, the exact CAT command strings the program sends. Each test builds a
 * Radio before starting the program, so COM4 already names the near end when the form opens the
 * port. OpenCat reaches the form through the main menu, and User calls a control's protected
 * handler so events fire as they would for a person. After each action the test calls Radio.Take,
 * which returns only the commands logged since its previous call. A test can therefore assert on
 * each action's output in isolation.
 */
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
            /// <summary>
            /// The folder name holds the process id, so two test processes running at once keep
            /// separate links and logs.
            /// </summary>
            private readonly string dir = Path.Combine(Path.GetTempPath(), "cat" + Process.GetCurrentProcess().Id);
            /// <summary>
            /// The device script is killed before socat in Dispose, so it never outlives its end of
            /// the pair.
            /// </summary>
            private readonly Process socat, device;
            /// <summary>
            /// How many log lines earlier Take calls have already returned; Take skips these.
            /// </summary>
            private int read;

            public Radio()
            {
                // Stale links or a stale log left by an earlier run would be mistaken for this
                // run's, so they are deleted before socat starts.
                Directory.CreateDirectory(dir);
                foreach (string name in new[] { "log", "a", "b" })
                    File.Delete(Path.Combine(dir, name));
                // -T 120 tells socat to exit after 120 seconds with no traffic, so a pair left
                // behind by a failed test stops on its own. Each end is a raw pty with echo off,
                // so each command reaches the script byte for byte.
                socat = Process.Start(new ProcessStartInfo("socat", "-T 120 pty,raw,echo=0,link=" + dir + "/a pty,raw,echo=0,link=" + dir + "/b") { UseShellExecute = false });
                // Waits up to 50 × 100 ms, five seconds, for the far link, because socat creates
                // it asynchronously. If the link is still missing after that, the script is
                // started anyway.
                for (int i = 0; i < 50 && !File.Exists(Path.Combine(dir, "b")); i++)
                    Thread.Sleep(100);
                // The script is passed the far end to read and the log file to append each
                // received command to.
                device = Process.Start(new ProcessStartInfo("python3", Path.Combine(ProgramHarness.Root, "stubs", "cat_device.py") + " " + dir + "/b " + dir + "/log") { UseShellExecute = false });
                // The port settings typed into the form begin with 4, and COM4 is set to the near
                // end here. The bad-settings test sets COM9 and types a leading 9 in the same way.
                Environment.SetEnvironmentVariable("COM4", dir + "/a");
            }

            /// <summary>The commands received since the last call.</summary>
            public string[] Take()
            {
                // The 400 ms pause gives the script time to read the pty and flush the log before
                // it is read. Without it, a command just sent could be counted in the next Take
                // instead.
                Thread.Sleep(400);
                string log = Path.Combine(dir, "log");
                // Before the first command arrives there is no log file yet, and that counts as no
                // commands.
                string[] all = File.Exists(log) ? File.ReadAllLines(log) : new string[0];
                // Example: with read at 3 and six lines logged, the last three are returned and
                // read becomes 6.
                string[] taken = all.Skip(read).ToArray();
                read = all.Length;
                return taken;
            }

            public void Dispose()
            {
                // Kill is skipped for a process that has already exited. WaitForExit still runs
                // for both, so the folder is not deleted while either process holds files in it.
                foreach (Process process in new[] { device, socat })
                {
                    if (!process.HasExited)
                        process.Kill();
                    process.WaitForExit();
                }
                Directory.Delete(dir, true);
            }
        }

        // Opens Form16 from the main menu as a user does: item "CAT" in combobox1, then button5.
        private static void OpenCat(ProgramHarness h, string settings = "4,9600,N,8,1", bool open = true)
        {
            h.Run(() =>
            {
                // Setting the index raises the combobox's change handler just as a selection by
                // the user would.
                h.Get<CEnhancedCombo>("combobox1").SelectedIndex = 14;
                h.Get<CEnhancedButton>("button5").PerformClick();
                // settings go into textbox162 before button165 is clicked, so the port opens with
                // the given text. When open is false the text is still filled in, so a later click
                // uses it.
                h.Get<CEnhancedTextBox>("textbox162").Text = settings;
                if (open)
                    h.Get<CEnhancedButton>("button165").PerformClick();
            });
        }

        // What a mouse click or a key leaves to the control: its protected OnClick/OnKeyPress.
        private static void User(ProgramHarness h, string name, string method = "OnClick", EventArgs args = null)
        {
            // Controls are looked up in the program's control table under "__main_" plus the name.
            // The protected method is found on the control's runtime type with NonPublic|Instance
            // binding and invoked with args, or with EventArgs.Empty when none is given.
            h.Run(() => h.Program.htControls["__main_" + name].GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(h.Program.htControls["__main_" + name], new object[] { args ?? EventArgs.Empty }));
        }

        /// <summary>
        /// With the port never opened, the form must open and close and nothing may reach the
        /// radio.
        /// </summary>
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
                // textbox161 shows the frequency with digit grouping, so the check compares the
                // formatted text.
                Assert.Equal("14,074,000", h.Run(() => h.Get<CEnhancedTextBox>("textbox161").Text));
                h.Run(() => h.Get<CEnhancedButton>("button166").PerformClick());
                Assert.False(h.Run(() => h.Get<CEnhancedForm>("form16").Visible));
                Assert.Empty(radio.Take());
                Assert.Empty(h.Errors());
            }
        }

        /// <summary>
        /// Checks that checkbox161 sends PA only while button165 has the port open, and that
        /// button163 is enabled exactly while the port is open.
        /// </summary>
        [Fact]
        public void Button165OpensAndClosesThePortAndNothingIsSentWhileClosed()
        {
            using (var radio = new Radio())
            using (var h = new ProgramHarness().Start())
            {
                h.Wait(1500);
                OpenCat(h, open: false);
                // This click comes before the port is opened, so Take must stay empty.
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

        /// <summary>
        /// Two failures must each leave a message and a closed port, and a correct retry afterwards
        /// must still work.
        /// </summary>
        [Fact]
        public void BadSettingsOrAPortThatWillNotOpenLeaveItClosedWithAMessage()
        {
            using (var radio = new Radio())
            using (var h = new ProgramHarness().Start())
            {
                h.Wait(1500);
                // COM9 points to a path that cannot be opened, so the second attempt fails when it
                // tries to open the port rather than when it reads the settings.
                Environment.SetEnvironmentVariable("COM9", "/nonexistent/cat");
                OpenCat(h, "4,9600");
                h.Wait(700);
                // Only two of the five fields are given, and the message ends with the full
                // default settings string.
                Assert.Contains(h.Messages, m => m.EndsWith(" 4,9600,N,8,1"));
                h.Run(() => h.Get<CEnhancedTextBox>("textbox162").Text = "9,9600,N,8,1");
                h.Run(() => h.Get<CEnhancedButton>("button165").PerformClick());
                h.Wait(700);
                // The open failure message ends with the value of var__main_mf15_6 in parentheses.
                Assert.Contains(h.Messages, m => m.EndsWith("(" + h.Field("var__main_mf15_6") + ")"));
                User(h, "checkbox161");
                Assert.Empty(radio.Take());
                h.Run(() => h.Get<CEnhancedTextBox>("textbox162").Text = "4,9600,N,8,1");
                h.Run(() => h.Get<CEnhancedButton>("button165").PerformClick());
                User(h, "checkbox161");
                Assert.Equal(new[] { "PA1;" }, radio.Take());
                Assert.Empty(h.Errors());
            }
        }

        /// <summary>
        /// Frequencies are sent as FA, eleven zero-padded digits of hertz, and a semicolon.
        /// Example: 7085230 − 100 = 7085130 gives FA00007085130;.
        /// </summary>
        [Fact]
        public void BandBarsStepButtonsAndTypedFrequencySendFA()
        {
            using (var radio = new Radio())
            using (var h = new ProgramHarness().Start())
            {
                h.Wait(1500);
                OpenCat(h);
                h.Run(() => h.Get<CEnhancedCombo>("combobox161").SelectedIndex = 2);
                // Selecting a band entry can send more than one command, so only the last one is
                // checked.
                Assert.Equal("FA00007050000;", radio.Take().Last());
                // Each unit on bar adds 352 Hz: 7050000 + 100 × 352 = 7085200.
                h.Run(() => h.Get<ScrollBar.ScrollBar>("bar").Value = 100);
                Assert.Equal(new[] { "FA00007085200;" }, radio.Take());
                // bar2 has its zero at 1000 and moves 10 Hz per unit, so 1003 adds 30 Hz.
                h.Run(() => h.Get<ScrollBar.ScrollBar>("bar2").Value = 1003);
                Assert.Equal(new[] { "FA00007085230;" }, radio.Take());
                foreach (string button in new[] { "button161", "button162", "button163", "button164" })
                    h.Run(() => h.Get<CEnhancedButton>(button).PerformClick());
                // The expected offsets are cumulative from 7085230. The four buttons step −100,
                // −10, +10 and +100 Hz, giving −100, −110, −100 and 0.
                Assert.Equal(new[] { -100, -110, -100, 0 }.Select(d => "FA" + (7085230 + d).ToString("D11") + ";"), radio.Take());
                h.Run(() => h.Get<CEnhancedTextBox>("textbox161").Text = "14200000");
                // Enter in textbox161 sends the typed frequency; losing focus does the same below.
                // The digit grouping in "7,060,000" is accepted.
                User(h, "textbox161", "OnKeyPress", new KeyPressEventArgs('\r'));
                h.Run(() => h.Get<CEnhancedTextBox>("textbox161").Text = "7,060,000");
                User(h, "textbox161", "OnLostFocus");
                Assert.Equal(new[] { "FA00014200000;", "FA00007060000;" }, radio.Take());
                Assert.Empty(h.Errors());
            }
        }

        /// <summary>
        /// A coarse step on bar is computed from the band start, not from the current frequency.
        /// Fine tuning, step buttons and typed values in between do not change where the next
        /// coarse step lands, and that step is still sent.
        /// </summary>
        [Fact]
        public void ACoarseBarStepAfterFineTuningAStepButtonOrATypedFrequencyIsSent()
        {
            using (var radio = new Radio())
            using (var h = new ProgramHarness().Start())
            {
                h.Wait(1500);
                OpenCat(h);
                h.Run(() => h.Get<CEnhancedCombo>("combobox161").SelectedIndex = 2);
                // Discards the band selection's commands so the next assertion sees only the fine
                // steps.
                radio.Take();
                h.Run(() => h.Get<ScrollBar.ScrollBar>("bar2").Value = 1001);
                h.Run(() => h.Get<ScrollBar.ScrollBar>("bar2").Value = 1002);
                Assert.Equal(new[] { "FA00007050010;", "FA00007050020;" }, radio.Take());
                h.Run(() => h.Get<ScrollBar.ScrollBar>("bar").Value = 1);
                // The earlier +20 Hz is not kept: 7050000 + 1 × 352 = 7050352.
                Assert.Equal(new[] { "FA00007050352;" }, radio.Take());
                h.Run(() => h.Get<CEnhancedButton>("button164").PerformClick());
                h.Run(() => h.Get<ScrollBar.ScrollBar>("bar").Value = 2);
                // button164 adds 100 to give 7050452, then bar 2 gives 7050000 + 2 × 352 =
                // 7050704.
                Assert.Equal(new[] { "FA00007050452;", "FA00007050704;" }, radio.Take());
                h.Run(() => h.Get<CEnhancedTextBox>("textbox161").Text = "7050800");
                User(h, "textbox161", "OnKeyPress", new KeyPressEventArgs('\r'));
                h.Run(() => h.Get<ScrollBar.ScrollBar>("bar").Value = 3);
                // The typed 7050800 is sent, then bar 3 gives 7050000 + 3 × 352 = 7051056.
                Assert.Equal(new[] { "FA00007050800;", "FA00007051056;" }, radio.Take());
                Assert.Empty(h.Errors());
            }
        }

        [Fact]
        public void SwitchesLevelsAndListsSendTheirCommands()
        {
            using (var radio = new Radio())
            using (var h = new ProgramHarness().Start())
            {
                h.Wait(1500);
                OpenCat(h);
                radio.Take();
                // The first round of clicks turns each switch to the state listed in the first
                // assertion. The second round toggles each back, so the second assertion holds the
                // other command for every switch.
                foreach (string box in new[] { "checkbox161", "checkbox162", "checkbox163", "checkbox164", "checkbox165", "checkbox166", "checkbox167" })
                    User(h, box);
                Assert.Equal(new[] { "PA0;", "RA00;", "PR0;", "VX0;", "NB0;", "DL001;", "BC0;" }, radio.Take());
                foreach (string box in new[] { "checkbox161", "checkbox162", "checkbox163", "checkbox164", "checkbox165", "checkbox166", "checkbox167" })
                    User(h, box);
                Assert.Equal(new[] { "PA1;", "RA01;", "PR1;", "VX1;", "NB1;", "DL101;", "BC2;" }, radio.Take());
                h.Run(() =>
                {
                    // RG carries three digits (045) and AG four (0100). All six changes are made
                    // in one Run, so their commands are read together in order.
                    h.Get<CEnhancedNumUpDown>("num161").Value = 45;
                    h.Get<CEnhancedNumUpDown>("num162").Value = 100;
                    // The two selections in combobox162 produce one SL and one SH command.
                    h.Get<CEnhancedCombo>("combobox162").SelectedIndex = 4;
                    h.Get<CEnhancedCombo>("combobox162").SelectedIndex = 13;
                    h.Get<CEnhancedCombo>("combobox163").SelectedIndex = 2;
                    h.Get<CEnhancedCombo>("combobox164").SelectedIndex = 1;
                });
                Assert.Equal(new[] { "RG045;", "AG0100;", "SL04;", "SH02;", "GT002;", "NR1;" }, radio.Take());
                Assert.Empty(h.Errors());
            }
        }

        /// <summary>
        /// A positive RIT offset sends RU and a negative one sends RD, each followed by RT1. Zero
        /// sends RC and RT0. "12.7" is sent as 00012, without its fraction.
        /// </summary>
        [Fact]
        public void RitSendsUpDownOrClear()
        {
            using (var radio = new Radio())
            using (var h = new ProgramHarness().Start())
            {
                h.Wait(1500);
                OpenCat(h);
                radio.Take();
                h.Run(() => h.Get<CEnhancedTextBox>("textbox163").Text = "12.7");
                User(h, "textbox163", "OnKeyPress", new KeyPressEventArgs('\r'));
                h.Run(() => h.Get<CEnhancedTextBox>("textbox163").Text = "-3");
                User(h, "textbox163", "OnLostFocus");
                h.Run(() => h.Get<CEnhancedTextBox>("textbox163").Text = "0");
                User(h, "textbox163", "OnLostFocus");
                Assert.Equal(new[] { "RU00012;", "RT1;", "RD00003;", "RT1;", "RC;", "RT0;" }, radio.Take());
                Assert.Empty(h.Errors());
            }
        }

        [Fact]
        public void MemoriesStoreTheStateAndRecallSendsItAllAgain()
        {
            using (var radio = new Radio())
            using (var h = new ProgramHarness().Start())
            {
                h.Wait(1500);
                OpenCat(h);
                h.Run(() => h.Get<CEnhancedCombo>("combobox161").SelectedIndex = 2);
                // Types 7001000 through 7008000 and stores each in its own memory with button161
                // plus n.
                for (int n = 1; n <= 8; n++)
                {
                    h.Run(() => h.Get<CEnhancedTextBox>("textbox161").Text = (7000000 + n * 1000).ToString());
                    User(h, "textbox161", "OnKeyPress", new KeyPressEventArgs('\r'));
                    h.Run(() => h.Get<CEnhancedButton>("button161" + n).PerformClick());
                }
                // Sets RIT, a switch, a level and a list, then stores again into memory 1. The
                // frequency in use is still the last one typed, 7008000. The state is then
                // changed, so a recall that restores it can be told apart from the current state.
                h.Run(() =>
                {
                    h.Get<CEnhancedTextBox>("textbox163").Text = "50";
                    h.Get<CEnhancedCheckBox>("checkbox161").Checked = true;
                    h.Get<CEnhancedNumUpDown>("num161").Value = 45;
                    h.Get<CEnhancedCombo>("combobox164").SelectedIndex = 2;
                    h.Get<CEnhancedButton>("button1611").PerformClick();
                    h.Get<CEnhancedCombo>("combobox161").SelectedIndex = 3;
                    h.Get<CEnhancedCheckBox>("checkbox161").Checked = false;
                    h.Get<CEnhancedNumUpDown>("num161").Value = 10;
                    h.Get<CEnhancedCombo>("combobox164").SelectedIndex = 0;
                });
                // Recalling memories 8 down to 2 puts each stored frequency in textbox161,
                // formatted with N0 for the current culture. Memory 1 is left for last.
                for (int n = 8; n >= 2; n--)
                {
                    h.Run(() => h.Get<CEnhancedButton>("button162" + n).PerformClick());
                    Assert.Equal((7000000 + n * 1000).ToString("N0"), h.Run(() => h.Get<CEnhancedTextBox>("textbox161").Text));
                }
                radio.Take();
                h.Run(() => h.Get<CEnhancedButton>("button1621").PerformClick());
                // Recalling memory 1 resends the whole stored state. The last twelve commands are
                // compared, with AG0000 because num162 was never set. Reverse/Take/Reverse keeps
                // the last twelve in their original order.
                Assert.Equal(new[] { "FA00007008000;", "RU00050;", "RT1;", "PA0;", "RA01;", "PR1;", "VX1;", "NB1;", "DL101;", "BC2;", "RG045;", "AG0000;" },
                    radio.Take().Reverse().Take(12).Reverse());
                // Recall also restores the form's controls, not just what is sent to the radio.
                Assert.True(h.Run(() => h.Get<CEnhancedCheckBox>("checkbox161").Checked && h.Get<CEnhancedCombo>("combobox164").SelectedIndex == 2));
                // combobox165 recalls by position: index 4 is memory 5, which holds 7000000 + 5 ×
                // 1000.
                h.Run(() => h.Get<CEnhancedCombo>("combobox165").SelectedIndex = 4);
                Assert.Equal("FA00007005000;", radio.Take().Last());
                Assert.Empty(h.Errors());
            }
        }
    }
}
