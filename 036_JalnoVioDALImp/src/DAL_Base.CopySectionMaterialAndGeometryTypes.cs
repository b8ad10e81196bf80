/*
 * Deep-copies cross-section, material, location, geometry and point-of-interest result objects
 * field by field, from a source into a destination that already exists. Each copy method first
 * skips null or identical arguments, then hands the inherited part to a base copy (BaseTypeCopy,
 * XSectionTypeCopy, MaterialTypeCopy or ComponentTypeCopy) before copying its own fields, so a
 * derived type's copy runs the whole chain from base to derived. Scalar values travel together
 * with their Specified flags. Nested objects and arrays are rebuilt as fresh instances and filled
 * by the matching copy method, so list copies recurse from list to item to nested list, for
 * example POI list to POI to stage results to responses. When the source has no nested data, the
 * destination's field is left as it was.
 */
namespace JalnoVio.DAL_Imp
{
    public abstract partial class DAL_Base : JalnoVio.DAL.IDAL
    {
        /// <summary>
        /// Copies a flanged cross-section: base section data through XSectionTypeCopy, then the top
        /// flange, web and bottom flange values and T1–T4 and F1–F2, each with its Specified flag.
        /// Nothing nested is allocated, so the copy is flat.
        /// </summary>
        public virtual void XSectionFlangeTypeCopy(XSectionFlangeType pDst, XSectionFlangeType pSrc)
        {
            // Returns without change when either argument is null or both are the same object; the
            // null test keeps the field reads below from throwing a NullReferenceException.
            if (pDst == null || pSrc == null || pDst == pSrc)
                return;

            // The inherited section part goes first and the fields below belong only to the
            // flanged type, so this order keeps the base-then-derived pattern used across this
            // class.
            XSectionTypeCopy(pDst, pSrc);

            // Each value is copied together with its Specified flag, so a value the source marks
            // as unset stays unset in the destination, even though the value itself is copied too.
            pDst.TopFlange_b = pSrc.TopFlange_b;
            pDst.TopFlange_bSpecified = pSrc.TopFlange_bSpecified;

            pDst.TopFlange_bf = pSrc.TopFlange_bf;
            pDst.TopFlange_bfSpecified = pSrc.TopFlange_bfSpecified;

            pDst.TopFlange_t = pSrc.TopFlange_t;
            pDst.TopFlange_tSpecified = pSrc.TopFlange_tSpecified;

            pDst.TopFlange_ti = pSrc.TopFlange_ti;
            pDst.TopFlange_tiSpecified = pSrc.TopFlange_tiSpecified;

            pDst.TopFlange_tf = pSrc.TopFlange_tf;
            pDst.TopFlange_tfSpecified = pSrc.TopFlange_tfSpecified;

            pDst.Web_h = pSrc.Web_h;
            pDst.Web_hSpecified = pSrc.Web_hSpecified;

            pDst.Web_t = pSrc.Web_t;
            pDst.Web_tSpecified = pSrc.Web_tSpecified;

            pDst.Web_tt = pSrc.Web_tt;
            pDst.Web_ttSpecified = pSrc.Web_ttSpecified;

            pDst.Web_spacing = pSrc.Web_spacing;
            pDst.Web_spacingSpecified = pSrc.Web_spacingSpecified;

            pDst.BotFlange_b = pSrc.BotFlange_b;
            pDst.BotFlange_bSpecified = pSrc.BotFlange_bSpecified;

            pDst.BotFlange_t = pSrc.BotFlange_t;
            pDst.BotFlange_tSpecified = pSrc.BotFlange_tSpecified;

            pDst.BotFlange_ti = pSrc.BotFlange_ti;
            pDst.BotFlange_tiSpecified = pSrc.BotFlange_tiSpecified;

            // T1–T4 and F1–F2 use the same value-and-flag pairing as the named flange and web
            // fields.
            pDst.T1 = pSrc.T1;
            pDst.T1Specified = pSrc.T1Specified;

            pDst.T2 = pSrc.T2;
            pDst.T2Specified = pSrc.T2Specified;

            pDst.T3 = pSrc.T3;
            pDst.T3Specified = pSrc.T3Specified;

            pDst.T4 = pSrc.T4;
            pDst.T4Specified = pSrc.T4Specified;

            pDst.F1 = pSrc.F1;
            pDst.F1Specified = pSrc.F1Specified;
            pDst.F2 = pSrc.F2;
            pDst.F2Specified = pSrc.F2Specified;
        }

