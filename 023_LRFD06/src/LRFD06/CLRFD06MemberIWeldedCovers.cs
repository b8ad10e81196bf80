using System.Collections.Generic;
using LRFDSteelDesignLibrary;
using SteelSectionsLibrary;

namespace LRFD06
{
    /// <summary>
    /// Implémentation des propriétés d’une section avec couvres-plaques soudés dans le code AASHTO LRFD 1996
    /// </summary>
    internal class CLRFD06MemberIWeldedCovers : CLRFD06Member
    {
        /// <summary>
        /// Replaced by SetSection; every property below reads the current section at call time, so
        /// nothing is cached.
        /// </summary>
        private ISectionIWeldedWithCoverPlates mSection;

        /// <summary>
        /// Initialise la section pour vérifier les membrures avec couvres-plaques soudées selon le code AASHTO LRFD 1996
        /// </summary>
        /// <param name="DesignCode">Le code de design à utiliser</param>
        /// <param name="Section">La section source pour l'initialisation</param>
        /// <param name="Material">Le materiau pour le design</param>
        /// <param name="Length">La longueur de la section</param>
        public CLRFD06MemberIWeldedCovers(ILRFD06DesignCode DesignCode, ISectionIWeldedWithCoverPlates Section, ILRFDMaterial Material, double Length)
            : base(DesignCode, Section, Material, Length)
        {
            mSection = Section;
        }

        /// <summary>
        /// Retourne la section
        /// </summary>
        public ISectionIWeldedWithCoverPlates GetSection()
        {
            return mSection;
        }

        /// <summary>
        /// Initialise la section
        /// </summary>
        /// <param name="sourceSection">La section source pour l'initialisation</param>
        public void SetSection(ISectionIWeldedWithCoverPlates sourceSection)
        {
            mSection = sourceSection;
        }

        /// <summary>
        /// Retourne la profondeur de la membrure
        /// </summary>
        /// <returns>La profondeur de la membrure</returns>
        public override double GetWebDepth()
        {
            return mSection.WebDepth;
        }

        /// <summary>
        /// Retourne l'épaisseur de l'âme de la membrure
        /// </summary>
        /// <returns>L'épaisseur de l'âme de la membrure</returns>
        public override double GetWebThickness()
        {
            return mSection.WebThickness;
        }

        /// <summary>
        /// Retourne l'épaisseur de l'aile inférieure de la membrure
        /// </summary>
        /// <returns>L'épaisseur de l'aile inférieure de la membrure</returns>
        public override double GetFlangeBottomThickness()
        {
            return mSection.BottomFlangeThickness;
        }

        /// <summary>
        /// Retourne la largeur de l'aile inférieure de la membrure
        /// </summary>
        /// <returns>La largeur de l'aile inférieure de la membrure</returns>
        public override double GetFlangeBottomWidth()
        {
            return mSection.BottomFlangeWidth;
        }

        /// <summary>
        /// Retourne l'épaisseur de l'aile supérieure de la membrure
        /// </summary>
        /// <returns>L'épaisseur de l'aile supérieure de la membrure</returns>
        public override double GetFlangeTopThickness()
        {
            return mSection.TopFlangeThickness;
        }

        /// <summary>
        /// Retourne la largeur de l'aile supérieure de la membrure
        /// </summary>
        /// <returns>La largeur de l'aile supérieure de la membrure</returns>
        public override double GetFlangeTopWidth()
        {
            return mSection.TopFlangeWidth;
        }

        /// <summary>
        /// Retourne les plats inférieurs
        /// </summary>
        /// <returns>Les plats inférieurs</returns>
        public override IList<ISectionCover> GetCoversBottom()
        {
            return mSection.CoversBottom;
        }

        /// <summary>
        /// Retourne les plats supérieurs
        /// </summary>
        /// <returns>Les plats supérieurs</returns>
        public override IList<ISectionCover> GetCoversTop()
        {
            return mSection.CoversTop;
        }

        /// <summary>
        /// Retourne l'aire des plats inférieurs
        /// </summary>
        /// <returns>L'aire des plats inférieurs</returns>
        public override double GetCoversBottomArea()
        {
            double area = 0;
            foreach (ISectionCover cover in mSection.CoversBottom)
            {
                area += cover.Width * cover.Thickness;
            }
            return area;
        }

        /// <summary>
        /// Retourne l'aire des plats supérieurs
        /// </summary>
        /// <returns>L'aire des plats supérieurs</returns>
        public override double GetCoversTopArea()
        {
            double area = 0;
            foreach (ISectionCover cover in mSection.CoversTop)
            {
                area += cover.Width * cover.Thickness;
            }
            return area;
        }

        /// <summary>
        /// Retourne l'épaisseur totale des plats inférieurs
        /// </summary>
        /// <returns>L'épaisseur totale des plats inférieurs</returns>
        public override double GetCoversBottomTotalThickness()
        {
            double thickness = 0;
            foreach (ISectionCover cover in mSection.CoversBottom)
            {
                thickness += cover.Thickness;
            }
            return thickness;
        }

        /// <summary>
        /// Retourne l'épaisseur totale des plats supérieurs
        /// </summary>
        /// <returns>L'épaisseur totale des plats supérieurs</returns>
        public override double GetCoversTopTotalThickness()
        {
            double thickness = 0;
            foreach (ISectionCover cover in mSection.CoversTop)
            {
                thickness += cover.Thickness;
            }
            return thickness;
        }

