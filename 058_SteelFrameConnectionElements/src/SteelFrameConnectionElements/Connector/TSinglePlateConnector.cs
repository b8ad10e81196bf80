/*
 * Models a single shear plate connector that joins a beam web to a support, with an optional
 * second plate. UpdateData runs the base update and then fills the beam-side and support-side
 * plates. The support side copies its length from the beam side, so the beam-side fill has to come
 * first. The three draw methods share one vertical placement: the beam length over the support
 * less the plate length, halved, less the top edge distance, plus the eccentricities. Skew,
 * rotation and DoublePlate then choose which side of the beam each plate and its fasteners go on.
 * When the plate does not extend inside the support, the constructor limits it to one bolt column.
 */
using System;
using System.Linq;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    public abstract class TSinglePlateConnector : TSinglePlateConnectorBaseDxf
    {
        private readonly bool m_isExtendedPlateInsideSupport;
        /// <summary>
        /// Read only by SupportingMemberFlangePosition, where any of the four beam positions forces
        /// the top flange.
        /// </summary>
        private readonly ConnectorPosition m_connectorPosition;
        private BuiltUpIFlangePosition m_supportFlangePosition;
        private BuiltUpIFlangePosition m_rightBeamFlangePosition;
        private BuiltUpIFlangePosition m_leftBeamFlangePosition;

        protected override void FillShearPlateBeam()
        {
            base.FillShearPlateBeam();
        }

        protected override void FillShearPlateSupport()
        {
            base.FillShearPlateSupport();
            // The support-side width is the bolt-to-weld distance plus the horizontal edge
            // distance, for example 75 + 40 = 115. The length is copied from the beam side.
            ShearPlateSupportWidth = DistanceBoltLineWeldLine + ShearPlateLeH;
            ShearPlateSupportLength = ShearPlateBeam.Length;
            ShearPlateSupport.h = ShearPlateSupport.L;
            // A welded support side gets lateral fillets on both sides, running the full plate
            // length, with no top or bottom fillet.
            if (ShearPlateSupport.PlateType == ConnectionTypes.Welded)
            {
                ShearPlateSupport.OneSidedWeld = true;
                ShearPlateSupport.SideFillet = ShearPlateSupport.L;
                ShearPlateSupport.TopFillet = 0.0;
                ShearPlateSupport.BottomFillet = 0.0;
                ShearPlateSupport.FilletType = FilletArrangeType.LateralBothSides;
            }
        }

        protected override void DrawShearPlate(Id3d d3d)
        {
            d3d.PushMatrix();
            // Half the sum of the thicker beam thickness and the plate thickness. This is the
            // offset from the beam centreline to the plate centre, for example (max(8, 10) + 10) /
            // 2 = 10.
            double HalfPts = (Math.Max(BeamPlate.tp, UserBeamThickness) + ShearPlateBeam.tp) / 2.0;
            if (Math.Abs(RotationAngle) > MathExtensions.MathEx.ZERO)
            {
                d3d.RotateAboutY(RotationAngle);
                // When rotated, the plate is moved back by its full offset so it lands on the
                // other side of the beam.
                d3d.Translate(0.0, 0.0, -2.0 * HalfPts);
            }
            d3d.Translate(0.0, (GetBeamLengthOverSupport() - ShearPlateBeamLength) / 2.0 - GetDistTopEdge() + VerticalEccentricity, HorizontalEccentricity);
            if (BeveledEdge)
            {
                // Dividing by cos(skew) keeps the offset at HalfPts when measured perpendicular to
                // the skewed plate.
                d3d.Translate(0, 0, HalfPts / CosSkew());
                d3d.DrawSlantedBox(ShearPlateBeam.tp, ShearPlateBeam.L, ShearPlateBeam.b, 0, SkewAngle);
            }
            else
            {
                d3d.Translate(0, 0, HalfPts / CosSkew());
                d3d.RotateAboutY(SkewAngle);
                d3d.DrawPlateXZPlane(ShearPlateBeam.b, ShearPlateBeam.L, ShearPlateBeam.tp, PlateTypes.Standard);
            }
            // A second plate is drawn only with zero skew. It mirrors the first across the beam,
            // in the opposite direction when rotated.
            if (Math.Abs(SkewAngle) < MathExtensions.MathEx.ZERO && DoublePlate)
            {
                if (Math.Abs(RotationAngle) < MathExtensions.MathEx.ZERO)
                {
                    d3d.Translate(0.0, 0.0, -2.0 * HalfPts);
                }
                else
                {
                    d3d.Translate(0.0, 0.0, 2.0 * HalfPts);
                }
                d3d.DrawPlateXZPlane(ShearPlateBeam.b, ShearPlateBeam.L, ShearPlateBeam.tp, PlateTypes.Standard);
            }
            d3d.PopMatrix();
        }

        protected override void DrawSupportSide(Id3d d3d)
        {
            d3d.PushMatrix();
            // Uses the same placement as DrawShearPlate so the welds line up with the plate.
            d3d.Translate(0.0, (GetBeamLengthOverSupport() - ShearPlateBeamLength) / 2.0 - GetDistTopEdge() + VerticalEccentricity, HorizontalEccentricity);
            d3d.RotateAboutY(SkewAngle);
            // After the skew rotation, x is pulled back by half the combined thickness times
            // tan(skew). This lines the weld line up with the support face.
            d3d.Translate(-(BeamPlate.tp + ShearPlateBeam.tp) / 2.0 * SinSkew() / CosSkew(), 0.0, 0.0);
            d3d.PushMatrix();
            // With a double plate the first weld set moves to the far face, past the beam and one
            // plate. Otherwise it sits on the beam face, with half a plate's skew correction.
            if (Math.Abs(SkewAngle) < MathExtensions.MathEx.ZERO && DoublePlate)
            {
                d3d.Translate(0.0, 0.0, -BeamPlate.tp / 2.0 - ShearPlateBeam.tp);
            }
            else
            {
                d3d.Translate(ShearPlateBeam.tp * SinSkew() / CosSkew() / 2.0, 0.0, BeamPlate.tp / 2.0);
            }
            d3d.DrawBoltsAndWelds(ShearPlateSupport, true);
            d3d.PopMatrix();
            d3d.PushMatrix();
            // The second set goes on the outer face of the plate, correcting skew in the other
            // direction.
            d3d.Translate(-ShearPlateBeam.tp * SinSkew() / CosSkew() / 2.0, 0.0, BeamPlate.tp / 2.0 + ShearPlateBeam.tp);
            d3d.DrawBoltsAndWelds(ShearPlateSupport, false);
            d3d.PopMatrix();
            d3d.PopMatrix();
        }

        protected override void DrawBeamSide(Id3d d3d)
        {
            d3d.PushMatrix();
            double HalfPts = (Math.Max(BeamPlate.tp, UserBeamThickness) + ShearPlateBeam.tp) / 2.0;
            // The z offset of HalfPts / cos(skew) matches the plate placement. The later move of
            // half a plate thickness brings the fasteners to the plate's middle plane.
            d3d.Translate(0.0, (GetBeamLengthOverSupport() - ShearPlateBeamLength) / 2.0 - GetDistTopEdge() + VerticalEccentricity, HorizontalEccentricity + (HalfPts / CosSkew()));
            d3d.RotateAboutY(SkewAngle);
            d3d.Translate(0.0, 0.0, -ShearPlateBeam.tp / 2.0);
            if (Math.Abs(RotationAngle) > MathExtensions.MathEx.ZERO)
            {
                d3d.RotateAboutY(RotationAngle);
            }
            // The flag passed is true only when the connector is rotated.
            d3d.DrawBoltsAndWelds(ShearPlateBeam, (Math.Abs(RotationAngle) > MathExtensions.MathEx.ZERO));
            if (ShearPlateBeam.PlateType == ConnectionTypes.Welded && Math.Abs(SkewAngle) < MathExtensions.MathEx.ZERO && DoublePlate)
            {
                // The mirrored weld set for a double welded plate moves by the thicker beam
                // thickness, toward the side opposite the rotation. It is drawn with the flag
                // inverted.
                d3d.Translate(0.0, 0.0, (Math.Abs(RotationAngle) < MathExtensions.MathEx.ZERO ? -1.0 : 1.0) * Math.Max(BeamPlate.tp, UserBeamThickness));
                d3d.DrawBoltsAndWelds(ShearPlateBeam, (Math.Abs(RotationAngle) < MathExtensions.MathEx.ZERO));
            }
            d3d.PopMatrix();
        }

        protected override double GetLengthOnBeamSide()
        {
            // The length on the beam side is the bolt-to-weld distance plus the spans between
            // columns plus the edge distance. For example, 75 + (2 - 1) × 60 + 40 = 175.
            return DistanceBoltLineWeldLine + (ShearPlateBeam.ncol - 1) * ShearPlateBeam.SpaH + ShearPlateBeam.LeH;
        }

        protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            // Joints other than column or beam splices use the base listing unchanged.
            if (!(new[] { JointType.ColumnSplice, JointType.BeamSplice }).Contains(SupportPositionType))
            {
                base.AddBasicPlatesElement(ConnectionElementList);
                return;
            }

            AddBeamBasicElement(ConnectionElementList);
            if (DoublePlate && !IsBeamPlateBolted())
            {
                // A splice with a double plate on a beam plate that is not bolted lists the beam
                // element twice, once for each plate.
                AddBeamBasicElement(ConnectionElementList);
            }
        }

        public TSinglePlateConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate, bool IsExtendedPlateInsideSupport, ConnectorPosition connectorPosition, BuiltUpIFlangePosition supportFlangePosition, BuiltUpIFlangePosition rightBeamFlangePosition, BuiltUpIFlangePosition leftBeamFlangePosition) :
            base(BeamPlate, SupportPlate)
        {
            m_isExtendedPlateInsideSupport = IsExtendedPlateInsideSupport;
            if (!IsExtendedPlateInsideSupport)
            {
                // A plate not extended inside the support allows only one bolt column, on the beam
                // plate and on the shear plate alike.
                BeamPlate.MaxColumns = 1;
                ShearPlateBeam.MaxColumns = 1;
            }
            m_connectorPosition = connectorPosition;
            m_supportFlangePosition = supportFlangePosition;
            m_rightBeamFlangePosition = rightBeamFlangePosition;
            m_leftBeamFlangePosition = leftBeamFlangePosition;
        }

        public override void UpdateData()
        {
            base.UpdateData();
            FillShearPlateBeam();
            FillShearPlateSupport();
        }

        public double ShearPlateBeamBoltLength
        {
            get
            {
                return ShearPlateBeam.BoltLength;
            }
        }

        public bool IsExtendedPlateInsideSupport
        {
            get
            {
                return m_isExtendedPlateInsideSupport;
            }
        }

        //Supporting Member
        public BuiltUpIFlangePosition SupportingMemberFlangePosition
        {
            get
            {
                // Any of the four beam positions returns TopFlange whatever was stored. In those
                // positions the setter has no visible effect.
                if (m_connectorPosition == ConnectorPosition.UpperRightBeam || m_connectorPosition == ConnectorPosition.LowerRightBeam || m_connectorPosition == ConnectorPosition.UpperLeftBeam || m_connectorPosition == ConnectorPosition.LowerLeftBeam)
                {
                    return BuiltUpIFlangePosition.TopFlange;
                }
                return m_supportFlangePosition;
            }
            set
            {
                m_supportFlangePosition = value;
            }
        }
    }
}
