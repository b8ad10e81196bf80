namespace Bentley.Civil.DTM {
    /// <summary>
    /// Describes the number of points of one feature type in a LAS file.
    /// </summary>
    public class LasFeature {

        #region Private Fields

        LasFeatureType m_lasFeatureType;
        int m_numFeaturePts;
        #endregion

        /// <summary>
        /// Internal, so instances only come from CreateLasFeatureArray.
        /// </summary>
        internal LasFeature (LasFeatureType type, int numPts) {
            m_lasFeatureType = type;
            m_numFeaturePts = numPts;
        }

        /// <summary>
        /// Gets the feature type.
        /// </summary>
        public LasFeatureType FeatureType {
            get { return m_lasFeatureType; }
        }

        /// <summary>
        /// Gets the number of points of the feature type.
        /// </summary>
        public int NumFeaturePts {
            get { return m_numFeaturePts; }
        }
    }

    /// <summary>
    /// Represents a LAS file.
    /// </summary>
    public class LasFile {

        #region Private Fields

        string m_fileName;
        #endregion

        /// <summary>
        /// Creates an instance for the given file.
        /// </summary>
        /// <param name="fileName">
        /// The name of the LAS file.</param>
        public LasFile (string fileName) {
            m_fileName = fileName;
        }

        /// <summary>
        /// Both arrays must hold at least 12 entries. Index i corresponds to LasFeatureType value i
        /// (0 to 11).
        /// </summary>
        private unsafe LasFeature[] CreateLasFeatureArray (int* lasFeatureType, int* numFeaturePts) {
            // The first pass sizes the result, so it holds no empty slots.
            int count = 0;
            for (int type = 0; type < 12; type++) {
                if (lasFeatureType[type] != 0)
                    count++;
            }

            LasFeature[] features = new LasFeature[count];
            int index = 0;
            // The second pass keeps type order. For example, if only slots 2 and 9 are nonzero,
            // the result is [Ground, Water] with counts taken from numFeaturePts[2] and
            // numFeaturePts[9].
            for (int type = 0; type < 12; type++) {
                if (lasFeatureType[type] != 0) {
                    // The point count is taken from the parallel array even when it is 0; only the
                    // type array decides inclusion.
                    features[index] = new LasFeature ((LasFeatureType)type, numFeaturePts[type]);
                    index++;
                }
            }
            return features;
        }
    }
}
