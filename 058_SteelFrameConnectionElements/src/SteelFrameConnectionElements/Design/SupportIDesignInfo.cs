/*
 * Describes the supporting I-member of a connection and reports its flange and k values according
 * to where the connector sits. Values first pass through SectionIInfo, which applies the built-up
 * flange position, and are then remapped by connector position: right-column positions swap top
 * and bottom, left-column positions keep them, and beam positions return the same flange for both
 * top and bottom, the upper one for upper positions and the lower one for lower positions.
 * Material values come from the support's own material, and each access rebuilds the SectionIInfo
 * and RMaterialInfo wrappers.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Definitions.Elements;
using System;

namespace SteelFrameConnectionElements.Design
{
	public struct SupportIDesignInfo
	{
		private readonly Section m_section;
		private readonly Material m_material;
		private readonly BuiltUpIFlangePosition m_flangePosition;
		/// <summary>
		/// Selects the remapping used by the flange and k getters; a position named in none of
		/// their switches makes those getters throw ArgumentException.
		/// </summary>
		private readonly ConnectorPosition m_connectorPositionIndex;

		private SectionIInfo GetSectionInfo()
		{
			return new SectionIInfo(m_section, m_flangePosition);
		}

		private RMaterialInfo GetMaterialInfo()
		{
			return new RMaterialInfo(m_material);
		}

		public SupportIDesignInfo(Section section, Material material, BuiltUpIFlangePosition flangePosition,
			ConnectorPosition connectorPositionIndex)
		{
			m_section = section;
			m_material = material;
			m_flangePosition = flangePosition;
			m_connectorPositionIndex = connectorPositionIndex;
		}

		public SectionIInfo SectionInfo
		{
			get { return GetSectionInfo(); }
		}

		public RMaterialInfo MaterialInfo
		{
			get { return GetMaterialInfo(); }
		}

		public SectionShapes Shape
		{
			get { return this.GetSectionInfo().Shape; }
		}

		public double E
		{
			// There is no fallback material, unlike BeamIDesignInfo; whatever material was given
			// is passed to RMaterialInfo as is.
			get { return GetMaterialInfo().E; }
		}

		public double Fy
		{
			get { return GetMaterialInfo().Fy; }
		}

		public double Fu
		{
			get { return GetMaterialInfo().Fu; }
		}

		public double tw
		{
			get { return GetSectionInfo().tw; }
		}

		public double bfTop
		{
			get
			{
				// Example: RightColumn with flange position BottomFlange returns
				// SectionInfo.bfBot, which SectionIInfo maps to the section's bfTop, so the two
				// swaps cancel; with None it returns the section's bfBot.
				switch (m_connectorPositionIndex)
				{
					case ConnectorPosition.UpperRightColumn:
					case ConnectorPosition.LowerRightColumn:
					case ConnectorPosition.RightColumn:
						return GetSectionInfo().bfBot;
					case ConnectorPosition.UpperLeftColumn:
					case ConnectorPosition.LowerLeftColumn:
					case ConnectorPosition.LeftColumn:
						return GetSectionInfo().bfTop;
					// Beam positions give the same value as bfBot for the same position: upper
					// positions read the top flange in both getters, lower positions the bottom
					// flange.
					case ConnectorPosition.UpperRightBeam:
					case ConnectorPosition.UpperLeftBeam:
					case ConnectorPosition.UpperBeam:
						return GetSectionInfo().bfTop;
					case ConnectorPosition.LowerLeftBeam:
					case ConnectorPosition.LowerRightBeam:
					case ConnectorPosition.LowerBeam:
						return GetSectionInfo().bfBot;
				}
				// Reached only when the position matches no case, since every case returns.
				throw new ArgumentException("Invalid connector position");
			}
		}

		public double bfBot
		{
			get
			{
				// Mirror of bfTop for column positions; right-column positions return bfTop here.
				switch (m_connectorPositionIndex)
				{
					case ConnectorPosition.UpperRightColumn:
					case ConnectorPosition.LowerRightColumn:
					case ConnectorPosition.RightColumn:
						return GetSectionInfo().bfTop;
					case ConnectorPosition.UpperLeftColumn:
					case ConnectorPosition.LowerLeftColumn:
					case ConnectorPosition.LeftColumn:
						return GetSectionInfo().bfBot;
					case ConnectorPosition.UpperRightBeam:
					case ConnectorPosition.UpperLeftBeam:
					case ConnectorPosition.UpperBeam:
						return GetSectionInfo().bfTop;
					case ConnectorPosition.LowerLeftBeam:
					case ConnectorPosition.LowerRightBeam:
					case ConnectorPosition.LowerBeam:
						return GetSectionInfo().bfBot;
				}
				throw new ArgumentException("Invalid connector position");
			}
		}

		public double tfTop
		{
			get
			{
				// Same position mapping as bfTop, applied to the tf values.
				switch (m_connectorPositionIndex)
				{
					case ConnectorPosition.UpperRightColumn:
					case ConnectorPosition.LowerRightColumn:
					case ConnectorPosition.RightColumn:
						return GetSectionInfo().tfBot;
					case ConnectorPosition.UpperLeftColumn:
					case ConnectorPosition.LowerLeftColumn:
					case ConnectorPosition.LeftColumn:
						return GetSectionInfo().tfTop;
					case ConnectorPosition.UpperRightBeam:
					case ConnectorPosition.UpperLeftBeam:
					case ConnectorPosition.UpperBeam:
						return GetSectionInfo().tfTop;
					case ConnectorPosition.LowerLeftBeam:
					case ConnectorPosition.LowerRightBeam:
					case ConnectorPosition.LowerBeam:
						return GetSectionInfo().tfBot;
				}
				throw new ArgumentException("Invalid connector position");
			}
		}

		public double tfBot
		{
			get
			{
				// Same mapping as bfBot, so for a beam position tfTop and tfBot are equal.
				switch (m_connectorPositionIndex)
				{
					case ConnectorPosition.UpperRightColumn:
					case ConnectorPosition.LowerRightColumn:
					case ConnectorPosition.RightColumn:
						return GetSectionInfo().tfTop;
					case ConnectorPosition.UpperLeftColumn:
					case ConnectorPosition.LowerLeftColumn:
					case ConnectorPosition.LeftColumn:
						return GetSectionInfo().tfBot;
					case ConnectorPosition.UpperRightBeam:
					case ConnectorPosition.UpperLeftBeam:
					case ConnectorPosition.UpperBeam:
						return GetSectionInfo().tfTop;
					case ConnectorPosition.LowerLeftBeam:
					case ConnectorPosition.LowerRightBeam:
					case ConnectorPosition.LowerBeam:
						return GetSectionInfo().tfBot;
				}
				throw new ArgumentException("Invalid connector position");
			}
		}

		public double kTop
		{
			get
			{
				// Same mapping as bfTop, applied to the k values.
				switch (m_connectorPositionIndex)
				{
					case ConnectorPosition.UpperRightColumn:
					case ConnectorPosition.LowerRightColumn:
					case ConnectorPosition.RightColumn:
						return GetSectionInfo().kBot;
					case ConnectorPosition.UpperLeftColumn:
					case ConnectorPosition.LowerLeftColumn:
					case ConnectorPosition.LeftColumn:
						return GetSectionInfo().kTop;
					case ConnectorPosition.UpperRightBeam:
					case ConnectorPosition.UpperLeftBeam:
					case ConnectorPosition.UpperBeam:
						return GetSectionInfo().kTop;
					case ConnectorPosition.LowerLeftBeam:
					case ConnectorPosition.LowerRightBeam:
					case ConnectorPosition.LowerBeam:
						return GetSectionInfo().kBot;
				}
				throw new ArgumentException("Invalid connector position");
			}
		}

		public double kBot
		{
			get
			{
				// Same mapping as bfBot, so for a beam position kTop and kBot are equal.
				switch (m_connectorPositionIndex)
				{
					case ConnectorPosition.UpperRightColumn:
					case ConnectorPosition.LowerRightColumn:
					case ConnectorPosition.RightColumn:
						return GetSectionInfo().kTop;
					case ConnectorPosition.UpperLeftColumn:
					case ConnectorPosition.LowerLeftColumn:
					case ConnectorPosition.LeftColumn:
						return GetSectionInfo().kBot;
					case ConnectorPosition.UpperRightBeam:
					case ConnectorPosition.UpperLeftBeam:
					case ConnectorPosition.UpperBeam:
						return GetSectionInfo().kTop;
					case ConnectorPosition.LowerLeftBeam:
					case ConnectorPosition.LowerRightBeam:
					case ConnectorPosition.LowerBeam:
						return GetSectionInfo().kBot;
				}
				throw new ArgumentException("Invalid connector position");
			}
		}

		public double D
		{
			// D and T are independent of both flange position and connector position and are
			// forwarded unchanged.
			get { return GetSectionInfo().d; }
		}

		public double T
		{
			get { return GetSectionInfo().T; }
		}
	}
}
