/*
 * Maps integer codes for locations, capacities, warnings and errors to text, and gives the data
 * type of a capacity.
 */
using Bentley.SXPlatform.Core;

namespace ConnectionDesignFramework.Framework
{
	public interface ITextProvider
	{
		string Location( int Location );
		string CapacityName( int Capacity );
		DataType CapacityDataType( int Capacity );
		string CapacityDescription( int Capacity );
		string WarningMessage( int Warning );
		string ErrorMessage( int Error );
	}
}
