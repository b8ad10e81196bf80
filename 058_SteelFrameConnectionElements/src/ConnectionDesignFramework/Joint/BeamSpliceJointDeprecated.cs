/*
 * Holds the two beams and two generic plates of a beam splice and keeps their shared values in
 * step. Each public property goes through a virtual getter and setter, and the setters write one
 * value to both a beam and its plate, or to both sides. The setback is split evenly, so each of
 * the four members stores half of it. Subclasses supply the left and right connectors. CalcDistTop
 * aligns the connectors' top-edge distances when the beam depths differ, and
 * AssignConnectionElementList merges the elements they collect into one list.
 * GetLeftBeamDataToDraw and GetRightBeamDataToDraw turn the beams' current state into
 * RDrawingBeamData for the DXF and 3D output.
 */
using System;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Plates;

namespace ConnectionDesignFramework.Joint
{
	public abstract class BeamSpliceJointDeprecated : JointDxf
	{
		private readonly TBeam m_beamLeft;
		private readonly TBeam m_beamRight;
		private double m_slopeAngle;
		private readonly TGenericPlate m_plateLeft;
		private readonly TGenericPlate m_plateRight;
		/// <summary>
		/// When false, SetCenteredMembers gives the shallower beam a vertical eccentricity. When
		/// true, CalcDistTopGetDifference becomes nonzero.
		/// </summary>
		private bool m_centeredMembers;
		private ConnectionPosition m_posOfConnection;
		/// <summary>
		/// This is the last value given through DistTopEdge. SetDistTopEdge also copies it to both
		/// connectors' DistTopEdgeUser.
		/// </summary>
		private double m_distTopEdge;

		/// <summary>
		/// The tag comes from the right connector only.
		/// </summary>
		public override string DesignTag => GetRightConnector().Tag;

		protected abstract TConnectorDXF GetRightConnector();

		protected abstract TConnectorDXF GetLeftConnector();

		private void AssignPlateElementList(TConnectionElementList ConnectionElementList,
			TConnectionElementList LeftElements, TConnectionElementList RightElements, int ConnectorLocation)
		{
			// Plates from both sides go into one merged entry. GetMergeWidthPlateElement (true in
			// the base) controls the width merge. The description comes from whichever connector
			// location the caller passes, which is the left one in AssignConnectionElementList.
			ConnectionElementList.MergeAndAddPlates(LeftElements, RightElements, GetMergeWidthPlateElement(),
				LocationDescriptors.Description(ConnectorLocation));
		}

		private void AssignSectionsElementList(TConnectionElementList ConnectionElementList,
			TConnectionElementList LeftElements, TConnectionElementList RightElements)
		{
			ConnectionElementList.AddSections(LeftElements);
			ConnectionElementList.AddSections(RightElements);
		}

		private void AssignBoltGroupsElementList(TConnectionElementList ConnectionElementList,
			TConnectionElementList LeftElements, TConnectionElementList RightElements)
		{
			ConnectionElementList.AddBoltGroups(LeftElements);

			// When GetMergeBoltsNumber is true, only the left side's bolt groups are listed. The
			// base returns false, so both sides are added by default.
			if (GetMergeBoltsNumber())
			{
				return;
			}

			ConnectionElementList.AddBoltGroups(RightElements);
		}

		private void AssignWeldGroupsElementList(TConnectionElementList ConnectionElementList,
			TConnectionElementList LeftElements, TConnectionElementList RightElements)
		{
			ConnectionElementList.AddWeldGroups(LeftElements);
			ConnectionElementList.AddWeldGroups(RightElements);
		}

