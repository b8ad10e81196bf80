/*
 * Gathers the bolt, plate and member data of a beam flange splice joint into the input objects of
 * the flange splice plate design and creates that design. Each Create method reads the joint's
 * current values, and the member infos also read flange and web materials from the design code's
 * parameters, so both must be set before CreateDesigner is called. The builder then subscribes to
 * the design's AfterOptimization event. That handler copies the optimized bolt rows and columns,
 * plate thicknesses and inside plate widths back onto the same joint object, so the joint it was
 * given is changed in place whenever that event fires.
 */
using Bentley.SXPlatform;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Optimization;


namespace AASHTOConnectionDesign.Builders
{
    class FlangeSplicePlateDesignerBuilder
    {
        /// <summary>
        /// Shared with the caller: read to build the design inputs and written back to after
        /// optimization.
        /// </summary>
        readonly ConnectionDesignFramework.Joint.BeamFlangeSpliceJoint m_joint;
        readonly Loads.MemberDesignLoadsShearConnectionsAASHTO m_loads;
        readonly ConnectionDesigner m_designer;
        /// <summary>
        /// May be null when optimization is off; it is passed through unchanged.
        /// </summary>
        readonly SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer m_optimizer;
        readonly AASHTO_10.DesignCode.DesignCodeAASHTO m_designCode;

        /// <summary>
        /// Stored from the constructor; AASHTO_10_Designer passes 0.
        /// </summary>
        int m_location;

        /// <summary>
        /// Top flange bolt group for the left girder, taken from the uniform top flange bolt
        /// layout: rows, columns, bolt size and area, spacings, grade, slip class and name.
        /// </summary>
        AASHTO_10.Design.FlangeSplicePlate.BoltGroupDesignInfo CreateLeftTopBoltGroupDesignInfo()
        {
            return new AASHTO_10.Design.FlangeSplicePlate.BoltGroupDesignInfo(
                        m_joint.TopFlangeUniformBoltNrows,
                        m_joint.TopFlangeUniformBoltNcols,
                        m_joint.TopFlangeUniformBolts.Diameter,
                        m_joint.TopFlangeUniformBolts.Area,
                        m_joint.TopFlangeUniformBoltsLongitudinalSpacing,
                        m_joint.TopFlangeUniformBoltsTransversalSpacing,
                        m_joint.TopFlangeUniformBolts.Grade,
                        m_joint.TopFlangeUniformBolts.SlipClass,
                        m_joint.TopFlangeUniformBolts.Name
                        );
        }

        /// <summary>
        /// Reads exactly the same top flange fields as the left group, so both sides of the top
        /// flange get identical bolt groups.
        /// </summary>
        AASHTO_10.Design.FlangeSplicePlate.BoltGroupDesignInfo CreateRightTopBoltGroupDesignInfo()
        {
            return new AASHTO_10.Design.FlangeSplicePlate.BoltGroupDesignInfo(
                        m_joint.TopFlangeUniformBoltNrows,
                        m_joint.TopFlangeUniformBoltNcols,
                        m_joint.TopFlangeUniformBolts.Diameter,
                        m_joint.TopFlangeUniformBolts.Area,
                        m_joint.TopFlangeUniformBoltsLongitudinalSpacing,
                        m_joint.TopFlangeUniformBoltsTransversalSpacing,
                        m_joint.TopFlangeUniformBolts.Grade,
                        m_joint.TopFlangeUniformBolts.SlipClass,
                        m_joint.TopFlangeUniformBolts.Name
                        );
        }

        /// <summary>
        /// Bottom flange counterpart of the top groups, read from the uniform bottom flange bolt
        /// fields.
        /// </summary>
        AASHTO_10.Design.FlangeSplicePlate.BoltGroupDesignInfo CreateLeftBottomBoltGroupDesignInfo()
        {
            return new AASHTO_10.Design.FlangeSplicePlate.BoltGroupDesignInfo(
                        m_joint.BottomFlangeUniformBoltNrows,
                        m_joint.BottomFlangeUniformBoltNcols,
                        m_joint.BottomFlangeUniformBolts.Diameter,
                        m_joint.BottomFlangeUniformBolts.Area,
                        m_joint.BottomFlangeUniformBoltsLongitudinalSpacing,
                        m_joint.BottomFlangeUniformBoltsTransversalSpacing,
                        m_joint.BottomFlangeUniformBolts.Grade,
                        m_joint.BottomFlangeUniformBolts.SlipClass,
                        m_joint.BottomFlangeUniformBolts.Name
                        );
        }