        /// <summary>
        /// Copies a box cross-section in the same way: base section data first, then the top
        /// flange, web, bottom flange and fillet values with their flags. The trailing return has
        /// no effect.
        /// </summary>
        public virtual void XSectionBoxTypeCopy(XSectionBoxType pDst, XSectionBoxType pSrc)
        {
            if (pDst == null || pSrc == null || pDst == pSrc)
                return;

            XSectionTypeCopy(pDst, pSrc);

            pDst.TopFlange_b = pSrc.TopFlange_b;
            pDst.TopFlange_bSpecified = pSrc.TopFlange_bSpecified;

            pDst.TopFlange_bt = pSrc.TopFlange_bt;
            pDst.TopFlange_btSpecified = pSrc.TopFlange_btSpecified;

            pDst.TopFlange_bx = pSrc.TopFlange_bx;
            pDst.TopFlange_bxSpecified = pSrc.TopFlange_bxSpecified;

            pDst.TopFlange_t = pSrc.TopFlange_t;
            pDst.TopFlange_tSpecified = pSrc.TopFlange_tSpecified;

            pDst.TopFlange_ti = pSrc.TopFlange_ti;
            pDst.TopFlange_tiSpecified = pSrc.TopFlange_tiSpecified;

            pDst.TopFlange_tv = pSrc.TopFlange_tv;
            pDst.TopFlange_tvSpecified = pSrc.TopFlange_tvSpecified;

            pDst.Web_h = pSrc.Web_h;
            pDst.Web_hSpecified = pSrc.Web_hSpecified;

            pDst.Web_t = pSrc.Web_t;
            pDst.Web_tSpecified = pSrc.Web_tSpecified;

            pDst.Web_tt = pSrc.Web_tt;
            pDst.Web_ttSpecified = pSrc.Web_ttSpecified;

            pDst.BotFlange_b = pSrc.BotFlange_b;
            pDst.BotFlange_bSpecified = pSrc.BotFlange_bSpecified;

            pDst.BotFlange_t = pSrc.BotFlange_t;
            pDst.BotFlange_tSpecified = pSrc.BotFlange_tSpecified;

            pDst.TopBotFillet_t = pSrc.TopBotFillet_t;
            pDst.TopBotFillet_tSpecified = pSrc.TopBotFillet_tSpecified;

            return;
        }

