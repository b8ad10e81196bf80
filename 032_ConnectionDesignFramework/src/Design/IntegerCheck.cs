using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Design
{
    /// <summary>
    /// A check of an integer value against its constrains
    /// </summary>
    public class IntegerCheck : IIntegerCheck
    {
        // Private Contents
        private readonly string mDescription;
        /// <summary>
        /// Read lazily; a null constraint object throws on any value or pass read.
        /// </summary>
        private readonly IntegerCheckConstrains mConstrains;
        private readonly IDesignLog mDesignLog;
        private readonly IntDataType mDataType;

        /// <summary>
        /// Creates a new IntegerCheck instance with all its constrains.
        /// </summary>
        /// <param name="Description">The intermediate result description.</param>
        /// <param name="Constrains">The constrains.</param>
        /// <param name="DesignLog">The design log</param>
        public IntegerCheck(string Description, IntegerCheckConstrains Constrains, IDesignLog DesignLog, IntDataType DataType)
        {
            mDescription = Description;
            mConstrains = Constrains;
            mDesignLog = DesignLog;
            mDataType = DataType;
        }

        /// <summary>
        /// Creates a new IntegerCheck instance with only max and min values and no log.
        /// </summary>
        /// <param name="Description"></param>
        /// <param name="Constrains"></param>
        public IntegerCheck(string Description, IntegerCheckConstrains Constrains, IntDataType DataType) :
            this(Description, Constrains, null, DataType) { }

        #region Properties

        /// <summary>
        /// Gets the description of this check
        /// </summary>
        public string Description { get { return mDescription; } }

        /// <summary>
        /// The value tested against the constrains
        /// </summary>
        public int Value { get { return mConstrains.Value; } }

        /// <summary>
        /// Returns a bool indicating if this check has a min value or not.
        /// </summary>
        public bool HasMinValue { get { return mConstrains.MinValue != null; } }

        /// <summary>
        /// Returns the minimum value to check against.
        /// </summary>
        public int MinValue { get { return mConstrains.MinValue.Value; } }

        /// <summary>
        /// Returns a bool indicating if this check has a max value or not.
        /// </summary>
        public bool HasMaxValue { get { return mConstrains.MaxValue != null; } }

        /// <summary>
        /// Returns the maximum value to check against.
        /// </summary>
        public int MaxValue { get { return mConstrains.MaxValue.Value; } }

        /// <summary>
        /// Returns a bool indicating if this check has passed or not.
        /// </summary>
        public bool Passes { get { return mConstrains.Passes; } }

        /// <summary>
        /// Returns the DesignLog of this check
        /// </summary>
        public IDesignLog DesignLog { get { return mDesignLog; } }

        public IntDataType DataType { get { return mDataType; } }

        #endregion
    }
}