        /// <summary>
        /// Identical to the left bottom group, built from the same bottom flange fields.
        /// </summary>
        AASHTO_10.Design.FlangeSplicePlate.BoltGroupDesignInfo CreateRightBottomBoltGroupDesignInfo()
        {
            return new AASHTO_10.Design.FlangeSplicePlate.BoltGroupDesignInfo(
                        m_joint.BottomFlangeUniformBoltNrows,
                        m_joint.BottomFlangeUniformBoltNcols,
                        m_joint.BottomFlangeUniformBolts.Diameter,
                        m_joint.BottomFlangeUniformBolts.Area,
                        m_joint.BottomFlangeUniformBoltsLongitudinalSpacing,
                        m_joint.BottomFlangeUniformBoltsTransversalSpacing,
                        m_joint.BottomFlangeUniformBolts.Grade,
                        m_joint.BottomFlangeUniformBolts.SlipClass,
                        m_joint.BottomFlangeUniformBolts.Name
                        );
        }

        /// <summary>
        /// Describes the outside and inside top cover plates: materials, thicknesses, inside plate
        /// width, edge and end distances, crossover distance, hole types, slot directions, and
        /// whether interior plates exist.
        /// </summary>
        AASHTO_10.Design.FlangeSplicePlate.FlangePlateDesignInfo CreateTopFlangePlateDesignInfo()
        {
            return new AASHTO_10.Design.FlangeSplicePlate.FlangePlateDesignInfo(
                m_joint.TopFlangeOutsidePlateMaterial, m_joint.TopFlangeInsidePlateMaterial,
                m_joint.TopFlangeOutsidePlateThickness, m_joint.TopFlangeInsidePlateThickness, m_joint.TopFlangeInsidePlateWidth,
                m_joint.TopFlangeUniformBoltsLongitudinalEdgeDistance, m_joint.TopFlangeUniformBoltsTransversalEdgeDistance, m_joint.TopFlangeBoltLongitudinalDistanceToMemberEnd, m_joint.TopFlangeUniformBoltsTransverseCrossoverDistance,
                m_joint.TopFlangeOutsidePlateHoleType, m_joint.TopFlangeInsidePlateHoleType,
                m_joint.TopFlangeOutsidePlateSlotDirection, m_joint.TopFlangeInsidePlateSlotDirection,
                m_joint.HasInteriorPlates);
        }

        /// <summary>
        /// Same layout as the top plate info, using the bottom flange fields; the interior plates
        /// flag is shared by both flanges.
        /// </summary>
        AASHTO_10.Design.FlangeSplicePlate.FlangePlateDesignInfo CreateBottomFlangePlateDesignInfo()
        {
            return new AASHTO_10.Design.FlangeSplicePlate.FlangePlateDesignInfo(
                m_joint.BottomFlangeOutsidePlateMaterial, m_joint.BottomInsideFlangePlateMaterial,
                m_joint.BottomFlangeOutsidePlateThickness, m_joint.BottomFlangeInsidePlateThickness, m_joint.BottomFlangeInsidePlateWidth,
                m_joint.BottomFlangeUniformBoltsLongitudinalEdgeDistance, m_joint.BottomFlangeUniformBoltsTransversalEdgeDistance, m_joint.BottomFlangeBoltLongitudinalDistanceToMemberEnd, m_joint.BottomFlangeUniformBoltsTransverseCrossoverDistance,
                m_joint.BottomFlangeOutsidePlateHoleType, m_joint.BottomFlangeInsidePlateHoleType,
                m_joint.BottomFlangeOutsidePlateSlotDirection, m_joint.BottomFlangeInsidePlateSlotDirection,
                m_joint.HasInteriorPlates);
        }

        /// <summary>
        /// Left girder section and material come from the joint and its flange and web materials
        /// from the design code parameters. The hole types, slot directions and setback are held
        /// once on the joint for both girders.
        /// </summary>
        AASHTO_10.Design.FlangeSplicePlate.MemberDesignInfo CreateLeftMemberDesignInfo()
        {
            return new AASHTO_10.Design.FlangeSplicePlate.MemberDesignInfo(
                m_joint.LeftBeamSection, m_joint.LeftBeamMaterial,
                m_designCode.Parameters.LeftBeamTopFlangeMaterial,
                m_designCode.Parameters.LeftBeamBottomFlangeMaterial,
                m_designCode.Parameters.LeftBeamWebMaterial,
                m_joint.BeamTopFlangeBoltHoleType, m_joint.BeamTopFlangeBoltSlotDirection, m_joint.BeamBottomFlangeBoltHoleType, m_joint.BeamBottomFlangeBoltSlotDirection,
                m_joint.Setback,
                m_designCode.Parameters);
        }

