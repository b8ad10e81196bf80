/*
 * Presents one read-only view over the anchor settings, the fixed layout and a coordinate source.
 * Both data arguments are structs, so their public fields are copied at construction. Later
 * changes to the caller's copies of AnchorType, GeometryType, Nrows and the like are not seen
 * here.
 */
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    public struct RAnchorsCompleteData
    {
        private RAnchorsBaseData m_anchorsBaseData;
        private RFixedAnchorsData m_fixedAnchors;
        private TOnGetCoordinates m_coordinates;

        public RAnchorsCompleteData(RAnchorsBaseData anchorsData, RFixedAnchorsData fixedAnchors,
                                    TOnGetCoordinates coordinates)
        {
            m_anchorsBaseData = anchorsData;
            m_fixedAnchors = fixedAnchors;
            m_coordinates = coordinates;
        }

        /// <summary>
        /// Invokes the delegate on every read rather than caching its result.
        /// </summary>
        public xyz[] Coordinates { get { return m_coordinates(); } }

        public AnchorTypes AnchorType { get { return m_anchorsBaseData.AnchorType; } }

        public double EffectiveLength { get { return m_anchorsBaseData.EffectiveLength; } }

        public double TotalLength { get { return m_anchorsBaseData.TotalLength; } }

        public double Diameter { get { return m_anchorsBaseData.Anchor.Diameter; } }

        public AnchorHeadTypes HeadType { get { return m_anchorsBaseData.HeadType; } }

        public bool LockNutProvided { get { return m_anchorsBaseData.LockNutProvided; } }

        public double HookLength { get { return m_anchorsBaseData.HookLength; } }

        public Material Material { get { return m_anchorsBaseData.Material; } }

        /// <summary>
        /// Custom layouts count the coordinates returned by the delegate; other layouts use
        /// 2*Nrows*NPerRow.
        /// </summary>
        public int TotalNumberOfAnchors { get { return m_fixedAnchors.GeometryType == BasePlateAnchorsGeometry.Custom ? 
                                                                    Coordinates.Length : m_fixedAnchors.TotalNumberOfAnchors; } }

        public BasePlateAnchorsGeometry GeometryType { get { return m_fixedAnchors.GeometryType; } }

        public int Nrows { get { return m_fixedAnchors.Nrows; } }

        public int NPerRow { get { return m_fixedAnchors.NPerRow; } }

        public double Spa { get { return m_fixedAnchors.Spa; } }

        public double LeV { get { return m_fixedAnchors.LeV; } }

        public double LeH { get { return m_fixedAnchors.LeH; } }
    }
}
