using ConnectionDesignFramework.Database;
using MathExtensions;

namespace SteelFrameConnectionElements.Definitions.Data
{
    /// <summary>
    /// A value type, so copies are independent and edits to a copy do not reach the original.
    /// </summary>
    public struct RTaperData
    {
        #region " private variables "

        /// <summary>
        /// Describes the initial depth
        /// </summary>
        private double mInitialDepth;

        /// <summary>
        /// Describes the final depth
        /// </summary>
        private double mFinalDepth;

        /// <summary>
        /// Describes the taper length
        /// </summary>
        private double mLength;
        #endregion

        #region " public properties "
        /// <summary>
        /// Gets or sets the initial depth.
        /// </summary>
        /// <value>
        /// The initial depth.
        /// </value>
        public double InitialDepth
        {
            get { return mInitialDepth; }
            set { mInitialDepth = value; }
        }

        /// <summary>
        /// Gets or sets the final depth.
        /// </summary>
        /// <value>
        /// The final depth.
        /// </value>
        public double FinalDepth
        {
            get { return mFinalDepth; }
            set { mFinalDepth = value; }
        }

        /// <summary>
        /// Gets or sets the length.
        /// </summary>
        /// <value>
        /// The length.
        /// </value>
        public double Length
        {
            get { return mLength; }
            set { mLength = value; }
        }
        #endregion
    };

    /// <summary>
    /// Describes the haunch member properties
    /// </summary>
    public struct RHaunchData
    {
        #region " private variables "

        /// <summary>
        /// The haunch section
        /// </summary>
        private Section mSection;

        /// <summary>
        /// The haunch taper data
        /// </summary>
        private RTaperData mTaperData;
        #endregion

        #region " public properties "
        /// <summary>
        /// Gets or sets the section.
        /// </summary>
        /// <value>
        /// The section.
        /// </value>
        public Section Section
        {
            get { return mSection; }
            set { mSection = value; }
        }

        /// <summary>
        /// Gets or sets the taper data initial depth.
        /// </summary>
        /// <value>
        /// The taper data initial depth.
        /// </value>
        public double TaperDataInitialDepth
        {
            get { return mTaperData.InitialDepth; }
            // Changes the embedded struct field directly, which works only because mTaperData is a
            // field and not a property.
            set { mTaperData.InitialDepth = value; }
        }

        /// <summary>
        /// Gets or sets the taper data final depth.
        /// </summary>
        /// <value>
        /// The taper data final depth.
        /// </value>
        public double TaperDataFinalDepth
        {
            get { return mTaperData.FinalDepth; }
            set { mTaperData.FinalDepth = value; }
        }


        /// <summary>
        /// Has no validation, so zero or negative lengths are accepted as given.
        /// </summary>
        public double TaperDataLength
        {
            get { return mTaperData.Length; }
            set { mTaperData.Length = value; }
        }
        #endregion
    }

 
}
