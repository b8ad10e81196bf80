/*
 * Collects the section, plate, bolt-group and weld-group arrays of one connection and hands them
 * to reports as typed part lists. Each list property wraps its array in a new list object on every
 * read. When an array is null or empty, the property returns null instead of an empty list.
 */
using SteelConnectionElements.Elements;
using ConnectionDesignFramework.Database;

namespace SteelConnectionElements.Reports
{
    public class ConnectionPartsBase : IConnectionPartsBase
    {
        readonly CSection[] m_sections;
        readonly CPlate[] m_plates;
        readonly CBoltGroup[] m_boltGroups;
        readonly CWeldGroup[] m_weldGroups;
        
        /// <summary>
        /// Only the array references are stored, so later changes to the elements show up in the
        /// lists.
        /// </summary>
        public ConnectionPartsBase(CSection[] Sections, CPlate[] Plates, 
            CBoltGroup[] BoltGroups, CWeldGroup[] WeldGroups)
        {
            m_sections = Sections;
            m_plates = Plates;
            m_boltGroups = BoltGroups;
            m_weldGroups = WeldGroups;
        }
        
        public IBoltPartList Bolts
        {
            get
            {
                // Both a null array and a zero-length array give null here, so callers must test
                // for null before using Count.
                if (m_boltGroups != null && m_boltGroups.Length > 0)
                    return new BoltPartList(m_boltGroups);
                return null;
            }
        }
        
        public IPlatePartList Plates
        {
            get
            {
                // The same null-or-empty rule applies to plates.
                if (m_plates != null && m_plates.Length > 0)
                    return new PlatePartList(m_plates);
                return null;
            }
        }
 
        public ISectionPartList Sections
        {
            get
            {
                // The same null-or-empty rule applies to sections.
                if (m_sections != null && m_sections.Length > 0)
                    return new SectionPartList(m_sections);
                return null;
            }
        }
        
        public IWeldPartList Welds
        {
            get
            {
                // The same null-or-empty rule applies to welds.
                if (m_weldGroups != null && m_weldGroups.Length > 0)
                    return new WeldPartList(m_weldGroups);
                return null;
            }
        }
    }
}
