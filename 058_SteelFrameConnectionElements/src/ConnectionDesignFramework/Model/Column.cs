/*
 * Holds one column's section and material names, length, member type, tapered parameters, top, cap
 * and inverted flags, setback, rotation angle and per-load-condition forces. Section names are
 * resolved through the connection database passed to the constructor, for comparisons and for the
 * flange-symmetry check. The rotation angle drives two derived values, ColumnOrientation and
 * FlangePosition. Strict equality also matches section name and material. Every method then
 * matches section shape, member type, tapered depths for tapered columns and the IsTop flag.
 */
using System;
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Database;
using MathExtensions;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Model
{
    internal class Column : IColumn
    {
        private string m_section;
        private string m_material;
        private double m_length;
        private bool m_isTop;
        private bool m_isColumnCap;
        private bool m_isColumnInverted;
        private readonly IForces m_forces;
        private MemberSectionType m_memberType;
        /// <summary>
        /// Held as the interface, so the boxed struct is the one callers reach through
        /// TaperedMemberParameters, and edits made through it change this column.
        /// </summary>
        private readonly ITaperedMemberParameters m_taperedMemberParameters = new TaperedMemberParameters();
        private readonly IConnectionDatabase m_connectionDatabase;

        private double m_setback;

        private double m_rotationAngle;

        /// <summary>
        /// loadConditionsCount fixes the size of each force array in Forces.
        /// </summary>
        public Column(int loadConditionsCount, IConnectionDatabase connectionDatabase)
        {
            m_forces = new Forces(loadConditionsCount);
            m_connectionDatabase = connectionDatabase;
        }

        public override int GetHashCode()
        {
            // Uses the fields that Strict equality always checks, so equal columns hash alike.
            return 31 * (31 * m_section.CalculateHash() + m_material.CalculateHash()) + m_memberType.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is Column other))
                return false;

            return Equals(other, JointComparisonMethod.Strict);
        }

        /// <summary>
        /// Length, setback, rotation and the cap and inverted flags are not compared; a section
        /// name missing from the database makes the result false.
        /// </summary>
        public bool Equals(IColumn other, JointComparisonMethod comparisonMethod)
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

            if(localSection.Shape != otherSection.Shape)
                return false;

            if(m_memberType != other.MemberType)
                return false;

            // The return belongs to the inner if: a tapered column is unequal only when its depths
            // differ, and columns of other types skip the check.
            if (m_memberType == MemberSectionType.Tapered)
                if(!m_taperedMemberParameters.IsEqual(other.TaperedMemberParameters))
                return false;
            if(m_isTop != other.IsTop)
                return false;
            return true;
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

        public bool IsTop
        {
            get => m_isTop;
            set => m_isTop = value;
        }

        public MemberSectionType MemberType
        {
            get => m_memberType;
            set => m_memberType = value;
        }

        public ITaperedMemberParameters TaperedMemberParameters => m_taperedMemberParameters;

        public bool IsColumnInverted
        {
            get => m_isColumnInverted;
            set => m_isColumnInverted = value;
        }

        /// <summary>
        /// Works on the absolute angle, so 0, 180 and -180 give Longitudinal, while 90, 270 or 360
        /// give Transversal.
        /// </summary>
        public SupportOrientation ColumnOrientation
        {
            get
            {
                if (Math.Abs(this.m_rotationAngle).IsEqual(0.0) || Math.Abs(this.m_rotationAngle).IsEqual(180.0))
                    return SupportOrientation.Longitudinal;
                return SupportOrientation.Transversal;
            }
        }

        public IForces Forces => m_forces;

        public bool IsColumnCap
        {
            get => m_isColumnCap;
            set => m_isColumnCap = value;
        }

        public double SetBack
        {
            get => m_setback;
            set => m_setback = value;
        }

        public SteelFrameConnectionElements.BuiltUpIFlangePosition FlangePosition => GetFlangePosition();

        /// <summary>
        /// Maps only the listed angles: 0 and 90 give TopFlange, 180, 270 and -90 give
        /// BottomFlange, and anything else, such as 45 or -180, gives None.
        /// </summary>
        private SteelFrameConnectionElements.BuiltUpIFlangePosition GetFlangePosition()
        {
            if (this.m_rotationAngle.IsEqual(0) || this.m_rotationAngle.IsEqual(90))
                return SteelFrameConnectionElements.BuiltUpIFlangePosition.TopFlange;

            if (this.m_rotationAngle.IsEqual(180) || this.m_rotationAngle.IsEqual(270) || this.m_rotationAngle.IsEqual(-90))
                return SteelFrameConnectionElements.BuiltUpIFlangePosition.BottomFlange;

            return SteelFrameConnectionElements.BuiltUpIFlangePosition.None;
        }

        public double RotationAngle
        {
            get => this.m_rotationAngle;
            set => this.m_rotationAngle = value;
        }

        public bool SymmetricFlangesMember
        {
            get
            {
                Section localSection = m_connectionDatabase.Sections[m_section];

                if (localSection == null)
                    return false;
                if (localSection.Shape != SectionShapes.I)
                    return true;

                if(localSection.Shape == SectionShapes.I && (localSection.tfTop.IsEqual(localSection.tfBot) && localSection.bfTop.IsEqual(localSection.bfBot)))
                    return true;
                return false;
            }
        }
    }
}
