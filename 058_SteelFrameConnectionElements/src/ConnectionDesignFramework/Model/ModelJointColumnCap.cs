using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// Joint of horizontal beam and column with or without vertical flange stiffeners, and with up to three multiple horizontal flanges stiffeners.
    /// </summary>
    public class ModelJointColumnCap : SteelFrameModelJoint, IModelJointColumnCap
    {
        readonly Column m_column;
        readonly Beam m_beam;

        /// <summary>
        /// Extract the model information.
        /// </summary>
        public ModelJointColumnCap(
            int ID,
            IModelJointDesignLoadsInformation LoadsData,
            IConnectionDatabase connectionDatabase,
            SteelFrameConnectionsClasses Classes)
            :
            base(ID, connectionDatabase, LoadsData, Classes)
        {
            m_column = new Column(LoadsData.LoadsCount, connectionDatabase);
            m_beam = new Beam(LoadsData.LoadsCount, connectionDatabase);
        }

        /// <summary>
        /// Get JointType.
        /// </summary>
        public override SteelFrameConnectionElements.JointType JointType
        {
            get
            {
                // A cap takes precedence; otherwise the column orientation alone decides between
                // flange and web framing.
                if (m_column.IsColumnCap) 
                    return JointType.ColumnCap;

                return m_column.ColumnOrientation == SupportOrientation.Longitudinal ? JointType.BeamToColumnFlange : JointType.BeamToColumnWeb;
            }
        }
		
        /// <summary>
        /// Performs a comparison of two ModelJointColumnCap objects.
        /// </summary>
        public override bool Equals(IModelJoint Joint, JointComparisonMethod ComparisonMethod)
        {
            if (!(Joint is IModelJointColumnCap))
                return false;

            IModelJointColumnCap other = Joint as IModelJointColumnCap;

            // Beam and column are always constructed, so no null pairing is needed; the beam is
            // checked first.
            if (!m_beam.Equals(other.Beam, ComparisonMethod))
                return false;

            if (!m_column.Equals(other.Column, ComparisonMethod))
                return false;

            return true;
        }

        /// <summary>
        /// Create an object capable of assigning a connection to this joint.
        /// </summary>
        public override IAssigner CreateAssigner(ConnectionClassTemplate[] ConnectionClassTemplates)
        {
            // This joint may carry shear and moment, so the combined assigner is used instead of
            // the gusset one.
            return CreateShearMomentCombinedAssigner(ConnectionClassTemplates);
        }

        /// <summary>
        /// Check if all members at the joint are prismatic.
        /// </summary>
        public bool AreMembersPrismatic
        {
            get { return m_column.MemberType == MemberSectionType.Prismatic && (m_beam.MemberType == MemberSectionType.Prismatic); }
        }

        /// <summary>Gets the Column.</summary>
        public IColumn Column
        {
            get { return m_column; }
        }
		
        /// <summary>Gets the Beam.</summary>
        public IBeam Beam
        {
            get { return m_beam; }
        }

        /// <summary>
        /// Check if all members (Column and Beam) have symmetric flanges.
        /// </summary>
        public bool AreSymmetricFlangesMembers
        {
            get { return m_column.SymmetricFlangesMember && m_beam.SymmetricFlangesMember; }
        }
    }
}
