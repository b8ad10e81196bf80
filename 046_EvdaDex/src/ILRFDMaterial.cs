/*
 * Extends IMaterial with settable slab values (FcSlab, EcSlab) and several yield values, two of
 * which are lists for the top and bottom covers.
 */
using System.Collections.Generic;

namespace EvdaDex
{
    public interface ILRFDMaterial : IMaterial
    {
        double FcSlab { get; set; }

        double EcSlab { get; set; }

        double Fyc { get; set; }

        double Fyt { get; set; }

        double Fyw { get; set; }

        List<double> FyCoversBottom { get; set; }

        List<double> FyCoversTop { get; set; }

        double Fyrb { get; set; }

        double Fyrt { get; set; }

        double Fys { get; set; }
    }
}
