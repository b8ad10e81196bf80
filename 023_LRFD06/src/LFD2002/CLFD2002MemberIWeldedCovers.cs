/*
 * Models an I-girder with welded cover plates as five section variants. These are steel alone;
 * steel plus a slab whose width is divided by SlabN or by 3·SlabN; and steel plus deck
 * reinforcement layers at full or one-third area. SetSection builds all five from one source
 * section, turning the slab and each bar layer into extra top cover plates, and computes each
 * variant's properties once its plates are complete. The Get methods pick a variant through
 * GetSection, using the design-section type and modular-ratio option. From its plates they derive
 * depths, areas, inertias, section moduli, torsion constant and slenderness.
 */
using System;
using SteelSectionsLibrary;
using SteelDesignLibrary;
using LRFD06;

namespace LFD2002
{
    class CLFD2002MemberIWeldedCovers : CLFD2002Member
    {
        /// <summary>
        /// These are the five variants. All are assigned in SetSection, which the constructor
        /// calls, and GetSection chooses among them for every per-variant query.
        /// </summary>
        private ISectionIWeldedWithCoverPlates mSectionSteelOnly;
        private ISectionIWeldedWithCoverPlates mSectionSteelAndSlabN;
        private ISectionIWeldedWithCoverPlates mSectionSteelAndSlab3N;
        private ISectionIWeldedWithCoverPlates mSectionSteelAndLRN;
        private ISectionIWeldedWithCoverPlates mSectionSteelAndLR3N;

        /// <summary>
        /// The base constructor runs before SetSection, so the slab width, thickness, SlabN and
        /// deck layers that SetSection reads are whatever the base has set by then.
        /// </summary>
        public CLFD2002MemberIWeldedCovers(ILFD2002DesignCode DesignCode,
            ISectionIWeldedWithCoverPlates Section, LRFDSteelDesignLibrary.ILRFDMaterial Material, double Length)
            : base(DesignCode, Section, Material, Length)
        {
            SetSection(Section);
        }

