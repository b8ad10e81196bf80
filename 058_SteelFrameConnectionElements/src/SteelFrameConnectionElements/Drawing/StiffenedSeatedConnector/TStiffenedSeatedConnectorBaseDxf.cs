/*
 * Draws a stiffened seated connector into a DXF sink in front, lateral and top views. The public
 * DrawDxf* methods are the entry points, and each decides what to draw from whether the support is
 * bolted. Subclasses supply the stiffener geometry through the virtual getters and supply the
 * stiffener leader. All methods share the IDxf transform and attribute stacks. Every helper that
 * changes them pairs a Push with a Pop, so drawings are positioned relative to whatever origin the
 * caller set. Command IDs are offset by the connector's Location through GetCompleteCommandID.
 */
using XYZ = MathExtensions.XYZ;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using MathExtensions;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Drawing.StiffenedSeatedConnector
{
    public abstract class TStiffenedSeatedConnectorBaseDxf
    {
        private readonly IDxf mDxf;

        /// <summary>
        /// Source of all dimensions, bolt data and description text. Subclasses read it directly.
        /// </summary>
        protected TStiffenedSeatedConnector FConnectorFriend;

        public TStiffenedSeatedConnectorBaseDxf(IDxf Dxf, TStiffenedSeatedConnector Connector)
        {
            mDxf = Dxf;
            FConnectorFriend = Connector;
        }

        /// <summary>
        /// Each subclass draws the stiffener's section and material leader with its own command ID
        /// and label codes, starting at the current origin.
        /// </summary>
        protected abstract void DrawStiffenerLeaderSectionMaterial(double DistanceX, double DistanceY);

        private TOnDxfVariable GetOnDxfVariable()
        {
            return FConnectorFriend.OnDxfVariable;
        }

        private void DrawFrontDimensionSeatBeamTp()
        {
            // Starts at the seat plate's upper right corner, x = length/2 and y = L/2 + t. It
            // measures -t downward, which matches the plate that DrawSeatBeamPlateFrontView places
            // between L/2 and L/2 + t. For example, L = 10 and t = 1 give a dimension from y 6
            // down to 5.
            var R = new RDimensionValues(mDxf, GetCompleteCommandID(127),
                GetSeatBeamPlateLength()/2.0, GetStiffenerLength()/2.0 + GetSeatBeamPlateThickness());
            R.DrawInY(-GetSeatBeamPlateThickness(), 5.0*GlobalUnitSystem.Length.In,
                FConnectorFriend.OnDxfVariable, FConnectorFriend.Location, 74);
        }

        private void DrawFrontDimensionLeaderSeatBeamSecMat()
        {
            // Anchors the leader at the seat plate's left end, at mid-thickness height.
            var Offset = new XYZ.xyz(-GetSeatBeamPlateLength()/2, GetStiffenerLength()/2 + GetSeatBeamPlateThickness()/2, 0.0);
            mDxf.cdxfLeaderHyphen(GetCompleteCommandID(17), Offset, -3.0*GlobalUnitSystem.Length.In,
                5.0*GlobalUnitSystem.Length.In, FConnectorFriend.OnDxfVariable, new[] {FConnectorFriend.Location},
                new[] {54}, FConnectorFriend.GetSeatPlateDescription());
        }

        private void DrawFrontDimensionSpaH()
        {
            var R = new RDimensionValues(mDxf, GetCompleteCommandID(128),
                -FConnectorFriend.StiffenerSupportSpaH/2.0, -GetStiffenerLength()/2.0);
            R.DrawInX(FConnectorFriend.StiffenerSupportSpaH, -5.0*GlobalUnitSystem.Length.In,
                FConnectorFriend.OnDxfVariable, FConnectorFriend.Location, 26);
        }

        private void DrawFrontDimensionLeH()
        {
            var R = new RDimensionValues(mDxf, GetCompleteCommandID(129),
                GetStiffenerSupportBase()/2.0, -GetStiffenerLength()/2.0);
            R.DrawInX(-FConnectorFriend.StiffenerSupportLeH, 8.0*GlobalUnitSystem.Length.In);
        }

        private void DrawFrontDimensionSupportBase()
        {
            var R = new RDimensionValues(mDxf, GetCompleteCommandID(130),
                -GetStiffenerSupportBase()/2.0, -GetStiffenerLength()/2.0);
            R.DrawInX(GetStiffenerSupportBase(), -10.0*GlobalUnitSystem.Length.In);
        }

        private void DrawDxfFrontDimension_LeaderBoltInfo()
        {
            // Points at the first bolt column in from the left edge and the lowest bolt row below
            // the top. For example, base 8 and LeH 1.5 give x = -2.5, and L 12, LeV 1.5 and
            // SpaVTotal 9 give y = 6 - 1.5 - 9 = -4.5.
            var Offset = new XYZ.xyz(-GetStiffenerSupportBase()/2 + FConnectorFriend.StiffenerSupportLeH,
                GetStiffenerLength()/2.0 - FConnectorFriend.StiffenerSupportLeV -
                FConnectorFriend.StiffenerSupportSpaVTotal, 0);
            FConnectorFriend.dxfBoltedSupportInfo(mDxf, Offset, -5.0*GlobalUnitSystem.Length.In,
                7.0*GlobalUnitSystem.Length.In, GetBoltSupportCount());
        }

        private void DrawFrontSupportSideBolted()
        {
            // PushAll also saves the enabled state, so disabling dimensions affects only this bolt
            // drawing and is undone by PopAll.
            mDxf.PushAll();
            mDxf.Translate(GetStiffenerSupportBase()/2, 0.0);
            mDxf.Disable(Bentley.SXPlatform.Core.Drawing.Element.Dimension);
            FConnectorFriend.dxfBoltsForGeneralSupport(mDxf, FConnectorFriend.StiffenerSupport, ViewType.Front);
            mDxf.PopAll();
        }

        private void DrawFrontSupportSideWelded()
        {
            // The weld runs from the stiffener's left face to a point 1 in outside half the
            // support web width and 3 in below.
            FConnectorFriend.dxfWeldFilletBasic(mDxf, new XYZ.xyz[] {new XYZ.xyz(-GetStiffenerBeamTp()/2.0, 0.0), new XYZ.xyz(-GetSupportWebBase()/2.0 - GlobalUnitSystem.Length.In, -3.0*GlobalUnitSystem.Length.In)}, FConnectorFriend.Location, 37, 3);
        }

        private void DrawLateralDimensionLeaderStiffenerSecMat()
        {
            mDxf.PushMatrix();
            // Moves to the stiffener's lower outer corner in the lateral view before the subclass
            // draws its leader. With the base class's default BeamBase of 0, that corner is at x =
            // 0.
            mDxf.Translate(GetStiffenerBeamBase(), -GetStiffenerLength()/2.0);
            DrawStiffenerLeaderSectionMaterial(8.0*GlobalUnitSystem.Length.In, -5.0*GlobalUnitSystem.Length.In);
            mDxf.PopMatrix();
        }

        private void DrawLateralDimensionStiffenerLength()
        {
            // Measures the full stiffener length upward from the bottom outer corner.
            var R = new RDimensionValues(mDxf, GetCompleteCommandID(131), GetStiffenerBeamBase(), -GetStiffenerLength()/2.0);
            R.DrawInY(GetStiffenerLength(), -8.0*GlobalUnitSystem.Length.In);
        }

        private void DrawLateralDimensionStiffenerWidth()
        {
            // Measures the stiffener width from x = 0 along the bottom edge.
            var R = new RDimensionValues(mDxf, GetCompleteCommandID(132), 0, -GetStiffenerLength()/2.0);
            R.DrawInX(GetStiffenerBeamBase(), -7.0*GlobalUnitSystem.Length.In);
        }

        private XYZ.xyz GetWeldSupportFrontViewCommonPoint()
        {
            // Shared end point of the weld symbol and its leader: 1 in beyond half the support web
            // width and 5 in up.
            return new XYZ.xyz(GetSupportWebBase()/2.0 + GlobalUnitSystem.Length.In, 5*GlobalUnitSystem.Length.In);
        }

        protected int GetCompleteCommandID(int Id)
        {
            // Adds the connector Location to a per-drawing constant so that each connector
            // location gets its own command IDs.
            return Id + FConnectorFriend.Location;
        }

        protected TOnDxfVariable OnDxfVariable => GetOnDxfVariable();

        protected double GetSeatBeamPlateWidth()
        {
            return FConnectorFriend.SeatPlateWidth;
        }

        protected double GetSeatBeamPlateLength()
        {
            return FConnectorFriend.SeatPlateLength;
        }

        protected double GetSeatBeamPlateThickness()
        {
            return FConnectorFriend.SeatPlateThickness;
        }

        /// <summary>
        /// Virtual so subclasses can replace the generic stiffener support length with the length
        /// of their own section or plate.
        /// </summary>
        protected virtual double GetStiffenerLength()
        {
            return FConnectorFriend.GetStiffenerSupportLength();
        }

        protected virtual double GetStiffenerBeamBase()
        {
            // Returns zero until a subclass overrides it, so the base lateral plate and dimensions
            // have no width of their own.
            return 0.0;
        }

        protected virtual double GetStiffenerBeamTp()
        {
            return 0.0;
        }

        protected virtual double GetStiffenerSupportBase()
        {
            return FConnectorFriend.GetStiffenerSupportBase();
        }

        protected virtual double GetStiffenerSupportTp()
        {
            return FConnectorFriend.GetStiffenerSupportThickness();
        }

        protected double GetSupportWebBase()
        {
            if (FConnectorFriend.SupportPlate.Section.Shape == SectionShapes.I)
                return FConnectorFriend.SupportPlate.Section.bf;

            if (FConnectorFriend.SupportPlate.Section.Shape == SectionShapes.T)
                return FConnectorFriend.SupportPlate.Section.b;

            return 0.0;
        }

        protected bool IsSupportBolted()
        {
            return FConnectorFriend.IsSupportPlateBolted();
        }

        /// <summary>
        /// Gates the seat plate front dimensions in DrawDxfFrontDimension. The tee subclass limits
        /// it to bolted supports.
        /// </summary>
        protected virtual bool IsValidSeatBeamPlate()
        {
            return true;
        }

        protected int GetBoltSupportCount()
        {
            // Total bolt count, columns times rows; for example, 2 columns and 3 rows give 6.
            return FConnectorFriend.StiffenerSupportNcol*FConnectorFriend.StiffenerSupportNrow;
        }

        protected void DrawSeatBeamPlateTopView()
        {
            // PushAll saves the line style as well as the transform, so the dash-dot style stays
            // local to this plate.
            mDxf.PushAll();
            mDxf.LineStyle(Bentley.SXPlatform.Core.Drawing.LineStyles.DashDot);
            // Shifting by half the width puts the plate's edge at x = 0 rather than centred on the
            // origin.
            mDxf.Translate(GetSeatBeamPlateWidth()/2.0, 0.0);
            mDxf.cdxfGeneralPlate(GetSeatBeamPlateWidth(), GetSeatBeamPlateLength(), 0.0, false);
            mDxf.PopAll();
        }

        protected void DrawSeatBeamPlateLateralView()
        {
            mDxf.PushMatrix();
            // Raises the plate so that its lower face sits at L/2, the top of the stiffener.
            mDxf.Translate(GetSeatBeamPlateWidth()/2.0, (GetStiffenerLength() + GetSeatBeamPlateThickness())/2.0);
            mDxf.cdxfGeneralPlate(GetSeatBeamPlateWidth(), GetSeatBeamPlateThickness(), 0.0, false);
            mDxf.PopMatrix();
        }

        protected void DrawSeatBeamPlateFrontView()
        {
            mDxf.PushMatrix();
            mDxf.Translate(0.0, (GetStiffenerLength() + GetSeatBeamPlateThickness())/2.0);
            mDxf.cdxfGeneralPlate(GetSeatBeamPlateLength(), GetSeatBeamPlateThickness(), 0.0, false);
            mDxf.PopMatrix();
        }

        protected void DrawWeldSupportFrontView(double WeldSize)
        {
            // Saves attributes so that the weld properties set by SetWeldedProperties do not carry
            // over to later drawing.
            mDxf.PushAttrib();
            FConnectorFriend.SetWeldedProperties(mDxf);
            // The fillet symbol starts WeldSize to the left and the leader WeldSize to the right;
            // both converge on the same common point.
            FConnectorFriend.dxfWeldFilletBasic(mDxf, new XYZ.xyz[]{new XYZ.xyz(-WeldSize, 0.0), GetWeldSupportFrontViewCommonPoint()}, FConnectorFriend.Location, 37, 2);
            mDxf.cdxfLeader(new XYZ.xyz[]{new XYZ.xyz(WeldSize, 0.0), GetWeldSupportFrontViewCommonPoint()});
            mDxf.PopAttrib();
        }

        public virtual void DrawDxfFrontBeamSide()
        {
        }

        public virtual void DrawDxfFrontDimension()
        {
            // The seat plate dimensions and the bolt dimensions are controlled by separate checks,
            // so either group, both or neither may appear.
            if (IsValidSeatBeamPlate())
            {
                DrawFrontDimensionSeatBeamTp();
                DrawFrontDimensionLeaderSeatBeamSecMat();
            }

            if (IsSupportBolted())
            {
                DrawFrontDimensionSpaH();
                DrawFrontDimensionLeH();
                DrawFrontDimensionSupportBase();
                DrawDxfFrontDimension_LeaderBoltInfo();
            }
        }

        public virtual void DrawDxfFrontPlate()
        {
            DrawSeatBeamPlateFrontView();
        }

        public virtual void DrawDxfFrontSupportSide()
        {
            if (IsSupportBolted())
                DrawFrontSupportSideBolted();
            else
                DrawFrontSupportSideWelded();
        }

        public virtual void DrawDxfLateralBeamSide()
        {
        }

        public virtual void DrawDxfLateralDimension()
        {
            // The stiffener leader is drawn for both bolted and welded supports; the length and
            // width dimensions are drawn only when bolted.
            DrawLateralDimensionLeaderStiffenerSecMat();

            if (IsSupportBolted())
            {
                DrawLateralDimensionStiffenerLength();
                DrawLateralDimensionStiffenerWidth();
            }
        }

        public virtual void DrawDxfLateralPlate()
        {
            DrawSeatBeamPlateLateralView();
            mDxf.PushMatrix();
            // Positions the stiffener plate beside the seat plate, spanning x from 0 to BeamBase,
            // with a thickness given by GetStiffenerSupportTp.
            mDxf.Translate(GetStiffenerBeamBase()/2.0, 0.0);
            mDxf.cdxfGeneralPlate(GetStiffenerBeamBase(), GetStiffenerLength(), GetStiffenerSupportTp(), false);
            mDxf.PopMatrix();
        }

        public virtual void DrawDxfLateralSupportSide()
        {
            // Welded supports draw nothing in the lateral support view here.
            if (IsSupportBolted())
                FConnectorFriend.dxfBoltsForGeneralSupport(mDxf, FConnectorFriend.StiffenerSupport, ViewType.Lateral);
        }

        public virtual void DrawDxfTopBeamSide()
        {
        }

        public virtual void DrawDxfTopDimension()
        {
        }

        public virtual void DrawDxfTopPlate()
        {
            DrawSeatBeamPlateTopView();
        }

        public virtual void DrawDxfTopSupportSide()
        {
        }
    }
}
