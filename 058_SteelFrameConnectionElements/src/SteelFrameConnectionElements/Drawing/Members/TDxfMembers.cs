using SteelFrameConnectionElements.Design;

namespace SteelFrameConnectionElements.Drawing.Members
{
    /// <summary>
    /// A member (beam or support) drawn in the DXF views: its I section's dimensions, its drawn
    /// length and setback, which flange is on top, and the size of the break marks where it is cut
    /// off, in proportion to the section depth (DxfMembersContants).
    /// </summary>
    public abstract class TDxfMembers
    {
        private readonly SectionIInfo FSection;
        private readonly double FLength;
        private readonly double FSetback;
        private readonly BuiltUpIFlangePosition FFlangePosition;

        protected TDxfMembers(SectionIInfo Section, double Length, double Setback, BuiltUpIFlangePosition FlangePosition)
        {
            FSection = Section;
            FLength = Length;
            FSetback = Setback;
            FFlangePosition = FlangePosition;
        }

        protected virtual BuiltUpIFlangePosition GetBuiltupIFlangePosition()
        {
            return FFlangePosition;
        }

        protected double GetSetback()
        {
            return FSetback;
        }

        /// <summary>
        /// Size of a break mark along the cut line; a section 300 deep gives 15.
        /// </summary>
        protected double GetBrokenX()
        {
            return DxfMembersContants.PERCENTAGE_BROKEN_X * d;
        }

        /// <summary>
        /// Height of a break mark across the cut line; a section 300 deep gives 60.
        /// </summary>
        protected double GetBrokenY()
        {
            return DxfMembersContants.PERCENTAGE_BROKEY_Y * d;
        }

        protected BuiltUpIFlangePosition BuiltupIFlangePosition { get { return GetBuiltupIFlangePosition(); } }
        protected double MemberLength { get { return FLength; } }
        protected double d { get { return FSection.d; } }
        protected double tw { get { return FSection.tw; } }
        protected double bfTop { get { return FSection.bfTop; } }
        protected double bfBot { get { return FSection.bfBot; } }
        protected double tfTop { get { return FSection.tfTop; } }
        protected double tfBot { get { return FSection.tfBot; } }
        protected double kTop { get { return FSection.kTop; } }
    }
}
