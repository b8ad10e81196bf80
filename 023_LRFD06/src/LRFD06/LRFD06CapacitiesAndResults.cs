/*
 * Groups named lists of capacities and intermediate results under fixed indices, and exposes them
 * to COM clients. Six holder classes derive from CCapacities or CIntermediateResults. Each
 * declares a private enum whose members are slot indices and whose final COUNT member is the slot
 * total. Each constructor passes ForceCount and that total to the base constructor, and each
 * read-only property reads the base indexer with one enum value. Two plain types sit beside them:
 * a record holding one summary ratio, and a generic list that can also be passed where a single
 * intermediate result is expected.
 */
using System;
using SteelDesignLibrary;
using System.Runtime.InteropServices;

namespace LRFD06
{	//======================================================================
	/// <summary>
	/// ClassInterfaceType.None stops a class interface from being generated, so COM clients reach
	/// these members only through ILRFD06StrengthCapacities. The fixed Guid keeps the class
	/// identifier the same from build to build. The holder keeps no data of its own: every property
	/// reads a slot of the base CCapacities through the inherited indexer.
	/// </summary>
	[ClassInterface (ClassInterfaceType.None)]
	[Guid ("29A2B524-5EA8-4DF8-857C-27C730E9046E")]
	[ProgId("LRFD06.CLRFD06FlexureCapacities")]
	internal class CLRFD06StrengthCapacities:CCapacities, ILRFD06StrengthCapacities
	{
		#region Public enums

		/// <summary>
		/// Members take the default values 0, 1, 2 and 3 in declaration order, so each one is a
		/// slot index. Add new slots above STRENGTH_CAPACITIES_COUNT so that the count passed to
		/// the base still covers them; a member placed after it would get an index equal to or
		/// beyond that count.
		/// </summary>
		private enum EStrengthCapacities
		{
			FLEXURALPOS_CAPACITIES_FYFLBOTTOMLIMIT,
			FLEXURALPOS_CAPACITIES_FYFLTOPLIMIT,
			FLEXURALPOS_CAPACITIES_WEBSLENDLIMITNONCOMP,
			FLEXURALPOS_CAPACITIES_FLANGESMOMENTINERTIARATIO,
			/// <summary>
			/// This is a sentinel, not a slot. Its value equals the number of members above it,
			/// here 4, and it is used only as the slot total in the constructor.
			/// </summary>
			STRENGTH_CAPACITIES_COUNT
		};

		#endregion

		#region Public properties

		/// <summary>
		/// The getter returns whatever list the base indexer holds at slot 0. This class never
		/// replaces that list.
		/// </summary>
		public ICapacityList  FyFlBottomLimit
		{
			// The enum value is cast to short before indexing. With values only from 0 to 3, the
			// cast cannot lose digits.
			get {return this[(short)EStrengthCapacities.FLEXURALPOS_CAPACITIES_FYFLBOTTOMLIMIT];}
		}

		public ICapacityList  FyFlTopLimit
		{
			get {return this[(short)EStrengthCapacities.FLEXURALPOS_CAPACITIES_FYFLTOPLIMIT];}
		}

		public ICapacityList  WebSlendLimitNoncomp
		{
			get {return this[(short)EStrengthCapacities.FLEXURALPOS_CAPACITIES_WEBSLENDLIMITNONCOMP];}
		}

		public ICapacityList  FlangesMomentInertiaRatio
		{
			get {return this[(short)EStrengthCapacities.FLEXURALPOS_CAPACITIES_FLANGESMOMENTINERTIARATIO];}
		}

		#endregion

		#region Public methods

		/// <summary>
		/// This constructor does no work of its own. It hands ForceCount unchanged and
		/// STRENGTH_CAPACITIES_COUNT, which is 4, to CCapacities, so the four properties above read
		/// slots 0 through 3.
		/// </summary>
		public CLRFD06StrengthCapacities(int ForceCount):base(ForceCount, (int)EStrengthCapacities.STRENGTH_CAPACITIES_COUNT)
		{}

		#endregion
	}

	//======================================================================
	[ClassInterface (ClassInterfaceType.None)]
	[Guid ("1F9E5401-0A50-4B4E-B4E1-5ED2B1D744C2")]
    [ProgId("LRFD06.CLRFD06StrengthIntermediateResults")]
    internal class CLRFD06StrengthIntermediateResults : CIntermediateResults, ILRFD06StrengthIntermediateResults
	{
		#region Public types

