/*
 * Holds one SQLite column's metadata and converts between SQLite type names and FieldType codes.
 * Either Fill overload populates the fields, from a table-info row or from a result-set
 * DataColumn, and derives size and attribute flags. GetSqlColumnDef then rebuilds a column
 * definition from those fields. It omits the size when it equals GetFieldDefaultSize for the type,
 * so size derivation and the default table must stay in step.
 */
using System;
using System.Data;

namespace Bentley.Staad.SectionDbInterface.Data
{
	public class SectionFieldInfo
	{
		public string _strName = null;
		public Int16 _nType = 0;
		public Int64 _lSize = 0;
		public Int64 _lAttributes = 0;
		public Int16 _nOrdinalPosition = 0;
		public bool _bRequired = false;
		public bool _bAllowZeroLength = false;
		public Int64 _lCollatingOrder = 0;
		public string _strForeignName = null;
		public string _strSourceField = null;
		public string _strSourceTable = null;
		public string _strValidationRule = null;
		public string _strValidationText = null;
		public string _strDefaultValue = null;

		internal Int16 StringToFieldType(string strFieldType)
		{
			// Splitting on space or '(' keeps the leading word, so "VARCHAR(50)" gives "VARCHAR".
			// The match is case-insensitive, and an unmatched name falls back to SQLITE_DEFAULT.
			string strType = strFieldType.Split(' ', '(')[0];
			FieldType fType;
			if (!Enum.TryParse<FieldType>("SQLITE_" + strType, true, out fType))
				fType = FieldType.SQLITE_DEFAULT;
			return (Int16)fType;
		}

		internal string FieldTypeToString(Int16 nType)
		{
			FieldType fType = (FieldType)nType;

			// Keeps the text after the first underscore, so SQLITE_VARCHAR gives "VARCHAR". A
			// number with no named member prints without an underscore, so indexing [1] throws
			// IndexOutOfRangeException.
			return fType.ToString().Split('_')[1];
		}

		/// <summary>
		/// Maps _nType to the size assumed when a declared type carries none. Types not listed get
		/// 0.
		/// </summary>
		internal Int64 GetFieldDefaultSize()
		{
			Int64 fSize;
			switch (_nType)
			{
				case (Int16)FieldType.SQLITE_BOOLEAN:
				case (Int16)FieldType.SQLITE_CHAR:
					fSize = 1;
					break;
				case (Int16)FieldType.SQLITE_NUMERIC:
				case (Int16)FieldType.SQLITE_INTEGER:
					fSize = 2;
					break;
				case (Int16)FieldType.SQLITE_BIGINT:
				case (Int16)FieldType.SQLITE_INT:
					fSize = 4;
					break;
				case (Int16)FieldType.SQLITE_DATE:
				case (Int16)FieldType.SQLITE_DATETIME:
				case (Int16)FieldType.SQLITE_TIME:
				case (Int16)FieldType.SQLITE_DECIMAL:
				case (Int16)FieldType.SQLITE_DOUBLE:
				case (Int16)FieldType.SQLITE_REAL:
					fSize = 8;
					break;
				case (Int16)FieldType.SQLITE_STRING:
				case (Int16)FieldType.SQLITE_VARCHAR:
				case (Int16)FieldType.SQLITE_TEXT:
					fSize = 255;
					break;
				default:
					fSize = 0;
					break;
			}

			return fSize;
		}

		internal bool IsDefaultSize()
		{
			return (_lSize == GetFieldDefaultSize());
		}

		public String GetSqlColumnDef()
		{
			// For example, VARCHAR with _lSize 255 and _bRequired set gives "Name VARCHAR NOT
			// NULL", while _lSize 50 gives "Name VARCHAR(50)".
			return _strName + " " + FieldTypeToString(_nType) + (IsDefaultSize() ? "" : ("(" + _lSize + ")")) + (_bRequired ? " NOT NULL" : "");
		}

