using System.Collections.Generic;

namespace ConnectionDesignFramework.Design
{
    /// <summary>
    /// Results of a design.
    /// </summary>
    public class DesignResults : IDesignResults
    {
        #region Private Contents

        /// <summary>
        /// Keys are the capacities' FullName values, and a second capacity with the same FullName
        /// stops construction.
        /// </summary>
        private readonly Dictionary<string, ICapacity> mListByName;
        private readonly ICapacity mCritical;
        private readonly StatusType mStatus;
        private readonly Dictionary<int, double> mRatioByLoadID = new Dictionary<int, double>();
        private readonly string mDesignTag;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new design results.
        /// </summary>
        public DesignResults(IDesignResultsCollector Collector, string DesignTag)
        {
            // Gets the capacities
            ICapacity[] lCapacities = Collector.Capacities();

            this.mListByName = new Dictionary<string, ICapacity>(lCapacities.Length);
            int i = 0;
            foreach (ICapacity lCapacity in lCapacities)
            {
                if (!mListByName.ContainsKey(lCapacity.FullName))
                {
                    mListByName.Add(lCapacity.FullName, lCapacity);
                }
                else throw new DuplicatedCapacityExists(lCapacity.FullName);
                i++;
            }

            foreach (int ID in Collector.LoadsID)
            {
                // Dictionary.Add throws if the collector reports the same load ID twice.
                mRatioByLoadID.Add(ID, Collector.RatioAt(ID));
            }

            this.mStatus = Collector.Status;
            this.mCritical = Collector.CriticalCapacity;
            this.mDesignTag = DesignTag;
        }

        #endregion

        #region Class Methods

        /// <summary>
        /// Checks if a capacity exists by name
        /// </summary>
        /// <param name="CapacityName"></param>
        /// <returns></returns>
        public bool Exists(string CapacityName)
        {
            return mListByName.ContainsKey(CapacityName);
        }

        /// <summary>
        /// Gets a capacity by name or null if it does not exist.
        /// </summary>
        public ICapacity this[string CapacityName]
        {
            get
            {
                ICapacity lCapacity;
                return !mListByName.TryGetValue(CapacityName, out lCapacity) ? null : lCapacity;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// The critical design status.
        /// </summary>
        public StatusType Status { get { return mCritical != null ? mStatus : StatusType.NotDesigned; } }

        /// <summary>
        /// Gets the presumptive critical load ID.
        /// </summary>
        public int CriticalLoad { get { return mCritical != null ? mCritical.CriticLoadID : -1; } }

        /// <summary>
        /// Gets the presumptive critical ratio.
        /// </summary>
        public double CriticalRatio { get { return mCritical != null ? mCritical.Ratio : 0; } }

        /// <summary>
        /// Gets the ratio at a LoadID.
        /// </summary>
        public double Ratio(int LoadID) { return !mRatioByLoadID.ContainsKey(LoadID) ? 0 : mRatioByLoadID[LoadID]; }

        /// <summary>
        /// Gets the connection design tag.
        /// </summary>
        public string DesignTag { get { return mDesignTag; } }

        /// <summary>
        /// Returns a string written like this:
        /// Ratio: 0.77842, NoGood at Load 1
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // For example, "Ratio: 0.77842, NoGood at Load 1"; without a critical capacity it
            // prints ratio 0 and load -1.
            return string.Format("Ratio: {0}, {1} at Load {2}", CriticalRatio, Status, CriticalLoad);
        }

        #endregion
    }
}
