/*
 * Value-type data for a supporting column: its section, material, end flag and orientation. Its
 * calculated members pick section dimensions by shape: for SectionShapes.I the width is bf, the
 * connected flange thickness tfTop and the web thickness tw. Any other shape uses Width, and T for
 * both thicknesses. The depth is Section.Depth for every shape.
 */
using Bentley.SXPlatform.Data;

using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements
{
    public struct HorizontalGussetColumnData
    {
        #region accessors
        public Section Section
        {
            get;
            set;
        }
        public Material Material
        {
            get;
            set;
        }
        public bool IsColumnEnd
        {
            get;
            set;
        }
        public SupportOrientation Orientation
        {
            get;
            set;
        }

        #endregion

        #region calculated
        public double SectionWidth
        {
            get
            {
                // Only SectionShapes.I takes this branch; every other shape falls through to
                // Width.
                if (Section.Shape == SectionShapes.I)
                {
                    return Section.bf;
                }
                else
                {
                    return Section.Width;
                }
            }
        }

        public double SectionDepth
        {
            get
            {
                return Section.Depth;
            }
        }
        public double FlangeConnectedThickness
        {
            get
            {
                if (Section.Shape == SectionShapes.I)
                {
                    return Section.tfTop;
                }
                else
                {
                    return Section.T;
                }
            }
        }
        public double WebConnectedThickness
        {
            get
            {
                if (Section.Shape == SectionShapes.I)
                {
                    return Section.tw;
                }
                else
                {
                    // Non-I shapes report the same T for both the flange and the web.
                    return Section.T;
                }
            }
        }
        #endregion
    }
}
