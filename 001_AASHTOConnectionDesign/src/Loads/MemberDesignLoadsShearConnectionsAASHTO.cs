/*
 * Stores the design inputs for a set of AASHTO load combinations on a member and serves them
 * through a load cursor. A caller builds the object with an ILoadsCursor, fills each combination
 * slot with Assign, and then reads values for the cursor's current combination or for an explicit
 * index. Each slot is a Load struct holding six Force rows and five min/max factor rows. The six
 * rows carry shear, major-axis moment and top and bottom lateral moment for DC1, DC2, DW, FSW and
 * positive and negative live load, and live load shares one factor pair. The DataTable properties
 * expose the same structs for reporting, with column positions and captions taken from
 * DataTableColumn attributes.
 */
using System;
using Bentley.SXPlatform.Core;
using SteelFrameConnectionElements.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;

namespace AASHTOConnectionDesign.Loads
{
	/// <summary>
	/// Applied loads on member (e. g. beam) and also loads combination data
	/// </summary>
	public class MemberDesignLoadsShearConnectionsAASHTO : IDesignLoads
	{
		/// <summary>
		/// One immutable report row for a single load group, with each DataTableColumn attribute
		/// giving a column position (0 to 4) and a caption.
		/// </summary>
		private struct Force
		{
			private readonly string m_description;
			private readonly double m_V2, m_M22Top, m_M22Bottom, m_M33;
			/// <summary>
			/// Arguments arrive as V2, M22Top, M22Bottom, M33, but the columns show V2, M33, top
			/// and bottom. Keep both orders in mind when adding fields.
			/// </summary>
			public Force(string description, double V2, double M22Top, double M22Bottom, double M33)
			{
				m_description = description;
				m_V2 = V2;
				m_M22Top = M22Top;
				m_M22Bottom = M22Bottom;
				m_M33 = M33;
			}

			/// <summary>
			/// The caption is given as a key together with the AASHTOStrings type, while the
			/// numeric columns pass literal captions and a DataType unit kind.
			/// </summary>
			[DataTableColumn(0, "REPORT_SCR_00000323", typeof(LanguageStrings.AASHTOStrings))]
			public string Description { get { return m_description; } }

			[DataTableColumn(1, "Vu", DataType.Force)]
			public double Vup { get { return m_V2; } }

			[DataTableColumn(2, "Mu", DataType.Moment)]
			public double Moment { get { return m_M33; } }

			[DataTableColumn(3, "Mu, Top (Lateral)", DataType.Moment)]
			public double LateralMomentTop { get { return m_M22Top; } }

			[DataTableColumn(4, "Mu, Bottom (Lateral)", DataType.Moment)]
			public double LateralMomentBottom { get { return m_M22Bottom; } }
		}

		/// <summary>
		/// Min/max load factor pair for one load group, shown as one row of a combination's factor
		/// table.
		/// </summary>
		private struct LoadCombinationFactors
		{
			private readonly string m_description;
			private readonly double m_MinFactor, m_MaxFactor;

			public LoadCombinationFactors(string description, double minFactor, double maxFactor)
			{
				m_description = description;
				m_MinFactor = minFactor;
				m_MaxFactor = maxFactor;
			}

			[DataTableColumn(0, "REPORT_SCR_00000323", typeof(LanguageStrings.AASHTOStrings))]
			public string Description { get { return m_description; } }

			[DataTableColumn(1, "Min Factor", DataType.None)]
			public double MinFactor { get { return m_MinFactor; } }

			[DataTableColumn(2, "Max Factor", DataType.None)]
			public double MaxFactor { get{ return m_MaxFactor; } }
		}