		/// <summary>
		/// There are seventeen slot indices, 0 to 16, and STRENGTH_RESULTS_COUNT = 17 is the total
		/// handed to the base. The properties below are declared in a different order from these
		/// members: the two tub checks sit last here, at 15 and 16, but second and third among the
		/// properties. This does not matter because each getter names its member, and only the enum
		/// order fixes the numbers.
		/// </summary>
		private enum EStrengthResults
		{
			STRENGTH_RESULTS_OVERALLCHECK_6_10_6_2_2,
			STRENGTH_RESULTS_OVERALLCHECK_6_10_6_2_3,
			QN_SHEAR_CONNECTOR,
			P1P_SHEAR_CONNECTOR,
			P2P_SHEAR_CONNECTOR,
			PP_SHEAR_CONNECTOR,
			P1N_SHEAR_CONNECTOR,
			P2N_SHEAR_CONNECTOR,
			PN_SHEAR_CONNECTOR,
			FP_SHEAR_CONNECTOR,
			FT_SHEAR_CONNECTOR,
			PT_SHEAR_CONNECTOR,
			P_SHEAR_CONNECTOR,
			QR_SHEAR_CONNECTOR,
			N_SHEAR_CONNECTOR,
			STRENGTH_RESULTS_OVERALLCHECK_6_11_6_2_2_LEFT_TUB,
			STRENGTH_RESULTS_OVERALLCHECK_6_11_6_2_2_RIGHT_TUB,
			STRENGTH_RESULTS_COUNT
		};

		#endregion

		#region Public properties

		public IIntermediateResultList  OverallCheck_6_10_6_2_2
		{
			get {return this[(short)EStrengthResults.STRENGTH_RESULTS_OVERALLCHECK_6_10_6_2_2];}
		}

		public IIntermediateResultList  OverallCheck_6_11_6_2_2_LeftTub
		{
			// Reads slot 15. OverallCheck_6_11_6_2_2_RightTub below reads slot 16, the last one
			// before the count.
			get {return this[(short) EStrengthResults.STRENGTH_RESULTS_OVERALLCHECK_6_11_6_2_2_LEFT_TUB];}
		}

		public IIntermediateResultList  OverallCheck_6_11_6_2_2_RightTub
		{
			get{return this[(short)EStrengthResults.STRENGTH_RESULTS_OVERALLCHECK_6_11_6_2_2_RIGHT_TUB];}
		}

		public IIntermediateResultList  OverallCheck_6_10_6_2_3
		{
			get {return this[(short)EStrengthResults.STRENGTH_RESULTS_OVERALLCHECK_6_10_6_2_3];}
		}

		public IIntermediateResultList  QnShearConnector
		{
			get  {return this[(short)EStrengthResults.QN_SHEAR_CONNECTOR];}
		}

		public IIntermediateResultList  P1pShearConn
		{
			get  {return this[(short)EStrengthResults.P1P_SHEAR_CONNECTOR];}
		}

		public IIntermediateResultList  P2pShearConn
		{
			get  {return this[(short)EStrengthResults.P2P_SHEAR_CONNECTOR];}
		}

		public IIntermediateResultList  PpShearConn
		{
			get  {return this[(short)EStrengthResults.PP_SHEAR_CONNECTOR];}
		}

		public IIntermediateResultList  FpShearConn
		{
			get  {return this[(short)EStrengthResults.FP_SHEAR_CONNECTOR];}
		}

		public IIntermediateResultList  P1nShearConn
		{
			get  {return this[(short)EStrengthResults.P1N_SHEAR_CONNECTOR];}
		}

		public IIntermediateResultList  P2nShearConn
		{
			get  {return this[(short)EStrengthResults.P2N_SHEAR_CONNECTOR];}
		}

		public IIntermediateResultList  PnShearConn
		{
			get  {return this[(short)EStrengthResults.PN_SHEAR_CONNECTOR];}
		}

		public IIntermediateResultList  PtShearConn
		{
			get  {return this[(short)EStrengthResults.PT_SHEAR_CONNECTOR];}
		}

		public IIntermediateResultList  FtShearConn
		{
			get  {return this[(short)EStrengthResults.FT_SHEAR_CONNECTOR];}
		}

		/// <summary>
		/// Reads P_SHEAR_CONNECTOR at slot 12. It is a separate slot from PpShearConn (slot 5) and
		/// PnShearConn (slot 8), despite the similar names.
		/// </summary>
		public IIntermediateResultList  PShearConnector
		{
			get  {return this[(short)EStrengthResults.P_SHEAR_CONNECTOR];}
		}

		public IIntermediateResultList  QrShearConn
		{
			get  {return this[(short)EStrengthResults.QR_SHEAR_CONNECTOR];}
		}

		public IIntermediateResultList  NShearConn
		{
			get  {return this[(short)EStrengthResults.N_SHEAR_CONNECTOR];}
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Passes 17 as the list count, so each of the seventeen getters above reads a distinct
		/// slot below the total.
		/// </summary>
		public CLRFD06StrengthIntermediateResults(int ForceCount):base(ForceCount, (int)EStrengthResults.STRENGTH_RESULTS_COUNT)
		{}

		#endregion
	}

	//====================================================================
	public class CSummaryDataResult
	{
		#region Public/private constants		

			/// <summary>
			/// A plain data record for one summary entry: a name, a database id, a ratio and a
			/// reference text. The "" initializers run before the constructor body, but the only
			/// constructor overwrites all four fields, so a null argument leaves a null field. The
			/// fields stay public and writable after construction.
			/// </summary>
			public string SummaryName = "";
			public int POIDatabaseID;
			public double Ratio;
			public string StrReference = "";

		#endregion

		#region Public methods

