using System.Linq;

using SteelDesignLibrary;

namespace LRFD06
{
    /// <summary>
    /// Contract for every intermediate value one girder check produces, each exposed as an
    /// IIntermediateResultList. Members come in families that an implementation has to fill
    /// consistently: section properties for non-composite, short-term and long-term elastic
    /// sections and for plastic sections; load effects per load source and axis; flange stresses;
    /// material and geometry inputs; the Back, Mid and Ahead neighbouring-section data; summary
    /// data for the normal check and the design-optimisation check; and the design-optimisation
    /// limits. Renaming a member breaks every implementer and every reader of the report, so names
    /// keep their spelling as written.
    /// </summary>
    public interface ILRFD06BasicIntermediateResults
    {
        /// <summary>
        /// Non-composite, Elastic section, Dc
        /// </summary>
        IIntermediateResultList YNA { get; }

        /// <summary>
        /// Non-composite, Elastic section, Db
        /// </summary>
        IIntermediateResultList YBottom { get; }

        /// <summary>
        /// Non-composite, Elastic section, Dt
        /// </summary>
        IIntermediateResultList YTop { get; }

        /// <summary>
        /// Non-composite, Elastic section, Izz
        /// </summary>
        IIntermediateResultList ISect { get; }

        /// <summary>
        /// Non-composite, Elastic section, Sb
        /// </summary>
        IIntermediateResultList SSteelBottom { get; }

        /// <summary>
        /// Non-composite, Elastic section, St
        /// </summary>
        IIntermediateResultList SSteelTop { get; }

        /// <summary>
        /// Non-composite, Elastic section, Ix of bottom flange
        /// </summary>
        IIntermediateResultList IyFlangeBottom { get; }

        /// <summary>
        /// Non-composite, Elastic section, Ix of top flange
        /// </summary>
        IIntermediateResultList IyFlangeTop { get; }

        /// <summary>
        /// Non-composite, Elastic section, Iyy
        /// </summary>
        IIntermediateResultList ISectYY { get; }

        /// <summary>
        /// Non-composite, Elastic section, Sbx
        /// </summary>
        IIntermediateResultList SyBottom { get; }

        /// <summary>
        /// Non-composite, Elastic section, Stx
        /// </summary>
        IIntermediateResultList SyTop { get; }

        /// <summary>
        /// Non-composite, Elastic section, Section height
        /// </summary>
        IIntermediateResultList SSectHeight { get; }

        /// <summary>
        /// Short-term, Elastic section, Dc
        /// </summary>
        IIntermediateResultList YNAN { get; }

        /// <summary>
        /// Short-term, Elastic section, Db
        /// </summary>
        IIntermediateResultList YBottomN { get; }

        /// <summary>
        /// Short-term, Elastic section, Dt
        /// </summary>
        IIntermediateResultList YTopN { get; }

        /// <summary>
        /// Short-term, Elastic section, Tc
        /// </summary>
        IIntermediateResultList YTopConcN { get; }

        /// <summary>
        /// Short-term, Elastic section, Izz
        /// </summary>
        IIntermediateResultList ISectN { get; }

        /// <summary>
        /// Short-term, Elastic section, Sb
        /// </summary>
        IIntermediateResultList SSteelBottomN { get; }

        /// <summary>
        /// Short-term, Elastic section, St
        /// </summary>
        IIntermediateResultList SSteelTopN { get; }

        /// <summary>
        /// Short-term, Elastic section, Stc
        /// </summary>
        IIntermediateResultList SSteelTopConcN { get; }

        /// <summary>
        /// Short-term, Elastic section, Section height
        /// </summary>
        IIntermediateResultList SSectHeightN { get; }

        /// <summary>
        /// Short-term, Elastic section, Composite section properties
        /// </summary>
        IIntermediateResultList QSectPropN { get; }

        /// <summary>
        /// Short-term, Elastic section, Transformed area of the effective deck
        /// </summary>
        IIntermediateResultList A0TubN { get; }

        /// <summary>
        /// Long-term, Elastic section, Dc
        /// </summary>
        IIntermediateResultList YNA3N { get; }

        /// <summary>
        /// Long-term, Elastic section, Db
        /// </summary>
        IIntermediateResultList YBottom3N { get; }

        /// <summary>
        /// Long-term, Elastic section, Dt
        /// </summary>
        IIntermediateResultList YTop3N { get; }

        /// <summary>
        /// Long-term, Elastic section, Tc
        /// </summary>
        IIntermediateResultList YTopConc3N { get; }

        /// <summary>
        /// Long-term, Elastic section, Izz
        /// </summary>
        IIntermediateResultList ISect3N { get; }

        /// <summary>
        /// Long-term, Elastic section, Sb
        /// </summary>
        IIntermediateResultList SSteelBottom3N { get; }

        /// <summary>
        /// Long-term, Elastic section, St
        /// </summary>
        IIntermediateResultList SSteelTop3N { get; }

        /// <summary>
        /// Long-term, Elastic section, Stc
        /// </summary>
        IIntermediateResultList SSteelTopConc3N { get; }

        /// <summary>
        /// Long-term, Elastic section, Section height
        /// </summary>
        IIntermediateResultList SSectHeight3N { get; }

        /// <summary>
        /// Short-term, Plastic section, Dc
        /// </summary>
        IIntermediateResultList YNALRN { get; }

        /// <summary>
        /// Short-term, Plastic section, Db
        /// </summary>
        IIntermediateResultList YBottomLRN { get; }

        /// <summary>
        /// Short-term, Plastic section, Dt
        /// </summary>
        IIntermediateResultList YTopLRN { get; }

        /// <summary>
        /// Short-term, Plastic section, Izz
        /// </summary>
        IIntermediateResultList ISectLRN { get; }

        /// <summary>
        /// Short-term, Plastic section, Sb
        /// </summary>
        IIntermediateResultList SSteelBottomLRN { get; }

        /// <summary>
        /// Short-term, Plastic section, St
        /// </summary>
        IIntermediateResultList SSteelTopLRN { get; }

