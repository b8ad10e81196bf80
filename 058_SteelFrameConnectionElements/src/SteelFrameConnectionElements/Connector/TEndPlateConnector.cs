/*
 * Models an end-plate connection as two coordinated plates: one welded to the beam web and one
 * attached to the support by bolts or by welds. These sit on top of the beam and support plates
 * owned by the base connector. Public properties write into these two plates, and several also
 * copy their value onto the base support or beam plate so both sides agree. UpdateData must run
 * after inputs change: it refreshes the base, sizes the support-side end plate, sizes the
 * beam-side plate from it, and then copies weld sizes, bolt counts and thickness back. Drawing and
 * limits place the plate using GetDistTopEdge and the eccentricities.
 */
using System;

using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Plates;

using ConnectionDesignFramework.Database;

using MathExtensions;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Connector
{
	public abstract class TEndPlateConnector : TConnectorDXF
	{
		/// <summary>
		/// Width set through EndPlateWidth; it is applied only when the support side is welded,
		/// because a bolted plate's width is derived from its bolt layout.
		/// </summary>
		private double FEndPlateWidth;

		/// <summary>
		/// Beam-side end plate; the constructor fixes its type as welded.
		/// </summary>
		private readonly TGenericPlate FEndPlateBeam;

		/// <summary>
		/// Support-side end plate; its PlateType follows SetSupportConnectionType, and its width,
		/// bolts and description stand for the end plate in element lists.
		/// </summary>
		private readonly TGenericPlate FEndPlateSupport;

		private void DrawBeamSide(Id3d d3d)
		{
			d3d.PushMatrix();
			d3d.RotateAboutY(90.0);
			d3d.Translate(0.0, 0.0, this.EndPlateThickness);
			// The fillet weld runs the full end plate length centred on the origin, with the beam
			// web thickness and skew angle passed in to shape it.
			d3d.DrawFilletWeld(new xyz(0.0, -this.EndPlateLength / 2.0), new xyz(0.0, this.EndPlateLength / 2.0), this.BeamWeldSize, this.GetBeamSection().tw, new SlantAnglesTransformer(0.0, this.SkewAngle));
			d3d.PopMatrix();
		}

		private void DrawSupportSide(Id3d d3d)
		{
			// Offset from the plate edge to the fastener pattern: for bolts, the edge distance
			// plus half the gauge (LeH 1.5, SpaH 3 gives 3); for welds, half the plate width.
			double endPlateSupport_LeH;
			if (FEndPlateSupport.PlateType == ConnectionTypes.Bolted)
			{
				endPlateSupport_LeH = FEndPlateSupport.LeH + FEndPlateSupport.SpaH / 2.0;
			}
			else
			{
				endPlateSupport_LeH = FEndPlateSupport.b / 2.0;
			}
			d3d.PushMatrix();
			d3d.RotateAboutY(90.0);
			// Shifts the pattern by minus the plate width plus that offset; with b 6 and offset 3
			// the shift is -3.
			d3d.Translate(0.0 - FEndPlateSupport.b + endPlateSupport_LeH, 0.0, 0.0);
			d3d.DrawBoltsAndWelds(FEndPlateSupport, isSupport: false);
			d3d.PopMatrix();
			// A welded support side gets a second weld drawn mirrored at -90 degrees with
			// isSupport true.
			if (FEndPlateSupport.PlateType == ConnectionTypes.Welded)
			{
				d3d.PushMatrix();
				d3d.RotateAboutY(-90.0);
				d3d.Translate(0.0 - FEndPlateSupport.b + endPlateSupport_LeH, 0.0, 0.0);
				d3d.DrawBoltsAndWelds(FEndPlateSupport, isSupport: true);
				d3d.PopMatrix();
			}
		}

		private void DrawEndPlate(Id3d d3d)
		{
			d3d.PushMatrix();
			// The plate is shifted by half its width, turned into the drawing plane, and then
			// offset by half its thickness along its normal.
			d3d.Translate(0.0, 0.0, (0.0 - FEndPlateSupport.b) / 2.0);
			d3d.RotateAboutX(-90.0);
			d3d.RotateAboutZ(-90.0);
			d3d.Translate(0.0, FEndPlateBeam.tp / 2.0, 0.0);
			d3d.DrawPlateXZPlane(FEndPlateSupport.b, FEndPlateBeam.tp, EndPlateLength, PlateTypes.EndPlate);
			d3d.PopMatrix();
		}

		protected override void SetSupportConnectionType(ConnectionTypes Value)
		{
			base.SetSupportConnectionType(Value);
			// Keeps the support-side end plate's type in step with the connection type, which
			// picks the bolt or weld path throughout this class; the BoltsSupport and WeldSupport
			// setters act only after this type is set.
			FEndPlateSupport.PlateType = Value;
		}

		protected override double GetDistTopEdge()
		{
			// Offset of the end plate's top edge below the beam top. Top: the largest of k, the
			// user value and the top cope. Center: the leftover length is split evenly (20 and 12
			// give 4). Bottom: the plate ends above the larger of k and the bottom cope.
			switch (PosOfConnection)
			{
				case ConnectionPosition.TopLocated:
					return Math.Max(base.BeamPlate.Section.k, Math.Max(DistTopEdgeUser, base.BeamPlate.CopedDc1));
				case ConnectionPosition.CenterLocated:
					return (GetBeamLengthOverSupport() - EndPlateLength) / 2.0;
				case ConnectionPosition.BottomLocated:
					return GetBeamLengthOverSupport() - Math.Max(base.BeamPlate.Section.k, base.BeamPlate.CopedDc2) - EndPlateLength;
				default:
					// Any other position gives 0.
					return 0.0;
			}
		}

		protected override void SetMaterial(Material Value)
		{
			base.SetMaterial(Value);
			// Both end plates share the connector material, which EndPlateMaterialFy reads back.
			FEndPlateSupport.Material = Value;
			FEndPlateBeam.Material = Value;
		}

		protected virtual void FillEndPlateBeam()
		{
			FEndPlateBeam.L = EndPlateLength;
			// The beam-side plate takes its width from the support-side plate, so
			// FillEndPlateSupport must run first.
			FEndPlateBeam.h = FEndPlateBeam.L;
			FEndPlateBeam.b = EndPlateSupport.b;
			FEndPlateBeam.SideFillet = 2.0 * FEndPlateBeam.L;
			FEndPlateBeam.BottomFillet = 0.0;
			FEndPlateBeam.TopFillet = 0.0;
		}

		protected virtual void FillEndPlateSupport()
		{
			FEndPlateSupport.L = EndPlateLength;
			// A bolted plate's width is two edge distances plus the gauge (1.5 and 3 give 6); the
			// welded branch below replaces it with the requested width.
			FEndPlateSupport.b = 2.0 * FEndPlateSupport.LeH + FEndPlateSupport.SpaH;
			FEndPlateSupport.h = FEndPlateSupport.L;
			if (FEndPlateSupport.PlateType == ConnectionTypes.Welded)
			{
				FEndPlateSupport.b = FEndPlateWidth;
				FEndPlateSupport.SideFillet = FEndPlateSupport.L;
				FEndPlateSupport.TopFillet = 0.0;
				FEndPlateSupport.BottomFillet = 0.0;
			}
			if (FEndPlateSupport.PlateType == ConnectionTypes.Bolted)
			{
				// The bolts pass through both the support plate and the end plate.
				FEndPlateSupport.BoltLength = SupportPlate.tp + FEndPlateSupport.tp;
			}
		}

		protected override void FillSupportPlate()
		{
			base.FillSupportPlate();
			if (base.SupportPlate.PlateType == ConnectionTypes.Bolted)
			{
				// For a bolted support away from a column web, the vertical edge distance is
				// unbounded and the bolt lines are centred across the support plate (b 10, SpaH 3
				// gives LeH 3.5). On a column web, both edge distances are unbounded.
				if (base.SupportPositionType != JointType.BeamToColumnWeb)
				{
					base.SupportPlate.LeV = MathEx.INFINITE;
					base.SupportPlate.LeH = (base.SupportPlate.b - EndPlateSupportSpaH) / 2.0;
				}
				else
				{
					base.SupportPlate.LeH = MathEx.INFINITE;
					base.SupportPlate.LeV = MathEx.INFINITE;
				}
			}
			// Support plate length is always treated as unbounded.
			base.SupportPlate.L = MathEx.INFINITE;
		}

		protected override void FillBeamPlate()
		{
			base.FillBeamPlate();
			// Beam plate length is the section depth left after both copes.
			base.BeamPlate.L = base.BeamPlate.Section.d - base.BeamPlate.CopedDc1 - base.BeamPlate.CopedDc2;
			base.BeamPlate.h = base.BeamPlate.Section.T;
		}

		protected override void AddPlatesElement(TConnectionElementList ConnectionElementList)
		{
			base.AddPlatesElement(ConnectionElementList);
			// The end plate is listed once, on the support side, with its length, width and
			// thickness.
			ConnectionElementList.AddPlate(Material.Name, FEndPlateSupport.Description, EndPlateLength, EndPlateWidth, EndPlateThickness, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.SupportSide);
		}

		protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
		{
			base.AddBasicPlatesElement(ConnectionElementList);
			FEndPlateBeam.AddBasicElements(ConnectionElementList, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BeamSide);
			// The support side lists either its bolt elements or a weld group whose length is
			// twice the plate length.
			if (FEndPlateSupport.PlateType == ConnectionTypes.Bolted)
			{
				FEndPlateSupport.AddBasicElements(ConnectionElementList, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.SupportSide);
			}
			else
			{
				ConnectionElementList.AddWeldGroup(FEndPlateSupport.Weld.Name, FEndPlateSupport.WeldType.GetConvertedWeldTypeDraw(), FEndPlateSupport.Weld.Fexx, EndPlateLength * 2.0, FEndPlateSupport.WeldSize, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.SupportSide);
			}
		}

		public TEndPlateConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
			: base(BeamPlate, SupportPlate)
		{
			FEndPlateBeam = new TGenericPlate();
			// Only the beam plate's type is set here; the support plate's type comes from
			// SetSupportConnectionType.
			FEndPlateBeam.PlateType = ConnectionTypes.Welded;
			FEndPlateSupport = new TGenericPlate();
		}

		public override void UpdateData()
		{
			base.UpdateData();
			// The support side is filled before the beam side, which copies its width. Weld sizes
			// and bolt counts then go to the base plates, and the support end plate takes the beam
			// plate's thickness.
			FillEndPlateSupport();
			FillEndPlateBeam();
			base.SupportPlate.WeldSize = FEndPlateSupport.WeldSize;
			base.BeamPlate.WeldSize = FEndPlateBeam.WeldSize;
			base.SupportPlate.nrow = FEndPlateSupport.nrow;
			base.SupportPlate.ncol = FEndPlateSupport.ncol;
			FEndPlateSupport.tp = FEndPlateBeam.tp;
		}

		public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
		{
			base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);
			d3d.PushMatrix();
			d3d.RotateAboutY(base.RotationAngle);
			// The vertical shift is half the spare beam length minus the top-edge offset plus the
			// vertical eccentricity. For a centred plate the first two terms cancel, so only the
			// eccentricity is left.
			d3d.Translate(0.0, (GetBeamLengthOverSupport() - EndPlateLength) / 2.0 - GetDistTopEdge() + VerticalEccentricity, base.HorizontalEccentricity);
			DrawEndPlate(d3d);
			if (IncludeSupportSide)
			{
				DrawSupportSide(d3d);
			}
			if (IncludeBeamSide)
			{
				DrawBeamSide(d3d);
			}
			d3d.PopMatrix();
		}

		public override void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
		{
			// Bounds span the beam plate thickness in X, the plate length below the top-edge
			// offset from mid-depth in Y, and the plate width about the horizontal eccentricity in
			// Z.
			MinX = 0.0;
			MinY = base.BeamPlate.Section.d / 2.0 - GetDistTopEdge() - EndPlateLength;
			MinZ = base.HorizontalEccentricity - EndPlateWidth / 2.0;
			MaxX = FEndPlateBeam.tp;
			MaxY = base.BeamPlate.Section.d / 2.0 - GetDistTopEdge();
			MaxZ = base.HorizontalEccentricity + EndPlateWidth / 2.0;
		}

		public TGenericPlate EndPlateBeam
		{
			get
			{
				return FEndPlateBeam;
			}
		}

		public TGenericPlate EndPlateSupport
		{
			get
			{
				return FEndPlateSupport;
			}
		}

		public double EndPlateLength
		{
			get
			{
				// Length is read from the support plate when it is bolted, otherwise from the beam
				// plate; the setter writes L to both.
				if (FEndPlateSupport.PlateType == ConnectionTypes.Bolted)
				{
					return FEndPlateSupport.Length;
				}
				return FEndPlateBeam.Length;
			}
			set
			{
				FEndPlateSupport.L = value;
				FEndPlateBeam.L = value;
			}
		}

		public double EndPlateThickness
		{
			get
			{
				return FEndPlateBeam.tp;
			}
			set
			{
				FEndPlateSupport.tp = value;
				FEndPlateBeam.tp = value;
			}
		}

		public double EndPlateWidth
		{
			get
			{
				// Returns the width computed in FillEndPlateSupport, not the stored request, so a
				// new value shows only after UpdateData.
				return FEndPlateSupport.b;
			}
			set
			{
				FEndPlateWidth = value;
			}
		}

		public double EndPlateMaterialFy
		{
			get
			{
				return FEndPlateSupport.Material.Fy;
			}
		}

		public Bolt BoltsSupport
		{
			get
			{
				return FEndPlateSupport.Bolt;
			}
			set
			{
				// Only plates that are currently bolted receive the bolt, so set connection types
				// before assigning it.
				if (FEndPlateSupport.PlateType == ConnectionTypes.Bolted)
				{
					FEndPlateSupport.Bolt = value;
				}
				if (base.SupportPlate.PlateType == ConnectionTypes.Bolted)
				{
					base.SupportPlate.Bolt = value;
				}
			}
		}

		public Weld WeldBeam
		{
			get
			{
				return FEndPlateBeam.Weld;
			}
			set
			{
				FEndPlateBeam.Weld = value;
				base.BeamPlate.Weld = value;
			}
		}

		public Weld WeldSupport
		{
			get
			{
				return FEndPlateSupport.Weld;
			}
			set
			{
				// Only plates that are currently welded take the weld.
				if (FEndPlateSupport.PlateType == ConnectionTypes.Welded)
				{
					FEndPlateSupport.Weld = value;
				}
				if (base.SupportPlate.PlateType == ConnectionTypes.Welded)
				{
					base.SupportPlate.Weld = value;
				}
			}
		}

		public double BeamWeldSize
		{
			get
			{
				return FEndPlateBeam.WeldSize;
			}
			set
			{
				FEndPlateBeam.WeldSize = value;
			}
		}

		public double SupportWeldSize
		{
			get
			{
				return FEndPlateSupport.WeldSize;
			}
			set
			{
				FEndPlateSupport.WeldSize = value;
			}
		}

		public double EndPlateSupportLeV
		{
			get
			{
				return FEndPlateSupport.LeV;
			}
			set
			{
				FEndPlateSupport.LeV = value;
			}
		}

		public double EndPlateSupportVerticalStagger
		{
			get
			{
				return FEndPlateSupport.VerticalStagger;
			}
			set
			{
				FEndPlateSupport.VerticalStagger = value;
				base.SupportPlate.VerticalStagger = value;
			}
		}

		public double EndPlateSupportLeH
		{
			get
			{
				return FEndPlateSupport.LeH;
			}
			set
			{
				// LeH stays on the end plate; the base support plate's LeH is computed in
				// FillSupportPlate.
				FEndPlateSupport.LeH = value;
			}
		}

		public double EndPlateSupportSpav
		{
			get
			{
				return FEndPlateSupport.SpaV;
			}
			set
			{
				FEndPlateSupport.SpaV = value;
				// Spacing is copied to the support plate so its holes match the end plate's.
				base.SupportPlate.SpaV = value;
			}
		}

		public double EndPlateSupportSpaH
		{
			get
			{
				return FEndPlateSupport.SpaH;
			}
			set
			{
				FEndPlateSupport.SpaH = value;
				base.SupportPlate.SpaH = value;
			}
		}

		public int EndPlateSupportncol
		{
			get
			{
				return FEndPlateSupport.ncol;
			}
			set
			{
				// Bolt counts reach the support plate only through UpdateData.
				FEndPlateSupport.ncol = value;
			}
		}

		public int EndPlateSupportnrow
		{
			get
			{
				return FEndPlateSupport.nrow;
			}
			set
			{
				FEndPlateSupport.nrow = value;
			}
		}

		public SlotDirection EndPlateSupportVertSlot
		{
			get
			{
				return FEndPlateSupport.VertSlot;
			}
			set
			{
				FEndPlateSupport.VertSlot = value;
			}
		}

		public HoleTypes EndPlateSupportHoleType
		{
			get
			{
				return FEndPlateSupport.HoleType;
			}
			set
			{
				FEndPlateSupport.HoleType = value;
			}
		}

		public SlotDirection SupportVertSlot
		{
			get
			{
				return base.SupportPlate.VertSlot;
			}
			set
			{
				base.SupportPlate.VertSlot = value;
			}
		}

		public HoleTypes SupportHoleType
		{
			get
			{
				return base.SupportPlate.HoleType;
			}
			set
			{
				base.SupportPlate.HoleType = value;
			}
		}
	}
}
