/*
 * Holds one row of three values, BetaL, Q and Ct_w, set through the constructor and kept in public
 * fields.
 */
namespace LRFD06
{
    public class CLongWarpStressesInterpItem
    {
        public CLongWarpStressesInterpItem(double _BetaL, double _Q, double _Ct_w)
        {
            BetaL = _BetaL;
            Q = _Q;
            Ct_w = _Ct_w;
        }
        public double BetaL;
        public double Q;
        public double Ct_w;
    }
}