        /// <summary>
        /// Long-term, Plastic section, Dc
        /// </summary>
        IIntermediateResultList YNALR3N { get; }

        /// <summary>
        /// Long-term, Plastic section, Db
        /// </summary>
        IIntermediateResultList YBottomLR3N { get; }

        /// <summary>
        /// Long-term, Plastic section, Dt
        /// </summary>
        IIntermediateResultList YTopLR3N { get; }

        /// <summary>
        /// Long-term, Plastic section, Izz
        /// </summary>
        IIntermediateResultList ISectLR3N { get; }

        /// <summary>
        /// Long-term, Plastic section, Sb
        /// </summary>
        IIntermediateResultList SSteelBottomLR3N { get; }

        /// <summary>
        /// Long-term, Plastic section, St
        /// </summary>
        IIntermediateResultList SSteelTopLR3N { get; }

        /// <summary>
        /// True - Service load, False - Factored load
        /// </summary>
        IIntermediateResultList IsServiceLoad { get; }


        /// <summary>
        /// dcLld Fx
        /// </summary>
        IIntermediateResultList FxDC1 { get; }

        /// <summary>
        /// dcLldComposite Fx
        /// </summary>
        IIntermediateResultList FxDC2 { get; }

        /// <summary>
        /// dwLld Fx
        /// </summary>
        IIntermediateResultList FxDW { get; }

        /// <summary>
        /// Lld Fx
        /// </summary>
        IIntermediateResultList FxLLIp { get; }

        /// <summary>
        /// Lld Fx min
        /// </summary>
        IIntermediateResultList FxLLIm { get; }


        /// <summary>
        /// Wind Fx
        /// </summary>
        IIntermediateResultList FxWind { get; }

        /// <summary>
        /// Temperature Fx
        /// </summary>
        IIntermediateResultList FxTemp { get; }

        /// <summary>
        /// Pedestrian Fx
        /// </summary>
        IIntermediateResultList FxPedestrian { get; }

        /// <summary>
        /// dcLld Fy
        /// </summary>
        IIntermediateResultList FyDC1 { get; }

        /// <summary>
        /// dcLldComposite Fy
        /// </summary>
        IIntermediateResultList FyDC2 { get; }

        /// <summary>
        /// dwLld Fy
        /// </summary>
        IIntermediateResultList FyDW { get; }

        /// <summary>
        /// Lld Fy
        /// </summary>
        IIntermediateResultList FyLLIp { get; }

        /// <summary>
        /// Lld Fy min
        /// </summary>
        IIntermediateResultList FyLLIm { get; }


        /// <summary>
        /// Wind Fy
        /// </summary>
        IIntermediateResultList FyWind { get; }

        /// <summary>
        /// Temperature Fy
        /// </summary>
        IIntermediateResultList FyTemp { get; }

        /// <summary>
        /// Pedestrian Fy
        /// </summary>
        IIntermediateResultList FyPedestrian { get; }

        /// <summary>
        /// dcLld Fz
        /// </summary>
        IIntermediateResultList FzDC1 { get; }

        /// <summary>
        /// dcLldComposite Fz
        /// </summary>
        IIntermediateResultList FzDC2 { get; }

        /// <summary>
        /// dwLld Fz
        /// </summary>
        IIntermediateResultList FzDW { get; }

        /// <summary>
        /// Lld Fz
        /// </summary>
        IIntermediateResultList FzLLIp { get; }

        /// <summary>
        /// Lld Fz min
        /// </summary>
        IIntermediateResultList FzLLIm { get; }


        /// <summary>
        /// Wind Fz
        /// </summary>
        IIntermediateResultList FzWind { get; }

        /// <summary>
        /// Temperature Fz
        /// </summary>
        IIntermediateResultList FzTemp { get; }

        /// <summary>
        /// Pedestrian Fz
        /// </summary>
        IIntermediateResultList FzPedestrian { get; }

        /// <summary>
        /// dcLld Mx
        /// </summary>
        IIntermediateResultList MxDC1 { get; }

        /// <summary>
        /// dcLldComposite Mx
        /// </summary>
        IIntermediateResultList MxDC2 { get; }

        /// <summary>
        /// dwLld Mx
        /// </summary>
        IIntermediateResultList MxDW { get; }

        /// <summary>
        /// Lld Mx
        /// </summary>
        IIntermediateResultList MxLLIp { get; }

        /// <summary>
        /// Lld Mx min
        /// </summary>
        IIntermediateResultList MxLLIm { get; }

        /// <summary>
        /// Wind Mx
        /// </summary>
        IIntermediateResultList MxWind { get; }

        /// <summary>
        /// Temperature Mx
        /// </summary>
        IIntermediateResultList MxTemp { get; }

        /// <summary>
        /// Pedestrian Mx
        /// </summary>
        IIntermediateResultList MxPedestrian { get; }

        /// <summary>
        /// dcLld My
        /// </summary>
        IIntermediateResultList MyDC1 { get; }

        /// <summary>
        /// dcLldComposite My
        /// </summary>
        IIntermediateResultList MyDC2 { get; }

        /// <summary>
        /// dwLld My
        /// </summary>
        IIntermediateResultList MyDW { get; }

        /// <summary>
        /// Lld My
        /// </summary>
        IIntermediateResultList MyLLIp { get; }

        /// <summary>
        /// Lld My min
        /// </summary>
        IIntermediateResultList MyLLIm { get; }

        /// <summary>
        /// Wind My
        /// </summary>
        IIntermediateResultList MyWind { get; }

        /// <summary>
        /// Temperature My
        /// </summary>
        IIntermediateResultList MyTemp { get; }

        /// <summary>
        /// Pedestrian My
        /// </summary>
        IIntermediateResultList MyPedestrian { get; }

        /// <summary>
        /// dcLld Mz
        /// </summary>
        IIntermediateResultList MzDC1 { get; }

        /// <summary>
        /// dcLldComposite Mz
        /// </summary>
        IIntermediateResultList MzDC2 { get; }

