/*
 * Base for joints taken from an analysis model. It stores an integer ID and a free-form
 * design-parameters object, and leaves joint comparison, assigner creation and connection checks
 * to subclasses. Object equality is defined by the subclass's strict comparison, while the hash
 * code is the ID.
 */
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Model
{
    public abstract class ModelJoint : IModelJoint
    {
        #region Private Data
        private object mDesignParameters;
        private readonly int mID;
        #endregion Private Data

        #region Constructor

        public ModelJoint(int ID)
        {
            mID = ID;            
        }

        #endregion Constructor

        #region IModelJoint Memebers

        public object DesignParameters
        {
            get
            {
                return mDesignParameters;
            }
            set
            {
                mDesignParameters = value;
            }
        }

        public int ID
        {
            get
            {
                return mID;
            }
        }

        public override int GetHashCode()
        {
            // Because the hash is the ID, two joints that compare equal under Strict must share an
            // ID, or hash sets and dictionaries will miss them.
            return mID;
        }
        
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            // Any IModelJoint can be compared, not only ModelJoint subclasses.
            IModelJoint Joint = obj as IModelJoint;
            if (Joint == null)
                return false;

            // Object.Equals always delegates to the abstract comparison in Strict mode.
            return Equals(Joint, JointComparisonMethod.Strict);
        }
        
        public abstract bool Equals(IModelJoint Joint, JointComparisonMethod ComparisonMethod);

        public abstract IAssigner CreateAssigner(ConnectionClassTemplate[] ConnectionClassTemplates);

        public abstract AssignerAction CheckConnections(IAssigner Assigner,IConnectionClassDesignData ConnectionClassDesignData);
        #endregion IModelJoint Memebers        
    }
}
