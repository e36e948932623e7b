using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Dbasic.EnhancedControls
{
    /// <summary>
    /// A grid over a DataTable. Row numbers are positions in the table's DefaultView, and the column
    /// styles of TableStyles[0] follow the table's columns. Runs name_selectionchanged(column, row).
    /// </summary>
    public class CEnhancedTable : System.Windows.Forms.DataGrid, IEnhancedControl
    {
        public string name;
        private b4p b4p;
        private b4p.del2 delSelectionChanged;
        private DataTable table = new DataTable("table");
        private DataGridTableStyle style = new DataGridTableStyle();
        // Mono leaves HitTestInfo.Nowhere null; the grid's own constructor of it makes the "no cell" it stands for.
        private static readonly HitTestInfo nowhere = (HitTestInfo)Activator.CreateInstance(typeof(HitTestInfo), true);

        public CEnhancedTable(b4p b4p)
        {
            this.b4p = b4p;
            this.ReadOnly = true;
            this.CaptionVisible = false;
            style.MappingName = table.TableName;
            style.ReadOnly = true;
            // The program's tables have no row headers; Form11 finds its rows by HitTest at x = 5.
            style.RowHeadersVisible = false;
            this.TableStyles.Add(style);
            this.DataSource = table;
            table.DefaultView.ListChanged += ViewChanged;
        }

        /// <summary>
        /// The table shown.
        /// </summary>
        public DataTable dataTable
        {
            get { return table; }
        }

        /// <summary>
        /// The colour of the rows.
        /// </summary>
        public Color propColor
        {
            get { return style.BackColor; }
            set
            {
                style.BackColor = value;
                this.BackColor = value;
            }
        }

        /// <summary>
        /// Shows a table that a query loaded, with one column style a column.
        /// </summary>
        public void LoadDataTable(DataTable loaded)
        {
            this.DataSource = null;
            style.GridColumnStyles.Clear();
            loaded.TableName = table.TableName;
            table = loaded;
            table.DefaultView.ListChanged += ViewChanged;
            foreach (DataColumn column in table.Columns)
                AddColumnStyle(column.ColumnName, 50);
            this.DataSource = table;
        }

        public void AddCol(Type type, string colName, int width, bool flag)
        {
            this.DataSource = null;
            table.Columns.Add(colName, type);
            AddColumnStyle(colName, width);
            this.DataSource = table;
        }

        public void RemoveCol(string colName)
        {
            this.DataSource = null;
            style.GridColumnStyles.Remove(style.GridColumnStyles[colName]);
            table.Columns.Remove(colName);
            this.DataSource = table;
        }

        /// <summary>
        /// Rebinds around the add: Mono's grid otherwise keeps a stale row list when a row is added
        /// before it was laid out, and the next header change throws.
        /// </summary>
        public void AddRow(params object[] values)
        {
            this.DataSource = null;
            table.Rows.Add(values);
            this.DataSource = table;
        }

        /// <summary>
        /// Rebinds when the code sets a filter or sort on the view: Mono's grid otherwise keeps the
        /// old row list, and a click on a row it no longer has throws.
        /// </summary>
        private void ViewChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            if (e.ListChangedType == System.ComponentModel.ListChangedType.Reset)
            {
                this.DataSource = null;
                this.DataSource = table;
            }
        }

        /// <summary>
        /// Mono's grid starts editing the current cell when it takes the focus, also when the table has
        /// no row, and then throws; the .NET grid does not. An empty table takes the focus without it.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            if (table.DefaultView.Count > 0)
                base.OnEnter(e);
        }

        /// <summary>
        /// Mono's grid reports a cell for a point left of or above it (x below 0 among them); the .NET
        /// grid reports no cell there, and Form11's calccolumnposition counts on that.
        /// </summary>
        public new HitTestInfo HitTest(int x, int y)
        {
            HitTestInfo hit = base.HitTest(x, y);
            if (hit.Type == HitTestType.Cell)
            {
                Rectangle cell = GetCellBounds(hit.Row, hit.Column);
                if (x < cell.Left || y < cell.Top)
                    return nowhere;
            }
            return hit;
        }

        /// <summary>
        /// The cell as text, or as a number when asString is false.
        /// </summary>
        public object GetCell(string colName, int row, bool asString)
        {
            string value = Convert.ToString(table.DefaultView[row][colName], b4p.cul);
            if (asString)
                return value;
            return double.Parse(value, b4p.cul);
        }

        public void SetCell(string colName, int row, string value)
        {
            table.DefaultView[row][colName] = value;
        }

        private void AddColumnStyle(string colName, int width)
        {
            DataGridTextBoxColumn column = new DataGridTextBoxColumn();
            column.MappingName = colName;
            column.HeaderText = colName;
            column.Width = width;
            style.GridColumnStyles.Add(column);
        }

        public void AddRunTimeEvent(string eventName, string subName)
        {
            try
            {
                switch (eventName)
                {
                    case "selectionchanged":
                        delSelectionChanged = (b4p.del2)b4p.htSubs[subName];
                        this.CurrentCellChanged += new EventHandler(SelectionChangedEvent);
                        break;
                }
            }
            catch
            {
                throw EnhancedEvents.AssignError(name);
            }
        }

        private void SelectionChangedEvent(Object sender, EventArgs e)
        {
            if (CurrentCell.ColumnNumber < 0 || CurrentCell.ColumnNumber >= style.GridColumnStyles.Count)
                return;
            b4p.sender = name;
            delSelectionChanged(style.GridColumnStyles[CurrentCell.ColumnNumber].MappingName, CurrentCell.RowNumber.ToString(b4p.cul));
        }

        public void AddEvents()
        {
            EnhancedEvents.AddEvents(this, b4p, name, "selectionchanged");
        }
    }
}