		/// <summary>
		/// All input for one load combination, built only through Assign. A slot of m_loads that
		/// was never assigned keeps the default struct value, whose Forces and CombinationFactors
		/// arrays are null, so any group lookup on it throws NullReferenceException.
		/// </summary>
		private struct Load
		{
			private readonly string m_description;
			private readonly CompositeLoadType m_CompositeLoadType;
			private readonly Force[] m_Forces;
			private readonly LoadCombinationFactors[] m_LoadCombinationFactors;
			private readonly DesignLoadType m_CombinationType;
			/// <summary>
			/// Eta is kept exactly as given. Only the outer Eta() accessor replaces a near-zero
			/// value with 1.
			/// </summary>
			private readonly double m_Eta;
			/// <summary>
			/// The four alpha values are stored as given, and the Alpha properties below replace a
			/// near-zero value with 1 on read.
			/// </summary>
			private readonly double m_AlphaTopPos;
			private readonly double m_AlphaBottomPos;
			private readonly double m_AlphaTopNeg;
			private readonly double m_AlphaBottomNeg;
			
			public Load(
				string description,
				DesignLoadType combinationType,
				CompositeLoadType compositeLoadType,
				double AlphaTopPos,
				double AlphaBottomPos,
				double AlphaTopNeg,
				double AlphaBottomNeg,
				double Eta,
				double minFactorDC1, double maxFactorDC1,
				double minFactorDC2, double maxFactorDC2,
				double minFactorDW, double maxFactorDW,
				double minFactorFSW, double maxFactorFSW,
				double minFactorLL, double maxFactorLL,
				double V2DC1, double M22TopDC1, double M22BottomDC1, double M33DC1,
				double V2DC2, double M22TopDC2, double M22BottomDC2, double M33DC2,
				double V2DW, double M22TopDW, double M22BottomDW, double M33DW,
				double V2FSW, double M22TopFSW, double M22BottomFSW, double M33FSW,
				double V2LLPositive, double M22TopLLPositive, double M22BottomLLPositive, double M33LLPositive,
				double V2LLNegative, double M22TopLLNegative, double M22BottomLLNegative, double M33LLNegative)
			{
				// Slot order must match LoadGroupType (DC1=0 through LLNeg=5), because Vup, Moment
				// and the lateral-moment lookups cast the enum straight to an array index.
				m_Forces = new Force[6];
				m_Forces[0] = new Force("DC1", V2DC1, M22TopDC1, M22BottomDC1, M33DC1);
				m_Forces[1] = new Force("DC2", V2DC2, M22TopDC2, M22BottomDC2, M33DC2);
				m_Forces[2] = new Force("DW", V2DW, M22TopDW, M22BottomDW, M33DW);
				m_Forces[3] = new Force("FWS", V2FSW, M22TopFSW, M22BottomFSW, M33FSW);
				m_Forces[4] = new Force("LL+IM(+)", V2LLPositive, M22TopLLPositive, M22BottomLLPositive, M33LLPositive);
				m_Forces[5] = new Force("LL+IM(-)", V2LLNegative, M22TopLLNegative, M22BottomLLNegative, M33LLNegative);

				// Only five factor rows exist: live load has one pair labelled LL+IM at index 4.
				// That is the index LoadGroupType.LLPos gives when cast, so the outer MinFactorLL
				// and MaxFactorLL look it up with LLPos.
				m_LoadCombinationFactors = new LoadCombinationFactors[5];
				m_LoadCombinationFactors[0] = new LoadCombinationFactors("DC1", minFactorDC1, maxFactorDC1);
				m_LoadCombinationFactors[1] = new LoadCombinationFactors("DC2", minFactorDC2, maxFactorDC2);
				m_LoadCombinationFactors[2] = new LoadCombinationFactors("DW", minFactorDW, maxFactorDW);
				m_LoadCombinationFactors[3] = new LoadCombinationFactors("FWS", minFactorFSW, maxFactorFSW);
				m_LoadCombinationFactors[4] = new LoadCombinationFactors("LL+IM", minFactorLL, maxFactorLL);

				m_description = description;
				m_CompositeLoadType = compositeLoadType;
				m_CombinationType = combinationType;
				m_Eta = Eta;
				m_AlphaTopPos = AlphaTopPos;
				m_AlphaBottomPos = AlphaBottomPos;
				m_AlphaTopNeg = AlphaTopNeg;
				m_AlphaBottomNeg = AlphaBottomNeg;
			}

