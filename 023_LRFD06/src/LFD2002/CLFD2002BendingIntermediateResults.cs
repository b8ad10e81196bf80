/*
 * Gives named access to forty-one intermediate bending results, each kept per force in the base
 * container. EBendingResults fixes one slot per quantity, and its last member, BENDING_COUNT,
 * sizes the base through the constructor. Each read-only property returns the list at its slot
 * from the base indexer. Most quantities come in LLIp/LLIn or top/bottom flange pairs, while Mu
 * and Mac come in four combinations. The properties are declared in a different order from the
 * enum, so a property's position says nothing about its slot.
 */
using SteelDesignLibrary;

namespace LFD2002
{
    class CLFD2002BendingIntermediateResults : CIntermediateResults, ILFD2002BendingIntermediateResults
    {
        /// <summary>
        /// Slot indices 0 to 40 follow declaration order, so inserting a member renumbers every
        /// later slot. BENDING_COUNT must stay last, since its value (41) is the slot count handed
        /// to the base.
        /// </summary>
        enum EBendingResults
        {
            BENDING_FBC_P = 0,
            BENDING_FBC_N,
            BENDING_MU_PB,
            BENDING_MU_NT,
            BENDING_MU_PT,
            BENDING_MU_NB,
            BENDING_MAC_PB,
            BENDING_MAC_NT,
            BENDING_MAC_PT,
            BENDING_MAC_NB,
            BENDING_RATING_A1,
            BENDING_RATING_A2,
            BENDING_DC_SS_P,
            BENDING_DC_SS_N,
            BENDING_CB_P,
            BENDING_CB_N,
            BENDING_LB_TOP,
            BENDING_LB_BOT,
            BENDING_LP_TOP,
            BENDING_LP_BOT,
            BENDING_LR_TOP,
            BENDING_LR_BOT,
            BENDING_MR_P,
            BENDING_MR_N,
            BENDING_LAMBDA_P,
            BENDING_LAMBDA_N,
            BENDING_RB_P,
            BENDING_RB_N,
            BENDING_FCR_P,
            BENDING_FCR_N,
            BENDING_DC_CSC_P,
            BENDING_DC_CSC_N,
            BENDING_DCP_CSC_P,
            BENDING_DCP_CSC_N,
            BENDING_CSLAB,
            BENDING_CSTL,
            BENDING_MP,
            BENDING_MY_P,
            BENDING_BETA,
            BENDING_DP,
            BENDING_DPRIME,
            BENDING_COUNT,
        };

        /// <summary>
        /// ForceCount is passed through unchanged. The second argument, 41, sets how many result
        /// lists the base holds, one per slot below BENDING_COUNT.
        /// </summary>
        public CLFD2002BendingIntermediateResults(int ForceCount)
            : base(ForceCount, (int)EBendingResults.BENDING_COUNT)
		{
		}
        
        public IIntermediateResultList Fbc_LLIp
        {
            get
            {
                // Fbc pairs on the LLIp/LLIn suffix alone, in slots 0 and 1.
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_FBC_P];
            }
        }

