/*
 * Models two beams spliced end to end by a shear plate, or by two plates when DoublePlate is set,
 * and keeps each side's section, bolt layout and weld data as settable properties. Plate length,
 * plate widths, top-edge distances, eccentricities and filler thickness are not stored; they are
 * worked out on each read from those properties, so they follow later changes. Render3D and
 * RenderDxf draw the two beams first and then the connector, and every call builds fresh
 * drawing-info objects from the same private helpers. AssignConnectionElementList calls the base
 * class first and then adds the plates and bolt groups. When SymmetricalConnection is on, most
 * right-side setters store the current left value instead of their argument, so left-side values
 * must be set first.
 */
using System;

using ConnectionDesignFramework.Registry;

using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Plates;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing;

using MathExtensions;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Design;

namespace ConnectionDesignFramework.Joint
{
    public class BSShearPlateJoint : SteelFrameJoint
    {
        private Section m_leftBeamSection;

        private Material m_leftBeamMaterial;

        /// <summary>
        /// Starts as Welded, but only assigning through LeftBeamConnectionType sets
        /// m_useUserLeftLength. A new joint therefore reads the bolt-derived left length until that
        /// property is set.
        /// </summary>
        private ConnectionTypes m_leftBeamConnectionType = ConnectionTypes.Welded;

        private Bolt m_leftBeamBolts;

        private HoleTypes m_leftBeamHoleType;

        private SlotDirection m_leftBeamVertSlot;

        private Weld m_leftBeamWeld;

        private double m_leftBeamWeldSize;

        private BuiltUpIFlangePosition m_leftBeamFlangePosition;

        /// <summary>
        /// Defaults to 1, and the right side defaults to 2. Both values go unchanged to
        /// SinglePlateSpliceConnectorDXF in BeamsDxfConnectorData.
        /// </summary>
        private int m_leftBeamLocation = 1;

        private Section m_rightBeamSection;

        private Material m_rightBeamMaterial;

        private ConnectionTypes m_rightBeamConnectionType = ConnectionTypes.Welded;

        private Bolt m_rightBeamBolts;

        private HoleTypes m_rightBeamHoleType;

        private SlotDirection m_rightBeamVertSlot;

        private Weld m_rightBeamWeld;

        private double m_rightBeamWeldSize;

        private BuiltUpIFlangePosition m_rightBeamFlangePosition;

        private int m_rightBeamLocation = 2;

        /// <summary>
        /// Read at set time by the right-side setters. Switching it on later does not resync
        /// right-side values that are already stored.
        /// </summary>
        private bool m_symmetricalConnection;

        /// <summary>
        /// Counts the plate thickness twice in bolt lengths and in the connected thickness, adds a
        /// second plate element, and allows fillers when the two tw values differ.
        /// </summary>
        private bool m_doublePlate;

        private double m_weldSetback;

        private bool m_centeredMembers;

        private double m_setback;

        private double m_plateThickness;

        private Material m_plateMaterial;

        private ConnectionPosition m_posOfConnection;

        private double m_distTopEdge;

        /// <summary>
        /// The left bolt pattern on the plate. Ncol and Nrow are counts, SpaH and SpaV are
        /// spacings, and LeV and LeH are extra terms. When the left side is bolted they feed
        /// LeftPlateWidth and LeftShearPlateBeamLength.
        /// </summary>
        private int m_leftPlateBeamNcol;

        private int m_leftPlateBeamNrow;

        private double m_leftPlateBeamSpaH;

        private double m_leftPlateBeamSpaV;

        private double m_leftPlateBeamLeV;

        private double m_leftPlateBeamLeH;

        private HoleTypes m_leftPlateBeamHoleType;

        private SlotDirection m_leftPlateBeamVertSlot;

        private double m_leftPlateWidth;

        /// <summary>
        /// Added into LeftPlateWidth for a bolted left side and into
        /// PlateDistanceBetweenFirstColumnsOfBolts. DistanceBoltLineWeldLine uses it when the
        /// connection is symmetrical.
        /// </summary>
        private double m_leftLongDistToEdge;

        private int m_rightPlateBeamNcol;

        private int m_rightPlateBeamNrow;

        private double m_rightPlateBeamSpaH;

        private double m_rightPlateBeamSpaV;

        private double m_rightPlateBeamLeV;

        private double m_rightPlateBeamLeH;

        private HoleTypes m_rightPlateBeamHoleType;

        private SlotDirection m_rightPlateBeamVertSlot;

        private double m_rightPlateWidth;

        private double m_rightLongDistToEdge;

        /// <summary>
        /// Passed unchanged into SinglePlateSpliceMembersDrawingInfo for the 3D and DXF connector
        /// drawings.
        /// </summary>
        private JointType m_supportPositionType = JointType.BeamSplice;

        private double m_rightBeamLeH;

        private double m_leftBeamLeH;

        public double RightBeamLeH
        {
            set
            {
                m_rightBeamLeH = value;
            }
        }

        public double LeftBeamLeH
        {
            set
            {
                m_leftBeamLeH = value;
            }
        }

        /// <summary>
        /// Default 180.0, passed only into SinglePlateSpliceMembersDrawingInfo.
        /// </summary>
        private double m_rotationAngle = 180.0;

        private bool m_useUserLength;

        /// <summary>
        /// Choose, per side, whether the plate length is the shared m_userLength or the value
        /// computed from the bolt rows. The connection-type setters and UserLength change them.
        /// </summary>
        private bool m_useUserLeftLength;

        private bool m_useUserRightLength;

        /// <summary>
        /// A single length shared by both sides. Either side that uses the user length reads this
        /// same value, and the length setters write here when the left side is bolted.
        /// </summary>
        private double m_userLength;

        private double m_leftShearPlateBeamLength;

        private double m_rightShearPlateBeamLength;

        private double m_distTopEdgeUser;

        /// <summary>
        /// When set, both top-edge getters return DistTopEdgeUser and skip the per-position
        /// calculation.
        /// </summary>
        private bool m_useDistTopEdgeUser;

        /// <summary>
        /// The Z centre of the plate box in GetLimits and GetLeftLimits, which extend half of
        /// PlateThickness to each side of it.
        /// </summary>
        private double m_horizontalEccentricity;