        /// <summary>
        /// Copies the MBCIP section: base data, then the top, depth, interior and bottom values,
        /// then a mirrored block for the left and right exterior girders, then the
        /// alternate-parameter and slab or T usage options. All members are copied as values and
        /// nothing nested is rebuilt.
        /// </summary>
        public virtual void XSectionMBCIPTypeCopy(XSectionMBCIPType pDst, XSectionMBCIPType pSrc)
        {
            if (pDst == null || pSrc == null || pDst == pSrc)
                return;

            XSectionTypeCopy(pDst, pSrc);

            pDst.Top_b = pSrc.Top_b;
            pDst.Top_bSpecified = pSrc.Top_bSpecified;

            pDst.Top_t = pSrc.Top_t;
            pDst.Top_tSpecified = pSrc.Top_tSpecified;

            pDst.Depth = pSrc.Depth;
            pDst.DepthSpecified = pSrc.DepthSpecified;

            // NumIntGirders has no Specified partner in this copy, so it is always carried over as
            // it is.
            pDst.NumIntGirders = pSrc.NumIntGirders;

            pDst.Int_t = pSrc.Int_t;
            pDst.Int_tSpecified = pSrc.Int_tSpecified;

            pDst.Bot_t = pSrc.Bot_t;
            pDst.Bot_tSpecified = pSrc.Bot_tSpecified;

            pDst.TopFillet_t = pSrc.TopFillet_t;
            pDst.TopFillet_tSpecified = pSrc.TopFillet_tSpecified;

            pDst.BotFillet_t = pSrc.BotFillet_t;
            pDst.BotFillet_tSpecified = pSrc.BotFillet_tSpecified;

            // ParamBitCode, and LeftParamBitCode and RiteParamBitCode further down, are copied as
            // single values with no companion flag.
            pDst.ParamBitCode = pSrc.ParamBitCode;

            // The left-girder block from here and the right-girder block that starts at
            // RiteExtGirderPresent copy the same eight value-and-flag pairs, so a field added to
            // one side needs the matching line on the other.
            pDst.LeftExtGirderPresent = pSrc.LeftExtGirderPresent;
            pDst.LeftExtGirderPresentSpecified = pSrc.LeftExtGirderPresentSpecified;

            pDst.LeftExtGirderType = pSrc.LeftExtGirderType;
            pDst.LeftExtGirderTypeSpecified = pSrc.LeftExtGirderTypeSpecified;

            pDst.LeftExtGirder_L = pSrc.LeftExtGirder_L;
            pDst.LeftExtGirder_LSpecified = pSrc.LeftExtGirder_LSpecified;

            pDst.LeftExtGirder_F = pSrc.LeftExtGirder_F;
            pDst.LeftExtGirder_FSpecified = pSrc.LeftExtGirder_FSpecified;

            pDst.LeftExtGirderExt_t = pSrc.LeftExtGirderExt_t;
            pDst.LeftExtGirderExt_tSpecified = pSrc.LeftExtGirderExt_tSpecified;

            pDst.LeftExtGirderInt_t = pSrc.LeftExtGirderInt_t;
            pDst.LeftExtGirderInt_tSpecified = pSrc.LeftExtGirderInt_tSpecified;

            pDst.LeftExtGirderWeb_t = pSrc.LeftExtGirderWeb_t;
            pDst.LeftExtGirderWeb_tSpecified = pSrc.LeftExtGirderWeb_tSpecified;

            pDst.LeftExtGirderRadius = pSrc.LeftExtGirderRadius;
            pDst.LeftExtGirderRadiusSpecified = pSrc.LeftExtGirderRadiusSpecified;

            pDst.LeftParamBitCode = pSrc.LeftParamBitCode;
            pDst.RiteExtGirderPresent = pSrc.RiteExtGirderPresent;
            pDst.RiteExtGirderPresentSpecified = pSrc.RiteExtGirderPresentSpecified;

            pDst.RiteExtGirderType = pSrc.RiteExtGirderType;
            pDst.RiteExtGirderTypeSpecified = pSrc.RiteExtGirderTypeSpecified;

            pDst.RiteExtGirder_L = pSrc.RiteExtGirder_L;
            pDst.RiteExtGirder_LSpecified = pSrc.RiteExtGirder_LSpecified;

            pDst.RiteExtGirder_F = pSrc.RiteExtGirder_F;
            pDst.RiteExtGirder_FSpecified = pSrc.RiteExtGirder_FSpecified;

            pDst.RiteExtGirderExt_t = pSrc.RiteExtGirderExt_t;
            pDst.RiteExtGirderExt_tSpecified = pSrc.RiteExtGirderExt_tSpecified;

            pDst.RiteExtGirderInt_t = pSrc.RiteExtGirderInt_t;
            pDst.RiteExtGirderInt_tSpecified = pSrc.RiteExtGirderInt_tSpecified;

            pDst.RiteExtGirderWeb_t = pSrc.RiteExtGirderWeb_t;
            pDst.RiteExtGirderWeb_tSpecified = pSrc.RiteExtGirderWeb_tSpecified;

            pDst.RiteExtGirderRadius = pSrc.RiteExtGirderRadius;
            pDst.RiteExtGirderRadiusSpecified = pSrc.RiteExtGirderRadiusSpecified;

            pDst.RiteParamBitCode = pSrc.RiteParamBitCode;
            // The alternate-parameter values and the UseAsSlab and UseAsT options close the copy,
            // and each keeps its flag.
            pDst.UseOtherParam = pSrc.UseOtherParam;
            pDst.UseOtherParamSpecified = pSrc.UseOtherParamSpecified;

            pDst.OtherParam = pSrc.OtherParam;
            pDst.OtherParamSpecified = pSrc.OtherParamSpecified;

            pDst.OtherParamValue = pSrc.OtherParamValue;
            pDst.OtherParamValueSpecified = pSrc.OtherParamValueSpecified;

            pDst.UseAsSlab = pSrc.UseAsSlab;
            pDst.UseAsSlabSpecified = pSrc.UseAsSlabSpecified;

            pDst.UseAsT = pSrc.UseAsT;
            pDst.UseAsTSpecified = pSrc.UseAsTSpecified;
        }

        /// <summary>
        /// Copies a hollow-core section: base data, then depth, exterior and interior spacing,
        /// diameter and hollow count, each with its flag.
        /// </summary>
        public virtual void XSectionHollowCoreTypeCopy(XSectionHollowCoreType pDst, XSectionHollowCoreType pSrc)
        {
            if (pDst == null || pSrc == null || pDst == pSrc)
                return;

            XSectionTypeCopy(pDst, pSrc);

            pDst.Depth = pSrc.Depth;
            pDst.DepthSpecified = pSrc.DepthSpecified;

            pDst.SpacingExt = pSrc.SpacingExt;
            pDst.SpacingExtSpecified = pSrc.SpacingExtSpecified;

            pDst.SpacingInt = pSrc.SpacingInt;
            pDst.SpacingIntSpecified = pSrc.SpacingIntSpecified;

            pDst.Diameter = pSrc.Diameter;
            pDst.DiameterSpecified = pSrc.DiameterSpecified;

            pDst.HollowsCount = pSrc.HollowsCount;
            pDst.HollowsCountSpecified = pSrc.HollowsCountSpecified;

            return;
        }

