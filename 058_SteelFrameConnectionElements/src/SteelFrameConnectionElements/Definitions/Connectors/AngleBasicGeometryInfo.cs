/*
 * Wraps an angle section with an orientation flag and a length, and reports which leg faces the
 * beam and which faces the support. The flag swaps the two legs: when shortSideOnBeam is true the
 * beam gets member b and the support gets member a, otherwise the reverse.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    public struct AngleBasicGeometryInfo
    {
        private readonly SectionL m_section;
        private readonly bool m_shortSideOnBeam;
        private readonly double m_length;
        
        public AngleBasicGeometryInfo(Section section, bool shortSideOnBeam, double length)
        {
            this = new AngleBasicGeometryInfo();
            // The as cast leaves m_section null for any section that is not a SectionL, and every
            // getter except Length then dereferences that null.
            this.m_section = section as SectionL;
            this.m_shortSideOnBeam = shortSideOnBeam;
            this.m_length = length;
        }

        public double LegToBeam
        {
            get
	        {
                if (m_shortSideOnBeam)
                {
                    return this.m_section.b;
                }
                else
                {
                    return this.m_section.a;
                }
	        }
        }

        public double LegToSupport
        {
            get
            {
                if (m_shortSideOnBeam)
                {
                    return this.m_section.a;
                }
                else
                {
                    return this.m_section.b;
                }
            }
        }

        public double Thickness
        {
            get
            {
                return this.m_section.T;
            }
        }

        public double FilletRadius
        {
            get
            {
                return this.m_section.r;
            }
        }
        
        public double Length
        {
            get
            {
                return this.m_length;
            }
        }

    }    
}