			[DataTableColumn(0, "REPORT_SCR_00000323", typeof(LanguageStrings.AASHTOStrings))]
			public string Description { get { return m_description; } }

			[DataTableColumn(1, "", typeof(LanguageStrings.AASHTOStrings))]
			public string CompositeLoadType { get { return m_CompositeLoadType.ToString(); } }
			/// <summary>
			/// Typed form of the combination's composite type for code use, with no report column.
			/// </summary>
			public CompositeLoadType Composite { get { return m_CompositeLoadType; } }
			/// <summary>
			/// Each group lookup casts the enum to int and indexes m_Forces. For example,
			/// LoadGroupType.DW gives index 2, the "DW" row.
			/// </summary>
			public double Vup(LoadGroupType grpType) { return m_Forces[(int)grpType].Vup; }
			public double Moment(LoadGroupType grpType) { return m_Forces[(int)grpType].Moment; }
			public double LateralMomentTop(LoadGroupType grpType) { return m_Forces[(int)grpType].LateralMomentTop; }
			public double LateralMomentBottom(LoadGroupType grpType) { return m_Forces[(int)grpType].LateralMomentBottom; }
			public double Eta { get { return m_Eta; } }
			/// <summary>
			/// Factor lookups index the five-entry factor array the same way, so only DC1 through
			/// LLPos (0 to 4) have a row there.
			/// </summary>
			public double Minfactor(LoadGroupType grpType) { return m_LoadCombinationFactors[(int)grpType].MinFactor; }
			public double Maxfactor(LoadGroupType grpType) { return m_LoadCombinationFactors[(int)grpType].MaxFactor; }
			public DesignLoadType CombinationType { get { return m_CombinationType; } }
			[DataTableColumn(2, "REPORT_SCR_00000324", typeof(LanguageStrings.AASHTOStrings))]
			public string CombinationTypeName { get { return m_CombinationType.ToString(); } }

			[DataTableColumn(3, "", typeof(LanguageStrings.AASHTOStrings))]
			public double AlphaTopPos
			{
				get
				{
					// Any value within 1E-7 of zero, positive or negative, counts as unset and
					// reads as 1. For example, 0, 5E-8 and -1E-8 all give 1, while 0.8 gives 0.8.
					// The other three alpha properties use the same rule.
					if (Math.Abs(m_AlphaTopPos) < 1E-7)
						return 1;
					return m_AlphaTopPos;
				}
			}

			[DataTableColumn(4, "", typeof(LanguageStrings.AASHTOStrings))]
			public double AlphaBottomPos
			{
				get
				{
					if (Math.Abs(m_AlphaBottomPos) < 1E-7)
						return 1;
					return m_AlphaBottomPos;
				}
			}

			[DataTableColumn(5, "", typeof(LanguageStrings.AASHTOStrings))]
			public double AlphaTopNeg
			{
				get
				{
					if (Math.Abs(m_AlphaTopNeg) < 1E-7)
						return 1;
					return m_AlphaTopNeg;
				}
			}

			[DataTableColumn(6, "", typeof(LanguageStrings.AASHTOStrings))]
			public double AlphaBottomNeg
			{
				get
				{
					if (Math.Abs(m_AlphaBottomNeg) < 1E-7)
						return 1;
					return m_AlphaBottomNeg;
				}
			}

			/// <summary>
			/// Exposes the array itself so DataTableLoadsOnly can build a table from it.
			/// </summary>
			public Force[] Forces { get { return m_Forces; } }
			public LoadCombinationFactors[] CombinationFactors { get { return m_LoadCombinationFactors; } }

			/// <summary>
			/// Member order fixes the index into m_Forces and, for the first five members, into
			/// m_LoadCombinationFactors. Reordering or inserting members shifts every lookup.
			/// </summary>
			public enum LoadGroupType
			{
				DC1,
				DC2,
				DW,
				FSW,
				LLPos,
				LLNeg
			}

		}

