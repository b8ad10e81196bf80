/*
 * Models a beam-to-support moment joint built from flange angles. A seat angle always sits under
 * the beam's bottom flange. The top flange gets either a copy of the seat angle (symmetric setup)
 * or a separately configured top angle with its own section, bolts and welds. Public properties
 * hold the geometry, fasteners and column stiffener settings, and many of them read and write
 * fields of private data holders. Helper methods derive angle lengths, eccentricities and bolt
 * drawing info from those properties on every call; nothing is cached, so a property change shows
 * up at the next call. The same helpers feed three paths: 3D rendering (Render3D), DXF rendering
 * (RenderDxf) and the connection element list (AssignConnectionElementList).
 */
using System;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Plates;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Elements;

namespace ConnectionDesignFramework.Joint
{
   public class FlangeAnglesJoint : SteelFrameJoint
   {
      /// <summary>
      /// Gives the vertical lever arm of a beam for its connector type, divided by the cosine of
      /// the slope in degrees. End plate and directly welded connectors measure between flange
      /// mid-thicknesses; flange plate and PR connectors add one connector thickness to the full
      /// depth. Example: d = 20, tfTop = tfBot = 1, slope 0 gives 19; the same section at a 60
      /// degree slope gives 19 / 0.5 = 38. Any other connector type throws ArgumentException. Only
      /// LeftArm calls this.
      /// </summary>
      private double GetArm(MomentConnectorTypes connectorType, Section section, double thickness, double slope)
      {
         switch (connectorType)
         {
            case MomentConnectorTypes.MomentEndPlate:
            case MomentConnectorTypes.DirectlyWelded:
               return (section.d - section.tfTop / 2 - section.tfBot / 2) / MathEx.CosDeg(slope);
            case MomentConnectorTypes.FlangePlate:
            case MomentConnectorTypes.PrConnector:
               return (section.d + thickness) / MathEx.CosDeg(slope);
            default:
               throw new ArgumentException("Invalid moment connector type");
         }
      }

      /// <summary>
      /// Every element this class adds to the connection list uses the descriptor at index 0.
      /// </summary>
      private String DefaultLocationDescriptor()
      {
         return LocationDescriptors.Description(0);
      }

      /// <summary>
      /// Adds the angle sections. The seat angle always goes at BeamSideBottom with the length from
      /// AngleTotalLength. The top side repeats the seat section and material in the symmetric
      /// setup. Otherwise it uses the top angle section, whose length comes from
      /// AuxiliarAngleTotalLength.
      /// </summary>
      private void AddAngleElements(TConnectionElementList list)
      {
         list.AddSection(SeatAngleSection.Name, SeatAngleMaterial.Name, AngleTotalLength(),
                         SectionShapes.L, DefaultLocationDescriptor(), ElementLocations.BeamSideBottom);
         if (SymmetricAngleConfiguration)
         {
            list.AddSection(SeatAngleSection.Name, SeatAngleMaterial.Name, AngleTotalLength(),
                            SectionShapes.L, DefaultLocationDescriptor(), ElementLocations.BeamSideTop);
         }
         else
         {
            list.AddSection(TopAngleSection.Name, TopAngleMaterial.Name, AuxiliarAngleTotalLength(),
                            SectionShapes.L, DefaultLocationDescriptor(), ElementLocations.BeamSideTop);
         }
      }

      /// <summary>
      /// The bolt group's grip is the connected thickness stored in the drawing info plus the angle
      /// thickness. Example: a 0.5 support part and a 0.375 angle give 0.875. The row and column
      /// counts and the diameter are copied from the drawing info, not read from the bolt.
      /// </summary>
      SteelConnectionElements.Elements.CBoltGroup CreateBoltGroupElementListFromDrawingData(AngleBoltDrawingInfo drawingInfo, Bolt bolt,
         double angleThickness, String elementLocation)
      {
         return new SteelConnectionElements.Elements.CBoltGroup(bolt.Name, bolt.Grade, drawingInfo.Rows, drawingInfo.Cols,
            drawingInfo.SupportThickness + angleThickness, drawingInfo.Diameter, DefaultLocationDescriptor(), elementLocation);
      }

      /// <summary>
      /// Only used in the symmetric setup: repeats the seat angle's support and beam fastening at
      /// the top locations. On the beam side the grip uses the top flange thickness, where
      /// AddBasicElements uses the bottom flange. Weld lengths are twice the angle leg on that
      /// side; a 4 leg gives 8.
      /// </summary>
      private void AddTopAngleBasicElements(TConnectionElementList list)
      {
         if (SupportConnectionType == ConnectionTypes.Bolted)
         {
            var boltElements = CreateBoltGroupElementListFromDrawingData(CreateAngleSupportBoltsDrawingInfo(),
                                                                SupportBolts, SeatAngleSection.T, ElementLocations.SupportSideTop);
            list.AddBoltGroup(boltElements);
         }
         else
         {
            var weldElements = new SteelConnectionElements.Elements.CWeldGroup(SupportWeld.Name, WeldTypeDraw.Fillet.GetConvertedWeldTypeDraw(),
               SupportWeld.Fexx, 2.0 * CreateAngleGeometryInfo().LegToSupport, SupportWeldSize, DefaultLocationDescriptor(), ElementLocations.SupportSideTop);
            list.AddWeldGroup(weldElements);
         }
         if (BeamConnectionType == ConnectionTypes.Bolted)
         {
            var boltElements = CreateBoltGroupElementListFromDrawingData(CreateAngleBeamBoltsDrawingInfo(CreateBeamSectionInfo().tfTop),
                                                                BeamBolts, SeatAngleSection.T, ElementLocations.BeamSideTop);
            list.AddBoltGroup(boltElements);
         }
         else
         {
            var weldElements = new SteelConnectionElements.Elements.CWeldGroup(BeamWeld.Name, WeldTypeDraw.Fillet.GetConvertedWeldTypeDraw(),
               BeamWeld.Fexx, 2.0 * CreateAngleGeometryInfo().LegToBeam, BeamWeldSize, DefaultLocationDescriptor(), ElementLocations.BeamSideTop);
            list.AddWeldGroup(weldElements);
         }
      }

      /// <summary>
      /// Top-side fastening for the separate top angle, read from the TopAngle* settings. Unlike
      /// the seat angle, each weld length is the top angle's total length from
      /// AuxiliarAngleTotalLength, not twice a leg. The beam bolt grip comes from
      /// BeamConnectedToTopAngleThickness, so it follows TopAngleLocation.
      /// </summary>
      void AddAuxiliarAngleBasicElements(TConnectionElementList list)
      {
         if (TopAngleSupportConnectionType == ConnectionTypes.Bolted)
         {
            var boltElements = CreateBoltGroupElementListFromDrawingData(CreateTopAngleSupportBoltsDrawingInfo(),
                                                                TopAngleSupportBolts, TopAngleSection.T, ElementLocations.SupportSideTop);
            list.AddBoltGroup(boltElements);
         }
         else
         {
            var weldElements = new SteelConnectionElements.Elements.CWeldGroup(TopAngleSupportWeld.Name, WeldTypeDraw.Fillet.GetConvertedWeldTypeDraw(),
               TopAngleSupportWeld.Fexx, AuxiliarAngleTotalLength(), TopAngleSupportWeldSize, DefaultLocationDescriptor(), ElementLocations.SupportSideTop);
            list.AddWeldGroup(weldElements);
         }
         if (TopAngleBeamConnectionType == ConnectionTypes.Bolted)
         {
            var boltElements = CreateBoltGroupElementListFromDrawingData(CreateTopAngleBeamBoltsDrawingInfo(), TopAngleBeamBolts, TopAngleSection.T, ElementLocations.BeamSideTop);
            list.AddBoltGroup(boltElements);
         }
         else
         {
            var weldElements = new SteelConnectionElements.Elements.CWeldGroup(TopAngleBeamWeld.Name, WeldTypeDraw.Fillet.GetConvertedWeldTypeDraw(), 
               TopAngleBeamWeld.Fexx, AuxiliarAngleTotalLength(), TopAngleBeamWeldSize, DefaultLocationDescriptor(), ElementLocations.BeamSideTop);
            list.AddWeldGroup(weldElements);
         }
      }
      /// <summary>
      /// Adds the seat angle's bolts or welds at the bottom locations, then delegates the top side.
      /// Each side is chosen on its own, so a joint can be bolted to the support and welded to the
      /// beam.
      /// </summary>
      void AddBasicElements(TConnectionElementList list)
      {
         if (SupportConnectionType == ConnectionTypes.Bolted)
         {
            var boltElements = CreateBoltGroupElementListFromDrawingData(CreateAngleSupportBoltsDrawingInfo(),
                                                                SupportBolts, SeatAngleSection.T, ElementLocations.SupportSideBottom);
            list.AddBoltGroup(boltElements);
         }
         else
         {
            var weldElements = new SteelConnectionElements.Elements.CWeldGroup(SupportWeld.Name, WeldTypeDraw.Fillet.GetConvertedWeldTypeDraw(),
               SupportWeld.Fexx, 2.0 * CreateAngleGeometryInfo().LegToSupport, SupportWeldSize, DefaultLocationDescriptor(), ElementLocations.SupportSideBottom);
            list.AddWeldGroup(weldElements);
         }
         if (BeamConnectionType == ConnectionTypes.Bolted)
         {
            var boltElements = CreateBoltGroupElementListFromDrawingData(CreateAngleBeamBoltsDrawingInfo(CreateBeamSectionInfo().tfBot),
                                                                BeamBolts, SeatAngleSection.T, ElementLocations.BeamSideBottom);
            list.AddBoltGroup(boltElements);
         }
         else
         {
            var weldElements = new SteelConnectionElements.Elements.CWeldGroup(BeamWeld.Name, WeldTypeDraw.Fillet.GetConvertedWeldTypeDraw(), 
               BeamWeld.Fexx, 2.0 * CreateAngleGeometryInfo().LegToBeam, BeamWeldSize, DefaultLocationDescriptor(), ElementLocations.BeamSideBottom);
            list.AddWeldGroup(weldElements);
         }

         // A symmetric setup repeats the seat angle's bolting and welding on top. The separate
         // top angle configuration adds its own top-side elements.
         if (SymmetricAngleConfiguration)
         {
            AddTopAngleBasicElements(list);
         }
         else
         {
            AddAuxiliarAngleBasicElements(list);
         }
      }
      #region consts