        /// <summary>
        /// dwLld Mz
        /// </summary>
        IIntermediateResultList MzDW { get; }

        /// <summary>
        /// Lld Mz
        /// </summary>
        IIntermediateResultList MzLLIp { get; }

        /// <summary>
        /// Lld Mz min
        /// </summary>
        IIntermediateResultList MzLLIm { get; }

        /// <summary>
        /// Wind Mz
        /// </summary>
        IIntermediateResultList MzWind { get; }

        /// <summary>
        /// Temperature Mz
        /// </summary>
        IIntermediateResultList MzTemp { get; }

        /// <summary>
        /// Pedestrian Mz
        /// </summary>
        IIntermediateResultList MzPedestrian { get; }


        /// <summary>
        /// Positive My
        /// </summary>
        IIntermediateResultList Mp { get; }

        /// <summary>
        /// Negative My
        /// </summary>
        IIntermediateResultList Mm { get; }

        /// <summary>
        /// Acculumated from all loads Positive My
        /// </summary>
        IIntermediateResultList MpAcc { get; }

        /// <summary>
        /// Acculumated from all loads Negative My
        /// </summary>
        IIntermediateResultList MmAcc { get; }


        /// <summary>
        /// Fy from panels and vertical stiffeners
        /// </summary>
        IIntermediateResultList Vu { get; }

        /// <summary>
        /// Fy from the traffic loads
        /// </summary>
        IIntermediateResultList Vt { get; }


        /// <summary>
        /// Flexural section type
        /// </summary>
        IIntermediateResultList FlexureType { get; }

        /// <summary>
        /// Flexural section type - acc stresses
        /// Use this member to remember flexure type when checking for Acculumated Stresses
        /// </summary>
        IIntermediateResultList FlexureTypeAccStresses { get; }

        /// <summary>
        /// Positive My, top flange stress, [ksi]
        /// </summary>
        IIntermediateResultList FTp { get; }

        /// <summary>
        /// Negative My, top flange stress, [ksi]
        /// </summary>
        IIntermediateResultList FTm { get; }

        /// <summary>
        /// Positive My, bottom flange stress [ksi]
        /// </summary>
        IIntermediateResultList FBp { get; }

        /// <summary>
        /// Negative My, bottom flange stress [ksi]
        /// </summary>
        IIntermediateResultList FBm { get; }


        /// <summary>
        /// Top flange - DC stresses
        /// </summary>
        IIntermediateResultList F_LR_DC_Top { get; }

        /// <summary>
        /// Bottom flange - DC stresses
        /// </summary>
        IIntermediateResultList F_LR_DC_Bot { get; }

        /// <summary>
        /// Top flange - DW stresses
        /// </summary>
        IIntermediateResultList F_LR_DW_Top { get; }

        /// <summary>
        /// Bottom flange - DW stresses
        /// </summary>
        IIntermediateResultList F_LR_DW_Bot { get; }

        /// <summary>
        /// Top flange - Lld(m) stresses
        /// </summary>
        IIntermediateResultList F_LR_LLIm_Top { get; }

        /// <summary>
        /// Bottom flange - Lld(m) stresses
        /// </summary>
        IIntermediateResultList F_LR_LLIm_Bot { get; }

        /// <summary>
        /// Top flange - Lld(p) stresses
        /// </summary>
        IIntermediateResultList F_LR_LLIp_Top { get; }

        /// <summary>
        /// Bottom flange - Lld(p) stresses
        /// </summary>
        IIntermediateResultList F_LR_LLIp_Bot { get; }

        /// <summary>
        /// Section for work, Pm
        /// </summary>
        IIntermediateResultList PmControllingCase { get; }

        /// <summary>
        /// Section for work, Plastic moment, Pm
        /// </summary>
        IIntermediateResultList PmMp { get; }

        /// <summary>
        /// Section for work, Dc, Pm
        /// </summary>
        IIntermediateResultList PmYBar { get; }

        /// <summary>
        /// Yield moment to initiate yielding in the bottom flange (specific member)
        /// Only for physical properties
        /// </summary>
        IIntermediateResultList MyBottom { get; }

        /// <summary>
        /// Yield moment to initiate yielding in the top flange (specific member)
        /// Only for physical properties
        /// </summary>
        IIntermediateResultList MyTop { get; }

        /// <summary>
        /// Yield moment to initiate yielding in the bottom flange
        /// </summary>
        IIntermediateResultList My { get; }

        /// <summary>
        /// Depth of the web in compression at M(p) [in.]
        /// </summary>
        IIntermediateResultList Dc { get; }

        /// <summary>
        /// Depth of the web in compression at My [in.]
        /// </summary>
        IIntermediateResultList Dcp { get; }

        /// <summary>
        /// Controlling flange stress in the top flange depending on the case (My or Mp)
        /// Also for Tub girders this member is used for left web only F_yc_left from 6.11.4.1.1
        /// </summary>
        IIntermediateResultList FfTop { get; }

        /// <summary>
        /// Controlling flange stress in the bottom flange depending on the case (My or Mp)
        /// </summary>
        IIntermediateResultList FfBottom { get; }

        /// <summary>
        /// Clear distance between the top and bottom fight of the top flange [in.]
        /// </summary>
        IIntermediateResultList Dp { get; }

        /// <summary>
        /// Clear distance between the top and bottom fight of the top flange 
        /// in Tub Girder [in.] - use plural in case of Tub Girder
        /// </summary>
        IIntermediateResultList DpLeftTub { get; }
        /// <summary>
        /// Clear distance between the top and bottom fight of the top flange 
        /// in Tub Girder [in.] - use plural in case of Tub Girder
        /// </summary>
        IIntermediateResultList DpRightTub { get; }

        /// <summary>
        /// Depth of the web in tension at the plastic moment [in.]
        /// </summary>
        IIntermediateResultList Dt { get; }

        /// <summary>
        /// 6.10.4.2.2 - Resistance factor 
        /// (phi)=0.9
        /// </summary>
        IIntermediateResultList Fc_6_10_4_2_2_4 { get; }

