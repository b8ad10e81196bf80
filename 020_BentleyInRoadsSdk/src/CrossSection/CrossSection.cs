/*
 * Identifies one cross section by its set index and section index. Each read of Surfaces builds a
 * fresh surface collection from that pair.
 */
using System;
using Bentley.InRoads.Sdk.Common;

namespace Bentley.InRoads.Sdk.CrossSection
{
    public class CrossSection
    {
        private Int32 SetIndex;
        private Int32 SectionIndex;
        
        public CrossSectionSurfaceCollection Surfaces
        {
            get { return new CrossSectionSurfaceCollection(SetIndex, SectionIndex); }
        }

        internal CrossSection(Int32 setIndex, Int32 sectionIndex)
        {
            SetIndex = setIndex;
            SectionIndex = sectionIndex;
        }
    }
}