        /// <summary>
        /// Copies a cellular box section: base data, depth, the TH, BH, W1–W3 and H3 spacings and
        /// the hollow count, each paired with its flag.
        /// </summary>
        public virtual void XSectionCellularConcreteBoxTypeCopy(XSectionCellularConcreteBoxType pDst, XSectionCellularConcreteBoxType pSrc)
        {
            if (pDst == null || pSrc == null || pDst == pSrc)
                return;

            XSectionTypeCopy(pDst, pSrc);

            pDst.Depth = pSrc.Depth;
            pDst.DepthSpecified = pSrc.DepthSpecified;

            pDst.SpacingTH = pSrc.SpacingTH;
            pDst.SpacingTHSpecified = pSrc.SpacingTHSpecified;

            pDst.SpacingBH = pSrc.SpacingBH;
            pDst.SpacingBHSpecified = pSrc.SpacingBHSpecified;

            pDst.SpacingW1 = pSrc.SpacingW1;
            pDst.SpacingW1Specified = pSrc.SpacingW1Specified;

            pDst.SpacingW2 = pSrc.SpacingW2;
            pDst.SpacingW2Specified = pSrc.SpacingW2Specified;

            pDst.SpacingW3 = pSrc.SpacingW3;
            pDst.SpacingW3Specified = pSrc.SpacingW3Specified;

            pDst.SpacingH3 = pSrc.SpacingH3;
            pDst.SpacingH3Specified = pSrc.SpacingH3Specified;

            pDst.HollowsCount = pSrc.HollowsCount;
            pDst.HollowsCountSpecified = pSrc.HollowsCountSpecified;

            return;
        }

        /// <summary>
        /// Copies one variable-section item: shared base data, its section reference and span
        /// number, a fresh copy of its location along the member, and its section and variation
        /// kinds.
        /// </summary>
        public virtual void XSecVarItemTypeCopy(XSecVarItemType pDst, XSecVarItemType pSrc)
        {
            if (pDst == null || pSrc == null || pDst == pSrc)
                return;

            BaseTypeCopy(pDst, pSrc);

            pDst.XSecRefID = pSrc.XSecRefID;

            // Along is rebuilt as a new CLocType and filled by CLocTypeCopy, so later edits to the
            // destination's location do not reach the source. When the source has no location, the
            // destination keeps whatever Along it already held.
            if (pSrc.Along != null)
            {
                // The new instance is attached before it is filled; CLocTypeCopy only writes into
                // it, so filling it first would give the same result.
                CLocType tCLocType = new CLocType();
                pDst.Along = tCLocType;
                CLocTypeCopy(tCLocType, pSrc.Along);
            }
            // SpanNumber and RecallXSecVarID below have no Specified flag in this copy.
            pDst.SpanNumber = pSrc.SpanNumber;

            pDst.SectionType = pSrc.SectionType;
            pDst.SectionTypeSpecified = pSrc.SectionTypeSpecified;

            pDst.VarType = pSrc.VarType;
            pDst.VarTypeSpecified = pSrc.VarTypeSpecified;

            pDst.RecallXSecVarID = pSrc.RecallXSecVarID;
        }