			/// <summary>
			/// Copies each argument straight into its field with no checks. Any Ratio, including a
			/// negative value or NaN, is kept exactly as given.
			/// </summary>
			public CSummaryDataResult(string _summaryName, int _IDDatabase, double _ratio,string _reference)
			{
				SummaryName   = _summaryName;
				POIDatabaseID = _IDDatabase;
				Ratio = _ratio;
				StrReference = _reference;
			}
		#endregion

	}

	/// <summary>
	/// A List&lt;IR&gt; that also implements IIntermediateResult, so it can be passed to code
	/// expecting a single result while carrying many items. Its own Value and References carry
	/// nothing, so callers must read the list entries for data. IR has no constraint, so any
	/// element type is allowed.
	/// </summary>
	public class CSummaryDataResultList<IR> : System.Collections.Generic.List<IR>, IIntermediateResult
	{
		#region Public properties

			/// <summary>
			/// Always 0.0, whatever the list holds. An empty list and a full one report the same
			/// value.
			/// </summary>
			public double Value							{get {return 0.0;}}
			/// <summary>
			/// Always null. A caller that reads References on this type without a null check will
			/// get a NullReferenceException when it dereferences the result.
			/// </summary>
			public SteelDesignLibrary.References.IReferences  References	{get {return null;}}

		#endregion

		#region Public methods

		/// <summary>
		/// Starts empty through the List&lt;IR&gt; default constructor. Items are then added with
		/// the inherited List methods.
		/// </summary>
		public CSummaryDataResultList()	{;}
		#endregion
	}

	//====================================================================
	[ClassInterface (ClassInterfaceType.None)]
	[Guid ("75A0160A-C1BB-4e30-B02F-3C02ACD90A9E")]
    [ProgId("LRFD06.CLRFD06AppendixA6IntermediateResults")]
    //====================================================================
    internal class CLRFD06AppendixA6IntermediateResults : CIntermediateResults, ILRFD06AppendixA6IntermediateResults
	{
		#region Public types

		/// <summary>
		/// There are thirty-seven slot indices, 0 to 36, with APPENDIX_A6_RESULTS_COUNT = 37.
		/// Several properties have names unlike their members: OverallCheck_6_1 reads
		/// CHECK_APPLICABILITY, Mnc reads CHECK_6_3_2, MncLateralTorsion reads CHECK_6_3_3 and Mnt
		/// reads CHECK_6_4. Each check from 6_1_1 to 6_2_1 has its own _RATIO slot directly after
		/// it.
		/// </summary>
		private enum EAppendixA6Results
		{
			APPENDIX_A6_RESULTS_M0,
			APPENDIX_A6_RESULTS_M1,
			APPENDIX_A6_RESULTS_M2,
			APPENDIX_A6_RESULTS_CB_MOMENTS,
			APPENDIX_A6_RESULTS_CHECK_APPLICABILITY,
			APPENDIX_A6_RESULTS_CHECK_6_1_1,
			APPENDIX_A6_RESULTS_CHECK_6_1_1_RATIO,
			APPENDIX_A6_RESULTS_CHECK_6_1_2,
			APPENDIX_A6_RESULTS_CHECK_6_1_2_RATIO,
			APPENDIX_A6_RESULTS_CHECK_6_1_3,
			APPENDIX_A6_RESULTS_CHECK_6_1_3_RATIO,
			APPENDIX_A6_RESULTS_CHECK_6_1_4,
			APPENDIX_A6_RESULTS_CHECK_6_1_4_RATIO,
			APPENDIX_A6_RESULTS_CHECK_6_2_1,
			APPENDIX_A6_RESULTS_CHECK_6_2_1_RATIO,
			APPENDIX_A6_RESULTS_CHECK_6_2_2,
			APPENDIX_A6_RESULTS_CHECK_6_3_2,
			APPENDIX_A6_RESULTS_CHECK_6_3_3,
			APPENDIX_A6_RESULTS_CHECK_6_4,
			APPENDIX_A6_RESULTS_RPC,
			APPENDIX_A6_RESULTS_RPT,
			APPENDIX_A6_RESULTS_CHECK_PHI_MNC_RESULT,	
			APPENDIX_A6_RESULTS_CHECK_PHI_MNT_RESULT,
			APPENDIX_A6_RESULTS_CHECK_PHI_RPC_MYC_RESULT,
			APPENDIX_A6_RESULTS_CHECK_PHI_RPT_MYT_RESULT,
			APPENDIX_A6_RESULTS_CHECK_DCP_TW_RESULT,
			APPENDIX_A6_RESULTS_CHECK_LAMBDA_PW_DCP_RESULT,
			APPENDIX_A6_RESULTS_CHECK_LAMBDA_RW_RESULT,
			APPENDIX_A6_RESULTS_CHECK_LAMBDA_W_RESULT,
			APPENDIX_A6_RESULTS_CHECK_LAMBDA_PW_DC_RESULT,
			APPENDIX_A6_RESULTS_CHECK_LR_RESULT,
			APPENDIX_A6_RESULTS_CHECK_LP_RESULT,
			APPENDIX_A6_RESULTS_CHECK_FCR_RESULT,
			APPENDIX_A6_RESULTS_CHECK_J_RESULT,
			APPENDIX_A6_RESULTS_CHECK_RT_RESULT,
			/// <summary>
			/// The local and lateral-torsion members take 35 and 36, the last slots before the
			/// count, while their properties sit beside PhiMncResult. Inserting a member anywhere
			/// above them would renumber every member that follows the insertion point.
			/// </summary>
			APPENDIX_A6_RESULTS_CHECK_PHI_MNC_LOCAL_RESULT,	
			APPENDIX_A6_RESULTS_CHECK_PHI_MNC_LATERAL_TORSION_RESULT,
			APPENDIX_A6_RESULTS_COUNT
		};

