/*
 * A named component that is initialized with the ICDF and a connection database and registers its
 * types through an IRegisterer.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;

namespace ConnectionDesignFramework.Framework
{
	public interface IStructuralTypeComponent
	{
		string					Name { get; }
		void Initialize(
			ICDF					CDF,
			IConnectionDatabase		database
		);

		void RegisterTypes(
			IRegisterer				Registerer
		);
	}
}
