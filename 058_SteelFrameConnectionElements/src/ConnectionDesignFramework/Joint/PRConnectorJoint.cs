/*
 * Models a beam-to-support joint joined by a PR connector, which is either an angle connector or a
 * tee. One TPRConnectorDXF stores almost every public property of the joint. The overrides give
 * that connector to the inherited stiffener-joint logic through GetConnector and copy slope and
 * skew changes into it. They also shift the right beam's top and bottom by the connector thickness
 * at the beam flange. UpdateStiffener marks the stiffener connector's right beam as a PR
 * connector, and UpdateData widens and offsets a column-end support. The Info properties rebuild
 * design records on every read.
 */
namespace ConnectionDesignFramework.Joint
{
  using ConnectionDesignFramework.Registry;
  using Database;
  using SteelFrameConnectionElements;
  using SteelFrameConnectionElements.Connector;
  using SteelFrameConnectionElements.Definitions.Connectors;
  using SteelFrameConnectionElements.Definitions.Elements;
  using SteelFrameConnectionElements.Design;
  using SteelFrameConnectionElements.Drawing._3D;
  using SteelFrameConnectionElements.Drawing.Dxf;
  using SteelFrameConnectionElements.Plates;

  /// <summary>
  /// Derives from StiffenerSupportBeamJointDxf, so RenderDxf can add the column stiffener drawing
  /// to the joint drawing.
  /// </summary>
  public class PRConnectorJoint : StiffenerSupportBeamJointDxf
  {
    #region Fields

    /// <summary>
    /// Created once in the constructor and never replaced. The setters, GetConnector and the angle
    /// overrides all act on this one object, so the base class and this class see the same
    /// connector state.
    /// </summary>
    private readonly TPRConnectorDXF m_connector;

    #endregion Fields

    #region Private Methods
    //---------------------------------------------------------------------------------------------------------
    private double GetPRConnectorThicknessAtBeamFlange()
    {
      // Angle connectors use tp of PRConnectorSupport itself. Every other connector type uses tw
      // of PRConnectorSupport's Section. The value feeds both right beam offsets.
      if (m_connector.PRConnectorType.IsAngleConnector())
        return m_connector.PRConnectorSupport.tp;

      return m_connector.PRConnectorSupport.Section.tw;
    }

    private SectionIInfo CreateBeamSectionInfo()
    {
      // Section info for the beam plate section, with no built-up flange position; BeamMemberInfo
      // uses it.
      return new SectionIInfo( m_connector.BeamPlate.Section, BuiltUpIFlangePosition.None );
    }

    private SectionIInfo CreateLeftBeamSectionInfo()
    {
      // Takes the opposite beam's section from the stiffener connector's LeftBeamSection rather
      // than from a plate of this joint.
      return new SectionIInfo( GetStiffenerConnector().LeftBeamSection, BuiltUpIFlangePosition.None );
    }

    /// <summary>
    /// Combines the beam section, the beam plate material and the connector's skew and slope. The
    /// angles are read from m_connector, which SetSlopeAngle and SetSkewAngle keep equal to the
    /// base values.
    /// </summary>
    private RBeamIInfo GetBeamMemberInfo()
    {
      return new RBeamIInfo(   CreateBeamSectionInfo(),
                               m_connector.BeamPlate.Material,
                               m_connector.SkewAngle,
                               m_connector.SlopeAngle,
                               MemberSectionType.Prismatic );
    }

    /// <summary>
    /// Built from the support plate's section and material plus the connector's
    /// SupportPositionType.
    /// </summary>
    private RSupportInfo GetSupportMemberInfo()
    {
      return new RSupportInfo( m_connector.SupportPlate.Section,
                               m_connector.SupportPlate.Material,
                               m_connector.SupportPositionType );
    }

    /// <summary>
    /// Every argument except HasOppositeBeam comes from the stiffener connector. HasOppositeBeam is
    /// read from the joint itself.
    /// </summary>
    private RColumnPanelZoneInfo GetColumnPanelZoneInfo()
    {
      return new RColumnPanelZoneInfo( GetStiffenerConnector().WebPanelZoneStiffenersType,
                                       GetStiffenerConnector().DoublerLocation,
                                       GetStiffenerConnector().TransverseStiffenersLocation,
                                       GetStiffenerConnector().RightArm,
                                       GetStiffenerConnector().LeftArm,
                                       GetStiffenerConnector().LeftBeamSlopeAngle,
                                       HasOppositeBeam,
                                       GetStiffenerConnector().FlangeForcesCoincide(),
                                       GetStiffenerConnector().CenteredMembers );
    }