		#endregion

		#region Public properties

		public IIntermediateResultList  M0
		{
			get {return this[(short)EAppendixA6Results.APPENDIX_A6_RESULTS_M0];}
		}

		public IIntermediateResultList  M1
		{
			get {return this[(short)EAppendixA6Results.APPENDIX_A6_RESULTS_M1];}
		}
		
		public IIntermediateResultList  M2
		{
			get {return this[(short)EAppendixA6Results.APPENDIX_A6_RESULTS_M2];}
		}
		
		public IIntermediateResultList  CbMoments
		{
			get {return this[(short)EAppendixA6Results.APPENDIX_A6_RESULTS_CB_MOMENTS];}
		}

		public IIntermediateResultList  OverallCheck_6_1
		{
			// The getter is what binds OverallCheck_6_1 to the CHECK_APPLICABILITY slot, index 4,
			// after M0, M1, M2 and CbMoments at 0 to 3.
			get {return this[(short)EAppendixA6Results.APPENDIX_A6_RESULTS_CHECK_APPLICABILITY];}
		}

		public IIntermediateResultList  OverallCheckSectionsDiscreteBracedCompFlanges_6_1_1
		{
			get {return this[(short)EAppendixA6Results.APPENDIX_A6_RESULTS_CHECK_6_1_1];}
		}

		/// <summary>
		/// Each ratio slot is separate from its check. Here 6_1_1 is slot 5 and its ratio is slot
		/// 6, and the same pattern holds up to 6_2_1 at 13 with its ratio at 14.
		/// </summary>
		public IIntermediateResultList  OverallCheckSectionsDiscreteBracedCompFlanges_6_1_1_Ratio
		{
			get {return this[(short)EAppendixA6Results.APPENDIX_A6_RESULTS_CHECK_6_1_1_RATIO];}
		}

		public IIntermediateResultList  OverallCheckSectionsDiscreteBracedTensFlanges_6_1_2
		{
			get {return this[(short)EAppendixA6Results.APPENDIX_A6_RESULTS_CHECK_6_1_2];}
		}

		public IIntermediateResultList  OverallCheckSectionsDiscreteBracedTensFlanges_6_1_2_Ratio
		{
			get {return this[(short)EAppendixA6Results.APPENDIX_A6_RESULTS_CHECK_6_1_2_RATIO];}
		}

		public IIntermediateResultList  OverallCheckSectionsContBracedCompFlanges_6_1_3
		{
			get {return this[(short)EAppendixA6Results.APPENDIX_A6_RESULTS_CHECK_6_1_3];}
		}

		public IIntermediateResultList  OverallCheckSectionsContBracedCompFlanges_6_1_3_Ratio
		{
			get {return this[(short)EAppendixA6Results.APPENDIX_A6_RESULTS_CHECK_6_1_3_RATIO];}
		}

		public IIntermediateResultList  OverallCheckSectionsContBracedTensFlanges_6_1_4
		{
			get {return this[(short)EAppendixA6Results.APPENDIX_A6_RESULTS_CHECK_6_1_4];}
		}

		public IIntermediateResultList  OverallCheckSectionsContBracedTensFlanges_6_1_4_Ratio
		{
			get {return this[(short)EAppendixA6Results.APPENDIX_A6_RESULTS_CHECK_6_1_4_RATIO];}
		}

		public IIntermediateResultList  OverallCheckCompactWebSectionQualification_6_2_1
		{
			get {return this[(short)EAppendixA6Results.APPENDIX_A6_RESULTS_CHECK_6_2_1];}
		}

		public IIntermediateResultList  OverallCheckCompactWebSectionQualification_6_2_1_Ratio
		{
			get {return this[(short)EAppendixA6Results.APPENDIX_A6_RESULTS_CHECK_6_2_1_RATIO];}
		}

		public IIntermediateResultList  Rpc
		{
			get {return this[(short)EAppendixA6Results.APPENDIX_A6_RESULTS_RPC];}
		}

		public IIntermediateResultList  Rpt
		{
			get {return this[(short)EAppendixA6Results.APPENDIX_A6_RESULTS_RPT];}
		}
		public IIntermediateResultList  OverallCheckNonCompactWebSectionQualification_6_2_2
		{
			get {return this[(short)EAppendixA6Results.APPENDIX_A6_RESULTS_CHECK_6_2_2];}
		}

		/// <summary>
		/// Reads slot 16, CHECK_6_3_2. MncLateralTorsion below reads slot 17 and Mnt reads slot 18,
		/// CHECK_6_4.
		/// </summary>
		public IIntermediateResultList  Mnc
		{
			get {return this[(short)EAppendixA6Results.APPENDIX_A6_RESULTS_CHECK_6_3_2];}
		}
		
