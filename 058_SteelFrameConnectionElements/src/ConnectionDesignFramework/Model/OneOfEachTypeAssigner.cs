/*
 * Keeps the best connection design seen so far for each connector type and tells the caller when
 * to stop offering candidates. TryAssign maps each candidate to a type through the supplied
 * delegate, then fills or improves that type's slot. It asks to stop once the expected number of
 * types are filled and every kept design has OK status. ConnectionTemplates then turns the kept
 * designs into template data.
 */
using System.Collections.Generic;
using Bentley.SXPlatform.Data;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Model
{
    class OneOfEachTypeAssigner : IAssigner
    {
        /// <summary>
        /// With ReturnDefault, reading a type that has no entry gives null instead of throwing,
        /// which TryAssign relies on to detect an empty slot.
        /// </summary>
        private readonly EnumDictionary<ConnectorType, IConnectionDesignData> mSlots = new EnumDictionary<ConnectorType, IConnectionDesignData>(MissingValueOption.ReturnDefault);

        private readonly ConnectorTypeDelegate mGetConnectorType;   
        private readonly int mExpectedConnectorTypes;
        private readonly ConnectionClassTemplate[] mTemplates;
    
        /// <summary>
        /// Example: with 2 expected types and only one slot filled, this returns false; with both
        /// filled but one status not OK, it also returns false.
        /// </summary>
        private bool CheckIfStop()
        {
            if (mSlots.Count < mExpectedConnectorTypes)
                return false;
            foreach (var Connection in mSlots.Values)
            {
                if(Connection.Status != StatusType.OK)
                    return false;
            }
            return true;
        }

        public OneOfEachTypeAssigner(ConnectionClassTemplate[] Templates, int ExpectedConnectorTypes, ConnectorTypeDelegate GetConnectorType)
        {
            mGetConnectorType = GetConnectorType;
            mTemplates = Templates;
            mExpectedConnectorTypes = ExpectedConnectorTypes;
        }

        public ConnectionClassTemplate[] ValidTemplates
        {
            get { return mTemplates; }
        }

        public AssignerAction TryAssign(IConnectionClassDesignData ConnectionClassDesignData)
        {
            var Type = mGetConnectorType(ConnectionClassDesignData.ClassData);
            // The first candidate for a type is taken whatever its status; later ones replace it
            // only when BetterThan says so.
            if (mSlots[Type] == null)
                mSlots[Type] = ConnectionClassDesignData.ConnectionDesignData;
            else
                if (ConnectionClassDesignData.ConnectionDesignData.BetterThan(mSlots[Type]))
                    mSlots[Type] = ConnectionClassDesignData.ConnectionDesignData;
            if (!CheckIfStop())
                return AssignerAction.Continue;
            return AssignerAction.Stop;
        }

        public IConnectionTemplateData[] ConnectionTemplates
        {
            get
            {
                // Returns null rather than an empty array when nothing was assigned.
                if (mSlots.Count == 0)
                    return null;
                var Temp = new List<IConnectionTemplateData>(mSlots.Count);
                foreach (var ConnectionDesignData in mSlots.Values)
                {
                    Temp.Add(new ConnectionTemplateData(ConnectionDesignData.Connection, ConnectionDesignData.Template));
                }
                return Temp.ToArray();  
            }
        }
    }
}
