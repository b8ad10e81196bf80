/*
 * Stores one stage's section property values for the steel top and bottom under several cases:
 * steel alone, composite and non-composite at N and 3N, values tied to concrete and to
 * longitudinal reinforcement, top and bottom flange Iy, and two tub values. The constructor copies
 * each argument into a matching public field and derives nothing.
 */
namespace LRFD06
{
    public class CStageSectionPropertiesData
    {
        /// <summary>
        /// The last two parameters are optional and default to zero. A caller without a tub section
        /// can omit them and gets 0 in both tub fields.
        /// </summary>
        public CStageSectionPropertiesData
            (double steelTop, double steelBottom,
              double steelTopCompN, double steelBottomCompN,
              double steelTopComp3N, double steelBottomComp3N,
              double steelTopNonCompN, double steelBottomNonCompN,
              double steelTopNonComp3N, double steelBottomNonComp3N,
              double sSteelTopCompositeConcN, double sSteelTopNonCompositeConcN,
              double sSteelBottomCompLRN, double sSteelBottomCompLR3N,
              double sSteelBottomNonCompLRN, double sSteelBottomNonCompLR3N,
              double sSteelTopCompLRN, double sSteelTopCompLR3N, double IyFlangeTop, double IyFlangeBottom, double A0TubNonComp = 0, double A0TubCompN = 0)
        {
            mSteelTop = steelTop;
            mSteelBottom = steelBottom;

            mSteelTopCompositeN = steelTopCompN;
            mSteelBottomCompositeN = steelBottomCompN;

            mSteelTopComposite3N = steelTopComp3N;
            mSteelBottomComposite3N = steelBottomComp3N;

            mSteelTopNonCompositeN = steelTopNonCompN;
            mSteelBottomNonCompositeN = steelBottomNonCompN;

            mSteelTopNonComposite3N = steelTopNonComp3N;
            mSteelBottomNonComposite3N = steelBottomNonComp3N;

            mSSteelTopCompositeConcN = sSteelTopCompositeConcN;
            mSSteelTopNonCompositeConcN = sSteelTopNonCompositeConcN;
            mSSteelBottomCompLRN = sSteelBottomCompLRN;
            mSSteelBottomCompLR3N = sSteelBottomCompLR3N;
            mSSteelBottomNonCompLRN = sSteelBottomNonCompLRN;
            mSSteelBottomNonCompLR3N = sSteelBottomNonCompLR3N;
            mSSteelTopCompLRN = sSteelTopCompLRN;
            mSSteelTopCompLR3N = sSteelTopCompLR3N;
            mIyFlangeTop = IyFlangeTop;
            mIyFlangeBottom = IyFlangeBottom;
            mA0TubNonComp = A0TubNonComp;
            mA0TubCompN = A0TubCompN;
        }


        #region Attributes

        /// <summary>
        /// The fields are public and writable, so a holder can change any value after construction
        /// without going through the constructor.
        /// </summary>
        public double mSteelTop;

        public double mSteelBottom;

        public double mSteelTopCompositeN;

        public double mSteelBottomCompositeN;

        public double mSteelTopComposite3N;

        public double mSteelBottomComposite3N;

        public double mSteelTopNonCompositeN;

        public double mSteelBottomNonCompositeN;

        public double mSteelTopNonComposite3N;

        public double mSteelBottomNonComposite3N;

        public double mSSteelTopCompositeConcN;

        public double mSSteelTopNonCompositeConcN;

        public double mSSteelBottomCompLRN;

        public double mSSteelBottomCompLR3N;

        public double mSSteelBottomNonCompLRN;

        public double mSSteelBottomNonCompLR3N;

        public double mSSteelTopCompLRN;

        public double mSSteelTopCompLR3N;

        public double mIyFlangeTop;

        public double mIyFlangeBottom;

        /// <summary>
        /// The declaration order differs from the constructor order: A0TubNonComp is the earlier
        /// parameter but is declared after mA0TubCompN. Match values by name, not by position.
        /// </summary>
        public double mA0TubCompN;

        public double mA0TubNonComp;
        #endregion
    }
}
