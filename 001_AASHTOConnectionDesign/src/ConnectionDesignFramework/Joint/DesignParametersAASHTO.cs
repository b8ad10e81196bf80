using AASHTOConnectionDesign.Loads;
using AASHTOConnectionDesign;

namespace ConnectionDesignFramework.Joint
{
	/// <summary>
	/// Settings for the connection checks, set through properties. Nothing here validates values,
	/// so unset members stay false, 0 or null.
	/// </summary>
	public class DesignParametersAASHTO
	{
		/// <summary>
		///  Flag For Shared Connection
		/// </summary>
		public bool HasOppositeConnection { get; set; }

		/// <summary>
		/// Like the other flags here, this is a plain switch with no dependent logic in this class.
		/// </summary>
		public bool ShearedEdges { get; set; }

		public bool IsCorrosionExposed { get; set; }

		/// <summary>
		///  Flag For shared Web 
		/// </summary>
		public bool HasOppositeConnectionOnWeb { get; set; }

		/// <summary>
		/// True if support at bottom is flexible, else false
		/// </summary>
		public bool FlexibleSupport { get; set; }

		/// <summary>
		/// Like the other flags, this stores the setting only and does not change any other member.
		/// </summary>
		public bool HoleDeformation { get; set; }

		/// <summary>
		/// Preload Condition
		/// </summary>
		public bool SnugTightBolts { get; set; }

		/// <summary>
		/// True, if concrete is cracked
		/// </summary>
		public bool CrackedConcrete { get; set; }

		/// <summary>
		/// This is one of two anchor flags kept next to each other; neither one changes the other.
		/// </summary>
		public bool AnchorBrittleSteel { get; set; }

		public bool AnchorsWelded { get; set; }

		/// <summary>
		///  Flag to include strain compatability effecct in anchor design
		/// </summary>
		public bool ConsiderStrainCompatibility { get; set; }

		/// <summary>
		///  Distance from edge of Slab To The Location Of Ignorable Moment
		/// </summary>
		public double HingeLocationDistance { get; set; }

		/// <summary>
		/// Distance Between slab support where end of beam rest on slab
		/// </summary>
		public double LengthBetweenSupports { get; set; }

		/// <summary>
		///  The Design Code
		/// </summary>
		public AASHTODesignCode DesignCode { get; set; }

		/// <summary>
		/// These option flags are independent booleans; setting one does not change another.
		/// </summary>
		public bool IncludeFrictionBetweenBasePlateAndConcrete { get; set; }

		public bool ConsiderStaggeredBoltsBraceFlangeAndWeb { get; set; }

		public bool ConsiderSlipResistance { get; set; }

		/// <summary>
		/// This is stored separately from ConsiderSlipResistance; setting it does not turn that
		/// flag on.
		/// </summary>
		public SlipResistanceLimitState SlipLimitState { get; set; }

		public bool IsCompositeSection { get; set; }

		/// <summary>
		/// The deck and haunch dimensions are stored values only; nothing here checks them against
		/// IsCompositeSection.
		/// </summary>
		public double DeckConcreteWidth{ get; set; }

		public double DeckConcreteThickness { get; set; }

		public double HaunchThickness { get; set; }

		public ConnectionDesignFramework.Database.Material DeckConcreteMaterial { get; set; }

		/// <summary>
		/// This is a plain number with no range checking here.
		/// </summary>
		public double HoleReductionFactor { get; set; }

		public bool IncludeThreads { get; set; }

		public SurfaceConditionClass SurfaceCondition { get; set; }

		public double MinimumDesginStrength { get; set; }

		/// <summary>
		/// The L and R prefixes come in matching Top/Bottom pairs for the yield reduction and
		/// hybrid factors. A new side-specific value should follow the same four-way pattern.
		/// </summary>
		public double LYieldStressReductionFactorTopFlange { get; set; }

		public double LYieldStressReductionFactorBottomFlange { get; set; }

		public double RYieldStressReductionFactorTopFlange { get; set; }

		public double RYieldStressReductionFactorBottomFlange { get; set; }

