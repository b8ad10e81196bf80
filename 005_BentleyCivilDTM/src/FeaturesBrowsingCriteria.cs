using System;
using Bentley.Exceptions;

namespace Bentley.Civil.DTM {
    /// <summary>
    ///  This class was depcrecated.  Use LinearFeaturesBrowsingCriteria instead.
    /// </summary>
    [Obsolete ("Use LinearFeaturesBrowsingCriteria")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class FeaturesBrowsingCriteria : LinearFeaturesBrowsingCriteria {
        /// <summary>
        /// Initializes a new instance of the LinearFeaturesBrowsingCriteria class
        /// with all default values.</summary>
        /// <remarks>
        /// LinearFeaturesBrowsingCriteria defines criteria for browsing linear DTM features.
        /// It encapsulates the optional parameters to be user in browsing features.  
        /// It is an open class. Applications
        /// can modify its properties to define custom criteria.</remarks>
        public FeaturesBrowsingCriteria ()
            : base () {
        }
    }
}
