using System.Collections.Generic;
using System.Windows.Forms;
using Dbasic.EnhancedControls;
using Xunit;

namespace Dbasic.Tests
{
    public class ReferenceTests
    {
        /// <summary>Writes made-up QSOs (call, dxcc, status, dat, state) into the log and reloads it with Form10's reload button.</summary>
        private static void Log(ProgramHarness h, params string[] qsos)
        {
            h.Run(() =>
            {
                var command = (B4PSQL.Command)h.Field("__main_command");
                int n = 1;
                foreach (string qso in qsos)
                {
                    string[] f = qso.Split(',');
                    command.CommandText = "INSERT INTO qso (call,F,mode,dxcc,status,dat,state,N) VALUES ('" + f[0] + "','14.074','CW','" + f[1] + "','" + f[2] + "','" + f[3] + "','" + f[4] + "'," + n++ + ")";
                    command.ExecuteNonQuery();
                }
            });
            h.Raise("button101_click");
        }

        /// <summary>Rows of a query as "a|b|c" lines, read on the program's thread through the given command field.</summary>
        private static List<string> Rows(ProgramHarness h, string sql, string command = "__main_command")
        {
            return h.Run(() =>
            {
                var c = (B4PSQL.Command)h.Field(command);
                c.CommandText = sql;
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
                foreach (System.Data.DataRowView row in h.Get<CEnhancedTable>(table).dataTable.DefaultView)
                    rows.Add(string.Join("|", System.Array.ConvertAll(row.Row.ItemArray, o => o.ToString())));
                return rows;
            });
        }

        /// <summary>Raises a control's own event as the user's mouse would, e.g. Fire(grid, "OnMouseDown", args).</summary>
        private static void Fire(Control control, string method, System.EventArgs e)
        {
            control.GetType().GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        private static void Menu(ProgramHarness h, int item)
        {
            h.Run(() =>
            {
                h.Get<CEnhancedCombo>("combobox1").SelectedIndex = item;
                h.Get<CEnhancedButton>("button5").PerformClick();
            });
            h.Wait(300);
        }

        [Fact]
        public void StatisticsPerFieldRewriteTheDxccTable()
        {
            using (var h = new ProgramHarness().Start())
            {
                h.Wait(1500);
                Log(h, "K1AA,K,Y,20240105 1200,MN", "W1BB,K,,20240106 1200,WI", "DL1ABC,DL,,20240301 1200,");
                Menu(h, 7);
                h.Run(() => h.Get<CEnhancedButton>("button61").PerformClick());
                Assert.Empty(h.Errors());
                Assert.Equal(new[] { "DL|Fed. Rep. of Germany|1|0", "K|United States|2|1" }, Grid(h, "table6"));
                Assert.Equal(new[] { "DL|Fed. Rep. of Germany|1", "K|United States|2" }, Rows(h, "SELECT dxcc,country,qqso FROM stat ORDER BY dxcc"));
            }
        }

        [Fact]
        public void ReferenceBookCellIsEditedInPlace()
        {
            using (var h = new ProgramHarness().Start())
            {
                h.Wait(1500);
                Menu(h, 10);
                h.Run(() => h.Get<CEnhancedCombo>("combobox111").SelectedIndex = 2);
                System.Console.WriteLine("T11=" + string.Join(";", Grid(h, "table11")) + " msgs=" + string.Join(";", h.Messages));
                h.Run(() =>
                {
                    var grid = h.Get<CEnhancedTable>("table11");
                    var cell = grid.GetCellBounds(1, 1);
                    Fire(grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + cell.Height / 2, 0));
                });
                h.Wait(300);
                System.Console.WriteLine("pnl=" + h.Run(() => h.Get<CEnhancedPanel>("pnledit").Visible) + " txt=" + h.Run(() => h.Get<CEnhancedTextBox>("txtedit").Text) + " msgs=" + string.Join(";", h.Messages));
                h.Run(() =>
                {
                    h.Get<CEnhancedTextBox>("txtedit").Text = "Corse";
                    Fire(h.Get<CEnhancedImageButton>("btnaccept"), "OnClick", System.EventArgs.Empty);
                });
                System.Console.WriteLine("T11=" + string.Join(";", Grid(h, "table11")) + " db=" + string.Join(";", Rows(h, "SELECT IOTA,Naim,id FROM IOTA", "__main_comric")) + " msgs=" + string.Join(";", h.Messages));
            }
        }
    }
}
