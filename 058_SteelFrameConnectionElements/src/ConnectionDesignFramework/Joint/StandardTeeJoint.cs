/*
 * Models a beam-to-support joint joined by a standard tee, and keeps nearly all of its settings in
 * one TStandardTeeConnectorDxf that the base class reaches through GetConnector. GetSetback
 * returns the larger of the beam plate setback and the tee section's k, and UpdateData copies the
 * joint's Setback onto Beam after the base update. Slope changes go to both the base and the
 * connector. Render3D draws either the members with the single connector or the connector alone,
 * and RenderDxf adds the DXF view.
 */
namespace ConnectionDesignFramework.Joint
{
  using System;

  using ConnectionDesignFramework.Database;
  using ConnectionDesignFramework.Registry;

  using SteelFrameConnectionElements;
  using SteelFrameConnectionElements.Connector;
  using SteelFrameConnectionElements.Drawing._3D;
  using SteelFrameConnectionElements.Drawing.Dxf;
  using SteelFrameConnectionElements.Plates;

  public class StandardTeeJoint : SupportBeamJointDXFDeprecated
  {
    #region Fields

    /// <summary>
    /// Built in the constructor from the base beam and support plates and never replaced; every
    /// property below reads or writes it.
    /// </summary>
    private readonly TStandardTeeConnectorDxf m_connector;

    #endregion Fields

    #region Private Methods
    //---------------------------------------------------------------------------------------------------------
    
    protected override TConnectorDXF GetConnector()
    {
      return m_connector;
    }

    protected override double GetSetback()
    {
      // With a tee section, the larger of the two values wins: a beam setback of 0.5 and k of
      // 1.125 give 1.125.
      if (m_connector.Section != null)
        return Math.Max(GetBeamPlate().Setback, m_connector.Section.k);

      // Without a tee section the result is 0.0, even when the beam plate holds a nonzero setback.
      return 0.0;
    }

    protected override void SetSetback(double Value)
    {
      // Writes only the beam plate setback. A value smaller than the section's k still reads back
      // as k through GetSetback.
      GetBeamPlate().Setback = Value;
    }

    protected override void SetSlopeAngle(double Value)
    {
      // Keeps the connector's slope equal to the base value; skew is not copied in this class.
      base.SetSlopeAngle(Value);
      m_connector.SlopeAngle = Value;
    }
    
    #endregion Private Methods

    #region Constructor

    public StandardTeeJoint()
    {
      // The connector receives the plates returned by GetBeamPlate and GetSupportPlate, so it
      // works on the joint's beam and support data.
      m_connector = new TStandardTeeConnectorDxf(GetBeamPlate(), GetSupportPlate());
    }

    #endregion Constructors

    #region Public Methods
    //---------------------------------------------------------------------------------------------------------
    [Rendering3DMethodAttribute]
    public void Render3D(Id3d d3d, bool DrawMembers)
    {
      // DrawMembers chooses between drawing the members plus the single connector and drawing the
      // connector alone.
      if (DrawMembers)
        DrawMembersAndSingleConnector(d3d);
      else
        DrawSingleConnector(d3d);
    }

    [RenderingDxfMethodAttribute]
    public void RenderDxf(IDxf Dxf, int Index)
    {
      DrawDxf( Dxf, Index );
    }

    public override void UpdateData()
    {
      base.UpdateData();
      // Runs after base.UpdateData, so Beam ends this call holding the joint's Setback.
      Beam.Setback = Setback;
    }

    #endregion
    #region Public Properties

    public double TeeLength
    {
      get { return m_connector.TeeLength; }
      set { m_connector.TeeLength = value; }
    }

    public Section Section
    {
      get { return m_connector.Section; }
      set { m_connector.Section = value; }
    }