        /// <summary>
        /// Area of steel cross section (Not for Plate girders)
        /// </summary>
        IIntermediateResultList AreaOfSteelCrossSection { get; }

        /// <summary>
        /// Used section properties in D/tc calculation (Not for Plate girders)
        /// </summary>
        IIntermediateResultList IsUsedSectPropertiesInDcComp { get; }


        /// <summary>
        /// Item 6.10.4.2.1 (D/tc) - Fc
        /// </summary>
        IIntermediateResultList GetDcFcReport { get; }

        /// <summary>
        /// Item 6.10.4.2.1 (D/tc) - Ft
        /// </summary>
        IIntermediateResultList GetDcFtReport { get; }

        /// <summary>
        /// Item 6.10.4.2.1 (D/tc) - D
        /// </summary>
        IIntermediateResultList GetDcDReport { get; }

        /// <summary>
        /// Item 6.10.4.2.1 (D/tc) - tfc
        /// </summary>
        IIntermediateResultList GetDcTfcReport { get; }


        /// <summary>
        /// Check for the curved tub girders
        /// </summary>
        IIntermediateResultList CheckAdjGirderTub { get; }

        /// <summary>
        /// Check for the curved tub girders
        /// </summary>
        IIntermediateResultList CheckParallelAtSupportTub { get; }

        /// <summary>
        /// Check for the curved tub girders
        /// </summary>
        IIntermediateResultList Check_6_11_2_3 { get; }


        /// <summary>
        /// Internal member to store result whether the ambiguous flexure case was applied
        /// </summary>
        IIntermediateResultList WasAmbiguousFlexureTypeCase { get; }


        /// <summary>
        /// Material E modulus
        /// </summary>
        IIntermediateResultList MaterialE { get; }

        /// <summary>
        /// Steel type used in design
        /// </summary>
        IIntermediateResultList SteelType { get; }


        /// <summary>
        /// Concrete design type used in design
        /// </summary>
        IIntermediateResultList ConcreteType { get; }

        /// <summary>
        /// Concrete design material Fc parameter
        /// </summary>
        IIntermediateResultList MaterialFc { get; }


        // PLATE GIRDER
        /// <summary>
        /// Plate girder member Fyrt characteristics
        /// </summary>
        IIntermediateResultList MaterialFyrt { get; }
        /// <summary>
        /// Plate girder member Fyrb characteristics
        /// </summary>
        IIntermediateResultList MaterialFyrb { get; }
        /// <summary>
        /// Plate girder member Fy characteristics parameter
        /// </summary>
        IIntermediateResultList MaterialFyCoversTop { get; }

        /// <summary>
        /// Plate girder member Fyt characteristics
        /// </summary>
        IIntermediateResultList MaterialFyt { get; }
        /// <summary>
        /// Plate girder member Fyw characteristics
        /// </summary>
        IIntermediateResultList MaterialFyw { get; }
        /// <summary>
        /// Plate girder member Fyb characteristics
        /// </summary>
        IIntermediateResultList MaterialFyb { get; }
        /// <summary>
        /// Plate girder member Fy characteristics parameter
        /// </summary>
        IIntermediateResultList MaterialFyCoversBottom { get; }




        /// <summary>
        /// [in.] (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList TopFlangeWidth { get; }

        /// <summary>
        /// [in.] (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList TopFlangeThick { get; }

        /// <summary>
        /// [in.] (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList WebDepth { get; }

        /// <summary>
        /// [in.] (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList WebThickness { get; }

        /// <summary>
        /// [in.] (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList BottomFlangeWidth { get; }

        /// <summary>
        /// [in.] (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList BottomFlangeThick { get; }

        /// <summary>
        /// [in.] (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList CoverTopFlangeWidth { get; }

        /// <summary>
        /// [in.] (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList CoverTopFlangeThick { get; }
        /// <summary>
        /// [in.] (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList CoverBottomFlangeWidth { get; }
        /// <summary>
        /// [in.] (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList CoverBottomFlangeThick { get; }


        /// <summary>
        /// Slab entry of the section geometry, kept beside SlabWidth, SlabThick and SlabY. The
        /// SectBack, SectMid and SectAhead groups repeat it as SectBackSlabN, SectMidSlabN and
        /// SectAheadSlabN, so a change here has to be made in all four places.
        /// </summary>
        IIntermediateResultList SlabN { get; }

        /// <summary>
        /// Slab width (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SlabWidth { get; }

        /// <summary>
        /// Slab thickness of the section geometry, matching SlabWidth above. SectBackSlabThick,
        /// SectMidSlabThick and SectAheadSlabThick repeat it for the neighbouring sections.
        /// </summary>
        IIntermediateResultList SlabThick { get; }

        /// <summary>
        /// Slab Y entry of the section geometry, the last of the four slab values repeated in each
        /// neighbouring-section group.
        /// </summary>
        IIntermediateResultList SlabY { get; }


        /// <summary>
        /// LR top Y entry. It is paired with LRTopArea just below, so the two have to describe the
        /// same top item and be filled together.
        /// </summary>
        IIntermediateResultList LRTopY { get; }

        /// <summary>
        /// LR top area entry, the partner of LRTopY. The neighbouring-section groups repeat the
        /// pair as SectBackLRTopArea, SectMidLRTopArea and SectAheadLRTopArea.
        /// </summary>
        IIntermediateResultList LRTopArea { get; }

        /// <summary>
        /// LR bottom Y entry. It is paired with LRBottomArea just below, in the same way as the top
        /// pair.
        /// </summary>
        IIntermediateResultList LRBottomY { get; }

        /// <summary>
        /// LR bottom area entry, the partner of LRBottomY. The neighbouring-section groups repeat
        /// this pair as well.
        /// </summary>
        IIntermediateResultList LRBottomArea { get; }


        /// <summary>
        /// Unsupported length for falnge Lb, [in.]
        /// </summary>
        IIntermediateResultList UnbracedLengthTop { get; }

        /// <summary>
        /// Unsupported length for falnge Lb, [in.]
        /// </summary>
        IIntermediateResultList UnbracedLengthBottom { get; }