      /// <summary>
      /// Leaves every property at its default value. The drawing and list methods dereference
      /// sections and bolts, so these must be assigned before any of them run.
      /// </summary>
      public FlangeAnglesJoint() : base()
      {
      }
      #endregion consts

      #region properties
      /// <summary>
      /// Drives the switches that pick support dimensions for drawing limits and offsets. Those
      /// switches throw for joint types they don't list.
      /// </summary>
      public JointType SupportPositionType { get; set; }
      /// <summary>
      /// Backing holder for BeamSection and BeamMaterial; the two properties read and write its
      /// fields directly.
      /// </summary>
      private RBeamMemberData m_beam;
      public Section BeamSection
      {
         get { return m_beam.Section; }
         set { m_beam.Section = value; }
      }
      public Material BeamMaterial
      {
         get { return m_beam.Material; }
         set { m_beam.Material = value; }
      }
      /// <summary>
      /// Added to GetBeamOffset, passed into the beam drawing data and added to the drawing's
      /// maximum X.
      /// </summary>
      public double Setback { get; set; }
      /// <summary>
      /// Shifts the beam, both angles and the connector limits sideways (Z in the eccentricity and
      /// limit calculations).
      /// </summary>
      public double HorizontalEccentricity { get; set; }
      public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

      private RSupportMemberData m_support;

      public Section SupportSection
      {
         get { return m_support.Section; }
         set { m_support.Section = value; }
      }
      public Material SupportMaterial
      {
         get { return m_support.Material; }
         set { m_support.Material = value; }
      }
      public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

      // opposite beam
      public bool ColumnEnd { get; set; }
      /// <summary>
      /// When true, GetBothBeamsDifferentialVerticalOffset and GetDoublerVerticalOffset both return
      /// 0 at once.
      /// </summary>
      public bool CenteredBeamMembers { get; set; }
      /// <summary>
      /// Gates LeftArm, the left stiffener offset data, the left connector thickness and the 3D
      /// drawing of the opposite member.
      /// </summary>
      public bool HasOppositeBeam { get; set; }

      /// <summary>
      /// The Left* properties describe the opposite beam. They feed LeftArm, the left stiffener
      /// offsets and the 3D opposite-member drawing, and are ignored while HasOppositeBeam is
      /// false.
      /// </summary>
      public Section LeftBeamSection { get; set; }
      public MomentConnectorTypes LeftBeamConnectorType { get; set; }
      public double LeftBeamConnectorThickness { get; set; }
      public double LeftBeamSlopeAngle { get; set; }
      public MemberSectionType LeftBeamType { get; set; }
      public Material LeftBeamMaterial { get; set; }
      public double LeftBeamSkewAngle { get; set; }

      /// <summary>
      /// The mini haunch counts as a haunch for drawing only when LeftBeamType is Prismatic.
      /// HaunchDepthOnLeftBeam still reads it for any type other than Haunched.
      /// </summary>
      public bool IncludeLeftMiniHaunch { get; set; }
      public Section LeftMiniHaunchSection { get; set; }
      public double LeftMiniHaunchInitialDepth { get; set; }
      public double LeftMiniHaunchLength { get; set; }

      /// <summary>
      /// Used when LeftBeamType is Haunched. Its initial and final depths become the tapered
      /// drawing data, and the initial depth becomes the haunch depth in the stiffener offsets.
      /// </summary>
      public Section LeftHaunchSection { get; set; }
      public double LeftHaunchInitialDepth { get; set; }
      public double LeftHaunchFinalDepth { get; set; }
      public double LeftHaunchLength { get; set; }

      /// <summary>
      /// Its T value is the angle thickness added to every seat angle bolt grip.
      /// </summary>
      public Section SeatAngleSection { get; set; }
      public Material SeatAngleMaterial { get; set; }
      /// <summary>
      /// Passed to AngleBasicGeometryInfo, which decides which leg faces the beam. LegToBeam and
      /// LegToSupport are read from that object throughout.
      /// </summary>
      public bool AngleShortSideOnBeam { get; set; }
      /// <summary>
      /// Seat angle length only when the setup isn't symmetric and the support side is welded; see
      /// AngleTotalLength.
      /// </summary>
      public double AngleLengthWhenWelded { get; set; }

      public ConnectionTypes BeamConnectionType { get; set; }
      /// <summary>
      /// Rows, columns, spacings and the bolt for the seat angle's beam-side bolts. The symmetric
      /// top repeats these values.
      /// </summary>
      private BoltGroupData m_beamBoltGroup;
      /// <summary>
      /// m_beamPlateBolts stores hole type and slot direction for the beam holes.
      /// m_angleBeamPlateBolts stores the edge distances and hole data for the angle's beam leg.
      /// </summary>
      private BoltedPlateData m_beamPlateBolts, m_angleBeamPlateBolts;
      public Bolt BeamBolts
      {
         get { return m_beamBoltGroup.Bolts; }
         set { m_beamBoltGroup.Bolts = value; }
      }
      /// <summary>
      /// Sets the beam-side bolt columns, which AngleBoltBeamSideLength uses along the angle
      /// length.
      /// </summary>
      public int BeamBoltsNcol
      {
         get { return m_beamBoltGroup.Ncols; }
         set { m_beamBoltGroup.Ncols = value; }
      }
      public double BeamBoltsSpaH
      {
         get { return m_beamBoltGroup.SpaH; }
         set { m_beamBoltGroup.SpaH = value; }
      }
      public double BeamBoltsSpaV
      {
         get { return m_beamBoltGroup.SpaV; }
         set { m_beamBoltGroup.SpaV = value; }
      }
      public HoleTypes BeamBoltsHoleType
      {
         get { return m_beamPlateBolts.HoleType; }
         set { m_beamPlateBolts.HoleType = value; }
      }
      public SlotDirection BeamBoltsVertSlot
      {
         get { return m_beamPlateBolts.VertSlot; }
         set { m_beamPlateBolts.VertSlot = value; }
      }
      public HoleTypes AngleBeamBoltsHoleType
      {
         get { return m_angleBeamPlateBolts.HoleType; }
         set { m_angleBeamPlateBolts.HoleType = value; }
      }
      public SlotDirection AngleBeamBoltsVertSlot
      {
         get { return m_angleBeamPlateBolts.VertSlot; }
         set { m_angleBeamPlateBolts.VertSlot = value; }
      }

      public Weld BeamWeld
      {
         get { return m_beamWeld.Weld; }
         set { m_beamWeld.Weld = value; }
      }
      public double BeamWeldSize
      {
         get { return m_beamWeld.WeldSize; }
         set { m_beamWeld.WeldSize = value; }
      }
      /// <summary>
      /// Holds the weld and size for the seat angle's beam side, used only when BeamConnectionType
      /// is welded.
      /// </summary>
      private WeldBasicData m_beamWeld;

      public ConnectionTypes SupportConnectionType { get; set; }

      private BoltGroupData m_supportBoltGroup;
      /// <summary>
      /// Same split as on the beam side: support member hole data, and separate edge distances and
      /// hole data for the angle's support leg.
      /// </summary>
      private BoltedPlateData m_supportPlateBolts, m_angleSupportPlateBolts;