        /// <summary>
        /// Retourne la somme des ai
        /// </summary>
        /// <returns>La somme des ai</returns>
        public override double GetSumA()
        {
            double sumA = 0;
            double ai = mSection.BottomFlangeWidth * mSection.BottomFlangeThickness;
            sumA += ai;
            foreach (ISectionCover cover in mSection.CoversBottom)
            {
                ai = cover.Width * cover.Thickness;
                sumA += ai;
            }
            ai = mSection.WebDepth * mSection.WebThickness;
            sumA += ai;
            ai = mSection.TopFlangeWidth * mSection.TopFlangeThickness;
            sumA += ai;
            foreach (ISectionCover cover in mSection.CoversTop)
            {
                ai = cover.Width * cover.Thickness;
                sumA += ai;
            }
            return sumA;
        }

        /// <summary>
        /// Retourne la somme des Ai*di^2
        /// </summary>
        /// <param name="Yna">La position ne xna</param>
        /// <returns>La somme des Ai*di^2</returns>
        public override double GetSumAD2(double Yna)
        {
            double sumAD2 = 0;
            double ai = mSection.BottomFlangeWidth * mSection.BottomFlangeThickness;
            // Bottom flange centroid sits half its thickness below the web. Example: web depth
            // 1000 and flange 20 give yi = -(500 + 10) = -510.
            double yi = -1 * (mSection.WebDepth / 2 + mSection.BottomFlangeThickness / 2);
            double di = Yna - yi;
            double aid2 = ai * di * di;
            sumAD2 += aid2;
            // Start at the outer face of the bottom flange. Each cover is stacked below the
            // previous one, so the list order matters.
            yi = -1 * (mSection.WebDepth / 2 + mSection.BottomFlangeThickness);
            foreach (ISectionCover cover in mSection.CoversBottom)
            {
                ai = cover.Width * cover.Thickness;
                // The two half-thickness steps move to the cover's centroid and then to its outer
                // face. Example: starting at -520 with a 10-thick cover gives a centroid of -525,
                // and the next cover starts at -530.
                yi -= cover.Thickness / 2;
                di = Yna - yi;
                aid2 = ai * di * di;
                sumAD2 += aid2;
                yi -= cover.Thickness / 2;
            }
            ai = mSection.WebDepth * mSection.WebThickness;
            // The web centroid is at the origin, so its lever arm is Yna itself.
            di = Yna;
            aid2 = ai * di * di;
            sumAD2 += aid2;
            ai = mSection.TopFlangeWidth * mSection.TopFlangeThickness;
            yi = mSection.WebDepth / 2 + mSection.TopFlangeThickness / 2;
            di = Yna - yi;
            aid2 = ai * di * di;
            sumAD2 += aid2;
            // Top covers are stacked upward from the top face of the top flange, mirroring the
            // bottom side.
            yi = mSection.WebDepth / 2 + mSection.TopFlangeThickness;
            foreach (ISectionCover cover in mSection.CoversTop)
            {
                ai = cover.Width * cover.Thickness;
                yi += cover.Thickness / 2;
                di = Yna - yi;
                aid2 = ai * di * di;
                sumAD2 += aid2;
                yi += cover.Thickness / 2;
            }
            return sumAD2;
        }

        /// <summary>
        /// Retourne la somme des Ai * yi
        /// </summary>
        /// <returns>La somme des Ai * yi</returns>
        public override double GetSumAy()
        {
            double sumAy = 0;
            double yi, ai;
            yi = -1 * (mSection.WebDepth / 2 + mSection.BottomFlangeThickness / 2);
            ai = mSection.BottomFlangeWidth * mSection.BottomFlangeThickness;
            sumAy += ai * yi;
            yi = -1 * (mSection.WebDepth / 2 + mSection.BottomFlangeThickness);
            foreach (ISectionCover cover in mSection.CoversBottom)
            {
                yi -= cover.Thickness / 2;
                ai = cover.Width * cover.Thickness;
                sumAy += ai * yi;
                yi -= cover.Thickness / 2;
            }
            ai = mSection.WebDepth * mSection.WebThickness;
            yi = mSection.WebDepth / 2 + mSection.TopFlangeThickness / 2;
            ai = mSection.TopFlangeWidth * mSection.TopFlangeThickness;
            sumAy += ai * yi;
            yi = mSection.WebDepth / 2 + mSection.TopFlangeThickness;
            foreach (ISectionCover cover in mSection.CoversTop)
            {
                yi += cover.Thickness / 2;
                ai = cover.Width * cover.Thickness;
                sumAy += ai * yi;
                yi += cover.Thickness / 2;
            }
            return sumAy;
        }

        /// <summary>
        /// Retourne la somme des Ix + Ax * di^2
        /// </summary>
        /// <returns>La somme des Ix + Ax * di^2</returns>
        public override double GetSumIO()
        {
            double sumIO = 0;
            double IAD2;
            IAD2 = GetElementMomentOfInertiaX(mSection.BottomFlangeThickness, mSection.BottomFlangeWidth);
            sumIO += IAD2;
            foreach (ISectionCover cover in mSection.CoversBottom)
            {
                IAD2 = GetElementMomentOfInertiaX(cover.Thickness, cover.Width);
                sumIO += IAD2;
            }
            IAD2 = GetElementMomentOfInertiaX(mSection.WebDepth, mSection.WebThickness);
            sumIO += IAD2;
            IAD2 = GetElementMomentOfInertiaX(mSection.TopFlangeThickness, mSection.TopFlangeWidth);
            sumIO += IAD2;
            foreach (ISectionCover cover in mSection.CoversTop)
            {
                IAD2 = GetElementMomentOfInertiaX(cover.Thickness, cover.Width);
                sumIO += IAD2;
            }
            return sumIO;
        }
    }
}
