/*
 * Wraps one SQLite connection to a section database file: Open builds and opens it, Close and
 * Dispose release it, and the other instance methods run commands on it, while
 * ExtractTableNameFromSql and HasMultipleTables inspect SQL text with regular expressions.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Text.RegularExpressions;

namespace Bentley.Staad.SectionDbInterface.Data
{
	// SectionDataset holds the connection to a section database file
	public class SectionDataset : IDisposable
	{
		SQLiteConnection _connection = null;

		public void Open(string fileName)
		{
			_connection = new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = fileName, Version = 3 }.ConnectionString);
			_connection.Open();
		}

		public void Close()
		{
			if (_connection != null)
			{
				_connection.Dispose();
				// Clearing the field makes Close, and so Dispose, do nothing on a second call.
				_connection = null;
			}
		}

		public void Dispose()
		{
			Close();
		}

		public bool IsOpen()
		{
			return _connection != null && _connection.State == ConnectionState.Open;
		}

		public IDbConnection GetConnection()
		{
			return _connection;
		}

		// The first table after FROM, without its brackets
		public static string ExtractTableNameFromSql(string strSQL)
		{
			Match match = Regex.Match(strSQL, @"\bFROM\s+(\[[^\]]+\]|[^\s,;()]+)", RegexOptions.IgnoreCase);
			if (!match.Success)
				throw new SectionDbInterfaceException("Cannot find the table name in the SQL statement");

			// For FROM [Steel Shapes] WHERE ... group 1 is [Steel Shapes] and the result is Steel
			// Shapes; for FROM a, b the match stops at the comma and returns a.
			return match.Groups[1].Value.Trim('[', ']');
		}

		// True when the FROM clause lists several tables or joins them
		public bool HasMultipleTables(string strSQL)
		{
			Match match = Regex.Match(strSQL, @"\bFROM\b(.*?)(\bWHERE\b|\bGROUP\b|\bORDER\b|\bLIMIT\b|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
			// The lazy .*? stops at the first WHERE, GROUP, ORDER or LIMIT, or at the end, so FROM
			// a JOIN b ON a.id = b.id WHERE x gives true while FROM a WHERE x gives false.
			return match.Success && (match.Groups[1].Value.Contains(",") || Regex.IsMatch(match.Groups[1].Value, @"\bJOIN\b", RegexOptions.IgnoreCase));
		}

		// Rows of PRAGMA table_info: cid, name, type, notnull, dflt_value, pk
		public void GetPragmaTableInfo(string tableName, ref DataTable tableInfo)
		{
			using (SQLiteCommand cmd = new SQLiteCommand("SELECT * FROM pragma_table_info(@table)", _connection))
			{
				cmd.Parameters.AddWithValue("@table", tableName);
				new SQLiteDataAdapter(cmd).Fill(tableInfo);
			}
		}

		public void Execute(string strSQL, int nOptions)
		{
			if (IsOpen() != true)
			{
				throw new SectionDbInterfaceException("Cannot execute the SQL statement, the database is not open");
			}

			using (SQLiteCommand cmd = new SQLiteCommand(strSQL, _connection))
			{
				cmd.ExecuteNonQuery();
			}
		}
	}
}
