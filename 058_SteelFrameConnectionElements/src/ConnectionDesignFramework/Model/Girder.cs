/*
 * Holds one supporting girder's section and material names, member type, rotation angle and
 * per-load-condition forces. Section names are resolved through the connection database passed in
 * at construction, both for comparison and for the flange-symmetry check. The rotation angle alone
 * decides which flange FlangePosition reports. Member type is stored but plays no part in hashing
 * or equality.
 */
using Bentley.SXPlatform.Core;
using MathExtensions;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// A supporting girder. Under Strict, equality matches section name, material and section
    /// shape. Under any other method it matches shape only.
    /// </summary>
    internal class Girder: IGirder
    {
        private string m_section;
        private string m_material;
        private readonly IForces m_forces;
        private readonly IConnectionDatabase m_connectionDatabase;
        private SteelFrameConnectionElements.MemberSectionType m_memberType;
        private double m_rotationAngle;

        public Girder(int loadConditionsCount, IConnectionDatabase connectionDatabase)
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

        public IForces Forces => m_forces;
        
        public SteelFrameConnectionElements.MemberSectionType MemberType
        {
            get => m_memberType;
            set => m_memberType = value;
        }

        public SteelFrameConnectionElements.BuiltUpIFlangePosition FlangePosition => GetFlangePosition();

        /// <summary>
        /// Angles from 0 up to but not including 180 give TopFlange and all others give
        /// BottomFlange, so 90 is top while 180, 270 and -45 are bottom.
        /// </summary>
        private SteelFrameConnectionElements.BuiltUpIFlangePosition GetFlangePosition()
        {
            if (m_rotationAngle.IsGreaterOrEqualThan(0) && m_rotationAngle.IsLessThan(180))
                return SteelFrameConnectionElements.BuiltUpIFlangePosition.TopFlange;

           return SteelFrameConnectionElements.BuiltUpIFlangePosition.BottomFlange;
        }

        /// <summary>
        /// Hashes only section and material, the two fields Strict equality matches; member type is
        /// left out, and Equals never compares it either.
        /// </summary>
        public override int GetHashCode()
        {
            return 31 * m_section.CalculateHash() + m_material.CalculateHash();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is Girder other))
                return false;

            return Equals(other, JointComparisonMethod.Strict);
        }

        /// <summary>
        /// A section name the database cannot resolve makes the result false even for identical
        /// girders; rotation, member type and forces are never compared.
        /// </summary>
        public bool Equals(IGirder other, JointComparisonMethod comparisonMethod)
        {
            if (other == null)
                return false;

            if (comparisonMethod == JointComparisonMethod.Strict)
            {
                if (m_section != other.Section)
                    return false;
                if (m_material != other.Material)
                    return false;
            }
            Section localSection = m_connectionDatabase.Sections[m_section];
            Section otherSection = m_connectionDatabase.Sections[other.Section];

            if (localSection == null || otherSection == null)
                return false;

            if (localSection.Shape != otherSection.Shape)
                return false;
            return true;
        }

        public double RotationAngle
        {
            get => m_rotationAngle;
            set => m_rotationAngle = value;
        }

        /// <summary>
        /// Applies the flange thickness and width test whatever the shape; an unknown section name
        /// gives false.
        /// </summary>
        public bool SymmetricFlangesMember
        {
            get
            {
                Section localSection = m_connectionDatabase.Sections[m_section];
                if(localSection == null)
                    return false;
                return localSection.tfTop.IsEqual(localSection.tfBot) && localSection.bfTop.IsEqual(localSection.bfBot);
            }
        }
    }
}