		public IIntermediateResultList  MncLateralTorsion
		{
			get {return this[(short)EAppendixA6Results.APPENDIX_A6_RESULTS_CHECK_6_3_3];}
		}

		public IIntermediateResultList  Mnt
		{
			get {return this[(short)EAppendixA6Results.APPENDIX_A6_RESULTS_CHECK_6_4];}
		}

		public IIntermediateResultList  PhiMncResult
		{
			get {return this[(short)EAppendixA6Results.APPENDIX_A6_RESULTS_CHECK_PHI_MNC_RESULT];}
		}

        /// <summary>
        /// Reads slot 35, even though it is declared between properties that read slots 21 and 22.
        /// </summary>
        public IIntermediateResultList PhiMncLocalResult
        {
            get { return this[(short)EAppendixA6Results.APPENDIX_A6_RESULTS_CHECK_PHI_MNC_LOCAL_RESULT]; }
        }

        public IIntermediateResultList PhiMncLateralTorsionResult
        {
            get { return this[(short)EAppendixA6Results.APPENDIX_A6_RESULTS_CHECK_PHI_MNC_LATERAL_TORSION_RESULT]; }
        }

		public IIntermediateResultList  PhiMntResult
		{
			get {return this[(short)EAppendixA6Results.APPENDIX_A6_RESULTS_CHECK_PHI_MNT_RESULT];}
		}

		public IIntermediateResultList  PhiRpcMycResult
		{
			get {return this[(short)EAppendixA6Results.APPENDIX_A6_RESULTS_CHECK_PHI_RPC_MYC_RESULT];}
		}

		public IIntermediateResultList  PhiRptMytResult
		{
			get {return this[(short)EAppendixA6Results.APPENDIX_A6_RESULTS_CHECK_PHI_RPT_MYT_RESULT];}
		}

		public IIntermediateResultList  DcpTwResult
		{
			get {return this[(short)EAppendixA6Results.APPENDIX_A6_RESULTS_CHECK_DCP_TW_RESULT];}
		}

		public IIntermediateResultList  LambdaPwDcpResult
		{
			get {return this[(short)EAppendixA6Results.APPENDIX_A6_RESULTS_CHECK_LAMBDA_PW_DCP_RESULT];}
		}

		public IIntermediateResultList  LambdaPwDcResult
		{
			get {return this[(short)EAppendixA6Results.APPENDIX_A6_RESULTS_CHECK_LAMBDA_PW_DC_RESULT];}
		}

		public IIntermediateResultList  LambdaRwResult
		{
			get {return this[(short)EAppendixA6Results.APPENDIX_A6_RESULTS_CHECK_LAMBDA_RW_RESULT];}
		}

		public IIntermediateResultList  LambdaWResult
		{
			get {return this[(short)EAppendixA6Results.APPENDIX_A6_RESULTS_CHECK_LAMBDA_W_RESULT];}
		}

		public IIntermediateResultList  LrResult
		{
			get {return this[(short)EAppendixA6Results.APPENDIX_A6_RESULTS_CHECK_LR_RESULT];}
		}

		public IIntermediateResultList  LpResult
		{
			get {return this[(short)EAppendixA6Results.APPENDIX_A6_RESULTS_CHECK_LP_RESULT];}
		}
		
		public IIntermediateResultList  FcrResult
		{
			get {return this[(short)EAppendixA6Results.APPENDIX_A6_RESULTS_CHECK_FCR_RESULT];}
		}

		public IIntermediateResultList  JResult
		{
			get {return this[(short)EAppendixA6Results.APPENDIX_A6_RESULTS_CHECK_J_RESULT];}
		}

		public IIntermediateResultList  RtResult
		{
			get {return this[(short)EAppendixA6Results.APPENDIX_A6_RESULTS_CHECK_RT_RESULT];}
		}

		#endregion

		#region Public methods

			/// <summary>
			/// Passes 37 to the base, one slot for each of the thirty-seven getters, all of which
			/// read distinct indices.
			/// </summary>
			public CLRFD06AppendixA6IntermediateResults(int ForceCount):base(ForceCount, (int)EAppendixA6Results.APPENDIX_A6_RESULTS_COUNT)
			{;}

		#endregion
	}

	//======================================================================
	[ClassInterface (ClassInterfaceType.None)]
	[Guid ("E7A4C732-B06E-40fb-84CF-EDE8E35D3376")]
    [ProgId("LRFD06.CLRFD06AppendixB6Capacities")]
    //======================================================================
    internal class CLRFD06AppendixB6Capacities:CCapacities, ILRFD06AppendixB6Capacities
	{
		#region Public types

