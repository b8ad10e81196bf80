using System;
using ConnectionDesignFramework.Database;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Members
{
    /// <summary>
    /// Abstract base for a brace fastened straight to the gusset, without claw angles or splice
    /// plates: bolted through its face (a bolted round plate for hollow sections) or fillet welded.
    /// The connector type picks the connector; the brace face is the connector's beam plate and a
    /// plate of the gusset thickness its support plate. The brace overlaps the gusset by the
    /// connector's length on the gusset.
    /// </summary>
    public abstract class TDirectlyConnectedBrace : TBraceDXF
    {
        private readonly TGenericPlate m_bracePlate;
        private readonly TGenericPlate m_gussetPlate;
        private ConnectionTypes m_connectorType;
        private TDirectlyConnector m_directlyConnector;

        /// <summary>
        /// Thickness of the brace face that lies on the gusset.
        /// </summary>
        protected abstract double GetBraceFaceThickness();

        /// <summary>
        /// The connector is made on first use, after construction, because a hollow section's
        /// bolted round plate takes the brace rotation, which a subclass settles in its own
        /// constructor.
        /// </summary>
        protected TDirectlyConnector GetDirectlyConnector()
        {
            if (m_directlyConnector == null && m_connectorType != ConnectionTypes.Unconnected)
                m_directlyConnector = CreateDirectlyConnector(m_connectorType);
            return m_directlyConnector;
        }

        private TDirectlyConnector CreateDirectlyConnector(ConnectionTypes Value)
        {
            m_bracePlate.PlateType = Value;
            m_gussetPlate.PlateType = Value;
            TDirectlyConnector connector;
            if (Value == ConnectionTypes.Welded)
                connector = new TFilletWeldConnectorDXF(m_bracePlate, m_gussetPlate);
            else if (SectionShape == SectionShapes.HSS_RECT || SectionShape == SectionShapes.HSS_CIRC)
                connector = new BoltedRoundPlateConnectorDXF(m_bracePlate, m_gussetPlate, GetRotation());
            else
                connector = new TDirectlyBoltedConnectorDXF(m_bracePlate, m_gussetPlate);
            connector.OnDxfVariable = OnDXFVariable;
            return connector;
        }

        /// <summary>
        /// A new type replaces the connector; Unconnected leaves the brace without one.
        /// </summary>
        protected virtual void SetConnectorType(ConnectionTypes Value)
        {
            if (Value == m_connectorType && m_directlyConnector != null)
                return;
            m_connectorType = Value;
            m_directlyConnector = null;
            if (GetDirectlyConnector() != null)
                UpdateDirectlyConnector();
        }

        private double GetConnectorLengthOnGusset()
        {
            return GetDirectlyConnector() == null ? 0.0 : GetDirectlyConnector().GetLengthOnGusset();
        }

        /// <summary>
        /// Length of the brace face across the gusset.
        /// </summary>
        protected virtual double GetLengthOnGusset()
        {
            return GetInPlaneDepth();
        }

        protected virtual double GetLengthOnGussetWithReinforcement()
        {
            return Math.Max(GetLengthOnGusset(), ReinforcementWidth);
        }

        protected virtual double GetReinforcementSeparation()
        {
            return IsReinforced ? ReinforcementThickness : 0.0;
        }

        #region Geometry on the gusset

        /// <summary>
        /// The connector overlaps the gusset behind its end line, plus one section depth beyond.
        /// </summary>
        protected override double GetDrawingLength()
        {
            return GetConnectorLengthOnGusset() + GetSectionDepth();
        }

        protected override double GetLengthUp()
        {
            return GetLengthOnGussetWithReinforcement() / 2.0 + GussetPlate.L1;
        }

        protected override double GetLengthDown()
        {
            return GetLengthOnGussetWithReinforcement() / 2.0 + GussetPlate.L2;
        }

        /// <summary>
        /// The gusset end line must lie far enough from the work point that the connector, plus the
        /// edge distance Le, clears the column and beam limits, and that the gusset corners above
        /// and below the brace do too.
        /// </summary>
        protected override double GetDistanceToWP()
        {
            double la = GetConnectorLengthOnGusset() + GussetPlate.Le;
            double lc = GetLengthOnGussetWithReinforcement() / 2.0;
            double VL = GetVerticalLimit() - GetWPx();
            double HL = GetHorizontalLimit() - GetWPy();

            double sol = VL / CosAngle + la + lc * Math.Abs(TanAngle);
            sol = Math.Max(sol, VL / CosAngle + GetLengthUp() * TanAngle);
            sol = Math.Max(sol, VL / CosAngle - GetLengthDown() * TanAngle);

            if (Math.Abs(GetHorizontalLimit()) > MathEx.ZERO)
            {
                sol = Math.Max(sol, HL / SinAngle + la + lc / Math.Abs(TanAngle));
                sol = Math.Max(sol, HL / SinAngle - GetLengthUp() / TanAngle);
                sol = Math.Max(sol, HL / SinAngle + GetLengthDown() / TanAngle);
            }
            return sol;
        }

        /// <summary>
        /// The bolt of the connector nearest the work point on the column side: one horizontal edge
        /// distance from the start of the overlap and one vertical edge distance inside the
        /// connector's edge. A welded connector has its end at the weld's start.
        /// </summary>
        protected override xyz GetXPointColumn()
        {
            double x = GetDistanceToWP() - GetConnectorLengthOnGusset();
            double y = GetDirectlyConnector() == null ? 0.0 : GetDirectlyConnector().GetWidth() / 2.0;
            if (GetDirectlyConnector() is TDirectlyBoltedConnector bolted)
            {
                x += bolted.LeH;
                y -= bolted.LeV;
            }
            return new xyz(x, y);
        }

        protected override xyz GetXPointBeam()
        {
            xyz p = GetXPointColumn();
            return new xyz(p.x, -p.y);
        }

        /// <summary>
        /// Fastened length along the brace: the overlap less both edge distances of a bolted
        /// connector, the whole overlap of a weld. The column side is taken the same.
        /// </summary>
        protected override double GetBeamFastenedLength()
        {
            double l = GetConnectorLengthOnGusset();
            if (GetDirectlyConnector() is TDirectlyBoltedConnector bolted)
                l -= 2.0 * bolted.LeH;
            return l;
        }

        protected override double GetColumnFastenedLength()
        {
            return GetBeamFastenedLength();
        }

        protected override double GetLongitudinalLength()
        {
            return GetConnectorLengthOnGusset();
        }

        #endregion

        #region Reinforcement

        /// <summary>
        /// Plates lie on both sides of a double section or of a rectangular tube, on one side
        /// otherwise. Example: 0.5 × 6 on both sides gives 6.
        /// </summary>
        protected override double GetReinforcementArea()
        {
            if (!IsReinforced)
                return 0.0;
            int plates = GetIsDouble() || SectionShape == SectionShapes.HSS_RECT ? 2 : 1;
            return plates * ReinforcementThickness * ReinforcementWidth;
        }

        /// <summary>
        /// Plates lie on the gusset faces, so their centre is half the gusset and half a plate
        /// from the brace axis.
        /// </summary>
        protected override double GetReinforcementX()
        {
            if (!IsReinforced)
                return 0.0;
            return (GussetPlate.tp + ReinforcementThickness) / 2.0;
        }

        protected virtual void DrawReinforcement(Id3d d3d)
        {
            d3d.DrawPlateCenter(ReinforcementLength, ReinforcementWidth, ReinforcementThickness, PlateTypes.Doubler);
        }

        protected virtual void DrawReinforcementWeld(Id3d d3d, bool Invert)
        {
            d3d.PushMatrix();
            if (Invert) d3d.RotateAboutX(180.0);
            d3d.Translate(-ReinforcementLength / 2.0, -GetReinforcementWeldSeparation() / 2.0, ReinforcementThickness / 2.0);
            d3d.RotateAboutX(90.0);
            d3d.DrawWeldFillet(ReinforcementWeldSize, ReinforcementLength, GetReinforcementWeldSeparation(), false);
            d3d.PopMatrix();
        }

        #endregion

        protected override void DrawBrace(Id3d d3d, bool MembersVisible)
        {
            if (GetDirectlyConnector() != null)
                GetDirectlyConnector().DrawSupportPointView(d3d);
        }

        protected override void SetMaterial(Material Value)
        {
            base.SetMaterial(Value);
            m_bracePlate.Material = Value;
        }

        protected override void SetSection(Section Value)
        {
            base.SetSection(Value);
            m_bracePlate.Section = Value;
        }

        /// <summary>
        /// Hands the current gusset, brace face and length to the connector.
        /// </summary>
        private void UpdateDirectlyConnector()
        {
            m_gussetPlate.tp = GussetPlate.tp;
            m_gussetPlate.Material = GussetPlate.Material;
            m_bracePlate.tp = GetBraceFaceThickness();
            m_directlyConnector.ExtraSeparation = GetReinforcementSeparation();
            m_directlyConnector.BraceLength = GetDrawingLength();
            m_directlyConnector.Location = Location;
        }

        public override void UpdateBrace()
        {
            base.UpdateBrace();
            if (GetDirectlyConnector() == null)
                return;
            UpdateDirectlyConnector();
            m_directlyConnector.UpdateData();
        }

        public TDirectlyConnector DirectlyConnector { get { return GetDirectlyConnector(); } }

        public ConnectionTypes ConnectorType { get { return m_connectorType; } set { SetConnectorType(value); } }

        /// <summary>
        /// A new directly connected brace is bolted.
        /// </summary>
        protected TDirectlyConnectedBrace(Section Section)
        {
            m_bracePlate = new TGenericPlate { PlateType = ConnectionTypes.Bolted };
            m_gussetPlate = new TGenericPlate { PlateType = ConnectionTypes.Bolted };
            this.Section = Section;
            m_connectorType = ConnectionTypes.Bolted;
        }
    }
}