    /// <summary>
    /// Describes the opposite beam entirely from the stiffener connector's LeftBeam values,
    /// mirroring GetBeamMemberInfo for the other side.
    /// </summary>
    private RBeamIInfo GetOppositeBeamMemberInfo()
    {
      return new RBeamIInfo( CreateLeftBeamSectionInfo(),
                             GetStiffenerConnector().LeftBeamMaterial,
                             GetStiffenerConnector().LeftBeamSkewAngle,
                             GetStiffenerConnector().LeftBeamSlopeAngle,
                             MemberSectionType.Prismatic );
    }

    /// <summary>
    /// Bolt, plate type, column count, hole, size, spacing and slot come from the LeftBeamConnector
    /// object. Connector type, thickness and weld size come from separate LeftBeam values on the
    /// stiffener connector.
    /// </summary>
    private RBeamToColumnConnectorInfo GetOppositeConnectorInfo()
    {
      return new RBeamToColumnConnectorInfo( GetStiffenerConnector().LeftBeamConnector.Bolt,
                                             GetStiffenerConnector().LeftBeamConnectorType,
                                             GetStiffenerConnector().LeftBeamConnector.PlateType,
                                             GetStiffenerConnector().LeftBeamConnector.ncol,
                                             GetStiffenerConnector().LeftBeamConnector.HoleType,
                                             GetStiffenerConnector().LeftBeamConnectorThickness,
                                             GetStiffenerConnector().LeftBeamConnector.Length,
                                             GetStiffenerConnector().LeftBeamConnector.Width,
                                             GetStiffenerConnector().LeftBeamConnector.SpaH,
                                             GetStiffenerConnector().LeftBeamConnectorWeldSize,
                                             GetStiffenerConnector().LeftBeamConnector.VertSlot );
    }

    private RStiffenerTransverseInfo GetTransverseStiffenerInfo()
    {
      // Plate dimensions and material, then the weld record, are bundled first; corner clips,
      // location and the full-depth flag are added around them.
      RRectangularFixedPlateInfo BasicPlateInfo = new RRectangularFixedPlateInfo(  GetStiffenerConnector().TransverseStiffenersLength,
                                                                                   GetStiffenerConnector().TransverseStiffenersWidth,
                                                                                   GetStiffenerConnector().TransverseStiffenersTp,
                                                                                   GetStiffenerConnector().TransverseStiffenersMaterial );

      RWeldInfo WeldInfo = new RWeldInfo( GetStiffenerConnector().TransverseStiffenersWeld,
                                          GetStiffenerConnector().StiffenerWeldType,
                                          GetStiffenerConnector().TransverseStiffenersWeldSize );

      return new RStiffenerTransverseInfo(   BasicPlateInfo, WeldInfo,
                                             GetStiffenerConnector().TransverseStiffenersCornerClipLength,
                                             GetStiffenerConnector().TransverseStiffenersCornerClipWidth,
                                             GetStiffenerConnector().TransverseStiffenersLocation,
                                             GetStiffenerConnector().IsTransverseStiffenersFullDepth );
    }

    private RStiffenerDoublerInfo GetDoublerStiffenerInfo()
    {
      // The plate length is SupportSectionD and its width is SupportSectionD minus two
      // SupportSectionK. For SupportSectionD 12 and SupportSectionK 1, the plate is 12 long and 10
      // wide.
      RRectangularFixedPlateInfo BasicPlateInfo = new RRectangularFixedPlateInfo( m_connector.SupportSectionD,
                                                                                  m_connector.SupportSectionD - 2.0 * m_connector.SupportSectionK,
                                                                                  GetStiffenerConnector().WebStiffenerThickness,
                                                                                  GetStiffenerConnector().WebStiffenerMaterial );

      RWeldInfo WeldInfo = new RWeldInfo( GetStiffenerConnector().WebStiffenerWeld,
                                          GetStiffenerConnector().WebStiffenerWeldType,
                                          GetStiffenerConnector().WebStiffenerWeldSize );

      return new RStiffenerDoublerInfo(   BasicPlateInfo,
                                          WeldInfo,
                                          GetStiffenerConnector().NumberOfDoublers,
                                          GetStiffenerConnector().WebStiffenerMaterial.Fy,
                                          GetStiffenerConnector().DoublersFlush );
    }

