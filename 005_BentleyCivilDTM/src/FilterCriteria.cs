using Bentley.Exceptions;
using System;
using System.ComponentModel;

namespace Bentley.Civil.DTM
{
    /// <summary>
    /// Class containing tin and tile filter critera.
    /// </summary>
    /// <remarks>
    /// This class is an open class.  Applications can modify the properties of this class to 
    /// define custom filtering methods. As an application modifies properties, the coresponding
    /// defaults are applied to all property values that have not been modified.</remarks>
    [Obsolete("Use TinFilterCriteria")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class FilterCriteria : TinFilterCriteria
    {
        /// <summary>
        ///  Creates an instance of Filter criteria.
        /// </summary>
        public FilterCriteria () : base() { }
       
    }
}
