namespace Bentley.Staad.SectionDbInterface.Data
{
	// FieldType names the SQLite column types as "SQLITE_" + the declared type; blob, string and text are 11, 12 and 16
	public enum FieldType : short
	{
		SQLITE_DEFAULT = 0,
		SQLITE_BOOLEAN = 1,
		SQLITE_CHAR = 2,
		SQLITE_NUMERIC = 3,
		SQLITE_INTEGER = 4,
		SQLITE_BIGINT = 5,
		SQLITE_INT = 6,
		SQLITE_DATE = 7,
		SQLITE_DATETIME = 8,
		SQLITE_TIME = 9,
		SQLITE_DECIMAL = 10,
		SQLITE_BLOB = 11,
		SQLITE_STRING = 12,
		SQLITE_DOUBLE = 13,
		SQLITE_REAL = 14,
		SQLITE_VARCHAR = 15,
		SQLITE_TEXT = 16
	}
}