        /// <summary>
        /// This flag and the next one go only to SinglePlateSpliceConnectorDXF.
        /// </summary>
        private bool m_existsPlateWidthDxfVariable;

        private bool m_existsBoltInfoDxfVariables;

        /// <summary>
        /// Distance from the top of the left beam down to the plate. Without a user value:
        /// TopLocated takes the larger of DistTopEdge and the section's kTop. CenterLocated halves
        /// what is left, so a length over support of 400 with a plate of 250 gives 75.
        /// BottomLocated leaves kBot below the plate, so 400 − 250 − 30 gives 120. Any other
        /// position falls through to DistTopEdgeUser.
        /// </summary>
        private double GetLeftDistTopEdge()
        {
            if (!UseDistTopEdgeUser)
            {
                switch (PosOfConnection)
                {
                    case ConnectionPosition.TopLocated:
                        return Math.Max(DistTopEdge, LeftBeamSection.kTop);
                    case ConnectionPosition.CenterLocated:
                        return (GetLeftBeamLengthOverSupport() - LeftShearPlateBeamLength)/2;
                    case ConnectionPosition.BottomLocated:
                        return GetLeftBeamLengthOverSupport() - LeftShearPlateBeamLength - LeftBeamSection.kBot;
                }
            }

            return DistTopEdgeUser;

        }

        /// <summary>
        /// Mirror of GetLeftDistTopEdge for the right section and length. Only GetLimits uses it;
        /// the drawing info receives the left result and DistTopEdge instead.
        /// </summary>
        private double GetRightDistTopEdge()
        {
            if (!UseDistTopEdgeUser)
            {
                switch (PosOfConnection)
                {
                    case ConnectionPosition.TopLocated:
                        return Math.Max(DistTopEdge, RightBeamSection.kTop);
                    case ConnectionPosition.CenterLocated:
                        return (GetRightBeamLengthOverSupport() - RightShearPlateBeamLength)/2;
                    case ConnectionPosition.BottomLocated:
                        return GetRightBeamLengthOverSupport() - RightShearPlateBeamLength - RightBeamSection.kBot;
                }
            }

            return DistTopEdgeUser;

        }

        /// <summary>
        /// Returns LeftShearPlateBeamLength when no left section is set, which makes the
        /// CenterLocated distance 0.
        /// </summary>
        private double GetLeftBeamLengthOverSupport()
        {
            if (LeftBeamSection == null)
                return LeftShearPlateBeamLength;
            else
                return LeftBeamSection.d;
        }

        private double GetRightBeamLengthOverSupport()
        {
            if (RightBeamSection == null)
                return RightShearPlateBeamLength;
            else
                return RightBeamSection.d;
        }



        /// <summary>
        /// Gives the right beam the full VerticalEccentricity unless MathEx.IsGreaterThan reports
        /// the right d as greater, in which case the right beam stays at 0. Example: left d 300,
        /// right d 400 gives right 0 and left 50. With equal d both sides get VerticalEccentricity,
        /// which is then 0.
        /// </summary>
        private double GetRightBeamVerticalEccentricity()
        {

            if (MathEx.IsGreaterThan(RightBeamSection.d, LeftBeamSection.d))
                return 0;
            else
                return this.VerticalEccentricity;
        }

        /// <summary>
        /// Mirror of GetRightBeamVerticalEccentricity. The beam with the greater d stays at 0, and
        /// the other one carries the offset.
        /// </summary>
        private double GetLeftBeamVerticalEccentricity()
        {
            if (MathEx.IsGreaterThan(LeftBeamSection.d, RightBeamSection.d))
                return 0;
            else
                return VerticalEccentricity;
        }

        private bool HasRightFiller()
        {
            // A right filler exists only with two plates and a thinner right tw. Equal tw values
            // give no filler on either side.
            return DoublePlate && RightBeamSection.tw < LeftBeamSection.tw;
        }

        private bool HasLeftFiller()
        {
            return DoublePlate && LeftBeamSection.tw < RightBeamSection.tw;
        }

        /// <summary>
        /// Half the tw difference, because each face of the thinner web gets one filler. Example:
        /// tw 10 and 6 give 2, and 2 × 2 restores the missing 4.
        /// </summary>
        private double GetFillerThickness()
        {
            return Math.Abs(LeftBeamSection.tw- RightBeamSection.tw)/2;
        }

        /// <summary>
        /// Signed half-difference of d, unlike VerticalEccentricity, which is never negative. Right
        /// 400 and left 300 give 50; swapping them gives −50. It is 0 when the members are centred.
        /// </summary>
        private double GetVerticalTranslation()
        {
            if (CenteredMembers)
                return 0;
            else
                return (RightBeamSection.d - LeftBeamSection.d) / 2;
        }

        /// <summary>
        /// Half the right tw plus half the filler thickness. It is passed as the right-side offset
        /// in the plate drawing info.
        /// </summary>
        private double GetRightSideOutOfPlateTraslation()
        {
            return RightBeamSection.tw/2 + GetFillerThickness()/2;
        }

        private double GetLeftSideOutOfPlateTraslation()
        {
            return LeftBeamSection.tw / 2 + GetFillerThickness()/2;
        }

        /// <summary>
        /// The thicker bolted stack of the two sides: tw, plus one or two plates, plus two fillers
        /// where that side has them. Example: left tw 10, right tw 6, two plates of 8. Left gives
        /// 10 + 16 = 26, and right gives 6 + 16 + 4 = 26, so the fillers even the sides out.
        /// </summary>
        private double GetConnectedMembersThickness()
        {
            return MathEx.Max(
                LeftBeamSection.tw + ( DoublePlate ? 2 * PlateThickness : PlateThickness) + ( HasLeftFiller () ? 2 * GetFillerThickness () : 0),
                RightBeamSection.tw + (DoublePlate ? 2 * PlateThickness : PlateThickness) + (HasRightFiller () ? 2 * GetFillerThickness () : 0)
                );
        }