    private RDiagonalStiffenersInfo GetDiagonalStiffenerInfo()
    {
      // Unlike the transverse and doubler records, these values come from the inherited joint
      // properties, not from GetStiffenerConnector().
      RRectangularFixedPlateInfo BasicPlateInfo = new RRectangularFixedPlateInfo( DiagonalStiffenerLength,
                                                                                  WebStiffenerWidth,
                                                                                  WebStiffenerTp,
                                                                                  WebStiffenerMaterial );

      RWeldInfo WeldInfo = new RWeldInfo( WebStiffenerWeld, WebStiffenerWeldType, WebStiffenerWeldSize );

      return new RDiagonalStiffenersInfo( BasicPlateInfo,
                                          WeldInfo,
                                          WebStiffenerCornerClipLength,
                                          WebStiffenerCornerClipWidth,
                                          DiagonalStiffenerSlopeAngle );
    }

    #endregion Private Methods

    #region Protected Methods
    //---------------------------------------------------------------------------------------------------------

    protected override double GetRightTopBeamOffset()
    {
      // The right beam's top offset is the connector thickness at the beam flange, negated. An
      // angle with tp 0.5 gives -0.5.
      return -GetPRConnectorThicknessAtBeamFlange();
    }

    protected override double GetRightBottomBeamOffset()
    {
      // Same value as the top offset, so both flanges shift by the same amount.
      return -GetPRConnectorThicknessAtBeamFlange();
    }

    protected override TConnectorDXF GetConnector()
    {
      // Lets inherited code reach the PR connector as a TConnectorDXF.
      return m_connector;
    }

    protected override void SetSlopeAngle( double Value )
    {
      // The base update runs first and the connector copy follows, so the joint and m_connector
      // hold the same slope that BeamMemberInfo reports.
      base.SetSlopeAngle( Value );
      m_connector.SlopeAngle = Value;
    }

    protected override void SetSkewAngle( double Value )
    {
      // Keeps the connector's skew equal to the base value, as SetSlopeAngle does for slope.
      base.SetSkewAngle( Value );
      m_connector.SkewAngle = Value;
    }

    protected override void UpdateStiffener()
    {
      // Marks the stiffener connector's right beam connection as a PR connector and gives it this
      // connector's PRConnectorBeam plate.
      GetStiffenerConnector().RightBeamConnectorType = MomentConnectorTypes.PrConnector;
      GetStiffenerConnector().RightBeamPlate = m_connector.PRConnectorBeam;
    }

    #endregion Protected Methods

    #region Constructor

    public PRConnectorJoint()
    {
      // Builds the connector from the plates returned by GetBeamPlate and GetSupportPlate. Every
      // property and override depends on this field, so it is set before anything else.
      m_connector = new TPRConnectorDXF(GetBeamPlate(), GetSupportPlate());

      // New joints start with a welded support connection.
      SetSupportConnectionType(ConnectionTypes.Welded);
    }

    #endregion Constructors

    #region Public Methods
    //---------------------------------------------------------------------------------------------------------
    [Rendering3DMethodAttribute]
    public void Render3D( Id3d d3d, bool DrawMembers )
    {
      // DrawMembers true draws the members together with the connectors; false draws the
      // connectors alone.
      if (DrawMembers)
        DrawMembersAndConnectors(d3d);
      else
        DrawConnectors( d3d );

    }

    [RenderingDxfMethodAttribute]
    public void RenderDxf(IDxf Dxf, int Index)
    {
      // Draws the joint and then, unless the support has a rectangular section, its column
      // stiffeners.
      DrawDxfStiffenerSupportBeamJoint(Dxf, Index);

      DrawDxf( Dxf, Index );
    }

