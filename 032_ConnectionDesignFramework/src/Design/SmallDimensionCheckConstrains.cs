using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Design
{
    /// <summary>
    /// Holds a value and its constrain to small dimension
    /// </summary>
    public class SmallDimensionCheckConstrains
    {
        #region Private Contents

        private readonly double mValue;
        private readonly double? mMinValue;
        private readonly double? mMaxValue;
        private readonly double mTolerance;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new SmallDimensionCheckConstrains instance
        /// </summary>
        /// <param name="Value"></param>
        /// <param name="MinValue"></param>
        /// <param name="MaxValue"></param>
        public SmallDimensionCheckConstrains(double Value, double? MinValue, double? MaxValue, double Tolerance)
        {
            this.mValue = Value;
            this.mMinValue = MinValue;
            this.mMaxValue = MaxValue;
            this.mTolerance = Tolerance;
        }

        /// <summary>
        /// The default tolerance is 0.1 mm, expressed in the global internal length unit.
        /// </summary>
        public SmallDimensionCheckConstrains(double Value, double? MinValue, double? MaxValue) :
            this(Value, MinValue, MaxValue, 0.1 * GlobalUnitSystem.Length.mm)
        { }

        #endregion

        #region Class Methods

        public static SmallDimensionCheckConstrains Create(double value, double? minValue, double? maxValue)
        {
            // Returns null when neither bound is given, so callers must handle a null result
            // before wrapping it in a DoubleCheck.
            return (minValue == null && maxValue == null) ? null : new SmallDimensionCheckConstrains(value, minValue, maxValue);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the value tested agained the constrains.
        /// </summary>
        public double Value { get { return this.mValue; } }

        /// <summary>
        /// Gets the minimum value.
        /// </summary>
        public double? MinValue { get { return this.mMinValue; } }

        /// <summary>
        /// Gets the maximum value.
        /// </summary>
        public double? MaxValue { get { return this.mMaxValue; } }

        /// <summary>
        /// Checks if this value tested agaist the constrains is OK or not.
        /// </summary>
        public bool Passes
        {
            get
            {
                // Is value lesser than min allowed?
                if (MinValue != null)
                {
                    // Bounds are loosened by the tolerance. With min 10 mm and a tolerance of 0.1
                    // mm, a value of 9.95 mm still passes.
                    if (Value < MinValue.Value - mTolerance)
                    {
                        return false;
                    }
                }

                // Is value greater than max allowed?
                if (MaxValue != null)
                {
                    // A value of exactly max plus the tolerance still passes.
                    if (Value > MaxValue.Value + mTolerance)
                    {
                        return false;
                    }
                }

                // ok
                return true;
            }
        }

        #endregion
    }
}
