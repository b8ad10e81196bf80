/*
 * Runs three compatibility checks of the connector against the beam and the support, and hands
 * each result to the connection designer as a design warning for the owner. Each check returns
 * null when a connector exists and its own check passes; otherwise it returns a fixed integer
 * code: 0 for beam fit, 1 for support fit and 2 for member compatibility. The constructor stores
 * the collaborators and builds a slot adequacy calculator from the connector's support position.
 */
namespace AASHTOConnectionDesign.AASHTO_10.Design
{
    using Loads;
    using SteelFrameConnectionElements.Connector;
    using ConnectionDesignFramework.Design;
    using SteelFrameConnectionElements;
    using SteelFrameConnectionElements.Design;


    /// <summary>
    /// Provides compatibility checks between the connector, the connected beam and the support.
    /// </summary>
    internal class SupportBeamWarnings
    {
        /// <summary>
        /// Built in the constructor from the connector's support position, or from
        /// JointType.BeamToColumnFlange when no connector was given.
        /// </summary>
        global::SteelFrameConnectionElements.Design.SlotsAdequacyCalculator m_slotsHoleAdequacy;
        ConnectionDesignFramework.Design.ConnectionDesigner m_designer;
        /// <summary>
        /// Indicate the Connector (like a Coped Flange)
        /// </summary>
        TConnector m_connector;
        IDesignLoads m_loads;
        object m_owner;

        /// <summary>
        /// A null connector yields code 0 just as a failed fit does, so a missing connector and a
        /// failed check give the same result.
        /// </summary>
        private int? CheckConnectorFitInBeam()
        {
            if (m_connector != null && m_connector.CheckConnectorFitInBeam())
                return null;
            else
                return 0;
        }
        /// <summary>
        /// A null connector yields code 1, the same as a failed support fit.
        /// </summary>
        private int? CheckConnectorFitInSupport()
        {
            if (m_connector != null && m_connector.CheckConnectorFitInSupport())
                return null;
            else
                return 1;
        }
        /// <summary>
        /// A null connector yields code 2, the same as failed member compatibility.
        /// </summary>
        private int? CheckMembersCompatibility()
        {
            if (m_connector != null && m_connector.CheckMembersCompatibility())
                return null;
            else
                return 2;
        }


        public SupportBeamWarnings(object owner, ConnectionDesignFramework.Design.ConnectionDesigner designer,
                                TConnector connector, IDesignLoads loads,
                                DelegateSlotsAdequateHoleType slotsHoleAdecuacy)
        {
            this.m_owner = owner;
            this.m_connector = connector;
            this.m_loads = loads;
            this.m_designer = designer;
            // The null check on the connector must come before SupportPositionType is read;
            // without it a null connector would throw here.
            this.m_slotsHoleAdequacy = new global::SteelFrameConnectionElements.Design.SlotsAdequacyCalculator(this.m_connector == null ? JointType.BeamToColumnFlange : this.m_connector.SupportPositionType, slotsHoleAdecuacy);
        }

        /// <summary>
        /// Adds compatibility based checks
        /// </summary>
        public void AddCompatibilityWarnings()
        {
            // All three calls run, in the order 0, 1, 2, whatever the earlier results; the
            // nullable result carries either a pass (null) or the code.
            this.m_designer.AddWarning(this.m_owner, this.CheckConnectorFitInBeam(), WarningTypes.Design);
            this.m_designer.AddWarning(this.m_owner, this.CheckConnectorFitInSupport(), WarningTypes.Design);
            this.m_designer.AddWarning(this.m_owner, this.CheckMembersCompatibility(), WarningTypes.Design);
        }

    }
}