    public override void UpdateData()
    {
      // The base update runs first, and the column-end branch below adds to the DrawingLength that
      // the base leaves.
      base.UpdateData();

      // Only column-end supports are adjusted; all other supports keep the base values.
      if (IsColumnEnd)
      {
        // The eccentricity is always minus half of the length added below. An angle with b 4 gives
        // -2 and adds 4. A tee with bf 6 and tw 0.5 gives -1.625 and adds 3.25.
        Support.VerticalEccentricity =  m_connector.PRConnectorType.IsAngleConnector() ?
                                        -0.5 * m_connector.PRConnectorSupport.b :
                                        -0.25 * (m_connector.PRConnectorSectionTee.bf + m_connector.PRConnectorSectionTee.tw);

        Support.DrawingLength +=  ( m_connector.PRConnectorType.IsAngleConnector() ?
                                    m_connector.PRConnectorSupport.b :
                                    0.5 * (m_connector.PRConnectorSectionTee.bf + m_connector.PRConnectorSectionTee.tw) );
      }
    }

#endregion
    #region Public Properties

    public double PRConnectorLength
    {
      get { return m_connector.PRConnectorLength; }
      // With a non-welded beam, any assignment ignores the given value and recomputes the length
      // from the current bolt values. Setback, PRConnectorBeamLeV, PRConnectorBeamNcol and
      // PRConnectorBeamSpaH must therefore be set before this property.
      set
      {
        // A welded beam connection stores the assigned length unchanged.
        if (BeamConnectionType == ConnectionTypes.Welded)
          m_connector.PRConnectorLength = value;
        else
        {
          // Length = Setback + PRConnectorBeamLeV + (PRConnectorBeamNcol - 1) *
          // PRConnectorBeamSpaH; Setback 0.5, LeV 1.5, Ncol 3 and SpaH 3 give 8.0. A
          // beam-to-column-web joint on an I-shaped support then loses (support section bf -
          // support plate tp) / 2, so bf 8 and tp 0.5 bring 8.0 down to 4.25. An Ncol of 1 drops
          // the spacing term.
          m_connector.PRConnectorLength = GetBeamPlate().Setback +
                                            PRConnectorBeamLeV +
                                            (PRConnectorBeamNcol-1) * PRConnectorBeamSpaH;
          //It's needed due to the differences between xsections and sections in Connections
          if (SupportPositionType == JointType.BeamToColumnWeb && GetSupportPlate().Section.Shape == SectionShapes.I)
            m_connector.PRConnectorLength -= (GetSupportPlate().Section.bf - GetSupportPlate().tp)/ 2;
        }
      }
    }

    public Material PRConnectorMaterial
    {
      get {return m_connector.Material;}
      set {m_connector.Material = value;}
    }

    public Section PRConnectorSectionAngle
    {
      get { return m_connector.PRConnectorSectionAngle; }
      set { m_connector.PRConnectorSectionAngle = value; }
    }

    public Section PRConnectorSectionTee
    {
      get {return m_connector.PRConnectorSectionTee;}
      set {m_connector.PRConnectorSectionTee = value;}
    }

    public double PRConnectorBeamLeH
    {
      get { return m_connector.PRConnectorBeamLeH; }
      set { m_connector.PRConnectorBeamLeH = value; }
    }

    public double PRConnectorBeamLeV
    {
      get { return m_connector.PRConnectorBeamLeV; }
      set { m_connector.PRConnectorBeamLeV = value; }
    }

    public int PRConnectorBeamNcol
    {
      get { return m_connector.PRConnectorBeamNcol; }
      set { m_connector.PRConnectorBeamNcol = value; }
    }

    public int PRConnectorBeamNrow
    {
      get { return m_connector.PRConnectorBeamNrow; }
      set { m_connector.PRConnectorBeamNrow = value; }
    }

    public double PRConnectorBeamSpaH
    {
      get { return m_connector.PRConnectorBeamSpaH; }
      set { m_connector.PRConnectorBeamSpaH = value; }
    }
    public double PRConnectorBeamSpaH2
    {
      get { return m_connector.PRConnectorBeamSpaH2; }
      set { m_connector.PRConnectorBeamSpaH2 = value; }
    }

    public double PRConnectorBeamSpaV
    {
      get { return m_connector.PRConnectorBeamSpaV; }
      set { m_connector.PRConnectorBeamSpaV = value; }
    }

    public HoleTypes PRConnectorBeamHoleType
    {
      get { return m_connector.PRConnectorBeamHoleType; }
      set { m_connector.PRConnectorBeamHoleType = value; }
    }

    public SlotDirection PRConnectorBeamVertSlot
    {
      get { return m_connector.PRConnectorBeamVertSlot; }
      set { m_connector.PRConnectorBeamVertSlot = value; }
    }

