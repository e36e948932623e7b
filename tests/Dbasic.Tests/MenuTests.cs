/*
 * Runs the logbook's main menu end to end, the way a user types into textbox02, picks an entry in
 * combobox1 and a field in combobox2, then presses button5. Start builds the program folder
 * through ProgramHarness, edits its settings text, seeds the log database N0TEST with the sqlite3
 * tool and starts the program. Menu, Row and Count then work on the program's UI thread through
 * the harness's Run, and Wait lets queued work finish before a result is read. Results are checked
 * in controls, in program fields and in files the program writes, and each test ends by requiring
 * that no error box was recorded.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dbasic.EnhancedControls;
using Xunit;

namespace Dbasic.Tests
{
    public class MenuTests
    {
        // Made-up QSOs: call, F, mode, name, dat, prim, status, N.
        private static readonly string[] Log =
        {
            "N1AAA,14.074,FT8,ANN,20240101 1000,,,1",
            "K2BBB,7.050,CW,BOB,20240615 1230,REF-1,Y,2",
            "N1AAA/P,3.600,SSB,ANN,20241201 0800,,,3",
        };

        /// <summary>Starts the program on a log N0TEST holding the given QSOs, main window shown.</summary>
        private static ProgramHarness Start(string settings, params string[] qsos)
        {
            // The shipped settings lose their "[prim]\nTEXT=prim\n" block, and the test's own
            // sections are put right after "[Voyager]\nno"; each Replace leaves the text unchanged
            // when its exact text, with "\n" line ends, is not found.
            var h = new ProgramHarness(ini => ini.Replace("[prim]\nTEXT=prim\n", "").Replace("[Voyager]\nno", "[Voyager]\nno\n\n" + settings));
            // Twenty-three columns, the last one, N, being the integer primary key that numbers
            // each QSO.
            string sql = "CREATE TABLE qso (call,F,mode,name,qth,rsts,rstr,dat,comment,locator,state,iota,via,prim,dop,inf,addd,zap,myloc,myrda,dxcc,status,N INTEGER PRIMARY KEY);";
            foreach (string q in qsos)
            {
                // Eight values per QSO, in the order of the Log comment; a value cannot hold a
                // comma, since commas split it.
                string[] v = q.Split(',');
                // The string array becomes Format's argument array, so {0} to {7} are the eight
                // values and the other columns are fixed: "K2BBB,7.050,CW,BOB,20240615
                // 1230,REF-1,Y,2" inserts call K2BBB, dat '20240615 1230', prim 'REF-1', status
                // 'Y' and N 2, with reports 59 and 57, myloc EN34IX and myrda MN.
                sql += string.Format("INSERT INTO qso VALUES ('{0}','{1}','{2}','{3}','','59','57','{4}','','','','','','{5}','','','','','EN34IX','MN','','{6}',{7});", v);
            }
            // With no QSOs no N0TEST file is written, and the harness has deleted any earlier one,
            // so the program starts on a log that does not exist yet.
            if (qsos.Length > 0)
            {
                // sqlite3 must be on the PATH; it opens or creates N0TEST in the harness folder
                // and reads the statements from its standard input.
                var p = Process.Start(new ProcessStartInfo("sqlite3", "N0TEST") { WorkingDirectory = h.Dir, RedirectStandardInput = true, UseShellExecute = false });
                p.StandardInput.Write(sql);
                // Closing the input ends sqlite3's script, so WaitForExit returns once every
                // statement has run and the file is complete before the program opens it.
                p.StandardInput.Close();
                p.WaitForExit();
            }
            h.Start();
            // Gives the program's start-up work time to finish before the first action.
            h.Wait(1500);
            return h;
        }

        /// <summary>Types the text, chooses the menu item and the field and clicks button5, as a user does.</summary>
        private static void Menu(ProgramHarness h, int item, int field, string text)
        {
            // All four steps run in one call on the program's thread, the text and selections
            // before the click, since the click handler reads them.
            h.Run(() =>
            {
                h.Get<CEnhancedTextBox>("textbox02").Text = text;
                h.Get<CEnhancedCombo>("combobox1").SelectedIndex = item;
                h.Get<CEnhancedCombo>("combobox2").SelectedIndex = field;
                h.Get<CEnhancedButton>("button5").PerformClick();
            });
            // Lets the work queued by the click run before anything is read.
            h.Wait(300);
        }

        /// <summary>Table1's rows as the user sees them, as "value|value" of the given columns.</summary>
        private static string Row(ProgramHarness h, int row, params string[] columns)
        {
            // DefaultView holds the current filter and sort, so row numbers are the ones shown to
            // the user, not those of dataTable.Rows.
            return h.Run(() => string.Join("|", columns.Select(c => h.Get<CEnhancedTable>("table1").dataTable.DefaultView[row][c].ToString())));
        }

        private static int Count(ProgramHarness h)
        {
            // After a Find only the matching rows are counted.
            return h.Run(() => h.Get<CEnhancedTable>("table1").dataTable.DefaultView.Count);
        }

        private static void SetFile(ProgramHarness h, string dialog, string file)
        {
            // The dialog is the program field named "__main_" plus the given name; the harness's
            // watcher later presses its accept button, which takes this FileName.
            h.Run(() => ((FileDialog)h.Field("__main_" + dialog)).FileName = file);
        }

        [Fact]
        public void FindFiltersOnTheChosenFieldWithWildcardsAndNumber()
        {
            using (var h = Start("[FindAnyAfter]\nyes", Log))
            {
                // With FindAnyAfter=yes any text may follow the search text, so N1AAA also finds
                // N1AAA/P.
                Menu(h, 0, 0, "N1AAA");
                Assert.Equal(2, Count(h));
                // A leading % matches any start; only K2BBB fits.
                Menu(h, 0, 0, "%BB");
                Assert.Equal("K2BBB", Row(h, 0, "call"));
                Assert.Equal(1, Count(h));
                // Field 22 with the text 3 finds the QSO numbered 3.
                Menu(h, 0, 22, "3");
                Assert.Equal("N1AAA/P", Row(h, 0, "call"));
                // Enter in textbox02 runs the same dispatcher as button5.
                h.Run(() =>
                {
                    h.Get<CEnhancedTextBox>("textbox02").Text = "";
                    // OnKeyPress is protected on Control, so it is reached by reflection; '\r' is
                    // the Enter key.
                    typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(h.Get<CEnhancedTextBox>("textbox02"), new object[] { new KeyPressEventArgs('\r') });
                });
                // An empty search text lifts the filter and shows all three QSOs again.
                Assert.Equal(3, Count(h));
                Assert.Empty(h.Errors());
            }
        }

        [Fact]
        public void SortAndTable2ColumnsAddAndRemove()
        {
            using (var h = Start("", Log))
            {
                // Sort (entry 1) on field 3, the name: ANN's two QSOs come first, BOB's last at
                // row 2.
                Menu(h, 1, 3, "");
                Assert.Equal("ANN", Row(h, 0, "name"));
                Assert.Equal("BOB", Row(h, 2, "name"));
                // Entry 3 adds field 13, prim, as a table2 column and appends it to the column
                // list var__main_fieldst2; entry 4 removes it again.
                Menu(h, 3, 13, "");
                Assert.True(h.Run(() => h.Get<CEnhancedTable>("table2").dataTable.Columns.Contains("prim")));
                Assert.EndsWith(",prim", (string)h.Field("var__main_fieldst2"));
                Menu(h, 4, 13, "");
                Assert.False(h.Run(() => h.Get<CEnhancedTable>("table2").dataTable.Columns.Contains("prim")));
                // After the removal the menu goes back to entry 0.
                Assert.Equal(0, h.Run(() => h.Get<CEnhancedCombo>("combobox1").SelectedIndex));
                Assert.Empty(h.Errors());
            }
        }

        [Fact]
        public void ExportWritesTheRangeAsAdifWithTheSettingsTags()
        {
            // These sections map prim to the ADIF tag SOTA_REF and the operator's RDA, myrda, to
            // MY_CNTY.
            using (var h = Start("[prim]\nADIF=SOTA_REF\n\n[OperRDA]\nADIF=MY_CNTY", Log))
            {
                string file = Path.Combine(h.Dir, "range.adi");
                // Removed first, so the File.Exists checks see only this test's export.
                File.Delete(file);
                SetFile(h, "savedialog1", file);
                // The queued Cancel makes the harness press the save dialog's Cancel button.
                h.Answers.Enqueue(DialogResult.Cancel);
                // Export (entry 5) with a "from-to" range in the dat format; of the three QSOs
                // only K2BBB's 20240615 1230 lies inside it.
                Menu(h, 5, 0, "20240601 0000-20241130 2359");
                Assert.False(File.Exists(file));
                // After a cancelled save the menu stays on Export.
                Assert.Equal(5, h.Run(() => h.Get<CEnhancedCombo>("combobox1").SelectedIndex));
                Menu(h, 5, 0, "20240601 0000-20241130 2359");
                string adif = File.ReadAllText(file);
                Assert.Contains("<EOH>", adif);
                // Split at <EOR> with no options, exactly one part carries a CALL tag, so one QSO
                // was exported.
                Assert.Single(adif.Split(new[] { "<EOR>" }, 0), r => r.Contains("<CALL:"));
                // Each tag is <NAME:length>value, e.g. <CALL:5> for the five characters of K2BBB.
                Assert.Contains("<CALL:5>K2BBB <FREQ:5>7.050 <MODE:2>CW <NAME:3>BOB ", adif);
                Assert.Contains("<QSO_DATE:8>20240615 ", adif);
                // TIME_ON is the time part of dat, 1230; QSL_RCVD comes from status; BAND 40M is
                // derived from the 7.050 frequency.
                Assert.Contains("<SOTA_REF:5>REF-1 <MY_GRIDSQUARE:6>EN34IX <MY_CNTY:2>MN <TIME_ON:4>1230 <QSL_RCVD:1>Y <BAND:3>40M <EOR>", adif);
                Assert.Empty(h.Errors());
            }
        }

        [Fact]
        public void ImportReadsTheOwnExportIntoNewQsosAndReportsAMissingFile()
        {
            using (var h = Start("", Log))
            {
                string file = Path.Combine(h.Dir, "all.adi");
                File.Delete(file);
                SetFile(h, "savedialog1", file);
                // Export with an empty text writes the whole log.
                Menu(h, 5, 0, "");
                SetFile(h, "opendialog1", file);
                // Import (entry 6) adds the three exported QSOs again as new rows numbered 4 to 6,
                // so the log holds six.
                Menu(h, 6, 0, "");
                Assert.Equal(6, Count(h));
                // The view's first row is the copy of N1AAA/P, numbered 6, with its date kept.
                Assert.Equal("N1AAA/P|6|20241201 0800", Row(h, 0, "call", "N", "dat"));
                // Reports, status and myrda survive the export and import round trip unchanged.
                Assert.Equal("K2BBB|7.050|CW|BOB|59|57|Y|MN", Row(h, 1, "call", "F", "mode", "name", "rsts", "rstr", "status", "myrda"));

                // Lower-case tags, a type letter after qso_date's length, a six-digit time_on and
                // a band with no frequency.
                File.WriteAllText(file, "<call:5>R3CCC<qso_date:8:d>20250101<time_on:6>093000<band:3>20m<lotw_qsl_rcvd:1>Y<eor>");
                Menu(h, 6, 0, "");
                // The band 20m gives F 14, the time is cut to hours and minutes, 0930,
                // lotw_qsl_rcvd sets status Y, and the QSO gets the next number, 7.
                Assert.Equal("R3CCC|14|20250101 0930|Y|7", Row(h, 0, "call", "F", "dat", "status", "N"));
                // The import sub is private, so it is called by reflection with a file that does
                // not exist.
                h.Run(() => typeof(b4p).GetMethod("__main_imp_qso", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(h.Program, new object[] { Path.Combine(h.Dir, "none.adi") }));
                h.Wait(700);
                Assert.Contains(h.Messages, m => m.StartsWith("Файл не найден"));
                Assert.Empty(h.Errors());
            }
        }

        [Fact]
        public void InfoShowsVersionOperatorAndLogInForm3WithRussianCaptionsByDefault()
        {
            using (var h = Start("", Log))
            {
                // Without a language setting the menu captions are the program's Russian defaults.
                Assert.Equal("Инфо", h.Run(() => h.Get<CEnhancedCombo>("combobox1").Items[8].ToString()));
                Menu(h, 8, 0, "");
                Assert.True(h.Run(() => h.Get<CEnhancedForm>("form3").Visible));
                string info = h.Run(() => h.Get<CEnhancedTextBox>("textbox31").Text);
                // Form3's text lists the version string, the operator's call, locator and RDA, and
                // the number of QSOs, here three.
                Assert.Contains("V3.97-2o12o327", info);
                Assert.Contains("N0TEST EN34IX MN", info);
                Assert.Contains("QSO: 3", info);
                // button31 hides form3 again.
                h.Run(() => h.Get<CEnhancedButton>("button31").PerformClick());
                Assert.False(h.Run(() => h.Get<CEnhancedForm>("form3").Visible));
                Assert.Empty(h.Errors());
            }
        }

        [Fact]
        public void LanguageFileGivesTheCaptionsAndWlogWritesTheLog()
        {
            // No QSOs are seeded; english.txt gives the captions and wlog=yes makes the program
            // write log.log.
            using (var h = Start("[Language]\nenglish.txt\n\n[wlog]\nyes"))
            {
                // Captions of menu entries 0 and 8, two buttons and the not-found message all come
                // from the language file.
                Assert.Equal("Find|Info|Exit|Close|File not found", h.Run(() => string.Join("|",
                    h.Get<CEnhancedCombo>("combobox1").Items[0], h.Get<CEnhancedCombo>("combobox1").Items[8],
                    h.Get<CEnhancedButton>("buexit").Text, h.Get<CEnhancedButton>("button31").Text, h.Field("var__main_mesfnotf"))));
                Menu(h, 0, 0, "X");
                string[] lines = File.ReadAllLines(Path.Combine(h.Dir, "log.log"));
                // The button5 click of the search is logged as an entry.
                Assert.Contains(lines, l => l.Contains("|Button5_Click||"));
                // Each entry ends with "|~" and the milliseconds since the entry before it.
                int[] deltas = lines.Where(l => l.Contains("|~")).Skip(1).Select(l => int.Parse(l.Substring(l.LastIndexOf('~') + 1))).ToArray();
                Assert.All(deltas, d => Assert.True(d >= 0));
                Assert.Contains(deltas, d => d > 0);
                Assert.Empty(h.Errors());
            }
        }

        [Fact]
        public void LoginNamesTheLogByTheCallAndListsTheLogsBesideTheProgram()
        {
            // With Voyager=yes the program opens the login form4 instead of form1.
            using (var h = Start("[Voyager]\nyes"))
            {
                // The folder is shared by tests, so a log left by an earlier run is removed, and a
                // second log K1XYZ is made for the list.
                File.Delete(Path.Combine(h.Dir, "N0ABC_P"));
                File.WriteAllText(Path.Combine(h.Dir, "K1XYZ"), "");
                Assert.True(h.Run(() => h.Get<CEnhancedForm>("form4").Visible && h.Get<CEnhancedTextBox>("textbox41").Visible));
                Assert.False(h.Run(() => h.Get<CEnhancedForm>("form1").Visible));
                // Focusing combobox41 fills it with the logs beside the program: K1XYZ is listed,
                // while ricdb and any name with a dot, such as the settings and image files, are
                // not.
                h.Raise("combobox41_gotfocus");
                string logs = h.Run(() => string.Join(",", h.Get<CEnhancedCombo>("combobox41").Items.Cast<object>()));
                Assert.Contains("K1XYZ", logs);
                Assert.DoesNotContain("ricdb", logs);
                Assert.DoesNotContain(".", logs);
                // The typed call n0abc/p ends as the operator and log name N0ABC_P, upper case
                // with the slash as an underscore.
                h.Run(() => h.Get<CEnhancedTextBox>("textbox41").Text = "n0abc/p");
                h.Raise("textbox41_lostfocus");
                // button41 completes the login with the locator from textbox42; form1 then shows
                // and the log file N0ABC_P exists.
                h.Run(() => { h.Get<CEnhancedTextBox>("textbox42").Text = "FN31PR"; h.Get<CEnhancedButton>("button41").PerformClick(); });
                h.Wait(500);
                Assert.True(h.Run(() => h.Get<CEnhancedForm>("form1").Visible));
                Assert.Equal("N0ABC_P|FN31PR", h.Field("var__main_oper") + "|" + h.Field("var__main_operloc"));
                Assert.True(File.Exists(Path.Combine(h.Dir, "N0ABC_P")));
                // The extra log is removed so later tests' lists do not hold it.
                File.Delete(Path.Combine(h.Dir, "K1XYZ"));
            }
        }

        [Fact]
        public void DxccStatisticsWithASecondFieldShowWithoutAnError()
        {
            using (var h = Start("", Log))
            {
                // mode as the second field, then dxcc.
                Menu(h, 7, 0, "");
                h.Run(() => h.Get<CEnhancedCombo>("combobox61").SelectedIndex = 4);
                h.Raise("button65_click");
                h.Run(() => h.Get<CEnhancedCombo>("combobox61").SelectedIndex = 0);
                h.Raise("button61_click");
                // With mode added as a second field, table6 shows three rows.
                Assert.Equal(3, h.Run(() => h.Get<CEnhancedTable>("table6").dataTable.DefaultView.Count));
                Assert.Empty(h.Errors());
            }
        }

        [Fact]
        public void DxccByCallsCountsTheWholeLogAfterASearch()
        {
            // A fourth QSO, DL1CCC, is added to the seeded log.
            using (var h = Start("", Log.Concat(new[] { "DL1CCC,14.074,CW,CARL,20240301 1000,,,4" }).ToArray()))
            {
                // The search leaves only N1AAA and N1AAA/P in view; the statistics by calls
                // (button62) must still take all four QSOs.
                Menu(h, 0, 0, "N1AAA");
                Menu(h, 7, 0, "");
                h.Raise("button62_click");
                Assert.Equal(2, h.Run(() => h.Get<CEnhancedTable>("table6").dataTable.DefaultView.Count));
                Assert.Empty(h.Errors());
            }
        }

        [Fact]
        public void ExitExportsTheNewerQsosWritesSettingsAndReleasesGps()
        {
            // LastExit is the previous exit time; the exit export is named after it.
            using (var h = Start("[LastExit]\n202406010000", Log))
            {
                string file = Path.Combine(h.Dir, "z_tmp_202406010000.adi");
                File.Delete(file);
                // A search first, so the export is seen to cover the log and not just the filtered
                // view.
                Menu(h, 0, 0, "N1AAA");
                // Answers the first message box shown while closing.
                h.Answers.Enqueue(DialogResult.Yes);
                // Posted without waiting, as closing form1 ends the program's thread; Ended then
                // waits up to ten seconds for it.
                h.Post(() => h.Get<CEnhancedForm>("form1").Close());
                Assert.True(h.Ended(10000));
                string adif = File.ReadAllText(file);
                Assert.Contains("<CALL:5>K2BBB", adif);
                Assert.Contains("<CALL:7>N1AAA/P", adif);
                // Only QSOs after the LastExit time are exported: N1AAA of 20240101 is not, and
                // "<CALL:5>N1AAA" cannot match N1AAA/P, whose tag is <CALL:7>.
                Assert.DoesNotContain("<CALL:5>N1AAA", adif);
                // On exit the settings file gets a new LastExit, so the old value is gone.
                Assert.DoesNotContain("202406010000", File.ReadAllText(Path.Combine(h.Dir, "log_ini.txt")));
                // The gps object is taken out of the program's control table on exit.
                Assert.False(h.Program.htControls.ContainsKey("__main_gps"));
                Assert.Empty(h.Errors());
            }
        }
    }
}
