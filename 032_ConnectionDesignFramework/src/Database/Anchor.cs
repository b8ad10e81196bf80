/*
 * Holds one anchor entry and fetches its seven dimensional values lazily from a supplied delegate,
 * caching them until they are invalidated. Each public property goes through a private getter that
 * calls ValidateData first. On the first read after construction or after Invalidate, ValidateData
 * fills all seven fields in one delegate call and marks the cache valid. The navigation methods
 * reuse the base table crawler and narrow the result to Anchor.
 */
namespace ConnectionDesignFramework.Database
{
using System.Drawing.Design;

    /// <summary>
    ///		Represents a single Anchor entry in the database.
    /// </summary>
    public class Anchor : Article
    {
        #region Members
        // Data properties (User full data)
        // ------------------------------------------------------------
        private double mDiameter;
        private double mArea;
        private double mThreadsNumber;
        private double mSquareHeadSize;
        private double mHexHeadSize;
        private double mHeavySquareHeadSize;
        private double mHeavyHexHeadSize;
        /// <summary>
        /// False until ValidateData has run; Invalidate resets it so that the next property read
        /// fetches fresh values.
        /// </summary>
        private bool mValid;
        /// <summary>
        /// AnchorList.Add captures this once at construction, so replacing the list's delegate
        /// later does not change anchors that already exist; it may be null.
        /// </summary>
        private readonly GetAnchorDataDelegate mOnGetAnchorData;
        #endregion
        #region Constructor
        /// <summary>
        ///		Constructs a new Anchor class instance
        ///		with the specified properties.
        /// </summary>
        public Anchor(int DataBaseIndex, int TableIndex, int ID, string Name, GetAnchorDataDelegate OnGetAnchorData)
            : base(Name, ID, TableIndex, DataBaseIndex)
        {
            this.mOnGetAnchorData = OnGetAnchorData;
            this.mValid = false;
        }
        #endregion
        #region Methods
        /// <summary>
        /// Only the flag is cleared; the old values stay in the fields until the next read
        /// overwrites them.
        /// </summary>
        public override void Invalidate()
        {
            this.mValid = false;
        }
        #endregion
        #region Internal Methods
        private void ValidateData()
        {
            // Any number of reads between invalidations cost one delegate call: reading Diameter
            // and then Area fetches once, during the Diameter read.
            if (this.mValid) return;
            if (this.mOnGetAnchorData != null)
            {
                // If this call throws, the flag stays false, so the next property read tries
                // again.
                this.mOnGetAnchorData(this, this.ID, this.Name,
                   out this.mDiameter,
                   out this.mArea,
                   out this.mThreadsNumber,
                   out this.mSquareHeadSize,
                   out this.mHexHeadSize,
                   out this.mHeavySquareHeadSize,
                   out this.mHeavyHexHeadSize
                   );
            }
            // The flag is set even when no delegate is present, so the fields then keep their
            // default of zero until Invalidate is called.
            this.mValid = true;
        }
        private double GetDiameter()
        {
            ValidateData();
            return this.mDiameter;
        }
        private double GetArea()
        {
            ValidateData();
            return this.mArea;
        }
        private double GetThreadsNumber()
        {
            ValidateData();
            return this.mThreadsNumber;
        }
        private double GetSquareHeadSize()
        {
            ValidateData();
            return this.mSquareHeadSize;
        }
        private double GetHexHeadSize()
        {
            ValidateData();
            return this.mHexHeadSize;
        }
        private double GetHeavySquareHeadSize()
        {
            ValidateData();
            return this.mHeavySquareHeadSize;
        }
        private double GetHeavyHexHeadSize()
        {
            ValidateData();
            return this.mHeavyHexHeadSize;
        }
        #endregion
       
        /// <summary>
        /// These hide the protected base methods; the as-cast gives null when no crawler is
        /// assigned, when there is no neighbour, or when the article found is not an Anchor.
        /// </summary>
        new public Anchor First()
        {
            return base.First() as Anchor;
        }
        new public Anchor Last()
        {
            return base.Last() as Anchor;
        }
        new public Anchor Next()
        {
            return base.Next() as Anchor;
        }
        new public Anchor Previous()
        {
            return base.Previous() as Anchor;
        }
       
        #region Properties

        // Data properties (User full data)
        // ------------------------------------------------------------
        /// <summary>
        ///		Gets the diameter of this anchor.
        /// </summary>
        public double Diameter
        {
            get { return GetDiameter(); }
        }
        public double Area
        {
            get { return GetArea(); }
        }
        public double ThreadsNumber
        {
            get { return GetThreadsNumber(); }
        }
        public double SquareHeadSize
        {
            get { return GetSquareHeadSize(); }
        }
        public double HexHeadSize
        {
            get { return GetHexHeadSize(); }
        }
        public double HeavySquareHeadSize
        {
            get { return GetHeavySquareHeadSize(); }
        }
        public double HeavyHexHeadSize
        {
            get { return GetHeavyHexHeadSize(); }
        }
        #endregion
    }
}
