using System;
using System.Data;
using System.Data.SQLite;

namespace LBSExReports
{
  internal static class SQLiteUtils
  {
    /// <summary>
    /// Connect to .db file using SQLite connection
    /// </summary>
    /// <param name="dbPath">Full path to database</param>
    /// <returns>An SQLite connection for this database</returns>
    public static SQLiteConnection GetDbConnection(string dbPath) {
      // The path is concatenated into the connection string as it stands, so a path containing a
      // semicolon would split into extra keywords.
      SQLiteConnection dbConnection = new SQLiteConnection("Data Source=" + dbPath + ";Version=3;");
      dbConnection.Open();
      return dbConnection;
    }

    /// <summary>
    /// Return a DataTable created from tables in an SQLite .db file.
    /// </summary>
    /// <param name="reader">An SQLiteDataReader object to read a database table</param>
    /// <returns>A DataTable result</returns>
    public static DataTable CreateTableFromReader(SQLiteDataReader reader) {
      DataTable table = new DataTable();
      for (int j = 0; j < reader.FieldCount; j++)
        table.Columns.Add(reader.GetName(j), reader.GetFieldType(j));
      // One buffer is reused for every row; Rows.Add copies the values into the new row, so
      // overwriting it on the next pass does not change earlier rows.
      var values = new object[table.Columns.Count];
      while (reader.Read()) {
        for (int i = 0; i < reader.FieldCount; i++)
          values[i] = reader[i];
        table.Rows.Add(values);
      }
      return table;
    }

    public static DataTable CreateTableFromReader(SQLiteDataReader reader, int[] textColumns, bool isMetric) {
      DataTable table = new DataTable();
      int numCols = reader.FieldCount;
      for (int j = 0; j < numCols; j++) {
        // Column j is text only if its index appears in textColumns, so indices must match the
        // reader's field order. An empty array makes every column a double.
        if (Array.IndexOf(textColumns, j) < 0) {
          // not a string column so must be a number
          table.Columns.Add(reader.GetName(j), Type.GetType("System.Double"));
        }
        else {
          // This is a string column so don't do anything to it.
          table.Columns.Add(reader.GetName(j));
        }
      }
      var values = new object[table.Columns.Count];
      while (reader.Read()) {
        for (int i = 0; i < reader.FieldCount; i++) {
          if (Array.IndexOf(textColumns, i) < 0) {
            values[i] = reader.IsDBNull(i) ? DBNull.Value : MetricConversion.ConvertUnits(Convert.ToDouble(reader[i]), isMetric ? MetricConversion.FEETOMETER : 1.0);
          }
          else {
            values[i] = reader[i];
          }
         }
        table.Rows.Add(values);
      }
      return table;
    }

    /// <summary>
    /// Create a data table from an SQLite db.
    /// </summary>
    /// <param name="dbPath">The full path of the .db file</param>
    /// <param name="selectString">A string SQL select string for one table with no joins or conditional selection</param>
    /// <returns>A DataTable object with the results of the select</returns>
    public static DataTable CreateTableFromSQLiteDb(string dbPath, string selectString) {
      SQLiteConnection dbConnection = GetDbConnection(dbPath);
      SQLiteCommand sqlCmd = new SQLiteCommand(selectString, dbConnection);
      SQLiteDataReader reader = sqlCmd.ExecuteReader();
      var table = CreateTableFromReader(reader);
      // The reader is not closed before the connection; if the reader or conversion throws, the
      // connection is left open.
      dbConnection.Close();
      return table;
    }

    /// <summary>
    /// Overload of CreateTablFromSQLiteDb that will set some columns as string type (e.g. for ID numbers) and convert others to metric or US units.
    /// </summary>
    /// <param name="dbPath">The full path of the .db file</param>
    /// <param name="selectString">A select string</param>
    /// <param name="textColumns">A list of column indices where the columns should be text.</param>
    /// <param name="isMetric">True to convert values to metric units, false to keep US units.</param>
    /// <returns>The select result table.</returns>
    public static DataTable CreateTableFromSQLiteDb(string dbPath, string selectString, int[] textColumns, bool isMetric) {
      SQLiteConnection dbConnection = GetDbConnection(dbPath);
      SQLiteCommand sqlCmd = new SQLiteCommand(selectString, dbConnection);
      SQLiteDataReader reader = sqlCmd.ExecuteReader();
      var table = CreateTableFromReader(reader, textColumns, isMetric);
      dbConnection.Close();
      return table;
    }

    /// <summary>
    /// Add the full result of an SQL select as rows to an existing DataTable
    /// </summary>
    /// <param name="table">The table to add the rows to</param>
    /// <param name="dbPath">The full path to the database</param>
    /// <param name="selectString">A select String</param>
    public static void AddRowsInTable(ref DataTable table, string dbPath, string selectString) {
      SQLiteConnection dbConnection = GetDbConnection(dbPath);
      SQLiteCommand sqlCmd = new SQLiteCommand(selectString, dbConnection);
      SQLiteDataReader reader = sqlCmd.ExecuteReader();
      while (reader.Read()) {
        DataRow row = table.NewRow();
        for (int i = 0; i < reader.FieldCount; i++) {
          // Values are placed by position, so the select must return columns in the same order as
          // the table, and no more of them than the table has.
          row[i] = reader[i];
        }
        table.Rows.Add(row);
      }
      dbConnection.Close();
    }
  }
}
