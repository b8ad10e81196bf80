/*
 * Adds bolts to a directly attached connector. A private plate, FPlate, holds the bolt layout,
 * defaulting to 2 rows by 3 columns at 3 in spacing with 1.5 in edge distances. The setters for
 * spacing, edge distance, bolt, hole type and slot write FPlate, BeamPlate and SupportPlate
 * together. Row and column counts reach the beam and support plates only in UpdateData, which also
 * recomputes the bolt length from the plate thicknesses. The 3D support view draws the base view
 * first, then FPlate's bolts placed by BoltLongitudinalOffset.
 */
using ConnectionDesignFramework.Database;

using MathExtensions;
using MathExtensions.XYZ;

using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Plates;

using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Connector
{
	public abstract class TDirectlyBoltedConnector:TDirectlyConnectorDXF
	{
		/// <summary>
		/// FPlate is the source of the bolt layout; the beam and support plates receive copies of
		/// its values.
		/// </summary>
		readonly TGenericPlate FPlate;

		int GetBoltsNRow()
		{return FPlate.nrow;}

		double GetLeH()
		{return FPlate.LeH;}

		double GetLeV()
		{return FPlate.LeV;}

		double GetSpaH()
		{
			double ret=FPlate.SpaH;
			return ret;
		}

		double GetSpaV()
		{
			double ret=FPlate.SpaV;
			return ret;
		}
		
		void SetBoltsNRow(int Value)
		{FPlate.nrow=Value;}

		/// <summary>
		/// Edge distances and spacings are written to all three plates at once so they stay equal.
		/// </summary>
		void SetLeH(double Value)
		{
			FPlate.LeH=Value;
			SupportPlate.LeH=Value;
			BeamPlate.LeH=Value;
		}

		void SetLeV(double Value)
		{
			FPlate.LeV=Value;
			SupportPlate.LeV=Value;
			BeamPlate.LeV=Value;
		}

		void SetSpaH(double Value)
		{
			FPlate.SpaH=Value;
			SupportPlate.SpaH=Value;
			BeamPlate.SpaH=Value;
		}

		void SetSpaV(double Value)
		{
			FPlate.SpaV=Value;
			SupportPlate.SpaV=Value;
			BeamPlate.SpaV=Value;
		}

		/// <summary>
		/// Runs in the constructor after FPlate exists; these values apply until the properties are
		/// set.
		/// </summary>
		void AssignDefaultValues()
		{
			FPlate.nrow=2;
			FPlate.ncol=3;
			FPlate.SpaV=3*Bentley.Structural.Units.GlobalUnitSystem.Length.In;
			FPlate.SpaH=3*Bentley.Structural.Units.GlobalUnitSystem.Length.In;
			FPlate.LeV =1.5*Bentley.Structural.Units.GlobalUnitSystem.Length.In;
			FPlate.LeH =1.5*Bentley.Structural.Units.GlobalUnitSystem.Length.In;
		}

		/// <summary>
		/// Support thickness plus beam plate thickness and separation, counted twice for a double
		/// connector. With support 0.5, beam 0.375, separation 0.125 and a double connector the
		/// length is 0.5 + 2·0.5 = 1.5.
		/// </summary>
		protected virtual double GetBoltLength()
		{
			return SupportPlate.tp+(DoubleConnector?2:1)*(BeamPlate.tp+ExtraSeparation);
		}

		/// <summary>
		/// Bolt position along its axis, for example 0.25 + 0.375 + 0.125 = 0.75 for the plates
		/// above.
		/// </summary>
		protected virtual double BoltLongitudinalOffset()
		{
			return SupportPlate.tp/2+BeamPlate.tp+ExtraSeparation;
		}
		public TDirectlyBoltedConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate):base(BeamPlate,SupportPlate)
		{
			FPlate=new TGenericPlate
				{
					PlateType = ConnectionTypes.Bolted,
					MaxColumns = 20
				};
			AssignDefaultValues();
		}

		/// <summary>
		/// After the base view, an inverted connector is turned 180° about X, then moved half the
		/// plate length and the bolt offset. PushMatrix/PopMatrix keeps these moves local.
		/// </summary>
		public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
		{
			base.DrawSupportPointView(d3d,IncludeSupportSide,IncludeBeamSide);
			d3d.PushMatrix();
			if (Inverted) d3d.RotateAboutX(180);
			d3d.Translate(0,FPlate.Length/2,BoltLongitudinalOffset());
			d3d.DrawBoltsAndWelds(FPlate,false);
			d3d.PopMatrix();
		}

		public override double GetLengthOnGusset()
		{
			return FPlate.Width;
		}

		public override double GetWidth()
		{
			return FPlate.Length;
		}

		/// <summary>
		/// Rows are max(1, trunc(ratio − MathEx.ZERO) + 1), where the ratio depends on the beam
		/// shape. For HSS with b 8, T 0.5, LeV 1.5, a diameter of 0.75 and SpaV 3, the ratio is
		/// 1.75, which gives 2 rows if MathEx.ZERO is negligible. Shapes not listed return 1.
		/// </summary>
		public int GetMaxRows()
		{
			switch(BeamPlate.Section.Shape)
			{
				case SectionShapes.HSS_CIRC:
				case SectionShapes.HSS_RECT:
					return System.Math.Max(1, MathEx.Trunc(((BeamPlate.b - BeamPlate.Section.T
                        - FPlate.LeV - FPlate.Bolt.Diameter) / FPlate.SpaV) - MathEx.ZERO) + 1);
				case SectionShapes.I2C:
					return System.Math.Max(1, MathEx.Trunc(((BeamPlate.b - 2 * BeamPlate.Section.tf - 2 * FPlate.Bolt.Diameter)
                        / FPlate.SpaV) - MathEx.ZERO) + 1);
				case SectionShapes.I:
				case SectionShapes.C:
					return System.Math.Max(1, MathEx.Trunc((BeamPlate.b / FPlate.SpaV) - MathEx.ZERO) + 1);
				default:
					return 1;
			}

		}

		/// <summary>
		/// Must run after changing BoltsNRow or BoltsNCol, because those setters write only FPlate.
		/// The bolt length is refreshed last, after the base update.
		/// </summary>
		public override void UpdateData()
		{
			base.UpdateData();
			SupportPlate.ncol=FPlate.ncol;
			BeamPlate.ncol=FPlate.ncol;
			SupportPlate.nrow=FPlate.nrow;
			BeamPlate.nrow=FPlate.nrow;
			FPlate.BoltLength=GetBoltLength();
		}

		#region Variables

		public TGenericPlate Plate{get{return FPlate;}}

		/// <summary>
		/// Setting the bolt updates all three plates so they share one bolt.
		/// </summary>
		public ConnectionDesignFramework.Database.Bolt Bolt{get{return FPlate.Bolt;}set{FPlate.Bolt=value;SupportPlate.Bolt=value;BeamPlate.Bolt=value;}}
		/// <summary>
		/// Writes FPlate only; the beam and support plates change at the next UpdateData.
		/// </summary>
		public int BoltsNCol{get{return FPlate.ncol;}set{FPlate.ncol=value;}}
		public int BoltsNRow{get{return GetBoltsNRow();}set{SetBoltsNRow(value);}}
		public double SpaV{get{return GetSpaV();}set{SetSpaV(value);}}
		public double SpaH{get{return GetSpaH();}set{SetSpaH(value);}}
		public double LeV {get{return GetLeV();}set{SetLeV(value);}}
		public double LeH {get{return GetLeH();}set{SetLeH(value);}}
		public HoleTypes HoleType {get{return FPlate.HoleType;}set{FPlate.HoleType=value;SupportPlate.HoleType=value;BeamPlate.HoleType=value;}}
		public SlotDirection VertSlot {get{return FPlate.VertSlot;}set{FPlate.VertSlot=value;SupportPlate.VertSlot=value;BeamPlate.VertSlot=value;}}
		#endregion
	}
}