		/// <summary>
		/// There are seven slot indices, 0 to 6, with APPENDIX_B6_CAPACITIES_COUNT = 7. The check
		/// numbers skip B_6_2_3 here, so each property's slot is its position in this list rather
		/// than a value derived from its check number: Check_B_6_2_4_1 is slot 5 and
		/// Check_B_6_2_5_1 is slot 6.
		/// </summary>
		private enum EAppendixB6Capacities
		{
			APPENDIX_B6_CAPACITIES_CHECK_B_6_2_1_1,
			APPENDIX_B6_CAPACITIES_CHECK_B_6_2_1_2,
			APPENDIX_B6_CAPACITIES_CHECK_B_6_2_1_3,
			APPENDIX_B6_CAPACITIES_CHECK_B_6_2_2_1,
			APPENDIX_B6_CAPACITIES_CHECK_B_6_2_2_2,
			APPENDIX_B6_CAPACITIES_CHECK_B_6_2_4_1,
			APPENDIX_B6_CAPACITIES_CHECK_B_6_2_5_1,
			APPENDIX_B6_CAPACITIES_COUNT
		};

		#endregion

		#region Public properties

		public ICapacityList  Check_B_6_2_1_1
		{
			get {return this[(short)EAppendixB6Capacities.APPENDIX_B6_CAPACITIES_CHECK_B_6_2_1_1];}
		}

		public ICapacityList  Check_B_6_2_1_2
		{
			get {return this[(short)EAppendixB6Capacities.APPENDIX_B6_CAPACITIES_CHECK_B_6_2_1_2];}
		}

		public ICapacityList  Check_B_6_2_1_3
		{
			get {return this[(short)EAppendixB6Capacities.APPENDIX_B6_CAPACITIES_CHECK_B_6_2_1_3];}
		}

		public ICapacityList  Check_B_6_2_2_1
		{
			get {return this[(short)EAppendixB6Capacities.APPENDIX_B6_CAPACITIES_CHECK_B_6_2_2_1];}
		}

		public ICapacityList  Check_B_6_2_2_2
		{
			get {return this[(short)EAppendixB6Capacities.APPENDIX_B6_CAPACITIES_CHECK_B_6_2_2_2];}
		}

		public ICapacityList  Check_B_6_2_4_1
		{
			get {return this[(short)EAppendixB6Capacities.APPENDIX_B6_CAPACITIES_CHECK_B_6_2_4_1];}
		}

		public ICapacityList  Check_B_6_2_5_1
		{
			get {return this[(short)EAppendixB6Capacities.APPENDIX_B6_CAPACITIES_CHECK_B_6_2_5_1];}
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Hands ForceCount and 7 to CCapacities. This class adds nothing else to construction.
		/// </summary>
		public CLRFD06AppendixB6Capacities(int ForceCount):base(ForceCount, (int)EAppendixB6Capacities.APPENDIX_B6_CAPACITIES_COUNT)
		{;}

	
		#endregion
	}

	//======================================================================
	[ClassInterface (ClassInterfaceType.None)]
	[Guid ("5B393FF1-8220-4e05-98DB-D5CA01F4C5A5")]
    [ProgId("LRFD06.CLRFD06AppendixB6IntermediateResults")]
    //======================================================================
    internal class CLRFD06AppendixB6IntermediateResults : CIntermediateResults, ILRFD06AppendixB6IntermediateResults
	{
		#region Public types

		/// <summary>
		/// Six overall-check slots, B_6_2_1 to B_6_2_6 at indices 0 to 5, with
		/// APPENDIX_B6_RESULTS_COUNT = 6. Here the enum order and the property order match.
		/// </summary>
		private enum EAppendixB6Results
		{
			APPENDIX_B6_RESULTS_OVERALLCHECK_B_6_2_1,
			APPENDIX_B6_RESULTS_OVERALLCHECK_B_6_2_2,
			APPENDIX_B6_RESULTS_OVERALLCHECK_B_6_2_3,
			APPENDIX_B6_RESULTS_OVERALLCHECK_B_6_2_4,
			APPENDIX_B6_RESULTS_OVERALLCHECK_B_6_2_5,
			APPENDIX_B6_RESULTS_OVERALLCHECK_B_6_2_6,
			APPENDIX_B6_RESULTS_COUNT
		};

		#endregion

		#region Public properties

		public IIntermediateResultList  OverallCheck_B_6_2_1
		{
			get {return this[(short)EAppendixB6Results.APPENDIX_B6_RESULTS_OVERALLCHECK_B_6_2_1];}
		}

		public IIntermediateResultList  OverallCheck_B_6_2_2
		{
			get {return this[(short)EAppendixB6Results.APPENDIX_B6_RESULTS_OVERALLCHECK_B_6_2_2];}
		}

		public IIntermediateResultList  OverallCheck_B_6_2_3
		{
			get {return this[(short)EAppendixB6Results.APPENDIX_B6_RESULTS_OVERALLCHECK_B_6_2_3];}
		}
		
		public IIntermediateResultList  OverallCheck_B_6_2_4
		{
			get {return this[(short)EAppendixB6Results.APPENDIX_B6_RESULTS_OVERALLCHECK_B_6_2_4];}
		}

		public IIntermediateResultList  OverallCheck_B_6_2_5
		{
			get {return this[(short)EAppendixB6Results.APPENDIX_B6_RESULTS_OVERALLCHECK_B_6_2_5];}
		}