        //template (with slab transformations)
        public void SetSection(ISectionIWeldedWithCoverPlates sourceSection)
        {
            // Each nullable slab value falls back to 0 when it is unset.
            double SlabEffectiveWidth = (this.SlabWidth != null) ? this.SlabWidth.Value : 0;
            double SlabThick = (this.SlabThickness != null) ? this.SlabThickness.Value : 0;
            double SlabN = (this.SlabN != null) ? this.SlabN.Value : 0;

            // Steel only
            mSectionSteelOnly = Sections.CreateIWeldedWithCoverPlates(sourceSection.Name + "-Steel-N", sourceSection.BottomFlangeWidth, sourceSection.BottomFlangeThickness, sourceSection.BottomFlangeOffsetR, sourceSection.WebDepth, sourceSection.WebThickness,
                    sourceSection.TopFlangeWidth, sourceSection.TopFlangeThickness, sourceSection.TopFlangeOffsetR);

            // The slab and bar covers are added only after these steel cover plates. They
            // therefore come after the steel plates in the top-cover list.
            foreach (ISectionCover cover in sourceSection.CoversTop)
                mSectionSteelOnly.AddCoverTop(cover.Width, cover.Thickness);

            foreach (ISectionCover cover in sourceSection.CoversBottom)
                mSectionSteelOnly.AddCoverBottom(cover.Width, cover.Thickness);

            CalculateAndFillProps(mSectionSteelOnly);

            //------

            // Steel and slab N 
            mSectionSteelAndSlabN = Sections.CreateIWeldedWithCoverPlates(sourceSection.Name + "-Steel+slab-N", sourceSection.BottomFlangeWidth, sourceSection.BottomFlangeThickness, sourceSection.BottomFlangeOffsetR, sourceSection.WebDepth, sourceSection.WebThickness,
                    sourceSection.TopFlangeWidth, sourceSection.TopFlangeThickness, sourceSection.TopFlangeOffsetR);

            foreach (ISectionCover cover in sourceSection.CoversTop)
                mSectionSteelAndSlabN.AddCoverTop(cover.Width, cover.Thickness);

            foreach (ISectionCover cover in sourceSection.CoversBottom)
                mSectionSteelAndSlabN.AddCoverBottom(cover.Width, cover.Thickness);

            // The slab becomes one more top cover, whose width is the effective width divided by
            // SlabN and whose thickness is the full slab thickness. For example, a width of 96
            // with SlabN 8 gives a cover 12 wide.
            double slabWidth = SlabEffectiveWidth / SlabN;
            mSectionSteelAndSlabN.AddCoverTop(slabWidth, SlabThick);

            CalculateAndFillProps(mSectionSteelAndSlabN);
            
            //------

            // Steel and slab 3n
            mSectionSteelAndSlab3N = Sections.CreateIWeldedWithCoverPlates(sourceSection.Name + "-Steel+slab-3N", sourceSection.BottomFlangeWidth, sourceSection.BottomFlangeThickness, sourceSection.BottomFlangeOffsetR, sourceSection.WebDepth, sourceSection.WebThickness,
                    sourceSection.TopFlangeWidth, sourceSection.TopFlangeThickness, sourceSection.TopFlangeOffsetR);

            foreach (ISectionCover cover in sourceSection.CoversTop)
                mSectionSteelAndSlab3N.AddCoverTop(cover.Width, cover.Thickness);

            foreach (ISectionCover cover in sourceSection.CoversBottom)
                mSectionSteelAndSlab3N.AddCoverBottom(cover.Width, cover.Thickness);

            // This is the same slab over 3·SlabN. A width of 96 with SlabN 8 gives 4, a third of
            // the n-variant width at the same thickness.
            slabWidth = SlabEffectiveWidth / (3 * SlabN);
            mSectionSteelAndSlab3N.AddCoverTop(slabWidth, SlabThick);

            CalculateAndFillProps(mSectionSteelAndSlab3N);

            //------

            double dist = 0;
            // These running values are shared by both bar loops below. w and accumdiam carry state
            // from one layer to the next, which is why they live outside the loops.
            double diam = 0;
            double area = 0;
            double h = 0;
            double w = 0;
            double accumdiam = 0;

            //------

            // for Elastic (with LRN calculations): the steel and the deck bars, without the slab
            mSectionSteelAndLRN = (ISectionIWeldedWithCoverPlates)mSectionSteelOnly.CloneScaled(1);

            // With no layer list, the LRN variant keeps only the steel plates.
            if (DeckReinforcementLayersList != null)
                foreach (CDeckReinforcementLayer layer in DeckReinforcementLayersList)
                {
                    dist = (layer != null) ? layer.BottomY : 0;
                    area = (layer != null) ? layer.AreaOfSteel : 0;
                    // Each layer becomes a rectangle of equal area. diam is the diameter of a
                    // circle of that area, and h = area/diam makes h·diam equal the area. For area
                    // π, diam is 2 and h is π/2.
                    diam = Math.Sqrt(4*area/Math.PI);
                    h = area / diam;
                    // w is the gap cover below the bar, built from the previous w and previous
                    // diam. Take two layers of area π at BottomY 5 and 10, heights counted along
                    // the added covers. First: w = 5 − 0 − 0 − 1 = 4, so the bar spans 4 to 6 with
                    // centre 5. Second: w = 10 − 2 − 4 − 1 = 3, so the bar spans 9 to 11 with
                    // centre 10.
                    w = dist - accumdiam - w - 0.5*diam;
                    accumdiam = diam;

                    mSectionSteelAndLRN.AddCoverTop(0, w); // dummy cover without additional area to move to the next row with the offset
                    mSectionSteelAndLRN.AddCoverTop(h, diam); // another dummy to fill the space with the reinforcement area
                }

            CalculateAndFillProps(mSectionSteelAndLRN);
            //------

            // for Elastic (with LRN/3 calculations)
            mSectionSteelAndLR3N = (ISectionIWeldedWithCoverPlates)mSectionSteelOnly.CloneScaled(1);
            // The first loop left w and accumdiam at the last layer's values. Without this reset,
            // the first 3N gap would be computed from them.
            w = 0;
            accumdiam = 0;

            if (DeckReinforcementLayersList != null)
                foreach (CDeckReinforcementLayer layer in DeckReinforcementLayersList)
                {
                    dist = (layer != null) ? layer.BottomY : 0;
                    area = (layer != null) ? layer.AreaOfSteel : 0;
                    // Gaps and bar thicknesses match the LRN variant exactly, so only the bar
                    // widths shrink, and with them the added areas. Area π still gives diameter 2,
                    // but width π/6.
                    diam = Math.Sqrt(4 * area / Math.PI);
                    h = area / (3*diam); // special case for Elastic calc for LRN/3
                    w = dist - accumdiam - w - 0.5 * diam;
                    accumdiam = diam;

                    mSectionSteelAndLR3N.AddCoverTop(0, w); // dummy cover without additional area to move to the next row with the offset
                    mSectionSteelAndLR3N.AddCoverTop(h, diam); // another dummy to fill the space with the reinforcement area
                }

            CalculateAndFillProps(mSectionSteelAndLR3N);
        }

