/*
 * Starts the program and checks what is visible and created at startup, then closes the main
 * window and checks which answers keep it open and which end the program and rewrite the settings.
 * The settings are edited before start, so a stale [LastExit] value or a malformed [Table1] line
 * can be checked in the file written on exit.
 */
using System.IO;
using System.Windows.Forms;
using Dbasic.EnhancedControls;
using Xunit;

namespace Dbasic.Tests
{
    public class StartupTests
    {
        [Fact]
        public void StartsWithSplashThenMainWindowAndCreatesTheLog()
        {
            using (var h = new ProgramHarness().Start())
            {
                // The splash form4 stays the program's mainForm while form1 is the window on
                // screen.
                Assert.Same(h.Get<CEnhancedForm>("form4"), h.Program.mainForm);
                Assert.True(h.Run(() => h.Get<CEnhancedForm>("form1").Visible));
                Assert.Empty(h.Errors());
                Assert.True(File.Exists(Path.Combine(h.Dir, "N0TEST")));
                Assert.Equal(0, h.Run(() => h.Get<CEnhancedTable>("table1").dataTable.DefaultView.Count));
            }
        }
    
        [Fact]
        public void ClosingTheMainWindowAsksWritesTheSettingsAndEnds()
        {
            using (var h = new ProgramHarness(ini => ini.Replace("[Voyager]\nno", "[Voyager]\nno\n\n[LastExit]\n200001010000")).Start())
            {
                h.Wait(1500);
                // Answering No keeps form1 open, so the second close, answered Yes, is the one
                // that ends the program.
                h.Answers.Enqueue(DialogResult.No);
                h.Run(() => h.Get<CEnhancedForm>("form1").Close());
                h.Wait(500);
                Assert.True(h.Run(() => h.Get<CEnhancedForm>("form1").Visible));
                h.Answers.Enqueue(DialogResult.Yes);
                h.Post(() => h.Get<CEnhancedForm>("form1").Close());
                Assert.True(h.Ended(10000));
                // The exit question is shown at both closes, so its text appears twice.
                Assert.Equal(2, h.Messages.FindAll(m => m == (string)h.Field("var__main_messure")).Count);
                // The old [LastExit] value is expected to be gone from the rewritten settings
                // file.
                Assert.DoesNotContain("200001010000", File.ReadAllText(Path.Combine(h.Dir, "log_ini.txt")));
            }
        }

        [Fact]
        public void AfterABrokenSettingsLineAndContinueExitStillWritesTheSettings()
        {
            // WIDTH=x is not a number, so reading the settings is expected to report one error
            // from _main_readsets.
            using (var h = new ProgramHarness(ini => ini.Replace("[Voyager]\nno", "[Voyager]\nno\n\n[LastExit]\n200001010000\n\n[Table1]\nWIDTH=x")).Start())
            {
                h.Wait(1500);
                h.Answers.Enqueue(DialogResult.Yes);
                h.Post(() => h.Get<CEnhancedForm>("form1").Close());
                Assert.True(h.Ended(10000));
                Assert.Contains("_main_readsets", Assert.Single(h.Errors()));
                Assert.DoesNotContain("200001010000", File.ReadAllText(Path.Combine(h.Dir, "log_ini.txt")));
            }
        }
    }
}
