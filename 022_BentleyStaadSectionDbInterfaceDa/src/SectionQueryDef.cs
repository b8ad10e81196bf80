/*
 * Holds a named SQL query and its parameter values. SetSQL must come before SetParam, because each
 * SetParam stores the value and rewrites the matching bracketed placeholder in the stored text
 * into an @ parameter.
 */
using System;
using System.Collections.Generic;

namespace Bentley.Staad.SectionDbInterface.Data
{
	// SectionQueryDef manages the queryDef information
	public class SectionQueryDef : IDisposable
	{
		public bool _bOpen;
		public bool _bAppended;
		public SectionQueryDefInfo _queryDefInfo;
		public Dictionary<string, object> _dParams = new Dictionary<string, object>();

		public SectionQueryDef()
		{
			_bOpen = false;
			_bAppended = false;
			_queryDefInfo = new SectionQueryDefInfo();
		}

		public void Dispose()
		{
			_queryDefInfo = null;
		}

		public void SetName(string QueryDefName)
		{
			_queryDefInfo._strName = QueryDefName;
		}

		public void SetSQL(string SQL)
		{
			_queryDefInfo._strSQL = SQL;
		}

		public string GetSQL()
		{
			return _queryDefInfo._strSQL;
		}

		public string GetName()
		{
			return _queryDefInfo._strName;
		}

		/// <summary>
		/// A duplicate or null name makes Dictionary.Add throw; it is rethrown as
		/// SectionDbInterfaceException and the SQL is left unchanged.
		/// </summary>
		public void SetParam(string ParamName, Object ParamValue)
		{
			try
			{
				_dParams.Add(ParamName, ParamValue);
			}
			catch (Exception Ex)
			{
				throw new SectionDbInterfaceException(Ex.Message + "Cannot set QueryDef parameter. The param name already found or null");
			}

			UpdateSQL(ParamName);
		}

		private void UpdateSQL(string ParamName)
		{
			// update SQL here
			_queryDefInfo._strSQL = _queryDefInfo._strSQL.Replace("[" + ParamName + "]", "@" + ParamName);
		}
	}
}
