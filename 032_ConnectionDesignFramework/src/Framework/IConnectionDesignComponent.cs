/*
 * A named component that registers its types through an IConnectionDesignComponentRegisterer.
 */
using ConnectionDesignFramework.Registry;

namespace ConnectionDesignFramework.Framework
{
	public interface IConnectionDesignComponent
	{
		string				Name { get; }
		void RegisterTypes( IConnectionDesignComponentRegisterer Registry );
	}
}
