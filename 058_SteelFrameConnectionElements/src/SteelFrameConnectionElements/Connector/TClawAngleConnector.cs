/*
 * Models a claw-angle connector. It is a single angle (L section) or a back-to-back pair (T2L
 * section), with the gusset-side leg bolted to the support plate and the beam-side leg bolted to
 * the beam plate. Two bolted plate records describe the angle: FAngleBeam for the beam-side leg
 * and FAngleSupport for the gusset-side leg. The public setters write shared settings into both
 * records, but UpdateData alone copies the section and bolt count to FAngleSupport and derives leg
 * widths, bolt lengths and thicknesses. UpdateData must therefore run after edits and before
 * drawing or listing elements.
 */
using System;

using Bentley.Structural.Units;

using ConnectionDesignFramework.Database;


using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
	public abstract class TClawAngleConnector : TConnectorDXF
	{
		/// <summary>
		/// Transverse bolt gage; it is read only by GetAngleLeV, in the double-angle case.
		/// </summary>
		private double FGage;
		/// <summary>
		/// When true, leg b of the angle goes on the beam side and leg a on the gusset side; when
		/// false, the legs are swapped.
		/// </summary>
		private bool FLongSideOverGusset;
		private bool FJustOneSide;
		private double FEccentricity;
		private double FBraceLength;
		private double FExtraSeparation;

		/// <summary>
		/// Both plate records are created as bolted with one bolt row. FAngleBeam owns the section,
		/// bolt and column count, and UpdateData mirrors them onto FAngleSupport.
		/// </summary>
		private readonly TGenericPlate FAngleSupport;
		private readonly TGenericPlate FAngleBeam;

		private Section GetAngle()
		{
			var Result = this.FAngleBeam.Section;
			return Result;
		}

		private Bolt GetBolt()
		{
			var Result = this.FAngleBeam.Bolt;
			return Result;
		}

		private int GetBoltsCount()
		{
			var Result = this.FAngleBeam.ncol;
			return Result;
		}

		private double GetLeH()
		{
			var Result = this.FAngleBeam.LeH;
			return Result;
		}

		private double GetLengthOnGusset()
		{
			var Result = this.FAngleBeam.Width;
			return Result;
		}

		private double GetLeV()
		{
			var Result = this.FAngleSupport.LeV;
			return Result;
		}

		private double GetSpaH()
		{
			var Result = this.FAngleBeam.SpaH;
			return Result;
		}

		/// <summary>
		/// The bolt goes to all four plates (both angle records plus the beam and support plates),
		/// so every bolt listing and drawing uses the same bolt.
		/// </summary>
		private void SetBolt(Bolt Value)
		{
			this.FAngleSupport.Bolt = Value;
			this.FAngleBeam.Bolt = Value;
			this.BeamPlate.Bolt = Value;
			this.SupportPlate.Bolt = Value;
		}

		/// <summary>
		/// Only FAngleBeam.ncol is written here; FAngleSupport receives the count in UpdateData.
		/// </summary>
		private void SetBoltsCount(int Value)
		{
			this.FAngleBeam.ncol = Value;
		}

		/// <summary>
		/// For a pair, the edge distance is derived as leg − (gage − support tp)/2. For example, a
		/// 4 in leg, 2.5 in gage and 0.5 in tp give 4 − 2/2 = 3 in. The ternary inside the branch
		/// is always 2 there. For a single angle, the user's LeV kept on FAngleSupport is used.
		/// </summary>
		private double GetAngleLeV()
		{
			if (this.DoubleConnector)
			{
				return this.GetBeamSideLeg() - (this.FGage - this.SupportPlate.tp) / (this.DoubleConnector ? 2.0 : 1.0);
			}

			return this.FAngleSupport.LeV;
		}

		private void SetLeH(double Value)
		{
			this.FAngleSupport.LeH = Value;
			this.FAngleBeam.LeH = Value;
		}

		private void SetLeV(double Value)
		{
			this.FAngleSupport.LeV = Value;
			this.FAngleBeam.LeV = Value;
		}

		private void SetSpaH(double Value)
		{
			this.FAngleSupport.SpaH = Value;
			this.FAngleBeam.SpaH = Value;
		}

		private void SetVertSlot(SlotDirection Value)
		{
			this.FAngleSupport.VertSlot = Value;
			this.FAngleBeam.VertSlot = Value;
		}

		/// <summary>
		/// The grip is the support plate plus one angle thickness, or two for a pair. For example,
		/// tp 0.5 and T 0.375 give 0.875 for a single angle and 1.25 for a pair.
		/// </summary>
		private double GetSupportBoltLength()
		{
			var Result = this.SupportPlate.tp + this.GetAngle().T * (this.DoubleConnector ? 2.0 : 1.0);
			return Result;
		}

		private SlotDirection GetVertSlot()
		{
			var Result = this.FAngleBeam.VertSlot;
			return Result;
		}

		private void DrawBeamBolts(Id3d d3d)
		{
			d3d.PushMatrix();
			d3d.Translate(-this.Length, 0.0, -this.GetBeamSideLeg() / 2.0 - this.SupportPlate.tp / 2.0);
			d3d.RotateAboutX(-90.0);
			d3d.DrawBoltsAndWelds(this.FAngleBeam, false);
			d3d.PopMatrix();
		}

		/// <summary>
		/// The outer push is popped in finally, so the early return for a single angle still leaves
		/// the matrix stack balanced. The first angle sits half a support-plate thickness to one
		/// side, with its support bolts and its beam bolts turned 180°. A pair adds a mirrored
		/// angle on the other face and a second beam bolt group.
		/// </summary>
		private void DrawClawAngle(Id3d d3d, bool Invert)
		{
			d3d.PushMatrix();

			try
			{
				d3d.Translate(0.0, this.BeamPlate.Section.Depth / 2.0, 0.0);
				d3d.PushMatrix();
				d3d.Translate(0.0, this.ExtraSeparation, this.SupportPlate.tp / 2.0);
				d3d.RotateAboutY(-90.0);
				d3d.DrawAngle(this.GussetSideLeg, this.GetBeamSideLeg(), this.GetAngleThickness(), 1.5 * this.GetAngleThickness(), this.Length, AngleType.Connector);
				d3d.PopMatrix();
				d3d.PushMatrix();
				d3d.Translate(-this.BeamPlate.Setback / 2.0 - this.Length, this.ExtraSeparation + this.GussetSideLeg / 2.0, (Invert ? -1.0 : 1.0) * this.SupportPlate.tp / 2.0);

				if (!this.DoubleConnector)
				{
					// A single angle drawn in the inverted position is shifted one angle thickness
					// so its support bolts start on the angle face, not on the plate face.
					if (Invert)
					{
						d3d.Translate(0.0, 0.0, this.GetAngleThickness());
					}
				}

				d3d.DrawBoltsAndWelds(this.FAngleSupport, Invert);
				d3d.PopMatrix();
				d3d.PushMatrix();
				d3d.Translate(this.BeamPlate.Setback / 2.0, this.ExtraSeparation, 0.0);
				d3d.RotateAboutY(180.0);
				this.DrawBeamBolts(d3d);
				d3d.PopMatrix();

				if (!this.DoubleConnector)
				{
					return;
				}

				d3d.PushMatrix();
				d3d.Translate(0.0, this.ExtraSeparation, -this.SupportPlate.tp / 2.0);
				d3d.RotateAboutY(90.0);
				d3d.DrawAngle(this.GussetSideLeg, this.GetBeamSideLeg(), this.GetAngleThickness(), 1.5 * this.GetAngleThickness(), this.Length, AngleType.Connector);
				d3d.PopMatrix();
				d3d.PushMatrix();
				d3d.Translate(this.Length / 2.0, this.ExtraSeparation, 0.0);
				this.DrawBeamBolts(d3d);
				d3d.PopMatrix();
			}
			finally
			{
				d3d.PopMatrix();
			}
		}

		private void AddSection(TConnectionElementList ConnectionElementList)
		{
			// The listing takes its length from the Length override, which includes the setback.
			ConnectionElementList.AddSection(Section.Name, Material.Name, this.Length, this.Section.Shape, LocationDescriptors.Description(this.Location), ElementLocations.BothMembers);
		}

		private void AddPlateBeamSide(TConnectionElementList ConnectionElementList)
		{
			this.FAngleBeam.AddBasicElements(ConnectionElementList, LocationDescriptors.Description(this.Location), ElementLocations.BeamSide);
		}

		private void AddPlateSupportSide(TConnectionElementList ConnectionElementList)
		{
			this.FAngleSupport.AddBasicElements(ConnectionElementList, LocationDescriptors.Description(this.Location), ElementLocations.SupportSide);
		}

		private void AssignDefaultValues()
		{
			// These go through the property setters, so spacing and edge distances reach both
			// plate records. The bolt count reaches only FAngleBeam until UpdateData runs.
			this.BoltsCount = 2;
			this.SpaH = 3.0 * GlobalUnitSystem.Length.In;
			this.LeH = 1.5 * GlobalUnitSystem.Length.In;
			this.LeV = 1.5 * GlobalUnitSystem.Length.In;
		}

		protected override void SetMaterial(Material Value)
		{
			base.SetMaterial(Value);
			this.FAngleSupport.Material = Value;
			this.FAngleBeam.Material = Value;
		}

		protected override void PonDxfVariablesForInfoBolts(object Sender, int BoltsCount)
		{
			base.PonDxfVariablesForInfoBolts(Sender, BoltsCount);

			// Adds DXF variables 205 (bolt count with its label) and 206 (hole-type label) to
			// those emitted by the base.
			this.OnDxfVariable?.Invoke(this.Location, 205, BoltsCount + this.GetBoltLabel(), String.Empty);
			this.OnDxfVariable?.Invoke(this.Location, 206, this.GetBoltHoleTypeLabel(), String.Empty);
		}

		protected double GetAngleThickness()
		{
			var Result = this.GetAngle().T;
			return Result;
		}

		/// <summary>
		/// Picks the angle leg that lies on the beam according to LongSideOverGusset;
		/// GetGussetSideLeg returns the other leg.
		/// </summary>
		protected double GetBeamSideLeg()
		{
			var Angle = this.GetAngle();

			if (!this.FLongSideOverGusset)
			{
				return Angle.a;
			}

			return Angle.b;
		}

		protected double GetGussetSideLeg()
		{
			var Angle = this.GetAngle();

			if (!this.FLongSideOverGusset)
			{
				return Angle.b;
			}

			return Angle.a;
		}

		protected double GetBraceLength()
		{
			var Result = this.FBraceLength;
			return Result;
		}

		protected double GetBeamBoltLength()
		{
			// The beam-side grip is the beam plate, one angle thickness and any extra separation
			// between them.
			var Result = this.BeamPlate.tp + this.GetAngle().T + this.ExtraSeparation;
			return Result;
		}

		#region  override

		protected override void FillBeamPlate()
		{
			switch (this.BeamPlate.Section.Shape)
			{
				case SectionShapes.I:
					this.BeamPlate.tp = this.BeamPlate.Section.tf;
					this.BeamPlate.L = this.BeamPlate.Section.bf;
					this.BeamPlate.h = this.BeamPlate.Section.bf;
					this.BeamPlate.b = this.BeamPlate.Section.bf;
					break;
				case SectionShapes.T:
					this.BeamPlate.tp = this.BeamPlate.Section.tf;
					this.BeamPlate.L = this.BeamPlate.Section.bf;
					this.BeamPlate.h = this.BeamPlate.Section.bf;
					this.BeamPlate.b = this.BeamPlate.Section.bf;
					break;
			}
		}

		protected override void AddSectionsElement(TConnectionElementList ConnectionElementList)
		{
			base.AddSectionsElement(ConnectionElementList);

			if (this.Section == null)
			{
				return;
			}

			// One section entry is listed per angle, so a pair lists two.
			this.AddSection(ConnectionElementList);

			if (this.DoubleConnector)
			{
				this.AddSection(ConnectionElementList);
			}
		}

		protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
		{
			base.AddBasicPlatesElement(ConnectionElementList);

			// A pair lists the beam-side plate twice, once per angle, while the support-side plate
			// is listed once.
			this.AddPlateBeamSide(ConnectionElementList);
			this.AddPlateSupportSide(ConnectionElementList);

			if (this.DoubleConnector)
			{
				this.AddPlateBeamSide(ConnectionElementList);
			}
		}

		#endregion override

		public TClawAngleConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
		{
			this.FAngleSupport = new TGenericPlate
			{
				PlateType = ConnectionTypes.Bolted
			};

			this.FAngleBeam = new TGenericPlate
			{
				PlateType = ConnectionTypes.Bolted
			};

			this.FAngleSupport.nrow = 1;
			this.FAngleBeam.nrow = 1;
			this.AssignDefaultValues();
		}

		public override void UpdateData()
		{
			base.UpdateData();

			// The section and column count are copied before any getter below reads the angle legs
			// or thickness from either record.
			this.FAngleSupport.Section = this.FAngleBeam.Section;
			this.FAngleSupport.ncol = this.FAngleBeam.ncol;

			this.FAngleBeam.BoltLength = this.GetBeamBoltLength();
			this.FAngleBeam.L = this.GetBeamSideLeg();
			this.FAngleBeam.b = this.Length;
			this.FAngleBeam.tp = this.GetAngleThickness();

			this.FAngleSupport.BoltLength = this.GetSupportBoltLength();
			this.FAngleSupport.L = this.GussetSideLeg;
			this.FAngleSupport.b = this.Length;
			this.FAngleSupport.tp = this.GetAngleThickness();
			// This is set last because GetAngleLeV reads the angle legs and the gage after the
			// section is copied. In the single-angle case it returns the LeV held on FAngleSupport.
			this.FAngleBeam.LeV = this.GetAngleLeV();
		}

		public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
		{
			base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);

			d3d.PushMatrix();

			try
			{
				// The connector is offset by half the setback and by the eccentricity. Unless
				// JustOneSide is set, a second claw is drawn flipped 180° about X, with Invert
				// set.
				d3d.Translate(this.BeamPlate.Setback / 2.0, this.FEccentricity, 0.0);
				this.DrawClawAngle(d3d, false);

				if (this.FJustOneSide)
				{
					return;
				}

				d3d.PushMatrix();
				d3d.RotateAboutX(180.0);
				this.DrawClawAngle(d3d, true);
				d3d.PopMatrix();
			}
			finally
			{
				d3d.PopMatrix();
			}
		}

		public Section Section
		{
			get => this.FAngleBeam.Section;
			set
			{
				this.FAngleBeam.Section = value;

				// An L section makes the connector single and a T2L section makes it double. Any
				// other shape leaves DoubleConnector as it was.
				switch (value.Shape)
				{
					case SectionShapes.L:
						this.DoubleConnector = false;
						break;
					case SectionShapes.T2L:
						this.DoubleConnector = true;
						break;
				}
			}
		}

		public bool LongSideOverGusset
		{
			get => this.FLongSideOverGusset;
			set => this.FLongSideOverGusset = value;
		}

		public Bolt Bolt
		{
			get => this.GetBolt();
			set => this.SetBolt(value);
		}

		public int BoltsCount
		{
			get => this.GetBoltsCount();
			set => this.SetBoltsCount(value);
		}

		public double SpaH
		{
			get => this.GetSpaH();
			set => this.SetSpaH(value);
		}

		public double LeV
		{
			// This reads from FAngleSupport because UpdateData overwrites FAngleBeam.LeV with the
			// derived value whenever the connector is double.
			get => this.GetLeV();
			set => this.SetLeV(value);
		}

		public double LeH
		{
			get => this.GetLeH();
			set => this.SetLeH(value);
		}

		public double Gage
		{
			get => this.FGage;
			set => this.FGage = value;
		}

		public double LengthOnGusset => this.GetLengthOnGusset();

		public double GussetSideLeg => this.GetGussetSideLeg();

		public bool JustOneSide
		{
			get => this.FJustOneSide;
			set => this.FJustOneSide = value;
		}

		public double Eccentricity
		{
			get => this.FEccentricity;
			set => this.FEccentricity = value;
		}

		public HoleTypes HoleType
		{
			get => this.FAngleBeam.HoleType;
			set
			{
				this.FAngleSupport.HoleType = value;
				this.FAngleBeam.HoleType = value;
			}
		}

		public SlotDirection VertSlot
		{
			get => this.GetVertSlot();
			set => this.SetVertSlot(value);
		}

		public double BraceLength
		{
			get => this.GetBraceLength();
			set => this.FBraceLength = value;
		}

		public TGenericPlate AngleSupport => this.FAngleSupport;

		public TGenericPlate AngleBeam => this.FAngleBeam;

		public double ExtraSeparation
		{
			get => this.FExtraSeparation;
			set => this.FExtraSeparation = value;
		}

		/// <summary>
		/// The length is two beam-side bolt widths plus the setback. For example, a 6 in width and
		/// a 0.5 in setback give 12.5 in.
		/// </summary>
		public override double Length => 2.0 * this.FAngleBeam.Width + this.BeamPlate.Setback;
	}
}
