/*
 * Defines an abstract connector that passes a support plate and a beam plate to the DXF connector
 * base, and keeps two plate fields of its own.
 */
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    public abstract class NoGussetToMemberConnector : TConnectorDXF
    {
        private readonly TGenericPlate m_supportPlate;
        private readonly TGenericPlate m_beamPlate;

        public NoGussetToMemberConnector(TGenericPlate supportPlate, TGenericPlate beamPlate) : base(supportPlate, beamPlate)
        {
            m_supportPlate = new TGenericPlate();
            m_beamPlate = new TGenericPlate();
        }
    }
}
