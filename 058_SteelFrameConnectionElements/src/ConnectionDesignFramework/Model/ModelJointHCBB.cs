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
    /// Joint of horizontal supporting columns, beam on columns flange, beam on columns web and horizontal brace.
    /// </summary>
    public class ModelJointHCBB : SteelFrameModelJoint, IModelJointHCBB
    {
        readonly Beam m_rightBeam;
        readonly Beam m_frontBeam;
        readonly Column m_column;
        readonly HorizontalBrace m_brace;

        /// <summary>
        /// Extract the model information.
        /// </summary>
        public ModelJointHCBB(
            int ID,
            IModelJointDesignLoadsInformation LoadsData,
            IConnectionDatabase connectionDatabase,
            SteelFrameConnectionsClasses Classes)
            :
            base(ID, connectionDatabase, LoadsData, Classes)
        {
            m_column = new Column(LoadsData.LoadsCount, connectionDatabase);
            m_rightBeam = new Beam(LoadsData.LoadsCount, connectionDatabase);
            m_frontBeam = new Beam(LoadsData.LoadsCount, connectionDatabase);
            m_brace = new HorizontalBrace(LoadsData.LoadsCount, connectionDatabase);
        }

        /// <summary>
        /// Get JointType.
        /// </summary>
        public override SteelFrameConnectionElements.JointType JointType
        {
            get { return JointType.HorizontalColumnBeamsBrace; }
        }


        /// <summary>
        /// Performs a comparison of two ModelJointHCBB objects.
        /// </summary>
        public override bool Equals(IModelJoint Joint, JointComparisonMethod ComparisonMethod)
        {
            // Any joint that does not implement IModelJointHCBB, including null, compares unequal,
            // so the cast below never yields null.
            if (!(Joint is IModelJointHCBB))
                return false;

            IModelJointHCBB other = Joint as IModelJointHCBB;

            // The column is always created in the constructor, so it is compared directly without
            // the null pairing used for the other members.
            if (!m_column.Equals(other.Column, ComparisonMethod))
                return false;

            // Two members match when both are null, or both are set and equal under the given
            // method; one null and one set is a mismatch.
            if (((m_rightBeam == null) != (other.BeamOnColumnFlange == null)) ||
                ((m_rightBeam != null) && (other.BeamOnColumnFlange != null) && (!m_rightBeam.Equals(other.BeamOnColumnFlange, ComparisonMethod))))
                return false;

            if (((m_frontBeam == null) != (other.BeamOnColumnWeb == null)) ||
                ((m_frontBeam != null) && (other.BeamOnColumnWeb != null) && (!m_frontBeam.Equals(other.BeamOnColumnWeb, ComparisonMethod))))
                return false;

            if (((m_brace == null) != (other.Brace == null)) ||
                ((m_brace != null) && (other.Brace != null) && (!m_brace.Equals(other.Brace, ComparisonMethod))))
                return false;

            return true;
        }

        /// <summary>
        /// Create an object capable of assigning a connection to this joint.
        /// </summary>
        public override IAssigner CreateAssigner(ConnectionClassTemplate[] ConnectionClassTemplates)
        {
            // Members meet on a gusset plate, so the gusset assigner is used rather than the shear
            // or moment one.
            return CreateGussetAssigner(ConnectionClassTemplates);
        }
		
        /// <summary>
        /// Gets the Beam On Column Flange.
        /// </summary>
        public IBeam BeamOnColumnFlange
        {
            // The right beam is the one exposed as sitting on the column flange.
            get { return m_rightBeam; }
        }
		/// <summary>
        /// Gets the Beam On Column Web.
        /// </summary>
        public IBeam BeamOnColumnWeb
        {
            // The front beam is the one exposed as sitting on the column web.
            get { return m_frontBeam; }
        }
		/// <summary>
        /// Gets the Column.
        /// </summary>
        public IColumn Column
        {
            get { return m_column; }
        }
        /// <summary>
        /// Gets the Horizontal Brace.
        /// </summary>
        public IHorizontalBrace Brace
        {
            get { return m_brace; }
        }
    }
}