        /// <summary>
        /// Vertical offset of the plate for the members drawing info, and it ignores
        /// UseDistTopEdgeUser. CenterLocated gives only VerticalEccentricity. BottomLocated uses
        /// half the smaller d − kTop − kBot. TopLocated uses half the smaller d, minus half of
        /// PlateLength, minus the larger of DistTopEdge and the smaller kTop. Example: 200 − 125 −
        /// 60 = 15, plus the eccentricity. Other positions throw.
        /// </summary>
        private double GetVerticalTranslate()
        {
            switch (PosOfConnection)
            {
                case ConnectionPosition.BottomLocated:
                    return -MathEx.Min(RightBeamSection.d - RightBeamSection.kTop - RightBeamSection.kBot, LeftBeamSection.d - LeftBeamSection.kTop - LeftBeamSection.kBot)/2.0 + PlateLength/2.0+VerticalEccentricity;
                case ConnectionPosition.CenterLocated:
                    return 0+VerticalEccentricity;
                case ConnectionPosition.TopLocated:
                    var dPlaca = MathEx.Min(RightBeamSection.d, LeftBeamSection.d) / 2.0 - PlateLength / 2.0;
                    return dPlaca - MathEx.Max(DistTopEdge, MathEx.Min(RightBeamSection.kTop, LeftBeamSection.kTop)) + VerticalEccentricity;
                default:
                    throw new InvalidOperationException("Invalid connector position");
            }
        }

        private SectionIInfo CreateRightSection()
        {
            return new SectionIInfo(this.RightBeamSection, this.RightBeamFlangePosition);
        }

        private SectionIInfo CreateLeftSection()
        {
            return new SectionIInfo(this.LeftBeamSection, this.LeftBeamFlangePosition);
        }

        /// <summary>
        /// Sends both the D value and the size for each weld. Each D value is converted from the
        /// stored size through WeldTools on every call.
        /// </summary>
        private SinglePlateBeamSpliceWeldDrawingInfo CreateSinglePlateSpliceWeldDrawingInfo()
        {
            return new SinglePlateBeamSpliceWeldDrawingInfo(LeftBeamWeld, LeftBeamWeldD, LeftBeamWeldSize, RightBeamWeld, RightBeamWeldD, RightBeamWeldSize, WeldSetback);
        }

        private SinglePlateBeamSpliceBoltDrawingInfo CreateSinglePlateSpliceBoltDrawingInfo()
        {
            // Reads Diameter from both bolt objects, so LeftBeamBolts and RightBeamBolts must be
            // assigned before any connector is drawn, even when a side is welded.
            return new SinglePlateBeamSpliceBoltDrawingInfo(LeftPlateBeamNrow, RightPlateBeamNrow, LeftPlateBeamNcol, RightPlateBeamNcol, LeftBeamBolts.Diameter, RightBeamBolts.Diameter, LeftPlateBeamSpaV, RightPlateBeamSpaV, LeftPlateBeamSpaH, RightPlateBeamSpaH);
        }

        private SinglePlateBeamSpliceDrawingInfo CreateSinglePlateSpliceDrawingInfo()
        {
            // The top offset comes from DistTopEdge and the left side only. GetRightDistTopEdge is
            // not passed here.
            return new SinglePlateBeamSpliceDrawingInfo(SymmetricalConnection, PlateThickness, PlateLength, LeftPlateWidth, RightPlateWidth, LeftPlateBeamLeH, RightPlateBeamLeH, LeftPlateBeamLeV, RightPlateBeamLeV, DistTopEdge, GetLeftDistTopEdge(), DoublePlate, HasLeftFiller(), HasRightFiller(), GetFillerThickness(), GetVerticalTranslation(), GetLeftSideOutOfPlateTraslation(), GetRightSideOutOfPlateTraslation(), LeftLongDistToEdge, RightLongDistToEdge);
        }

        private SinglePlateSpliceMembersDrawingInfo CreateSinglePlateSpliceMembersDrawingInfo()
        {
            // The third and fourth member slots are Unconnected with null sections, so only the
            // two beams take part in the connection.
            return new SinglePlateSpliceMembersDrawingInfo(LeftBeamConnectionType, RightBeamConnectionType, ConnectionTypes.Unconnected, ConnectionTypes.Unconnected, LeftBeamSection, RightBeamSection, null, null, HorizontalEccentricity, VerticalEccentricity, Setback, DoublePlate, SupportPositionType, RotationAngle, 0, false, GetVerticalTranslate(), GetConnectedMembersThickness(), CenteredMembers);
        }

        private TBeamSpliceMembersDataToDraw GetJointMembersDataToDraw()
        {
            // The right beam's data comes first in the constructor, then the left beam's.
            TBeamSpliceMembersDataToDraw info = new TBeamSpliceMembersDataToDraw(this.CreateRightDrawingBeamData(), this.CreateLeftDrawingBeamData());
            return info;
        }

        private RDrawingBeamData CreateRightDrawingBeamData()
        {
            // The drawn beam is twice the section Depth long and set back by half of Setback. Only
            // the Y component of the eccentricity is non-zero, and index 2 marks the right beam.
            return new RDrawingBeamData(this.CreateRightSection(), new REccentricity(0, GetRightBeamVerticalEccentricity (), 0), 2 * this.RightBeamSection.Depth, this.Setback / 2, 0, 0, false, 2, PlateDirection.NotConsidered, this.RightBeamFlangePosition);
        }

        private RDrawingBeamData CreateLeftDrawingBeamData()
        {
            // Same layout as the right beam, but with the left section, the left eccentricity and
            // index 1.
            return new RDrawingBeamData(this.CreateLeftSection(), new REccentricity(0, GetLeftBeamVerticalEccentricity(), 0), 2 * this.LeftBeamSection.Depth, this.Setback / 2, 0, 0, false, 1, PlateDirection.NotConsidered, this.LeftBeamFlangePosition);
        }