        /// <summary>
        /// Ds, top, [in.]
        /// </summary>
        IIntermediateResultList DsTop { get; }

        /// <summary>
        /// Ds, bottom, [in.]
        /// </summary>
        IIntermediateResultList DsBottom { get; }

        /// <summary>
        /// Spacing between stiffeners flange [in.]
        /// </summary>
        IIntermediateResultList SpacingBetweenStiffners { get; }

        /// <summary>
        /// Do we need longitudinal stiffenter [0] or not [1]
        /// </summary>
        IIntermediateResultList LongitudinalStiffenerReqd { get; }





        /// <summary>
        /// Rolled to built-up equal (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectBackTopFlangeWidth { get; }
        /// <summary>
        /// Rolled to built-up equal (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectBackTopFlangeThick { get; }

        /// <summary>
        /// Rolled to built-up equal (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectBackWebDepth { get; }
        /// <summary>
        /// Rolled to built-up equal (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectBackWebThick { get; }

        /// <summary>
        /// Rolled to built-up equal (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectBackBottomFlangeWidth { get; }
        /// <summary>
        /// Rolled to built-up equal (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectBackBottomFlangeThick { get; }

        /// <summary>
        /// Rolled to built-up equal (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectBackCoverTopFlangeWidth { get; }
        /// <summary>
        /// Rolled to built-up equal (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectBackCoverTopFlangeThick { get; }
        /// <summary>
        /// Rolled to built-up equal (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectBackCoverBottomFlangeWidth { get; }
        /// <summary>
        /// Rolled to built-up equal (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectBackCoverBottomFlangeThick { get; }


        /// <summary>
        /// Rolled to built-up equal (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectBackSlabN { get; }

        /// <summary>
        /// Rolled to built-up equal (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectBackSlabWidth { get; }

        /// <summary>
        /// Rolled to built-up equal (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectBackSlabThick { get; }

        /// <summary>
        /// Rolled to built-up equal (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectBackSlabY { get; }


        /// <summary>
        /// LRTopY repeated for the Back section. It is paired with SectBackLRTopArea, in the same
        /// order as the main-section group.
        /// </summary>
        IIntermediateResultList SectBackLRTopY { get; }

        /// <summary>
        /// LRTopArea repeated for the Back section, the partner of SectBackLRTopY.
        /// </summary>
        IIntermediateResultList SectBackLRTopArea { get; }

        /// <summary>
        /// LRBottomY repeated for the Back section, paired with SectBackLRBottomArea.
        /// </summary>
        IIntermediateResultList SectBackLRBottomY { get; }

        /// <summary>
        /// LRBottomArea repeated for the Back section, the partner of SectBackLRBottomY.
        /// </summary>
        IIntermediateResultList SectBackLRBottomArea { get; }



        /// <summary>
        /// Rolled to built-up equal (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectBackLongTermFactor { get; }



        /// <summary>
        /// Back-section counterpart of MaterialFyCoversTop. It is listed with SectBackMaterialFyt,
        /// SectBackMaterialFyw and SectBackMaterialFyb so that the Back section carries the same
        /// yield set as the main section.
        /// </summary>
        IIntermediateResultList SectBackMaterialFyCoversTop { get; }
        /// <summary>
        /// Back girder member Fyt characteristics
        /// </summary>
        IIntermediateResultList SectBackMaterialFyt { get; }
        /// <summary>
        /// Back girder member Fyw characteristics
        /// </summary>
        IIntermediateResultList SectBackMaterialFyw { get; }
        /// <summary>
        /// Back girder member Fyb characteristics
        /// </summary>
        IIntermediateResultList SectBackMaterialFyb { get; }
        /// <summary>
        /// Back-section counterpart of MaterialFyCoversBottom. It completes the Back yield set
        /// started by SectBackMaterialFyCoversTop.
        /// </summary>
        IIntermediateResultList SectBackMaterialFyCoversBottom { get; }





        /// <summary>
        /// Rolled to built-up equal, 1 Section for 2 spans Max (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectMidTopFlangeWidth { get; }
        /// <summary>
        /// Rolled to built-up equal, 1 Section for 2 spans Max (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectMidTopFlangeThick { get; }

        /// <summary>
        /// Rolled to built-up equal, 1 Section for 2 spans Max (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectMidWebDepth { get; }
        /// <summary>
        /// Rolled to built-up equal, 1 Section for 2 spans Max (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectMidWebThick { get; }

        /// <summary>
        /// Rolled to built-up equal, 1 Section for 2 spans Max (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectMidBottomFlangeWidth { get; }
        /// <summary>
        /// Rolled to built-up equal, 1 Section for 2 spans Max (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectMidBottomFlangeThick { get; }

        /// <summary>
        /// Rolled to built-up equal, 1 Section for 2 spans Max (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectMidCoverTopFlangeWidth { get; }
        /// <summary>
        /// Rolled to built-up equal, 1 Section for 2 spans Max (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectMidCoverTopFlangeThick { get; }
        /// <summary>
        /// Rolled to built-up equal, 1 Section for 2 spans Max (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectMidCoverBottomFlangeWidth { get; }
        /// <summary>
        /// Rolled to built-up equal, 1 Section for 2 spans Max (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectMidCoverBottomFlangeThick { get; }

        /// <summary>
        /// Rolled to built-up equal, 1 Section for 2 spans Max (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectMidSlabN { get; }

        /// <summary>
        /// Rolled to built-up equal, 1 Section for 2 spans Max (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectMidSlabWidth { get; }

        /// <summary>
        /// Rolled to built-up equal, 1 Section for 2 spans Max (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectMidSlabThick { get; }

        /// <summary>
        /// Rolled to built-up equal, 1 Section for 2 spans Max (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectMidSlabY { get; }


        /// <summary>
        /// Rolled to built-up equal, 1 Section for 2 spans Max (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectMidLRTopY { get; }