        // outer distance of the rough section
        public override double GetDepth(EffectiveDesignSectionType effDesignSectionType)
        {
            // The depth is the same for the n and 3n variants.
            ISectionIWeldedWithCoverPlates sect = GetSection(effDesignSectionType, EModularRatioOption.N_Equals_N);

            // The top flange thickness is read from the slab-n section, not from sect. A slab
            // stands among the top covers.
            return sect.WebDepth + mSectionSteelAndSlabN.TopFlangeThickness + sect.BottomFlangeThickness
                + this.GetCoversTopTotalThickness(effDesignSectionType, EModularRatioOption.N_Equals_N)
                + this.GetCoversBottomTotalThickness(effDesignSectionType, EModularRatioOption.N_Equals_N);
        }

        /// <summary>
        /// Web and flange sizes are read from the steel-only variant, whatever design-section type
        /// is in use.
        /// </summary>
        public override double GetWebDepth()
        {
            return mSectionSteelOnly.WebDepth;
        }

        public override double GetWebThickness()
        {
            return mSectionSteelOnly.WebThickness;
        }
        public override double GetFlangeBottomThickness()
        {
            return mSectionSteelOnly.BottomFlangeThickness;
        }
        public override double GetFlangeBottomWidth()
        {
            return mSectionSteelOnly.BottomFlangeWidth;
        }
        public override double GetFlangeTopThickness()
        {
            return mSectionSteelOnly.TopFlangeThickness;
        }
        public override double GetFlangeTopWidth()
        {
            return mSectionSteelOnly.TopFlangeWidth;
        }

        /// <summary>
        /// Tgc is treated as a signed offset of the axis from mid-depth, positive toward the top.
        /// With depth 40 and Tgc 5, this gives 15 from the top and 25 from the bottom; the two
        /// results always add up to the depth.
        /// </summary>
        public override double GetNADepthFromTop(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            return 0.5 * GetDepth(effDesignSectionType) - this.GetSection(effDesignSectionType, modularRatioOpt).Tgc;
        }

        public override double GetNADepthFromBottom(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            return 0.5 * GetDepth(effDesignSectionType) + this.GetSection(effDesignSectionType, modularRatioOpt).Tgc;
        }

        /// <summary>
        /// The plastic axis is found the same way using Tpc. GetDepth always reads the top covers
        /// at N_Equals_N, whatever modularRatioOpt is passed, while the offset comes from the
        /// chosen variant.
        /// </summary>
        public override double GetPNADepthFromTop(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            return 0.5 * GetDepth(effDesignSectionType) - this.GetSection(effDesignSectionType, modularRatioOpt).Tpc;
        }

        public override double GetPNADepthFromBottom(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            return 0.5 * GetDepth(effDesignSectionType) + this.GetSection(effDesignSectionType, modularRatioOpt).Tpc;
        }