		// Variables
		private readonly ILoadsCursor m_loadsCursor;

		/// <summary>
		/// One entry per combination, read at the cursor's current position or at an explicit
		/// index.
		/// </summary>
		private readonly Load[] m_loads;

		public MemberDesignLoadsShearConnectionsAASHTO(ILoadsCursor loadsCursor)
		{
			m_loadsCursor = loadsCursor;
			// Sized once from the cursor's count at construction. Count below reads the cursor
			// live, so Count and the array length agree only while the cursor's count stays the
			// same.
			m_loads = new Load[Count];
		}

		/// <summary>
		/// Assign the design data at the given index
		/// </summary>
		public void Assign(
			int index,
			string description,
			DesignLoadType designLoadType,
			CompositeLoadType compositeLoadType,
			double AlphaTopPos,
			double AlphaBottomPos,
			double AlphaTopNeg,
			double AlphaBottomNeg,
			double Eta,
			double minFactorDC1, double maxFactorDC1,
			double minFactorDC2, double maxFactorDC2,
			double minFactorDW, double maxFactorDW,
			double minFactorFSW, double maxFactorFSW,
			double minFactorLL, double maxFactorLL,
			double V2DC1, double M22TopDC1, double M22BottomDC1, double M33DC1,
			double V2DC2, double M22TopDC2, double M22BottomDC2, double M33DC2,
			double V2DW, double M22TopDW, double M22BottomDW, double M33DW,
			double V2FSW, double M22TopFSW, double M22BottomFSW, double M33FSW,
			double V2LLPositive, double M22TopLLPositive, double M22BottomLLPositive, double M33LLPositive,
			double V2LLNegative, double M22TopLLNegative, double M22BottomLLNegative, double M33LLNegative)
		{
			// Replaces the whole slot with a new Load built from the arguments in the
			// constructor's parameter order. The index must lie within the array sized at
			// construction, or the access throws IndexOutOfRangeException.
			m_loads[index] = new Load(description, designLoadType, compositeLoadType, AlphaTopPos, AlphaBottomPos, AlphaTopNeg, AlphaBottomNeg, Eta,
				minFactorDC1, maxFactorDC1, minFactorDC2, maxFactorDC2, minFactorDW, maxFactorDW, minFactorFSW, maxFactorFSW, minFactorLL, maxFactorLL,
				V2DC1, M22TopDC1, M22BottomDC1, M33DC1, V2DC2, M22TopDC2, M22BottomDC2, M33DC2, V2DW, M22TopDW, M22BottomDW, M33DW,
				V2FSW, M22TopFSW, M22BottomFSW, M33FSW, V2LLPositive, M22TopLLPositive, M22BottomLLPositive, M33LLPositive,
				V2LLNegative, M22TopLLNegative, M22BottomLLNegative, M33LLNegative);
		}

		public int Count
		{
			// Live count from the cursor rather than m_loads.Length.
			get { return m_loadsCursor.Count; }
		}

		public string Description
		{
			// Every parameterless accessor reads the slot at m_loadsCursor.Current, so moving the
			// cursor changes what all of them return.
			get { return m_loads[m_loadsCursor.Current].Description; }
		}

		public int ID
		{
			// The ID comes from the cursor, not from the stored Load data.
			get { return m_loadsCursor.CurrentID; }
		}

		public DesignLoadType CombinationType
		{
			get { return m_loads[m_loadsCursor.Current].CombinationType; }
		}

		public CompositeLoadType Composite
		{
			get { return m_loads[m_loadsCursor.Current].Composite; }
		}

		public double AlphaTopPos()
		{
			// The struct property has already turned a near-zero alpha into 1, so this check gives
			// the same result. A stored 0 returns 1 here either way.
			if (Math.Abs(m_loads[m_loadsCursor.Current].AlphaTopPos) < 1E-7)
				return 1;
			return m_loads[m_loadsCursor.Current].AlphaTopPos;
		}