		public override void AssignConnectionElementList(TConnectionElementList ConnectionElementList)
		{
			// Each connector collects into its own list, so the two sides can be merged or
			// filtered before anything reaches the caller's list. Elements are added in this
			// order: plates, sections, bolt groups, welds.
			TConnectionElementList leftElements = new TConnectionElementList();
			TConnectionElementList rightElements = new TConnectionElementList();

			GetLeftConnector().CollectElementList(leftElements);
			GetRightConnector().CollectElementList(rightElements);

			AssignPlateElementList(ConnectionElementList, leftElements, rightElements, GetLeftConnector().Location);
			AssignSectionsElementList(ConnectionElementList, leftElements, rightElements);
			AssignBoltGroupsElementList(ConnectionElementList, leftElements, rightElements);
			AssignWeldGroupsElementList(ConnectionElementList, leftElements, rightElements);
		}

		private void SetDistTopEdge(double Value)
		{
			// UseDistTopEdgeUser is not touched here; CalcDistTop is what switches it.
			GetRightConnector().DistTopEdgeUser = Value;
			GetLeftConnector().DistTopEdgeUser = Value;

			m_distTopEdge = Value;
		}

		private ConnectionTypes GetLeftBeamConnectionType()
		{
			return m_plateLeft.PlateType;
		}

		private ConnectionTypes GetRightBeamConnectionType()
		{
			return m_plateRight.PlateType;
		}

		private double GetSetback()
		{
			// SetSetback stores half the total on each member, so doubling the left plate's half
			// gives the total back; for example, a setback of 1 in stores 0.5 in and returns 1 in.
			return 2 * m_plateLeft.Setback;
		}

		private double CalcDistTopGetDifference()
		{
			// For example, depths of 18 in and 12 in give (18 - 12) / 2 = 3 in, but only for
			// centered members; otherwise the result is 0.
			double difference = 0;

			if (CenteredMembers)
			{
				difference = Math.Abs(GetBeamRightSectionDepth() - GetBeamLeftSectionDepth()) / 2;
			}

			return difference;
		}

		private double CalcDistTopGetRightDistTopEdge()
		{
			double distTopEdge = GetRightConnector().DistTopEdge;

			// The difference is added only when the right beam is the shallower one. For example,
			// with a right depth of 12 in, a left depth of 18 in, centering on and a DistTopEdge
			// of 2 in, the result is 5 in. This puts both sides on the same reference.
			if (GetBeamRightSectionDepth() < GetBeamLeftSectionDepth())
			{
				distTopEdge += CalcDistTopGetDifference();
			}

			return distTopEdge;
		}

		private double CalcDistTop_GetLeftDistTopEdge()
		{
			double distTopEdge = GetLeftConnector().DistTopEdge;

			if (GetBeamRightSectionDepth() > GetBeamLeftSectionDepth())
			{
				distTopEdge += CalcDistTopGetDifference();
			}

			return distTopEdge;
		}

		private double CalcDistTop_GetMaxDistTopEdge()
		{
			double distTopEdge;

			// TopLocated takes the larger aligned distance. CenterLocated and BottomLocated take
			// the smaller one. Any other position gives 0.
			switch (m_posOfConnection)
			{
				case ConnectionPosition.TopLocated:
				{
					distTopEdge = Math.Max(CalcDistTopGetRightDistTopEdge(), CalcDistTop_GetLeftDistTopEdge());
					break;
				}

				case ConnectionPosition.CenterLocated:
				case ConnectionPosition.BottomLocated:
				{
					distTopEdge = Math.Min(CalcDistTopGetRightDistTopEdge(), CalcDistTop_GetLeftDistTopEdge());
					break;
				}

				default:
				{
					distTopEdge = 0;
					break;
				}
			}

			return distTopEdge;
		}

		private SectionIInfo CreateSectionInfo(Section section, BuiltUpIFlangePosition flangePosition)
		{
			return new SectionIInfo(section, flangePosition);
		}

		protected virtual void SetLeftBeamConnectionType(ConnectionTypes Value)
		{
			m_plateLeft.PlateType = Value;
			GetLeftConnector().BeamConnectionType = Value;
		}

