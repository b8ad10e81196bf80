/*
 * Wraps a beam's section, material and slope and skew angles, together with data on its supporting
 * member, and serves design values from them. Section values are read through a SectionIInfo built
 * fresh on each access from the section and flange position, so the top and bottom flange values
 * follow the built-up flange orientation. E, Fy and Fu come from the beam material, or from the
 * supporting member's material when the beam material is null, which is the state the second
 * constructor creates.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Definitions.Elements;
using System;

namespace SteelFrameConnectionElements.Design
{
	public struct BeamIDesignInfo
	{
		private readonly Section m_section;
		private readonly Material m_material;
		private readonly double m_slopeAngle;
		private readonly double m_skewAngle;
		private readonly BuiltUpIFlangePosition m_flangePosition;
		private readonly Boolean m_isGussetSupportingMember;
		private readonly double m_supportingMemberDepth;
		private readonly double m_supportingMemberThickness;
		private readonly Material m_supportingMemberMaterial;

		/// <summary>
		/// Creates a new SectionIInfo on every call; nothing is cached, so each property read
		/// rebuilds this small struct.
		/// </summary>
		private SectionIInfo GetSectionInfo()
		{
			return new SectionIInfo(m_section, m_flangePosition);
		}

		private RMaterialInfo GetMaterialInfo()
		{
			return new RMaterialInfo(m_material);
		}

		private RMaterialInfo GetSupportingMemberMaterialInfo()
		{
			return new RMaterialInfo(m_supportingMemberMaterial);
		}

		public BeamIDesignInfo(Section section, Material material, double slopeAngle, double skewAngle,
			BuiltUpIFlangePosition flangePosition, Boolean isGussetSupportingMember, double supportingMemberDepth,
			double supportingMemberThickness, Material supportingMemberMaterial)
		{
			m_section = section;
			m_material = material;
			m_slopeAngle = slopeAngle;
			m_skewAngle = skewAngle;
			m_flangePosition = flangePosition;
			m_supportingMemberThickness = 0.0;
			m_isGussetSupportingMember = isGussetSupportingMember;
			m_supportingMemberDepth = supportingMemberDepth;
			m_supportingMemberThickness = supportingMemberThickness;
			m_supportingMemberMaterial = supportingMemberMaterial;
		}

		/// <summary>
		/// Builds an instance that describes only the supporting member: section and material are
		/// null and both angles are zero, so only E, Fy, Fu and the supporting-member properties
		/// are meant to be read; section-based properties such as Area or Sxx need a section from
		/// the first constructor.
		/// </summary>
		public BeamIDesignInfo(Boolean isGussetSupportingMember, double supportingMemberDepth, double supportingMemberThickness,
			Material supportingMemberMaterial)
		{
			m_section = null;
			m_material = null;
			m_slopeAngle = 0.0;
			m_skewAngle = 0.0;
			m_flangePosition = BuiltUpIFlangePosition.None;
			m_isGussetSupportingMember = isGussetSupportingMember;
			m_supportingMemberDepth = supportingMemberDepth;
			m_supportingMemberThickness = supportingMemberThickness;
			m_supportingMemberMaterial = supportingMemberMaterial;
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
			get
			{
				// Falls back to the supporting member's material whenever the beam material is
				// null, so both constructors can answer this property.
				return m_material != null ? GetMaterialInfo().E : GetSupportingMemberMaterialInfo().E;
			}
		}

		public double Fy
		{
			get
			{
				return m_material != null ? GetMaterialInfo().Fy : GetSupportingMemberMaterialInfo().Fy;
			}
		}

		public double Fu
		{
			get
			{
				return m_material != null ? GetMaterialInfo().Fu : GetSupportingMemberMaterialInfo().Fu;
			}
		}

		public double Area
		{
			get { return GetSectionInfo().Area; }
		}

		public double bfTop
		{
			get { return GetSectionInfo().bfTop; }
		}

		public double bfBot
		{
			get { return GetSectionInfo().bfBot; }
		}

		public double tfTop
		{
			get { return GetSectionInfo().tfTop; }
		}

		public double tfBot
		{
			get { return GetSectionInfo().tfBot; }
		}

		public double tw
		{
			get { return GetSectionInfo().tw; }
		}

		public double kTop
		{
			get { return GetSectionInfo().kTop; }
		}

		public double kBot
		{
			get { return GetSectionInfo().kBot; }
		}

		public double k1
		{
			get { return GetSectionInfo().k1; }
		}

		public double D
		{
			get { return GetSectionInfo().d; }
		}

		public double T
		{
			get { return GetSectionInfo().T; }
		}

		/// <summary>
		/// Reads the section directly instead of going through SectionIInfo; the flange position
		/// would make no difference, because SectionIInfo reports the section's single Sxx for
		/// every handled flange position.
		/// </summary>
		public double Sxx
		{
			get { return m_section.Sxx; }
		}

		public double Zxx
		{
			get { return m_section.Zxx; }
		}

		public double SlopeAngle
		{
			get { return m_slopeAngle; }
		}

		public double SkewAngle
		{
			get { return m_skewAngle; }
		}

		public double SupportingMemberDepth
		{
			get { return m_supportingMemberDepth; }
		}

		public double SupportingMemberThickness
		{
			get { return m_supportingMemberThickness; }
		}

		public Material SupportingMemberMaterial
		{
			get { return m_supportingMemberMaterial; }
		}
	}
}