      public Bolt SupportBolts
      {
         get { return m_supportBoltGroup.Bolts; }
         set { m_supportBoltGroup.Bolts = value; }
      }
      public int SupportBoltsNrow
      {
         get { return m_supportBoltGroup.Nrows; }
         set { m_supportBoltGroup.Nrows = value; }
      }
      public int SupportBoltsNcol
      {
         get { return m_supportBoltGroup.Ncols; }
         set { m_supportBoltGroup.Ncols = value; }
      }
      public double SupportBoltsSpaH
      {
         get { return m_supportBoltGroup.SpaH; }
         set { m_supportBoltGroup.SpaH = value; }
      }
      public double SupportBoltsSpaV
      {
         get { return m_supportBoltGroup.SpaV; }
         set { m_supportBoltGroup.SpaV = value; }
      }
      /// <summary>
      /// Vertical edge distance on the angle's support leg, passed into the support bolt drawing
      /// info.
      /// </summary>
      public double AngleSupportBoltsLeV
      {
         get { return m_angleSupportPlateBolts.Lev; }
         set { m_angleSupportPlateBolts.Lev = value; }
      }
      /// <summary>
      /// Horizontal edge distance, counted at both ends of the support leg by
      /// AngleBoltSupportSideLength.
      /// </summary>
      public double AngleSupportBoltsLeH
      {
         get { return m_angleSupportPlateBolts.Leh; }
         set { m_angleSupportPlateBolts.Leh = value; }
      }
      public HoleTypes AngleSupportBoltsHoleType
      {
         get { return m_angleSupportPlateBolts.HoleType; }
         set { m_angleSupportPlateBolts.HoleType = value; }
      }
      public SlotDirection AngleSupportBoltsVertSlot
      {
         get { return m_angleSupportPlateBolts.VertSlot; }
         set { m_angleSupportPlateBolts.VertSlot = value; }
      }
      public HoleTypes SupportBoltsHoleType
      {
         get { return m_supportPlateBolts.HoleType; }
         set { m_supportPlateBolts.HoleType = value; }
      }
      public SlotDirection SupportBoltsVertSlot
      {
         get { return m_supportPlateBolts.VertSlot; }
         set { m_supportPlateBolts.VertSlot = value; }
      }

      public Weld SupportWeld
      {
         get { return m_supportWeld.Weld; }
         set { m_supportWeld.Weld = value; }
      }
      public double SupportWeldSize
      {
         get { return m_supportWeld.WeldSize; }
         set { m_supportWeld.WeldSize = value; }
      }
      /// <summary>
      /// Holds the weld and size for the seat angle's support side, used only when
      /// SupportConnectionType is welded.
      /// </summary>
      private WeldBasicData m_supportWeld;

      // ++ top Angle
      public bool SymmetricAngleConfiguration { get; set; }
      /// <summary>
      /// Top puts the separate angle on the beam's top flange. Any other value connects it to the
      /// beam web: the grip then uses tw, and EccentricityForTopAngle shifts it by half the web
      /// thickness.
      /// </summary>
      public AngleLocation TopAngleLocation { get; set; }
      public Section TopAngleSection { get; set; }
      public Material TopAngleMaterial { get; set; }
      /// <summary>
      /// Top angle length only when both of its sides are welded; see AuxiliarAngleTotalLength.
      /// </summary>
      public double TopAngleLengthWhenWelded { get; set; }
      public bool TopAngleShortSideOnBeam { get; set; }
      public ConnectionTypes TopAngleBeamConnectionType { get; set; }

      /// <summary>
      /// Bolt group for the top angle's beam leg, separate from the seat angle's beam bolts.
      /// </summary>
      private BoltGroupData m_topAngleBeamBoltGroup;
      public Bolt TopAngleBeamBolts
      {
         get { return m_topAngleBeamBoltGroup.Bolts; }
         set { m_topAngleBeamBoltGroup.Bolts = value; }
      }
      public int TopAngleBeamBoltsNrow
      {
         get { return m_topAngleBeamBoltGroup.Nrows; }
         set { m_topAngleBeamBoltGroup.Nrows = value; }
      }
      public int TopAngleBeamBoltsNcol
      {
         get { return m_topAngleBeamBoltGroup.Ncols; }
         set { m_topAngleBeamBoltGroup.Ncols = value; }
      }
      public double TopAngleBeamBoltsSpaH
      {
         get { return m_topAngleBeamBoltGroup.SpaH; }
         set { m_topAngleBeamBoltGroup.SpaH = value; }
      }
      public double TopAngleBeamBoltsSpaV
      {
         get { return m_topAngleBeamBoltGroup.SpaV; }
         set { m_topAngleBeamBoltGroup.SpaV = value; }
      }
      /// <summary>
      /// Edge distances for the top angle's beam leg; LeH is counted twice in
      /// AuxiliarAngleBoltBeamSideLength.
      /// </summary>
      private BoltedPlateData m_topAngleBeamPlateBolts;
      public double TopAngleBeamBoltsLeV
      {
         get { return m_topAngleBeamPlateBolts.Lev; }
         set { m_topAngleBeamPlateBolts.Lev = value; }
      }
      public double TopAngleBeamBoltsLeH
      {
         get { return m_topAngleBeamPlateBolts.Leh; }
         set { m_topAngleBeamPlateBolts.Leh = value; }
      }

      /// <summary>
      /// Weld used on the top angle's beam leg when TopAngleBeamConnectionType is welded.
      /// </summary>
      private WeldBasicData m_topAngleBeamWeld;
      public Weld TopAngleBeamWeld
      {
         get { return m_topAngleBeamWeld.Weld; }
         set { m_topAngleBeamWeld.Weld = value; }
      }
      public double TopAngleBeamWeldSize
      {
         get { return m_topAngleBeamWeld.WeldSize; }
         set { m_topAngleBeamWeld.WeldSize = value; }
      }
      public ConnectionTypes TopAngleSupportConnectionType { get; set; }
       
      /// <summary>
      /// Bolt group for the top angle's support leg, separate from the seat angle's support bolts.
      /// </summary>
      private BoltGroupData m_topAngleSupportBoltGroup;
      public Bolt TopAngleSupportBolts
      {
         get { return m_topAngleSupportBoltGroup.Bolts; }
         set { m_topAngleSupportBoltGroup.Bolts = value; }
      }
      public int TopAngleSupportBoltsNrow
      {
         get { return m_topAngleSupportBoltGroup.Nrows; }
         set { m_topAngleSupportBoltGroup.Nrows = value; }
      }
      public int TopAngleSupportBoltsNcol
      {
         get { return m_topAngleSupportBoltGroup.Ncols; }
         set { m_topAngleSupportBoltGroup.Ncols = value; }
      }
      public double TopAngleSupportBoltsSpaH
      {
         get { return m_topAngleSupportBoltGroup.SpaH; }
         set { m_topAngleSupportBoltGroup.SpaH = value; }
      }
      public double TopAngleSupportBoltsSpaV
      {
         get { return m_topAngleSupportBoltGroup.SpaV; }
         set { m_topAngleSupportBoltGroup.SpaV = value; }
      }
      /// <summary>
      /// Edge distances for the top angle's support leg; LeH is counted twice in
      /// AuxiliarAngleBoltSupportSideLength.
      /// </summary>
      private BoltedPlateData m_topAngleSupportPlateBolts;
      public double TopAngleSupportBoltsLeV
      {
         get { return m_topAngleSupportPlateBolts.Lev; }
         set { m_topAngleSupportPlateBolts.Lev = value; }
      }
      public double TopAngleSupportBoltsLeH
      {
         get { return m_topAngleSupportPlateBolts.Leh; }
         set { m_topAngleSupportPlateBolts.Leh = value; }
      }

      /// <summary>
      /// Weld used on the top angle's support leg when TopAngleSupportConnectionType is welded.
      /// </summary>
      private WeldBasicData m_topAngleSupportWeld;
      public Weld TopAngleSupportWeld
      {
         get { return m_topAngleSupportWeld.Weld; }
         set { m_topAngleSupportWeld.Weld = value; }
      }
      public double TopAngleSupportWeldSize
      {
         get { return m_topAngleSupportWeld.WeldSize; }
         set { m_topAngleSupportWeld.WeldSize = value; }
      }

      /// <summary>
      /// Transverse stiffener (continuity plate) settings. They build the stiffener geometry and
      /// weld info. Thickness and weld size also trim the panel zone length when doublers are
      /// flush.
      /// </summary>
      public TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }
      public bool IsStiffenersFullDepth { get; set; }
      public bool IsStiffenersSloped { get; set; }
      public bool IsStiffenerCapPlate { get; set; }
      public double StiffenersLength { get; set; }
      public double StiffenersWidth { get; set; }
      public double StiffenersCornerClipLength { get; set; }
      public double StiffenersCornerClipWidth { get; set; }
      public double StiffenersTp { get; set; }
      public Material StiffenersMaterial { get; set; }
      public WeldTypeDraw StiffenerWeldType { get; set; }
      public Weld StiffenersWeld { get; set; }
      public double StiffenersWeldSize { get; set; }