		protected virtual void SetRightBeamConnectionType(ConnectionTypes Value)
		{
			m_plateRight.PlateType = Value;
			GetRightConnector().BeamConnectionType = Value;
		}

		protected virtual void SetSetback(double Value)
		{
			// Each of the four members receives half of the total setback.
			m_beamLeft.Setback = Value / 2;
			m_beamRight.Setback = Value / 2;
			m_plateLeft.Setback = Value / 2;
			m_plateRight.Setback = Value / 2;
		}

		protected virtual void SetSlopeAngle(double Value)
		{
			m_beamLeft.SlopeAngle = Value;
			m_beamRight.SlopeAngle = Value;
			m_slopeAngle = Value;
		}

		protected virtual bool GetMergeBoltsNumber()
		{
			bool isMerge = false;

			return isMerge;
		}

		protected virtual bool GetMergeWidthPlateElement()
		{
			return true;
		}

		protected TBeam GetBeamLeft()
		{
			return m_beamLeft;
		}

		protected TBeam GetBeamRight()
		{
			return m_beamRight;
		}

		protected TGenericPlate GetPlateLeft()
		{
			return m_plateLeft;
		}

		protected TGenericPlate GetPlateRight()
		{
			return m_plateRight;
		}

		protected RDrawingBeamData GetLeftBeamDataToDraw()
		{
			// The data is rebuilt on every call, so it reflects the beam's current eccentricity.
			// That includes the sign flip applied by the DXF subclass while drawing.
			REccentricity eccentricity = new REccentricity(m_beamLeft.HorizontalEccentricity,
				m_beamLeft.VerticalEccentricity,
				m_beamLeft.LateralEccentricity);

			return new RDrawingBeamData(
				CreateSectionInfo(LeftBeamSection, GetBeamLeft().BeamFlangePosition),
				eccentricity,
				GetBeamLeftLength(),
				m_beamLeft.Setback,
				m_beamLeft.SlopeAngle,
				m_beamLeft.SkewAngle,
				false, 1,
				PlateDirection.NotConsidered,
				GetBeamLeft().BeamFlangePosition);
		}

		protected RDrawingBeamData GetRightBeamDataToDraw()
		{
			REccentricity eccentricity = new REccentricity(m_beamRight.HorizontalEccentricity,
				m_beamRight.VerticalEccentricity,
				m_beamRight.LateralEccentricity);

			return new RDrawingBeamData(
				CreateSectionInfo(RightBeamSection, GetBeamRight().BeamFlangePosition),
				eccentricity,
				GetBeamRightLength(),
				m_beamRight.Setback,
				m_beamRight.SlopeAngle,
				m_beamRight.SkewAngle,
				false,
				2,
				PlateDirection.NotConsidered,
				GetBeamRight().BeamFlangePosition);
		}

		protected double GetBeamLeftSectionWidth()
		{
			return m_beamLeft.SectionWidth;
		}

		protected double GetBeamLeftSectionDepth()
		{
			return m_beamLeft.SectionDepth;
		}

		protected double GetBeamLeftLength()
		{
			return m_beamLeft.DrawingLength;
		}

		protected virtual Material GetLeftBeamMaterial()
		{
			// The material and section getters read from the plate. The setters below write to
			// both the plate and the beam, which keeps the two equal when values are set through
			// them.
			return m_plateLeft.Material;
		}

		protected virtual Section GetLeftBeamSection()
		{
			return m_plateLeft.Section;
		}

		protected double GetBeamRightSectionDepth()
		{
			return m_beamRight.SectionDepth;
		}

		protected double GetBeamRightLength()
		{
			return m_beamRight.DrawingLength;
		}

		protected double GetBeamRightSectionWidth()
		{
			return m_beamRight.SectionWidth;
		}

		protected virtual Material GetRightBeamMaterial()
		{
			return m_plateRight.Material;
		}

		protected virtual Section GetRightBeamSection()
		{
			return m_plateRight.Section;
		}