        /// <summary>
        /// Each beam is drawn inside its own push/pop pair, so its translation stays local to it.
        /// The right beam moves +Setback/2, the left beam moves −Setback/2, and each moves by its
        /// own vertical eccentricity. The left Draw receives 180.0 where the right one receives
        /// 0.0. If a pop were dropped, the connector drawn afterwards would inherit the offset.
        /// </summary>
        private void Draw3DMembers(Id3d d3d)
        {
            TBeam3DDrawingShapeI l3Right = new TBeam3DDrawingShapeI(d3d, CreateRightDrawingBeamData());
            TBeam3DDrawingShapeI l3Left = new TBeam3DDrawingShapeI(d3d, CreateLeftDrawingBeamData());

            d3d.PushMatrix();
            d3d.Translate(Setback / 2.0, GetRightBeamVerticalEccentricity(), 0);
            l3Right.Draw(0.0, false);
            d3d.PopMatrix();

            d3d.PushMatrix();
            d3d.Translate(-Setback / 2.0, GetLeftBeamVerticalEccentricity(), 0);
            l3Left.Draw(180.0, false);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Creates 3D elements for the joint
        /// </summary>
        /// <param name="d3d"></param>
        private void DrawMembersAndConnector(Id3d d3d)
        {
            // Both calls share d3d's matrix stack, and Draw3DMembers leaves it restored before the
            // connector is drawn.
            Draw3DMembers(d3d);
            Draw3DConnectors(d3d);
        }

        private void Draw3DConnectors(Id3d d3d)
        {
            // A new connector drawer is built on every call from four info objects, so property
            // changes show up on the next render.
            SinglePlateSpliceConnectorDraw3D l3 = new SinglePlateSpliceConnectorDraw3D(CreateSinglePlateSpliceMembersDrawingInfo(), CreateSinglePlateSpliceDrawingInfo(), CreateSinglePlateSpliceBoltDrawingInfo(), CreateSinglePlateSpliceWeldDrawingInfo());
            l3.DrawSupportPointView(d3d);
        }

        private void DrawDxfMembers(IDxf Dxf, out RViewPositionsDXF ViewPositionsDXF)
        {
            TBeamSpliceMembersDataToDraw L3TBeamInfo = this.GetJointMembersDataToDraw();
            // The bottom and detail views are switched off. The view positions produced by DrawDxf
            // are handed back to the caller, which needs them to place the connector.
            BeamSpliceJointDXF Model = new BeamSpliceJointDXF(Dxf, L3TBeamInfo, 0, this.OnDxfVariable)
            {
                ShowBottomView = false,
                ShowDetailView = false
            };
        Model.DrawDxf(0);
            ViewPositionsDXF = Model.ViewPositionsDXF;
        }

        private void DrawDxfConnector(IDxf Dxf, RViewPositionsDXF viewPositions)
        {
            // Needs the view positions from DrawDxfMembers, which is why RenderDxf draws the
            // members first. The DXF variable callback is attached before drawing.
            var connectorData = BeamsDxfConnectorData(Dxf, viewPositions);
            connectorData.OnDxfVariable = this.OnDxfVariable;
            connectorData.DrawDxf();
        }

        /// <summary>
        /// Domain to DXF data
        /// </summary>
        /// <param name="Dxf"></param>
        /// <param name="viewPositions"></param>
        /// <returns></returns>
        private TConnectorTemplateDXF BeamsDxfConnectorData(IDxf Dxf, RViewPositionsDXF viewPositions)
        {
            // Besides the four info objects, it passes the two beam location numbers and the two
            // DXF-variable flags.
            TConnectorTemplateDXF connectorData = new SinglePlateSpliceConnectorDXF(Dxf, viewPositions, CreateSinglePlateSpliceMembersDrawingInfo(), CreateSinglePlateSpliceDrawingInfo(), CreateSinglePlateSpliceBoltDrawingInfo(), CreateSinglePlateSpliceWeldDrawingInfo(), LeftBeamLocation, RightBeamLocation, ExistsPlateWidthDxfVariable, ExistsBoltInfoDxfVariables);
            return connectorData;
        }

        private void AddPlatesElement(TConnectionElementList ConnectionElementList)
        {
            // Width is the sum of the left and right plate widths. PlateMaterial must be set,
            // because its Name is read here.
            ConnectionElementList.AddPlate(this.m_plateMaterial.Name, Description, PlateLength, LeftPlateWidth + RightPlateWidth, PlateThickness, LocationDescriptors.Description(0), ElementLocations.BothMembers);
            if (this.DoublePlate)
            {
                // The second plate is added as an identical entry rather than as a quantity on the
                // first one.
                ConnectionElementList.AddPlate(this.m_plateMaterial.Name, Description, PlateLength, LeftPlateWidth + RightPlateWidth, PlateThickness, LocationDescriptors.Description(0), ElementLocations.BothMembers);
            }
        }

        /// <summary>
        /// Chooses which beam web GetBoltLength adds.
        /// </summary>
        enum BeamWebLocation
        {
            Left,
            Right
        }

        /// <summary>
        /// The bolted length for one side is one or two plate thicknesses plus that side's tw.
        /// Example: two plates of 10 and tw 8 give 28. Any other enum value throws
        /// ArgumentException.
        /// </summary>
        private double GetBoltLength (BeamWebLocation location)
        {
            switch (location)
            {
                case BeamWebLocation.Left:
                    return (DoublePlate?2:1)*PlateThickness + m_leftBeamSection.tw;
                case BeamWebLocation.Right:
                    return (DoublePlate ? 2 : 1) * PlateThickness + m_rightBeamSection.tw;
            }
            throw new ArgumentException();
        }

        private void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            // Both bolt groups are always added, whatever each side's connection type, using
            // descriptor 1 for the left side and 2 for the right.
            ConnectionElementList.AddBoltGroup(this.m_leftBeamBolts.Name, this.m_leftBeamBolts.Grade, m_leftPlateBeamNrow, m_leftPlateBeamNcol, GetBoltLength (BeamWebLocation.Left), this.m_leftBeamBolts.Diameter, LocationDescriptors.Description(1), ElementLocations.BeamSide);
            ConnectionElementList.AddBoltGroup(this.m_rightBeamBolts.Name, this.m_rightBeamBolts.Grade, m_rightPlateBeamNrow, m_rightPlateBeamNcol, GetBoltLength (BeamWebLocation.Right), this.m_rightBeamBolts.Diameter, LocationDescriptors.Description(2), ElementLocations.BeamSide);
        }

        private void AssignConnectionElements(TConnectionElementList ConnectionElementList)
        {
            // The plates go into the list before the bolt groups.
            this.AddPlatesElement(ConnectionElementList);
            this.AddBasicPlatesElement(ConnectionElementList);
        }

