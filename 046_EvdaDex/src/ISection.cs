/*
 * Declares the properties of a section as doubles under short names, plus a read-only Name and an
 * EShape taken from CLRFDSpliceDesignCode through the using static directive. Most members have
 * both getter and setter. A few expose only a getter.
 */
using static EvdaDex.CLRFDSpliceDesignCode;

namespace EvdaDex
{
    public interface ISection
    {
        double AngleP { get; set; }
        double Area { get; set; }
        double Awr { get; set; }
        double Awt { get; set; }
        double Cw { get; set; }
        double Irr { get; set; }
        double IrrP { get; set; }
        double Irt { get; set; }
        double Itt { get; set; }
        double IttP { get; set; }
        double J { get; set; }
        double JrrP { get; set; }
        double JttP { get; set; }
        string Name { get; }
        double r0 { get; set; }
        double Rgc { get; set; }
        /// <summary>
        /// Rrr, RrrP, Rsc, Rtt, RttP and Tsc, along with Name and Shape, have only getters here.
        /// Code holding this interface can read them but cannot assign them, unlike the settable
        /// members around them.
        /// </summary>
        double Rrr { get; }
        double RrrP { get; }
        double Rsc { get; }
        double RscP { get; set; }
        double Rtt { get; }
        double RttP { get; }
        EShape Shape { get; }
        /// <summary>
        /// Each modulus name comes in a Neg and Pos pair, giving two separate settable values.
        /// </summary>
        double SrrNeg { get; set; }
        double SrrPNeg { get; set; }
        double SrrPos { get; set; }
        double SrrPPos { get; set; }
        double SttNeg { get; set; }
        double SttPNeg { get; set; }
        double SttPos { get; set; }
        double SttPPos { get; set; }
        double Tgc { get; set; }
        double Tormod { get; set; }
        double Tsc { get; }
        double TscP { get; set; }
        double Zrr { get; set; }
        double ZrrP { get; set; }
        double Ztt { get; set; }
        double ZttP { get; set; }
    }
}