		public double AlphaBottomPos()
		{
			if (Math.Abs(m_loads[m_loadsCursor.Current].AlphaBottomPos) < 1E-7)
				return 1;
			return m_loads[m_loadsCursor.Current].AlphaBottomPos;
		}

		public double AlphaTopNeg()
		{
			if (Math.Abs(m_loads[m_loadsCursor.Current].AlphaTopNeg) < 1E-7)
				return 1;
			return m_loads[m_loadsCursor.Current].AlphaTopNeg;
		}

		public double AlphaBottomNeg()
		{
			if (Math.Abs(m_loads[m_loadsCursor.Current].AlphaBottomNeg) < 1E-7)
				return 1;
			return m_loads[m_loadsCursor.Current].AlphaBottomNeg;
		}

		/// <summary>
		/// The index-based overloads return the same alpha values for a chosen combination without
		/// using or moving the cursor.
		/// </summary>
		public double AlphaTopPos(int index)
		{
			if (Math.Abs(m_loads[index].AlphaTopPos) < 1E-7)
				return 1;
			return m_loads[index].AlphaTopPos;
		}

		public double AlphaBottomPos(int index)
		{
			if (Math.Abs(m_loads[index].AlphaBottomPos) < 1E-7)
				return 1;
			return m_loads[index].AlphaBottomPos;
		}

		public double AlphaTopNeg(int index)
		{
			if (Math.Abs(m_loads[index].AlphaTopNeg) < 1E-7)
				return 1;
			return m_loads[index].AlphaTopNeg;
		}

		public double AlphaBottomNeg(int index)
		{
			if (Math.Abs(m_loads[index].AlphaBottomNeg) < 1E-7)
				return 1;
			return m_loads[index].AlphaBottomNeg;
		}

		/// <summary>
		/// Near-zero Eta reads as 1 for the current combination. For example, an Eta assigned as 0
		/// returns 1, and 0.95 returns 0.95.
		/// </summary>
		public double Eta()
		{
			if (Math.Abs(m_loads[m_loadsCursor.Current].Eta) < 1E-7)
				return 1;
			return m_loads[m_loadsCursor.Current].Eta;
		}

		/// <summary>
		/// Min factors for the current combination. MinFactorLL reaches the shared live-load pair
		/// at index 4 through LLPos.
		/// </summary>
		public double MinFactorDC1() { return m_loads[m_loadsCursor.Current].Minfactor(Load.LoadGroupType.DC1); }
		public double MinFactorDC2() { return m_loads[m_loadsCursor.Current].Minfactor(Load.LoadGroupType.DC2); }
		public double MinFactorDW() { return m_loads[m_loadsCursor.Current].Minfactor(Load.LoadGroupType.DW); }
		public double MinFactorFSW() { return m_loads[m_loadsCursor.Current].Minfactor(Load.LoadGroupType.FSW); }
		public double MinFactorLL() { return m_loads[m_loadsCursor.Current].Minfactor(Load.LoadGroupType.LLPos); }

		/// <summary>
		/// Max factors follow the same indexing as the min factors above, with live load read
		/// through LLPos.
		/// </summary>
		public double MaxFactorDC1() { return m_loads[m_loadsCursor.Current].Maxfactor(Load.LoadGroupType.DC1); }
		public double MaxFactorDC2() { return m_loads[m_loadsCursor.Current].Maxfactor(Load.LoadGroupType.DC2); }
		public double MaxFactorDW() { return m_loads[m_loadsCursor.Current].Maxfactor(Load.LoadGroupType.DW); }
		public double MaxFactorFSW() { return m_loads[m_loadsCursor.Current].Maxfactor(Load.LoadGroupType.FSW); }
		public double MaxFactorLL() { return m_loads[m_loadsCursor.Current].Maxfactor(Load.LoadGroupType.LLPos); }