        /// <summary>
        /// Right-side box, built from the public GetLimits.
        /// </summary>
        private RGeometricLimits CreateGeometricLimits()
        {
            double minX;
            double minY;
            double minZ;
            double maxX;
            double maxY;
            double maxZ;
            this.GetLimits(out minX, out minY, out minZ, out maxX, out maxY, out maxZ);
            return new RGeometricLimits(minX, minY, minZ, maxX, maxY, maxZ);
        }

        /// <summary>
        /// Left-side box, built from GetLeftLimits.
        /// </summary>
        private RGeometricLimits CreateLeftGeometricLimits()
        {
            double minX;
            double minY;
            double minZ;
            double maxX;
            double maxY;
            double maxZ;
            this.GetLeftLimits(out minX, out minY, out minZ, out maxX, out maxY, out maxZ);
            return new RGeometricLimits(minX, minY, minZ, maxX, maxY, maxZ);
        }

        /// <summary>
        /// Box of the left plate part: X runs from 0 to LeftPlateWidth, Y ends at d/2 minus the
        /// top-edge distance, and Z is centred on HorizontalEccentricity. Example: d 400, top
        /// distance 60, length 250 give MaxY 140 and MinY −110.
        /// </summary>
        private void GetLeftLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
        {
            MinX = 0.0;
            MinY = LeftBeamSection.d/2 - GetLeftDistTopEdge() - LeftShearPlateBeamLength;
            MinZ = HorizontalEccentricity - PlateThickness/2;
            MaxX = LeftPlateWidth;
            MaxY = LeftBeamSection.d/2 - GetLeftDistTopEdge();
            MaxZ = HorizontalEccentricity + PlateThickness/2;
        }

        public BSShearPlateJoint()
        {
        }

        [Rendering3DMethod]
        public void Render3D(Id3d d3d, bool DrawMembers)
        {
            // With members, the combined draw already includes the connector, so the early return
            // prevents drawing it twice.
            if (DrawMembers)
            {
                DrawMembersAndConnector(d3d);
                return;
            }
            Draw3DConnectors(d3d);
        }

        [RenderingDxfMethod]
        public void RenderDxf(IDxf Dxf, int Index)
        {
            RViewPositionsDXF viewPositionsDXF;
            // The member drawing produces the view positions that the connector drawing needs.
            DrawDxfMembers(Dxf, out viewPositionsDXF);
            DrawDxfConnector(Dxf, viewPositionsDXF);
        }

        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            // X runs from −(left drawn length + Setback) to +(right drawn length + Setback). Y and
            // Z take the larger half-depth and half-width of the two beams. A new drawing-data
            // object is created for every term, and the method always returns true.
            Aminx = -CreateLeftDrawingBeamData().Length - Setback;
            Aminy = Math.Min(-CreateLeftDrawingBeamData().SectionDepth / 2, -CreateRightDrawingBeamData().SectionDepth / 2);
            Aminz = Math.Min(-CreateLeftDrawingBeamData().SectionWidth / 2, -CreateRightDrawingBeamData().SectionWidth / 2);
            Amaxx = CreateRightDrawingBeamData().Length + Setback;
            Amaxy = Math.Max(CreateLeftDrawingBeamData().SectionDepth / 2, CreateRightDrawingBeamData().SectionDepth / 2);
            Amaxz = Math.Max(CreateLeftDrawingBeamData().SectionWidth / 2, CreateRightDrawingBeamData().SectionWidth / 2);
            return true;
        }

        public bool CheckConnectorFitInLeftBeam()
        {
            // Only I-shaped sections are checked. Any other shape throws instead of returning
            // false. The section's T and Depth are passed with two zero offsets.
            if (LeftBeamSection.Shape == SectionShapes.I)
            {
                return SteelFrameConnectionElements.WarningsChecks.ConnectorFitInBeam(CreateLeftGeometricLimits(), this.LeftBeamSection.T, this.LeftBeamSection.Depth, 0.0, 0.0);
            }
            throw new InvalidOperationException("Joint supports only I shaped beams");
        }

        public bool CheckConnectorFitInRightBeam()
        {
            if (RightBeamSection.Shape == SectionShapes.I)
            {
                // Uses the right-side box from GetLimits with the right section's T and Depth.
                return SteelFrameConnectionElements.WarningsChecks.ConnectorFitInBeam(this.CreateGeometricLimits(), this.RightBeamSection.T, this.RightBeamSection.Depth, 0.0, 0.0);
            }
            throw new InvalidOperationException("Joint supports only I shaped beams");
        }

        public JointType SupportPositionType
        {
            get
            {
                return m_supportPositionType;
            }
            set
            {
                m_supportPositionType = value;
            }
        }

        public Section LeftBeamSection
        {
            get
            {
                return m_leftBeamSection;
            }
            set
            {
                m_leftBeamSection = value;
            }
        }

        public Material LeftBeamMaterial
        {
            get
            {
                return m_leftBeamMaterial;
            }
            set
            {
                m_leftBeamMaterial = value;
            }
        }

        public ConnectionTypes LeftBeamConnectionType
        {
            get
            {
                return m_leftBeamConnectionType;
            }
            set
            {
                m_leftBeamConnectionType = value;
                // Choosing Welded puts the left side onto the user length; setting Bolted later
                // returns it to the bolt-derived length.
                if (value == ConnectionTypes.Welded)
                {
                    m_useUserLeftLength = true;
                }
                else if (value == ConnectionTypes.Bolted)
                {
                    m_useUserLeftLength = false;
                }
            }
        }

        public Bolt LeftBeamBolts
        {
            get
            {
                return m_leftBeamBolts;
            }
            set
            {
                m_leftBeamBolts = value;
            }
        }

        public HoleTypes LeftBeamHoleType
        {
            get
            {
                return m_leftBeamHoleType;
            }
            set
            {
                m_leftBeamHoleType = value;
            }
        }

        public SlotDirection LeftBeamVertSlot
        {
            get
            {
                return m_leftBeamVertSlot;
            }
            set
            {
                m_leftBeamVertSlot = value;
            }
        }

        public Weld LeftBeamWeld
        {
            get
            {
                return m_leftBeamWeld;
            }
            set
            {
                m_leftBeamWeld = value;
            }
        }

