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
        private static ProgramHarness Started(Func<string, string> settings)
        {
            ProgramHarness h = new ProgramHarness(settings).Start();
            h.Wait(1500);
            return h;
        }

        /// <summary>A user's click on each control in turn (a check box toggles first).</summary>
        private static void Click(ProgramHarness h, params string[] controls)
        {
            MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (string control in controls)
                h.Run(() => onClick.Invoke(h.Get<Control>(control), new object[] { EventArgs.Empty }));
        }

        private static string Text(ProgramHarness h, string control)
        {
            return h.Run(() => h.Get<Control>(control).Text);
        }

        /// <summary>Length of the sound in the WAV file (16-bit mono PCM).</summary>
        private static double Milliseconds(string wav)
        {
            byte[] data = File.ReadAllBytes(wav);
            return (data.Length - 44) / 2 * 1000.0 / BitConverter.ToInt32(data, 24);
        }

        [Fact]
        public void BigKeyboardTypesFieldsWritesTheQsoAndReopens()
        {
            using (var h = Started(ini => ini.Replace("TYPE=0\nFIELDS=call,rsts,rstr,name,qth", "TYPE=1\nFIELDS=call,f,rsts,name")))
            {
                Click(h, "button1");
                Assert.True(h.Run(() => h.Get<CEnhancedForm>("form8").Visible));
                // N 0 A B C, backspace, D: "N0ABD"
                Click(h, "button823", "button800", "button810", "button811", "button812", "button845", "button813");
                Assert.Equal("N0ABD", Text(h, "textbox81"));
                Click(h, "button841");
                Assert.Equal("N0ABD", Text(h, "textbox1"));
                Assert.True(h.Run(() => h.Get<CEnhancedCombo>("combobox81").Visible));
                h.Run(() => h.Get<CEnhancedCombo>("combobox81").SelectedIndex = 2);
                Assert.Equal("7.050", Text(h, "combobox3"));
                Click(h, "button841", "button841");
                Assert.Equal("599", Text(h, "textbox2"));
                Click(h, "button819", "button824", "button823", "button840", "button810", "button850");
                h.Wait(300);
                Assert.Empty(h.Errors());
                Assert.Equal("", Text(h, "textbox1"));
                Assert.True(h.Run(() => h.Get<CEnhancedForm>("form8").Visible));
                var table = h.Run(() => h.Get<CEnhancedTable>("table1").dataTable);
                Assert.Equal(1, table.Rows.Count);
                Assert.Equal("N0ABD", table.Rows[0]["call"]);
                Assert.Equal("7.050", table.Rows[0]["F"]);
                Assert.Equal("Jon a", table.Rows[0]["name"]);
            }
        }

        [Fact]
        public void BigKeyboardClearFormFiveAndLayoutSwitch()
        {
            using (var h = Started(ini => ini.Replace("TYPE=0\n", "TYPE=1\n") + "\n[Button]\nKBD=2\n"))
            {
                Assert.True(h.Run(() => h.Get<CEnhancedButton>("button6").Visible));
                Assert.Equal(103, h.Run(() => h.Get<Control>("button810").Top));
                Click(h, "button6");
                Assert.Equal(171, h.Run(() => h.Get<Control>("button810").Top));
                Click(h, "button6");
                Assert.Equal(103, h.Run(() => h.Get<Control>("button810").Top));
                Click(h, "button1", "button823", "button841", "button823");
                h.Answers.Enqueue(DialogResult.No);
                Click(h, "button851");
                h.Wait(400);
                Assert.Equal("N", Text(h, "textbox1"));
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
            string wav = Path.Combine(Path.GetTempPath(), "cw_keyer_test.wav");
            Environment.SetEnvironmentVariable("CW_WAV", wav);
            try
            {
                using (var h = Started(ini => ini.Replace("DOT=60\nFREQ=700\nDASH_CORR=100\nPAUSE_CORR=100\nTEXT1=CQ CQ DE N0TEST N0TEST K", "DOT=50\nFREQ=700\nDASH_CORR=200\nPAUSE_CORR=50\nTEXT1=ET")))
                {
                    Click(h, "button1");
                    h.Run(() => h.Get<CEnhancedCombo>("combobox8").SelectedIndex = 2);
                    Assert.True(h.Run(() => h.Get<CEnhancedForm>("form13").Visible));
                    Assert.Equal("et", Text(h, "button137"));
                    File.Delete(wav);
                    Click(h, "button137");
                    // " et": word gap 7*0.5, E 1, letter gap 3*0.5, T 3*2 = 12 dots of 50 ms; 350 ms of 700 Hz tone
                    byte[] data = File.ReadAllBytes(wav);
                    Assert.Equal(600.0, Milliseconds(wav), 0);
                    int rises = 0;
                    for (int i = 46; i < data.Length - 1; i += 2)
                        if (BitConverter.ToInt16(data, i - 2) < 0 && BitConverter.ToInt16(data, i) >= 0)
                            rises++;
                    Assert.InRange(rises, 240, 250);
                    // typed text and the Form14 keys send one character each: T = 3*2 dots, E = 1 dot
                    h.Raise("textbox131_keypress", "t");
                    Assert.Equal(300.0, Milliseconds(wav), 0);
                    Click(h, "button130");
                    Assert.True(h.Run(() => h.Get<CEnhancedForm>("form14").Visible));
                    Click(h, "button1413");
                    Assert.Equal(50.0, Milliseconds(wav), 0);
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
                Environment.SetEnvironmentVariable("CW_WAV", null);
            }
        }
    }
}