        /// <summary>
        /// Differs from the left member only in section and materials; hole data and setback are
        /// the same joint fields.
        /// </summary>
        AASHTO_10.Design.FlangeSplicePlate.MemberDesignInfo CreateRightMemberDesignInfo()
        {
            return new AASHTO_10.Design.FlangeSplicePlate.MemberDesignInfo(
                m_joint.RightBeamSection, m_joint.RightBeamMaterial,
                m_designCode.Parameters.RightBeamTopFlangeMaterial,
                m_designCode.Parameters.RightBeamBottomFlangeMaterial,
                m_designCode.Parameters.RightBeamWebMaterial,
                m_joint.BeamTopFlangeBoltHoleType, m_joint.BeamTopFlangeBoltSlotDirection, m_joint.BeamBottomFlangeBoltHoleType, m_joint.BeamBottomFlangeBoltSlotDirection,
                m_joint.Setback,
                m_designCode.Parameters);
        }

        /// <summary>
        /// Starting values for the optimizer: four cover plate thicknesses and the top and bottom
        /// bolt column counts.
        /// </summary>
        AASHTO_10.Design.FlangeSplicePlate.FlangeCoverPlateOptimizableDesignInfo CreateOptimizableParameters()
        {
            return new AASHTO_10.Design.FlangeSplicePlate.FlangeCoverPlateOptimizableDesignInfo(
                m_joint.TopFlangeOutsidePlateThickness, m_joint.TopFlangeInsidePlateThickness,
                m_joint.BottomFlangeOutsidePlateThickness, m_joint.BottomFlangeInsidePlateThickness,
                m_joint.TopFlangeUniformBoltNcols, m_joint.BottomFlangeUniformBoltNcols);
        }

        public FlangeSplicePlateDesignerBuilder(ConnectionDesignFramework.Joint.BeamFlangeSpliceJoint joint, global::AASHTOConnectionDesign.Loads.MemberDesignLoadsShearConnectionsAASHTO loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, AASHTO_10.DesignCode.DesignCodeAASHTO designCode, int location)
        {
            m_joint = joint;
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_location = location;
        }

        /// <summary>
        /// Every call builds a new design object and subscribes a new write-back handler, and the
        /// info objects reflect the joint as it stands at this call.
        /// </summary>
        public AASHTO_10.Design.FlangeSplicePlate.FlangeSplicePlatesDesign CreateDesigner()
        {
            // Positional order: left and right top groups, left and right bottom groups, top and
            // bottom plates, left and right members, then girder alignment and the optimizable
            // start values.
            AASHTO_10.Design.FlangeSplicePlate.FlangeSplicePlatesDesign designer = new AASHTO_10.Design.FlangeSplicePlate.FlangeSplicePlatesDesign(
                m_loads, m_designer, m_optimizer, m_designCode,
                CreateLeftTopBoltGroupDesignInfo(), CreateRightTopBoltGroupDesignInfo(), CreateLeftBottomBoltGroupDesignInfo(), CreateRightBottomBoltGroupDesignInfo(),
                CreateTopFlangePlateDesignInfo(), CreateBottomFlangePlateDesignInfo(),
                CreateLeftMemberDesignInfo(), CreateRightMemberDesignInfo(),
                m_joint.GirderAlignment, CreateOptimizableParameters());
            // On AfterOptimization the designer's chosen bolt rows and columns, four plate
            // thicknesses and two inside plate widths replace the joint's values, so later reads
            // of the joint see the optimized connection.
            designer.AfterOptimization += () =>
            {
                m_joint.TopFlangeUniformBoltNrows = designer.TopBoltsRows;
                m_joint.TopFlangeUniformBoltNcols = designer.TopBoltsCols;
                m_joint.BottomFlangeUniformBoltNrows = designer.BottomBoltsRows;
                m_joint.BottomFlangeUniformBoltNcols = designer.BottomBoltsCols;
                m_joint.TopFlangeOutsidePlateThickness = designer.TopOuterPlateThickness;
                m_joint.TopFlangeInsidePlateThickness = designer.TopInnerPlateThickness;
                m_joint.BottomFlangeOutsidePlateThickness = designer.BottomOuterPlateThickness;
                m_joint.BottomFlangeInsidePlateThickness = designer.BottomInnerPlateThickness;
                m_joint.TopFlangeInsidePlateWidth = designer.TopInnerPlateWidth;
                m_joint.BottomFlangeInsidePlateWidth = designer.BottomInnerPlateWidth;
            };

            return designer;
        }
    }
}
