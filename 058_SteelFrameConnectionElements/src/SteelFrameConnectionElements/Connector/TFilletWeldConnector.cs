/*
 * Describes a fillet-welded connection of a member to a gusset, with separate toe and heel weld
 * lengths, a distance s, and one weld and weld size shared with the beam and support plates. The
 * welded length on the member and the length on the gusset both come from the longer weld, the
 * latter plus s. Drawing places the toe and heel welds on either face of the gusset using sign
 * rules that depend on location, inversion and whether the connector is doubled.
 */
using System;
using System.Collections;

using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Plates;

using ConnectionDesignFramework.Database;

using MathExtensions;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Connector
{
	public abstract class TFilletWeldConnector : TDirectlyConnectorDXF
	{
		private double FToeWeldL;
		private double FHeelWeldL;
		private double Fs;
		private Weld FWeld;
		private double FWeldSize;

		/// <summary>
		/// Round and rectangular hollow sections sit centred on the gusset, so both weld signs are
		/// fixed at +1.
		/// </summary>
		private bool IsMemberCenteredAboutTheGusset()
		{
			return new ArrayList(new object[]
			{
				SectionShapes.HSS_CIRC,
				SectionShapes.HSS_CIRC,
				SectionShapes.HSS_RECT,
				SectionShapes.HSS_RECT
			})
				.Contains(BeamPlate.Section.Shape);
		}

		private double GetToeSign()
		{
			if (IsMemberCenteredAboutTheGusset())
			{
				return 1.0;
			}
			// Picks the gusset face for the toe weld: TopLeft, not inverted, single connector
			// gives 1 * -1 = -1, and doubling flips it to +1.
			switch (Location)
			{
				case ConnectionLocation.TopLeft:
				case ConnectionLocation.TopRight:
					return (Inverted ? (-1.0) : 1.0) * (DoubleConnector ? 1.0 : (-1.0));
				case ConnectionLocation.BottomLeft:
				case ConnectionLocation.BottomRight:
					return Inverted ? 1.0 : (-1.0);
				default:
					return 1.0;
			}
		}

		private double GetSeparation()
		{
			// A doubled connector passes the support plate thickness as the weld separation.
			if (DoubleConnector)
			{
				return SupportPlate.tp;
			}
			return 0.0;
		}

		protected override void FillBeamPlate()
		{
			base.FillBeamPlate();
			// The member's welded length is the longer of the two welds.
			BeamPlate.L = Math.Max(FToeWeldL, FHeelWeldL);
		}

		public TFilletWeldConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
			: base(BeamPlate, SupportPlate)
		{
		}

		public double GetHeelSign()
		{
			if (IsMemberCenteredAboutTheGusset())
			{
				return 1.0;
			}
			// The heel rule moves the single or double factor to the bottom cases: BottomRight,
			// not inverted, single gives -1 * -1 = +1.
			switch (Location)
			{
				case ConnectionLocation.TopLeft:
				case ConnectionLocation.TopRight:
					return Inverted ? (-1.0) : 1.0;
				case ConnectionLocation.BottomLeft:
				case ConnectionLocation.BottomRight:
					return (Inverted ? 1.0 : (-1.0)) * (DoubleConnector ? 1.0 : (-1.0));
				default:
					return 1.0;
			}
		}

		public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
		{
			base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);
			d3d.PushMatrix();
			// Moves back by the longer weld plus s. The toe weld is flipped about X, and each weld
			// is offset half the support plate thickness toward the face chosen by its sign.
			d3d.Translate(-Math.Max(FToeWeldL, FHeelWeldL) - Fs, 0.0, 0.0);
			d3d.PushMatrix();
			d3d.RotateAboutX(180.0);
			d3d.Translate(0.0, BeamPlate.b / 2.0, GetToeSign() * SupportPlate.tp / 2.0);
			d3d.DrawWeldFillet(FWeldSize, GetToeWeldL(), GetSeparation(), !Inverted);
			d3d.PopMatrix();
			d3d.PushMatrix();
			d3d.Translate(0.0, BeamPlate.b / 2.0, GetHeelSign() * SupportPlate.tp / 2.0);
			d3d.DrawWeldFillet(FWeldSize, GetHeelWeldL(), GetSeparation(), Inverted);
			d3d.PopMatrix();
			d3d.PopMatrix();
		}

		public double GetHeelWeldL()
		{
			// At a rotation of 0 or 180 degrees the heel and toe lengths swap; GetToeWeldL swaps
			// them the same way.
			if (Math.Abs(RotationAngle) < MathEx.ZERO || Math.Abs(RotationAngle - 180.0) < MathEx.ZERO)
			{
				return FToeWeldL;
			}
			return FHeelWeldL;
		}

		public override double GetLengthOnGusset()
		{
			return Fs + Math.Max(FToeWeldL, FHeelWeldL);
		}

		public override double GetOverhangLength()
		{
			return FWeldSize;
		}

		public double GetToeWeldL()
		{
			if (Math.Abs(RotationAngle) < MathEx.ZERO || Math.Abs(RotationAngle - 180.0) < MathEx.ZERO)
			{
				return FHeelWeldL;
			}
			return FToeWeldL;
		}

		public override double GetWidth()
		{
			return FWeldSize;
		}

		public double ToeWeldL
		{
			get
			{
				return FToeWeldL;
			}
			set
			{
				FToeWeldL = value;
			}
		}

		public double HeelWeldL
		{
			get
			{
				return FHeelWeldL;
			}
			set
			{
				FHeelWeldL = value;
			}
		}

		public double s
		{
			get
			{
				return Fs;
			}
			set
			{
				Fs = value;
			}
		}

		public Weld Weld
		{
			get
			{
				return FWeld;
			}
			set
			{
				FWeld = value;
				// The weld and weld size are copied onto both plates so all three agree.
				BeamPlate.Weld = value;
				SupportPlate.Weld = value;
			}
		}

		public double WeldSize
		{
			get
			{
				return FWeldSize;
			}
			set
			{
				FWeldSize = value;
				BeamPlate.WeldSize = value;
				SupportPlate.WeldSize = value;
			}
		}

		public int WeldD
		{
			get
			{
				return WeldTools.WeldSizeToWeldD(FWeldSize);
			}
		}

		public double TotalLength
		{
			get
			{
				return FToeWeldL + FHeelWeldL;
			}
		}
	}
}
