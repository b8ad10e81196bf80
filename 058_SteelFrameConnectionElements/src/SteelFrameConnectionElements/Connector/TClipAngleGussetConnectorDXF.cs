using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Clip angles connecting a gusset plate (between the two angles) to a beam or column of a
    /// braced frame joint, at one connector position of the gusset.
    /// </summary>
    public class TClipAngleGussetConnectorDXF : TClipAngleConnectorDXF
    {
        private readonly ConnectorPosition m_connectorPosition;
        private BuiltUpIFlangePosition m_supportFlangePosition;

        public TClipAngleGussetConnectorDXF(TGenericPlate BeamPlate, TGenericPlate SupportPlate, ConnectorPosition connectorPosition,
            BuiltUpIFlangePosition supportFlangePosition, BuiltUpIFlangePosition rightBeamFlangePosition, BuiltUpIFlangePosition leftBeamFlangePosition)
            : base(BeamPlate, SupportPlate)
        {
            m_connectorPosition = connectorPosition;
            m_supportFlangePosition = supportFlangePosition;
        }

        public ConnectorPosition ConnectorPosition
        {
            get { return m_connectorPosition; }
        }

        /// <summary>
        /// Beam positions connect to the beam's top flange side, as the single plate reports.
        /// </summary>
        public BuiltUpIFlangePosition SupportingMemberFlangePosition
        {
            get
            {
                if (m_connectorPosition == ConnectorPosition.UpperRightBeam || m_connectorPosition == ConnectorPosition.LowerRightBeam || m_connectorPosition == ConnectorPosition.UpperLeftBeam || m_connectorPosition == ConnectorPosition.LowerLeftBeam)
                {
                    return BuiltUpIFlangePosition.TopFlange;
                }
                return m_supportFlangePosition;
            }
            set { m_supportFlangePosition = value; }
        }
    }
}
