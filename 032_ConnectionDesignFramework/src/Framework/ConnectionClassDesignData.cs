using ConnectionDesignFramework.Design;

namespace ConnectionDesignFramework.Framework
{
    /// <summary>
    /// Class it's desing data
    /// </summary>
    class ConnectionClassDesignData : IConnectionClassDesignData
    {
        #region Private Contents

        /// <summary>
        /// Pairs a class description with one design outcome; both references are stored as given
        /// and never checked for null.
        /// </summary>
        private readonly IConnectionClassData mClassData;
        private readonly IConnectionDesignData mDesignData;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new instance of ClassDesignData
        /// </summary>
        /// <param name="ClassData"></param>
        /// <param name="DesignData"></param>
        public ConnectionClassDesignData(IConnectionClassData ClassData, IConnectionDesignData DesignData)
        {
            this.mClassData = ClassData;
            this.mDesignData = DesignData;
        }

        #endregion

        #region Properties

        /// <summary>
        /// IClassData
        /// </summary>
        public IConnectionClassData ClassData { get { return mClassData; } }

        /// <summary>
        /// IDesignData
        /// </summary>
        public IConnectionDesignData ConnectionDesignData { get { return mDesignData; } }

        #endregion
    }
}