        /// <summary>
        /// Copies a list of variable-section items into a new array of the same length, with each
        /// element rebuilt through XSecVarItemTypeCopy.
        /// </summary>
        public virtual void XSectionListTypeCopy(XSectionListType pDst, XSectionListType pSrc)
        {
            if (pDst == null || pSrc == null || pDst == pSrc)
                return;
            BaseTypeCopy(pDst, pSrc);
            // A null or empty source array leaves the destination's XSecVarItem untouched, so
            // copying an empty list onto a populated one keeps the old items.
            if (pSrc.XSecVarItem != null)
            {
                int i = pSrc.XSecVarItem.Length;

                if (i > 0)
                {
                    // The array is sized to the source. For example, three source items with the
                    // middle one null give a destination of length three holding copy, null, copy,
                    // because null entries are skipped rather than allocated.
                    pDst.XSecVarItem = new XSecVarItemType[i];

                    for (int j = 0; j < i; j++)
                    {
                        if (pSrc.XSecVarItem[j] != null)
                        {
                            pDst.XSecVarItem[j] = new XSecVarItemType();
                            // The call is virtual, so an override of the item copy also changes
                            // how whole lists are copied.
                            XSecVarItemTypeCopy(pDst.XSecVarItem[j], pSrc.XSecVarItem[j]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies a section-part item: only its shared base data and the section reference it
        /// points to.
        /// </summary>
        public virtual void XSecPartItemTypeCopy(XSecPartItemType pDst, XSecPartItemType pSrc)
        {
            if (pDst == null || pSrc == null || pDst == pSrc)
                return;

            BaseTypeCopy(pDst, pSrc);

            pDst.XSecRefID = pSrc.XSecRefID;
        }

        /// <summary>
        /// Works like the variable-item list copy for part items: a new array sized to the source,
        /// null slots left null, and a null or empty source leaves the destination array alone.
        /// </summary>
        public virtual void XSectionPartListTypeCopy(XSectionPartListType pDst, XSectionPartListType pSrc)
        {
            if (pDst == null || pSrc == null || pDst == pSrc)
                return;

            BaseTypeCopy(pDst, pSrc);
            if (pSrc.XSecPartItem != null)
            {
                int i = pSrc.XSecPartItem.Length;

                if (i > 0)
                {
                    pDst.XSecPartItem = new XSecPartItemType[i];

                    for (int j = 0; j < i; j++)
                    {
                        if (pSrc.XSecPartItem[j] != null)
                        {
                            pDst.XSecPartItem[j] = new XSecPartItemType();
                            XSecPartItemTypeCopy(pDst.XSecPartItem[j], pSrc.XSecPartItem[j]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies the properties shared by all materials: elastic modulus, Poisson ratio, density,
        /// thermal coefficient, yield stress and three further moduli, each with its flag. The
        /// concrete and steel copies call this for their inherited part.
        /// </summary>
        public virtual void MaterialTypeCopy(MaterialType pDst, MaterialType pSrc)
        {
            if (pDst == null || pSrc == null || pDst == pSrc)
                return;

            BaseTypeCopy(pDst, pSrc);

            pDst.ElasticModulus = pSrc.ElasticModulus;
            pDst.ElasticModulusSpecified = pSrc.ElasticModulusSpecified;

            pDst.PoissonRatio = pSrc.PoissonRatio;
            pDst.PoissonRatioSpecified = pSrc.PoissonRatioSpecified;

            pDst.Density = pSrc.Density;
            pDst.DensitySpecified = pSrc.DensitySpecified;

            pDst.ThermalCoeff = pSrc.ThermalCoeff;
            pDst.ThermalCoeffSpecified = pSrc.ThermalCoeffSpecified;

            pDst.YieldStress = pSrc.YieldStress;
            pDst.YieldStressSpecified = pSrc.YieldStressSpecified;
            // ElasticModulusI, ElasticModulusD and ElasticModulusInt use the same value-and-flag
            // pairing.
            pDst.ElasticModulusI = pSrc.ElasticModulusI;
            pDst.ElasticModulusISpecified = pSrc.ElasticModulusISpecified;
            pDst.ElasticModulusD = pSrc.ElasticModulusD;
            pDst.ElasticModulusDSpecified = pSrc.ElasticModulusDSpecified;
            pDst.ElasticModulusInt = pSrc.ElasticModulusInt;
            pDst.ElasticModulusIntSpecified = pSrc.ElasticModulusIntSpecified;

            return;
        }

        /// <summary>
        /// Copies a concrete material: general material data through MaterialTypeCopy, then the
        /// concrete strength, strain and density values with their flags.
        /// </summary>
        public virtual void ConcreteMaterialTypeCopy(ConcreteMaterialType pDst, ConcreteMaterialType pSrc)
        {
            if (pDst == null || pSrc == null || pDst == pSrc)
                return;

            // Passing the concrete objects as MaterialType copies only the inherited members.
            // MaterialTypeCopy repeats the null and same-object test, which always passes here
            // because it already passed above.
            MaterialTypeCopy(pDst, pSrc);

            pDst.fci = pSrc.fci;
            pDst.fciSpecified = pSrc.fciSpecified;

            pDst.fcd = pSrc.fcd;
            pDst.fcdSpecified = pSrc.fcdSpecified;

            pDst.fcint = pSrc.fcint;
            pDst.fcintSpecified = pSrc.fcintSpecified;

            pDst.fc = pSrc.fc;
            pDst.fcSpecified = pSrc.fcSpecified;

            pDst.fcm = pSrc.fcm;
            pDst.fcmSpecified = pSrc.fcmSpecified;

            pDst.fctk = pSrc.fctk;
            pDst.fctkSpecified = pSrc.fctkSpecified;

            pDst.epcu = pSrc.epcu;
            pDst.epcuSpecified = pSrc.epcuSpecified;

            pDst.concreteDensity = pSrc.concreteDensity;
            pDst.concreteDensitySpecified = pSrc.concreteDensitySpecified;

            return;
        }

        /// <summary>
        /// Copies a time-dependent concrete material in layers. Base, material and concrete values
        /// come through ConcreteMaterialTypeCopy, and this method adds the concrete, curing and
        /// weight kinds, humidity, shrinkage and creep values, the two factors and the two ages.
        /// </summary>
        public virtual void TDConcreteMaterialTypeCopy(TDConcreteMaterialType pDst, TDConcreteMaterialType pSrc)
        {
            if (pDst == null || pSrc == null || pDst == pSrc)
                return;

            ConcreteMaterialTypeCopy(pDst, pSrc);


            pDst.TypeOfConcrete = pSrc.TypeOfConcrete;
            pDst.TypeOfConcreteSpecified = pSrc.TypeOfConcreteSpecified;

            pDst.TypeOfCuring = pSrc.TypeOfCuring;
            pDst.TypeOfCuringSpecified = pSrc.TypeOfCuringSpecified;

            pDst.TypeOfWeight = pSrc.TypeOfWeight;
            pDst.TypeOfWeightSpecified = pSrc.TypeOfWeightSpecified;

            pDst.Humidity = pSrc.Humidity;
            pDst.HumiditySpecified = pSrc.HumiditySpecified;

            pDst.UltimateShrinkageStrain = pSrc.UltimateShrinkageStrain;
            pDst.UltimateShrinkageStrainSpecified = pSrc.UltimateShrinkageStrainSpecified;

            pDst.UltimateCreepFactor = pSrc.UltimateCreepFactor;
            pDst.UltimateCreepFactorSpecified = pSrc.UltimateCreepFactorSpecified;

            pDst.AB_Ratio = pSrc.AB_Ratio;
            pDst.AB_RatioSpecified = pSrc.AB_RatioSpecified;

            pDst.S_Factor = pSrc.S_Factor;
            pDst.S_FactorSpecified = pSrc.S_FactorSpecified;

            pDst.CuringAge = pSrc.CuringAge;
            pDst.CuringAgeSpecified = pSrc.CuringAgeSpecified;

            pDst.EnterAge = pSrc.EnterAge;
            pDst.EnterAgeSpecified = pSrc.EnterAgeSpecified;       
        }

        /// <summary>
        /// Copies a steel material: general material data through MaterialTypeCopy, then fy, fu and
        /// epsu with their flags.
        /// </summary>
        public virtual void SteelMaterialTypeCopy(SteelMaterialType pDst, SteelMaterialType pSrc)
        {
            if (pDst == null || pSrc == null || pDst == pSrc)
                return;

            MaterialTypeCopy(pDst, pSrc);

            pDst.fy = pSrc.fy;
            pDst.fySpecified = pSrc.fySpecified;

            pDst.fu = pSrc.fu;
            pDst.fuSpecified = pSrc.fuSpecified;

            pDst.epsu = pSrc.epsu;
            pDst.epsuSpecified = pSrc.epsuSpecified;

            return;
        }
        /// <summary>
        /// Copies a component that carries no dimensions. ComponentTypeCopy handles the inherited
        /// component data, then XYZLocation is rebuilt as a new CoordType when the source has one
        /// and left as it was otherwise.
        /// </summary>
        public virtual void CompWithoutDimTypeCopy(CompWithoutDimType pDst, CompWithoutDimType pSrc)
        {
            if (pDst == null || pSrc == null || pDst == pSrc)
                return;

            ComponentTypeCopy(pDst, pSrc);

            // XYZLocation
            if (pSrc.XYZLocation != null)
            {
                CoordType tCoordType = new CoordType();
                pDst.XYZLocation = tCoordType;
                CoordTypeCopy(tCoordType, pSrc.XYZLocation);
            }
        }

        /// <summary>
        /// Copies a location along a member: absolute, start, end, offset and relative positions
        /// plus the FromBack and IsInPercent options, each with its flag. The copy is flat, and
        /// XSecVarItemTypeCopy uses it for its Along field.
        /// </summary>
        public virtual void CLocTypeCopy(CLocType pDst, CLocType pSrc)
        {
            if (pDst == null || pSrc == null || pDst == pSrc)
                return;

            BaseTypeCopy(pDst, pSrc);
            pDst.AbsAlong = pSrc.AbsAlong;
            pDst.AbsAlongSpecified = pSrc.AbsAlongSpecified;

            pDst.BegAlong = pSrc.BegAlong;
            pDst.BegAlongSpecified = pSrc.BegAlongSpecified;

            pDst.EndAlong = pSrc.EndAlong;
            pDst.EndAlongSpecified = pSrc.EndAlongSpecified;

            pDst.Offset = pSrc.Offset;
            pDst.OffsetSpecified = pSrc.OffsetSpecified;

            pDst.RelAlong = pSrc.RelAlong;
            pDst.RelAlongSpecified = pSrc.RelAlongSpecified;

            pDst.FromBack = pSrc.FromBack;
            pDst.FromBackSpecified = pSrc.FromBackSpecified;

            pDst.IsInPercent = pSrc.IsInPercent;
            pDst.IsInPercentSpecified = pSrc.IsInPercentSpecified;

            return;
        }

        /// <summary>
        /// Copies a vector given as distance, direction and inclination, each with its flag, after
        /// the shared base data.
        /// </summary>
        public virtual void VectorTypeCopy(VectorType pDst, VectorType pSrc)
        {
            if (pDst == null || pSrc == null || pDst == pSrc)
                return;

            BaseTypeCopy(pDst, pSrc);

            // distance
            pDst.distance = pSrc.distance;
            pDst.distanceSpecified = pSrc.distanceSpecified;

            // direction
            pDst.direction = pSrc.direction;
            pDst.directionSpecified = pSrc.directionSpecified;

            // inclination
            pDst.inclination = pSrc.inclination;
            pDst.inclinationSpecified = pSrc.inclinationSpecified;

            return;
        }
        /// <summary>
        /// Copies an origin offset: base data, a new CoordType for Offset when the source has one,
        /// and the coordinate system kind with its flag.
        /// </summary>
        public virtual void OriginOffsetTypeCopy(OriginOffsetType pDst, OriginOffsetType pSrc)
        {
            if (pDst == null || pSrc == null || pDst == pSrc)
                return;

            BaseTypeCopy(pDst, pSrc);

            if (pSrc.Offset != null)
            {
                CoordType tCoordType = new CoordType();
                pDst.Offset = tCoordType;
                CoordTypeCopy(tCoordType, pSrc.Offset);
            }

            pDst.CoordSystem = pSrc.CoordSystem;
            pDst.CoordSystemSpecified = pSrc.CoordSystemSpecified;

        }

        /// <summary>
        /// Copies ground geometry: its coordinate list and face list are each rebuilt as new
        /// objects and filled by the list copy methods.
        /// </summary>
        public virtual void GroundTypeCopy(GroundType pDst, GroundType pSrc)
        {
            if (pDst == null || pSrc == null || pDst == pSrc)
                return;

            BaseTypeCopy(pDst, pSrc);
            if (pSrc.CoordList != null)
            {
                // The list is allocated only when the source has one. The copy call after it runs
                // either way, and its own guard returns early on a null source list, so a missing
                // source list leaves the destination's list as it was.
                pDst.CoordList = new CoordListType();
            }
            CoordListTypeCopy(pDst.CoordList, pSrc.CoordList);
            // The face list follows the same allocate-then-copy steps as the coordinate list.
            if (pSrc.FaceList != null)
            {
                pDst.FaceList = new FaceListType();
            }
            FaceListTypeCopy(pDst.FaceList, pSrc.FaceList);
        }

        /// <summary>
        /// Copies a coordinate list into a new array of the source's length. Each present point is
        /// rebuilt through CoordTypeCopy and each null slot is left null; a null or empty source
        /// leaves the destination array untouched.
        /// </summary>
        public virtual void CoordListTypeCopy(CoordListType pDst, CoordListType pSrc)
        {
            if (pDst == null || pSrc == null || pDst == pSrc)
                return;

            BaseTypeCopy(pDst, pSrc);
            if (pSrc.Coord != null)
            {
                int i = pSrc.Coord.Length;

                if (i > 0)
                {
                    pDst.Coord = new CoordType[i];

                    for (int j = 0; j < i; j++)
                    {
                        if (pSrc.Coord[j] != null)
                        {
                            pDst.Coord[j] = new CoordType();
                            CoordTypeCopy(pDst.Coord[j], pSrc.Coord[j]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies a single point's x, y and z with their flags after the shared base data. This is
        /// the leaf copy that the coordinate fields and lists in this class rely on.
        /// </summary>
        public virtual void CoordTypeCopy(CoordType pDst, CoordType pSrc)
        {
            if (pDst == null || pSrc == null || pDst == pSrc)
                return;

            BaseTypeCopy(pDst, pSrc);

            // x
            pDst.x = pSrc.x;
            pDst.xSpecified = pSrc.xSpecified;

            // y
            pDst.y = pSrc.y;
            pDst.ySpecified = pSrc.ySpecified;

            // z
            pDst.z = pSrc.z;
            pDst.zSpecified = pSrc.zSpecified;

            return;
        }

        /// <summary>
        /// Copies a face list in the same way as the coordinate list, rebuilding each present face
        /// through FaceTypeCopy.
        /// </summary>
        public virtual void FaceListTypeCopy(FaceListType pDst, FaceListType pSrc)
        {
            if (pDst == null || pSrc == null || pDst == pSrc)
                return;

            BaseTypeCopy(pDst, pSrc);
            if (pSrc.Face != null)
            {
                int i = pSrc.Face.Length;

                if (i > 0)
                {
                    pDst.Face = new FaceType[i];

                    for (int j = 0; j < i; j++)
                    {
                        if (pSrc.Face[j] != null)
                        {
                            pDst.Face[j] = new FaceType();
                            FaceTypeCopy(pDst.Face[j], pSrc.Face[j]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies one face's four values, f1 to f4, with their flags after the shared base data.
        /// </summary>
        public virtual void FaceTypeCopy(FaceType pDst, FaceType pSrc)
        {
            if (pDst == null || pSrc == null || pDst == pSrc)
                return;

            BaseTypeCopy(pDst, pSrc);

            // f1
            pDst.f1 = pSrc.f1;
            pDst.f1Specified = pSrc.f1Specified;

            // f2
            pDst.f2 = pSrc.f2;
            pDst.f2Specified = pSrc.f2Specified;

            // f3
            pDst.f3 = pSrc.f3;
            pDst.f3Specified = pSrc.f3Specified;

            // f4
            pDst.f4 = pSrc.f4;
            pDst.f4Specified = pSrc.f4Specified;

        }

        /// <summary>
        /// Copies a measure's distance and coordinate system with their flags. No base copy is
        /// called here, so only these two pairs move to the destination.
        /// </summary>
        public virtual void MeasureTypeCopy(MeasureType pDst, MeasureType pSrc)
        {
            if (pDst == null || pSrc == null || pDst == pSrc)
                return;

            // Dist
            pDst.Dist = pSrc.Dist;
            pDst.DistSpecified = pSrc.DistSpecified;

            // CoordSystem
            pDst.CoordSystem = pSrc.CoordSystem;
            pDst.CoordSystemSpecified = pSrc.CoordSystemSpecified;

        }
        /// <summary>
        /// Copies a component's point-of-interest list. Each present POI is rebuilt through
        /// CompPOITypeCopy, which in turn rebuilds its stage results, so one call copies the whole
        /// tree down to the response lists.
        /// </summary>
        public virtual void CompPOIListTypeCopy(CompPOIListType pDst, CompPOIListType pSrc)
        {
            if (pDst == null || pSrc == null || pDst == pSrc)
                return;

            BaseTypeCopy(pDst, pSrc);
            if (pSrc.POI != null)
            {
                int i = pSrc.POI.Length;

                if (i > 0)
                {
                    pDst.POI = new CompPOIType[i];

                    for (int j = 0; j < i; j++)
                    {
                        if (pSrc.POI[j] != null)
                        {
                            pDst.POI[j] = new CompPOIType();
                            CompPOITypeCopy(pDst.POI[j], pSrc.POI[j]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies one point of interest: its location, POI kind and the CompA and CompI values with
        /// their flags, then a fresh copy of its stage result list.
        /// </summary>
        public virtual void CompPOITypeCopy(CompPOIType pDst, CompPOIType pSrc)
        {
            if (pDst == null || pSrc == null || pDst == pSrc)
                return;

            BaseTypeCopy(pDst, pSrc);

            // Location
            pDst.Location = pSrc.Location;
            pDst.LocationSpecified = pSrc.LocationSpecified;

            // TypeOfPOI
            pDst.TypeOfPOI = pSrc.TypeOfPOI;
            pDst.TypeOfPOISpecified = pSrc.TypeOfPOISpecified;

            // CompA
            pDst.CompA = pSrc.CompA;
            pDst.CompASpecified = pSrc.CompASpecified;

            // CompI
            pDst.CompI = pSrc.CompI;
            pDst.CompISpecified = pSrc.CompISpecified;

            // StageResultList
            if (pSrc.StageResultList != null)
            {
                // A new StageResultListType is made only when the source has one; otherwise the
                // destination keeps its existing list.
                StageResultListType tStageResultListType = new StageResultListType();
                pDst.StageResultList = tStageResultListType;
                StageResultListTypeCopy(tStageResultListType, pSrc.StageResultList);
            }

        }

        /// <summary>
        /// Copies the per-stage results into a new array sized to the source, with null entries
        /// left null. A null or empty source leaves the destination's Stage array unchanged.
        /// </summary>
        public virtual void StageResultListTypeCopy(StageResultListType pDst, StageResultListType pSrc)
        {
            if (pDst == null || pSrc == null || pDst == pSrc)
                return;

            BaseTypeCopy(pDst, pSrc);

            if (pSrc.Stage != null)
            {
                int i = pSrc.Stage.Length;

                if (i > 0)
                {
                    pDst.Stage = new StageResultType[i];

                    for (int j = 0; j < i; j++)
                    {
                        if (pSrc.Stage[j] != null)
                        {
                            pDst.Stage[j] = new StageResultType();
                            StageResultTypeCopy(pDst.Stage[j], pSrc.Stage[j]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies one stage result: its stage kind with its flag and, when present, a fresh copy of
        /// its response list.
        /// </summary>
        public virtual void StageResultTypeCopy(StageResultType pDst, StageResultType pSrc)
        {
            if (pDst == null || pSrc == null || pDst == pSrc)
                return;

            BaseTypeCopy(pDst, pSrc);

            // TypeOfStage
            pDst.TypeOfStage = pSrc.TypeOfStage;
            pDst.TypeOfStageSpecified = pSrc.TypeOfStageSpecified;

            // RspList
            if (pSrc.RspList != null)
            {
                POIRspListType tPOIRspListType = new POIRspListType();
                pDst.RspList = tPOIRspListType;
                POIRspListTypeCopy(tPOIRspListType, pSrc.RspList);
            }
        }

        /// <summary>
        /// Copies the response list into a new array of the source's length, rebuilding each
        /// present response through POIRspTypeCopy and skipping null slots.
        /// </summary>
        public virtual void POIRspListTypeCopy(POIRspListType pDst, POIRspListType pSrc)
        {
            if (pDst == null || pSrc == null || pDst == pSrc)
                return;

            BaseTypeCopy(pDst, pSrc);
            if (pSrc.Rsp != null)
            {
                int i = pSrc.Rsp.Length;

                if (i > 0)
                {
                    pDst.Rsp = new POIRspType[i];

                    for (int j = 0; j < i; j++)
                    {
                        if (pSrc.Rsp[j] != null)
                        {
                            pDst.Rsp[j] = new POIRspType();
                            POIRspTypeCopy(pDst.Rsp[j], pSrc.Rsp[j]);
                        }
                    }
                }
            }
        }

    }
}
