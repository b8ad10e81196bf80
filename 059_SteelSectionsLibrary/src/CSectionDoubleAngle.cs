/*
 * Stores the dimensions of a pair of angles set back to back with gap s. On construction it models
 * one angle as a thin-walled custom L along the leg centrelines, computes its properties, and
 * copies its radii of gyration and a spacing value into the t-direction built-up properties. The
 * scaled clone copies the scaled dimensions but does not run that step again. Instead it relies on
 * the base clone constructor, which scales the built-up properties along with the rest.
 */
using System;

namespace SteelSectionsLibrary
{
    internal class CSectionDoubleAngle : CSectionBuiltUp, ISectionDoubleAngle
    {
        private double md;
        private double mb;
        private double mt;
        private double ms;
        private double mk;
        private ELegsBackToBack mLegsBackToBack;
        
        /// <summary>
        /// eLLBB makes d the leg along T and b the leg along R; otherwise the two are swapped. The
        /// L runs from the origin along R to the vertical leg's centreline at LongFlangeWidth −
        /// t/2, then up to LongDepth − t/2. CalculateProperties has to run before any radius is
        /// read. Ri is the smaller principal radius. H is 2·(LongFlangeWidth/2 − Rgc) + s; for
        /// example width 10, Rgc 3 and s 1 give 2·(5 − 3) + 1 = 5.
        /// </summary>
        private void FillBuiltUpProperties()
        {

            var aux = new CSectionCustom("L", false, ESectionType.eOpenThinWalled);

            double LongDepth = (LegsBackToBack == ELegsBackToBack.eLLBB ? md : mb);
            double LongFlangeWidth = (LegsBackToBack == ELegsBackToBack.eLLBB ? mb : md);
            double Thickness = mt;
            IPoint P1 = aux.AddPoint(0, 0);
            IPoint P2 = aux.AddPoint(LongFlangeWidth - Thickness / 2, 0);
            IPoint P3 = aux.AddPoint(LongFlangeWidth - Thickness / 2, LongDepth - Thickness / 2);
            aux.AddSegment(P1, P2, Thickness);
            aux.AddSegment(P2, P3, Thickness);
            aux.CalculateProperties();
            BuiltUpPropertiest.Ri = Math.Min(aux.RrrP,aux.RttP);
            BuiltUpPropertiest.Rib = (LegsBackToBack == ELegsBackToBack.eLLBB) ? aux.Rtt : aux.Rrr;
            BuiltUpPropertiest.H = 2 * ((LongFlangeWidth / 2) - aux.Rgc) + s;


        }

        public CSectionDoubleAngle(string Name, double d, double b, double t, double s, double k,
            ELegsBackToBack LegsBackToBack) : base(Name, EShape.DoubleAngle)

        {
            md = d;
            mb = b;
            mt = t;
            ms = s;
            mk = k;
            mLegsBackToBack = LegsBackToBack;
            // Called last because it reads the LegsBackToBack and s properties, which return the
            // fields assigned above.
            FillBuiltUpProperties();
        }

        /// <summary>
        /// Dimensions are lengths, so each is multiplied by scaleFactor; the leg arrangement is
        /// copied unchanged.
        /// </summary>
        protected CSectionDoubleAngle(CSectionDoubleAngle sectionToClone, double scaleFactor)
            : base(sectionToClone, scaleFactor)
        {
            md = scaleFactor * sectionToClone.md;
            mb = scaleFactor * sectionToClone.mb;
            mt = scaleFactor * sectionToClone.mt;
            ms = scaleFactor * sectionToClone.ms;
            mk = scaleFactor * sectionToClone.mk;
            mLegsBackToBack = sectionToClone.mLegsBackToBack;
        }

        protected override CSection InternalCloneScaled(double scaleFactor)
        {
            return new CSectionDoubleAngle(this, scaleFactor);
        }

        public double d
        {
            get { return md; }
        }

        public double b
        {
            get { return mb; }
        }

        public double t
        {
            get { return mt; }
        }

        public double s
        {
            get { return ms; }
        }

        public double k
        {
            get { return mk; }
        }

        public ELegsBackToBack LegsBackToBack
        {
            get { return mLegsBackToBack; }
        }
    }
}
