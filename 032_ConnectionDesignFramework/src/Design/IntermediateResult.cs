using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Design
{
    /// <summary>
    /// Connection's Intermediate results class.
    /// </summary>
    public class IntermediateResult : IIntermediateResult
    {
        #region Contents

        private readonly double mValue;
        private readonly string mDescription;
        private readonly Bentley.SXPlatform.Core.DataType mDataType;
        private readonly IDesignLog mDesignLog;

        #endregion

        /// <summary>
        /// Creates a new IntermediateResult instance.
        /// </summary>
        public IntermediateResult(string Description, double Value, Bentley.SXPlatform.Core.DataType DataType, IDesignLog DesignLog)
        {
            // A plain value holder; DesignLog may be null.
            mValue = Value;
            mDescription = Description;
            mDataType = DataType;
            mDesignLog = DesignLog;
        }

        #region Properties

        /// <summary>
        /// Gets the value of this result
        /// </summary>
        public double Value { get { return mValue; } }

        /// <summary>
        /// Gets the description of this result
        /// </summary>
        public string Description { get { return mDescription; } }

        public Bentley.SXPlatform.Core.DataType DataType { get { return mDataType; } }

        /// <summary>
        /// Converted again on every read.
        /// </summary>
        public EDataTypeCOM DataTypeCOM { get { return mDataType.ToDataTypeCOM(); } }

        /// <summary>
        /// Gets the design log
        /// </summary>
        public IDesignLog DesignLog { get { return mDesignLog; } }

        #endregion
    }
}