    public Material Material
    {
      get { return m_connector.Material; }
      set { m_connector.Material = value; }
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

    public Weld WeldSupport
    {
      get { return m_connector.WeldSupport; }
      set { m_connector.WeldSupport = value; }
    }

    /// <summary>
    /// Integer D form of the beam weld size, converted through WeldTools on each get and set.
    /// SupportWeldD does the same for the support weld size.
    /// </summary>
    public int BeamWeldD
    {
      get { return WeldTools.WeldSizeToWeldD(m_connector.BeamWeldSize); }
      set { m_connector.BeamWeldSize = WeldTools.WeldDToWeldSize(value);}
    }

    public int SupportWeldD
    {
      get { return WeldTools.WeldSizeToWeldD(m_connector.SupportWeldSize); }
      set { m_connector.SupportWeldSize = WeldTools.WeldDToWeldSize(value); }
    }

    public double TeeSupportLeV
    {
      get { return m_connector.TeeSupportLeV; }
      set { m_connector.TeeSupportLeV = value; }
    }

    public double TeeSupportLeH
    {
      get { return m_connector.TeeSupportLeH; }
      set { m_connector.TeeSupportLeH = value; }
    }

    public double TeeSupportSpaV
    {
      get { return m_connector.TeeSupportSpav; }
      set { m_connector.TeeSupportSpav = value; }
    }

    public int TeeSupportNcol
    {
      get { return m_connector.TeeSupportncol; }
      set { m_connector.TeeSupportncol = value; }
    }

    public int TeeSupportNrow
    {
      get { return m_connector.TeeSupportnrow; }
      set { m_connector.TeeSupportnrow = value; }
    }

    public double TeeBeamLeV
    {
      get { return m_connector.TeeBeamLeV; }
      set { m_connector.TeeBeamLeV = value; }
    }

    public double TeeBeamLeH
    {
      get { return m_connector.TeeBeamLeH; }
      set { m_connector.TeeBeamLeH = value; }
    }

    public double TeeBeamSpaV
    {
      get { return m_connector.TeeBeamSpaV; }
      set { m_connector.TeeBeamSpaV = value; }
    }

    public double TeeBeamSpaH
    {
      get { return m_connector.TeeBeamSpaH; }
      set { m_connector.TeeBeamSpaH = value; }
    }

    public int TeeBeamNcol
    {
      get { return m_connector.TeeBeamncol; }
      set { m_connector.TeeBeamncol = value; }
    }

    public int TeeBeamNrow
    {
      get { return m_connector.TeeBeamnrow; }
      set { m_connector.TeeBeamnrow = value; }
    }

    public ConnectionPosition PosOfConnection
    {
      get { return m_connector.PosOfConnection; }
      set { m_connector.PosOfConnection = value; }
    }

    public bool IsBoltGroupNAatCG
    {
      get { return m_connector.IsBoltGroupNAatCG; }
      set { m_connector.IsBoltGroupNAatCG = value; }
    }

    /// <summary>
    /// The setter stores into DistTopEdgeUser while the getter returns DistTopEdge, so the value
    /// read back is the connector's DistTopEdge and need not equal the value assigned.
    /// </summary>
    public double DistTopEdge
    {
      get { return m_connector.DistTopEdge; }
      set { m_connector.DistTopEdgeUser = value; }
    }

    public FilletArrangeType ArrangeType
    {
      get { return m_connector.ArrangeType; }
      set { m_connector.ArrangeType = value; }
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

    public HoleTypes TeeBeamHoleType
    {
      get { return m_connector.TeeBeamHoleType; }
      set { m_connector.TeeBeamHoleType = value; }
    }

    public SlotDirection TeeBeamVertSlot
    {
      get { return m_connector.TeeBeamVertSlot; }
      set { m_connector.TeeBeamVertSlot = value; }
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

    public HoleTypes TeeSupportHoleType
    {
      get { return m_connector.TeeSupportHoleType; }
      set { m_connector.TeeSupportHoleType = value; }
    }

    public SlotDirection TeeSupportVertSlot
    {
      get { return m_connector.TeeSupportVertSlot; }
      set { m_connector.TeeSupportVertSlot = value; }
    }

    /// <summary>
    /// Exposes the live connector; changes made through it bypass these properties.
    /// </summary>
    public TStandardTeeConnectorDxf Connector
    {
      get { return m_connector; }
    }

    #endregion
  }
}
