/*
 * Fixed-size table of design loads indexed by load number, sized once by the constructor. Assign
 * fills a slot, and Description and LoadType read it back by the same index. A slot that was never
 * assigned holds the default struct: a null description and the default DesignLoadType.
 */
using SteelFrameConnectionElements.Loads;

namespace ConnectionDesignFramework.Model
{
    internal class ModelJointDesignLoadsInformation : IModelJointDesignLoadsInformation
    {
        private struct DesignLoad
        {
            private readonly string mDescription;
            private readonly DesignLoadType mLoadType;

            public DesignLoad(string Description, DesignLoadType LoadType)
            {
                mDescription = Description;
                mLoadType = LoadType;
            }

            public string Description
            {
                get {return mDescription;}
            }

            public DesignLoadType LoadType
            {
                get {return mLoadType;}
            }
        }

        private readonly DesignLoad[] mDesignLoads;

        public ModelJointDesignLoadsInformation(int LoadsCount)
        {
            mDesignLoads = new DesignLoad[LoadsCount];
        }

        /// <summary>
        /// Load must lie in 0..LoadsCount-1 or the array access throws IndexOutOfRangeException;
        /// assigning the same index twice keeps the last value.
        /// </summary>
        public void Assign(int Load, string Description, DesignLoadType LoadType)
        {
            mDesignLoads[Load] = new DesignLoad(Description, LoadType);
        }

        public int LoadsCount
        {
            get {return mDesignLoads.Length;}
        }

        public string Description(int Load)
        {
            return mDesignLoads[Load].Description;
        }

        public DesignLoadType LoadType(int Load)
        {
            return mDesignLoads[Load].LoadType;
        }
    }
}