        /// <summary>
        /// Rolled to built-up equal, 1 Section for 2 spans Max (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectMidLRTopArea { get; }

        /// <summary>
        /// Rolled to built-up equal, 1 Section for 2 spans Max (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectMidLRBottomY { get; }

        /// <summary>
        /// Rolled to built-up equal, 1 Section for 2 spans Max (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectMidLRBottomArea { get; }




        /// <summary>
        /// Rolled to built-up equal, 1 Section for 2 spans Max (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectMidLongTermFactor { get; }




        /// <summary>
        /// Mid-section counterpart of MaterialFyCoversTop. It has the same layout as the Back and
        /// Ahead yield sets.
        /// </summary>
        IIntermediateResultList SectMidMaterialFyCoversTop { get; }
        /// <summary>
        /// Middle girder member Fyt characteristics
        /// </summary>
        IIntermediateResultList SectMidMaterialFyt { get; }
        /// <summary>
        /// Middle girder member Fyw characteristics
        /// </summary>
        IIntermediateResultList SectMidMaterialFyw { get; }
        /// <summary>
        /// Middle girder member Fyb characteristics
        /// </summary>
        IIntermediateResultList SectMidMaterialFyb { get; }
        /// <summary>
        /// Mid-section counterpart of MaterialFyCoversBottom. It closes the Mid yield set.
        /// </summary>
        IIntermediateResultList SectMidMaterialFyCoversBottom { get; }



        /// <summary>
        /// Rolled to built-up equal (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectAheadTopFlangeWidth { get; }
        /// <summary>
        /// Rolled to built-up equal (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectAheadTopFlangeThick { get; }

        /// <summary>
        /// Rolled to built-up equal (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectAheadWebDepth { get; }
        /// <summary>
        /// Rolled to built-up equal (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectAheadWebThick { get; }

        /// <summary>
        /// Rolled to built-up equal (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectAheadBottomFlangeWidth { get; }
        /// <summary>
        /// Rolled to built-up equal (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectAheadBottomFlangeThick { get; }

        /// <summary>
        /// Rolled to built-up equal (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectAheadCoverTopFlangeWidth { get; }
        /// <summary>
        /// Rolled to built-up equal (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectAheadCoverTopFlangeThick { get; }
        /// <summary>
        /// Rolled to built-up equal (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectAheadCoverBottomFlangeWidth { get; }
        /// <summary>
        /// Rolled to built-up equal (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectAheadCoverBottomFlangeThick { get; }

        /// <summary>
        /// Rolled to built-up equal (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectAheadSlabN { get; }

        /// <summary>
        /// Rolled to built-up equal (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectAheadSlabWidth { get; }

        /// <summary>
        /// Rolledto built-up equal (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectAheadSlabThick { get; }

        /// <summary>
        /// Rolledto built-up equal (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectAheadSlabY { get; }



        /// <summary>
        /// LRTopY repeated for the Ahead section. It is paired with SectAheadLRTopArea.
        /// </summary>
        IIntermediateResultList SectAheadLRTopY { get; }

        /// <summary>
        /// LRTopArea repeated for the Ahead section, the partner of SectAheadLRTopY.
        /// </summary>
        IIntermediateResultList SectAheadLRTopArea { get; }

        /// <summary>
        /// LRBottomY repeated for the Ahead section, paired with SectAheadLRBottomArea.
        /// </summary>
        IIntermediateResultList SectAheadLRBottomY { get; }

        /// <summary>
        /// LRBottomArea repeated for the Ahead section, the partner of SectAheadLRBottomY.
        /// </summary>
        IIntermediateResultList SectAheadLRBottomArea { get; }


        /// <summary>
        /// Rolled to built-up equal (Not Used for Plate girders)
        /// </summary>
        IIntermediateResultList SectAheadLongTermFactor { get; }



        /// <summary>
        /// Ahead-section counterpart of MaterialFyCoversTop, with the same layout as the Back and
        /// Mid yield sets.
        /// </summary>
        IIntermediateResultList SectAheadMaterialFyCoversTop { get; }
        /// <summary>
        /// Front girder member Fyt characteristics
        /// </summary>
        IIntermediateResultList SectAheadMaterialFyt { get; }
        /// <summary>
        /// Front girder member Fyw characteristics
        /// </summary>
        IIntermediateResultList SectAheadMaterialFyw { get; }
        /// <summary>
        /// Front girder member Fyb characteristics
        /// </summary>
        IIntermediateResultList SectAheadMaterialFyb { get; }
        /// <summary>
        /// Ahead-section counterpart of MaterialFyCoversBottom. It closes the Ahead yield set.
        /// </summary>
        IIntermediateResultList SectAheadMaterialFyCoversBottom { get; }




        /// <summary>
        /// Mz from the DC1 source, taken at the Back section. Each neighbouring section gets a
        /// group of five values in the same order: DC1, DC2, DCW, LLIp, LLIm.
        /// </summary>
        IIntermediateResultList SectBackMzDC1 { get; }
        /// <summary>
        /// Mz from the DC2 source at the Back section.
        /// </summary>
        IIntermediateResultList SectBackMzDC2 { get; }
        /// <summary>
        /// Third entry of the Back Mz group. It is spelled DCW here, while the main-section list
        /// spells the matching entry MzDW.
        /// </summary>
        IIntermediateResultList SectBackMzDCW { get; }
        /// <summary>
        /// Mz from the LLIp source at the Back section.
        /// </summary>
        IIntermediateResultList SectBackMzLLIp { get; }
        /// <summary>
        /// Mz from the LLIm source at the Back section. LLIm sits beside LLIp in the same way as in
        /// the main-section load list.
        /// </summary>
        IIntermediateResultList SectBackMzLLIm { get; }

