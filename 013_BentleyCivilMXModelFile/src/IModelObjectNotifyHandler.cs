/*
 * Declares an interface, hidden from design tools, whose implementers provide a Detach method and
 * an Object method.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Binary;
using Bentley.Geometry;

// Disable "unused variable" warning.
#pragma warning disable 219 

namespace Bentley.Civil.MX.ModelFile
{
	/// <summary>
	/// Never keeps it out of IntelliSense completion, and Browsable(false) keeps it out of property
	/// grids.
	/// </summary>
	[EditorBrowsableAttribute(EditorBrowsableState.Never), BrowsableAttribute(false)]
    public interface IModelObjectNotifyHandler
    {
        void Detach();
        Object Object();
    }
}