        /// <summary>
        /// Not stored. The getter converts LeftBeamWeldSize through WeldTools and the setter
        /// converts back, so the size is the only stored value.
        /// </summary>
        public int LeftBeamWeldD
        {
            get
            {
                return WeldTools.WeldSizeToWeldD(LeftBeamWeldSize);
            }
            set
            {
                LeftBeamWeldSize = WeldTools.WeldDToWeldSize(value);
            }
        }

        public double LeftBeamWeldSize
        {
            get
            {
                return m_leftBeamWeldSize;
            }
            set
            {
                m_leftBeamWeldSize = value;
            }
        }

        public BuiltUpIFlangePosition LeftBeamFlangePosition
        {
            get
            {
                return m_leftBeamFlangePosition;
            }
            set
            {
                m_leftBeamFlangePosition = value;
            }
        }

        public int LeftBeamLocation
        {
            get
            {
                return m_leftBeamLocation;
            }
            set
            {
                m_leftBeamLocation = value;
            }
        }

        public Section RightBeamSection
        {
            get
            {
                return m_rightBeamSection;
            }
            set
            {
                m_rightBeamSection = value;
            }
        }

        public Material RightBeamMaterial
        {
            get
            {
                return m_rightBeamMaterial;
            }
            set
            {
                m_rightBeamMaterial = value;
            }
        }

        public ConnectionTypes RightBeamConnectionType
        {
            get
            {
                return m_rightBeamConnectionType;
            }
            set
            {
                // With symmetry on, the left type is stored whatever was passed.
                if (!SymmetricalConnection)
                {
                    m_rightBeamConnectionType = value;
                }
                else
                {
                    m_rightBeamConnectionType = LeftBeamConnectionType;
                }

                // The user-length flag follows the passed value, not the stored one. Example:
                // symmetrical with the left side Bolted, assigning Welded stores Bolted but sets
                // m_useUserRightLength.
                if (value == ConnectionTypes.Welded)
                {
                    m_useUserRightLength = true;
                }
                else if (value == ConnectionTypes.Bolted)
                {
                    m_useUserRightLength = false;
                }
            }
        }

        public Bolt RightBeamBolts
        {
            get
            {
                return m_rightBeamBolts;
            }
            set
            {
                // With symmetry on, the current LeftBeamBolts is stored and the argument is
                // dropped.
                if (!SymmetricalConnection)
                {
                    m_rightBeamBolts = value;
                    return;
                }
                m_rightBeamBolts = LeftBeamBolts;
            }
        }

        public HoleTypes RightBeamHoleType
        {
            get
            {
                return m_rightBeamHoleType;
            }
            set
            {
                // With symmetry on, the assignment is discarded entirely and the previous right
                // value stays, rather than being copied from the left.
                if (!SymmetricalConnection)
                {
                    m_rightBeamHoleType = value;
                }
            }
        }

        public SlotDirection RightBeamVertSlot
        {
            get
            {
                return m_rightBeamVertSlot;
            }
            set
            {
                // As with the hole type, the assignment is dropped under symmetry instead of
                // copying the left value.
                if (!SymmetricalConnection)
                {
                    m_rightBeamVertSlot = value;
                }
            }
        }

        public Weld RightBeamWeld
        {
            get
            {
                return m_rightBeamWeld;
            }
            set
            {
                if (!SymmetricalConnection)
                {
                    m_rightBeamWeld = value;
                    return;
                }
                m_rightBeamWeld = m_leftBeamWeld;
            }
        }

        public int RightBeamWeldD
        {
            get
            {
                return WeldTools.WeldSizeToWeldD(RightBeamWeldSize);
            }
            set
            {
                // Under symmetry the left size is copied. RightBeamWeldSize's own setter would
                // copy it again in that case anyway.
                if (!SymmetricalConnection)
                {
                    RightBeamWeldSize = WeldTools.WeldDToWeldSize(value);
                    return;
                }
                RightBeamWeldSize=LeftBeamWeldSize;
            }
        }

        public double RightBeamWeldSize
        {
            get
            {
                return m_rightBeamWeldSize;
            }
            set
            {
                if (!SymmetricalConnection)
                {
                    m_rightBeamWeldSize = value;
                    return;
                }
                m_rightBeamWeldSize = m_leftBeamWeldSize;
            }
        }

        public BuiltUpIFlangePosition RightBeamFlangePosition
        {
            get
            {
                return m_rightBeamFlangePosition;
            }
            set
            {
                m_rightBeamFlangePosition = value;
            }
        }

        public int RightBeamLocation
        {
            get
            {
                return m_rightBeamLocation;
            }
            set
            {
                m_rightBeamLocation = value;
            }
        }

        public bool SymmetricalConnection
        {
            get
            {
                return m_symmetricalConnection;
            }
            set
            {
                m_symmetricalConnection = value;
            }
        }

        public bool DoublePlate
        {
            get
            {
                return m_doublePlate;
            }
            set
            {
                m_doublePlate = value;
            }
        }

        public double PlateLength
        {
            get
            {
                // A single plate spans both sides, so it takes the longer of the two side lengths.
                // Example: left 305 and right 230 give 305.
                return MathEx.Max(LeftShearPlateBeamLength, RightShearPlateBeamLength);
            }
        }

        public double WeldSetback
        {
            get
            {
                return m_weldSetback;
            }
            set
            {
                m_weldSetback = value;
            }
        }

        public bool CenteredMembers
        {
            get
            {
                return m_centeredMembers;
            }
            set
            {
                m_centeredMembers = value;
            }
        }

        public double Setback
        {
            get
            {
                return m_setback;
            }
            set
            {
                m_setback = value;
            }
        }

        public double PlateThickness
        {
            get
            {
                return m_plateThickness;
            }
            set
            {
                m_plateThickness = value;
            }
        }

        public Material PlateMaterial
        {
            get
            {
                return m_plateMaterial;
            }
            set
            {
                m_plateMaterial = value;
            }
        }

        public ConnectionPosition PosOfConnection
        {
            get
            {
                return m_posOfConnection;
            }
            set
            {
                m_posOfConnection = value;
            }
        }

        public double DistTopEdge
        {
            get
            {
                return m_distTopEdge;
            }
            set
            {
                m_distTopEdge = value;
            }
        }

