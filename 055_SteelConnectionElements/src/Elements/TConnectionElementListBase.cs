/*
 * Collects the sections, plates, bolt groups and weld groups of a connection in four separate
 * lists. The lists change only through the Add methods and Clear. Each element type can be added
 * as a ready object, built from its constructor arguments, or copied in bulk from another list,
 * and the bulk copy shares the element objects rather than cloning them. Reads go through
 * properties that return a fresh array on each call, so callers cannot alter the internal lists
 * through what they receive.
 */
using System.Collections.Generic;
using System.Linq;

namespace SteelConnectionElements.Elements
{
    public class TConnectionElementListBase
    {
        #region Variables
        readonly List<CSection> FSectionList;
        readonly List<CPlate> FPlateList;
        readonly List<CBoltGroup> FBoltGroupList;
        readonly List<CWeldGroup> FWeldGroupList;

        /// <summary>
        /// Each call copies the list into a new array, so reading SectionList twice gives two
        /// distinct arrays. Code looping over one can add to this list without disturbing the loop.
        /// </summary>
        CSection[] GetSections => FSectionList.ToArray();
        CPlate[] GetPlates => FPlateList.ToArray();
        CBoltGroup[] GetBoltGroups => FBoltGroupList.ToArray();
        CWeldGroup[] GetWeldGroups => FWeldGroupList.ToArray();
        #endregion

        #region Constructor
        public TConnectionElementListBase()
        {
            //Initialization
            FSectionList = new List<CSection>();
            FPlateList = new List<CPlate>();
            FBoltGroupList = new List<CBoltGroup>();
            FWeldGroupList = new List<CWeldGroup>();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Empties all four lists together. Other lists that received the same elements through
        /// AddSections and its siblings keep their references.
        /// </summary>
        public void Clear()
        {
            FSectionList.Clear();
            FPlateList.Clear();
            FBoltGroupList.Clear();
            FWeldGroupList.Clear();
        }

        #region Section
        /// <summary>
        /// Appends as is: an equal or even identical section added twice is stored twice, since
        /// List.Add does not consult CSection.Equals.
        /// </summary>
        public void AddSection(CSection Section) { FSectionList.Add(Section); }
        public void AddSection(string SectionName, string MaterialName, double Length, ConnectionDesignFramework.Database.SectionShapes Shape, string ConnectorLocation, string ElementLocation) { AddSection(new CSection(SectionName, MaterialName, Length, Shape, ConnectorLocation, ElementLocation)); }

        /// <summary>
        /// Iterates over an array copy, so passing this same list is allowed and doubles its
        /// sections: two entries become four.
        /// </summary>
        public void AddSections(TConnectionElementListBase ElementList) { foreach (CSection item in ElementList.GetSections) { AddSection(item); } }
        #endregion

        #region Plate
        public void AddPlate(CPlate Plate) { FPlateList.Add(Plate); }
        public void AddPlate(string MaterialName, string Description, double Length, double Width, double Thickness, string ConnectorLocation, string ElementLocation) { AddPlate(new CPlate(MaterialName, Description, Length, Width, Thickness, ConnectorLocation, ElementLocation)); }
        public void AddPlates(TConnectionElementListBase ElementList) { foreach (CPlate item in ElementList.GetPlates) { AddPlate(item); } }
        #endregion

        #region BoltGroup
        public void AddBoltGroup(CBoltGroup Bolt) { FBoltGroupList.Add(Bolt); }
        public void AddBoltGroup(string BoltName, ConnectionDesignFramework.Database.BoltGrade BoltGrade, int RowCount, int ColumnCount, double Length, double Diameter, string ConnectorLocation, string ElementLocation) { AddBoltGroup(new CBoltGroup(BoltName, BoltGrade, RowCount, ColumnCount, Length, Diameter, ConnectorLocation, ElementLocation)); }
        public void AddBoltGroups(TConnectionElementListBase ElementList) { foreach (CBoltGroup item in ElementList.GetBoltGroups) { AddBoltGroup(item); } }
        #endregion

        #region WeldGroup
        public void AddWeldGroup(CWeldGroup Weld) { FWeldGroupList.Add(Weld); }
        public void AddWeldGroup(string WeldName, WeldType WeldType, double WeldFexx, double Length, double WeldSize, string ConnectorLocation, string ElementLocation)
        { AddWeldGroup(new CWeldGroup(WeldName, WeldType, WeldFexx, Length, WeldSize, ConnectorLocation, ElementLocation)); }

        public void AddWeldGroups(TConnectionElementListBase ElementList) { foreach (CWeldGroup item in ElementList.GetWeldGroups) { AddWeldGroup(item); } }
        #endregion

        #endregion

        #region Properties
        /// <summary>
        /// Bolt groups are the only type with a count property. For the others, use the Length of
        /// the returned array.
        /// </summary>
        public int BoltGroupCount => FBoltGroupList.Count;
        public CSection[] SectionList => GetSections;
        public CPlate[] PlateList => GetPlates;
        public CBoltGroup[] BoltGroupList => GetBoltGroups;
        public CWeldGroup[] WeldGroupList => GetWeldGroups;
        #endregion

    }
}
