/*
 * Names the fourteen intermediate-result slots reached through the inherited CIntermediateResults
 * indexer. The constructor forwards ForceCount as given, together with the slot count from the
 * enum's last member. Every property casts its enum member to int and returns that slot through
 * the base indexer, and none of them holds state here.
 */
using SteelDesignLibrary;

namespace LRFD06
{
  internal class CLRFD06ConstructibilityIntermediateResults : CIntermediateResults, ILRFD06ConstructibilityIntermediateResults
  {
    /// <summary>
    /// All values are implicit, 0 through 13, so inserting a member anywhere shifts every later
    /// slot. The getters follow the move because they refer to members by name.
    /// </summary>
    enum EConstructibilityResults
    {
      CONSTRUCTIBILITY_PHI_CONVENTIONAL_CONTRUCTION,
      CONSTRUCTIBILITY_FR,
      CONSTRUCTIBILITY_FY_YIELD_COMPR,
      CONSTRUCTIBILITY_FY_YIELD_TENS,
      CONSTRUCTIBILITY_RESULTS_CHECK_DECK_STRESS_OVERALLCHECK_6_10_3_2_4,
      CONSTRUCTIBILITY_ST_VENANT_TORSION, 
      CONSTRUCTIBILITY_DELTA_TUB,
      CONSTRUCTIBILITY_FNCFLB_TUB,
      CONSTRUCTIBILITY_FNCLTB_TUB,
      CONSTRUCTIBILITY_LAMBDAF_CONSTR_TUB,
      CONSTRUCTIBILITY_LAMBDA_PF_CONSTR_TUB,
      CONSTRUCTIBILITY_LAMBDA_RF_CONSTR_TUB,
      CONSTRUCTIBILITY_D641_2_TUB, 
      CONSTRUCTIBILITY_D641_4_TUB,
      /// <summary>
      /// Evaluates to 14, the number of members before it, and is the size handed to the base; keep
      /// it last.
      /// </summary>
      CONSTRUCTIBILITY_COUNT,
    }

    public CLRFD06ConstructibilityIntermediateResults (int ForceCount)
      : base(ForceCount, (int)EConstructibilityResults.CONSTRUCTIBILITY_COUNT)
    { }

    /// <summary>
    /// Listed first but reads slot 4, the fifth enum member; property order and slot order are
    /// independent.
    /// </summary>
    public IIntermediateResultList OverallCheckConcreteDeckStress_6_10_3_2_4 { get { return this[(int)EConstructibilityResults.CONSTRUCTIBILITY_RESULTS_CHECK_DECK_STRESS_OVERALLCHECK_6_10_3_2_4]; } }
    public IIntermediateResultList PhiConventionalConstruction { get { return this[(int)EConstructibilityResults.CONSTRUCTIBILITY_PHI_CONVENTIONAL_CONTRUCTION]; } }
    public IIntermediateResultList Fr { get { return this[(int)EConstructibilityResults.CONSTRUCTIBILITY_FR]; } }
    public IIntermediateResultList FlNomYieldComprResult { get { return this[(int)EConstructibilityResults.CONSTRUCTIBILITY_FY_YIELD_COMPR]; } }
    public IIntermediateResultList FlNomYieldTensResult { get { return this[(int)EConstructibilityResults.CONSTRUCTIBILITY_FY_YIELD_TENS]; } }
    /// <summary>
    /// Reads slot 5. The tub entries after it take 6 through 13 in enum order.
    /// </summary>
    public IIntermediateResultList StVenantTorsionShearStressTubCompressionConstructibility { get { return this[(int)EConstructibilityResults.CONSTRUCTIBILITY_ST_VENANT_TORSION]; } }
    public IIntermediateResultList DeltaConstructibilityComprTub { get { return this[(int)EConstructibilityResults.CONSTRUCTIBILITY_DELTA_TUB]; } }
    public IIntermediateResultList FncFLBTub { get { return this[(int)EConstructibilityResults.CONSTRUCTIBILITY_FNCFLB_TUB]; } }
    public IIntermediateResultList FncLTBTub { get { return this[(int)EConstructibilityResults.CONSTRUCTIBILITY_FNCLTB_TUB]; } }
    public IIntermediateResultList LambdaFConstrTub { get { return this[(int)EConstructibilityResults.CONSTRUCTIBILITY_LAMBDAF_CONSTR_TUB]; } }
    public IIntermediateResultList LambdaPFConstrTub { get { return this[(int)EConstructibilityResults.CONSTRUCTIBILITY_LAMBDA_PF_CONSTR_TUB]; } }
    public IIntermediateResultList LambdaRFConstrTub { get { return this[(int)EConstructibilityResults.CONSTRUCTIBILITY_LAMBDA_RF_CONSTR_TUB]; } }
    public IIntermediateResultList Check_D641_2_Right_Tub { get { return this[(int)EConstructibilityResults.CONSTRUCTIBILITY_D641_2_TUB]; } }
    public IIntermediateResultList Check_D641_4_Right_Tub { get { return this[(int)EConstructibilityResults.CONSTRUCTIBILITY_D641_4_TUB]; } }
  }
}