        public int LeftPlateBeamNcol
        {
            get
            {
                return m_leftPlateBeamNcol;
            }
            set
            {
                m_leftPlateBeamNcol = value;
            }
        }

        public int LeftPlateBeamNrow
        {
            get
            {
                return m_leftPlateBeamNrow;
            }
            set
            {
                m_leftPlateBeamNrow = value;
            }
        }

        public double LeftPlateBeamSpaH
        {
            get
            {
                return m_leftPlateBeamSpaH;
            }
            set
            {
                m_leftPlateBeamSpaH = value;
            }
        }

        public double LeftPlateBeamSpaV
        {
            get
            {
                return m_leftPlateBeamSpaV;
            }
            set
            {
                m_leftPlateBeamSpaV = value;
            }
        }

        public double LeftPlateBeamLeV
        {
            get
            {
                return m_leftPlateBeamLeV;
            }
            set
            {
                m_leftPlateBeamLeV = value;
            }
        }

        public double LeftPlateBeamLeH
        {
            get
            {
                return m_leftPlateBeamLeH;
            }
            set
            {
                m_leftPlateBeamLeH = value;
            }
        }

        public HoleTypes LeftPlateBeamHoleType
        {
            get
            {
                return m_leftPlateBeamHoleType;
            }
            set
            {
                m_leftPlateBeamHoleType = value;
            }
        }

        public SlotDirection LeftPlateBeamVertSlot
        {
            get
            {
                return m_leftPlateBeamVertSlot;
            }
            set
            {
                m_leftPlateBeamVertSlot = value;
            }
        }

        public double LeftPlateWidth
        {
            get
            {
                if (LeftBeamConnectionType == ConnectionTypes.Bolted)
                {
                    // For a bolted side the width is computed, not stored. Example: LongDistToEdge
                    // 50, three columns at 75 and LeH 40 give 50 + 150 + 40 = 240.
                    return LeftLongDistToEdge + (LeftPlateBeamNcol - 1) * LeftPlateBeamSpaH + LeftPlateBeamLeH;
                }
                return m_leftPlateWidth;
            }
            set
            {
                m_leftPlateWidth = value;
            }
        }

        public double LeftLongDistToEdge
        {
            get
            {
                return m_leftLongDistToEdge;
            }
            set
            {
                m_leftLongDistToEdge = value;
            }
        }

        public int RightPlateBeamNcol
        {
            get
            {
                return m_rightPlateBeamNcol;
            }
            set
            {
                // Under symmetry this and the other right bolt-layout setters below copy the
                // matching left property at the moment they are called.
                if (!SymmetricalConnection)
                {
                    m_rightPlateBeamNcol = value;
                    return;
                }
                m_rightPlateBeamNcol=LeftPlateBeamNcol;
            }
        }

        public int RightPlateBeamNrow
        {
            get
            {
                return m_rightPlateBeamNrow;
            }
            set
            {
                if (!SymmetricalConnection)
                {
                    m_rightPlateBeamNrow = value;
                    return;
                }
                m_rightPlateBeamNrow=LeftPlateBeamNrow;
            }
        }

        public double RightPlateBeamSpaH
        {
            get
            {
                return m_rightPlateBeamSpaH;
            }
            set
            {
                if (!SymmetricalConnection)
                {
                    m_rightPlateBeamSpaH = value;
                    return;
                }
                m_rightPlateBeamSpaH=LeftPlateBeamSpaH;
            }
        }

        public double RightPlateBeamSpaV
        {
            get
            {
                return m_rightPlateBeamSpaV;
            }
            set
            {
                if (!SymmetricalConnection)
                {
                    m_rightPlateBeamSpaV = value;
                    return;
                }
                m_rightPlateBeamSpaV=LeftPlateBeamSpaV;
            }
        }

        public double RightPlateBeamLeV
        {
            get
            {
                return m_rightPlateBeamLeV;
            }
            set
            {
                if (!SymmetricalConnection)
                {
                    m_rightPlateBeamLeV = value;
                    return;
                }
                m_rightPlateBeamLeV = LeftPlateBeamLeV;
            }
        }

        public double RightPlateBeamLeH
        {
            get
            {
                return m_rightPlateBeamLeH;
            }
            set
            {
                if (!SymmetricalConnection)
                {
                    m_rightPlateBeamLeH = value;
                    return;
                }
                m_rightPlateBeamLeH=LeftPlateBeamLeH;
            }
        }

        public HoleTypes RightPlateBeamHoleType
        {
            get
            {
                return m_rightPlateBeamHoleType;
            }
            set
            {
                if (!SymmetricalConnection)
                {
                    m_rightPlateBeamHoleType = value;
                    return;
                }
                m_rightPlateBeamHoleType = LeftPlateBeamHoleType;
            }
        }

        public SlotDirection RightPlateBeamVertSlot
        {
            get
            {
                return m_rightPlateBeamVertSlot;
            }
            set
            {
                if (!SymmetricalConnection)
                {
                    m_rightPlateBeamVertSlot = value;
                    return;
                }
                m_rightPlateBeamVertSlot=LeftPlateBeamVertSlot;
            }
        }

        public double RightPlateWidth
        {
            get
            {
                // Computed from the right bolt pattern when the right side is bolted, in the same
                // way as LeftPlateWidth.
                if (RightBeamConnectionType == ConnectionTypes.Bolted)
                {
                    return RightLongDistToEdge + (RightPlateBeamNcol - 1) * RightPlateBeamSpaH + RightPlateBeamLeH;
                }
                return this.m_rightPlateWidth;
            }
            set
            {
                if (!SymmetricalConnection)
                {
                    m_rightPlateWidth = value;
                    return;
                }
                // Copies the stored left field, not the LeftPlateWidth property, so a computed
                // bolted left width is not carried over.
                m_rightPlateWidth = m_leftPlateWidth;
            }
        }

        public double RightLongDistToEdge
        {
            get
            {
                return m_rightLongDistToEdge;
            }
            set
            {
                // The same symmetry copy, with the test written the other way round.
                if (SymmetricalConnection)
                {
                    m_rightLongDistToEdge = LeftLongDistToEdge;
                    return;
                }
                m_rightLongDistToEdge = value;
            }
        }

