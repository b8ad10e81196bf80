using SteelFrameConnectionElements.Connector;

namespace SteelFrameConnectionElements.Members
{
    // Declared by package 1 so that the rest of 058 compiles; filled by package 3 (issue 16).
    public abstract class TBraceT : TClawedSplicedBraceDXF
    {
        protected TBraceT(global::ConnectionDesignFramework.Database.Section Section, BraceRotationAngle Rotation) : base(Section)
        {
        }
    }
}