        /// <summary>
        /// Mz group for the Mid section, in the same five-value order as the Back group.
        /// </summary>
        IIntermediateResultList SectMidMzDC1 { get; }
        /// <summary>
        /// Mz from the DC2 source at the Mid section.
        /// </summary>
        IIntermediateResultList SectMidMzDC2 { get; }
        /// <summary>
        /// Mz from the DCW source at the Mid section.
        /// </summary>
        IIntermediateResultList SectMidMzDCW { get; }
        /// <summary>
        /// Mz from the LLIp source at the Mid section.
        /// </summary>
        IIntermediateResultList SectMidMzLLIp { get; }
        /// <summary>
        /// Mz from the LLIm source at the Mid section.
        /// </summary>
        IIntermediateResultList SectMidMzLLIm { get; }

        /// <summary>
        /// Mz group for the Ahead section, in the same five-value order as the Back group.
        /// </summary>
        IIntermediateResultList SectAheadMzDC1 { get; }
        /// <summary>
        /// Mz from the DC2 source at the Ahead section.
        /// </summary>
        IIntermediateResultList SectAheadMzDC2 { get; }
        /// <summary>
        /// DCW entry of the Ahead Mz group. The member name is spelled differently from its Back
        /// and Mid counterparts, and implementers must use it exactly as written.
        /// </summary>
        IIntermediateResultList SecAheaddMzDCW { get; }
        /// <summary>
        /// Mz from the LLIp source at the Ahead section.
        /// </summary>
        IIntermediateResultList SectAheadMzLLIp { get; }
        /// <summary>
        /// Mz from the LLIm source at the Ahead section.
        /// </summary>
        IIntermediateResultList SectAheadMzLLIm { get; }

        /// <summary>
        /// Ml value for the deck stage. It is kept next to Ml_fin so the two stages can be
        /// compared.
        /// </summary>
        IIntermediateResultList Ml_deck { get; }
        /// <summary>
        /// Ml value for the fin stage, the partner of Ml_deck.
        /// </summary>
        IIntermediateResultList Ml_fin { get; }


        /// <summary>
        /// Lateral Mz on the top flange, split by load source. The five top entries are followed by
        /// the same five sources for the bottom flange.
        /// </summary>
        IIntermediateResultList MzDC1_lat_Top { get; }
        /// <summary>
        /// Lateral Mz on the top flange from the DC2 source.
        /// </summary>
        IIntermediateResultList MzDC2_lat_Top { get; }
        /// <summary>
        /// Lateral Mz on the top flange from the DW source.
        /// </summary>
        IIntermediateResultList MzDW_lat_Top { get; }
        /// <summary>
        /// Lateral Mz on the top flange from the LLIp source.
        /// </summary>
        IIntermediateResultList MzLLIp_lat_Top { get; }
        /// <summary>
        /// Lateral Mz on the top flange from the LLIm source.
        /// </summary>
        IIntermediateResultList MzLLIm_lat_Top { get; }
        /// <summary>
        /// Lateral Mz on the bottom flange, in the same source order as the top-flange entries.
        /// </summary>
        IIntermediateResultList MzDC1_lat_Bottom { get; }
        /// <summary>
        /// Lateral Mz on the bottom flange from the DC2 source.
        /// </summary>
        IIntermediateResultList MzDC2_lat_Bottom { get; }
        /// <summary>
        /// Lateral Mz on the bottom flange from the DW source.
        /// </summary>
        IIntermediateResultList MzDW_lat_Bottom { get; }
        /// <summary>
        /// Lateral Mz on the bottom flange from the LLIp source.
        /// </summary>
        IIntermediateResultList MzLLIp_lat_Bottom { get; }
        /// <summary>
        /// Lateral Mz on the bottom flange from the LLIm source.
        /// </summary>
        IIntermediateResultList MzLLIm_lat_Bottom { get; }

        /// <summary>
        /// Left web element for Trapeziding surface, [Ksi]
        /// </summary>
        IIntermediateResultList FyWebLeftTub { get; }

        /// <summary>
        /// Left top flange element for Trapeziding surface, [Ksi]
        /// </summary>
        IIntermediateResultList FyLeftTopFlangeTub { get; }


        /// <summary>
        /// Tub-girder geometry starts here. Only left-side web and top-flange entries are listed,
        /// which matches FyWebLeftTub, FyLeftTopFlangeTub and the left-web use of FfTop described
        /// above.
        /// </summary>
        IIntermediateResultList BottomFlangeWidthTub { get; }
        /// <summary>
        /// Bottom flange thickness of the tub girder, the partner of BottomFlangeWidthTub.
        /// </summary>
        IIntermediateResultList BottomFlangeThicknessTub { get; }
        /// <summary>
        /// Height of the left web of the tub girder.
        /// </summary>
        IIntermediateResultList LeftWebHeightTub { get; }
        /// <summary>
        /// Thickness of the left web of the tub girder.
        /// </summary>
        IIntermediateResultList LeftWebThickTub { get; }
        /// <summary>
        /// Offset at the top of the left web of the tub girder. It is paired with
        /// LeftWebBottomOffsetTub.
        /// </summary>
        IIntermediateResultList LeftWebTopOffsetTub { get; }
        /// <summary>
        /// Offset at the bottom of the left web of the tub girder.
        /// </summary>
        IIntermediateResultList LeftWebBottomOffsetTub { get; }
        /// <summary>
        /// Width of the left top flange of the tub girder.
        /// </summary>
        IIntermediateResultList LeftTopFlangeWidthTub { get; }
        /// <summary>
        /// Thickness of the left top flange of the tub girder.
        /// </summary>
        IIntermediateResultList LeftTopFlangeThickTub { get; }
        /// <summary>
        /// Offset between the left top flange and the web of the tub girder.
        /// </summary>
        IIntermediateResultList LeftTopFlangeWebOffsetTub { get; }
        /// <summary>
        /// Length of the left web of the tub girder. It is listed apart from LeftWebHeightTub, so
        /// the two are separate values.
        /// </summary>
        IIntermediateResultList LengthWebLeftTub { get; }





        // Checking factored capacity interactions
        // ==================================================================================

        /// <summary>
        /// Store information regarding the check for the yeiling due to the stress in flange
        /// </summary>
        IIntermediateResultList SummaryData_6_10_1 { get; }

