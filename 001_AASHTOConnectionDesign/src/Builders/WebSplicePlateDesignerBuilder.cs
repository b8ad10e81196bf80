/*
 * Builds the web splice plate design for a shear plate joint between two girders. Separate Create
 * methods read each side's bolt group, web plate and member data from the joint and the design
 * code parameters, plus one set of optimizable starting values. CreateDesigner passes these, with
 * the loads, designer, optimizer and code, to the design. A handler on the design's
 * AfterOptimization event writes the optimized plate size and bolt layout back onto the joint
 * given to the constructor, so that joint is changed in place.
 */
using Bentley.SXPlatform;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Optimization;

namespace AASHTOConnectionDesign.Builders
{
    class WebSplicePlateDesignerBuilder
    {
        /// <summary>
        /// Stored from the constructor; AASHTO_10_Designer passes 0.
        /// </summary>
        int mLocation;
        readonly AASHTO_10.DesignCode.DesignCodeAASHTO m_designCode;
        readonly ConnectionDesignFramework.Joint.BSShearPlateJoint m_joint;
        readonly ConnectionDesigner m_designer;
        readonly SteelFrameConnectionOptimizer m_optimizer;
        readonly Loads.MemberDesignLoadsShearConnectionsAASHTO m_designLoads;

        /// <summary>
        /// Left side bolts: diameter and area of the left bolts, vertical and horizontal spacings,
        /// longitudinal edge distance, grade and slip class.
        /// </summary>
        AASHTO_10.Design.WebSplicePlate.BoltGroupDesignInfo CreateBoltsLeftDesignInfo()
        {
            return new AASHTO_10.Design.WebSplicePlate.BoltGroupDesignInfo(
                m_joint.LeftBeamBolts.Diameter, m_joint.LeftBeamBolts.Area, m_joint.LeftPlateBeamSpaV, m_joint.LeftPlateBeamSpaH, m_joint.LeftLongDistToEdge,
                m_joint.LeftBeamBolts.Grade, m_joint.LeftBeamBolts.SlipClass);
        }
        /// <summary>
        /// Both sides share the plate material, distance to top edge, connection position, double
        /// plate flag and plate thickness. Only the edge distances, hole type, slot setting and
        /// width differ per side.
        /// </summary>
        AASHTO_10.Design.WebSplicePlate.WebPlateDesignInfo CreateWebPlateLeftDesignInfo()
        {
            return new AASHTO_10.Design.WebSplicePlate.WebPlateDesignInfo(
                m_joint.PlateMaterial, m_joint.LeftPlateBeamLeV, m_joint.LeftPlateBeamLeH, m_joint.DistTopEdge, 0, m_joint.LeftPlateBeamHoleType, m_joint.LeftPlateBeamVertSlot, m_joint.PosOfConnection, m_joint.DoublePlate, m_joint.LeftPlateWidth, m_joint.PlateThickness);
        }
        /// <summary>
        /// Combines the left beam's section and material from the joint with flange and web
        /// materials from the design code parameters; distance to top edge and setback are shared
        /// with the right member.
        /// </summary>
        AASHTO_10.Design.WebSplicePlate.MemberDesignInfo CreateMemberLeftDesignInfo()
        {
            return new AASHTO_10.Design.WebSplicePlate.MemberDesignInfo(
                m_joint.LeftBeamSection, m_joint.LeftBeamMaterial,
                m_designCode.Parameters.LeftBeamTopFlangeMaterial,
                m_designCode.Parameters.LeftBeamBottomFlangeMaterial,
                m_designCode.Parameters.LeftBeamWebMaterial,
                m_joint.LeftBeamHoleType, m_joint.LeftBeamVertSlot, m_joint.DistTopEdge, m_joint.Setback, m_designCode.Parameters, m_joint.LeftBeamFlangePosition);
        }