        public double DistanceBoltLineWeldLine
        {
            get
            {
                // Uses the left distance under symmetry and the right one otherwise, plus half of
                // Setback. Example: 50 + 20/2 gives 60.
                if (SymmetricalConnection)
                {
                    return LeftLongDistToEdge + Setback/2;
                }
                else
                {
                    return RightLongDistToEdge + Setback / 2;
                }
            }
        }

        public double LeftShearPlateBeamLength
        {
            get
            {
                // The user-length flag is cleared when the left side is set to bolted, so the
                // bolt-derived length is then returned.
                if (m_useUserLeftLength)
                {
                    return m_userLength;
                }
                else
                {
                    // Example: four rows at SpaV 75 with LeV 40 give 3 × 75 + 2 × 40 = 305. A
                    // single row gives just 2 × LeV.
                    return (LeftPlateBeamNrow - 1)*LeftPlateBeamSpaV + 2*LeftPlateBeamLeV;
                }
            }
            set
            {
                // When the left side is bolted, the value goes to the shared m_userLength. Either
                // side that has its user-length flag set then returns it.
                if (LeftBeamConnectionType == ConnectionTypes.Bolted)
                {
                    m_userLength = value;
                    return;
                }
                m_leftShearPlateBeamLength = value;
            }
        }

        public double RightShearPlateBeamLength
        {
            get
            {
                if (m_useUserRightLength)
                {
                    return m_userLength;
                }
                else
                {
                    // The right rows, spacing and LeV term, in the same formula as the left side.
                    return (RightPlateBeamNrow - 1)*RightPlateBeamSpaV + 2*RightPlateBeamLeV;
                }
            }
            set
            {
                // Like the left setter, this tests the left side's connection type before writing
                // the shared m_userLength.
                if (LeftBeamConnectionType == ConnectionTypes.Bolted)
                {
                    m_userLength = value;
                    return;
                }
                m_rightShearPlateBeamLength = value;
            }
        }

        public double PlateLongitudinalDimension
        {
            get
            {
                // The same value as PlateLength.
                return MathEx.Max(RightShearPlateBeamLength, LeftShearPlateBeamLength);
            }
        }

        public double PlateDistanceBetweenFirstColumnsOfBolts
        {
            get
            {
                // Sum of both sides' LongDistToEdge values. Example: 50 and 60 give 110.
                return LeftLongDistToEdge + RightLongDistToEdge;
            }
        }

        public double VerticalEccentricity
        {
            get
            {
                // Half the absolute difference of d, so it is never negative. Example: 300 and 400
                // give 50 either way round. It is 0 when the members are centred.
                if (!CenteredMembers)
                {
                    if (LeftBeamSection.d < RightBeamSection.d)
                    {
                        return (RightBeamSection.d - LeftBeamSection.d)/2;
                    }
                    else
                    {
                        return (LeftBeamSection.d - RightBeamSection.d)/2;
                    }
                }
                return 0.0;
            }
        }

        public string Description
        {
            get
            {
                // Rebuilt on each read from PlateLength, the combined width and PlateThickness.
                // AddPlatesElement uses it for each plate entry.
                return PlateTools.BuildPlateDescription(PlateLength, LeftPlateWidth + RightPlateWidth, PlateThickness);
            }
        }

        public double RotationAngle
        {
            get
            {
                return m_rotationAngle;
            }
            set
            {
                m_rotationAngle = value;
            }
        }

        public override string DesignTag
        {
            get
            {
                return string.Empty;
            }
        }

        public bool UseUserLength
        {
            get
            {
                return m_useUserLength;
            }
            set
            {
                m_useUserLength = value;
            }
        }

        public double UserLength
        {
            get
            {
                return m_userLength;
            }
            set
            {
                // Both flags are switched on only when both sides are welded. Otherwise only the
                // shared value changes, and a welded side already reads it because its
                // connection-type setter set its flag.
                if (LeftBeamConnectionType == ConnectionTypes.Welded && RightBeamConnectionType == ConnectionTypes.Welded)
                {
                    m_useUserLeftLength = true;
                    m_useUserRightLength = true;
                }
                m_userLength = value;
            }
        }

        public bool UseDistTopEdgeUser
        {
            get
            {
                return m_useDistTopEdgeUser;
            }
            set
            {
                m_useDistTopEdgeUser = value;
            }
        }

        /// <summary>
        /// The user top distance; GetLeftDistTopEdge and GetRightDistTopEdge return it when
        /// UseDistTopEdgeUser is set.
        /// </summary>
        public double DistTopEdgeUser
        {
            get
            {
                return m_distTopEdgeUser;
            }
            set
            {
                m_distTopEdgeUser = value;
            }
        }

        public double HorizontalEccentricity
        {
            get
            {
                return m_horizontalEccentricity;
            }
            set
            {
                m_horizontalEccentricity = value;
            }
        }

        public bool ExistsPlateWidthDxfVariable
        {
            get
            {
                return m_existsPlateWidthDxfVariable;
            }
            set
            {
                m_existsPlateWidthDxfVariable = value;
            }
        }

        public bool ExistsBoltInfoDxfVariables
        {
            get
            {
                return m_existsBoltInfoDxfVariables;
            }
            set
            {
                m_existsBoltInfoDxfVariables = value;
            }
        }

        /// <summary>
        /// Right-side counterpart of GetLeftLimits. MaxX is RightPlateWidth, and Y is measured from
        /// the right d/2 down by GetRightDistTopEdge and RightShearPlateBeamLength.
        /// </summary>
        public void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
        {
            MinX = 0.0;
            MinY = RightBeamSection.d/2 - GetRightDistTopEdge() - RightShearPlateBeamLength;
            MinZ = HorizontalEccentricity - PlateThickness/2;
            MaxX = RightPlateWidth;
            MaxY = RightBeamSection.d/2 - GetRightDistTopEdge();
            MaxZ = HorizontalEccentricity + PlateThickness/2;
        }

        public override void AssignConnectionElementList(SteelFrameConnectionElements.Elements.TConnectionElementList connectionElementList)
        {
            // The base list entries come first, then this joint's plates and bolt groups are
            // appended.
            base.AssignConnectionElementList(connectionElementList);
            AssignConnectionElements(connectionElementList);
        }

    }
}
