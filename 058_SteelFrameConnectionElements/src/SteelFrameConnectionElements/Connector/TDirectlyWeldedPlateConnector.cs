using System;

using ConnectionDesignFramework.Database;

using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
	public abstract class TDirectlyWeldedPlateConnector : TConnectorDXF
	{
		/// <summary>
		/// Private welded record whose L is the connector Length and whose WeldSize is the fillet
		/// size used by every other plate.
		/// </summary>
		private readonly TGenericPlate m_plate;
		/// <summary>
		/// Same plate object as the constructor's beamPlate argument, so Thickness and
		/// PlateMaterial edit that shared plate directly.
		/// </summary>
		private readonly TGenericPlate m_beamPlate;

		private readonly ConnectorPosition m_connectorPosition;

		private BuiltUpIFlangePosition m_supportFlangePosition;
		private BuiltUpIFlangePosition m_rightBeamFlangePosition;
		private BuiltUpIFlangePosition m_leftBeamFlangePosition;

		private Weld GetWeld()
		{
			return this.m_plate.Weld;
		}

		private double GetWeldSize()
		{
			return this.m_plate.WeldSize;
		}

		private void SetLength(double Value)
		{
			this.m_plate.L = Value;
		}

		/// <summary>
		/// The weld type is shared by the private plate and the support and beam plates, but the
		/// weld size stays only on the private plate until the Fill methods copy it.
		/// </summary>
		private void SetWeld(Weld Value)
		{
			this.m_plate.Weld = Value;
			this.SupportPlate.Weld = Value;
			this.BeamPlate.Weld = Value;
		}

		private void SetWeldSize(double Value)
		{
			this.m_plate.WeldSize = Value;
		}

		private double GetSupportingMemberConnectedThickness()
		{
			switch (this.SupportPlate.Section.Shape)
			{
				case SectionShapes.I:
					{
						var section = this.SupportPlate.Section;
						if (this.IsBeamToColumnFlange() || this.SupportPositionType == JointType.ChevronBraces)
						{
							switch (this.SupportingMemberFlangePosition)
							{
								// None is treated like BottomFlange. Each connector position falls
								// in one of two groups that take opposite flanges, and the chosen
								// flanges swap when the support flange position is TopFlange.
								case BuiltUpIFlangePosition.None:
								case BuiltUpIFlangePosition.BottomFlange:
									switch (this.m_connectorPosition)
									{
										case ConnectorPosition.UpperRightBeam:
										case ConnectorPosition.UpperRightColumn:
										case ConnectorPosition.UpperLeftBeam:
										case ConnectorPosition.LowerRightColumn:
										case ConnectorPosition.RightColumn:
										case ConnectorPosition.UpperBeam:
											return section.tfBot;
										case ConnectorPosition.UpperLeftColumn:
										case ConnectorPosition.LowerLeftBeam:
										case ConnectorPosition.LowerLeftColumn:
										case ConnectorPosition.LowerRightBeam:
										case ConnectorPosition.LeftColumn:
										case ConnectorPosition.LowerBeam:
											return section.tfTop;
										default:
											throw new ArgumentException("Invalid connector position");
									}
								case BuiltUpIFlangePosition.TopFlange:
									switch (this.m_connectorPosition)
									{
										case ConnectorPosition.UpperRightBeam:
										case ConnectorPosition.UpperRightColumn:
										case ConnectorPosition.UpperLeftBeam:
										case ConnectorPosition.LowerRightColumn:
										case ConnectorPosition.RightColumn:
										case ConnectorPosition.UpperBeam:
											return section.tfTop;
										case ConnectorPosition.UpperLeftColumn:
										case ConnectorPosition.LowerLeftBeam:
										case ConnectorPosition.LowerLeftColumn:
										case ConnectorPosition.LowerRightBeam:
										case ConnectorPosition.LeftColumn:
										case ConnectorPosition.LowerBeam:
											return section.tfBot;
										default:
											throw new ArgumentException("Invalid connector position");
									}
								default:
									throw new ArgumentException("Unknown flange position");
							}
						}

						return section.tw;
					}
				case SectionShapes.T:
					{
						var section = this.SupportPlate.Section;
						return section.T;
					}
				case SectionShapes.T2L:
					{
						var section = this.SupportPlate.Section;
						return section.T;
					}
				case SectionShapes.HSS_CIRC:
					{
						var section = this.SupportPlate.Section;
						return section.tf;
					}
				default:
					throw new ArgumentException("Invalid supporting member section shape");
			}
		}

		/// <summary>
		/// Uses the same position and flange mapping as the thickness lookup, applied to kBot and
		/// kTop. Unlike that lookup, it does not check the joint type, and it returns 0 for any
		/// non-I support.
		/// </summary>
		private double GetSupportingMemberKValue()
		{
			if (this.SupportPlate.Section.Shape == SectionShapes.I)
			{
				var section = this.SupportPlate.Section;
				switch (this.SupportingMemberFlangePosition)
				{
					case BuiltUpIFlangePosition.None:
					case BuiltUpIFlangePosition.BottomFlange:
						switch (this.m_connectorPosition)
						{
							case ConnectorPosition.UpperRightBeam:
							case ConnectorPosition.UpperRightColumn:
							case ConnectorPosition.UpperLeftBeam:
							case ConnectorPosition.LowerRightColumn:
							case ConnectorPosition.RightColumn:
							case ConnectorPosition.UpperBeam:
								return section.kBot;
							case ConnectorPosition.UpperLeftColumn:
							case ConnectorPosition.LowerLeftBeam:
							case ConnectorPosition.LowerLeftColumn:
							case ConnectorPosition.LowerRightBeam:
							case ConnectorPosition.LeftColumn:
							case ConnectorPosition.LowerBeam:
								return section.kTop;
							default:
								throw new ArgumentException("Invalid connector position");
						}
					case BuiltUpIFlangePosition.TopFlange:
						switch (this.m_connectorPosition)
						{
							case ConnectorPosition.UpperRightBeam:
							case ConnectorPosition.UpperRightColumn:
							case ConnectorPosition.UpperLeftBeam:
							case ConnectorPosition.LowerRightColumn:
							case ConnectorPosition.RightColumn:
							case ConnectorPosition.UpperBeam:
								return section.kTop;
							case ConnectorPosition.UpperLeftColumn:
							case ConnectorPosition.LowerLeftBeam:
							case ConnectorPosition.LowerLeftColumn:
							case ConnectorPosition.LowerRightBeam:
							case ConnectorPosition.LeftColumn:
							case ConnectorPosition.LowerBeam:
								return section.kBot;
							default:
								throw new ArgumentException("Invalid connector position");
						}
					default:
						throw new ArgumentException("Unknown flange position");
				}
			}

			return 0.0;
		}

		protected override void FillBeamPlate()
		{
			base.FillBeamPlate();

			this.BeamPlate.L = this.Length;
			this.BeamPlate.WeldSize = this.m_plate.WeldSize;

			// Only a welded beam plate gets a side fillet, and that fillet runs the full plate
			// length.
			if (this.BeamPlate.PlateType == ConnectionTypes.Welded)
			{
				this.BeamPlate.SideFillet = this.BeamPlate.L;
			}
		}

		protected override void FillSupportPlate()
		{
			base.FillSupportPlate();

			this.SupportPlate.L = this.Length;
			this.SupportPlate.WeldSize = this.m_plate.WeldSize;
		}

		/// <summary>
		/// The beam-side length reported to the base is the weld size, not the plate length.
		/// </summary>
		protected override double GetLengthOnBeamSide()
		{
			return this.WeldSize;
		}

		public TDirectlyWeldedPlateConnector(TGenericPlate beamPlate, TGenericPlate supportPlate, ConnectorPosition connectorPosition, BuiltUpIFlangePosition supportFlangePosition, BuiltUpIFlangePosition rightBeamFlangePosition, BuiltUpIFlangePosition leftBeamFlangePosition)
			: base(beamPlate, supportPlate)
		{
			this.m_plate = new TGenericPlate
			{
				PlateType = ConnectionTypes.Welded
			};

			this.m_beamPlate = beamPlate;
			this.m_connectorPosition = connectorPosition;
			this.m_supportFlangePosition = supportFlangePosition;
			this.m_rightBeamFlangePosition = rightBeamFlangePosition;
			this.m_leftBeamFlangePosition = leftBeamFlangePosition;
		}

		public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
		{
			base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);

			d3d.PushMatrix();
			// The fillet is turned −90° about Z, centred on the beam plate's length and raised
			// half its thickness. It is then drawn along that length with the private plate's weld
			// size.
			d3d.RotateAboutZ(-90.0);
			d3d.Translate(-this.BeamPlate.L / 2.0, 0.0, this.BeamPlate.tp / 2.0);
			d3d.DrawWeldFillet(this.m_plate.WeldSize, this.BeamPlate.L, this.BeamPlate.tp, false);
			d3d.PopMatrix();
		}

		public TGenericPlate Plate => this.m_plate;

		public Weld Weld
		{
			get => this.GetWeld();
			set => this.SetWeld(value);
		}

		public double WeldSize
		{
			get => this.GetWeldSize();
			set => this.SetWeldSize(value);
		}

		public override double Length
		{
			get => this.m_plate.L;
			set => this.m_plate.L = value;
		}

		public double Thickness
		{
			get => this.m_beamPlate.tp;
			set => this.m_beamPlate.tp = value;
		}

		public Material PlateMaterial
		{
			get => this.m_beamPlate.Material;
			set => this.m_beamPlate.Material = value;
		}

		public BuiltUpIFlangePosition SupportingMemberFlangePosition
		{
			get
			{
				// These four positions always report TopFlange, whatever value was stored. This
				// changes which flange thickness and k value the lookups return for them.
				if (this.m_connectorPosition == ConnectorPosition.LowerRightColumn ||
				    this.m_connectorPosition == ConnectorPosition.LowerRightBeam ||
				    this.m_connectorPosition == ConnectorPosition.UpperLeftBeam ||
				    this.m_connectorPosition == ConnectorPosition.LowerLeftBeam)
				{
					return BuiltUpIFlangePosition.TopFlange;
				}

				return this.m_supportFlangePosition;
			}
			set => this.m_supportFlangePosition = value;
		}

		/// <summary>
		/// Computed on each read, so it throws ArgumentException whenever the support shape or a
		/// position is not handled.
		/// </summary>
		public double SupportingMemberFlangeThickness => this.GetSupportingMemberConnectedThickness();

		public double SupportingMemberKValue => this.GetSupportingMemberKValue();
	}
}