		internal void Fill(string tableName, DataRow tableInfoRow)
		{
			//[0] = CID | [1] = name of the column | [2] = type of the column | [3] = whether or not the column can be NULL | [4] = the default value for the column | [5] = whether or not the column is a primary key
			_strName = (string)tableInfoRow[1];
			_nType = StringToFieldType((string)tableInfoRow[2]);

			// "VARCHAR(50)" splits into {"VARCHAR","50",""}, which has length 3, so the size is
			// 50. "TEXT" yields one part and takes the default. "DECIMAL(10,2)" reaches
			// Int64.Parse with "10,2" and throws FormatException.
			string[] typeSize = ((string)tableInfoRow[2]).Split("()".ToCharArray());
			if (typeSize.Length == 3)
				_lSize = Int64.Parse(typeSize[1]);
			else
				_lSize = GetFieldDefaultSize();

			// ORing onto the existing value keeps bits already set. The Int32 cast drops anything
			// above 32 bits.
			_lAttributes = (Int32)_lAttributes | 4;

			// The codes 12, 16 and 11 are compared as raw numbers, so they depend on FieldType's
			// numbering.
			bool isTypeString = (_nType == 12);
			bool isTypeText = (_nType == 16);
			bool isTypeBlob = (_nType == 11);

			if (isTypeString || isTypeText || isTypeBlob)
			{
				_lAttributes = (Int32)_lAttributes | 2;
			}
			else
			{
				_lAttributes = (Int32)_lAttributes | 1;
			}

			_strSourceField = _strName;
			_strSourceTable = tableName;
			// Convert.ToInt16 throws OverflowException above 32767.
			_nOrdinalPosition = Convert.ToInt16(tableInfoRow[0]);
			_bRequired = Convert.ToBoolean(tableInfoRow[3]);
			// A non-null default must already be a string, or the cast throws.
			_strDefaultValue = (tableInfoRow[4] != System.DBNull.Value) ? (string)tableInfoRow[4] : null;
		}

		internal void Fill(string tableName, DataColumn dataColumn)
		{
			_strName = dataColumn.ColumnName;
			// A result column has no declared type: its .NET type names the SQLite type it is read from
			string strType = dataColumn.DataType == typeof(byte[]) ? "BLOB" : Type.GetTypeCode(dataColumn.DataType) switch
			{
				TypeCode.String => "TEXT", TypeCode.Int64 => "INTEGER", TypeCode.Int32 => "INT", TypeCode.Double => "REAL",
				TypeCode.Decimal => "DECIMAL", TypeCode.Boolean => "BOOLEAN", TypeCode.DateTime => "DATETIME", _ => "DEFAULT"
			};
			_nType = StringToFieldType(strType);

			// The type names mapped above never contain parentheses, so this branch always takes
			// the default size for the type.
			string[] typeSize = strType.Split("()".ToCharArray());
			if (typeSize.Length == 3)
				_lSize = Int64.Parse(typeSize[1]);
			else
				_lSize = GetFieldDefaultSize();

			_lAttributes = (Int32)_lAttributes | 4;

			bool isTypeString = (_nType == 12);
			bool isTypeText = (_nType == 16);
			bool isTypeBlob = (_nType == 11);

			if (isTypeString || isTypeText || isTypeBlob)
			{
				_lAttributes = (Int32)_lAttributes | 2;
			}
			else
			{
				_lAttributes = (Int32)_lAttributes | 1;
			}

			_strSourceField = _strName;
			_strSourceTable = tableName;
			_nOrdinalPosition = Convert.ToInt16(dataColumn.Ordinal);
			// A column that rejects DBNull counts as required, which emits NOT NULL.
			_bRequired = !dataColumn.AllowDBNull;
			_strDefaultValue = (dataColumn.DefaultValue != System.DBNull.Value) ? Convert.ToString(dataColumn.DefaultValue) : null;
		}

		~SectionFieldInfo()
		{
		}
	}
}
