// Replaces the outside "B4PSQL" library (SQLite access: B4PSQL.Connection, B4PSQL.Command,
// B4PSQL.DataReader) over Mono.Data.Sqlite. Own code written from the logbook's call sites; only the
// members the logbook calls.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Mono.Data.Sqlite;

namespace B4PSQL
{
    /// <summary>An SQLite connection; Value is the SqliteConnection handed to Command.</summary>
    public class Connection
    {
        // The transaction begun on each connection, so that commands made from Value enlist in it.
        internal static readonly Dictionary<SqliteConnection, SqliteTransaction> openTransactions = new Dictionary<SqliteConnection, SqliteTransaction>();

        private SqliteConnection connection;

        /// <summary>Opens "Data Source = file"; the file is created when missing, "\" is read as "/".</summary>
        public void Open(string connectionString)
        {
            connection = new SqliteConnection(connectionString.Replace('\\', '/'));
            connection.Open();
        }

        public object Value
        {
            get { return connection; }
        }

        /// <summary>Begins a transaction; one still open from an earlier call is kept.</summary>
        public void BeginTransaction()
        {
            if (!openTransactions.ContainsKey(connection))
            {
                openTransactions[connection] = connection.BeginTransaction();
            }
        }

        /// <summary>Commits the transaction begun by BeginTransaction.</summary>
        public void EndTransaction()
        {
            SqliteTransaction transaction;
            if (openTransactions.TryGetValue(connection, out transaction))
            {
                openTransactions.Remove(connection);
                transaction.Commit();
            }
        }
    }

    /// <summary>Runs CommandText on the connection, inside its open transaction if there is one.</summary>
    public class Command
    {
        private SqliteConnection connection;

        public Command(string text, object connection)
        {
            CommandText = text;
            this.connection = (SqliteConnection)connection;
        }

        public string CommandText { get; set; }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = NewCommand())
            {
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>Returns the SqliteDataReader, to be set as DataReader.Value.</summary>
        public object ExecuteReader()
        {
            return NewCommand().ExecuteReader();
        }

        /// <summary>
        /// Loads the query's result into the grid as a DataTable of string columns ("" for NULL); maxRows 0
        /// loads all rows. The table goes to the grid's public LoadDataTable(DataTable) if it has one, else
        /// to its DataSource.
        /// </summary>
        public void ExecuteTable(DataGrid grid, int maxRows)
        {
            DataTable table = new DataTable();
            using (SqliteCommand command = NewCommand())
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    table.Columns.Add(reader.GetName(i), typeof(string));
                }
                while ((maxRows <= 0 || table.Rows.Count < maxRows) && reader.Read())
                {
                    object[] values = new object[reader.FieldCount];
                    for (int i = 0; i < values.Length; i++)
                    {
                        values[i] = Convert.ToString(reader.GetValue(i), CultureInfo.InvariantCulture);
                    }
                    table.Rows.Add(values);
                }
            }
            MethodInfo load = grid.GetType().GetMethod("LoadDataTable", new Type[] { typeof(DataTable) });
            if (load != null)
            {
                load.Invoke(grid, new object[] { table });
            }
            else
            {
                grid.DataSource = table;
            }
        }

        /// <summary>The file path of an "attach database '...'" is given with "\", read as "/" as in Open.</summary>
        private SqliteCommand NewCommand()
        {
            string text = Regex.Replace(CommandText, @"(?i)(attach\s+database\s+')([^']*)", m => m.Groups[1].Value + m.Groups[2].Value.Replace('\\', '/'));
            SqliteCommand command = new SqliteCommand(text, connection);
            SqliteTransaction transaction;
            if (Connection.openTransactions.TryGetValue(connection, out transaction))
            {
                command.Transaction = transaction;
            }
            return command;
        }
    }

    /// <summary>Reads the rows of a reader set in Value, each value as text.</summary>
    public class DataReader
    {
        public object Value { get; set; }

        /// <summary>Moves to the next row; false at the end.</summary>
        public bool ReadNextRow()
        {
            return ((SqliteDataReader)Value).Read();
        }

        /// <summary>The column's value of the current row as text; "" for NULL.</summary>
        public string GetValue(int column)
        {
            return Convert.ToString(((SqliteDataReader)Value).GetValue(column), CultureInfo.InvariantCulture);
        }

        public void Close()
        {
            ((SqliteDataReader)Value).Close();
        }
    }
}
