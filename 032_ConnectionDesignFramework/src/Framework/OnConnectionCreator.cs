/*
 * Two factory callbacks: one builds a CDFConnection from a class name and a Guid, the other lists
 * the property descriptors of a connection.
 */
using System;
using Bentley.SXPlatform.Core.DataRepository;

namespace ConnectionDesignFramework.Framework
{
	public delegate CDFConnection OnConnectionCreator(
		string							ClassName,
		Guid							ID
	);
	public delegate IPropertyDescriptor[] OnDescriptorCollection(
		CDFConnection					Connection
	);
}