    /// <summary>
    /// Exposes the beam weld as an integer D that WeldTools converts to and from the stored
    /// PRConnectorBeamWeldSize. WeldBeamD uses that same stored size, so setting either property
    /// changes both.
    /// </summary>
    public int PRConnectorBeamWeldD
    {
      get { return WeldTools.WeldSizeToWeldD(m_connector.PRConnectorBeamWeldSize); }
      set { m_connector.PRConnectorBeamWeldSize = WeldTools.WeldDToWeldSize(value); }
    }

    public HoleTypes BeamHoleType
    {
      get { return m_connector.BeamHoleType; }
      set { m_connector.BeamHoleType = value; }
    }

    public SlotDirection BeamVertSlot
    {
      get { return m_connector.BeamVertSlot; }
      set { m_connector.BeamVertSlot = value; }
    }

    public HoleTypes SupportHoleType
    {
      get { return m_connector.SupportHoleType; }
      set { m_connector.SupportHoleType = value; }
    }

    public SlotDirection SupportVertSlot
    {
      get { return m_connector.SupportVertSlot; }
      set { m_connector.SupportVertSlot = value; }
    }

    public Bolt BoltsBeam
    {
      get { return m_connector.BoltsBeam; }
      set { m_connector.BoltsBeam = value; }
    }
    public Bolt BoltsSupport
    {
      get { return m_connector.BoltsSupport; }
      set { m_connector.BoltsSupport = value; }
    }

    public Weld WeldBeam
    {
      get { return m_connector.WeldBeam; }
      set { m_connector.WeldBeam = value; }
    }

    /// <summary>
    /// Reads and writes the same PRConnectorBeamWeldSize as PRConnectorBeamWeldD.
    /// </summary>
    public int WeldBeamD
    {
      get { return WeldTools.WeldSizeToWeldD(m_connector.PRConnectorBeamWeldSize); }
      set { m_connector.PRConnectorBeamWeldSize = WeldTools.WeldDToWeldSize(value);}
    }


    public FilletArrangeType WeldsBeamArrange
    {
      get { return m_connector.WeldsBeamArrange; }
      set { m_connector.WeldsBeamArrange = value; }
    }

    public double WeldSetback
    {
      get { return m_connector.WeldSetback; }
      set { m_connector.WeldSetback = value; }
    }

    public double PRConnectorSupportLeH
    {
      get { return m_connector.PRConnectorSupportLeH; }
      set { m_connector.PRConnectorSupportLeH = value; }
    }

    public double PRConnectorSupportLeV
    {
      get { return m_connector.PRConnectorSupportLeV; }
      set { m_connector.PRConnectorSupportLeV = value; }
    }

    public int PRConnectorSupportNcol
    {
      get { return m_connector.PRConnectorSupportNcol; }
      set { m_connector.PRConnectorSupportNcol = value; }
    }
    
    public int PRConnectorSupportNrow
    {
      get { return m_connector.PRConnectorSupportNrow; }
      set { m_connector.PRConnectorSupportNrow = value; }
    }

    public double PRConnectorSupportSpaH
    {
      get { return m_connector.PRConnectorSupportSpaH; }
      set { m_connector.PRConnectorSupportSpaH = value; }
    }

    public double PRConnectorSupportSpaV
    {
      get { return m_connector.PRConnectorSupportSpaV; }
      set { m_connector.PRConnectorSupportSpaV = value; }
    }

    public double PRConnectorSupportSpaH2
    {
      get { return m_connector.PRConnectorSupportSpaH2; }
      set { m_connector.PRConnectorSupportSpaH2 = value; }
    }

    public HoleTypes PRConnectorSupportHoleType
    {
      get { return m_connector.PRConnectorSupportHoleType; }
      set { m_connector.PRConnectorSupportHoleType = value; }
    }

    public SlotDirection PRConnectorSupportVertSlot
    {
      get { return m_connector.PRConnectorSupportVertSlot; }
      set { m_connector.PRConnectorSupportVertSlot = value; }
    }

    public bool ShortSideonBeam
    {
      get { return m_connector.ShortSideOnBeam; }
      set { m_connector.ShortSideOnBeam = value; }
    }

    public double TeeLength
    {
      get { return m_connector.PRConnectorTeeLength; }
      set { m_connector.PRConnectorTeeLength = value; }
    }