		/// <summary>
		/// Dead load 1 (DC1) shear
		/// </summary>
		public double ShearDC1 { get { return m_loads[m_loadsCursor.Current].Vup(Load.LoadGroupType.DC1); } }
		
		/// <summary>
		/// Dead load 1 (DC1) moment
		/// </summary>
		public double MomentDC1 { get { return m_loads[m_loadsCursor.Current].Moment(Load.LoadGroupType.DC1); } }

		/// <summary>
		/// Dead load 1 (DC1) top flange lateral bending moment
		/// </summary>
		public double LateralMomentTopDC1 { get { return m_loads[m_loadsCursor.Current].LateralMomentTop(Load.LoadGroupType.DC1); } }

		/// <summary>
		/// Dead load 1 (DC1) bottom flange lateral bending moment
		/// </summary>
		public double LateralMomentBottomDC1 { get { return m_loads[m_loadsCursor.Current].LateralMomentBottom(Load.LoadGroupType.DC1); } }

		/// <summary>
		/// Dead load 2 (DC2) shear
		/// </summary>
		public double ShearDC2 { get { return m_loads[m_loadsCursor.Current].Vup(Load.LoadGroupType.DC2); } }

		/// <summary>
		/// Dead load 2 (DC2) moment
		/// </summary>
		public double MomentDC2 { get { return m_loads[m_loadsCursor.Current].Moment(Load.LoadGroupType.DC2); } }

		/// <summary>
		/// Dead load 2 (DC2) top flange lateral bending moment
		/// </summary>
		public double LateralMomentTopDC2 { get { return m_loads[m_loadsCursor.Current].LateralMomentTop(Load.LoadGroupType.DC2); } }

		/// <summary>
		/// Dead load 2 (DC2) bottom flange lateral bending moment
		/// </summary>
		public double LateralMomentBottomDC2 { get { return m_loads[m_loadsCursor.Current].LateralMomentBottom(Load.LoadGroupType.DC2); } }
		
		/// <summary>
		/// Dead load DW shear
		/// </summary>
		public double ShearDW { get { return m_loads[m_loadsCursor.Current].Vup(Load.LoadGroupType.DW); } }
		
		/// <summary>
		/// Dead load DW moment
		/// </summary>
		public double MomentDW { get { return m_loads[m_loadsCursor.Current].Moment(Load.LoadGroupType.DW); } }
		/// <summary>
		/// Dead load DW top flange lateral bending moment
		/// </summary>
		public double LateralMomentTopDW { get { return m_loads[m_loadsCursor.Current].LateralMomentTop(Load.LoadGroupType.DW); } }

		/// <summary>
		/// Dead load DW bottom flange lateral bending moment
		/// </summary>
		public double LateralMomentBottomDW { get { return m_loads[m_loadsCursor.Current].LateralMomentBottom(Load.LoadGroupType.DW); } }

		/// <summary>
		/// Future Wearing Surface shear
		/// </summary>
		public double ShearFSW { get { return m_loads[m_loadsCursor.Current].Vup(Load.LoadGroupType.FSW); } }
		/// <summary>
		///  Future Wearing Surface moment
		/// </summary>
		public double MomentFSW { get { return m_loads[m_loadsCursor.Current].Moment(Load.LoadGroupType.FSW); } }

		/// <summary>
		///  Future Wearing Surface top flange lateral bending moment
		/// </summary>
		public double LateralMomentTopFSW { get { return m_loads[m_loadsCursor.Current].LateralMomentTop(Load.LoadGroupType.FSW); } }

		/// <summary>
		/// Future Wearing Surface bottom flange lateral bending moment
		/// </summary>
		public double LateralMomentBottomFSW { get { return m_loads[m_loadsCursor.Current].LateralMomentBottom(Load.LoadGroupType.FSW); } }

		/// <summary>
		/// Live load (positive) shear
		/// </summary>
		public double ShearLLPos { get { return m_loads[m_loadsCursor.Current].Vup(Load.LoadGroupType.LLPos); } }

