using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    /// <summary>
    /// A girder at the splice: its I section as top flange, web and bottom flange plates, its
    /// steels (of each plate for a plate girder), the holes in its flanges, the gap between the
    /// girder ends and the design parameters (deck and rebar). Gives the steel section's
    /// properties and, after CalculateCompositeSectionProperties, those of the composite section.
    /// Depths are measured down from the top of the top flange (the slab lies above, at negative
    /// depths), as the reports' "CG from Top of TOPFL" reads them; a section modulus is I over the
    /// distance of its fibre below the centroid, so M / S is a tensile (positive) stress at the
    /// bottom and a compressive (negative) one at the top under a positive moment.
    /// </summary>
    class MemberDesignInfo
    {
        private readonly Section m_section;
        private readonly Material m_material;
        private readonly HoleTypes m_holeTypeTop;
        private readonly HoleTypes m_holeTypeBottom;
        private readonly double m_gap;
        private readonly DesignParametersAASHTO m_parameters;

        public MemberDesignInfo(Section section, Material material, Material topFlangeMaterial, Material bottomFlangeMaterial, Material webMaterial,
            HoleTypes holeTypeTop, SlotDirection slotDirectionTop, HoleTypes holeTypeBottom, SlotDirection slotDirectionBottom,
            double gap, DesignParametersAASHTO parameters)
        {
            m_section = section;
            m_material = material;
            PGTopFlangeMaterial = topFlangeMaterial ?? material;
            PGBotFlangeMaterial = bottomFlangeMaterial ?? material;
            PGWebPlateMaterial = webMaterial ?? material;
            m_holeTypeTop = holeTypeTop;
            m_holeTypeBottom = holeTypeBottom;
            m_gap = gap;
            m_parameters = parameters;
        }

        public DesignParametersAASHTO Parameters { get { return m_parameters; } }
        public string SectionName { get { return m_section.Name; } }
        public string MaterialName { get { return m_material.Name; } }
        public bool IsPlateGirderSection { get { return m_parameters.SpliceMemberType == SpliceMembersType.PlateGirders; } }
        public HoleTypes HoleTypeTop { get { return m_holeTypeTop; } }
        public HoleTypes HoleTypeBottom { get { return m_holeTypeBottom; } }

        /// <summary>The gap between the ends of the two girders.</summary>
        public double Gap { get { return m_gap; } }

        #region Dimensions

        public double Depth { get { return m_section.Depth; } }
        public double tf { get { return m_section.tfTop; } }
        public double bt { get { return m_section.tfBot; } }
        public double tw { get { return m_section.tw; } }
        public double BfTop { get { return m_section.bfTop; } }
        public double BfBot { get { return m_section.bfBot; } }
        public double K1 { get { return m_section.k1; } }

        /// <summary>Depth of the web between the flanges.</summary>
        public double ClearDepth { get { return Depth - tf - bt; } }

        public double PGTopFlangeWidth { get { return BfTop; } }
        public double PGTopFlangeTh { get { return tf; } }
        public double PGBotFlangeWidth { get { return BfBot; } }
        public double PGBotFlangeTh { get { return bt; } }
        public double PGWebPlateDepth { get { return ClearDepth; } }
        public double PGWebPlateTh { get { return tw; } }

        #endregion

        #region Steels

        public double E { get { return m_material.E; } }
        public double fyn { get { return m_material.Fy; } }
        public double fun { get { return m_material.Fu; } }

        public Material PGTopFlangeMaterial { get; private set; }
        public Material PGBotFlangeMaterial { get; private set; }
        public Material PGWebPlateMaterial { get; private set; }

        public double fynPGTop { get { return PGTopFlangeMaterial.Fy; } }
        public double fynPGBot { get { return PGBotFlangeMaterial.Fy; } }
        public double funPGTop { get { return PGTopFlangeMaterial.Fu; } }
        public double funPGBot { get { return PGBotFlangeMaterial.Fu; } }
        public double funPGWeb { get { return PGWebPlateMaterial.Fu; } }

        #endregion

        #region Steel section

        /// <summary>Area: the catalog's for a rolled section, of the three plates for a plate girder.</summary>
        public double Area
        {
            get { return IsPlateGirderSection ? BfTop * tf + ClearDepth * tw + BfBot * bt : m_section.Area; }
        }

        /// <summary>Depth of the centroid below the top of the top flange, of the three plates.</summary>
        public double CGy
        {
            get
            {
                double aTop = BfTop * tf, aWeb = ClearDepth * tw, aBot = BfBot * bt;
                return (aTop * tf / 2.0 + aWeb * (tf + ClearDepth / 2.0) + aBot * (Depth - bt / 2.0)) / (aTop + aWeb + aBot);
            }
        }

        /// <summary>Moment of inertia: the catalog's for a rolled section, of the three plates for a plate girder.</summary>
        public double Ixx
        {
            get
            {
                if (!IsPlateGirderSection)
                    return m_section.Ixx;
                double cg = CGy;
                return Plate(BfTop, tf, tf / 2.0, cg) + Plate(tw, ClearDepth, tf + ClearDepth / 2.0, cg) + Plate(BfBot, bt, Depth - bt / 2.0, cg);
            }
        }

        private static double Plate(double Width, double Height, double Y, double CG)
        {
            return Width * Height * Height * Height / 12.0 + Width * Height * (Y - CG) * (Y - CG);
        }

        public double SxxTopFlangeTop { get { return Ixx / -CGy; } }
        public double SxxMidFlangeThicknessTop { get { return Ixx / (tf / 2.0 - CGy); } }
        public double SxxTopWeb { get { return Ixx / (tf - CGy); } }
        public double SxxBotWeb { get { return Ixx / (Depth - bt - CGy); } }
        public double SxxMidFlangeThicknessBottom { get { return Ixx / (Depth - bt / 2.0 - CGy); } }
        public double SxxBotFlangeBottom { get { return Ixx / (Depth - CGy); } }

        #endregion

        #region Composite section

        public double CompositeArea { get; private set; }
        public double CompositeCG { get; private set; }
        public double CompositeIxx { get; private set; }
        public double CompositeSxxSlabTop { get; private set; }
        public double CompositeSxxTopFlangeTop { get; private set; }
        public double CompositeSxxMidFlangeThicknessTop { get; private set; }
        public double CompositeSxxTopWeb { get; private set; }
        public double CompositeSxxBotWeb { get; private set; }
        public double CompositeSxxMidFlangeThicknessBottom { get; private set; }
        public double CompositeSxxBotFlangeBottom { get; private set; }

        /// <summary>
        /// Works out the composite section: with positiveBending false, as the design passes it for
        /// the composite girder, the steel with the deck slab transformed by modularRatio times
        /// n = Es / Ec (1 for short-term, 3 for long-term loads); with true, the steel with the
        /// deck's longitudinal rebar (the girder taken as non-composite, the deck cracked). The slab
        /// lies on the haunch over the top flange; the rebar lies DeckRebarPosition below the top of
        /// the slab. The slab top modulus is taken at the top of the slab, or at the rebar.
        /// </summary>
        public void CalculateCompositeSectionProperties(double modularRatio, bool positiveBending)
        {
            double steelA = Area, steelCG = CGy, steelI = Ixx;
            double slabBottom = -m_parameters.HaunchThickness;
            double slabTop = slabBottom - m_parameters.DeckConcreteThickness;
            double area, y, inertia, top;
            if (positiveBending)
            {
                double Er = m_parameters.DeckRebarMaterial != null && m_parameters.DeckRebarMaterial.E > 0 ? m_parameters.DeckRebarMaterial.E : E;
                area = m_parameters.DeckRebarArea * Er / E;
                y = slabTop + m_parameters.DeckRebarPosition;
                inertia = 0;
                top = y;
            }
            else
            {
                double Ec = m_parameters.DeckConcreteMaterial != null ? m_parameters.DeckConcreteMaterial.E : 0;
                double n = Ec > 0 ? E / Ec : double.PositiveInfinity;
                double width = m_parameters.DeckConcreteWidth / (modularRatio * n);
                double thickness = m_parameters.DeckConcreteThickness;
                area = width * thickness;
                y = slabBottom - thickness / 2.0;
                inertia = width * thickness * thickness * thickness / 12.0;
                top = slabTop;
            }

            CompositeArea = steelA + area;
            CompositeCG = (steelA * steelCG + area * y) / CompositeArea;
            CompositeIxx = steelI + steelA * (steelCG - CompositeCG) * (steelCG - CompositeCG) + inertia + area * (y - CompositeCG) * (y - CompositeCG);
            CompositeSxxSlabTop = CompositeIxx / (top - CompositeCG);
            CompositeSxxTopFlangeTop = CompositeIxx / -CompositeCG;
            CompositeSxxMidFlangeThicknessTop = CompositeIxx / (tf / 2.0 - CompositeCG);
            CompositeSxxTopWeb = CompositeIxx / (tf - CompositeCG);
            CompositeSxxBotWeb = CompositeIxx / (Depth - bt - CompositeCG);
            CompositeSxxMidFlangeThicknessBottom = CompositeIxx / (Depth - bt / 2.0 - CompositeCG);
            CompositeSxxBotFlangeBottom = CompositeIxx / (Depth - CompositeCG);
        }

        #endregion
    }
}
