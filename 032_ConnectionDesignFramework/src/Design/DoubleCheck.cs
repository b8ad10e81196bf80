using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Design
{
    /// <summary>
    /// A check of a double value against its constrains
    /// </summary>
    public class DoubleCheck : IDoubleCheck
    {
        // Private Contents
        private readonly string mDescription;
        /// <summary>
        /// Passes and Value are read from the constraints on every call, so a null constraint
        /// object throws on any read.
        /// </summary>
        private readonly SmallDimensionCheckConstrains mConstrains;
        private readonly IDesignLog mDesignLog;
        private readonly Bentley.SXPlatform.Core.DataType mDataType;

        /// <summary>
        /// Creates a new DoubleCheck instance with all its constrains.
        /// </summary>
        /// <param name="Description">The intermediate result description.</param>
        /// <param name="Constrains">The constrains.</param>
        /// <param name="DesignLog">The design log</param>
        public DoubleCheck(string Description, SmallDimensionCheckConstrains Constrains, Bentley.SXPlatform.Core.DataType DataType, IDesignLog DesignLog)
        {
            mDescription = Description;
            mConstrains = Constrains;
            mDataType = DataType;
            mDesignLog = DesignLog;
        }

        /// <summary>
        /// Creates a new DoubleCheck instance with only max and min values and no log.
        /// </summary>
        /// <param name="Description"></param>
        /// <param name="Constrains"></param>
        public DoubleCheck(string Description, SmallDimensionCheckConstrains Constrains, Bentley.SXPlatform.Core.DataType DataType) :
            this(Description, Constrains, DataType, null) { }

        #region Properties

        /// <summary>
        /// Gets the description of this check
        /// </summary>
        public string Description { get { return mDescription; } }

        /// <summary>
        /// The value tested against the constrains
        /// </summary>
        public double Value { get { return mConstrains.Value; } }

        /// <summary>
        /// Returns a bool indicating if this check has a min value or not.
        /// </summary>
        public bool HasMinValue { get { return mConstrains.MinValue != null; } }

        /// <summary>
        /// Returns the minimum value to check against.
        /// </summary>
        public double MinValue { get { return mConstrains.MinValue.Value; } }

        /// <summary>
        /// Returns a bool indicating if this check has a max value or not.
        /// </summary>
        public bool HasMaxValue { get { return mConstrains.MaxValue != null; } }

        /// <summary>
        /// Returns the maximum value to check against.
        /// </summary>
        public double MaxValue { get { return mConstrains.MaxValue.Value; } }

        /// <summary>
        /// Returns a bool indicating if this check has passed or not.
        /// </summary>
        public bool Passes { get { return mConstrains.Passes; } }

        /// <summary>
        /// Returns the DesignLog of this check
        /// </summary>
        public IDesignLog DesignLog { get { return mDesignLog; } }

        public Bentley.SXPlatform.Core.DataType DataType { get { return mDataType; } }

        /// <summary>
        /// Converted again on every read.
        /// </summary>
        public EDataTypeCOM DataTypeCOM { get { return mDataType.ToDataTypeCOM(); } }

        #endregion
    }
}