		public double LHybridFactorTopFlange { get; set; }

		public double LHybridFactorBottomFlange { get; set; }

		public double RHybridFactorTopFlange { get; set; }

		public double RHybridFactorBottomFlange { get; set; }

		/// <summary>
		/// This is the left side's value; RNominalShearResistance holds the right side's.
		/// </summary>
		public double LNominalShearResistance { get; set; }

		public double RNominalShearResistance { get; set; }

		public double MaxFatigueStressRange { get; set; }

		/// <summary>
		/// The rebar position, area and material are stored independently; none is derived from
		/// another.
		/// </summary>
		public double DeckRebarPosition { get; set; }

		public double DeckRebarArea { get; set; }

		public ConnectionDesignFramework.Database.Material DeckRebarMaterial { get; set; }

		/// <summary>
		/// The top and bottom clearances are kept as separate values.
		/// </summary>
		public double MinTopClearance { get; set; }

		public double MinBottomClearance { get; set; }

		/// <summary>
		/// Gets or sets the Spacing for Maximum number of bolts in web( Vertical direction ) for left Beam
		/// </summary>
		public double LeftPlateBeamSpaVMax { get; set; }

		/// <summary>
		/// Gets or sets the Number of Rows of Bolt For Top Flange
		/// </summary>
		public int TopFlangeUniformBoltNrows { get; set; }

		/// <summary>
		/// Gets or sets the Number of Rows of Bolt For Bottom Flange
		/// </summary>
		public int BottomFlangeUniformBoltNrows { get; set; }

		/// <summary>
		/// Gets or sets the Number of Column
		/// </summary>
		public int TopFlangeUniformBoltNcolumns { get; set; }

		/// <summary>
		/// Gets or sets the Number of Column
		/// </summary>
		public int BottomFlangeUniformBoltNcolumns { get; set; }

		/// <summary>
		///  Gets Or sets the unifrom grid for Top Plate 
		/// </summary>
		public ConnectionDesignFramework.Database.Bolt TopFlangeUniformBolts { get; set; }

		/// <summary>
		/// Gets Or sets the unifrom grid for Bottom Plate 
		/// </summary>
		public ConnectionDesignFramework.Database.Bolt BottomFlangeUniformBolts { get; set; }

		/// <summary>
		/// Gets or sets the boolean value that indicates whether include the boolean value of Top flange Interior Element
		/// </summary>
		public bool TopFlangePlateConsiderInterior { get; set; }

		/// <summary>
		/// Gets or sets the boolean value that indicates whether include the boolean value of Bottom flange Interior Element
		/// </summary>
		public bool BottomFlangePlateConsiderInterior { get; set; }

		/// <summary>
		///  Gets Or sets the top flange( right ) Material 
		/// </summary>
		public ConnectionDesignFramework.Database.Material RightBeamTopFlangeMaterial { get; set; }

		/// <summary>
		///  Gets Or sets the bottom flange( right ) Material 
		/// </summary>
		public ConnectionDesignFramework.Database.Material RightBeamBottomFlangeMaterial { get; set; }

		/// <summary>
		///  Gets Or sets the web ( right ) Material 
		/// </summary>
		public ConnectionDesignFramework.Database.Material RightBeamWebMaterial { get; set; }

		/// <summary>
		///  Gets Or sets the top flange( left ) Material 
		/// </summary>
		public ConnectionDesignFramework.Database.Material LeftBeamTopFlangeMaterial { get; set; }

		/// <summary>
		///  Gets Or sets the bottom flange( left ) Material 
		/// </summary>
		public ConnectionDesignFramework.Database.Material LeftBeamBottomFlangeMaterial { get; set; }

		/// <summary>
		///  Gets Or sets the web ( left ) Material 
		/// </summary>
		public ConnectionDesignFramework.Database.Material LeftBeamWebMaterial { get; set; }

		/// <summary>
		/// This is stored as given and is not derived from the material or bolt settings above.
		/// </summary>
		public SpliceMembersType SpliceMemberType { get; set; }

	}
}
