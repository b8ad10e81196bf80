/*
 * Models a bolted splice that joins beam and support through one plate, or two when
 * DoubleConnector is set, with the beam setback between the parts. The bolt, hole, edge-distance
 * and spacing setters push their value onto the splice plate and both base plates so all bolt
 * patterns agree. Bolt counts and thickness stay on the splice plate until UpdateData copies the
 * counts across. The constructor makes the plate bolted and loads defaults in inches through the
 * global unit system.
 */
using System;

using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Plates;

using MathExtensions;
using MathExtensions.XYZ;

using ConnectionDesignFramework.Database;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Connector
{
	public abstract class TSplicePlateConnector : TConnectorDXF
	{
		/// <summary>
		/// Splice plate; the constructor creates it as bolted.
		/// </summary>
		private readonly TGenericPlate FPlate;
		/// <summary>
		/// Vertical offset applied when drawing the plates.
		/// </summary>
		private double FEccentricity;
		private double FBraceLength;

		private void DrawPlate(Id3d d3d)
		{
			d3d.PushMatrix();
			// Centres the plate across the setback: for Length 12.5 and setback 0.5 the shift is
			// -6.0. The plate is also raised half its thickness.
			d3d.Translate((0.0 - Length) / 2.0 + BeamPlate.Setback / 2.0, 0.0, FPlate.tp / 2.0);
			d3d.DrawPlateXZPlane(Length, Width, FPlate.tp, PlateTypes.Standard);
			d3d.PopMatrix();
		}

		private Bolt GetBolt()
		{
			return FPlate.Bolt;
		}

		private double GetBoltLength()
		{
			// Bolts pass through one or two plates plus the gap: 0.5 thick, doubled, with a
			// separation of 0.375 gives 1.375.
			return (DoubleConnector ? 2.0 : 1.0) * FPlate.tp + GetPlateSeparation();
		}

		private int GetBoltsNCol()
		{
			return FPlate.ncol;
		}

		private int GetBoltsNRow()
		{
			int nrow = FPlate.nrow;
			return nrow;
		}

		private string GetDescription()
		{
			string description = FPlate.Description;
			return description;
		}

		private HoleTypes GetHoleType()
		{
			return FPlate.HoleType;
		}

		private double GetLeH()
		{
			return FPlate.LeH;
		}

		private double GetLengthOnGusset()
		{
			// Length on the gusset is the plate's Width, while GetWidth below returns the plate's
			// Length.
			return FPlate.Width;
		}

		private double GetLeV()
		{
			return FPlate.LeV;
		}

		private double GetSpaH()
		{
			double spaH = FPlate.SpaH;
			return spaH;
		}

		private double GetSpaV()
		{
			double spaV = FPlate.SpaV;
			return spaV;
		}

		private double Gett()
		{
			double tp = FPlate.tp;
			return tp;
		}

		private double GetUnbracedLength()
		{
			// The larger of twice the edge distance plus the setback and the horizontal spacing:
			// LeH 1.5, setback 0.5, SpaH 3 gives max(3.5, 3) = 3.5.
			double max = Math.Max(2.0 * FPlate.LeH + BeamPlate.Setback, FPlate.SpaH);
			return max;
		}

		private SlotDirection GetVertSlot()
		{
			return FPlate.VertSlot;
		}

		private double GetWidth()
		{
			double length = FPlate.Length;
			return length;
		}

		private void SetBolt(Bolt Value)
		{
			FPlate.Bolt = Value;
			// Layout and hardware setters write all three plates so the splice holes match the
			// beam and support holes.
			BeamPlate.Bolt = Value;
			SupportPlate.Bolt = Value;
		}

		private void SetBoltsNCol(int Value)
		{
			// Counts go only to the splice plate; UpdateData copies them to the base plates.
			FPlate.ncol = Value;
		}

		private void SetBoltsNRow(int Value)
		{
			FPlate.nrow = Value;
		}

		private void SetHoleType(HoleTypes Value)
		{
			FPlate.HoleType = Value;
			BeamPlate.HoleType = Value;
			SupportPlate.HoleType = Value;
		}

		private void SetLeH(double Value)
		{
			FPlate.LeH = Value;
			BeamPlate.LeH = Value;
			SupportPlate.LeH = Value;
		}

		private void SetLeV(double Value)
		{
			FPlate.LeV = Value;
			BeamPlate.LeV = Value;
			SupportPlate.LeV = Value;
		}

		private void SetSpaH(double Value)
		{
			FPlate.SpaH = Value;
			BeamPlate.SpaH = Value;
			SupportPlate.SpaH = Value;
		}

		private void SetSpaV(double Value)
		{
			FPlate.SpaV = Value;
			BeamPlate.SpaV = Value;
			SupportPlate.SpaV = Value;
		}

		private void Sett(double Value)
		{
			FPlate.tp = Value;
		}

		private void SetVertSlot(SlotDirection Value)
		{
			FPlate.VertSlot = Value;
			BeamPlate.VertSlot = Value;
			SupportPlate.VertSlot = Value;
		}

		private void AssignDefaultValues()
		{
			// Defaults: a 2 by 2 bolt pattern at 3 in spacing with 1.5 in edge distances on a 0.5
			// in plate, used as a doubled connector.
			FPlate.tp = 0.5 * GlobalUnitSystem.Length.In;
			FPlate.ncol = 2;
			FPlate.nrow = 2;
			FPlate.SpaV = 3.0 * GlobalUnitSystem.Length.In;
			FPlate.SpaH = 3.0 * GlobalUnitSystem.Length.In;
			FPlate.LeV = 1.5 * GlobalUnitSystem.Length.In;
			FPlate.LeH = 1.5 * GlobalUnitSystem.Length.In;
			DoubleConnector = true;
		}

		protected override void FillBeamPlate()
		{
			SectionShapes shape = BeamPlate.Section.Shape;
			switch (shape)
			{
				case SectionShapes.I:
					BeamPlate.tp = BeamPlate.Section.tw;
					BeamPlate.L = BeamPlate.Section.d;
					BeamPlate.h = BeamPlate.Section.T;
					BeamPlate.b = BeamPlate.Section.d;
					break;
				case SectionShapes.T:
					BeamPlate.tp = BeamPlate.Section.tw;
					BeamPlate.L = BeamPlate.Section.d;
					BeamPlate.h = BeamPlate.Section.d - BeamPlate.Section.k;
					BeamPlate.b = BeamPlate.Section.d;
					break;
			}
		}

		protected double GetPlateSeparation()
		{
			// The gap between paired plates is the thicker of the two connected parts.
			return Math.Max(SupportPlate.tp, BeamPlate.tp);
		}

		protected override void SetMaterial(Material Value)
		{
			base.SetMaterial(Value);
			FPlate.Material = Value;
		}

		protected override void AddPlatesElement(TConnectionElementList ConnectionElementList)
		{
			base.AddPlatesElement(ConnectionElementList);
			// The listed plate uses the connector Length, the splice plate's Length as width, and
			// t.
			ConnectionElementList.AddPlate(Material.Name, Description, Length, Width, t, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BeamSide);
		}

		protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
		{
			base.AddBasicPlatesElement(ConnectionElementList);
			FPlate.AddBasicElements(ConnectionElementList, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BeamSide);
		}

		public TSplicePlateConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
			: base(BeamPlate, SupportPlate)
		{
			FPlate = new TGenericPlate();
			FPlate.PlateType = ConnectionTypes.Bolted;
			AssignDefaultValues();
		}

		public override void UpdateData()
		{
			base.UpdateData();
			// Bolt counts reach the base plates here because their setters only touch the splice
			// plate; BoltLength is recomputed from the current thicknesses.
			BeamPlate.ncol = FPlate.ncol;
			SupportPlate.ncol = FPlate.ncol;
			BeamPlate.nrow = FPlate.nrow;
			SupportPlate.nrow = FPlate.nrow;
			FPlate.BoltLength = BoltLength;
			FPlate.b = FPlate.Width;
			FPlate.L = FPlate.Length;
		}

		public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
		{
			base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);
			d3d.PushMatrix();
			// The try/finally keeps the outer matrix push balanced even if a draw call throws.
			try
			{
				d3d.Translate(0.0, FEccentricity, GetPlateSeparation() / 2.0);
				DrawPlate(d3d);
				d3d.PushMatrix();
				// One bolt group sits on each side of the setback: Width 6 and setback 0.5 give
				// Length 12.5 and offsets of 0.5 and -6.
				d3d.Translate(Length - 2.0 * FPlate.Width, 0.0, 0.0);
				d3d.DrawBoltsAndWelds(FPlate, isSupport: false);
				d3d.PopMatrix();
				d3d.PushMatrix();
				d3d.Translate(0.0 - FPlate.Width, 0.0, 0.0);
				d3d.DrawBoltsAndWelds(FPlate, isSupport: false);
				d3d.PopMatrix();
				if (DoubleConnector)
				{
					// The second plate is moved past the first plate and the gap without its own
					// push; the pop in the finally block restores the matrix.
					d3d.Translate(0.0, 0.0, (0.0 - FPlate.tp) - GetPlateSeparation());
					DrawPlate(d3d);
				}
			}
			finally
			{
				d3d.PopMatrix();
			}
		}

		public TGenericPlate SplicePlate
		{
			get
			{
				return FPlate;
			}
		}

		public double t
		{
			get
			{
				return Gett();
			}
			set
			{
				Sett(value);
			}
		}

		public Bolt Bolt
		{
			get
			{
				return GetBolt();
			}
			set
			{
				SetBolt(value);
			}
		}

		public int BoltsNCol
		{
			get
			{
				return GetBoltsNCol();
			}
			set
			{
				SetBoltsNCol(value);
			}
		}

		public int BoltsNRow
		{
			get
			{
				return GetBoltsNRow();
			}
			set
			{
				SetBoltsNRow(value);
			}
		}

		public double SpaV
		{
			get
			{
				return GetSpaV();
			}
			set
			{
				SetSpaV(value);
			}
		}

		public double SpaH
		{
			get
			{
				return GetSpaH();
			}
			set
			{
				SetSpaH(value);
			}
		}

		public double LeV
		{
			get
			{
				return GetLeV();
			}
			set
			{
				SetLeV(value);
			}
		}

		public double LeH
		{
			get
			{
				return GetLeH();
			}
			set
			{
				SetLeH(value);
			}
		}

		public double LengthOnGusset
		{
			get
			{
				return GetLengthOnGusset();
			}
		}

		public double Width
		{
			get
			{
				return GetWidth();
			}
		}

		public double Eccentricity
		{
			get
			{
				return FEccentricity;
			}
			set
			{
				FEccentricity = value;
			}
		}

		public HoleTypes HoleType
		{
			get
			{
				return GetHoleType();
			}
			set
			{
				SetHoleType(value);
			}
		}

		public SlotDirection VertSlot
		{
			get
			{
				return GetVertSlot();
			}
			set
			{
				SetVertSlot(value);
			}
		}

		public double BraceLength
		{
			get
			{
				return FBraceLength;
			}
			set
			{
				FBraceLength = value;
			}
		}

		public double BoltLength
		{
			get
			{
				return GetBoltLength();
			}
		}

		public string Description
		{
			get
			{
				return GetDescription();
			}
		}

		public double UnbracedLength
		{
			get
			{
				return GetUnbracedLength();
			}
		}

		public override double Length
		{
			get
			{
				// The total length spans two plate widths plus the setback.
				return 2.0 * FPlate.Width + BeamPlate.Setback;
			}
		}
	}
}