		protected virtual void SetRightBeamMaterial(Material Value)
		{
			m_plateRight.Material = Value;
			m_beamRight.Material = Value;
		}

		protected virtual void SetRightBeamSection(Section Value)
		{
			m_plateRight.Section = Value;
			m_beamRight.Section = Value;
		}

		protected virtual void SetLeftBeamMaterial(Material Value)
		{
			m_plateLeft.Material = Value;
			m_beamLeft.Material = Value;
		}

		protected virtual void SetLeftBeamSection(Section Value)
		{
			m_plateLeft.Section = Value;
			m_beamLeft.Section = Value;
		}

		protected double GetPlateLeftSetBack()
		{
			return m_plateLeft.Setback;
		}

		protected double GetPlateRightSetBack()
		{
			return m_plateRight.Setback;
		}

		protected virtual double GetLongitudinalDistanceOutOfAxis()
		{
			return 0;
		}

		protected void CalcDistTop()
		{
			// The user override is switched off on both connectors while their DistTopEdge values
			// are read, then switched back on once both DistTopEdgeUser values are written.
			// PosOfConnection is copied first because CalcDistTop_GetMaxDistTopEdge chooses max or
			// min based on it.
			GetLeftConnector().UseDistTopEdgeUser = false;
			GetRightConnector().UseDistTopEdgeUser = false;

			GetRightConnector().PosOfConnection = PosOfConnection;
			GetLeftConnector().PosOfConnection = PosOfConnection;

			// The deeper beam's connector gets the common distance, and the shallower one gets
			// that distance minus the difference. For example, with a left depth of 12 in, a right
			// depth of 18 in, centering on and a common distance of 5 in, the left gets 2 in and
			// the right gets 5 in.
			if (GetBeamLeftSectionDepth() < GetBeamRightSectionDepth())
			{
				GetLeftConnector().DistTopEdgeUser = CalcDistTop_GetMaxDistTopEdge() - CalcDistTopGetDifference();
				GetRightConnector().DistTopEdgeUser = CalcDistTop_GetMaxDistTopEdge();
			}
			else
			{
				GetLeftConnector().DistTopEdgeUser = CalcDistTop_GetMaxDistTopEdge();
				GetRightConnector().DistTopEdgeUser = CalcDistTop_GetMaxDistTopEdge() - CalcDistTopGetDifference();
			}

			GetLeftConnector().UseDistTopEdgeUser = true;
			GetRightConnector().UseDistTopEdgeUser = true;
		}

		public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx,
			out double Amaxy, out double Amaxz)
		{
			// The x range runs from the end of the left beam plus its setback to the end of the
			// right beam plus its setback. The y range comes from the larger half depth and the z
			// range from the larger half width. The method returns true in every case.
			Aminx = -GetBeamLeftLength() - m_beamLeft.Setback;
			Aminy = Math.Min(-m_beamLeft.SectionDepth / 2, -m_beamRight.SectionDepth / 2);
			Aminz = Math.Min(-m_beamLeft.SectionWidth / 2, -m_beamRight.SectionWidth / 2);
			Amaxx = GetBeamRightLength() + m_beamRight.Setback;
			Amaxy = Math.Max(m_beamLeft.SectionDepth / 2, m_beamRight.SectionDepth / 2);
			Amaxz = Math.Max(m_beamLeft.SectionWidth / 2, m_beamRight.SectionWidth / 2);
			return true;
		}

		public override void UpdateData()
		{
			GetLeftConnector().UpdateData();
			GetRightConnector().UpdateData();
		}

		public double Setback
		{
			get
			{
				return GetSetback();
			}

			set
			{
				SetSetback(value);
			}
		}

		public ConnectionTypes LeftBeamConnectionType
		{
			get
			{
				return GetLeftBeamConnectionType();
			}

			set
			{
				SetLeftBeamConnectionType(value);
			}
		}