        /// <summary>
        /// For slab variants, the slab cover counts toward the top area. For bar variants,
        /// zero-width gap covers add nothing, and each bar cover adds its layer's area, or a third
        /// of it in the 3N variant.
        /// </summary>
        public override double GetTopFlangeAreaIncludingCoverPlates(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            ISectionIWeldedWithCoverPlates sect = GetSection(effDesignSectionType, modularRatioOpt);

            return sect.TopFlangeWidth * sect.TopFlangeThickness + GetCoversTopArea(effDesignSectionType, modularRatioOpt);
        }

        public override double GetBottomFlangeAreaIncludingCoverPlates(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            ISectionIWeldedWithCoverPlates sect = GetSection(effDesignSectionType, modularRatioOpt);

            return sect.BottomFlangeWidth * sect.BottomFlangeThickness + GetCoversBottomArea(effDesignSectionType, modularRatioOpt);
        }

        // only the flange (including cover plates)
        public override double GetTopFlangeIy(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            ISectionIWeldedWithCoverPlates sect = GetSection(effDesignSectionType, modularRatioOpt);

            // Each plate contributes t·b³/12 about its own vertical centre line, with no
            // parallel-axis term, so OffsetR of the flange and covers does not enter. In slab
            // variants, the slab cover is included.
            double res = sect.TopFlangeThickness * Math.Pow(sect.TopFlangeWidth, 3) / 12;

            foreach (ISectionCover cp in sect.CoversTop)
                res += cp.Thickness * Math.Pow(cp.Width, 3) / 12;

            return res;
        }

        // only the flange (including cover plates)
        public override double GetBottomFlangeIy(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            ISectionIWeldedWithCoverPlates sect = GetSection(effDesignSectionType, modularRatioOpt);

            // This is the same sum as the top flange. SetSection adds slab and bar covers only to
            // the top, so the bottom list holds steel plates in every variant.
            double res = sect.BottomFlangeThickness * Math.Pow(sect.BottomFlangeWidth, 3) / 12;

            foreach (ISectionCover cp in sect.CoversBottom)
                res += cp.Thickness * Math.Pow(cp.Width, 3) / 12;

            return res;
        }

        public override double GetMomentOfInertiaIz(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            ISectionIWeldedWithCoverPlates sect = GetSection(effDesignSectionType, modularRatioOpt);

            return sect.Irr;
        }

        public override double GetMomentOfInertiaIy(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            ISectionIWeldedWithCoverPlates sect = GetSection(effDesignSectionType, modularRatioOpt);

            double res = sect.Itt;

            // An Itt of 0.001 or less is replaced by the sum of every plate's t·b³/12, with the
            // web included as WebDepth·tw³/12. A computed Itt above that threshold is returned
            // unchanged.
            if (res <= 0.001)
            {
                res = sect.WebDepth * Math.Pow(sect.WebThickness, 3) / 12;
                res += sect.TopFlangeThickness * Math.Pow(sect.TopFlangeWidth, 3) / 12;
                res += sect.BottomFlangeThickness * Math.Pow(sect.BottomFlangeWidth, 3) / 12;

                foreach (ISectionCover cp in sect.CoversTop)
                    res += cp.Thickness * Math.Pow(cp.Width, 3) / 12;

                foreach (ISectionCover cp in sect.CoversBottom)
                    res += cp.Thickness * Math.Pow(cp.Width, 3) / 12;
            }

            return res;
        }

        public override double GetCoversBottomArea(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            ISectionIWeldedWithCoverPlates sect = GetSection(effDesignSectionType, modularRatioOpt);

            double res = 0;

            // The bottom sums see only the steel cover plates, in every variant.
            foreach (ISectionCover cp in sect.CoversBottom)
                res += cp.Width * cp.Thickness;

            return res;
        }

        public override double GetCoversTopArea(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            ISectionIWeldedWithCoverPlates sect = GetSection(effDesignSectionType, modularRatioOpt);

            double res = 0;

            foreach (ISectionCover cp in sect.CoversTop)
                res += cp.Width * cp.Thickness;

            return res;
        }