        /// <summary>
        /// Right side counterpart of the left bolt group, read from the right bolt fields.
        /// </summary>
        AASHTO_10.Design.WebSplicePlate.BoltGroupDesignInfo CreateBoltsRigthDesignInfo()
        {
            return new AASHTO_10.Design.WebSplicePlate.BoltGroupDesignInfo(
                 m_joint.RightBeamBolts.Diameter, m_joint.RightBeamBolts.Area, m_joint.RightPlateBeamSpaV, m_joint.RightPlateBeamSpaH, m_joint.RightLongDistToEdge,
                 m_joint.RightBeamBolts.Grade, m_joint.RightBeamBolts.SlipClass);
        }
        /// <summary>
        /// Same shape as the left plate info, with the right edge distances, hole type, slot
        /// setting and width.
        /// </summary>
        AASHTO_10.Design.WebSplicePlate.WebPlateDesignInfo CreateWebPlateRightDesignInfo()
        {
            return new AASHTO_10.Design.WebSplicePlate.WebPlateDesignInfo(
                m_joint.PlateMaterial, m_joint.RightPlateBeamLeV, m_joint.RightPlateBeamLeH, m_joint.DistTopEdge, 0, m_joint.RightPlateBeamHoleType, m_joint.RightPlateBeamVertSlot, m_joint.PosOfConnection, m_joint.DoublePlate, m_joint.RightPlateWidth, m_joint.PlateThickness);
        }
        AASHTO_10.Design.WebSplicePlate.MemberDesignInfo CreateMemberRightDesignInfo()
        {
            return new AASHTO_10.Design.WebSplicePlate.MemberDesignInfo(
                 m_joint.RightBeamSection, m_joint.RightBeamMaterial,
                 m_designCode.Parameters.RightBeamTopFlangeMaterial,
                 m_designCode.Parameters.RightBeamBottomFlangeMaterial,
                 m_designCode.Parameters.RightBeamWebMaterial,
                 m_joint.RightBeamHoleType, m_joint.RightBeamVertSlot, m_joint.DistTopEdge, m_joint.Setback, m_designCode.Parameters, m_joint.RightBeamFlangePosition);
        }
        /// <summary>
        /// Starting values for the optimizer: one plate thickness, column and row counts for each
        /// side, and each side's vertical spacing.
        /// </summary>
        AASHTO_10.Design.WebSplicePlate.WebPlateOptimizableDesignInfo CreateOptimizableParameters()
        {
            return new AASHTO_10.Design.WebSplicePlate.WebPlateOptimizableDesignInfo(
                m_joint.PlateThickness,
                m_joint.LeftPlateBeamNcol, m_joint.LeftPlateBeamNrow, m_joint.RightPlateBeamNcol, m_joint.RightPlateBeamNrow,
                m_joint.LeftPlateBeamSpaV, m_joint.RightPlateBeamSpaV);
        }

        public WebSplicePlateDesignerBuilder(
            ConnectionDesignFramework.Joint.BSShearPlateJoint joint,
            global::AASHTOConnectionDesign.Loads.MemberDesignLoadsShearConnectionsAASHTO designLoads,
            ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer,
            AASHTO_10.DesignCode.DesignCodeAASHTO designCode,
            int location)
        {
            m_joint = joint;
            m_designLoads = designLoads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            mLocation = location;
        }
        public AASHTO_10.Design.WebSplicePlate.WebSplicePlateDesign CreateDesigner()
        {
            // Positional order: left bolts, plate and member, then right bolts, plate and member,
            // then the optimizable values.
            AASHTO_10.Design.WebSplicePlate.WebSplicePlateDesign designer = new AASHTO_10.Design.WebSplicePlate.WebSplicePlateDesign(
                                m_designLoads, m_designer, m_optimizer, m_designCode,
                                CreateBoltsLeftDesignInfo(), CreateWebPlateLeftDesignInfo(), CreateMemberLeftDesignInfo(),
                                CreateBoltsRigthDesignInfo(), CreateWebPlateRightDesignInfo(), CreateMemberRightDesignInfo(), 
                                CreateOptimizableParameters());
            // A single optimized plate width and length are written to both sides, so after this
            // handler the left and right plates match in width and length. Bolt counts and
            // vertical spacings are copied per side.
            designer.AfterOptimization += () =>
            {
                m_joint.PlateThickness = designer.PlateThickness;
                m_joint.LeftPlateBeamNcol = designer.LeftBoltsColumns;
                m_joint.LeftPlateBeamNrow = designer.LeftBoltsRows;
                m_joint.LeftPlateWidth = designer.PlateWidth;
                m_joint.RightPlateWidth = designer.PlateWidth;
                m_joint.LeftShearPlateBeamLength = designer.PlateLength;
                m_joint.RightShearPlateBeamLength = designer.PlateLength;
                m_joint.LeftPlateBeamSpaV = designer.LeftVerticalSpacing;
                m_joint.RightPlateBeamSpaV = designer.RightVerticalSpacing;
                m_joint.RightPlateBeamNcol = designer.RightBoltsColumns;
                m_joint.RightPlateBeamNrow = designer.RightBoltsRows;
            };
            return designer;
        }
    }
}
