/*
 * Indexed list of display names and descriptions with used flags that can be cleared, plus a
 * reference lookup by key.
 */
using System;


namespace ConnectionDesignFramework.Design
{
	public interface INomenclature
	{
		int Count();
		string DisplayName( int Index );
		string Description( int Index );
		bool IsUsed( int Index );
		void ClearUsed();
		string Reference( string Key );
	}
}