        public override double GetCoversBottomTotalThickness(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            ISectionIWeldedWithCoverPlates sect = GetSection(effDesignSectionType, modularRatioOpt);

            double res = 0;

            foreach (ISectionCover cp in sect.CoversBottom)
                res += cp.Thickness;

            return res;
        }

        public override double GetCoversTopTotalThickness(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            ISectionIWeldedWithCoverPlates sect = GetSection(effDesignSectionType, modularRatioOpt);

            double res = 0;

            // The top thickness also counts the slab in slab variants, and every gap and bar
            // diameter in bar variants. GetDepth adds this total, so the slab or the bar stack
            // raises the reported depth.
            foreach (ISectionCover cp in sect.CoversTop)
                res += cp.Thickness;

            return res;
        }

        public override double GetRadiusOfGyrationRy(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            return GetSection(effDesignSectionType, modularRatioOpt).Rtt;
        }

        public override double GetPlasticSectionModulusZ(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            return GetSection(effDesignSectionType, modularRatioOpt).Zrr;
        }

        public override double GetElasticSectionModulusSTop(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            return GetSection(effDesignSectionType, modularRatioOpt).SrrPos;
        }

        public override double GetElasticSectionModulusSBottom(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            return GetSection(effDesignSectionType, modularRatioOpt).SrrNeg;
        }

        public override double GetCriticalTopFlangeSlenderness()
        {
            double res = 0;

            // w1 and w2 are the two half-widths, one lengthened and one shortened by OffsetR, each
            // less half the flange thickness. Width 16, thickness 1 and OffsetR 2 give w1 = 9.5
            // and w2 = 5.5, so the flange ratio is 9.5.
            double w1 = 0.5 * mSectionSteelOnly.TopFlangeWidth + mSectionSteelOnly.TopFlangeOffsetR - 0.5 * mSectionSteelOnly.TopFlangeThickness;
            double w2 = 0.5 * mSectionSteelOnly.TopFlangeWidth - mSectionSteelOnly.TopFlangeOffsetR - 0.5 * mSectionSteelOnly.TopFlangeThickness;

            // at least one of them will be positive, the one relating to the longer flange
            res = Math.Max(w1, w2) / mSectionSteelOnly.TopFlangeThickness; //t

            double lh = 0;
            double rh = 0;
            double t = 0;
            double tmplambda = 0;

            // Each top cover plate contributes both of its sides by the same rule, and the result
            // only ever rises. Only the steel-only section's plates are scanned, so the slab and
            // bars never affect slenderness.
            foreach (ISectionCover cp in mSectionSteelOnly.CoversTop)
            {
                t = cp.Thickness;
                lh = 0.5 * cp.Width + cp.OffsetR - 0.5 * t;
                tmplambda = lh / t;
                if (tmplambda > res)
                    res = tmplambda;

                rh = 0.5 * cp.Width - cp.OffsetR - 0.5 * t;
                tmplambda = rh / t;
                if (tmplambda > res)
                    res = tmplambda;
            }

            return res;
        }

        public override double GetCriticalBottomFlangeSlenderness()
        {
            double res = 0;

            double w1 = 0.5 * mSectionSteelOnly.BottomFlangeWidth + mSectionSteelOnly.BottomFlangeOffsetR - 0.5 * mSectionSteelOnly.BottomFlangeThickness;
            double w2 = 0.5 * mSectionSteelOnly.BottomFlangeWidth - mSectionSteelOnly.BottomFlangeOffsetR - 0.5 * mSectionSteelOnly.BottomFlangeThickness;

            // at least one of them will be positive, the one relating to the longer flange
            res = Math.Max(w1, w2) / mSectionSteelOnly.BottomFlangeThickness; //t

            double lh = 0;
            double rh = 0;
            double t = 0;
            double tmplambda = 0;

            // This applies the same rule as the top flange, over the bottom cover plates.
            foreach (ISectionCover cp in mSectionSteelOnly.CoversBottom)
            {
                t = cp.Thickness;
                lh = 0.5 * cp.Width + cp.OffsetR - 0.5 * t;
                tmplambda = lh / t;
                if (tmplambda > res)
                    res = tmplambda;

                rh = 0.5 * cp.Width - cp.OffsetR - 0.5 * t;
                tmplambda = rh / t;
                if (tmplambda > res)
                    res = tmplambda;
            }

            return res;
        }

