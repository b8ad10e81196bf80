using System;
using System.Collections;
using System.Runtime.InteropServices;
using Bentley.Geometry;

namespace Bentley.Civil.DTM {

    /// <summary>
    /// Defines the feature types and the range to be used when scanning a DTM.
    /// </summary>
    public class DTMFeatureScanCriteria {

        #region Private Fields

        /// <summary>
        /// Holds default values until SetRange is called; check IsRangeDefined before trusting it.
        /// </summary>
        DRange3d m_Range;
        /// <summary>
        /// Each entry is a boxed DTMFeatureType. Duplicates are kept, because Add does not test for
        /// existing entries.
        /// </summary>
        ArrayList m_Criteria;
        bool m_IsRangeDefined;
        #endregion

        /// <summary>
        /// Creates an instance of the scan criteria with no feature types and no range.
        /// </summary>
        public DTMFeatureScanCriteria () {
            m_Criteria = new ArrayList ();
            // There is no member that undefines a range again; only a new instance starts without
            // one.
            m_IsRangeDefined = false;
        }

        /// <summary>
        /// Adds a feature type to the scan.
        /// </summary>
        /// <param name="featureType">
        /// The feature type to include.</param>
        public void IncludeFeatureType (DTMFeatureType featureType) {
            // Adding the same type twice leaves two entries.
            m_Criteria.Add (featureType);
        }

        /// <summary>
        /// Removes all feature types from the scan.
        /// </summary>
        public void ExcludeAllFeatureTypes () {
            // Clears feature types only; a range that was set stays set.
            m_Criteria.Clear ();
        }

        /// <summary>
        /// Restricts the scan to the given range.
        /// </summary>
        /// <param name="range">
        /// The range to scan.</param>
        public void SetRange (DRange3d range) {
            m_Range = range;
            // Setting any range, including an empty one, marks the range as defined.
            m_IsRangeDefined = true;
        }

        /// <summary>
        /// Gets the range of the scan.
        /// </summary>
        public DRange3d Range {
            get { return m_Range; }
        }

        /// <summary>
        /// Gets whether a range was set for the scan.
        /// </summary>
        public bool IsRangeDefined {
            // Marshalled as a one-byte bool for native callers.
            [return: MarshalAs (UnmanagedType.U1)]
            get { return m_IsRangeDefined; }
        }
    }
}