        /// <summary>
        /// Store information regarding the check for the buckling of the bottom flange
        /// </summary>
        IIntermediateResultList SummaryData_6_10_2 { get; }

        /// <summary>
        /// Store information regarding the lateral-torsional buckling of the section
        /// </summary>
        IIntermediateResultList SummaryData_6_10_3 { get; }

        /// <summary>
        /// Store information regarding the Web Bend Buckling Resistance due to bending
        /// </summary>
        IIntermediateResultList SummaryData_6_10_4 { get; }

        /// <summary>
        /// Store information regarding the Web Bend Buckling Resistance
        /// </summary>
        IIntermediateResultList SummaryData_6_10_5 { get; }

        /// <summary>
        /// Store information regarding the Web Bend Buckling Resistance - Simplified
        /// </summary>
        IIntermediateResultList SummaryData_6_10_6 { get; }

        /// <summary>
        /// Store information regarding the I-section
        /// </summary>
        IIntermediateResultList SummaryData_6_10_7 { get; }

        /// <summary>
        /// Store information regarding the Closed box or Tub-section
        /// </summary>
        IIntermediateResultList SummaryData_6_10_8 { get; }

        /// <summary>
        /// Store information regarding the 6.10.9
        /// </summary>
        IIntermediateResultList SummaryData_6_10_9 { get; }

        /// <summary>
        /// Store information regarding the Appendix A6
        /// </summary>
        IIntermediateResultList SummaryData_AppendixA6 { get; }


        // Checking factored capacity interactions - DESIGN OPTIMIZATION MODE
        // ==================================================================================

        /// <summary>
        /// Store information regarding the check for the yeiling due to the stress in flange
        /// </summary>
        IIntermediateResultList SummaryDataOD_6_10_1 { get; }

        /// <summary>
        /// Store information regarding the check for the buckling of the bottom flange
        /// </summary>
        IIntermediateResultList SummaryDataOD_6_10_2 { get; }

        /// <summary>
        /// Store information regarding the lateral-torsional buckling of the section
        /// </summary>
        IIntermediateResultList SummaryDataOD_6_10_3 { get; }

        /// <summary>
        /// Store information regarding the Web Bend Buckling Resistance due to bending
        /// </summary>
        IIntermediateResultList SummaryDataOD_6_10_4 { get; }

        /// <summary>
        /// Store information regarding the Web Bend Buckling Resistance
        /// </summary>
        IIntermediateResultList SummaryDataOD_6_10_5 { get; }

        /// <summary>
        /// Store information regarding the Web Bend Buckling Resistance - Simplified
        /// </summary>
        IIntermediateResultList SummaryDataOD_6_10_6 { get; }

        /// <summary>
        /// Store information regarding the I-section
        /// </summary>
        IIntermediateResultList SummaryDataOD_6_10_7 { get; }

        /// <summary>
        /// Store information regarding the Closed box or Tub-section
        /// </summary>
        IIntermediateResultList SummaryDataOD_6_10_8 { get; }

        /// <summary>
        /// Store information regarding the 6.10.9
        /// </summary>
        IIntermediateResultList SummaryDataOD_6_10_9 { get; }

        /// <summary>
        /// Store information regarding the Appendix A6
        /// </summary>
        IIntermediateResultList SummaryDataOD_AppendixA6 { get; }




        // Design Optimization Mode - Limits
        // ==================================================================================

        /// <summary>
        /// Web plate girder member - BBPTopFlangeThick
        /// </summary>
        IIntermediateResultList BBPTopFlangeThickDesOpt { get; }

        /// <summary>
        /// Web plate girder member - BBPTopFlangeWidth
        /// </summary>
        IIntermediateResultList BBPTopFlangeWidthDesOpt { get; }

        /// <summary>
        /// Web plate girder member - BBPBottomFlangeThick
        /// </summary>
        IIntermediateResultList BBPBottomFlangeThickDesOpt { get; }

        /// <summary>
        /// Web plate girder member - BBPBottomFlangeWidth
        /// </summary>
        IIntermediateResultList BBPBottomFlangeWidthDesOpt { get; }




        /// <summary>
        /// Mid plate girder member - MBPTopFlangeThickDesOpt
        /// </summary>
        IIntermediateResultList MBPTopFlangeThickDesOpt { get; }

        /// <summary>
        /// Mid plate girder member - MBPTopFlangeWidthDesOpt
        /// </summary>
        IIntermediateResultList MBPTopFlangeWidthDesOpt { get; }

        /// <summary>
        /// Mid plate girder member - MBPBottomFlangeThick
        /// </summary>
        IIntermediateResultList MBPBottomFlangeThickDesOpt { get; }

        /// <summary>
        /// Mid plate girder member - MBPBottomFlangeWidthDesOpt
        /// </summary>
        IIntermediateResultList MBPBottomFlangeWidthDesOpt { get; }





        /// <summary>
        /// End plate girder member - EBPTopFlangeThick
        /// </summary>
        IIntermediateResultList EBPTopFlangeThickDesOpt { get; }

        /// <summary>
        /// End plate girder member - EBPTopFlangeWidthDesOpt
        /// </summary>
        IIntermediateResultList EBPTopFlangeWidthDesOpt { get; }

        /// <summary>
        /// End plate girder member - EBPBottomFlangeThick
        /// </summary>
        IIntermediateResultList EBPBottomFlangeThickDesOpt { get; }

        /// <summary>
        /// End plate girder member - EBPBottomFlangeWidthDesOpt
        /// </summary>
        IIntermediateResultList EBPBottomFlangeWidthDesOpt { get; }




        /// <summary>
        /// Critical ratio for rolled as a cost
        /// </summary>
        IIntermediateResultList CriticalRatioDesOptAsResult { get; }

        /// <summary>
        /// Critical ratio for rolled as a cost for tub girder
        /// </summary>
        IIntermediateResultList CriticalRatioDesOptAsResultTub { get; }







        /// <summary>
        /// Get current D/s for the section (for debug needs only)
        /// </summary>
        IIntermediateResultList GetCurrentDsReport { get; }
    }
}
