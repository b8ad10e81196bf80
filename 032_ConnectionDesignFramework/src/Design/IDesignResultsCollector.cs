/*
 * Defines how design results are gathered and read back. The write side adds critical capacities,
 * adds warnings keyed by owner, message ID and type, builds double or integer checks from check
 * delegates, records a ratio for each force and can force a status. The read side returns the
 * status, warning messages filtered by type and owner, the capacities, the critical capacity, the
 * ratio for a force ID and the list of load IDs.
 */
using System;
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Registry;

namespace ConnectionDesignFramework.Design
{
	public interface IDesignResultsCollector
	{
		ICapacity AddCriticalCapacity( RCapacity Capacity );
		void AddWarning(
			object						Owner,
			int							MessageID,
			WarningTypes				Type
		);
		DoubleCheck AddCheck(
			string						Description,
			DoubleCheckDelegate			CheckMethod,
			DataType					DataType
		);
		IntegerCheck AddCheck(
			string						Description,
			IntegerCheckDelegate		CheckMethod,
			IntDataType					DataType
		);
		void CheckRatio(
			int							ForceID,
			double						Ratio
		);
		void ForceStatus(
			StatusType					Status
		);
		
		// Values
		StatusType Status { get; }
		string[] WarningMessages( WarningTypes WarningType, Object Owner );
		ICapacity[] Capacities();
		ICapacity CriticalCapacity { get; }
		void PushCriticalCapacity();
		void PopCriticalCapacity();

		double RatioAt( int ForceID );
		int[] LoadsID { get; }
	}
}
