/*
 * Drives the running program through its statistics, reference-book and free-SQL windows and
 * checks the results in grids, the databases and the settings file. Each test starts a fresh
 * ProgramHarness, fills the log or reference tables with SQL, opens a window by picking a
 * main-menu item, and then presses buttons, chooses combo items, types text or clicks grid cells.
 * Grid reads table rows as the user sees them, and Rows reads them back from the database. Most
 * tests end by checking that the program reported no errors.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dbasic.EnhancedControls;
using Xunit;

namespace Dbasic.Tests
{
    /// <summary>Statistics (Form6), reference books (Form11) and the free SQL query (Form15).</summary>
    public class ReferenceTests
    {
        /// <summary>
        /// Indexes into combobox1's items; Menu sets SelectedIndex to one of these before pressing
        /// button5.
        /// </summary>
        private const int Statistics = 7, ReferenceBooks = 10, FreeSql = 13;

        /// <summary>Writes made-up QSOs "call,dxcc,status,dat,state" into the log and reloads it with Form10's reload button.</summary>
        private static void Log(ProgramHarness h, params string[] qsos)
        {
            // Fills the N column from 1 in the order given; the free-SQL tests filter on n>0 and
            // sort by it.
            int n = 1;
            foreach (string qso in qsos)
            {
                // Split keeps a trailing empty field, so "DL1ABC,DL,,20240301 1200," gives an
                // empty status and an empty state and f[4] still exists.
                string[] f = qso.Split(',');
                // For "K1AA,K,Y,20240105 1200,MN" this inserts call K1AA, dxcc K, status Y, that
                // date, state MN and N=1; frequency and mode are the same for every row.
                Sql(h, "INSERT INTO qso (call,F,mode,dxcc,status,dat,state,N) VALUES ('" + f[0] + "','14.074','CW','" + f[1] + "','" + f[2] + "','" + f[3] + "','" + f[4] + "'," + n++ + ")");
            }
            // The rows are inserted straight into the database, so the reload is what brings them
            // into table1.
            h.Raise("button101_click");
        }

        /// <summary>Runs a statement on the program's log (or, with "__main_comric", reference) connection.</summary>
        private static void Sql(ProgramHarness h, string sql, string command = "__main_command")
        {
            h.Run(() =>
            {
                // The command is read from the program's field by name, so the connection used
                // depends on which command field is passed.
                var c = (B4PSQL.Command)h.Field(command);
                c.CommandText = sql;
                c.ExecuteNonQuery();
            });
        }

        /// <summary>The first three columns of a query's rows as "a|b|c" lines.</summary>
        private static List<string> Rows(ProgramHarness h, string sql, string command = "__main_command")
        {
            return h.Run(() =>
            {
                var c = (B4PSQL.Command)h.Field(command);
                c.CommandText = sql;
                // Only the first three columns are read, so callers select three columns, for
                // example "EU-014|Corse|2".
                var reader = new B4PSQL.DataReader { Value = c.ExecuteReader() };
                var rows = new List<string>();
                while (reader.ReadNextRow())
                    rows.Add(reader.GetValue(0) + "|" + reader.GetValue(1) + "|" + reader.GetValue(2));
                reader.Close();
                return rows;
            });
        }

        private static List<string> Grid(ProgramHarness h, string table)
        {
            return h.Run(() =>
            {
                var rows = new List<string>();
                // Reads the DefaultView, not the table, so the rows come back in the grid's
                // current sort and filter, with every column joined, e.g. "K|United States|2|1".
                foreach (DataRowView row in h.Get<CEnhancedTable>(table).dataTable.DefaultView)
                    rows.Add(string.Join("|", Array.ConvertAll(row.Row.ItemArray, o => o.ToString())));
                return rows;
            });
        }

        /// <summary>Raises a control's own event as the mouse would, e.g. Fire(grid, "OnMouseDown", args).</summary>
        private static void Fire(Control control, string method, EventArgs e) =>
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });

        /// <summary>Presses the mouse near the bottom of a grid cell; the program's timers then run for a while.</summary>
        private static void Click(ProgramHarness h, string table, int row, int column)
        {
            h.Run(() =>
            {
                var grid = h.Get<CEnhancedTable>(table);
                var cell = grid.GetCellBounds(row, column);
                // The press lands 5 px in from the cell's left and 2 px above its bottom, which is
                // still inside the cell. Fire needs the exact EventArgs type to find the protected
                // overload.
                Fire(grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Bottom - 2, 0));
            });
            // The click's effects come through the program's timers, so the test waits before
            // reading anything.
            h.Wait(300);
        }

        /// <summary>True when the edit box's text starts inside the grid cell given.</summary>
        private static bool BoxOnCell(ProgramHarness h, int row, int column)
        {
            return h.Run(() =>
            {
                // The test point is 5 px in from the box's left edge at its vertical middle.
                var box = h.Get<CEnhancedTextBox>("txtedit").RectangleToScreen(h.Get<CEnhancedTextBox>("txtedit").ClientRectangle);
                // Both rectangles are turned into screen coordinates, because the box and the grid
                // are measured against different parents.
                return h.Get<CEnhancedTable>("table11").RectangleToScreen(h.Get<CEnhancedTable>("table11").GetCellBounds(row, column)).Contains(box.X + 5, box.Y + box.Height / 2);
            });
        }

        /// <summary>Chooses a main-menu item and presses its button, as the user does.</summary>
        private static void Menu(ProgramHarness h, int item)
        {
            h.Run(() =>
            {
                h.Get<CEnhancedCombo>("combobox1").SelectedIndex = item;
                h.Get<CEnhancedButton>("button5").PerformClick();
            });
            // The window opens through the program's own handlers, so the test waits before using
            // its controls.
            h.Wait(300);
        }

        private static void Press(ProgramHarness h, string button) => h.Run(() => h.Get<CEnhancedButton>(button).PerformClick());

        private static void Choose(ProgramHarness h, string combo, string item) => h.Run(() => h.Get<CEnhancedCombo>(combo).SelectedItem = item);

        private static void TypeInto(ProgramHarness h, string textbox, string text) => h.Run(() => h.Get<CEnhancedTextBox>(textbox).Text = text);

        /// <summary>
        /// A null settings function leaves the settings as they are; otherwise it rewrites the
        /// settings text before start. The 1.5 s wait lets the startup work finish.
        /// </summary>
        private static ProgramHarness Started(Func<string, string> settings = null)
        {
            var h = new ProgramHarness(settings).Start();
            h.Wait(1500);
            return h;
        }

        [Fact]
        public void StatisticsPerFieldRewriteTheDxccTable()
        {
            using (var h = Started())
            {
                // K has two QSOs, one with status Y, and DL has one without, so the expected rows
                // are K with 2 and 1 and DL with 1 and 0.
                Log(h, "K1AA,K,Y,20240105 1200,MN", "W1BB,K,,20240106 1200,WI", "DL1ABC,DL,,20240301 1200,");
                // The extra G row lets the test show that button61 rewrites the stat table instead
                // of adding to it.
                Sql(h, "INSERT INTO stat VALUES ('G','England',5,5,1)");
                Menu(h, Statistics);
                Press(h, "button61");
                Assert.Empty(h.Errors());
                Assert.Equal(new[] { "DL|Fed. Rep. of Germany|1|0", "K|United States|2|1" }, Grid(h, "table6"));
                Assert.Equal(new[] { "DL|Fed. Rep. of Germany|1", "K|United States|2" }, Rows(h, "SELECT dxcc,country,qqso FROM stat ORDER BY dxcc"));
            }
        }

        [Fact]
        public void StatisticsTakeAnIntervalAndASecondField()
        {
            using (var h = Started())
            {
                Log(h, "K1AA,K,Y,20240105 1200,MN", "W1BB,K,,20240106 1200,MN", "DL1ABC,DL,,20240301 1200,");
                Menu(h, Statistics);
                // The interval covers January 2024 only, so DL's March QSO is left out and K keeps
                // both of its QSOs.
                TypeInto(h, "textbox61", "20240101 0000-20240131 2359");
                Press(h, "button61");
                Assert.Equal(new[] { "K|United States|2|1" }, Grid(h, "table6"));
                TypeInto(h, "textbox61", "");
                // button65 takes mode as the second field, then state becomes the main field; both
                // QSOs in MN are CW, one with status Y.
                Choose(h, "combobox61", "mode");
                Press(h, "button65");
                Choose(h, "combobox61", "state");
                Press(h, "button61");
                Assert.Empty(h.Errors());
                // label53 (Form5) reads "RDA", so a state is named from ricd.RDA, '-' where it has no entry.
                Assert.Equal(new[] { "|-|CW|1|0", "MN|-|CW|2|1" }, Grid(h, "table6"));
            }
        }

        [Fact]
        public void DxccStatisticsAreRebuiltFromTheCalls()
        {
            using (var h = Started())
            {
                // QQ0QQ has no known prefix and sorts after the K group; the K group keeps its QSL.
                Log(h, "K1AA,K,Y,20240105 1200,", "W1BB,K,,20240106 1200,", "QQ0QQ,ZZ,,20240107 1200,");
                Menu(h, Statistics);
                Press(h, "button62");
                Assert.Empty(h.Errors());
                // QQ0QQ has no known prefix, so its row has an empty dxcc and country; K keeps its
                // one QSL.
                Assert.Equal(new[] { "K|United States|2|1|1", "||1|0|1" }, Grid(h, "table6"));
                // The test expects label61 to read "2" after the rebuild.
                Assert.Equal("2", h.Run(() => h.Get<CEnhancedLabel>("label61").Text));
            }
        }

        [Fact]
        public void StatisticsCellFiltersTheLogAndButton63Closes()
        {
            using (var h = Started())
            {
                Log(h, "K1AA,K,Y,20240105 1200,", "W1BB,K,,20240106 1200,", "DL1ABC,DL,,20240301 1200,");
                Menu(h, Statistics);
                Press(h, "button61");
                // Row 1 is K, because DL sorts first; the click should filter table1 to the K
                // calls, newest first, and put K in textbox02.
                Click(h, "table6", 1, 0);
                // ToTable copies the filtered view, so only the calls that pass the filter are
                // read.
                Assert.Equal(new[] { "W1BB", "K1AA" }, h.Run(() => Array.ConvertAll(h.Get<CEnhancedTable>("table1").dataTable.DefaultView.ToTable().Select(), r => r["call"].ToString())));
                Assert.Equal("K", h.Run(() => h.Get<CEnhancedTextBox>("textbox02").Text));
                Press(h, "button63");
                Assert.False(h.Run(() => h.Get<CEnhancedForm>("form6").Visible));
                Assert.Empty(h.Errors());
            }
        }

        [Fact]
        public void ReferenceBookIsBrowsedPageByPage()
        {
            using (var h = Started())
            {
                // The recursive query inserts ids 3 to 2001, which is 1999 rows.
                Sql(h, "INSERT INTO WFF (WFF,Naim,id) WITH RECURSIVE n(i) AS (SELECT 3 UNION ALL SELECT i+1 FROM n WHERE i<2001) SELECT 'XFF-'||i,'',i FROM n", "__main_comric");
                Menu(h, ReferenceBooks);
                // Before a book is chosen, the search column list is that of the RDA book.
                Assert.Equal("RDA|Naim|id", string.Join("|", h.Run(() => h.Get<CEnhancedCombo>("combobox113").Items.Cast<object>())));
                Choose(h, "combobox111", "WFF");
                // The first page is expected to hold 1999 rows, and combobox112 to list two pages,
                // the second holding only ids 2000 and 2001.
                Assert.Equal(1999, Grid(h, "table11").Count);
                Assert.Equal(2, h.Run(() => h.Get<CEnhancedCombo>("combobox112").Items.Count));
                h.Run(() => h.Get<CEnhancedCombo>("combobox112").SelectedIndex = 1);
                Assert.Equal(new[] { "XFF-2000||2000", "XFF-2001||2001" }, Grid(h, "table11"));
                Assert.Empty(h.Errors());
            }
        }

        [Fact]
        public void ReferenceBookIsSearchedByColumn()
        {
            using (var h = Started())
            {
                Menu(h, ReferenceBooks);
                Choose(h, "combobox111", "IOTA");
                Choose(h, "combobox113", "Naim");
                // "co" finds Corsica, so the match ignores case; an empty search brings back all
                // five IOTA rows.
                TypeInto(h, "textbox110", "co");
                Press(h, "button114");
                Assert.Equal(new[] { "EU-014|Corsica|2" }, Grid(h, "table11"));
                TypeInto(h, "textbox110", "");
                Press(h, "button114");
                Assert.Equal(5, Grid(h, "table11").Count);
                Assert.Empty(h.Errors());
            }
        }

        [Fact]
        public void ReferenceBookCellIsEditedInPlace()
        {
            using (var h = Started())
            {
                Menu(h, ReferenceBooks);
                Choose(h, "combobox111", "IOTA");
                // Row 1, column 1 is Corsica's name, which the edit panel opens with.
                Click(h, "table11", 1, 1);
                Assert.True(h.Run(() => h.Get<CEnhancedPanel>("pnledit").Visible));
                Assert.Equal("Corsica", h.Run(() => h.Get<CEnhancedTextBox>("txtedit").Text));
                Assert.True(BoxOnCell(h, 1, 1));
                TypeInto(h, "txtedit", "Corse");
                // The buttons are image buttons, so their protected OnClick is raised through
                // reflection.
                h.Run(() => Fire(h.Get<CEnhancedImageButton>("btnaccept"), "OnClick", EventArgs.Empty));
                Assert.False(h.Run(() => h.Get<CEnhancedPanel>("pnledit").Visible));
                Assert.Equal("EU-014|Corse|2", Grid(h, "table11")[1]);
                Click(h, "table11", 2, 1);
                TypeInto(h, "txtedit", "Eire");
                h.Run(() => Fire(h.Get<CEnhancedImageButton>("btnrefuse"), "OnClick", EventArgs.Empty));
                Assert.False(h.Run(() => h.Get<CEnhancedPanel>("pnledit").Visible));
                Assert.Equal(new[] { "EU-014|Corse|2", "EU-115|Ireland|3" }, Rows(h, "SELECT IOTA,Naim,id FROM IOTA WHERE id IN (2,3)", "__main_comric"));
                Assert.Empty(h.Errors());
            }
        }

        [Fact]
        public void EditBoxOfAFirstColumnCellOpensOnTheCell()
        {
            using (var h = Started())
            {
                Menu(h, ReferenceBooks);
                // No book is chosen here, so this is the first book's first column, expected to
                // read "MO-15".
                Click(h, "table11", 1, 0);
                Assert.Equal("MO-15", h.Run(() => h.Get<CEnhancedTextBox>("txtedit").Text));
                Assert.True(BoxOnCell(h, 1, 0));
                Assert.Empty(h.Errors());
            }
        }

        [Fact]
        public void ReferenceRecordIsAddedDeletedAndTheFormCloses()
        {
            using (var h = Started())
            {
                Menu(h, ReferenceBooks);
                Choose(h, "combobox111", "DOK");
                // The queued Yes answers the confirmation question; the new row gets id 3, one
                // past the largest id.
                h.Answers.Enqueue(DialogResult.Yes);
                Press(h, "button111");
                Assert.Equal(new[] { "D01|Berlin|1", "G01|Koeln|2", "||3" }, Grid(h, "table11"));
                // Row 0 is D01, so the delete should remove Berlin.
                Click(h, "table11", 0, 0);
                h.Answers.Enqueue(DialogResult.Yes);
                Press(h, "button112");
                Assert.Equal(new[] { "G01|Koeln|2", "||3" }, Rows(h, "SELECT DOK,Naim,id FROM DOK", "__main_comric"));
                Assert.Equal(new[] { "G01|Koeln|2", "||3" }, Grid(h, "table11"));
                // Deleting again without a click deletes the row the question names, not the id deleted before.
                h.Answers.Enqueue(DialogResult.Yes);
                Press(h, "button112");
                Assert.Equal(new[] { "||3" }, Rows(h, "SELECT DOK,Naim,id FROM DOK", "__main_comric"));
                // A record added to an empty table gets id 1.
                Sql(h, "DELETE FROM DOK", "__main_comric");
                Choose(h, "combobox111", "IOTA");
                Choose(h, "combobox111", "DOK");
                h.Answers.Enqueue(DialogResult.Yes);
                Press(h, "button111");
                Assert.Equal(new[] { "||1" }, Grid(h, "table11"));
                Press(h, "button113");
                Assert.False(h.Run(() => h.Get<CEnhancedForm>("form11").Visible));
                Assert.Empty(h.Errors());
            }
        }

        [Fact]
        public void FreeSqlQueryFillsTable15AndIsKeptInTheSettings()
        {
            using (var h = Started())
            {
                Log(h, "K1AA,K,Y,20240105 1200,", "W1BB,K,,20240106 1200,");
                Menu(h, FreeSql);
                // The stored query has no leading "select".
                Assert.Equal("* from qso where n>0 order by n desc", h.Run(() => h.Get<CEnhancedTextBox>("textbox150").Text));
                TypeInto(h, "textbox150", "call, status from qso where n>0 order by n;");
                Press(h, "button151");
                Assert.Equal(new[] { "K1AA|Y", "W1BB|" }, Grid(h, "table15"));
                Press(h, "button152");
                Assert.False(h.Run(() => h.Get<CEnhancedForm>("form15").Visible));
                h.Answers.Enqueue(DialogResult.Yes);
                // The close is posted, not run and awaited, and Ended then waits up to 10 s; the
                // queued Yes answers the exit question.
                h.Post(() => h.Get<CEnhancedForm>("form1").Close());
                Assert.True(h.Ended(10000));
                Assert.Contains("sql=call, status from qso where n>0 order by n \n", File.ReadAllText(Path.Combine(h.Dir, "log_ini.txt")).Replace("\r", ""));
            }
        }

        [Fact]
        public void FreeSqlTitleBackslashSlashDropsSelectAndErrorsAreShown()
        {
            // This puts "title=\/" into the [SQL] section.
            using (var h = Started(ini => ini.Replace("[SQL]\n", "[SQL]\ntitle=\\/\n")))
            {
                Log(h, "K1AA,K,Y,20240105 1200,");
                Menu(h, FreeSql);
                TypeInto(h, "textbox150", "no such words");
                // Text that is not a valid query should be reported as an error naming
                // _main_runsql.
                Press(h, "button151");
                Assert.Contains(h.Errors(), m => m.Contains("_main_runsql"));
                TypeInto(h, "textbox150", "select count(*) from qso where n>0");
                Press(h, "button151");
                // Only one QSO is logged, so count(*) gives 1.
                Assert.Equal(new[] { "1" }, Grid(h, "table15"));
                // The valid query adds no error, so the earlier one is still the only one.
                Assert.Single(h.Errors());
            }
        }
    }
}