        public IIntermediateResultList Fbc_LLIn
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_FBC_N];
            }
        }

        /// <summary>
        /// Mu and Mac combine the suffix with a flange, and the enum letters run suffix then
        /// flange. Mu_LLIp_BottomFlange reads BENDING_MU_PB (slot 2) and Mu_LLIn_TopFlange reads
        /// BENDING_MU_NT (slot 3). The enum stores PB, NT, PT, NB in that order, not grouped by
        /// flange.
        /// </summary>
        public IIntermediateResultList Mu_LLIp_BottomFlange
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_MU_PB];
            }
        }

        public IIntermediateResultList Mu_LLIn_TopFlange
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_MU_NT];
            }
        }

        /// <summary>
        /// Mac slots 6 to 9 repeat the Mu order shifted by four, so Mac_LLIp_BottomFlange at slot 6
        /// matches Mu_LLIp_BottomFlange at slot 2.
        /// </summary>
        public IIntermediateResultList Mac_LLIp_BottomFlange
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_MAC_PB];
            }
        }

        public IIntermediateResultList Mac_LLIn_TopFlange
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_MAC_NT];
            }
        }

        /// <summary>
        /// These are declared after the first Mac pair, but their slots, 4 and 5, lie between Mu
        /// slot 3 and Mac slot 6.
        /// </summary>
        public IIntermediateResultList Mu_LLIp_TopFlange
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_MU_PT];
            }
        }

        public IIntermediateResultList Mu_LLIn_BottomFlange
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_MU_NB];
            }
        }

        public IIntermediateResultList Mac_LLIp_TopFlange
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_MAC_PT];
            }
        }

        public IIntermediateResultList Mac_LLIn_BottomFlange
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_MAC_NB];
            }
        }

        /// <summary>
        /// DcSS, Cb, Mr, Lambda, Rb, Fcr, DcCSC and DcpCSC each place the LLIp slot directly before
        /// the LLIn slot, here slots 12 and 13.
        /// </summary>
        public IIntermediateResultList DcSS_LLIp
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_DC_SS_P];
            }
        }

        public IIntermediateResultList DcSS_LLIn
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_DC_SS_N];
            }
        }

        public IIntermediateResultList Cb_LLIp
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_CB_P];
            }
        }

        public IIntermediateResultList Cb_LLIn
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_CB_N];
            }
        }

        /// <summary>
        /// Lb, Lp and Lr are split by flange instead of by LLIp/LLIn. The top flange takes the even
        /// slot (16, 18, 20) and the bottom flange the odd slot after it.
        /// </summary>
        public IIntermediateResultList LbTop
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_LB_TOP];
            }
        }

        public IIntermediateResultList LbBottom
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_LB_BOT];
            }
        }

        public IIntermediateResultList LpTop
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_LP_TOP];
            }
        }

        public IIntermediateResultList LpBottom
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_LP_BOT];
            }
        }

        public IIntermediateResultList LrTop
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_LR_TOP];
            }
        }

        public IIntermediateResultList LrBottom
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_LR_BOT];
            }
        }

        public IIntermediateResultList Mr_LLIp
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_MR_P];
            }
        }

        public IIntermediateResultList Mr_LLIn
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_MR_N];
            }
        }

        /// <summary>
        /// Lambda takes slots 24 and 25, between Mr and Rb. As in every pair, enum suffix P maps to
        /// the LLIp property and N to the LLIn one.
        /// </summary>
        public IIntermediateResultList Lambda_LLIp
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_LAMBDA_P];
            }
        }

        public IIntermediateResultList Lambda_LLIn
        {
            get
            {
                // Lambda_LLIn reads slot 25. Swapping the enum member here would silently return
                // the LLIp list, since both have the same type.
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_LAMBDA_N];
            }
        }

        public IIntermediateResultList Rb_LLIp
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_RB_P];
            }
        }

        public IIntermediateResultList Rb_LLIn
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_RB_N];
            }
        }

        public IIntermediateResultList Fcr_LLIp
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_FCR_P];
            }
        }

        public IIntermediateResultList Fcr_LLIn
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_FCR_N];
            }
        }

        /// <summary>
        /// DcCSC (slots 30, 31) and DcpCSC (32, 33) are separate quantities with their own slots.
        /// Reading one in place of the other returns a different list.
        /// </summary>
        public IIntermediateResultList DcCSC_LLIp
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_DC_CSC_P];
            }
        }

        public IIntermediateResultList DcCSC_LLIn
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_DC_CSC_N];
            }
        }

        public IIntermediateResultList DcpCSC_LLIp
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_DCP_CSC_P];
            }
        }

        public IIntermediateResultList DcpCSC_LLIn
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_DCP_CSC_N];
            }
        }

        /// <summary>
        /// Slab and steel compressive strength have one slot each (34, 35), with no LLIp/LLIn or
        /// flange variant.
        /// </summary>
        public IIntermediateResultList SlabCompressiveStrength
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_CSLAB];
            }
        }

        public IIntermediateResultList SteelCompressiveStrength
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_CSTL];
            }
        }

        /// <summary>
        /// Mp, Beta, Dp and DPrime likewise have a single slot each (36, 38, 39, 40).
        /// </summary>
        public IIntermediateResultList Mp
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_MP];
            }
        }

        /// <summary>
        /// My has only an LLIp variant. No enum member holds an LLIn My, so slot 37 sits directly
        /// between Mp and Beta.
        /// </summary>
        public IIntermediateResultList My_LLIp
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_MY_P];
            }
        }

        public IIntermediateResultList Beta
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_BETA];
            }
        }

        public IIntermediateResultList Dp
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_DP];
            }
        }

        public IIntermediateResultList DPrime
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_DPRIME];
            }
        }

        /// <summary>
        /// Declared last here, yet A1 and A2 occupy slots 10 and 11, right after the Mac group.
        /// </summary>
        public IIntermediateResultList DeadLoadFactorA1
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_RATING_A1];
            }
        }

        /// <summary>
        /// A2 reads slot 11. The enum calls it BENDING_RATING_A2, and the live-load wording lives
        /// only in the property name.
        /// </summary>
        public IIntermediateResultList LiveLoadFactorA2
        {
            get
            {
                return this[(int)CLFD2002BendingIntermediateResults.EBendingResults.BENDING_RATING_A2];
            }
        }
    }
}
