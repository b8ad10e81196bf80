/*
 * Computes the smaller elastic section modulus of an I-section whose web is cut back at the top
 * and at the bottom. The first overload unpacks a SectionIInfo into the second. The second rejects
 * non-I shapes, sums the area and first moment of the remaining web strip plus any kept bottom
 * flange, finds the centroid, adds up the inertia about it, and divides by each extreme fibre
 * distance.
 */
using ConnectionDesignFramework.Database;
using System;

namespace SteelFrameConnectionElements.Design
{
    public static class MechanicalProperties
    {
        public static double CopedSectionModulus(SectionIInfo section, double Dc1, double Dc2)
        {
            return CopedSectionModulus(section.d, section.tfTop, section.tfBot, section.bfTop, section.bfBot, section.tw, section.Shape, Dc1, Dc2);
        }
        public static double CopedSectionModulus(double d, double tfTop, double tfBot, double bfTop, double bfBot, double tw, SectionShapes shape, double Dc1, double Dc2)
        {
            if (shape != SectionShapes.I)
            {
                throw new ArgumentException("Wrong section shape");
            }

            //Si Dc1 es negativa y Dc2 es positiva se deben cambiar de lugar
            var Dck1 = Dc1;
            var Dck2 = Dc2;            
            if (Dck2 > MathExtensions.MathEx.ZERO && Dck1 < MathExtensions.MathEx.ZERO)
            {
                Dck1 = Dc2;
                Dck2 = Dc1;
            }


            // The web strip never starts lower than tfBot/2, the bottom flange's mid-thickness.
            var Dc = Math.Max(tfBot / 2, Dck2);

            double SumArea = (d - Dc - Dck1) * tw;
            double SumAreaX = (d - Dc - Dck1) * tw * (d - Dck1 + Dc) / 2;

            // A bottom cope below MathEx.ZERO keeps the bottom flange, with its centroid at
            // tfBot/2.
            if (Dck2 < MathExtensions.MathEx.ZERO)
            {
                SumArea = SumArea + bfBot * tfBot;
                SumAreaX = SumAreaX + bfBot * tfBot * tfBot / 2;
            }

            // Centroid height from the bottom; d 300, tw 10, Dc1 50, Dc2 -1, bfBot 150, tfBot 15
            // gives a web 242.5 tall, area 4675 and TBarraZ about 70.4.
            var TBarraZ = (SumAreaX) / SumArea;

            double CopedInertia = 0;
            if (Dck2 < MathExtensions.MathEx.ZERO)
            {
                CopedInertia = bfBot * tfBot * Math.Pow(TBarraZ - tfBot / 2, 2) + bfBot * tfBot * Math.Pow(tfBot, 2) / 12;
            }

            CopedInertia = CopedInertia + Math.Pow(d - Dc - Dck1, 2) * (d - Dc - Dck1) / 12 * tw +
                            (d - Dc - Dck1) * tw * Math.Pow((d - Dck1 + Dc) / 2 - TBarraZ, 2);

            double d2;
            if (Dck1 > tfTop / 2)
            {
                d2 = d - Dck1 - TBarraZ;
            }
            else
            {
                d2 = d - TBarraZ;
            }

            if (Dck2 > tfBot / 2)
            {
                TBarraZ = TBarraZ - Dck2;
            }

            // Taking the minimum keeps the modulus at the farther fibre.
            return Math.Min(CopedInertia / TBarraZ, CopedInertia / d2);
        }
    }
}
