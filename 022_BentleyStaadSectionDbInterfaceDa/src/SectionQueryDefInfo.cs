/*
 * Plain holder for a query definition's name, type code and SQL text, set through SectionQueryDef.
 */
using System;

namespace Bentley.Staad.SectionDbInterface.Data
{
	public class SectionQueryDefInfo
	{
		public string _strName;
		public Int16 _nType = 0;
		string _dateCreated;
		string _dateLastUpdated;
		bool _bUpdatable = false;
		bool _bReturnsRecords = false;
		public string _strSQL;
		string _strConnect;
		Int16 _nODBCTimeout = 0;

		public SectionQueryDefInfo()
		{

		}
	}
}
