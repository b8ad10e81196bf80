using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// Beam member settings kept by a joint: section, material, member type and the two angles.
    /// </summary>
    public struct RBeamMemberData
    {
        public Section Section { get; set; }

        public Material Material { get; set; }

        public MemberSectionType MemberType { get; set; }

        public double SlopeAngle { get; set; }

        public double SkewAngle { get; set; }
    }
}
