/*
 * Holds one brace's section and material names, length, enumerated rotation, slope, setback,
 * plate-side and leg-orientation flags and per-load-condition forces. Section names are resolved
 * through the connection database given to the constructor, both when braces are compared and when
 * flange symmetry is asked for. Under Strict, equality also matches section name and material.
 * Every method then matches section shape, the Rotation value and the slope angle.
 */
using Bentley.SXPlatform.Core;
using MathExtensions;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;

namespace ConnectionDesignFramework.Model
{
    internal class Brace: IBrace
    {
        private string m_section;
        private string m_material;
        
        private double m_length;
        private BraceRotationAngle m_rotation;
        private double m_slopeAngle;
        private double m_setback;
        private bool m_connectedToRightPlateSide;
        private bool m_longLegConnectedToPlate;
        private bool m_invertedLongitudinalAxis;
        private readonly IForces m_forces;

        private readonly IConnectionDatabase m_connectionDatabase;

        /// <summary>
        /// loadConditionsCount sets the length of every force array held in Forces.
        /// </summary>
        public Brace(int loadConditionsCount, IConnectionDatabase connectionDatabase)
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

        public double Length
        {
            get => m_length;
            set => m_length = value;
        }

        public BraceRotationAngle Rotation
        {
            get => m_rotation;
            set => m_rotation = value;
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

        public bool ConnectedToTheRightPlateSide
        {
            get => m_connectedToRightPlateSide;
            set => m_connectedToRightPlateSide = value;
        }

        public bool LongLegConnectedToPlate
        {
            get => m_longLegConnectedToPlate;
            set => m_longLegConnectedToPlate = value;
        }

        public bool InvertedLongitudinalAxis
        {
            get => m_invertedLongitudinalAxis;
            set => m_invertedLongitudinalAxis = value;
        }

        public IForces Forces => m_forces;

        public override int GetHashCode()
        {
            // Covers only section and material, which Strict equality always matches, so equal
            // braces share a hash.
            return 31 * m_section.CalculateHash() + m_material.CalculateHash();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is Brace other))
                return false;

            return Equals(other, JointComparisonMethod.Strict);
        }

        /// <summary>
        /// Length, setback, the plate-side and leg flags, the inverted-axis flag and RotationAngle
        /// are not compared; a section name the database cannot resolve makes the result false.
        /// </summary>
        public bool Equals(IBrace other, JointComparisonMethod comparisonMethod)
        {
            if (other == null)
                return false;

            if (comparisonMethod == JointComparisonMethod.Strict)
            {
                if ( m_section != other.Section)
                    return false;
                if (m_material != other.Material)
                    return false;
            }

            var localSection = m_connectionDatabase.Sections[m_section];
            var otherSection = m_connectionDatabase.Sections[other.Section];

            if (localSection == null || otherSection == null)
                return false;

            if (localSection.Shape != otherSection.Shape)
                return false;

            // Rotation is the enumerated BraceRotationAngle, not the numeric RotationAngle
            // property below.
            if(m_rotation != other.Rotation)
                return false;

            // Slope is compared with plain != on the raw doubles, unlike the IsEqual helper Beam
            // uses for its angles.
            if (m_slopeAngle != other.SlopeAngle)
                return false;

            return true;
        }

        /// <summary>
        /// Auto-property kept apart from Rotation; nothing in this class reads it.
        /// </summary>
        public double RotationAngle { get; set; }

        public bool SymmetricFlangesMember
        {
            get
            {
                Section localSection = m_connectionDatabase.Sections[m_section];
                if (localSection == null)
                    return false;
                if (localSection.Shape != SectionShapes.I)
                    return true;

                if (localSection.Shape == SectionShapes.I && (localSection.tfTop.IsEqual(localSection.tfBot) && localSection.bfTop.IsEqual(localSection.bfBot)))
                    return true;
                return false;
            }
        }
    }
}
