/*
 * Wraps the data of one horizontal gusset brace together with drawing values that the brace data
 * does not carry: a length, a vertical eccentricity, a plan quadrant and a continuity flag. Most
 * properties forward straight to the wrapped brace data, so they report whatever it holds at the
 * moment of reading. SkewAngle is the one derived value: it is recomputed from the quadrant on
 * each read. OverrideSetback writes through to the wrapped data, and Setback then reads that value
 * back.
 */
using System;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Analysis;

namespace SteelFrameConnectionElements.Drawing.Geometry
{
    // ***************************************************************************
    // 
    // ***************************************************************************
    public class GeometryHorizontalBrace
    {
        private HorizontalGussetBraceData m_brace;
        private double m_length;
        private double m_verticalEccentricity;
        /// <summary>
        /// Set only by the constructors; it decides whether SkewAngle returns the brace's stored
        /// angle or its complement.
        /// </summary>
        private readonly HorizontalBraceQuadrants m_quadrant;
        private readonly bool m_continuous;

        // ***********************************************************************
        // 
        // ***********************************************************************
        public GeometryHorizontalBrace(HorizontalGussetBraceData brace,
                                       double length,
                                       double verticalEccentricity,
                                       HorizontalBraceQuadrants quadrant)
        {
            this.m_brace = brace;
            this.m_length = length;
            this.m_verticalEccentricity = verticalEccentricity;
            m_quadrant = quadrant;
            // The four-argument form always builds a non-continuous brace.
            m_continuous = false;
        }

        // ***********************************************************************
        // 
        // ***********************************************************************
        public GeometryHorizontalBrace(HorizontalGussetBraceData brace,
                                      double length,
                                      double verticalEccentricity,
                                      HorizontalBraceQuadrants quadrant,
                                      bool continuous)
        {
            this.m_brace = brace;
            this.m_length = length;
            this.m_verticalEccentricity = verticalEccentricity;
            m_quadrant = quadrant;
            // The five-argument form is the only way to mark a brace as continuous.
            m_continuous = continuous;
        }

        // ***********************************************************************
        // 
        // ***********************************************************************
        public void OverrideSetback(double setback)
        {
            // Writes into the held brace data, so the Setback property returns the overridden
            // value afterwards.
            this.m_brace.Setback = setback;
        }

        // ***********************************************************************
        // 
        // ***********************************************************************
        private double GetSkewAngle()
        {
            // FrontRight and RearLeft use the stored skew as is, while RearRight and FrontLeft use
            // its complement to 90; for example, a stored 30 becomes 60. Any other quadrant value
            // throws ArgumentException, which only shows up when SkewAngle is read, because the
            // constructors accept any quadrant.
            switch (m_quadrant)
            {
                case HorizontalBraceQuadrants.FrontRight:
                case HorizontalBraceQuadrants.RearLeft:
                    return m_brace.SkewAngle;

                case HorizontalBraceQuadrants.RearRight:
                case HorizontalBraceQuadrants.FrontLeft:
                    return 90.0 - m_brace.SkewAngle;

                default:
                    throw new ArgumentException();
            }
        }

        // ***********************************************************************
        // 
        // ***********************************************************************
        public Section Section
        {
            get { return m_brace.Section; }
        }

        public double Setback
        {
            get { return m_brace.Setback; }
        }

        public double Length
        {
            get { return m_length; }
        }

        public double VerticalEccentricity
        {
            get { return this.m_verticalEccentricity; }
        }

        public double SkewAngle
        {
            // Not cached: each read goes through the quadrant switch again.
            get { return GetSkewAngle(); }
        }



        public Double AngleLegA
        {
            // AngleLegA forwards the connected leg length and AngleLegB forwards the leg that is
            // not connected.
            get { return m_brace.ConnectedAngleLegLength;  }
        }

        public Double AngleLegB
        {
            get {return m_brace.NotConnectedAngleLegLength; }
        }

        public Double AngleLegEccentricity
        {
            get {return m_brace.AngleLegEccentricity;}
        }

        public Boolean TopLocated
        {
            // TopLocated simply forwards the brace data's TopConnected flag.
            get {return m_brace.TopConnected;}
        }

        public HorizontalBraceQuadrants Quadrant
        {
            get { return m_quadrant; }
        }

        public bool Continuous
        {
            get { return m_continuous; }
        }

        public Double ConnectedWidth
        {
            get { return m_brace.ConnectedWidth; }
        }
    }
}
