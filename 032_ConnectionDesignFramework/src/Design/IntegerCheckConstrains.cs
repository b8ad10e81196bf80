namespace ConnectionDesignFramework.Design
{
    /// <summary>
    /// Holds an integer value and its constrains
    /// </summary>
    public class IntegerCheckConstrains
    {
        #region Constructors

        /// <summary>
        /// Creates a new CheckConstrains instance
        /// </summary>
        /// <param name="Value"></param>
        /// <param name="MinValue"></param>
        /// <param name="MaxValue"></param>
        public IntegerCheckConstrains(int Value, int? MinValue, int? MaxValue)
        {
            mValue = Value;
            mMinValue = MinValue;
            mMaxValue = MaxValue;
        }

        #endregion

        #region Properties

        // Contents
        private readonly int mValue;
        /// <summary>
        /// Null means that side is unbounded, and if both are null every value passes.
        /// </summary>
        private readonly int? mMinValue;
        private readonly int? mMaxValue;

        /// <summary>
        /// Gets the value.
        /// </summary>
        public int Value { get { return mValue; } }

        /// <summary>
        /// Gets the minimum value.
        /// </summary>
        public int? MinValue { get { return mMinValue; } }

        /// <summary>
        /// Gets the maximum value.
        /// </summary>
        public int? MaxValue { get { return mMaxValue; } }

        /// <summary>
        /// Returns if the constrains pass
        /// </summary>
        public bool Passes
        {
            get
            {
                // Is value lesser than min allowed?
                if (MinValue != null)
                {
                    // Integer bounds are exact and have no tolerance; for example, 3 with min 4
                    // fails.
                    if (Value < MinValue.Value)
                    {
                        return false;
                    }
                }

                // Is value greater than max allowed?
                if (MaxValue != null)
                {
                    // The bounds are inclusive, so a value equal to the max passes.
                    if (Value > MaxValue.Value)
                    {
                        return false;
                    }
                }

                // OK
                return true;
            }
        }

        #endregion
    }
}
