/*
 * Collects the best shear, moment and combined connection designs in separate slots and decides
 * when a usable result has been reached. Each TryAssign classifies the candidate with the
 * connector type delegate, keeps the better design in the matching slot and clears the other
 * family: a combined design empties the shear and moment slots, and a shear or moment design
 * empties the combined slot. The result is therefore either one combined design or a shear and
 * moment pair. The stop rule depends on which connector types were available at construction.
 */
namespace ConnectionDesignFramework.Model
{
    using System.Collections.Generic;
    using ConnectionDesignFramework.Design;
    using ConnectionDesignFramework.Framework;
    using SteelFrameConnectionElements;
    using SteelFrameConnectionElements.Design;

    internal class ShearMomentCombinedAssigner : IAssigner
    {
        /// <summary>
        /// The distinct types present among the templates; the size and members of this set choose
        /// the stop rule in CheckIfStop.
        /// </summary>
        private readonly HashSet<ConnectorType> mAvailableConnectorTypes;
        private readonly ConnectorTypeDelegate mGetConnectorType;
        private readonly ConnectionClassTemplate[] mTemplates;

        /// <summary>
        /// The shear and moment slots form a pair that never holds values at the same time as the
        /// combined slot.
        /// </summary>
        private IConnectionDesignData mShearSlot;
        private IConnectionDesignData mMomentSlot;
        private IConnectionDesignData mCombinedSlot;

        /// <summary>
        /// With one available type only one slot can be filled, so the ?? chain finds it whichever
        /// it is.
        /// </summary>
        private bool CheckIfStopOneConnectorType()
        {
            var data = this.mShearSlot ?? this.mMomentSlot ?? this.mCombinedSlot;

            return data != null && data.Status == StatusType.OK;
        }

        private bool CheckIfStopShearAndMoment()
        {
            return this.mShearSlot != null && this.mMomentSlot != null && this.mShearSlot.Status == StatusType.OK && this.mMomentSlot.Status == StatusType.OK;
        }

        /// <summary>
        /// With Combined plus Shear or Moment, the clearing in TryAssign leaves only one family
        /// filled, and whichever slot is set decides.
        /// </summary>
        private bool CheckIfStopShearOrMomentOrCombined()
        {
            if (this.mShearSlot != null)
                return this.mShearSlot.Status == StatusType.OK;

            if (this.mMomentSlot != null)
                return this.mMomentSlot.Status == StatusType.OK;

            return this.mCombinedSlot != null && this.mCombinedSlot.Status == StatusType.OK;
        }

        /// <summary>
        /// Used when all three types exist: an OK combined design ends the search; otherwise shear
        /// and moment must both be present and OK.
        /// </summary>
        private bool CheckIfShearAndMomentOrCombined()
        {
            if (this.mCombinedSlot != null)
                return this.mCombinedSlot.Status == StatusType.OK;

            return this.mShearSlot != null && this.mMomentSlot != null && this.mShearSlot.Status == StatusType.OK && this.mMomentSlot.Status == StatusType.OK;
        }

        /// <summary>
        /// Example: with types {Shear, Moment}, an OK shear design alone continues, and a later OK
        /// moment design stops. A set that matches no branch never stops.
        /// </summary>
        private bool CheckIfStop()
        {
            if (this.mAvailableConnectorTypes.Count == 1)
            {
                return this.CheckIfStopOneConnectorType();
            }

            if (this.mAvailableConnectorTypes.Count == 2 && this.mAvailableConnectorTypes.Contains(ConnectorType.Shear) &&
                this.mAvailableConnectorTypes.Contains(ConnectorType.Moment))
                return this.CheckIfStopShearAndMoment();

            if (this.mAvailableConnectorTypes.Count == 2 && this.mAvailableConnectorTypes.Contains(ConnectorType.Combined))
                return this.CheckIfStopShearOrMomentOrCombined();

            if (this.mAvailableConnectorTypes.Count == 3)
                return this.CheckIfShearAndMomentOrCombined();

            return false;
        }

        /// <summary>
        /// The slot is passed by ref so the chosen field itself is updated. An empty slot takes the
        /// candidate unconditionally, and a filled slot takes it only if it is BetterThan the
        /// current one.
        /// </summary>
        private void TryAssingToSlot(IConnectionDesignData ConnectionDesignData, ref IConnectionDesignData Slot)
        {
            if (Slot == null)
            {
                Slot = ConnectionDesignData;
                return;
            }

            if (ConnectionDesignData.BetterThan(Slot))
                Slot = ConnectionDesignData;
        }

        public ShearMomentCombinedAssigner(HashSet<ConnectorType> AvailableConnectorTypes, ConnectionClassTemplate[] Templates, ConnectorTypeDelegate GetConnectorType)
        {
            this.mAvailableConnectorTypes = AvailableConnectorTypes;
            this.mTemplates = Templates;
            this.mGetConnectorType = GetConnectorType;
        }

        public ConnectionClassTemplate[] ValidTemplates
        {
            get { return this.mTemplates; }
        }

        public AssignerAction TryAssign(IConnectionClassDesignData ConnectionClassDesignData)
        {
            var conType = this.mGetConnectorType(ConnectionClassDesignData.ClassData);

            // Types other than these three, such as Gusset, change no slot but still run the stop
            // check.
            switch (conType)
            {
                case ConnectorType.Combined:
                    this.TryAssingToSlot(ConnectionClassDesignData.ConnectionDesignData, ref this.mCombinedSlot);
                    // Emptying the pair keeps the result a single combined design; a later shear
                    // or moment candidate in turn empties the combined slot, dropping its best
                    // design.
                    this.mShearSlot = null;
                    this.mMomentSlot = null;
                    break;

                case ConnectorType.Moment:
                    this.TryAssingToSlot(ConnectionClassDesignData.ConnectionDesignData, ref this.mMomentSlot);
                    this.mCombinedSlot = null;
                    break;

                case ConnectorType.Shear:
                    this.TryAssingToSlot(ConnectionClassDesignData.ConnectionDesignData, ref this.mShearSlot);
                    this.mCombinedSlot = null;
                    break;
            }

            return this.CheckIfStop() ? AssignerAction.Stop : AssignerAction.Continue;
        }

        /// <summary>
        /// The combined slot wins; a pair is returned only when both shear and moment are set,
        /// otherwise the result is null.
        /// </summary>
        public IConnectionTemplateData[] ConnectionTemplates
        {
            get
            {
                if (this.mCombinedSlot != null)
                {
                    return new[] { new ConnectionTemplateData(this.mCombinedSlot.Connection, this.mCombinedSlot.Template) };
                }

                if (this.mShearSlot != null && this.mMomentSlot != null)
                {
                    return new[]
                    {
                        new ConnectionTemplateData(this.mShearSlot.Connection, this.mShearSlot.Template),
                        new ConnectionTemplateData(this.mMomentSlot.Connection, this.mMomentSlot.Template)
                    };
                }

                return null;
            }
        }
    }
}
