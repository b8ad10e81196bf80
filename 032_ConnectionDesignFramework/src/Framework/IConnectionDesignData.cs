/*
 * One designed connection with its template and status. BetterThan compares it with another design
 * result passed in as the best one, so a caller can keep the better of the two.
 */
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using Bentley.SXPlatform.Core.DataRepository;
using ConnectionDesignFramework.Design;

namespace ConnectionDesignFramework.Framework
{
	public interface IConnectionDesignData
	{
		StatusType		Status { get; }
		CDFConnection	Connection { get; }
		string			Template { get; }
		bool BetterThan( IConnectionDesignData BestConnectionDesignData );
	}
}