    /// <summary>
    /// Reads and writes PRConnectorType, the value that picks the angle or tee branch in the beam
    /// offsets and in UpdateData.
    /// </summary>
    public PRConnectorType IsAngle
    {
      get { return m_connector.PRConnectorType; }
      set { m_connector.PRConnectorType = value; }
    }

    /// <summary>
    /// Returns the live connector. Changes made through it skip this class's setters, including the
    /// derived PRConnectorLength rule.
    /// </summary>
    public TPRConnectorDXF Connector
    {
      get { return m_connector;}
    }

    /// <summary>
    /// Each Info property calls its builder on every read, so the record reflects the current
    /// connector and stiffener values and nothing is cached.
    /// </summary>
    public RStiffenerTransverseInfo TransverseStiffenerInfo
    {
      get { return GetTransverseStiffenerInfo(); }
    }

    public RDiagonalStiffenersInfo DiagonalStiffenerInfo
    {
      get { return GetDiagonalStiffenerInfo(); }
    }

    public RStiffenerDoublerInfo DoublerStiffenerInfo
    {
      get { return GetDoublerStiffenerInfo(); }
    }

    public RSupportInfo SupportMemberInfo
    {
      get { return GetSupportMemberInfo(); }
    }

    public RBeamIInfo BeamMemberInfo
    {
      get { return GetBeamMemberInfo(); }
    }

    public RColumnPanelZoneInfo ColumnPanelZoneInfo
    {
      get { return GetColumnPanelZoneInfo(); }
    }

    public RBeamIInfo OppositeBeamMemberInfo
    {
      get { return GetOppositeBeamMemberInfo(); }
    }

    public RBeamToColumnConnectorInfo OppositeConnectorInfo
    {
      get { return GetOppositeConnectorInfo(); }
    }

    /// <summary>
    /// Builds the description text with PlateTools from the transverse stiffener plate's length,
    /// width and thickness.
    /// </summary>
    public string TransStiffenerDescription
    {
      get
      {
        var TransInfo = GetTransverseStiffenerInfo();
        var PlateInfo = TransInfo.BasicPlateInfo;

        return  PlateTools.BuildPlateDescription(PlateInfo.Length,
                                                  GetTransverseStiffenerInfo().BasicPlateInfo.Width,
                                                  GetTransverseStiffenerInfo().BasicPlateInfo.Thickness);
      }
    }

    public double TransStiffenerLength
    {
      // Same as the stiffener connector's TransverseStiffenersLength, passed through the rebuilt
      // record.
      get { return GetTransverseStiffenerInfo().BasicPlateInfo.Length; }
    }

    public string PanelZoneStiffenerDescription
    {
      get
      {
        // Uses DoublerLength, WebStiffenerWidth and WebStiffenerThickness from the stiffener
        // connector. These are separate from the SupportSectionD-based plate in
        // DoublerStiffenerInfo.
        return PlateTools.BuildPlateDescription(GetStiffenerConnector().DoublerLength,
                                                 GetStiffenerConnector().WebStiffenerWidth,
                                                 GetStiffenerConnector().WebStiffenerThickness);
      }
    }

    public string PanelZoneDiagonalStiffenerDescription
    {
      get
      {
        // Length, width and thickness come from the diagonal record, so they trace back to the
        // inherited DiagonalStiffenerLength, WebStiffenerWidth and WebStiffenerTp.
        var DiagonalInfo = GetDiagonalStiffenerInfo();

        return PlateTools.BuildPlateDescription(DiagonalInfo.Length, 
                                                GetDiagonalStiffenerInfo().Width, 
                                                GetDiagonalStiffenerInfo().Thickness);
      }
    }

    public double PanelZoneStiffenerWidth
    {
      get { return GetStiffenerConnector().WebStiffenerWidth; }
    }

    public double PanelZoneStiffenerLength
    {
      // Read from DoublerLength, not from the plate length in DoublerStiffenerInfo.
      get { return GetStiffenerConnector().DoublerLength; }
    }

    public double ConnectorLengthOnBeam
    {
      // Reads PRConnectorWidthBeamSide; ConnectorLengthOnSupport below reads the support-side
      // counterpart.
      get { return m_connector.PRConnectorWidthBeamSide; }
    }

    public double ConnectorLengthOnSupport
    {
      get { return m_connector.PRConnectorWidthSupportSide; }
    }

    #endregion
  }
}