        public override double GetTorsionalConstantJ(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            ISectionIWeldedWithCoverPlates sect = GetSection(effDesignSectionType, modularRatioOpt);

            // J is the sum of b·t³/3 over all plates: web, both flanges and every cover. In slab
            // variants the slab counts as a plate, while zero-width gap covers add nothing.
            double res = sect.TopFlangeWidth * Math.Pow(sect.TopFlangeThickness, 3);
            res += sect.BottomFlangeWidth * Math.Pow(sect.BottomFlangeThickness, 3);
            res += sect.WebDepth * Math.Pow(sect.WebThickness, 3);

            foreach (ISectionCover cp in sect.CoversTop)
                res += cp.Width * Math.Pow(cp.Thickness, 3);

            foreach (ISectionCover cp in sect.CoversBottom)
                res += cp.Width * Math.Pow(cp.Thickness, 3);

            return res / 3;
        }

        private ISectionIWeldedWithCoverPlates GetSection(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            // Noncomposite gives steel only and SteelAndConcreteSlab gives the slab variants.
            // Every other type, not just SteelAndLongRebar, falls to the bar variants. Any option
            // other than N_Equals_N selects the 3N variant.
            switch (effDesignSectionType)
            {
                case EffectiveDesignSectionType.Noncomposite:
                    return mSectionSteelOnly;

                case EffectiveDesignSectionType.SteelAndConcreteSlab:
                    if (modularRatioOpt == EModularRatioOption.N_Equals_N)
                        return mSectionSteelAndSlabN;
                    else
                        return mSectionSteelAndSlab3N;
                case EffectiveDesignSectionType.SteelAndLongRebar:
                default:
                    if (modularRatioOpt == EModularRatioOption.N_Equals_N)
                        return mSectionSteelAndLRN;
                    else
                        return mSectionSteelAndLR3N;
            }
        }

        private void CalculateAndFillProps(ISectionIWeldedWithCoverPlates baseSection)
        {
            // Builds a separate custom section from the variant's plates, computes properties on
            // it and copies them back with CopyAllProperties. All of a variant's covers must be
            // added before this call, as SetSection does, because properties are computed from the
            // plates present at that moment.
            ISectionCustom copiedSection = CustomSections.CreateSectionIWeldedWithCoverPlates(baseSection.Name, baseSection.WebDepth, baseSection.TopFlangeWidth,
                baseSection.BottomFlangeWidth, baseSection.WebThickness, baseSection.TopFlangeThickness, baseSection.BottomFlangeThickness,
                baseSection.TopFlangeOffsetR, baseSection.BottomFlangeOffsetR, baseSection.CoversTop, baseSection.CoversBottom);

            copiedSection.CalculateProperties();

            // copy all properties to the baseSection
            CopyAllProperties(copiedSection, baseSection);
        }

        /// <summary>
        /// These properties expose the variants as plain ISection, the same objects GetSection
        /// returns.
        /// </summary>
        public override SteelSectionsLibrary.ISection SectionSteelOnly
        {
            get
            {
                return mSectionSteelOnly;
            }
        }

        public override SteelSectionsLibrary.ISection SectionSteelAndSlabN
        {
            get
            {
                return mSectionSteelAndSlabN;
            }
        }

        public override SteelSectionsLibrary.ISection SectionSteelAndSlab3N
        {
            get
            {
                return mSectionSteelAndSlab3N;
            }
        }

        public override SteelSectionsLibrary.ISection SectionSteelAndLRN
        {
            get
            {
                return mSectionSteelAndLRN;
            }
        }

        public override SteelSectionsLibrary.ISection SectionSteelAndLR3N
        {
            get
            {
                return mSectionSteelAndLR3N;
            }
        }
    }
}
