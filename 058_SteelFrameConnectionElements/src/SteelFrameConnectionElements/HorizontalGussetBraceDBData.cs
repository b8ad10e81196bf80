/*
 * Presents one flat set of properties over three inner records: the bolt group layout, and
 * bolted-plate settings for the gusset side and the brace side. Each property reads or writes a
 * field of one of those records. The two calculated sizes come from the bolt rows, columns and
 * spacings.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements 
{
    public struct HorizontalGussetBraceDBData
    {
        private BoltGroupData m_boltGroup;
        /// <summary>
        /// Only the hole type and slot direction of the brace plate are exposed; its edge distances
        /// are not reachable here.
        /// </summary>
        private BoltedPlateData m_bracePlateBolts;
        private BoltedPlateData m_gussetPlateBolts;
        public Bolt Bolts
        {
            get { return m_boltGroup.Bolts; }
            set { m_boltGroup.Bolts = value; }
        }
        public int Nrows
        {
            get { return m_boltGroup.Nrows; }
            set { m_boltGroup.Nrows = value; }
        }
        public int Ncols
        {
            get { return m_boltGroup.Ncols; }
            set { m_boltGroup.Ncols = value; }
        }
        public double SpaH
        {
            get { return m_boltGroup.SpaH; }
            set { m_boltGroup.SpaH = value; }
        }
        public double SpaV
        {
            get { return m_boltGroup.SpaV; }
            set { m_boltGroup.SpaV = value; }
        }
        public double GussetLeV
        {
            get { return m_gussetPlateBolts.Lev; }
            set { m_gussetPlateBolts.Lev = value; }
        }
        public double GussetLeH
        {
            get { return m_gussetPlateBolts.Leh; }
            set { m_gussetPlateBolts.Leh = value; }
        }
        public HoleTypes GussetHoleType
        {
            get { return m_gussetPlateBolts.HoleType; }
            set { m_gussetPlateBolts.HoleType = value; }
        }
        public SlotDirection GussetSlotDirection
        {
            get { return m_gussetPlateBolts.VertSlot; }
            set { m_gussetPlateBolts.VertSlot = value; }
        }
        public HoleTypes BraceHoleType
        {
            get { return m_bracePlateBolts.HoleType; }
            set { m_bracePlateBolts.HoleType = value; }
        }
        public SlotDirection BraceSlotDirection
        {
            get { return m_bracePlateBolts.VertSlot; }
            set { m_bracePlateBolts.VertSlot = value; }
        }
        /// <summary>
        /// Span from the first to the last bolt row, without edge distances: 3 rows at 75 spacing
        /// give (3-1)*75 = 150. One row gives 0, and 0 rows gives -SpaV.
        /// </summary>
        public double CalculatedLength { get { return (Nrows - 1) * SpaV; } }
        /// <summary>
        /// Same rule across columns: 4 columns at 60 spacing give (4-1)*60 = 180.
        /// </summary>
        public double CalculatedWidth { get { return (Ncols - 1) * SpaH; } }
    }
}
