/*
 * Drives the whole program through ProgramHarness: the big keyboard entering and logging a QSO,
 * its clear and layout keys, the CW keyer's WAV output, and the settings form's clamping, saving,
 * grid reload, rescaling and rotation. Each test starts the program with a function that rewrites
 * its default ini text, then acts on controls by name, always through h.Run, which runs the action
 * on the program's thread. Clicks go through the protected OnClick, so any control can be clicked.
 * Results are checked on control text, visibility and places, on table rows, on the WAV file and
 * on the saved ini, and each test ends by asserting that h.Errors() is empty.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Dbasic.EnhancedControls;
using Xunit;

namespace Dbasic.Tests
{
    public class KeyboardCwSettingsTests
    {
        /// <summary>
        /// The function receives the default ini text and returns the text to start with; a null
        /// function keeps the defaults. A Replace whose search text is absent leaves the ini
        /// unchanged, and the test then fails at a later assert.
        /// </summary>
        private static ProgramHarness Started(Func<string, string> settings)
        {
            // Start comes before the 1500 ms wait, so the returned harness has had that time to
            // load before any control is touched.
            ProgramHarness h = new ProgramHarness(settings).Start();
            h.Wait(1500);
            return h;
        }

        /// <summary>A user's click on each control in turn (a check box toggles first).</summary>
        private static void Click(ProgramHarness h, params string[] controls)
        {
            // Control.OnClick is protected, so reflection is the only way to call it. That lets
            // any control, not just buttons, be clicked. Each invoke is marshalled separately, in
            // the order given.
            MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (string control in controls)
                h.Run(() => onClick.Invoke(h.Get<Control>(control), new object[] { EventArgs.Empty }));
        }

        private static string Text(ProgramHarness h, string control)
        {
            // Text is read on the program's thread like every other control access.
            return h.Run(() => h.Get<Control>(control).Text);
        }

        /// <summary>Dark (text) pixels the control paints inside its 3-pixel border.</summary>
        private static int Inked(ProgramHarness h, string control)
        {
            return h.Run(() =>
            {
                Control c = h.Get<Control>(control);
                using (var bitmap = new System.Drawing.Bitmap(c.Width, c.Height))
                {
                    // DrawToBitmap paints the control off screen, so the count does not depend on
                    // the control being visible on the desktop.
                    c.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, c.Width, c.Height));
                    int inked = 0;
                    // The loops skip 3 pixels on every side, so an 18-pixel button is scanned on
                    // rows 3 to 14 only. Any pixel with brightness under 0.3 counts as ink.
                    for (int x = 3; x < c.Width - 3; x++)
                        for (int y = 3; y < c.Height - 3; y++)
                            if (bitmap.GetPixel(x, y).GetBrightness() < 0.3)
                                inked++;
                    return inked;
                }
            });
        }

        /// <summary>Length of the sound in the WAV file (16-bit mono PCM).</summary>
        private static double Milliseconds(string wav)
        {
            byte[] data = File.ReadAllBytes(wav);
            // The data is taken to follow a 44-byte header, two bytes per sample, with the sample
            // rate stored at byte 24. For example, 9644 bytes at 8000 Hz give 9600 / 2 = 4800
            // samples, and 4800 * 1000 / 8000 = 600 ms.
            return (data.Length - 44) / 2 * 1000.0 / BitConverter.ToInt32(data, 24);
        }

        [Fact]
        public void BigKeyboardTypesFieldsWritesTheQsoAndReopens()
        {
            // The ini is switched to the big keyboard and to the field order call, f, mode, rsts,
            // name. Each button841 below moves on one field in that order.
            using (var h = Started(ini => ini.Replace("TYPE=0\nFIELDS=call,rsts,rstr,name,qth", "TYPE=1\nFIELDS=call,f,mode,rsts,name")))
            {
                // button1 is expected to open form8, the big keyboard.
                Click(h, "button1");
                Assert.True(h.Run(() => h.Get<CEnhancedForm>("form8").Visible));
                // N 0 A B C, backspace, D: "N0ABD"
                Click(h, "button823", "button800", "button810", "button811", "button812", "button845", "button813");
                Assert.Equal("N0ABD", Text(h, "textbox81"));
                // Moving on copies the typed call from the keyboard's own box into the log's call
                // box.
                Click(h, "button841");
                Assert.Equal("N0ABD", Text(h, "textbox1"));
                Assert.True(h.Run(() => h.Get<CEnhancedCombo>("combobox81").Visible));
                // The frequency field shows a combo in place of the keys. Picking index 2 must
                // fill the log's frequency combo with 7.050.
                h.Run(() => h.Get<CEnhancedCombo>("combobox81").SelectedIndex = 2);
                Assert.Equal("7.050", Text(h, "combobox3"));
                Click(h, "button841");
                h.Run(() => h.Get<CEnhancedCombo>("combobox82").SelectedIndex = 0);
                // Mode SSB is chosen, then two moves pass mode and rsts, which leaves the default
                // report 59.
                Click(h, "button841", "button841");
                Assert.Equal("59", Text(h, "textbox2"));
                // The name is typed, and the last key writes the QSO. The stored name "Jon a"
                // shows how the typed letters are cased.
                Click(h, "button819", "button824", "button823", "button840", "button810", "button850");
                h.Wait(300);
                // After writing, the call box is empty, the keyboard stays open, and the grid
                // holds exactly the one row with each typed field.
                Assert.Empty(h.Errors());
                Assert.Equal("", Text(h, "textbox1"));
                Assert.True(h.Run(() => h.Get<CEnhancedForm>("form8").Visible));
                var table = h.Run(() => h.Get<CEnhancedTable>("table1").dataTable);
                Assert.Equal(1, table.Rows.Count);
                Assert.Equal("N0ABD", table.Rows[0]["call"]);
                Assert.Equal("7.050", table.Rows[0]["F"]);
                Assert.Equal("SSB", table.Rows[0]["mode"]);
                Assert.Equal("Jon a", table.Rows[0]["name"]);
            }
        }

        [Fact]
        public void BigKeyboardClearFormFiveAndLayoutSwitch()
        {
            // The appended [Button] section with KBD=2 is what makes button6 visible.
            using (var h = Started(ini => ini.Replace("TYPE=0\n", "TYPE=1\n") + "\n[Button]\nKBD=2\n"))
            {
                Assert.True(h.Run(() => h.Get<CEnhancedButton>("button6").Visible));
                // button6 toggles between two key layouts: button810 moves from top 103 to 171,
                // then back.
                Assert.Equal(103, h.Run(() => h.Get<Control>("button810").Top));
                Click(h, "button6");
                Assert.Equal(171, h.Run(() => h.Get<Control>("button810").Top));
                Click(h, "button6");
                Assert.Equal(103, h.Run(() => h.Get<Control>("button810").Top));
                // One N is moved on into the log, and a second N is left in the keyboard box, so
                // both boxes hold text before clearing.
                Click(h, "button1", "button823", "button841", "button823");
                // Answers queues the reply to the next confirmation. With No, nothing is cleared
                // and the log call stays "N".
                h.Answers.Enqueue(DialogResult.No);
                Click(h, "button851");
                h.Wait(400);
                Assert.Equal("N", Text(h, "textbox1"));
                // With Yes, both the log's call box and the keyboard's box are emptied.
                h.Answers.Enqueue(DialogResult.Yes);
                Click(h, "button851");
                h.Wait(400);
                Assert.Equal("", Text(h, "textbox1"));
                Assert.Equal("", Text(h, "textbox81"));
                Click(h, "button842");
                Assert.True(h.Run(() => h.Get<CEnhancedForm>("form5").Visible));
                Assert.Empty(h.Errors());
            }
        }

        [Fact]
        public void CwKeyerSendsPhraseButtonsWithTheCwTimingAndTone()
        {
            // The keyed sound is read from the file named by CW_WAV. Each send is expected to
            // rewrite it, so Milliseconds always measures the latest send.
            string wav = Path.Combine(Path.GetTempPath(), "cw_keyer_test.wav");
            Environment.SetEnvironmentVariable("CW_WAV", wav);
            try
            {
                // The timing is a 50 ms dot, dashes at 200 % (6 dots) and pauses at 50 %, and the
                // first phrase is "ET". The timing comment below rests on these numbers.
                using (var h = Started(ini => ini.Replace("DOT=60\nFREQ=700\nDASH_CORR=100\nPAUSE_CORR=100\nTEXT1=CQ CQ DE N0TEST N0TEST K", "DOT=50\nFREQ=700\nDASH_CORR=200\nPAUSE_CORR=50\nTEXT1=ET")))
                {
                    Click(h, "button1");
                    h.Run(() => h.Get<Control>("textbox1").Text = "N0ABC");
                    // Index 2 of the tools combo must open form13, the keyer. Its phrase buttons
                    // are built from the logged call and the own call, in lower case.
                    h.Run(() => h.Get<CEnhancedCombo>("combobox8").SelectedIndex = 2);
                    Assert.True(h.Run(() => h.Get<CEnhancedForm>("form13").Visible));
                    Assert.Equal("n0abc de n0test", Text(h, "button131"));
                    Assert.Equal("et", Text(h, "button137"));
                    // the phrase buttons are 18 pixels high and still show their text
                    Assert.NotEqual(0, Inked(h, "button137"));
                    // The file is deleted first, so the read that follows sees only what this
                    // click wrote.
                    File.Delete(wav);
                    Click(h, "button137");
                    // " et": word gap 7*0.5, E 1, letter gap 3*0.5, T 3*2 = 12 dots of 50 ms; 350 ms of 700 Hz tone
                    byte[] data = File.ReadAllBytes(wav);
                    // 12 dots of 50 ms is 600 ms in all.
                    Assert.Equal(600.0, Milliseconds(wav), 0);
                    // Each step from a negative sample to a non-negative one counts as one rising
                    // edge. 350 ms of 700 Hz is 245 cycles, and the range allows a few cycles lost
                    // or gained at the tone edges. Starting at 46 makes the first pair the samples
                    // at bytes 44 and 46.
                    int rises = 0;
                    for (int i = 46; i < data.Length - 1; i += 2)
                        if (BitConverter.ToInt16(data, i - 2) < 0 && BitConverter.ToInt16(data, i) >= 0)
                            rises++;
                    Assert.InRange(rises, 240, 250);
                    // typed text and the Form14 keys send one character each: T = 3*2 dots, E = 1 dot
                    h.Raise("textbox131_keypress", "t");
                    // A typed character carries no leading word gap: T alone is 6 dots, so 300 ms.
                    Assert.Equal(300.0, Milliseconds(wav), 0);
                    Click(h, "button130");
                    Assert.True(h.Run(() => h.Get<CEnhancedForm>("form14").Visible));
                    Click(h, "button1413");
                    // A single key of form14 sends E, which is 1 dot, so 50 ms.
                    Assert.Equal(50.0, Milliseconds(wav), 0);
                    Assert.NotEqual(0, Inked(h, "button1450"));
                    // button1450 must still show its text, and clicking it closes form14 while
                    // leaving form13 open.
                    Click(h, "button1450");
                    Assert.False(h.Run(() => h.Get<CEnhancedForm>("form14").Visible));
                    Click(h, "button130");
                    Assert.True(h.Run(() => h.Get<CEnhancedForm>("form14").Visible));
                    Click(h, "bclose");
                    Assert.False(h.Run(() => h.Get<CEnhancedForm>("form13").Visible));
                    Assert.Empty(h.Errors());
                }
            }
            finally
            {
                // The variable is cleared even on failure, so later tests in the process do not
                // write the WAV.
                Environment.SetEnvironmentVariable("CW_WAV", null);
            }
        }

        private static void OpenSettings(ProgramHarness h)
        {
            // Index 9 of combobox1 followed by button5 is the path to form10, the settings form.
            h.Run(() => h.Get<CEnhancedCombo>("combobox1").SelectedIndex = 9);
            Click(h, "button5");
            Assert.True(h.Run(() => h.Get<CEnhancedForm>("form10").Visible));
        }

        [Fact]
        public void SettingsAreShownClampedKeptOnCloseAndSavedOnExit()
        {
            using (var h = Started(null))
            {
                OpenSettings(h);
                // The defaults the settings form shows for the eight boxes, in the order of the
                // box numbers.
                Assert.Equal(new[] { "5", "0", "700", "60", "100", "100", "1", "599 №" },
                    Array.ConvertAll(new[] { "101", "102", "103", "104", "105", "106", "112", "113" }, n => Text(h, "textbox" + n)));
                // These values lie outside the allowed ranges, except the number 7. They come back
                // as 4000, 10, 30 and 300, so freq is capped at 4000, dot raised to 10, dash_corr
                // raised to 30 and pause_corr capped at 300.
                string[] typed = { "9000", "5", "20", "350", "7" };
                string[] boxes = { "103", "104", "105", "106", "112" };
                for (int i = 0; i < boxes.Length; i++)
                    h.Run(() => h.Get<Control>("textbox" + boxes[i]).Text = typed[i]);
                // Both check boxes are toggled, and button102 closes the form. The clamped values
                // must survive closing and reopening.
                Click(h, "checkbox102", "checkbox104", "button102");
                Assert.False(h.Run(() => h.Get<CEnhancedForm>("form10").Visible));
                OpenSettings(h);
                Assert.Equal(new[] { "4000", "10", "30", "300", "7" }, Array.ConvertAll(boxes, n => Text(h, "textbox" + n)));
                Assert.Empty(h.Errors());
                // Yes answers the exit confirmation. Post queues Close without waiting for it,
                // since closing ends the program, and Ended then waits up to 10 s.
                h.Answers.Enqueue(DialogResult.Yes);
                h.Post(() => h.Get<CEnhancedForm>("form1").Close());
                Assert.True(h.Ended(10000));
                // The ini is written on exit with lower-case keys. The two toggled check boxes are
                // saved as 2way=yes and as the line yes under [Voyager].
                string ini = File.ReadAllText(Path.Combine(h.Dir, "log_ini.txt"));
                foreach (string line in new[] { "freq=4000", "dot=10", "dash_corr=30", "pause_corr=300", "number=7", "2way=yes", "[Voyager]\nyes" })
                    Assert.Contains(line + "\n", ini);
            }
        }

        [Fact]
        public void SettingsReloadTheLogGridRescaleAndRotateTheLayout()
        {
            // a width section before [Frequencies] leaves the starred frequency selected
            using (var h = Started(ini => "[Table1]\nWIDTH=60,60,60\n\n" + ini))
            {
                // The starred frequency is 14.074.
                Assert.Equal("14.074", Text(h, "combobox3"));
                h.Run(() =>
                {
                    // A row is inserted directly through the program's own SQL command, so the
                    // grid does not show it until it is reloaded.
                    var command = (B4PSQL.Command)h.Field("__main_command");
                    command.CommandText = "INSERT INTO qso (call,N) VALUES ('N0NEW',1)";
                    command.ExecuteNonQuery();
                });
                OpenSettings(h);
                Assert.Equal(0, h.Run(() => h.Get<CEnhancedTable>("table1").dataTable.Rows.Count));
                // button101 reloads the grid, and the count goes from 0 to 1.
                Click(h, "button101");
                Assert.Equal(1, h.Run(() => h.Get<CEnhancedTable>("table1").dataTable.Rows.Count));
                // a non-numeric factor is refused with a message; kx=2 doubles sizes and places
                int width = h.Run(() => h.Get<Control>("button1").Width), left = h.Run(() => h.Get<Control>("button1").Left);
                h.Run(() => h.Get<Control>("textbox107").Text = "x");
                Click(h, "button103");
                // The refusal message must name the factor by its label text, and it must appear
                // exactly once.
                Assert.Single(h.Messages.FindAll(m => m.Contains(Text(h, "label107"))));
                h.Run(() => h.Get<Control>("textbox107").Text = "2");
                Click(h, "button103");
                Assert.Equal(2.0, (double)h.Field("var__main_xscale"));
                // With kx = 2, both width and left double.
                Assert.Equal(new[] { 2 * width, 2 * left }, h.Run(() => new[] { h.Get<Control>("button1").Width, h.Get<Control>("button1").Left }));
                // mode 3 turns the layout and the screen; turning back restores every saved place
                string[] moved = { "button806", "button64", "button845", "textbox1" };
                // Left * 10000 + Top packs each place into one int so whole arrays can be
                // compared; this holds only while Top stays under 10000.
                Func<int[]> places = () => h.Run(() => Array.ConvertAll(moved, n => h.Get<Control>(n).Left * 10000 + h.Get<Control>(n).Top));
                int[] before = places();
                // Orientation mode 3 turns the layout; button104 toggles it, so the second click
                // returns Orient to 0 and every packed place must match before.
                h.Run(() => h.Get<Control>("textbox114").Text = "3");
                Click(h, "button104");
                Assert.Equal(3, h.Run(() => ((Mrgn.ManaClass)h.Field("__main_mcorien")).Orient));
                Assert.NotEqual(before, places());
                Click(h, "button104");
                Assert.Equal(0, h.Run(() => ((Mrgn.ManaClass)h.Field("__main_mcorien")).Orient));
                Assert.Equal(before, places());
                // the y offset is scaled as the places are, by kx*ky
                h.Run(() => h.Get<Control>("textbox109").Text = "5");
                Click(h, "button103");
                h.Run(() => h.Get<Control>("textbox100").Text = "2");
                Click(h, "button103");
                // The offset of 5 is applied with the y factor set to 2, and the result must be
                // 10.
                Assert.Equal(10.0, (double)h.Field("var__main_yoffset"));
                Assert.Empty(h.Errors());
            }
        }
    }
}
