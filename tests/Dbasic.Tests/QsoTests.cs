/*
 * Logs QSOs through Form1 and Form2 as a user would and checks what lands in the log database
 * N0TEST, in the tables and in the form's boxes. Sql reaches that database directly, to seed QSOs
 * before Start and to check rows afterwards, while Enter, Focus, Click and Select act on controls
 * on the program's thread and wait briefly so its focus, click and change handlers run. Lookups
 * are started by moving focus: leaving textbox1 with a call fills name, QTH, locator and DXCC, so
 * many asserts depend on that order of typing and leaving.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Dbasic.EnhancedControls;
using Xunit;

namespace Dbasic.Tests
{
    /// <summary>Logging QSOs in Form1 and Form2 (issue 5), on made-up QSOs in the log DB N0TEST.</summary>
    public class QsoTests
    {
        /// <summary>Runs SQL on the log DB (Mono.Data.Sqlite from Mono's GAC); rows come back as "a|b|c".</summary>
        private static List<string> Sql(ProgramHarness h, string sql)
        {
            var rows = new List<string>();
            // The Mono SQLite provider is loaded by its full assembly name, so the test needs no
            // build reference to it; if the assembly is missing, type is null and CreateInstance
            // throws.
            var type = System.Type.GetType("Mono.Data.Sqlite.SqliteConnection, Mono.Data.Sqlite, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756");
            // SQLite creates the file on open when it is missing, which is how the first call
            // makes a new log.
            using (var connection = (IDbConnection)Activator.CreateInstance(type, "Data Source=" + Path.Combine(h.Dir, "N0TEST")))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.CommandText = sql;
                // The values array is reused for each row; statements that return no rows, such as
                // CREATE or INSERT, leave the list empty, and a stat row of dxcc DL, qqso 1 and
                // qqsl 0 reads "DL|1|0".
                using (var reader = command.ExecuteReader())
                    for (var values = new object[reader.FieldCount]; reader.Read() && reader.GetValues(values) > 0; )
                        rows.Add(string.Join("|", values));
            }
            return rows;
        }

        /// <summary>
        /// The log's schema, written when a test needs an existing log; N is the integer primary
        /// key that numbers QSOs.
        /// </summary>
        private const string QsoTable = "CREATE TABLE qso (call varchar(30), F varchar(10), mode varchar(10), name varchar(30), qth varchar(30), rsts varchar(30), rstr varchar(30), dat varchar(15), comment varchar(200), locator varchar(10), state varchar(15), iota varchar(15), via varchar(50), prim varchar(50), dop varchar(50), inf varchar(50), addd varchar(50), zap varchar(50), myloc varchar(10), myrda varchar(10), dxcc varchar(10), status varchar(10), N INTEGER PRIMARY KEY)";

        /// <summary>Lays out the program's folder with a log holding the QSOs given as "call,F,mode,name,qth,rsts,rstr,N".</summary>
        private static ProgramHarness Start(Func<string, string> settings, params string[] qsos)
        {
            // A null settings function keeps the shipped settings.
            var h = new ProgramHarness(settings);
            // The table is made only when QSOs are given; otherwise no log file exists and the
            // program starts a new one.
            if (qsos.Length > 0)
                Sql(h, QsoTable);
            // Turning each comma into "','" quotes the eight values:
            // "K1ABC,14.074,FT8,Bob,Boston,-10,-12,1" gives 'K1ABC','14.074',…,'1'; every QSO gets
            // dat 20250101 1200 and empty strings in the other columns.
            foreach (string qso in qsos)
                Sql(h, "INSERT INTO qso (call,F,mode,name,qth,rsts,rstr,N,dat,comment,locator,state,iota,via,prim,dop,inf,addd,zap,myloc,myrda,dxcc,status) VALUES ('"
                    + qso.Replace(",", "','") + "','20250101 1200','','','','','','','','','','','','','','')");
            h.Start();
            // Lets start-up finish before the first action.
            h.Wait(1500);
            return h;
        }

        private static void Enter(ProgramHarness h, string box, string text)
        {
            // The box is focused before its text is set, so moving focus away later fires its
            // leave handler as a user's would.
            h.Run(() => { var t = h.Get<TextBox>(box); t.Focus(); t.Text = text; });
        }

        private static void Focus(ProgramHarness h, string control)
        {
            // Moving focus fires the previous control's leave handler, whose work runs during the
            // wait.
            h.Run(() => h.Get<Control>(control).Focus());
            h.Wait(100);
        }

        private static void Click(ProgramHarness h, string button)
        {
            // PerformClick is found by reflection, as buttons and radio buttons such as radiobtn21
            // share no type that declares it.
            h.Run(() => { var b = h.Get<Control>(button); b.GetType().GetMethod("PerformClick").Invoke(b, null); });
            h.Wait(200);
        }

        /// <summary>The texts of the controls, joined by "|".</summary>
        private static string Text(ProgramHarness h, params string[] controls)
        {
            // A combo box's Text is its shown selection.
            return h.Run(() => string.Join("|", Array.ConvertAll(controls, c => h.Get<Control>(c).Text)));
        }

        private static bool Visible(ProgramHarness h, string control)
        {
            return h.Run(() => h.Get<Control>(control).Visible);
        }

        /// <summary>Cells of a table row, joined by "|".</summary>
        private static string Cells(ProgramHarness h, string table, int row, params string[] columns)
        {
            // Rows follow storage order, not the view's sort or filter.
            return h.Run(() => string.Join("|", Array.ConvertAll(columns, c => h.Get<CEnhancedTable>(table).dataTable.Rows[row][c])));
        }

        private static void Select(ProgramHarness h, string combo, string item)
        {
            // An item not in the list gives index -1 and clears the selection.
            h.Run(() => { var c = h.Get<ComboBox>(combo); c.SelectedIndex = c.Items.IndexOf(item); });
        }

        /// <summary>Form1 New, the call typed and left.</summary>
        private static void NewQso(ProgramHarness h, string call)
        {
            Click(h, "button1");
            Enter(h, "textbox1", call);
            // Leaving textbox1 for textbox4 starts the call lookup.
            Focus(h, "textbox4");
        }

        private static int Count(ProgramHarness h, string table, bool view = false)
        {
            // With view set, only the rows the table shows are counted; otherwise all rows it
            // holds.
            return h.Run(() => view ? h.Get<CEnhancedTable>(table).dataTable.DefaultView.Count : h.Get<CEnhancedTable>(table).dataTable.Rows.Count);
        }

        [Fact]
        public void NewQsoIsInsertedWithTheNextNumberTheContestSerialAndStat()
        {
            // ON=YES turns on contest serials: the sent report gains the serial, "599 1".
            using (var h = Start(ini => ini.Replace("ON=NO", "ON=YES"), "K1ABC,14.074,FT8,Bob,Boston,-10,-12,1"))
            {
                NewQso(h, "dl1abc");
                Assert.Equal("599 1", Text(h, "textbox2"));
                // Month 13 is refused with a message naming 13, and nothing is written, as the
                // next check shows.
                Enter(h, "textbox10", "20251301 1200");
                Click(h, "button23");
                Assert.Contains(h.Messages, m => m.Contains("(13)"));
                Assert.Single(Sql(h, "SELECT N FROM qso"));
                // This date is accepted, and the QSO is saved as number 2, the next after 1.
                Enter(h, "textbox10", "2025 0101 1200");
                Click(h, "button23");
                // Name, QTH, locator and DXCC come from the lookup on leaving the call; rsts keeps
                // the serial.
                Assert.Equal("DL1ABC|14.074|FT8|Hans|Berlin|599 1|599|JO62QM|EN34IX|MN|DL",
                    Sql(h, "SELECT call,F,mode,name,qth,rsts,rstr,locator,myloc,myrda,dxcc FROM qso WHERE N=2")[0]);
                Assert.Equal(2, Count(h, "table1"));
                // Saving also counts the QSO in the stat table: one QSO and no QSL for DL.
                Assert.Equal(new[] { "DL|1|0" }, Sql(h, "SELECT dxcc,qqso,qqsl FROM stat WHERE dxcc='DL'"));
                Assert.Equal("", Text(h, "textbox1"));
                // After the save the form is empty and the serial has moved on to 2; SSB then
                // changes the report to 59 and keeps the serial.
                Assert.Equal("599 2", Text(h, "textbox2"));
                Select(h, "combobox4", "SSB");
                Assert.Equal("59 2", Text(h, "textbox2"));
                // A row N=3 is written outside the program; Cancel (button26) hides form2, and
                // table1 shows three rows, so the log was read again.
                Sql(h, "INSERT INTO qso (call,N) VALUES ('W1AW',3)");
                Click(h, "button26");
                Assert.False(Visible(h, "form2"));
                Assert.Equal(3, Count(h, "table1", true));
                Assert.Empty(h.Errors());
                // a QSO whose number is taken is refused with an error, and the log stays writable
                NewQso(h, "ok1abc");
                Click(h, "button23");
                Assert.Single(h.Errors());
                Sql(h, "UPDATE qso SET name='Al' WHERE N=3");
            }
        }

        [Fact]
        public void AnExistingEmptyLogOpensWithoutAnErrorAndItsFirstQsoIsNumberOne()
        {
            // An existing but empty qso table; the harness is started here, since Start makes no
            // table when no QSOs are given.
            var h = new ProgramHarness();
            Sql(h, QsoTable);
            using (h.Start())
            {
                h.Wait(1500);
                Assert.Empty(h.Errors());
                NewQso(h, "dl1abc");
                Click(h, "button23");
                // The first QSO of an empty log gets number 1.
                Assert.Equal(new[] { "1" }, Sql(h, "SELECT N FROM qso"));
                Assert.Equal(1, Count(h, "table1"));
            }
        }

        [Fact]
        public void Table2ShowsTheSelectedRowWhichIsEditedAsAnUpdateAndDeletedAfterTwoYes()
        {
            using (var h = Start(null, "UA3XYZ,10.136,PSK31,Ivan,Podolsk,579,559,1", "G4XYZ,7.050,CW,Peter,London,599,599,2"))
            {
                // Row 1 of table1 is UA3XYZ's, as the newer G4XYZ comes first; selecting it shows
                // that QSO in table2.
                h.Run(() => h.Get<CEnhancedTable>("table1").CurrentCell = new DataGridCell(1, 0));
                h.Wait(100);
                Assert.Equal("UA3XYZ|10.136|PSK31|579", Cells(h, "table2", 0, "call", "F", "mode", "rsts"));
                // Edit (button2) opens form2 filled from the selected QSO, and the mode list
                // combobox82 holds its mode.
                Click(h, "button2");
                Assert.True(Visible(h, "form2"));
                Assert.Equal("UA3XYZ|10.136|PSK31|579", Text(h, "textbox1", "combobox3", "combobox4", "textbox2"));
                Assert.True(h.Run(() => h.Get<ComboBox>("combobox82").Items.Contains("PSK31")));
                // The name is saved capitalised, Oleg, and the date stays, so the save updates QSO
                // 1 instead of adding one.
                Enter(h, "textbox4", "oleg");
                Focus(h, "textbox5");
                Click(h, "button23");
                Assert.False(Visible(h, "form2"));
                Assert.Equal("UA3XYZ|10.136|PSK31|Oleg|579|559|20250101 1200",
                    Sql(h, "SELECT call,F,mode,name,rsts,rstr,dat FROM qso WHERE N=1")[0]);
                Assert.Equal("Oleg", Cells(h, "table1", 1, "name"));
                // Delete (button3) asks twice; Yes then No keeps both QSOs.
                h.Answers.Enqueue(DialogResult.Yes);
                h.Answers.Enqueue(DialogResult.No);
                Click(h, "button3");
                Assert.Equal(2, Sql(h, "SELECT N FROM qso").Count);
                // Two Yes answers delete G4XYZ, leaving UA3XYZ in the database and in table1.
                h.Answers.Enqueue(DialogResult.Yes);
                h.Answers.Enqueue(DialogResult.Yes);
                Click(h, "button3");
                Assert.Equal(new[] { "UA3XYZ" }, Sql(h, "SELECT call FROM qso"));
                Assert.Equal(1, Count(h, "table1"));
                // Four message boxes in all: the two questions of each delete.
                Assert.Equal(4, h.Messages.Count);
                Assert.Empty(h.Errors());
            }
        }

        [Fact]
        public void AClickOnTheEmptyLogTableOfANewLogKeepsTheProgramRunning()
        {
            // A new log: table1 has no rows.
            using (var h = Start(null))
            {
                Assert.Equal(0, Count(h, "table1"));
                Focus(h, "table1");
                Assert.True(h.Run(() => h.Get<Control>("table1").Focused));
                // Ended(300) being false means the program's thread still runs after the focus.
                Assert.False(h.Ended(300));
                Assert.Empty(h.Errors());
            }
        }

        [Fact]
        public void CancelAfterTheCallLookupShowsTheWholeLogAgain()
        {
            using (var h = Start(null, "K1ABC,14.074,FT8,Bob,Boston,-10,-12,1", "G4XYZ,7.050,CW,Peter,London,599,599,2"))
            {
                // The lookup of dl1abc, which has no QSO in the log, leaves table1 filtered;
                // Cancel (button26) must restore it.
                NewQso(h, "dl1abc");
                Click(h, "button26");
                // GetCellBounds for row 1 needs table1 to hold both QSOs again.
                h.Run(() => h.Get<CEnhancedTable>("table1").GetCellBounds(1, 0));
                Assert.Empty(h.Errors());
            }
        }

        [Fact]
        public void LeavingTheCallLooksUpEarlierQsosTheCallbookAndTheDxcc()
        {
            using (var h = Start(null, "K1ABC,14.074,FT8,Bob,Boston,-10,-12,1", "K1ABC/P,14.074,FT8,,Cape Cod,-10,-12,2"))
            {
                NewQso(h, "k1abc");
                // table5 lists both earlier QSOs, K1ABC and K1ABC/P.
                Assert.Equal(2, Count(h, "table5"));
                // Bob comes from the K1ABC QSO and Cape Cod from the K1ABC/P one, which has no
                // name.
                Assert.Equal("Bob|Cape Cod", Text(h, "textbox4", "textbox5"));
                Assert.Equal("United States NA K", Text(h, "textbox22"));
                Enter(h, "textbox1", "ua3xyz");
                Focus(h, "textbox4");
                // UA3XYZ has no earlier QSO; table3 shows two rows and the name, QTH, locator and
                // RDA boxes are filled.
                Assert.True(Visible(h, "table3"));
                Assert.Equal(2, Count(h, "table3"));
                Assert.Equal("Ivan|Podolsk|KO85SS|MO-12", Text(h, "textbox4", "textbox5", "textbox7", "textbox8"));
                Assert.Equal("European Russia EU UA", Text(h, "textbox22"));
                // textbox22 is gold for UA3XYZ while the log holds only K1ABC QSOs, and white
                // again for RA3ABC once UA3XYZ is saved.
                Assert.Equal(Color.FromArgb(255, 215, 0).ToArgb(), h.Run(() => h.Get<Control>("textbox22").BackColor.ToArgb()));
                Click(h, "button23");
                NewQso(h, "ra3abc");
                Assert.Equal("Olga|Klin", Text(h, "textbox4", "textbox5"));
                Assert.Equal(Color.White.ToArgb(), h.Run(() => h.Get<Control>("textbox22").BackColor.ToArgb()));
                Assert.Empty(h.Errors());
            }
        }

        [Fact]
        public void ReportListsFollowTheMode()
        {
            using (var h = Start(null))
            {
                NewQso(h, "G4XYZ");
                // SSB sets the sent report to 59.
                Select(h, "combobox4", "SSB");
                Assert.Equal("59", Text(h, "textbox2"));
                // Picks from the report lists combobox6 and combobox7 put 57 and 58 into the sent
                // and received boxes.
                h.Run(() => h.Get<ComboBox>("combobox6").SelectedIndex = 2);
                h.Run(() => h.Get<ComboBox>("combobox7").SelectedIndex = 1);
                Assert.Equal("57|58", Text(h, "textbox2", "textbox3"));
                Click(h, "button23");
                // After the save CW resets both reports to 599, and the list starts with 599.
                Select(h, "combobox4", "CW");
                Assert.Equal("599|599", Text(h, "textbox2", "textbox3"));
                Assert.Equal("599", h.Run(() => h.Get<ComboBox>("combobox6").Items[0]));
                // The saved QSO kept the SSB reports.
                Assert.Equal(new[] { "G4XYZ|SSB|57|58" }, Sql(h, "SELECT call,mode,rsts,rstr FROM qso WHERE N>0"));
                Assert.Empty(h.Errors());
            }
        }

        [Fact]
        public void DuplicateSearchMatchesCaseAndLatinOrCyrillicSpelling()
        {
            // The name is written Иван in one QSO and IVAN in another.
            using (var h = Start(null, "UA3XYZ,7.050,CW,Иван,Podolsk,599,599,1", "UA9AAA,7.050,CW,IVAN,Omsk,599,599,2", "G4XYZ,7.050,CW,Peter,London,599,599,3"))
            {
                // A lower-case Latin and a lower-case Cyrillic spelling must each find both.
                foreach (string name in new[] { "ivan", "иван" })
                {
                    NewQso(h, "R3XYZ");
                    Enter(h, "textbox4", name);
                    Focus(h, "textbox5");
                    // Index 4 of combobox8 and a return to textbox4 show table5 with the QSOs
                    // numbered 2 and 1.
                    h.Run(() => h.Get<ComboBox>("combobox8").SelectedIndex = 4);
                    Focus(h, "textbox4");
                    Assert.True(Visible(h, "table5"));
                    Assert.Equal("2|1", Cells(h, "table5", 0, "N") + "|" + Cells(h, "table5", 1, "N"));
                    // Reset, so the next round starts from index 0.
                    h.Run(() => h.Get<ComboBox>("combobox8").SelectedIndex = 0);
                }
                Assert.Empty(h.Errors());
            }
        }

        [Fact]
        public void RdaAndLocatorLookupFillsTheFieldsAndAPickedCellGoesIntoTheNextField()
        {
            // AutoFill off: leaving the call does not fill the locator.
            using (var h = Start(ini => ini.Replace("[AutoFill]\nyes", "[AutoFill]\nno")))
            {
                NewQso(h, "UA3XYZ");
                Assert.Equal("", Text(h, "textbox7"));
                // radiobtn21 shows table7 and fills locator KO85SS and RDA MO-12.
                Click(h, "radiobtn21");
                Assert.True(Visible(h, "table7"));
                Assert.Equal("KO85SS|MO-12", Text(h, "textbox7", "textbox8"));
                // The cell at row 1, column 5 is picked; button27 copies it, and after the next
                // focus move it is in textbox6 as RA3ABC.
                h.Run(() => h.Get<CEnhancedTable>("table7").CurrentCell = new DataGridCell(1, 5));
                Click(h, "button27");
                Focus(h, "textbox6");
                Assert.Equal("RA3ABC", Text(h, "textbox6"));
                Assert.Empty(h.Errors());
            }
        }

        [Fact]
        public void SessionListKeepsTheFormsQsoAndGivesItBack()
        {
            using (var h = Start(null))
            {
                NewQso(h, "G4XYZ");
                // button24 keeps the QSO in the session list table4, with name and QTH from the
                // lookup, and clears the form.
                Click(h, "button24");
                Assert.Equal("", Text(h, "textbox1"));
                Assert.Equal("G4XYZ|Peter|London", Cells(h, "table4", 0, "call", "name", "qth"));
                // radiobtn2 shows the list, button27 gives the QSO back to the form, and radiobtn2
                // again hides the list.
                Click(h, "radiobtn2");
                Assert.True(Visible(h, "table4"));
                Click(h, "button27");
                Assert.Equal("G4XYZ|Peter", Text(h, "textbox1", "textbox4"));
                Click(h, "radiobtn2");
                Assert.False(Visible(h, "table4"));
                // Nothing was written to the log.
                Assert.Empty(Sql(h, "SELECT N FROM qso WHERE N>0"));
                Assert.Empty(h.Errors());
            }
        }

        [Fact]
        public void ExtraFieldsHoldTheSwlSlotsAndTwoWayLogsBothSidesThenClears()
        {
            // 2way=yes: saving a QSO with extra fields also brings its other side into the form.
            using (var h = Start(ini => ini.Replace("2way=no", "2way=yes")))
            {
                NewQso(h, "DL1ABC");
                foreach (var slot in new[] { "prim:UA3XYZ", "dop:Ivan", "inf:Podolsk" })
                {
                    // combobox5 picks the extra slot and textbox21 edits it; leaving stores the
                    // value in that slot.
                    Select(h, "combobox5", slot.Split(':')[0]);
                    Enter(h, "textbox21", slot.Split(':')[1]);
                    Focus(h, "textbox6");
                }
                Select(h, "combobox5", "prim");
                // Back on prim, its stored value returns.
                Assert.Equal("UA3XYZ", Text(h, "textbox21"));
                // The first save writes DL1ABC with the extras and moves the other side, UA3XYZ
                // Ivan Podolsk, into the form.
                Click(h, "button23");
                Assert.Equal("UA3XYZ|Ivan|Podolsk", Text(h, "textbox1", "textbox4", "textbox5"));
                // The second save writes UA3XYZ with the first station in its extras, the call
                // with a leading dot, then clears the form.
                Click(h, "button23");
                Assert.Equal(new[] { "DL1ABC|Hans|Berlin|UA3XYZ|Ivan|Podolsk", "UA3XYZ|Ivan|Podolsk|.DL1ABC|Hans|Berlin" },
                    Sql(h, "SELECT call,name,qth,prim,dop,inf FROM qso WHERE N>0 ORDER BY N"));
                Assert.Equal("", Text(h, "textbox1"));
                Assert.Empty(h.Errors());
            }
        }

        [Fact]
        public void DistanceAndBearingShowWithAPointerThatIsErasedAgain()
        {
            using (var h = Start(null))
            {
                NewQso(h, "DL1ABC");
                // Counts pure red pixels of bitmap1, pixel i lying at column i % Width and row i /
                // Width.
                Func<int> redPixels = () => h.Run(() =>
                {
                    var bitmap = ((ImageLib.Bitmap)h.Program.htControls["__main_bitmap1"]).Value;
                    int red = 0;
                    for (int i = 0; i < bitmap.Width * bitmap.Height; i++)
                        red += bitmap.GetPixel(i % bitmap.Width, i / bitmap.Width).ToArgb() == Color.Red.ToArgb() ? 1 : 0;
                    return red;
                });
                // Focusing textbox22 shows distance and bearing to DL1ABC, draws a red pointer and
                // shows imagebutton1.
                Focus(h, "textbox22");
                Assert.Equal("7123 км, 40 град", Text(h, "textbox22"));
                Assert.True(Visible(h, "imagebutton1"));
                Assert.True(redPixels() > 100);
                // Leaving erases the pointer to no red pixels and restores the DXCC text.
                Focus(h, "textbox6");
                Assert.Equal(0, redPixels());
                Assert.Equal("Fed. Rep. of Germany EU DL", Text(h, "textbox22"));
                Assert.False(Visible(h, "imagebutton1"));
                Assert.Empty(h.Errors());
            }
        }

        [Fact]
        public void CompanionProgramIsStartedThenItsQsoFileIsReadAndDeleted()
        {
            // Points Mono's registry store at a temporary folder, so the key below is kept there.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), "dbasic-qsotests-registry"));
            var h = new ProgramHarness();
            string script = Path.Combine(h.Dir, "pocketdigi.sh"), file = Path.Combine(h.Dir, "pocketdigi_log.txt");
            // The script writes seven lines beside itself: call, name, QTH, the two reports, mode
            // and frequency.
            File.WriteAllText(script, "#!/bin/sh\nprintf 'ua3xyz\\nIvan\\nPodolsk\\n579\\n599\\nFT8\\n14.074\\n' > \"$(dirname \"$0\")/pocketdigi_log.txt\"\n");
            // The script must be executable for the program to start it.
            Process.Start("chmod", "+x " + script).WaitForExit();
            // The program finds the companion through InstallPath and ProgramName under this key.
            using (var key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\XY1ZZZ\PocketDigi"))
            {
                key.SetValue("InstallPath", h.Dir);
                key.SetValue("ProgramName", "pocketdigi.sh");
            }
            try
            {
                using (h.Start())
                {
                    h.Wait(1500);
                    Click(h, "button1");
                    // The first click of button22 starts the companion; its file appears within
                    // five seconds and the form stays empty.
                    Click(h, "button22");
                    for (int i = 0; i < 50 && !File.Exists(file); i++)
                        h.Wait(100);
                    Assert.True(File.Exists(file));
                    Assert.Equal("", Text(h, "textbox1"));
                    // The second click reads the file into the form and deletes it; mode and
                    // frequency join as FT8.14.074 in textbox6, and the DXCC lookup runs.
                    Click(h, "button22");
                    Assert.False(File.Exists(file));
                    Assert.Equal("UA3XYZ|Ivan|Podolsk|579|599|FT8.14.074|European Russia EU UA", Text(h, "textbox1", "textbox4", "textbox5", "textbox2", "textbox3", "textbox6", "textbox22"));
                    Click(h, "button23");
                    // The joined text is saved as the comment, with dxcc UA.
                    Assert.Equal(new[] { "UA3XYZ|Ivan|Podolsk|579|599|FT8.14.074|UA" }, Sql(h, "SELECT call,name,qth,rsts,rstr,comment,dxcc FROM qso WHERE N>0"));
                    Assert.Empty(h.Errors());
                }
            }
            finally
            {
                // Removes the key and the script; the QSO file was deleted by the program.
                Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\XY1ZZZ");
                File.Delete(script);
            }
        }
    }
}
