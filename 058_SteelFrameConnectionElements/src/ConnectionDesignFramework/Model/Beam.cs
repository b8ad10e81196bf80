using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Database;
using MathExtensions;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Model
{
    internal class Beam : IBeam
    {
        private string m_section;
        private string m_material;
        private SteelFrameConnectionElements.MemberSectionType m_memberType;
        private double m_length;
        private double m_skewAngle;
        private double m_slopeAngle;
        private double m_setback;
        /// <summary>
        /// The struct is held through the interface, so it is boxed once here and any change made
        /// through the returned interface reaches this beam's stored values rather than a copy; the
        /// haunch and reduced-section fields below work the same way.
        /// </summary>
        private readonly ITaperedMemberParameters m_taperedMemberParameters = new TaperedMemberParameters();
        private readonly IHaunchMemberParameters m_haunchMemberParameters = new HaunchMemberParameters();
        private bool m_hasReducedSection;
        private readonly IReducedBeamSectionParameters m_reducedSectionParameters = new ReducedBeamSectionParameters();
        /// <summary>
        /// Sized once in the constructor, with one slot per load condition in each force array.
        /// </summary>
        private readonly IForces m_forces;
        /// <summary>
        /// Used only to look up Section records by name, in Equals and SymmetricFlangesMember.
        /// </summary>
        private readonly IConnectionDatabase m_connectionDatabase;
        private double m_plasticHingeLocationDistance;
        private double m_hingeLocationDistance;

        private double m_rotationAngle;

        /// <summary>
        /// loadConditionsCount is handed to Forces, which sizes all five of its arrays with it; the
        /// database must be able to resolve this beam's section name for comparisons to succeed.
        /// </summary>
        public Beam(int loadConditionsCount, IConnectionDatabase connectionDatabase)
        {
            m_forces = new Forces(loadConditionsCount);
            m_connectionDatabase = connectionDatabase;
        }

        public string Section
        {
            get => m_section;
            set => m_section = value;
        }

        public string Material
        {
            get => m_material;
            set => m_material = value;
        }

        public SteelFrameConnectionElements.MemberSectionType MemberType
        {
            get => m_memberType;
            set => m_memberType = value;
        }

        public double Length
        {
            get => m_length;
            set => m_length = value;
        }

        public ITaperedMemberParameters TaperedMemberParameters => m_taperedMemberParameters;
        public IHaunchMemberParameters HaunchMemberParameters => m_haunchMemberParameters;

        public double SkewAngle
        {
            get => m_skewAngle;
            set => m_skewAngle = value;
        }

        public double SlopeAngle
        {
            get => m_slopeAngle;
            set => m_slopeAngle = value;
        }

        public double SetBack
        {
            get => m_setback;
            set => m_setback = value;
        }

        public SteelFrameConnectionElements.BuiltUpIFlangePosition FlangePosition => GetFlangePosition();

        /// <summary>
        /// Any rotation of zero or more reports the top flange and any negative rotation the
        /// bottom: 0 or 90 gives TopFlange, while -90 gives BottomFlange.
        /// </summary>
        private SteelFrameConnectionElements.BuiltUpIFlangePosition GetFlangePosition()
        {
            if (m_rotationAngle.IsGreaterOrEqualThan(0))
                return SteelFrameConnectionElements.BuiltUpIFlangePosition.TopFlange;

            return SteelFrameConnectionElements.BuiltUpIFlangePosition.BottomFlange;
        }

        public bool HasReducedSection
        {
            get => m_hasReducedSection;
            set => m_hasReducedSection = value;
        }

        public IReducedBeamSectionParameters ReducedSectionParameters => m_reducedSectionParameters;

        public IForces Forces => m_forces;

        public double PlasticHingeLocationDistance
        {
            get => m_plasticHingeLocationDistance;
            set => m_plasticHingeLocationDistance = value;
        }

        public double HingeLocationDistance
        {
            get => m_hingeLocationDistance;
            set => m_hingeLocationDistance = value;
        }

        /// <summary>
        /// True when either slope or skew is non-zero; HasSkewAngle and HasSlopeAngle below test
        /// each angle on its own.
        /// </summary>
        public bool HasAngles => !m_slopeAngle.IsZero() || !m_skewAngle.IsZero();

        /// <summary>
        /// Hashes section, material and member type, which Equals always checks under Strict, so
        /// equal beams share a hash. Under any other method, equal beams can hash differently.
        /// </summary>
        public override int GetHashCode()
        {
            return 31 * (31 * m_section.CalculateHash() + m_material.CalculateHash()) + m_memberType.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is Beam other))
                return false;

            // Plain Equals, and with it hashed collections, uses the Strict rule that
            // also matches section name and material.
            return Equals(other, JointComparisonMethod.Strict);
        }

        /// <summary>
        /// Beams whose section names the database cannot resolve never compare equal, even to a
        /// beam with identical fields. Length, setback, rotation, hinge distances and
        /// reduced-section data take no part in the comparison.
        /// </summary>
        public bool Equals(IBeam other, JointComparisonMethod comparisonMethod)
        {
            if (other == null)
                return false;

            // Strict requires the same section name and material. Any other method only needs
            // matching shape and geometry.
            if (comparisonMethod == JointComparisonMethod.Strict)
            {
                if(m_section != other.Section)
                    return false;
                if(m_material != other.Material)
                    return false;
            }

            // Each lookup uses that beam's own section name, so under a non-strict method two
            // differently named sections of the same shape can still match.
            var localSection = m_connectionDatabase.Sections[m_section];
            var otherSection = m_connectionDatabase.Sections[other.Section];

            if (localSection == null || otherSection == null)
                return false;

            if(localSection.Shape != otherSection.Shape)
                return false;
            if(m_memberType != other.MemberType)
                return false;

            // Only the parameter set that belongs to the shared member type is compared; for any
            // other member type both sets are ignored.
            if (m_memberType == SteelFrameConnectionElements.MemberSectionType.Tapered)
            {
                if(!m_taperedMemberParameters.IsEqual(other.TaperedMemberParameters))
                    return false;
            }
            else if (m_memberType == SteelFrameConnectionElements.MemberSectionType.Haunched)
            {
                if (!m_haunchMemberParameters.AreHaunchParametersEqual(other.HaunchMemberParameters))
                    return false;
            }

            if(!m_skewAngle.IsEqual(other.SkewAngle))
                return false;
            if(!m_slopeAngle.IsEqual(other.SlopeAngle))
                return false;

            if (localSection.Shape == SectionShapes.I)
            {
                if(localSection.SymmetricFlanges() != otherSection.SymmetricFlanges())
                    return false;
            }

            return true;
        }

        public double RotationAngle
        {
            get => m_rotationAngle;
            set => m_rotationAngle = value;
        }

        /// <summary>
        /// Compares the top and bottom flange thickness and width of the looked-up section for
        /// every shape; an unknown section name gives false.
        /// </summary>
        public bool SymmetricFlangesMember
        {
            get
            {
                Section localSection = m_connectionDatabase.Sections[m_section];
                if (localSection == null)
                    return false;

                return localSection.tfTop.IsEqual(localSection.tfBot) && localSection.bfTop.IsEqual(localSection.bfBot);
            }
        }

        public bool HasSkewAngle => !m_skewAngle.IsZero();

        public bool HasSlopeAngle => !m_slopeAngle.IsZero();
    }
}
