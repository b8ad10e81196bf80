namespace SteelFrameConnectionElements.Members {
    using ConnectionDesignFramework;
    using ConnectionDesignFramework.Database;
    using MathExtensions;
    using global::SteelFrameConnectionElements.Plates;
    using global::SteelFrameConnectionElements.Definitions.Data;
    using Bentley.Structural.Units;
    using System;

    /// <summary>
    /// Beam entity.
    /// </summary>
    public class TBeam : TMember {
        /// <summary>
        /// The coped and dog-bone objects start non-null from the constructor, but their setters
        /// accept null. ExistsDogBone guards against a null dog bone.
        /// </summary>
        private TCoped m_coped;
        private TDogBone m_dogBone;
        private MemberSectionType m_sectionType;
        private RHaunchData m_haunchData;
        private double m_skewAngle;
        private double m_slopeAngle;
        private bool m_extendFlanges;

        /// <summary>
        /// A new beam at default location.
        /// </summary>
        public TBeam() {
            m_coped = new TCoped();
            m_dogBone = new TDogBone();
        }

        /// <summary>
        /// Coped object parameters.
        /// </summary>
        public TCoped Coped { get { return m_coped; } set { m_coped = value; } }

        /// <summary>
        /// DogBone object parameters.
        /// </summary>
        public TDogBone DogBone { get { return m_dogBone; } set { m_dogBone = value; } }

        /// <summary>
        /// The skew angle of the beam respect the support.
        /// </summary>
        public double SkewAngle { get { return m_skewAngle; } set { m_skewAngle = value; } }

        /// <summary>
        /// The slope angle of the beam respect the support.
        /// </summary>
        public double SlopeAngle { get { return m_slopeAngle; } set { m_slopeAngle = value; } }

        /// <summary>
        /// Extend flange tags
        /// </summary>
        public bool ExtendFlanges { get { return m_extendFlanges; } set { m_extendFlanges = value; } }

        private BuiltUpIFlangePosition m_beamFlangePosition = BuiltUpIFlangePosition.TopFlange;

        /// <summary>
        /// Define beam type.
        /// </summary>
        public MemberSectionType SectionType { get { return m_sectionType; } set { m_sectionType = value; } }

        /// <summary>
        /// Haunch section object.
        /// </summary>
        public Section HaunchSection { get { return m_haunchData.Section; } set { m_haunchData.Section = value; } }

        /// <summary>
        /// Haunch member initial depth
        /// </summary>
        public double HaunchInitialDepth { get { return m_haunchData.TaperDataInitialDepth; } set { m_haunchData.TaperDataInitialDepth = value; } }

        /// <summary>
        /// Haunch member final depth.
        /// </summary>
        public double HaunchFinalDepth { get { return m_haunchData.TaperDataFinalDepth; } set { m_haunchData.TaperDataFinalDepth = value; } }

        /// <summary>
        /// Haunch member length
        /// </summary>
        public double HaunchLength { get { return m_haunchData.TaperDataLength; } set { m_haunchData.TaperDataLength = value; } }

        /// <summary>
        /// A slope within MathEx.ZERO of zero is treated as exactly flat, giving cosine 1 and sine
        /// 0 without any trigonometry call.
        /// </summary>
        private Double CosSlope() {
            return System.Math.Abs( SlopeAngle ) > MathExtensions.MathEx.ZERO ?
                MathExtensions.MathEx.CosDeg( SlopeAngle ) : 1.0;
        }
        private Double SinSlope() {
            return System.Math.Abs( SlopeAngle ) > MathExtensions.MathEx.ZERO ?
                 MathExtensions.MathEx.SinDeg( SlopeAngle ) : 0.0;
        }
        /// <summary>
        /// Get the Section Information.
        /// </summary>
        /// <returns>The section information.</returns>
        protected override Section GetSection( ) {
            return base.GetSection();
        }

        /// <summary>
        /// Get the drawing length.
        /// </summary>
        /// <returns>The drawing length.</returns>
        protected override double GetDrawingLength( ) {
            // With no section the drawing length is 0.
            var lLength = 0.0;

            if( GetSection() == null ) {
                return lLength;
            }

            var lDrawingLength = base.GetDrawingLength();
            // The result is the largest of three values. The first is the section's biggest
            // dimension (d, bfTop, bfBot). The second is the base length less the setback. The
            // third is the dog-bone extent: RBSa + RBSb + 5 in + |tan(slope)| × (biggest
            // dimension)/2. For example, with a = 5, b = 10, slope 0 and d = 20, the third term is
            // 5 + 10 + 5 = 20 in.
            lLength = MathExtensions.MathEx.Max( new[] { GetSection().d, GetSection().bfTop, GetSection().bfBot } );
            lLength = Math.Max( lLength, lDrawingLength - GetSetback() );
            // The tan term adds the extra length a sloped beam needs to cover half its largest
            // dimension.
            lLength = Math.Max( lLength,
                                      m_dogBone.RBSa + m_dogBone.RBSb + 5 * GlobalUnitSystem.Length.In + Math.Abs( SinSlope() / CosSlope() ) *
                                      MathExtensions.MathEx.Max(
                                          new[] { GetSection().d, GetSection().bfTop, GetSection().bfBot } ) / 2 );
            return lLength;
        }

        /// <summary>
        /// Verifies if a dogbone exist
        /// </summary>
        /// <returns>True if exist, false if not</returns>
        public bool ExistsDogBone() {
            // A dog bone counts as present only when RBSa, RBSb and RBSc all exceed MathEx.ZERO. A
            // single zero dimension means there is none.
            bool lExists = false;
            if( m_dogBone == null ) {
                return lExists;
            }

            lExists = m_dogBone.RBSa > MathExtensions.MathEx.ZERO &&
                      m_dogBone.RBSb > MathExtensions.MathEx.ZERO &&
                      m_dogBone.RBSc > MathExtensions.MathEx.ZERO;
            return lExists;
        }

        /// <summary>
        /// Beam member flange position in case it is a builtup I Shape.
        /// </summary>
        public BuiltUpIFlangePosition BeamFlangePosition { get { return m_beamFlangePosition; } set { m_beamFlangePosition = value; } }

    }
}