		public ConnectionTypes RightBeamConnectionType
		{
			get
			{
				return GetRightBeamConnectionType();
			}

			set
			{
				SetRightBeamConnectionType(value);
			}
		}

		public Material LeftBeamMaterial
		{
			get
			{
				return GetLeftBeamMaterial();
			}

			set
			{
				SetLeftBeamMaterial(value);
			}
		}

		public Material RightBeamMaterial
		{
			get
			{
				return GetRightBeamMaterial();
			}

			set
			{
				SetRightBeamMaterial(value);
			}
		}

		public Section LeftBeamSection
		{
			get
			{
				return GetLeftBeamSection();
			}

			set
			{
				SetLeftBeamSection(value);
			}
		}

		public Section RightBeamSection
		{
			get
			{
				return GetRightBeamSection();
			}

			set
			{
				SetRightBeamSection(value);
			}
		}

		public bool CenteredMembers
		{
			get
			{
				return m_centeredMembers;
			}

			set
			{
				SetCenteredMembers(value);
			}
		}

		public ConnectionPosition PosOfConnection
		{
			get
			{
				return m_posOfConnection;
			}

			set
			{
				m_posOfConnection = value;
			}
		}

		public double DistTopEdge
		{
			get
			{
				return m_distTopEdge;
			}

			set
			{
				SetDistTopEdge(value);
			}
		}

		public BeamSpliceJointDeprecated()
		{
			// Locations 1 and 2 match the values passed in each side's drawing data. Each plate
			// copies Coped from its beam only here, at construction.
			m_beamLeft = new TBeam
			{
				Location = 1
			};

			m_beamRight = new TBeam
			{
				Location = 2
			};

			m_plateLeft = new TGenericPlate
			{
				Coped = m_beamLeft.Coped
			};

			m_plateRight = new TGenericPlate
			{
				Coped = m_beamRight.Coped
			};
		}

		protected void SetCenteredMembers(bool Value)
		{
			m_centeredMembers = Value;

			// Depths are read at call time, so the sections must already be set. For example,
			// depths of 12 in and 18 in give the shallower beam an eccentricity of 3 in; equal
			// depths give the right beam 0. Setting the value to true leaves any earlier
			// eccentricity unchanged.
			if (!m_centeredMembers)
			{
				if (GetBeamLeftSectionDepth() < GetBeamRightSectionDepth())
				{
					m_beamLeft.VerticalEccentricity = Math.Abs(GetBeamRightSectionDepth() - GetBeamLeftSectionDepth()) / 2;
				}
				else
				{
					m_beamRight.VerticalEccentricity = Math.Abs(GetBeamRightSectionDepth() - GetBeamLeftSectionDepth()) / 2;
				}
			}
		}

		protected void DrawRightMember(Id3d d3d)
		{
			TBeam3DDrawingShapeI right = new TBeam3DDrawingShapeI(
				d3d, GetRightBeamDataToDraw(),
				m_beamRight.DogBone, m_beamRight.Coped);

			// The right member is shifted by half the setback in +x and by its vertical
			// eccentricity, then drawn at 0. DrawLeftMember mirrors this with -x and 180.
			d3d.PushMatrix();
			d3d.Translate(Setback / 2, 0, 0);
			d3d.Translate(0.0, m_beamRight.VerticalEccentricity, 0.0);
			right.Draw(0, false);
			d3d.PopMatrix();
		}

		protected void DrawLeftMember(Id3d d3d)
		{
			TBeam3DDrawingShapeI left = new TBeam3DDrawingShapeI(
				d3d, GetLeftBeamDataToDraw(),
				m_beamLeft.DogBone, m_beamLeft.Coped);

			d3d.PushMatrix();
			d3d.Translate(-Setback / 2, 0, 0);
			d3d.Translate(0.0, m_beamLeft.VerticalEccentricity, 0.0);
			left.Draw(180, false);
			d3d.PopMatrix();
		}
	}
}