		/// <summary>
		/// Live load (positive) moment
		/// </summary>
		public double MomentLLPos { get { return m_loads[m_loadsCursor.Current].Moment(Load.LoadGroupType.LLPos); } }

		/// <summary>
		/// Live load (positive) top flange lateral bending moment
		/// </summary>
		public double LateralMomentTopLLPos { get { return m_loads[m_loadsCursor.Current].LateralMomentTop(Load.LoadGroupType.LLPos); } }

		/// <summary>
		/// Live load (positive) bottom flange lateral bending moment
		/// </summary>
		public double LateralMomentBottomLLPos { get { return m_loads[m_loadsCursor.Current].LateralMomentBottom(Load.LoadGroupType.LLPos); } }

		/// <summary>
		/// Live load (negative) shear
		/// </summary>
		public double ShearLLNeg { get { return m_loads[m_loadsCursor.Current].Vup(Load.LoadGroupType.LLNeg); } }

		/// <summary>
		/// Live load (negative) moment
		/// </summary>
		public double MomentLLNeg { get { return m_loads[m_loadsCursor.Current].Moment(Load.LoadGroupType.LLNeg); } }

		/// <summary>
		/// Live load (negative) top flange lateral bending moment
		/// </summary>
		public double LateralMomentTopLLNeg { get { return m_loads[m_loadsCursor.Current].LateralMomentTop(Load.LoadGroupType.LLNeg); } }

		/// <summary>
		/// Live load (negative) bottom flange lateral bending moment
		/// </summary>
		public double LateralMomentBottomLLNeg { get { return m_loads[m_loadsCursor.Current].LateralMomentBottom(Load.LoadGroupType.LLNeg); } }

		/// <summary>
		/// This and the next three members return 0.0 regardless of the assigned loads, because no
		/// in-plane, out-of-plane or axial value is stored for these combinations.
		/// </summary>
		public double InPlaneMoment()
		{
			return 0.0;
		}

		public double OutOfPlaneMoment()
		{
			return 0.0;
		}

		public double MaxAxialCompression()
		{
			return 0.0;
		}
		
		public double MaxAxialTension()
		{
			return 0.0;
		}
		
		/// <summary>
		/// Description of a chosen combination. It is null for a slot never passed to Assign.
		/// </summary>
		public string LoadDescription(int index)
		{
			return m_loads[index].Description;
		}

		/// <summary>
		/// Returns the stored Eta unchanged, so a combination assigned Eta 0 gives 0 here while
		/// Eta() reports 1 for it.
		/// </summary>
		public double Eta(int index)
		{
			return m_loads[index].Eta;
		}

		/// <summary>
		/// Combination type of the slot at index, read without the cursor.
		/// </summary>
		public DesignLoadType Type(int index)
		{
			return m_loads[index].CombinationType;
		}

		/// <summary>
		/// Passes m_loads to a new StructArrayDataTable on every read, giving one row per
		/// combination with the attributed columns of Load.
		/// </summary>
		public IDataTable DataTable { get { return new StructArrayDataTable<Load>(m_loads); } }
		public IDataTable[] DataTableLoadsOnly
		{
			get
			{
				// One table per combination in m_loads order, each built from that combination's
				// six Force rows. An unassigned slot passes a null Forces array.
				var retValue = new StructArrayDataTable<Force>[m_loads.Length];
				int i = 0;
				foreach (Load l in m_loads)
				{
					retValue[i++] = new StructArrayDataTable<Force>(l.Forces);
				}
				return retValue;
			}
		}

		public IDataTable[] DataCombinationFactorsOnly
		{
			get
			{
				// Same layout as DataTableLoadsOnly, but each table holds the five factor rows of
				// its combination.
				var retValue = new StructArrayDataTable<LoadCombinationFactors>[m_loads.Length];
				int i = 0;
				foreach (var l in m_loads)
				{
					retValue[i++] = new StructArrayDataTable<LoadCombinationFactors>(l.CombinationFactors);
				}
				return retValue;
			}
		}
	}
}
