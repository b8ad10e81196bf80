/*
 * Draws bolt or weld annotations and dimensions for a horizontal brace clip angle into a DXF
 * output, once for the leg on the beam and once for the leg on the support. Each public method
 * pushes the DXF state and draws either a bolt group through TDxfBoltedInfo or a weld symbol with
 * leaders. For bolts it then places dimensions computed from the angle's length, edge distances
 * and spacings, offset by the connected part thickness, and it restores the state in a finally
 * block. Every command id is a base id plus the location index, and the same location keys each
 * variable sent to the TOnDxfVariable delegate.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Analysis;
using SteelFrameConnectionElements.Drawing.BoltInfo;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;
using XYZ = MathExtensions.XYZ.xyz;

namespace SteelFrameConnectionElements.Drawing
{
    // ***************************************************************************
    // 
    // ***************************************************************************
    internal class HorizontalBraceCADimensionsDXF
    {
        /// <summary>
        /// May be null: the two bolt-info handlers then return early, but the dimension and weld
        /// calls still receive it as is.
        /// </summary>
        private TOnDxfVariable m_onDXFVariable;
        private IDxf m_dxf;
        private HorizontalGussetBeamCAData m_angle;
        /// <summary>
        /// Added to every base command id and passed as the first argument of each variable
        /// callback.
        /// </summary>
        private int m_location;
        /// <summary>
        /// Shifts every bolt, dimension and weld point away from the origin by this thickness
        /// before the leg length is applied.
        /// </summary>
        private double m_connectedPartThickness;

        public HorizontalBraceCADimensionsDXF(IDxf dxf, TOnDxfVariable onDXFVariable, HorizontalGussetBeamCAData angle, int location, double connectedPartThickness)
        {
            this.m_dxf = dxf;
            this.m_onDXFVariable = onDXFVariable;
            this.m_angle = angle;
            this.m_location = location;
            this.m_connectedPartThickness = connectedPartThickness;
        }

        // ***********************************************************************
        // 
        // ***********************************************************************
        private int GetCompleteCommandID(int Id, int location) { return Id + location; }

        // ************************************************************************
        // bolts infos in beam side
        // ************************************************************************
        private void DxfVariablesForInfoBoltBeam(Object Sender, Int32 BoltsCount)
        {
            // Sends the beam-side bolt texts to variable indices 6 to 10 at this location: the
            // count followed by the bolts label, then hole-type and slot-direction labels for
            // connector and beam.
            if (m_onDXFVariable == null) return;
            m_onDXFVariable(this.m_location, 6, BoltsCount.ToString() + LanguageDXF.Bolts, string.Empty);
            m_onDXFVariable(this.m_location, 9, LanguageDXF.ConnectorHoleType, string.Empty);
            m_onDXFVariable(this.m_location, 10, LanguageDXF.DirectionSlot, string.Empty);
            m_onDXFVariable(this.m_location, 7, LanguageDXF.BeamHoleType, string.Empty);
            m_onDXFVariable(this.m_location, 8, LanguageDXF.DirectionSlot, string.Empty);
        }

        // ************************************************************************
        // bolts infos in support side
        // ************************************************************************
        private void DxfVariablesForInfoBoltSupport(Object Sender, Int32 BoltsCount)
        {
            // Same five texts as the beam side, but written to indices 30 to 34 so that the
            // support-side values are kept apart from the beam-side ones.
            if (m_onDXFVariable == null) return;
            m_onDXFVariable(this.m_location, 30, BoltsCount.ToString() + LanguageDXF.Bolts, string.Empty);
            m_onDXFVariable(this.m_location, 33, LanguageDXF.ConnectorHoleType, string.Empty);
            m_onDXFVariable(this.m_location, 34, LanguageDXF.DirectionSlot, string.Empty);
            m_onDXFVariable(this.m_location, 31, LanguageDXF.BeamHoleType, string.Empty);
            m_onDXFVariable(this.m_location, 32, LanguageDXF.DirectionSlot, string.Empty);
        }

        // ***********************************************************************
        // 
        // ***********************************************************************
        public void DrawBeamSide()
        {

            // Push and pop bracket the whole method, so style, layer and colour changes made
            // inside do not outlast it, even if drawing throws.
            m_dxf.PushAll();

            try
            {
                // Any type other than Bolted takes the weld branch here; DrawSupportSide instead
                // draws a weld only for Welded.
                if (this.m_angle.BeamSideConnectionType == ConnectionTypes.Bolted)
                {
                    // bolts
                    XYZ location = new XYZ(
                        m_angle.CalculatedLength / 2.0 - m_angle.BeamSideBoltsAngleLeV,
                        m_connectedPartThickness + m_angle.LegOnBeamLength - m_angle.BeamSideBoltsAngleLeH
                        );

                    // The group origin sits at half the calculated length minus the vertical edge
                    // distance, and at thickness plus leg length minus the horizontal edge
                    // distance. For example, length 200, LeV 40, thickness 10, leg 90 and LeH 35
                    // give (60, 65), and these deltas are (40, 70).
                    XYZ xyz = new XYZ(
                        m_angle.BeamSideBoltsAngleLeV,
                        m_angle.BeamSideBoltsAngleLeH * 2
                        );


                    // Subtracting ZERO turns the point into a vector with the same components;
                    // only its x and y are used, as the offsets given to Draw.
                    XYZ deltaXYZ = xyz - XYZ.ZERO;


                    // same tolerances are used for detailing, so set CAD object names as "DETAILING DIMENSION" for CAD levels is assigned DETAILING layers
                    m_dxf.ConnectorDimension();

                    TDxfBoltedInfo boltedinfo = new TDxfBoltedInfo(this.m_dxf, this.m_location);
                    // The handler is attached before Draw, so any bolt-info event raised during
                    // Draw reaches the beam-side variable writer.
                    boltedinfo.OnDxfVariablesInfo += (object Sender, int BoltsCount) =>
                    {
                        this.DxfVariablesForInfoBoltBeam(Sender, BoltsCount);

                    };

                    // The bolt count is BeamBoltsNumber.
                    boltedinfo.Draw(3, location, deltaXYZ.x, deltaXYZ.y, m_angle.BeamBoltsNumber);




                    // bolt dimensions
                    XYZ location1 = new XYZ(
                        -m_angle.CalculatedLength / 2.0 + m_angle.BeamSideBoltsAngleLeV,
                        m_connectedPartThickness + m_angle.LegOnBeamLength - m_angle.BeamSideBoltsAngleLeH
                        );

                    // Dimension 1 measures the vertical bolt spacing. It starts from the x-mirror
                    // of the group origin and is offset to the negative side by twice the
                    // horizontal edge distance.
                    XYZ xyz1 = new XYZ(
                        m_angle.BeamSideBoltsSpaV,
                        0.0
                        );

                    m_dxf.dxfConnectionDim(this.m_onDXFVariable, GetCompleteCommandID(8, m_location),
                        this.m_location,
                        1,
                        location1, xyz1, -2.0 * m_angle.BeamSideBoltsAngleLeH
                        );


                    XYZ location2 = new XYZ(
                        -m_angle.CalculatedLength / 2.0 + m_angle.BeamSideBoltsAngleLeV,
                        m_connectedPartThickness + m_angle.LegOnBeamLength - m_angle.BeamSideBoltsAngleLeH
                        );

                    // Dimension 4 starts at the same point as dimension 1 and runs back toward the
                    // angle end by the vertical edge distance, on the opposite side at twice LeH.
                    XYZ xyz2 = new XYZ(
                        -m_angle.BeamSideBoltsAngleLeV,
                        0.0
                        );

                    m_dxf.dxfConnectionDim(this.m_onDXFVariable,
                        GetCompleteCommandID(9, m_location),
                        this.m_location,
                        4, 
                        location2, xyz2, 2 * m_angle.BeamSideBoltsAngleLeH
                        );

                    XYZ location3 = new XYZ(
                        -m_angle.CalculatedLength / 2.0 + m_angle.BeamSideBoltsAngleLeV,
                        m_connectedPartThickness + m_angle.LegOnBeamLength
                        );

                    // Dimension 5 runs from the leg edge, at thickness plus leg length, down to
                    // the bolt line by the horizontal edge distance.
                    XYZ xyz3 = new XYZ(
                        0.0,
                        -m_angle.BeamSideBoltsAngleLeH
                        );

                    m_dxf.dxfConnectionDim(this.m_onDXFVariable, GetCompleteCommandID(10, m_location),
                        this.m_location,
                        5,
                        location3, xyz3, 2 * m_angle.BeamSideBoltsAngleLeV
                        );

                    // The horizontal spacing dimension 2 is drawn only when there are at least two
                    // bolt columns, because a single column has no horizontal spacing to measure.
                    if (m_angle.BeamSideBoltNcols > 1)
                    {
                        XYZ location4 = new XYZ(
                            +m_angle.CalculatedLength / 2.0 - m_angle.BeamSideBoltsAngleLeV,
                            m_connectedPartThickness + m_angle.LegOnBeamLength - m_angle.BeamSideBoltsAngleLeH
                            );

                        XYZ xyz4 = new XYZ(
                            0.0,
                            -m_angle.BeamSideBoltsSpaH
                            );

                        m_dxf.dxfConnectionDim(this.m_onDXFVariable, GetCompleteCommandID(11, m_location),
                            this.m_location,
                            2,
                            location4, xyz4, -2 * m_angle.BeamSideBoltsAngleLeH
                            );

                    }
                }
                else
                {
                    const int WELD_ID = 11;
                    // The weld symbol points are (0, -(leg + thickness)) and (Length, -(1.5·leg +
                    // thickness)), using the support leg length; for example, leg 90, thickness 10
                    // and Length 200 give (0, -100) and (200, -145).
                    XYZ xyz1 = new XYZ(0,
                     -m_angle.LegOnSupportLength - m_connectedPartThickness);
                    XYZ xyz2 = new XYZ(m_angle.Length,
                        -1.5 * m_angle.LegOnSupportLength - m_connectedPartThickness);

                    new DrawCompoundDXF(this.m_dxf, this.m_onDXFVariable).dxfWeldFilletBasic(
                        new XYZ[] { xyz1, xyz2 }, m_location, WELD_ID, 1);
                    // Geometry group, weld layer and weld colour are set after the weld symbol, so
                    // they apply to the two leaders below until PopAll.
                    m_dxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
                    m_dxf.Layer(LanguageDXF.DxfLayerWelds);
                    m_dxf.Color(dxfConnectionConstants.DXF_COLOR_WELD_DIMS);

                    XYZ location = new XYZ(-m_angle.CalculatedLength / 2.0,
                        -m_angle.LegOnSupportLength / 2.0
                        );
                    // Two leaders, one from each end of the calculated length at half the leg
                    // depth, both end at the second weld point.
                    m_dxf.cdxfLeader(new XYZ[] { location, xyz2 });
                    location = new XYZ(m_angle.CalculatedLength / 2.0,
                        -m_angle.LegOnSupportLength / 2.0
                        );
                    m_dxf.cdxfLeader(new XYZ[] { location, xyz2 });
                }
            }
            finally
            {
                // Restores the state pushed at entry on every exit path.
                m_dxf.PopAll();
            }

        }
        /// <summary>
        /// Mirrors DrawBeamSide below the origin: y values are negated, and the support-side edge
        /// distances, spacings and bolt count are used.
        /// </summary>
        public void DrawSupportSide()
        {

            m_dxf.PushAll();

            try
            {
                // Unlike the beam side, the connector dimension style is set before the branch, so
                // it also applies to the weld leaders and the final section leader.
                m_dxf.ConnectorDimension();
                // same tolerances are used for detailing, so set CAD object names as "DETAILING DIMENSION" for CAD levels is assigned DETAILING layers
                // Bolted connection
                if (this.m_angle.SupportSideConnectionType == ConnectionTypes.Bolted)
                {
                    // bolts
                    double offsetY = -(m_connectedPartThickness + m_angle.LegOnSupportLength - m_angle.SupportSideBoltsAngleLeH);
                    // With thickness 10, leg 90 and LeH 35, offsetY is -65; the dimensions further
                    // down start at -offsetX, the x-mirror of the group origin.
                    double offsetX = m_angle.CalculatedLength / 2.0 - m_angle.SupportSideBoltsAngleLeV;
                    XYZ location = new XYZ(offsetX,
                        offsetY
                        );


                    // The y delta is negative because the bolt rows run downward on this side.
                    XYZ xyz = new XYZ(
                        m_angle.SupportSideBoltsAngleLeV,
                        -m_angle.SupportSideBoltsAngleLeH * 2
                        );


                    XYZ deltaXYZ = xyz - XYZ.ZERO;
                    TDxfBoltedInfo boltedinfo = new TDxfBoltedInfo(this.m_dxf, this.m_location);
                    // The handler is attached before Draw, so any event raised while drawing
                    // routes to the support-side indices 30 to 34.
                    boltedinfo.OnDxfVariablesInfo += (object Sender, int BoltsCount) =>
                    {
                        this.DxfVariablesForInfoBoltSupport(Sender, BoltsCount);

                    };

                    boltedinfo.Draw(3, location, deltaXYZ.x, deltaXYZ.y, m_angle.SupportBoltsNumber);

                    XYZ location1 = new XYZ(-offsetX,
                        offsetY
                       );

                    // The spacing dimension takes SupportSideBoltsSpaV, the support-side spacing.
                    XYZ xyz5 = new XYZ(
                        m_angle.SupportSideBoltsSpaV,
                        0
                       );

                    // Support-side dimension ids come from DXFDimensionsIds rather than the
                    // literals used on the beam side.
                    m_dxf.dxfConnectionDim(this.m_onDXFVariable, GetCompleteCommandID(12, m_location),
                        this.m_location,
                        DXFDimensionsIds.BoltsSupportSideDist1DimId,
                        location1, xyz5, 2 * m_angle.SupportSideBoltsAngleLeH
                       );

                    XYZ location2 = new XYZ(-offsetX,
                        offsetY
                       );

                    XYZ xyz2 = new XYZ(
                        -m_angle.SupportSideBoltsAngleLeV,
                        0.0
                       );

                    m_dxf.dxfConnectionDim(this.m_onDXFVariable, GetCompleteCommandID(13, m_location),
                        this.m_location,
                        DXFDimensionsIds.BoltsSupportSideDist2DimId,
                        location2, xyz2, -2 * m_angle.SupportSideBoltsAngleLeH
                       );

                    // Dimension 3 starts at the bottom edge of the leg and measures up to the bolt
                    // line by the horizontal edge distance.
                    XYZ location3 = new XYZ(-offsetX,
                       -m_connectedPartThickness - m_angle.LegOnSupportLength
                       );

                    XYZ xyz3 = new XYZ(
                        0,
                        m_angle.SupportSideBoltsAngleLeH
                       );

                    m_dxf.dxfConnectionDim(this.m_onDXFVariable, GetCompleteCommandID(14, m_location),
                        this.m_location,
                        DXFDimensionsIds.BoltsSupportSideDist3DimId,
                        location3, xyz3, -2 * m_angle.SupportSideBoltsAngleLeV
                       );

                    // As on the beam side, horizontal spacing is dimensioned only when there are
                    // at least two columns.
                    if (m_angle.SupportSideBoltNcols > 1)
                    {
                        XYZ location4 = new XYZ(offsetX,
                            offsetY
                           );

                        XYZ xyz4 = new XYZ(
                            0.0,
                            m_angle.SupportSideBoltsSpaH
                           );

                        m_dxf.dxfConnectionDim(this.m_onDXFVariable, GetCompleteCommandID(15, m_location),
                            this.m_location,
                            DXFDimensionsIds.BoltsSupportSideDist4DimId,
                            location4, xyz4, 2 * m_angle.SupportSideBoltsAngleLeH
                           );


                    }
                }
                else if (this.m_angle.SupportSideConnectionType == ConnectionTypes.Welded)
                {
                    // This branch is reached only for Welded; any other non-bolted type draws no
                    // fastener annotation here, yet the section leader below is still drawn.
                    const int WELD_ID = 37;


                    XYZ xyz1 = new XYZ(
                        0.0,
                        -m_angle.LegOnSupportLength - m_connectedPartThickness
                        );


                    // The same weld-point geometry as the beam side; for example, leg 90,
                    // thickness 10 and Length 200 give (0, -100) and (200, -145).
                    XYZ xyz2 = new XYZ(
                        m_angle.Length,
                        -1.5 * m_angle.LegOnSupportLength - m_connectedPartThickness
                        );
                    new DrawCompoundDXF(this.m_dxf, this.m_onDXFVariable).dxfWeldFilletBasic(
                        new XYZ[] { xyz1, xyz2 }, m_location, WELD_ID, 1);
                    m_dxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
                    m_dxf.Layer(LanguageDXF.DxfLayerWelds);
                    m_dxf.Color(dxfConnectionConstants.DXF_COLOR_WELD_DIMS);

                    XYZ location = new XYZ(
                        -m_angle.CalculatedLength / 2.0,
                        -m_angle.LegOnSupportLength / 2.0
                        );
                    m_dxf.cdxfLeader(new XYZ[] { location, xyz2 });
                    location = new XYZ(
                        m_angle.CalculatedLength / 2.0,
                        -m_angle.LegOnSupportLength / 2.0
                        );
                    m_dxf.cdxfLeader(new XYZ[] { location, xyz2 });
                }


                // This section is drawn always
                var location5 = new XYZ(
                    m_angle.CalculatedLength / 2,
                    -m_angle.LegOnSupportLength / 2.5);


                // Placed at half the calculated length and at the leg length divided by 2.5 (leg
                // 90 gives y -36), with a length of twice the support-side horizontal edge
                // distance. It fills variables 53 and 54 at this location and uses HssSectionId
                // plus the location as its id.
                m_dxf.cdxfLeaderHyphen(GetCompleteCommandID(DXFDimensionsIds.HssSectionId, m_location),
                    location5,
                    2 * m_angle.SupportSideBoltsAngleLeH, 0.0,
                    m_onDXFVariable, new int[] { m_location, m_location }, new int[] { 53, 54 });
            }
            finally
            {
                // Undoes the initial push, including the ConnectorDimension style set at the top.
                m_dxf.PopAll();
            }
        }
    }
}
