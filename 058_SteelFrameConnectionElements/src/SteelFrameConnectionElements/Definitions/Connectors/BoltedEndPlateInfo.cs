/*
 * Immutable record of an end-plate connection built from imported model data: plate size, the
 * beam's I-section dimensions, four bolt groups above and below each beam flange, and welds for
 * both flanges and the web. The constructor stores every argument unchanged, properties read them
 * back, and TotalBolts is the only derived value.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Definitions.Elements;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// Structure that holds all requiered data for End Plate Connection creation, used for importing model
    /// </summary>
    public struct BoltedEndPlateInfo
    {
        private readonly double m_Thickness;
        private readonly double m_Width;
        private readonly double m_Height;
        /// <summary>
        /// The constructor takes the four bolt groups in the order they are declared here: above
        /// top, below top, above bottom, below bottom flange.
        /// </summary>
        private readonly RBoltsGroup m_AboveTopFlange;
        private readonly RBoltsGroup m_BelowTopFlange;
        private readonly RBoltsGroup m_AboveBottomFlange;
        private readonly RBoltsGroup m_BelowBottomFlange;
        private readonly RWeldInfo  m_TopFlange;
        private readonly RWeldInfo m_BottomFlange;
        private readonly RWeldInfo m_Web;
        private readonly RSectionIDimensions m_BeamSection;


        /// <summary>
        /// Every field is assigned exactly once here; default(BoltedEndPlateInfo) skips this and
        /// leaves all fields at their zero or null defaults.
        /// </summary>
        public BoltedEndPlateInfo(RSectionIDimensions BeamSectionDim, double Width, double Height, double Thickness, RBoltsGroup AboveTopFlange, RBoltsGroup BelowTopFlange, RBoltsGroup AboveBottomFlange, RBoltsGroup BelowBottonFlange, RWeldInfo TopFlange, RWeldInfo BottomFlange, RWeldInfo Web)
        {
            m_BeamSection = BeamSectionDim;
            m_Width = Width;
            m_Height = Height;
            m_Thickness = Thickness;
            m_AboveTopFlange = AboveTopFlange;
            m_BelowTopFlange = BelowTopFlange;
            m_AboveBottomFlange = AboveBottomFlange;
            m_BelowBottomFlange = BelowBottonFlange;
            m_TopFlange = TopFlange;
            m_BottomFlange = BottomFlange;
            m_Web = Web;
        }
        public double Thickness
        {
            get { return m_Thickness; }
        }
        public double Width
        {
            get { return m_Width; }
        }
        public double Height
        {
            get { return m_Height; }
        }
        public RBoltsGroup BoltsAboveTopFlange
        {
            get { return m_AboveTopFlange; }
        }
        public RBoltsGroup BoltsBelowTopFlange
        {
            get { return m_BelowTopFlange; }
        }
        public RBoltsGroup BoltsAboveBottomFlange
        {
            get { return m_AboveBottomFlange; }
        }
        public RBoltsGroup BoltsBelowBottomFlange
        {
            get { return m_BelowBottomFlange; }
        }
        public RSectionIDimensions BeamSectionDim
        {
            get { return m_BeamSection; }
        }
        public RWeldInfo TopFlangeWeld
        {
            get { return m_TopFlange; }
        }
        public RWeldInfo BottomFlangeWeld
        {
            get { return m_BottomFlange; }
        }
        public RWeldInfo WebWeld
        {
            get { return m_Web; }
        }
        public int TotalBolts
        {
            // Adds the row counts of all four groups and doubles the sum, counting two bolts per
            // row; for example, rows of 1, 2, 2 and 1 give 2 * 6 = 12 bolts.
            get { return 2 * (this.BoltsAboveTopFlange.RowCount + this.BoltsBelowTopFlange.RowCount + this.BoltsAboveBottomFlange.RowCount + this.BoltsBelowBottomFlange.RowCount); }
        }
    }
}