		public IIntermediateResultList  OverallCheck_B_6_2_6
		{
			get {return this[(short)EAppendixB6Results.APPENDIX_B6_RESULTS_OVERALLCHECK_B_6_2_6];}
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Passes 6, so the six getters above read slots 0 through 5.
		/// </summary>
		public CLRFD06AppendixB6IntermediateResults(int ForceCount):base(ForceCount, (int)EAppendixB6Results.APPENDIX_B6_RESULTS_COUNT)
		{;}

	
		#endregion
	}

	//======================================================================
	[ClassInterface (ClassInterfaceType.None)]
	[Guid ("17EFF304-1AD2-47aa-9E90-088B92866C76")]
    [ProgId("LRFD06.CLRFD06FatigueCapacities")]
    //======================================================================
    internal class CLRFD06FatigueCapacities:CCapacities, ILRFD06FatigueCapacities
	{
		#region Public types

		/// <summary>
		/// There are twenty-eight capacity slots, with FATIGUE_CAPACITIES_COUNT = 28. The twelve
		/// checks without a tub suffix take 0 to 11, the two pitch members take 12 and 13, and the
		/// tub checks take 14 to 27. Properties are declared in a different order, so find a slot's
		/// number here, not from its property's position.
		/// </summary>
		private enum EFatigueCapacities
		{
			FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__31_TOP,
			FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__31_BOTTOM,
			FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__34_TOP,
			FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__34_BOTTOM,
			FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__34_TOP_END,
			FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__34_BOTTOM_END,
			FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__34_SHEARCONNECTOR,
			FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__31_TOP_CROSSFRAME,
			FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__31_BOTTOM_CROSSFRAME,
			FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__43_TERMLONGSTIFF,
			FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__41_TOP_TRANSSTIFFWEB,
			FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__41_BOTTOM_TRANSSTIFFWEB,
		
			/// <summary>
			/// The blank lines only group members and do not affect numbering. PITCH_SHEAR_24_CONN
			/// is 12 and PITCH_DIA_CONN is 13; they are read by Pitch24ShearConn and
			/// PitchConDIAShearConn at the end of the property list.
			/// </summary>
			PITCH_SHEAR_24_CONN,
			PITCH_DIA_CONN,

			FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__31_TOP_CROSSFRAME_LEFT_TUB,
			FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__31_TOP_CROSSFRAME_RIGHT_TUB,
			FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__31_TOP_LEFT_TUB,
			FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__31_TOP_RIGHT_TUB,
			FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__41_TOP_TRANSSTIFFWEB_LEFT_TUB,
			FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__41_TOP_TRANSSTIFFWEB_RIGHT_TUB,
			FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__41_BOTTOM_TRANSSTIFFWEB_LEFT_TUB,
			FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__41_BOTTOM_TRANSSTIFFWEB_RIGHT_TUB,
			FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__43_TERMLONGSTIFF_LEFT_TUB,
			FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__43_TERMLONGSTIFF_RIGHT_TUB,
			FATIGUE_CAPACITIES_CHECK_TRAN_BENDING_STRESSES_TOP_TUB,
			FATIGUE_CAPACITIES_CHECK_TRAN_BENDING_STRESSES_BOTTOM_TUB,
			FATIGUE_CAPACITIES_CHECK_LONGIT_STRESSES_LONG_WARP_TOP_TUB,
			FATIGUE_CAPACITIES_CHECK_LONGIT_STRESSES_LONG_WARP_BOTTOM_TUB,
			FATIGUE_CAPACITIES_COUNT
		}

		#endregion

		#region Public properties

		public ICapacityList  Check_6_10_5_3_1__31_Top
		{
			get {return this[(short)EFatigueCapacities.FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__31_TOP];}
		}

        /// <summary>
        /// Reads slot 16 even though it is declared second. The Check_6_10_5_3_1__31_Top property
        /// above it reads slot 0.
        /// </summary>
        public ICapacityList Check_6_10_5_3_1__31_Top_LeftTub
        {
            get { return this[(short)EFatigueCapacities.FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__31_TOP_LEFT_TUB]; }
        }

        public ICapacityList Check_6_10_5_3_1__31_Top_RightTub
        {
            get { return this[(short)EFatigueCapacities.FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__31_TOP_RIGHT_TUB]; }
        }
		
		public ICapacityList  Check_6_10_5_3_1__31_Bottom
		{
			get {return this[(short)EFatigueCapacities.FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__31_BOTTOM];}
		}

		public ICapacityList  Check_6_10_5_3_1__34_Top
		{
			get {return this[(short)EFatigueCapacities.FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__34_TOP];}
		}

		public ICapacityList  Check_6_10_5_3_1__34_Bottom
		{
			get {return this[(short)EFatigueCapacities.FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__34_BOTTOM];}
		}

		public ICapacityList  Check_6_10_5_3_1__34_TopEnd
		{
			get {return this[(short)EFatigueCapacities.FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__34_TOP_END];}
		}

		public ICapacityList  Check_6_10_5_3_1__34_BottomEnd
		{
			get {return this[(short)EFatigueCapacities.FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__34_BOTTOM_END];}
		}

		public ICapacityList  Check_6_10_5_3_1__34_ShearConnector
		{
			get {return this[(short)EFatigueCapacities.FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__34_SHEARCONNECTOR];}
		}

