using System;
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Model;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// Specifies the data of a horizontal brace.
    /// </summary>
    internal class HorizontalBrace : IHorizontalBrace
    {
        private string m_section;
        private string m_material;
        private double m_length;
        private double m_skewAngle;
        private double m_setback;
        private bool m_topConnected; // Top or Bottom connected
        private bool m_longLegConnectedToPlate;  // long leg connected to plate or short leg
        private bool m_invertedLongitudinalAxis;
        private readonly Forces m_forces;
        private readonly IConnectionDatabase m_connectionDatabase;

        /// <summary>
        /// Create the horizontal brace.
        /// </summary>
        public HorizontalBrace(int loadConditionsCount, IConnectionDatabase connectionDatabase)
        {
            m_forces = new Forces(loadConditionsCount);
            m_connectionDatabase = connectionDatabase;
        }
        /// <summary>Gets the brace material.</summary>
        public string Material
        {
            get { return m_material; }
            set { m_material = value; }
        }

        /// <summary>Gets the brace section.</summary>
        public string Section
        {
            get { return m_section; }
            set { m_section = value; }
        }
        /// <summary>
        /// Return the Forces of the brace.
        /// </summary>
        public IForces Forces
        {
            get { return m_forces; }
        }

        /// <summary>Gets the brace length.</summary>
        public double Length
        {
            get { return m_length; }
            set { m_length = value; }
        }

        /// <summary>Gets the angle between the member longitudinal axis and its centerline.</summary>
        public double SkewAngle
        {
            get { return m_skewAngle; }
            set { m_skewAngle = value; }
        }

        /// <summary>This is default setback. Initialization of Gusset.Setback.
        /// </summary>
        public double SetBack
        {
            get { return m_setback; }
            set { m_setback = value; }
        }

        /// <summary>
        /// Gets a value indicating if the top flange of this brace is connected to the Gusset Plate.
        /// </summary>
        public bool TopConnected
        {
            get { return m_topConnected; }
            set { m_topConnected = value; }
        }

        /// <summary>
        /// Gets a value indicating if this brace leg is connected to the Gusset Plate.
        /// </summary>
        public bool LongLegConnectedToPlate
        {
            get { return m_longLegConnectedToPlate; }
            set { m_longLegConnectedToPlate = value; }
        }

        /// <summary>
        /// Gets a value indicating if the x axis is to the inside of the garage used to know if the opposite flange is top connected in a X braces joint.
        /// </summary>
        public bool InvertedLongitudinalAxis
        {
            get { return m_invertedLongitudinalAxis; }
            set { m_invertedLongitudinalAxis = value; }
        }

        /// <summary>
        /// Serves as a hash function for a particular type. Calculated with the Section name and the Material name.
        /// </summary>
        public override int GetHashCode()
        {
            // Both section and material must be set before hashing. Skew angle is left out, so
            // braces that differ only in angle share a hash.
            return (31 * m_section.CalculateHash() + m_material.CalculateHash());
        }
        /// <summary>
        /// Compare the horizontal brace to another.
        /// </summary>
        public override bool Equals(object obj)
        {
            HorizontalBrace other = obj as HorizontalBrace;
            if (other == null)
                return false;

            // Object equality always uses the Strict comparison, which includes section and material
            // names.
            return this.Equals(other, JointComparisonMethod.Strict);
        }

        /// <summary>
        /// Compare the horizontal brace to another.
        /// </summary>
        public bool Equals(IHorizontalBrace other, JointComparisonMethod comparisonMethod)
        {
            if (other == null)
                return false;

            // Names are compared only for Strict; any other method matches on shape and skew angle
            // alone, so braces of different sizes can be equal.
            if (comparisonMethod == JointComparisonMethod.Strict)
            {
                if (m_section != other.Section)
                    return false;
                if (m_material != other.Material)
                    return false;
            }

            // Both sections must resolve in the database; an unknown section makes the braces
            // unequal, even to a copy of the same brace.
            Section section1 = m_connectionDatabase.Sections[m_section];
            Section section2 = m_connectionDatabase.Sections[other.Section];
            if (section1 == null || section2 == null)
                return false;

            if (section1.Shape != section2.Shape)
                return false;

            // Exact floating-point comparison; angles that differ by rounding are unequal.
            if (m_skewAngle != other.SkewAngle)
                return false;

            return true;
        }
    }
}
