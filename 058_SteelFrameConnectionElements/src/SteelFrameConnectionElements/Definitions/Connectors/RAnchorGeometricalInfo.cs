using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// It returns all the information of an anchor necessary for adding anchors in graphics.
    /// </summary>
    public struct RAnchorGeometricalInfo
    {
        /// <summary>
        /// All fields are readonly, but the coordinates array is held by reference, so its contents
        /// can still be changed through Coordinates.
        /// </summary>
        private readonly double m_diameter;
        private readonly double m_length;
        private readonly double m_effectiveLength;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_vertSlot;
        private readonly AnchorTypes m_anchorType;
        private readonly bool m_lockNutProvided;
        private readonly BasePlateAnchorsGeometry m_direction;
        private readonly AnchorHeadTypes m_headType;
        private readonly xyz[] m_coordinates;
        private readonly double m_topLength;
        private readonly Material m_material;

        /// <summary>
        /// Constructor. Requires all the information.
        /// </summary>
        /// <param name="diameter">Diameter of the anchor.</param>
        /// <param name="length">Length of the anchor.</param>
        /// <param name="effectiveLength">Effective length of the anchor.</param>
        /// <param name="holeType">Hole type.</param>
        /// <param name="vertSlot">Vertical slot direction.</param>
        /// <param name="anchorType">Anchor type.</param>
        /// <param name="lockNutProvided">Indicates if a lockNut is provided for this anchor.</param>
        /// <param name="coordinates">Coordinates of the anchor.</param>
        /// <param name="anchorDirection">Direction (Longitudinal or Transversal) of the anchor.</param>
        /// <param name="headType">Head type of the anchor (Square, Hexagonal, etc).</param>
        public RAnchorGeometricalInfo(double diameter, double length, double effectiveLength, double topLength, HoleTypes holeType, SlotDirection vertSlot,
                        AnchorTypes anchorType, bool lockNutProvided, xyz[] coordinates, BasePlateAnchorsGeometry anchorDirection, AnchorHeadTypes headType, Material material)
        {
            m_diameter = diameter;
            m_length = length;
            m_effectiveLength = effectiveLength;
            m_holeType = holeType;
            m_vertSlot = vertSlot;
            m_anchorType = anchorType;
            m_lockNutProvided = lockNutProvided;
            m_coordinates = coordinates;
            m_direction = anchorDirection;
            m_headType = headType;
            m_topLength = topLength;
            m_material = material;
        }

        /// <summary>
        /// Returns Diameter.
        /// </summary>
        public double Diameter { get { return m_diameter; } }

        /// <summary>
        /// Returns length.
        /// </summary>
        public double Length { get { return m_length; } }

        /// <summary>
        /// Returns effective length.
        /// </summary>
        public double EffectiveLength { get { return m_effectiveLength; } }

        /// <summary>
        /// Returns length above grout.
        /// </summary>
        public double TopLength { get { return m_topLength; } }

        /// <summary>
        /// Returns hole type.
        /// </summary>
        public HoleTypes HoleType { get { return m_holeType; } }

        /// <summary>
        /// Returns vertical slot direction.
        /// </summary>
        public SlotDirection VertSlot { get { return m_vertSlot; } }

        /// <summary>
        /// Returns anchor type.
        /// </summary>
        public AnchorTypes AnchorType { get { return m_anchorType; } }

        /// <summary>
        /// Returns lock nut.
        /// </summary>
        public bool LockNutProvided { get { return m_lockNutProvided; } }

        /// <summary>
        /// Returns coordinates.
        /// </summary>
        public xyz[] Coordinates { get { return m_coordinates; } }

        /// <summary>
        /// Returns head type.
        /// </summary>
        public AnchorHeadTypes HeadType { get { return m_headType; } }

        /// <summary>
        /// Returns anchor direction.
        /// </summary>
        public BasePlateAnchorsGeometry Direction { get { return m_direction; } }

        /// <summary>
        /// Returns material.
        /// </summary>
        public Material Material { get { return m_material; } }
    }
}