		public ICapacityList Check_6_10_5_3_1__31_TopCrossFrame
		{
            get { return this[(short)EFatigueCapacities.FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__31_TOP_CROSSFRAME]; }
		}

        /// <summary>
        /// Reads slot 14 and RightTub reads slot 15, the first two tub members. The non-tub
        /// cross-frame property above reads slot 7.
        /// </summary>
        public ICapacityList Check_6_10_5_3_1__31_TopCrossFrame_LeftTub
        {
            get { return this[(short)EFatigueCapacities.FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__31_TOP_CROSSFRAME_LEFT_TUB]; }
        }

        public ICapacityList Check_6_10_5_3_1__31_TopCrossFrame_RightTub
        {
            get { return this[(short)EFatigueCapacities.FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__31_TOP_CROSSFRAME_RIGHT_TUB]; }
        }

        public ICapacityList Check_6_10_5_3_1__31_BottomCrossFrame
		{
			get {return this[(short)EFatigueCapacities.FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__31_BOTTOM_CROSSFRAME];}
		}

		public ICapacityList  Check_6_10_5_3_1__43_TermLongStiff
		{
			get {return this[(short)EFatigueCapacities.FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__43_TERMLONGSTIFF];}
		}
        
        public ICapacityList Check_6_10_5_3_1__43_TermLongStiff_LeftTub
        {
            get { return this[(short)EFatigueCapacities.FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__43_TERMLONGSTIFF_LEFT_TUB]; }
        }

        public ICapacityList Check_6_10_5_3_1__43_TermLongStiff_RightTub
        {
            get { return this[(short)EFatigueCapacities.FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__43_TERMLONGSTIFF_RIGHT_TUB]; }
        }

		public ICapacityList  Check_6_10_5_3_1__41_TopTransStiffWeb
		{
			get {return this[(short)EFatigueCapacities.FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__41_TOP_TRANSSTIFFWEB];}
		}

		public ICapacityList  Check_6_10_5_3_1__41_BottomTransStiffWeb
		{
			get {return this[(short)EFatigueCapacities.FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__41_BOTTOM_TRANSSTIFFWEB];}
		}

		public ICapacityList Check_6_10_5_3_1__41_TopTransStiffWeb_LeftTub
		{
			get {return this[(short)EFatigueCapacities.FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__41_TOP_TRANSSTIFFWEB_LEFT_TUB];}
		}
        
        public ICapacityList Check_6_10_5_3_1__41_BottomTransStiffWeb_LeftTub
		{
            get { return this[(short)EFatigueCapacities.FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__41_BOTTOM_TRANSSTIFFWEB_LEFT_TUB]; }
        }
		
		public ICapacityList Check_6_10_5_3_1__41_TopTransStiffWeb_RightTub
		{
			get {return this[(short)EFatigueCapacities.FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__41_TOP_TRANSSTIFFWEB_RIGHT_TUB];}
		}
        
        public ICapacityList Check_6_10_5_3_1__41_BottomTransStiffWeb_RightTub
		{
            get { return this[(short)EFatigueCapacities.FATIGUE_CAPACITIES_CHECK_6_10_5_3_1__41_BOTTOM_TRANSSTIFFWEB_RIGHT_TUB]; }
        }

        /// <summary>
        /// These two properties carry the Check_6_10_5_3_1__ prefix although their members,
        /// LONGIT_STRESSES_LONG_WARP at 26 and 27, do not. The transverse bending members read by
        /// the next two properties are 24 and 25.
        /// </summary>
        public ICapacityList Check_6_10_5_3_1__LongitStressLongWarpTopTub
        {
            get { return this[(short)EFatigueCapacities.FATIGUE_CAPACITIES_CHECK_LONGIT_STRESSES_LONG_WARP_TOP_TUB]; }
        }

        public ICapacityList Check_6_10_5_3_1__LongitStressLongWarpBottomTub
        {
            get { return this[(short)EFatigueCapacities.FATIGUE_CAPACITIES_CHECK_LONGIT_STRESSES_LONG_WARP_BOTTOM_TUB]; }
        }

        public ICapacityList CheckTranverseBendingStressRangeForTop
        {
            get { return this[(short)EFatigueCapacities.FATIGUE_CAPACITIES_CHECK_TRAN_BENDING_STRESSES_TOP_TUB]; }
        }

        public ICapacityList CheckTranverseBendingStressRangeForBottom
        {
            get { return this[(short)EFatigueCapacities.FATIGUE_CAPACITIES_CHECK_TRAN_BENDING_STRESSES_BOTTOM_TUB]; }
        }
		public ICapacityList  Pitch24ShearConn
		{
			get {return this[(short) EFatigueCapacities.PITCH_SHEAR_24_CONN];}
		}
		
		public ICapacityList  PitchConDIAShearConn
		{
			get {return this[(short) EFatigueCapacities.PITCH_DIA_CONN];}
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Passes 28, so each of the twenty-eight getters reads a slot below the count.
		/// </summary>
		public CLRFD06FatigueCapacities(int ForceCount):base(ForceCount, (int)EFatigueCapacities.FATIGUE_CAPACITIES_COUNT)
		{;}

		#endregion
	}
}
