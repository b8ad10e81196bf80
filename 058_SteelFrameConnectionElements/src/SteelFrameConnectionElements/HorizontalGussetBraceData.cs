/*
 * Describes the brace member framing into a horizontal gusset and derives its connection
 * dimensions from the section shape. Each derived property switches on Section.Shape and throws
 * for shapes it has no rule for, so callers should read only the properties that fit the brace's
 * shape. The angle-leg properties choose between the section's a and b sizes with
 * LongAngleLegToGusset. ConnectedWidth and AngleLegEccentricity build on that choice.
 */
using System;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements 
{
    public struct HorizontalGussetBraceData
    {
        public Section Section { get; set; }        
        public Material Material { get; set; }
        public bool LongAngleLegToGusset { get; set; }
        public double SkewAngle { get; set; }
        public bool TopConnected { get; set; }
        public double Setback { get; set; }
        public bool Invert { get; set; }
        /// <summary>
        /// Returns Section.T for L and C and Section.tf for T. Every other shape throws
        /// ArgumentException, including HSS_RECT, which ConnectedWidth does accept.
        /// </summary>
        public double ConnectedThickness
        {
            get
            {
                switch (Section.Shape)
                {
                    case SectionShapes.L:
                    case SectionShapes.C:
                        return Section.T;
                    case SectionShapes.T:
                        return Section.tf;
                    default:
                        throw new ArgumentException();
                }
            }
        }
        /// <summary>
        /// Only L and C are allowed; any other shape throws NotSupportedException. True picks a and
        /// false picks b, and NotConnectedAngleLegLength always returns the other of the two.
        /// </summary>
        public double ConnectedAngleLegLength
        {
            get
            {
                if (!(Section.Shape == SectionShapes.L || Section.Shape == SectionShapes.C))
                {
                    throw new NotSupportedException();
                }
                if (LongAngleLegToGusset)
                {
                    return Section.a;
                }
                else
                {
                    return Section.b;
                }
            }
        }
        public double NotConnectedAngleLegLength
        {
            get
            {
                if (!(Section.Shape == SectionShapes.L || Section.Shape == SectionShapes.C))
                {
                    throw new NotSupportedException();
                }
                if (LongAngleLegToGusset)
                {
                    return Section.b;
                }
                else
                {
                    return Section.a;
                }
            }
        }
        /// <summary>
        /// Half the chosen leg, so a 100 leg gives 50. It inherits the L/C-only restriction and
        /// throws for tees.
        /// </summary>
        public double AngleLegEccentricity { get { return (ConnectedAngleLegLength / 2d); } } // For LLGusset
        /// <summary>
        /// L uses one chosen leg and C doubles it, so a 50 leg gives 100. T and HSS_RECT use bf,
        /// and other shapes throw.
        /// </summary>
        public double ConnectedWidth
        {
            get
            {
                switch (Section.Shape) 
                {
                    case SectionShapes.L:
                        return ConnectedAngleLegLength;
                    case SectionShapes.C:
                        return 2 * ConnectedAngleLegLength;
                    case SectionShapes.T:
                    case SectionShapes.HSS_RECT:
                        return Section.bf;
                    default:
                        throw new ArgumentException();
                }
            }
        }
        /// <summary>
        /// The larger of a and b for L/C, or of bf and d for T, whichever leg is connected; other
        /// shapes throw.
        /// </summary>
        public double MaxSectionDimension
        {
            get
            {
                switch (Section.Shape)
                {
                    case SectionShapes.L:
                    case SectionShapes.C:
                        return Math.Max(Section.a, Section.b);
                    case SectionShapes.T:
                        return Math.Max(Section.bf, Section.d);
                    default:
                        throw new ArgumentException();
                }
            }
        }
        public bool IsTeeSection
        {
            get
            {
                return Section.Shape == SectionShapes.T;
            }
        }
    }
}