      /// <summary>
      /// Web panel zone settings. Only the Doubler type adds doubler geometry and a vertical offset
      /// to the stiffener drawers.
      /// </summary>
      public WebStiffenerType WebPanelZoneStiffenersType { get; set; }
      public WebDoublerLocation DoublerLocation { get; set; }
      public double WebStiffenerWidth { get; set; }
      public double WebStiffenerTp { get; set; }
      public double WebStiffenerCornerClipLength { get; set; }
      public double WebStiffenerCornerClipWidth { get; set; }
      /// <summary>
      /// Flush doublers are trimmed to fit between transverse stiffeners. Non-flush doublers are
      /// lengthened by DoublersExtensionLength at each end; see PanelZoneStiffenerLength.
      /// </summary>
      public bool DoublersFlush { get; set; }
      public double DoublersExtensionLength { get; set; }
      public Material WebStiffenerMaterial { get; set; }
      public Weld WebStiffenerWeld { get; set; }
      public double WebStiffenerWeldSize { get; set; }
      public WeldTypeDraw WebStiffenerWeldType { get; set; }

      public double AngleBeamBoltsLeV
      {
         get { return m_angleBeamPlateBolts.Lev; }
         set { m_angleBeamPlateBolts.Lev = value; }
      }
      /// <summary>
      /// Beam-side bolt rows, passed to the beam bolt drawing info and so to the bolt group row
      /// count.
      /// </summary>
      public int BeamBoltsNrow
      {
         get { return m_beamBoltGroup.Nrows; }
         set { m_beamBoltGroup.Nrows = value; }
      }
      public double AngleBeamBoltsLeH
      {
         get { return m_angleBeamPlateBolts.Leh; }
         set { m_angleBeamPlateBolts.Leh = value; }
      }
      /// <summary>
      /// Recomputed on each read from AngleTotalLength, so it follows the current configuration.
      /// </summary>
      public double LengthHorizontal
      {
         get { return AngleTotalLength(); }
      }
      #endregion properties
      /// <summary>
      /// Packs the beam and support drawing data with the joint type. Both the 3D and DXF member
      /// drawers start from this.
      /// </summary>
      TSupportBeamMembersDataToDraw GetJointMembersDataToDraw()
      {
         return new TSupportBeamMembersDataToDraw(GetBeamDrawingData(), GetSupportDrawingData(), SupportPositionType);
      }
      /// <summary>
      /// Length of angle needed by the support-side bolts: one edge distance at each end plus the
      /// spacings between columns. Example: LeH 1.5, 3 columns at 3 gives 3 + 6 = 9. One column
      /// gives 2 * LeH.
      /// </summary>
      double AngleBoltSupportSideLength()
      {
         return 2.0 * AngleSupportBoltsLeH + (SupportBoltsNcol - 1) * SupportBoltsSpaH;
      }
      double AngleBoltBeamSideLength()
      {
         return 2.0 * AngleBeamBoltsLeH + (BeamBoltsNcol - 1) * BeamBoltsSpaH;
      }
      double AuxiliarAngleBoltSupportSideLength()
      {
         return 2.0 * TopAngleSupportBoltsLeH + (TopAngleSupportBoltsNcol - 1) * TopAngleSupportBoltsSpaH;
      }
      double AuxiliarAngleBoltBeamSideLength()
      {
         return 2.0 * TopAngleBeamBoltsLeH + (TopAngleBeamBoltsNcol - 1) * TopAngleBeamBoltsSpaH;
      }
      /// <summary>
      /// The checks run in order. The symmetric setup wins whatever the connection types. Otherwise
      /// only the support side decides: bolted uses the support bolt length, and welded uses
      /// AngleLengthWhenWelded. Beam-side columns don't matter then.
      /// </summary>
      double AngleTotalLength()
      {
         if (SymmetricAngleConfiguration)
            return SymmetricalAngleTotalLength();
         else if (SupportConnectionType == ConnectionTypes.Bolted)
            return AngleBoltSupportSideLength();
         else
            return AngleLengthWhenWelded;
      }
      /// <summary>
      /// The symmetric angle takes the longer of the two bolt-pattern lengths and reads no
      /// connection type. Example: support side 9 and beam side 7.5 give 9.
      /// </summary>
      double SymmetricalAngleTotalLength()
      {
         return Math.Max(AngleBoltSupportSideLength(), AngleBoltBeamSideLength());
      }
      /// <summary>
      /// Both sides bolted takes the longer bolt pattern; one bolted side uses that side's pattern;
      /// only when both are welded does TopAngleLengthWhenWelded apply. Example: support bolted at
      /// 6 and beam welded gives 6.
      /// </summary>
      double AuxiliarAngleTotalLength()
      {
         if (TopAngleSupportConnectionType == ConnectionTypes.Bolted)
         {
            if (TopAngleBeamConnectionType == ConnectionTypes.Bolted)
               return Math.Max(AuxiliarAngleBoltSupportSideLength(), AuxiliarAngleBoltBeamSideLength());
            else
               return AuxiliarAngleBoltSupportSideLength();
         }
         else if (TopAngleBeamConnectionType == ConnectionTypes.Bolted)
            return AuxiliarAngleBoltBeamSideLength();

         return TopAngleLengthWhenWelded;
      }
      /// <summary>
      /// Seat angle geometry; its Length, LegToBeam and LegToSupport feed the weld lengths, drawing
      /// limits and support drawing length.
      /// </summary>
      AngleBasicGeometryInfo CreateAngleGeometryInfo()
      {
         return new AngleBasicGeometryInfo(SeatAngleSection, AngleShortSideOnBeam, AngleTotalLength());
      }
      AngleBasicGeometryInfo CreateTopAngleDrawingInfo()
      {
         return new AngleBasicGeometryInfo(TopAngleSection, TopAngleShortSideOnBeam, AuxiliarAngleTotalLength());
      }
      /// <summary>
      /// The negative half beam depth places the seat angle at the beam's bottom face.
      /// EccentricityForTopAngle uses the positive half depth for a top-located angle.
      /// </summary>
      REccentricity SeatAngleDrawingEccentricity()
      {
         return new REccentricity(HorizontalEccentricity, -GetBeamDrawingData().SectionDepth / 2, 0);
      }
      void Draw3DMembers(Id3d d3d)
      {
         var drawer3D = new PrismaticSupportPrismaticBeamJointDraw3D(d3d, GetJointMembersDataToDraw());
         drawer3D.Draw();
      }
      /// <summary>
      /// Vertical depth of the sloped opposite beam. Example: d = 18 at a 60 degree slope gives 36.
      /// </summary>
      double OppositeBeamProjectedDepth()
      {
         return LeftBeamSection.d / MathEx.CosDeg(LeftBeamSlopeAngle);
      }
      /// <summary>
      /// Half the difference between this beam's depth and the opposite beam's projected depth.
      /// Example: 24 and 18 give 3. Centered members always give 0.
      /// </summary>
      double GetBothBeamsDifferentialVerticalOffset()
      {
         if (CenteredBeamMembers) return 0.0;
         return (BeamSection.d - OppositeBeamProjectedDepth()) / 2.0;
      }
      /// <summary>
      /// A haunch is drawn for a Haunched opposite beam, or for a Prismatic one with the mini
      /// haunch on. Other types never get one.
      /// </summary>
      bool OppositeBeamIsHaunched()
      {
         return LeftBeamType == MemberSectionType.Haunched || (LeftBeamType == MemberSectionType.Prismatic && IncludeLeftMiniHaunch);
      }
      /// <summary>
      /// The opposite beam has no eccentricity and no setback. It reuses this beam's drawing length
      /// and flange position.
      /// </summary>
      RDrawingBeamData CreateOppositeBeamDrawingData()
      {
         var eccentricity = new REccentricity(0, 0, 0);
         return new RDrawingBeamData(CreateOppositeBeamSectionInfo(), eccentricity, GetSupportBeamJointGeometry().BeamDrawingLength, 0.0, LeftBeamSlopeAngle,
            LeftBeamSkewAngle, false, 0, PlateDirection.NotConsidered, BeamFlangePosition);
      }
      /// <summary>
      /// Any type other than Haunched falls back to the mini haunch section.
      /// </summary>
      Section GetExistingLeftHaunchSection()
      {
         if (LeftBeamType == MemberSectionType.Haunched)
            return LeftHaunchSection;
         return LeftMiniHaunchSection;
      }
      /// <summary>
      /// A full haunch tapers from its initial to its final depth. The mini haunch tapers from its
      /// initial depth to 0 over its length. Both align on the outer flange.
      /// </summary>
      RDrawingHaunchData CreateOppositeHaunchTaperedDrawingData()
      {
         RDrawingTaperedData TaperedData;
         if (LeftBeamType == MemberSectionType.Haunched)
            TaperedData = new RDrawingTaperedData(LeftHaunchInitialDepth, LeftHaunchFinalDepth, LeftHaunchLength, LeftBeamSlopeAngle,
               TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
         else
            TaperedData = new RDrawingTaperedData(LeftMiniHaunchInitialDepth, 0.0, LeftMiniHaunchLength, LeftBeamSlopeAngle,
               TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
         return new RDrawingHaunchData(GetExistingLeftHaunchSection(), 0.0, TaperedData);
      }
      SectionIInfo CreateBeamSectionInfo()
      {
         return new SectionIInfo(BeamSection, BeamFlangePosition);
      }
      /// <summary>
      /// Built with this beam's flange position, not a separate setting for the opposite beam.
      /// </summary>
      SectionIInfo CreateOppositeBeamSectionInfo()
      {
         return new SectionIInfo(LeftBeamSection, BeamFlangePosition);
      }
      /// <summary>
      /// The support's connected depth is its full section Depth. The zero argument is passed
      /// through unchanged.
      /// </summary>
      RSupportInfo CreateSupportInfo()
      {
         return new RSupportInfo(SupportSection, SupportMaterial, 0.0, m_support.Section.Depth, SupportFlangePosition);
      }
      /// <summary>
      /// Uses the width of whichever flange BeamFlangePosition selects (top or bottom) and the
      /// support's connected depth. The result supplies the beam and support drawing lengths.
      /// </summary>
      RSupportBeamJointGeometry GetSupportBeamJointGeometry()
      {
         SectionIInfo SectionInfo = CreateBeamSectionInfo();
         return new RSupportBeamJointGeometry(SectionInfo.d, BeamFlangePosition == BuiltUpIFlangePosition.TopFlange ?
            CreateBeamSectionInfo().bfTop : CreateBeamSectionInfo().bfBot, 0, CreateSupportInfo().ConnectedDepth, false);
      }
      /// <summary>
      /// Only the vertical eccentricity is non-zero, and it is non-zero only at a column end.
      /// </summary>
      RDrawingSupportData GetSupportDrawingData()
      {
         var eccentricity = new REccentricity(0, GetSupportVerticalEccentricityForDrawing(), 0);
         return new RDrawingSupportData(SupportSection, eccentricity, SupportDrawingLength(), 0, 0,
          PlateDirection.NotConsidered, SupportFlangePosition);
      }

      /// <summary>
      /// The extra support drop needed by a connector above the beam. The symmetric top angle gives
      /// its support leg. A separate angle at the top flange gives its own support leg. A
      /// web-located top angle gives 0.
      /// </summary>
      double SupportVerticalEccentricityDueConnector()
      {
         if (SymmetricAngleConfiguration)
         {
            var SeatAngle = CreateAngleGeometryInfo();
            return SeatAngle.LegToSupport;
         }
         else if (TopAngleLocation == AngleLocation.Top)
         {
            var TopAngle = CreateTopAngleDrawingInfo();
            return TopAngle.LegToSupport;
         }

         return 0.0;
      }
      /// <summary>
      /// At a column end, shifts the support so its end clears the beam top plus any top connector
      /// leg. Example: support drawing length 40, beam d 24, top leg 4 gives 20 - 12 - 4 = 4.
      /// Otherwise the support is centered (0).
      /// </summary>
      double GetSupportVerticalEccentricityForDrawing()
      {
         if (ColumnEnd)
            return SupportDrawingLength() / 2.0 - BeamSection.d / 2.0 - SupportVerticalEccentricityDueConnector();
         return 0;
      }
      /// <summary>
      /// Extends the geometry's support length by the seat angle's support leg so the drawn support
      /// covers the angle below the beam.
      /// </summary>
      double SupportDrawingLength()
      {
         return GetSupportBeamJointGeometry().SupportDrawingLength + CreateAngleGeometryInfo().LegToSupport;
      }
      RDrawingBeamData GetBeamDrawingData()
      {
         var eccentricity = new REccentricity(HorizontalEccentricity, 0, 0);
         return new RDrawingBeamData(CreateBeamSectionInfo(), eccentricity, GetSupportBeamJointGeometry().BeamDrawingLength,
            Setback, 0, 0, false, 0, PlateDirection.NotConsidered, BeamFlangePosition);
      }
      /// <summary>
      /// Copies the section and taper values of the opposite haunch into an RHaunchInfo, which
      /// DrawOppositeBeamHaunch uses for flange and web sizes.
      /// </summary>
      public RHaunchInfo CreateHaunchInfo()
      {
         RDrawingHaunchData HaunchData = CreateOppositeHaunchTaperedDrawingData();
         return new RHaunchInfo(HaunchData.Sectiontf, HaunchData.Sectiontw, HaunchData.SectionBf,
            HaunchData.TaperInitialDepth, HaunchData.TaperMemberLength, HaunchData.TaperBotFlangeSlopeAngle, true);
      }
      #region Column Stiffeners

      /// <summary>
      /// Starts from the larger lever arm of the two beams. Flush doublers with transverse
      /// stiffeners lose one stiffener thickness, and with fillet welds also twice the weld size
      /// difference. Example: arm 19, tp 0.5, welds 0.3125 and 0.25 give 19 - 0.5 - 0.125 = 18.375.
      /// Non-flush doublers gain twice the extension; 19 with 2 gives 23.
      /// </summary>
      public double PanelZoneStiffenerLength
      {
         get
         {
            double Length = Math.Max(RightArm(), LeftArm);
            if (DoublersFlush)
            {
               if (TransverseStiffenersLocation != TransverseStiffenerLocation.None)
                  Length += (-1.00 * StiffenersTp) + (StiffenerWeldType == WeldTypeDraw.Fillet ? -2.0 * (StiffenersWeldSize - WebStiffenerWeldSize) : 0.0);
            }
            else
            {
               Length += 2.0 * DoublersExtensionLength;
            }
            return Length;
         }
      }
      /// <summary>
      /// The panel zone plate width is taken as the support section's T value;
      /// PanelZoneStiffenerDescription uses the same value.
      /// </summary>
      public double PanelZoneStiffenerWidth()
      {
         return SupportSection.T;
      }
      #region Column definition
      /// <summary>
      /// 0 when there is no opposite beam or its section is null. Otherwise GetArm applies the left
      /// connector type, thickness and slope.
      /// </summary>
      public double LeftArm
      {
         get
         {
            var leftArm = 0.0;
            if (!HasOppositeBeam) return leftArm;
            if (LeftBeamSection == null) return leftArm;
            leftArm = GetArm(LeftBeamConnectorType, LeftBeamSection, LeftBeamConnectorThickness, LeftBeamSlopeAngle);
            return leftArm;
         }
      }
      /// <summary>
      /// Flange mid-thickness distance of this beam, with no slope or connector term. Example: d 24
      /// with 1 inch flanges gives 23.
      /// </summary>
      public double RightArm()
      {
         return BeamSection.d - BeamSection.tfTop / 2.0 - BeamSection.tfBot / 2.0;
      }
      /// <summary>
      /// Bolt drawing info for the top angle's beam leg; the connected thickness follows
      /// TopAngleLocation.
      /// </summary>
      AngleBoltDrawingInfo CreateTopAngleBeamBoltsDrawingInfo()
      {
         return new AngleBoltDrawingInfo(TopAngleBeamBoltsNrow, TopAngleBeamBoltsNcol, TopAngleBeamBolts.Diameter,
            TopAngleBeamBoltsSpaV, TopAngleBeamBoltsSpaH, TopAngleBeamBoltsLeV, TopAngleBeamBoltsLeH,
            BeamConnectedToTopAngleThickness());
      }
      /// <summary>
      /// The top flange thickness when the angle sits on the top flange; otherwise the web
      /// thickness.
      /// </summary>
      double BeamConnectedToTopAngleThickness()
      {
         if (TopAngleLocation == AngleLocation.Top)
            return CreateBeamSectionInfo().tfTop;
         else
            return BeamSection.tw;
      }
      /// <summary>
      /// Doubler plate geometry from the panel zone length and width, the web stiffener thickness
      /// and the flush flag.
      /// </summary>
      RStiffenersDoublerGeometry CreateDoublerGeometry()
      {
         return new RStiffenersDoublerGeometry(PanelZoneStiffenerLength, PanelZoneStiffenerWidth(), WebStiffenerTp,
                DoublerLocation, DoublersFlush, false);
      }
      /// <summary>
      /// The diagonal and doubler weld info both come from the web stiffener weld settings and are
      /// identical.
      /// </summary>
      RWeldInfo CreateDiagonalWeldInfo()
      {
         return new RWeldInfo(WebStiffenerWeld, WebStiffenerWeldType, WebStiffenerWeldSize);
      }
      RWeldInfo CreateDoublerWeldInfo()
      {
         return new RWeldInfo(WebStiffenerWeld, WebStiffenerWeldType, WebStiffenerWeldSize);
      }
      /// <summary>
      /// Slope is considered only when stiffeners are sloped, full depth and an opposite beam
      /// exists; any one false gives false.
      /// </summary>
      bool IsSlopeAngleApplies()
      {
         return IsStiffenersSloped && IsStiffenersFullDepth && HasOppositeBeam;
      }
      /// <summary>
      /// Combines both beams' offset data with the stiffener and web stiffener sizes; the slope
      /// flag comes from IsSlopeAngleApplies.
      /// </summary>
      RStiffenersContinuityPlatesGeometry CreateTransverseStiffenersGeometry()
      {
         return new RStiffenersContinuityPlatesGeometry(CreateLeftBeamOffsetData(), CreateRightBeamOffsetData(), SupportSection,
            StiffenersLength, StiffenersWidth, StiffenersTp, StiffenersCornerClipLength, StiffenersCornerClipWidth,
            WebStiffenerWidth, WebStiffenerTp, WebStiffenerCornerClipLength, WebStiffenerCornerClipWidth, CenteredBeamMembers,
            IsStiffenersFullDepth, IsSlopeAngleApplies(), SupportFlangePosition);
      }
      RWeldInfo CreateTransverseWeldInfo()
      {
         return new RWeldInfo(StiffenersWeld, StiffenerWeldType, StiffenersWeldSize);
      }
      /// <summary>
      /// Vertical shift of the doubler. It is 0 for centered members, without an opposite beam, or
      /// when the right arm exceeds the left by more than MathEx.ZERO. Otherwise it starts from
      /// half the arm difference less half the gap between the opposite projected depth and the
      /// panel zone length. Flush doublers with stiffeners then add half a stiffener thickness and
      /// the fillet weld difference; non-flush doublers subtract the extension.
      /// </summary>
      double GetDoublerVerticalOffset()
      {
         double DoublerOffset = 0.00;
         if (CenteredBeamMembers) return DoublerOffset;
         if (HasOppositeBeam && !(RightArm() - LeftArm > MathExtensions.MathEx.ZERO))
         {
            DoublerOffset += (RightArm() - LeftArm) / 2.0 - (LeftBeamSection.d / MathEx.CosDeg(LeftBeamSlopeAngle) - PanelZoneStiffenerLength) / 2.0;
            if (DoublersFlush)
            {
               if (TransverseStiffenersLocation != TransverseStiffenerLocation.None)
                  DoublerOffset += StiffenersTp / 2.0 + (StiffenerWeldType == WeldTypeDraw.Fillet ? StiffenersWeldSize - WebStiffenerWeldSize : 0.0);
            }
            else
            {
               DoublerOffset -= DoublersExtensionLength;
            }
         }
         return DoublerOffset;
      }
      /// <summary>
      /// Doubler geometry and offset are assigned before Draw, and only for the Doubler stiffener
      /// type.
      /// </summary>
      void Draw3DColumnStiffeners(Id3d d3d)
      {
         var stiffenersDrawer = new TColumnStiffenersDrawer3D(d3d, SupportSection, SupportFlangePosition, CreateTransverseStiffenersGeometry(),
            CreateTransverseWeldInfo(), CreateDiagonalWeldInfo(), CreateDoublerWeldInfo(), CreateDoublerWeldInfo(),
            TransverseStiffenersLocation, WebPanelZoneStiffenersType, CreateDoublerGeometry().ConsiderTopBottomWelds);
         if (WebPanelZoneStiffenersType == WebStiffenerType.Doubler)
         {
            stiffenersDrawer.AssignDoublerGeometryData(CreateDoublerGeometry(), GetDoublerVerticalOffset());
         }
         stiffenersDrawer.Draw();
      }
      #endregion

      /// <summary>
      /// The Push/Pop pair keeps the downward shift of half the opposite projected depth from
      /// leaking into later drawing. The taper slope comes from the haunch data's top flange slope
      /// angle.
      /// </summary>
      void DrawOppositeBeamHaunch(Id3d d3d)
      {
         d3d.PushMatrix();
         d3d.Translate(0.0, -OppositeBeamProjectedDepth() / 2.0);
         RDrawingHaunchData HaunchData = CreateOppositeHaunchTaperedDrawingData();
         RHaunchInfo HaunchInfo = CreateHaunchInfo();
         RDrawingTaperedData HaunchDrawingData = new RDrawingTaperedData(HaunchData.TaperInitialDepth,
            HaunchData.TaperFinalDepth, HaunchData.TaperMemberLength, HaunchData.TaperTopFlangeSlopeAngle,
            TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
         THaunchDraw3D haunchDrawer = new THaunchDraw3D(d3d, HaunchDrawingData, HaunchInfo.SectionTf, HaunchInfo.SectionBf, HaunchInfo.SectionTw, 0.0, HaunchInfo.MemberLength);
         haunchDrawer.Draw(true);
         d3d.PopMatrix();
      }
      /// <summary>
      /// The opposite beam is drawn first. A haunch then moves one support depth back along X and
      /// by the beams' vertical difference, and is turned 180 degrees about Y before drawing.
      /// PopMatrix restores the transform for the callers.
      /// </summary>
      void Draw3DOppositeMember(Id3d d3d)
      {
         d3d.PushMatrix();
         TOppositeBeamDrawer3D OppositeBeamDrawer = new TOppositeBeamDrawer3D(d3d, LeftBeamSection, LeftBeamSlopeAngle, LeftBeamSkewAngle, 0.0,
            LeftBeamSection.Depth, CreateOppositeBeamDrawingData().SlopeAngle, CreateOppositeBeamDrawingData().SkewAngle, SupportSection.Depth,
            CenteredBeamMembers, BeamFlangePosition);
         OppositeBeamDrawer.Draw();
         if (OppositeBeamIsHaunched())
         {
            d3d.Translate(-1.0 * SupportSection.d, GetBothBeamsDifferentialVerticalOffset(), 0.0);
            d3d.RotateAboutY(180.0);
            DrawOppositeBeamHaunch(d3d);
         }
         d3d.PopMatrix();
      }
      /// <summary>
      /// Bolted beam sides pass two bolt infos, with grips from the bottom and top flange
      /// thicknesses; the symmetric drawer can then draw both angles.
      /// </summary>
      void DrawSeatingAngle(Id3d d3d)
      {
         var AngleDrawer = new FlangeAngleConnectorDraw3D(d3d, CreateAngleGeometryInfo(), SeatAngleDrawingEccentricity(),
                                                    SymmetricAngleConfiguration);
         if (SupportConnectionType == ConnectionTypes.Bolted)
            AngleDrawer.AddBoltsOnSupport(CreateAngleSupportBoltsDrawingInfo());
         else
            AngleDrawer.AddWeldsOnSupport(SupportWeldSize);

         if (BeamConnectionType == ConnectionTypes.Bolted)
            AngleDrawer.AddBoltsOnBeam(CreateAngleBeamBoltsDrawingInfo(CreateBeamSectionInfo().tfBot), CreateAngleBeamBoltsDrawingInfo(CreateBeamSectionInfo().tfTop));
         else
            AngleDrawer.AddWeldsOnBeam(BeamWeldSize);

         AngleDrawer.Draw();
      }
      /// <summary>
      /// At the top flange the angle sits at plus half the beam depth. On the web it moves half the
      /// web thickness sideways and is centered vertically, less kTop. Example: depth 24, angle
      /// length 6, kTop 1.5 give 9 - 1.5 = 7.5.
      /// </summary>
      REccentricity EccentricityForTopAngle()
      {
         if (TopAngleLocation == AngleLocation.Top)
            return new REccentricity(HorizontalEccentricity, GetBeamDrawingData().SectionDepth / 2.0, 0.0);
         else
            return new REccentricity(HorizontalEccentricity + CreateBeamSectionInfo().tw / 2.00,
               (GetBeamDrawingData().SectionDepth - AuxiliarAngleTotalLength()) / 2.0 - CreateBeamSectionInfo().kTop, 0.0);
      }

      /// <summary>
      /// Draws the separate top angle, adding bolts or welds on each side from the TopAngle*
      /// connection types.
      /// </summary>
      void DrawAuxiliarAngle(Id3d d3d)
      {
         var AngleDrawer = new AuxiliarAngleConnectorDraw3D(d3d, CreateTopAngleDrawingInfo(), EccentricityForTopAngle(),
            TopAngleLocation == AngleLocation.Top);
         if (TopAngleSupportConnectionType == ConnectionTypes.Bolted)
            AngleDrawer.AddBoltsOnSupport(CreateTopAngleSupportBoltsDrawingInfo());
         else
            AngleDrawer.AddWeldsOnSupport(TopAngleSupportWeldSize);

         if (TopAngleBeamConnectionType == ConnectionTypes.Bolted)
            AngleDrawer.AddBoltsOnBeam(CreateTopAngleBeamBoltsDrawingInfo());
         else
            AngleDrawer.AddWeldsOnBeam(TopAngleBeamWeldSize);

         AngleDrawer.Draw();
      }
      /// <summary>
      /// The seat angle is always drawn; the separate top angle only when the setup is not
      /// symmetric.
      /// </summary>
      void Draw3DConnectors(Id3d d3d)
      {
         DrawSeatingAngle(d3d);
         if (!SymmetricAngleConfiguration)
            DrawAuxiliarAngle(d3d);
      }
      /// <summary>
      /// The support-side grip comes from the support's connected thickness.
      /// </summary>
      AngleBoltDrawingInfo CreateAngleSupportBoltsDrawingInfo()
      {
         return new AngleBoltDrawingInfo(SupportBoltsNrow, SupportBoltsNcol, SupportBolts.Diameter,
            SupportBoltsSpaV, SupportBoltsSpaH, AngleSupportBoltsLeV, AngleSupportBoltsLeH,
            CreateSupportInfo().ConnectedThickness);
      }
      /// <summary>
      /// The caller passes the flange thickness that forms the grip with the angle: tfBot for the
      /// seat, tfTop for the symmetric top.
      /// </summary>
      AngleBoltDrawingInfo CreateAngleBeamBoltsDrawingInfo(double supportMemberThickness)
      {
         return new AngleBoltDrawingInfo(BeamBoltsNrow, BeamBoltsNcol, BeamBolts.Diameter,
            BeamBoltsSpaV, BeamBoltsSpaH, AngleBeamBoltsLeV, AngleBeamBoltsLeH,
            supportMemberThickness);
      }
      /// <summary>
      /// Same connected thickness as the seat angle's support bolts, with the top angle's own
      /// pattern.
      /// </summary>
      AngleBoltDrawingInfo CreateTopAngleSupportBoltsDrawingInfo()
      {
         return new AngleBoltDrawingInfo(TopAngleSupportBoltsNrow,
            TopAngleSupportBoltsNcol, TopAngleSupportBolts.Diameter,
            TopAngleSupportBoltsSpaV, TopAngleSupportBoltsSpaH, TopAngleSupportBoltsLeV,
            TopAngleSupportBoltsLeH, CreateSupportInfo().ConnectedThickness);
      }
      #endregion

      #region DrawXX
      /// <summary>
      /// With DrawMembers false, only the angles and their fasteners are drawn.
      /// </summary>
      [Rendering3DMethod]
      public void Render3D(Id3d d3d, bool DrawMembers)
      {
         if (DrawMembers)
            DrawMembersAndConnectors(d3d);
         else
            Draw3DConnectors(d3d);
      }
      /// <summary>
      /// Members, then connectors. Column stiffeners follow only for an I-shaped support, and the
      /// opposite member only when one exists.
      /// </summary>
      private void DrawMembersAndConnectors(Id3d d3d)
      {
         Draw3DMembers(d3d);// Beams and supports
         Draw3DConnectors(d3d);// Dual angles
         if (m_support.Section.Shape == SectionShapes.I)
            Draw3DColumnStiffeners(d3d);
         if (HasOppositeBeam)
            Draw3DOppositeMember(d3d);
      }

      /// <summary>
      /// Draws the front view only. The view positions it returns through the out parameter place
      /// every later DXF drawer, so it must run first.
      /// </summary>
      private void DrawDxfMembers(IDxf Dxf, out RViewPositionsDXF ViewPositionsDXF)
      {
         // Beams and supports   
         TSupportBeamMembersDataToDraw DrawingData = GetJointMembersDataToDraw();
         PrismaticSupportBeamJointDXF SupportBeamDrawer = new PrismaticSupportBeamJointDXF(Dxf, DrawingData,
            ColumnEnd, OnDxfVariable) { ShowFrontView = true, ShowBottomView = false };
         SupportBeamDrawer.DrawDxf(0);
         ViewPositionsDXF = SupportBeamDrawer.ViewPositionsDXF;
      }
      /// <summary>
      /// Shares the seat angle geometry and eccentricity with the 3D path and passes the DXF
      /// variable callback through before drawing.
      /// </summary>
      private void DrawDXFMainAngle(IDxf Dxf, RViewPositionsDXF viewPositions)
      {
         var drawer = new FlangeAngleConnectorDXF(Dxf, viewPositions, CreateAngleGeometryInfo(), SeatAngleDrawingEccentricity(),
                                                  SymmetricAngleConfiguration);
         AssignDxfPropertiesSeatAngle(drawer);
         drawer.OnDxfVariable = OnDxfVariable;
         drawer.DrawDxf();
      }
      /// <summary>
      /// Mirrors the fastener choices made in DrawSeatingAngle, including the two flange grips for
      /// bolted beam sides.
      /// </summary>
      private void AssignDxfPropertiesSeatAngle(FlangeAngleConnectorDXF drawer)
      {

         if (SupportConnectionType == ConnectionTypes.Bolted)
            drawer.AddBoltsOnSupport(CreateAngleSupportBoltsDrawingInfo());
         else
            drawer.AddWeldsOnSupport(SupportWeldSize);

         if (BeamConnectionType == ConnectionTypes.Bolted)
            drawer.AddBoltsOnBeam(CreateAngleBeamBoltsDrawingInfo(CreateBeamSectionInfo().tfBot), 
               CreateAngleBeamBoltsDrawingInfo(CreateBeamSectionInfo().tfTop));
         else
            drawer.AddWeldsOnBeam(BeamWeldSize);
      }
      /// <summary>
      /// DXF counterpart of DrawAuxiliarAngle, using the same top angle geometry and eccentricity.
      /// </summary>
      private void DrawDXFAuxiliarAngle(IDxf Dxf, RViewPositionsDXF viewPositions)
      {
         var drawer = new AuxiliarAngleHelperDXF(Dxf, viewPositions, CreateTopAngleDrawingInfo(), 
                                                 EccentricityForTopAngle(), TopAngleLocation == AngleLocation.Top);
         AssignDxfPropertiesAuxiliarAngle(drawer);
         drawer.OnDxfVariable = OnDxfVariable;
         drawer.DrawDxf();
      }
      private void AssignDxfPropertiesAuxiliarAngle(AuxiliarAngleHelperDXF drawer)
      {
         if (TopAngleSupportConnectionType == ConnectionTypes.Bolted)
            drawer.AddBoltsOnSupport(CreateTopAngleSupportBoltsDrawingInfo());
         else
            drawer.AddWeldsOnSupport(TopAngleSupportWeldSize);         

         if (TopAngleBeamConnectionType == ConnectionTypes.Bolted)
            drawer.AddBoltsOnBeam(CreateTopAngleBeamBoltsDrawingInfo());
         else
            drawer.AddWeldsOnBeam(TopAngleBeamWeldSize);
      }
      /// <summary>
      /// Same rule as the 3D path: the separate top angle is drawn only when the setup is not
      /// symmetric.
      /// </summary>
      private void DrawDxfConnector(IDxf Dxf, RViewPositionsDXF viewPositions)
      {
         DrawDXFMainAngle(Dxf, viewPositions);
         if (!SymmetricAngleConfiguration)
            DrawDXFAuxiliarAngle(Dxf, viewPositions);
      }
      /// <summary>
      /// As in 3D, doubler data is assigned only for the Doubler type.
      /// </summary>
      private void DrawDXFColumnStiffeners(IDxf dxf, RViewPositionsDXF viewPositionsDXF)
      {
         TColumnStiffenersDrawerDXF columnStiffenersDrawerDXF = new TColumnStiffenersDrawerDXF(dxf, OnDxfVariable,
            SupportSection, SupportFlangePosition, viewPositionsDXF,
            CreateTransverseStiffenersGeometry(), CreateTransverseWeldInfo(),
            CreateDiagonalWeldInfo(), CreateDoublerWeldInfo(), TransverseStiffenersLocation, WebPanelZoneStiffenersType);
         if (WebPanelZoneStiffenersType == WebStiffenerType.Doubler)
         {
            columnStiffenersDrawerDXF.AssignDoublerGeometryData(CreateDoublerGeometry(), GetDoublerVerticalOffset());
         }
         columnStiffenersDrawerDXF.Draw(false);
      }
      /// <summary>
      /// Members first for the view positions, then connectors, then stiffeners. Unlike Render3D,
      /// stiffeners are drawn for any support shape and the opposite member is not drawn.
      /// </summary>
      [RenderingDxfMethod]
      public void RenderDxf(IDxf dxf, int Index)
      {
         RViewPositionsDXF ViewPositionsDXF;
         DrawDxfMembers(dxf, out ViewPositionsDXF);
         DrawDxfConnector(dxf, ViewPositionsDXF);
         DrawDXFColumnStiffeners(dxf, ViewPositionsDXF);
      }

      #endregion DrawXX

      #region AngularRelatedMethods
      /// <summary>
      /// Half the support's in-plane length; for a column flange that is half the section depth.
      /// </summary>
      protected override double GetConnectorOffset()
      {
         return GetSupportInPlaneLength() / 2.0;
      }
      /// <summary>
      /// The beam starts past the connector offset by the setback.
      /// </summary>
      protected override double GetBeamOffset()
      {
         return GetConnectorOffset() + Setback;
      }
      /// <summary>
      /// Seat angle bounding box: X from 0 to the beam leg, Y from the bottom of the beam down one
      /// support leg, Z centered on the eccentricity over the angle length. Example: d 24, leg 4,
      /// length 8, eccentricity 0 give Y -16 to -12 and Z -4 to 4.
      /// </summary>
      public void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
      {
         MinX = 0.0;
         MinY = -BeamSection.d / 2.0 - CreateAngleGeometryInfo().LegToSupport;
         MinZ = HorizontalEccentricity - CreateAngleGeometryInfo().Length / 2.0;
         MaxX = CreateAngleGeometryInfo().LegToBeam;
         MaxY = -BeamSection.d / 2.0;
         MaxZ = HorizontalEccentricity + CreateAngleGeometryInfo().Length / 2.00;
      }
      /// <summary>
      /// Builds the box from the support and beam extents, then widens it with the seat angle
      /// limits. The separate top angle is not included. Always returns true.
      /// </summary>
      public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz,
         out double Amaxx, out double Amaxy, out double Amaxz)
      {
         // Drawing in 3d limits: up-left point
         Aminx = -1.0 * GetSupportDrawingInPlaneLength();
         Aminy = -1.0 * SupportDrawingLength() / 2.0 - GetSupportDrawingMinYOffset() - GetSupportVerticalEccentricityForDrawing();
         Aminz = Math.Min(-GetSupportDrawingOutOfPlaneDepth() / 2.0, -BeamSection.Width / 2.0 + HorizontalEccentricity);
         // Drawing in 3d limits: bot-right point
         Amaxx = GetSupportBeamJointGeometry().BeamDrawingLength + Setback;
         Amaxy = SupportDrawingLength() / 2.0 - GetSupportVerticalEccentricityForDrawing();
         Amaxz = Math.Max(GetSupportDrawingOutOfPlaneDepth() / 2.0, BeamSection.Width / 2.0 + HorizontalEccentricity);

         double ConnectorMinX, ConnectorMinY, ConnectorMinZ, ConnectorMaxX, ConnectorMaxY, ConnectorMaxZ;
         GetLimits(out ConnectorMinX, out ConnectorMinY, out ConnectorMinZ, out ConnectorMaxX, out ConnectorMaxY, out ConnectorMaxZ);
         Aminx = Math.Min(Aminx, ConnectorMinX);
         Aminy = Math.Min(Aminy, ConnectorMinY);
         Aminz = Math.Min(Aminz, ConnectorMinZ);
         Amaxx = Math.Max(Amaxx, ConnectorMaxX);
         Amaxy = Math.Max(Amaxy, ConnectorMaxY);
         Amaxz = Math.Max(Amaxz, ConnectorMaxZ);
         return true;
      }
      /// <summary>
      /// Support width seen in the drawing plane, by shape and joint type. I: flange width for web
      /// joints, depth for flange joints. Rectangular HSS: b or a. Round HSS: diameter. Any other
      /// combination, including a girder, throws.
      /// </summary>
      private double GetSupportDrawingInPlaneLength()
      {
         switch (SupportSection.Shape)
         {
            case SectionShapes.I:
               switch (SupportPositionType)
               {
                  case JointType.BeamToColumnWeb:
                     return SupportSection.bf;
                  case JointType.BeamToColumnFlange:
                     return SupportSection.d;
                  default:
                     throw new ArgumentException("Invalid support position type");
               }
            case SectionShapes.HSS_RECT:
               switch (SupportPositionType)
               {
                  case JointType.BeamToColumnWeb:
                     return SupportSection.b;
                  case JointType.BeamToColumnFlange:
                     return SupportSection.a;   
                  default:
                     throw new ArgumentException("Invalid support position type");
               }
            case SectionShapes.HSS_CIRC:
              return SupportSection.d;
            default:
               throw new ArgumentException("Invalid support section shape");
         }
      }
      /// <summary>
      /// At a column end, the part of the support below the beam bottom: (support length - beam
      /// depth) / 2.
      /// </summary>
      private double GetSupportDrawingMinYOffset()
      {
         if (ColumnEnd)
            return (SupportDrawingLength() - BeamSection.Depth) / 2.0;
         return 0.0;
      }
      /// <summary>
      /// A girder support uses the full support drawing length. Column flange and web joints use
      /// the section width or depth, and other types throw.
      /// </summary>
      private double GetSupportDrawingOutOfPlaneDepth()
      {
         switch (SupportPositionType)
         {
            case JointType.BeamToColumnFlange:
               return SupportSection.Width;
            case JointType.BeamToColumnWeb:
               return SupportSection.Depth;
            case JointType.BeamToGirder:
               return SupportDrawingLength();
            default:
               throw new ArgumentException("Invalid support position type");
         }
      }
      /// <summary>
      /// A girder or column web joint gives the web thickness, a column flange gives the depth, and
      /// splice or base joints give 0.
      /// </summary>
      private double GetSupportInPlaneLength()
      {
         switch (SupportPositionType)
         {
            case JointType.BeamToGirder:
            case JointType.BeamToColumnWeb:
               return SupportSection.tw;
            case JointType.BeamToColumnFlange:
               return SupportSection.d;
            case JointType.ColumnSplice:
            case JointType.ColumnToBase:
               return 0.0;
            default:
               throw new ArgumentException("Invalid joint type");
         }
      }
      #endregion AngularRelatedMethods

      #region Design

      /// <summary>
      /// The full haunch depth wins; otherwise the mini haunch depth if it is on; otherwise 0.
      /// </summary>
      public double HaunchDepthOnLeftBeam()
      {
         if (LeftBeamType == MemberSectionType.Haunched)
            return LeftHaunchInitialDepth;
         else if (IncludeLeftMiniHaunch)
            return LeftMiniHaunchInitialDepth;
         return 0.0;
      }

      /// <summary>
      /// Flange plates return the negative plate thickness. The other listed connectors return the
      /// given flange thickness, and unknown types or no opposite beam return 0.
      /// </summary>
      double GetLeftBeamToColumnConnectorThickness(double FlangeThickness)
      {
         if (!HasOppositeBeam)
            return 0.0;
         switch (LeftBeamConnectorType)
         {
            case MomentConnectorTypes.FlangePlate:
               return -1.0 * LeftBeamConnectorThickness;
            case MomentConnectorTypes.MomentEndPlate:
            case MomentConnectorTypes.DirectlyWelded:
            case MomentConnectorTypes.PrConnector:
               return FlangeThickness;
            default:
               return 0.0;
         }
      }
      /// <summary>
      /// With an opposite beam, uses its slope and skew, depth, haunch depth and connector
      /// thicknesses at both flanges. Otherwise the offset data has no slant and zero sizes.
      /// </summary>
      RStiffenerOffsetData CreateLeftBeamOffsetData()
      {
         if (HasOppositeBeam)
         {
            SlantAnglesTransformer SlantAngles = new SlantAnglesTransformer(LeftBeamSlopeAngle, LeftBeamSkewAngle);
            return new RStiffenerOffsetData(SlantAngles, LeftBeamSection.d, HaunchDepthOnLeftBeam(),
               GetLeftBeamToColumnConnectorThickness(LeftBeamSection.tfTop), GetLeftBeamToColumnConnectorThickness(LeftBeamSection.tfBot),
               LeftBeamType, false, IncludeLeftMiniHaunch);
         }
         else
            return new RStiffenerOffsetData(SlantAnglesTransformer.NO_SLANT_ANGLES, 0.0, 0.0, 0.0);
      }
      /// <summary>
      /// This beam is treated as unslanted and prismatic, using its own flange thicknesses.
      /// </summary>
      RStiffenerOffsetData CreateRightBeamOffsetData()
      {
         var slantAngles = new SlantAnglesTransformer(0.0, 0.0);
         return new RStiffenerOffsetData(slantAngles, BeamSection.d, 0.0, BeamSection.tfTop, BeamSection.tfBot,
            MemberSectionType.Prismatic, false, false);
      }
      #endregion Design

      #region DxfRelatedMethods
      /// <summary>
      /// This joint has no design tag, so the tag is always the empty string.
      /// </summary>
      public override string DesignTag { get { return string.Empty; } }
      #endregion DxfRelatedMethods

      #region PartsDescriptions
      public string TransStiffenerDescription
      {
         get { return PlateTools.BuildPlateDescription(StiffenersLength, StiffenersWidth, StiffenersTp); }
      }
      /// <summary>
      /// Length from PanelZoneStiffenerLength, width from the support section's T, thickness from
      /// WebStiffenerTp.
      /// </summary>
      public string PanelZoneStiffenerDescription
      {
         get { return PlateTools.BuildPlateDescription(PanelZoneStiffenerLength, SupportSection.T, WebStiffenerTp); }
      }
      public double TransStiffenerLength { get { return StiffenersLength; } }
      #endregion

      /// <summary>
      /// The base elements go in first, then the angle sections, then the bolts and welds: seat
      /// angle bottom side first, then the top side.
      /// </summary>
      public override void AssignConnectionElementList(TConnectionElementList connectionElementList)
      {
         base.AssignConnectionElementList(connectionElementList);
         AddAngleElements(connectionElementList);
         AddBasicElements(connectionElementList);
      }
   }
}
