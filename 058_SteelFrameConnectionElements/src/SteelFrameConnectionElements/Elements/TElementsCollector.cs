/*
 * Copies bolt, weld and plate report records into a TConnectionElementList. A constructor captures
 * up to three arrays, and Collect then walks them in a fixed order: bolts first, then welds, then
 * plates. It calls the list's matching add method once per record, passing that record's fields.
 * The bolt array is always walked, while the weld and plate arrays are skipped when the
 * constructor left them null, so the constructor used decides what gets added.
 */
using SteelConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;

namespace SteelFrameConnectionElements.Elements
{
    public class TElementsCollector
    {
        /// <summary>
        /// Walked by Collect with no null check, so it must be non-null; an empty array adds no
        /// bolts.
        /// </summary>
        private readonly RBoltGroupElementReportInfo[] FBoltsGroup;
        private readonly RWeldGroupElementReportInfo[] FWeldsGroup;
        private readonly RPlateGroupElementReportInfo[] FPlatesGroup;
        private void CollectingBolts(TConnectionElementList ConnectionElementList)
        {
            for (int i = 0; i < FBoltsGroup.Length; i++)
            {
                ConnectionElementList.AddBoltGroup(FBoltsGroup[i].BoltName, FBoltsGroup[i].BoltGrade, FBoltsGroup[i].RowCount, FBoltsGroup[i].ColumnCount, FBoltsGroup[i].Length, FBoltsGroup[i].Diameter, FBoltsGroup[i].ConnectorLocation, FBoltsGroup[i].ElemnetLocation);
            }
        }
        private void CollectingWelds(TConnectionElementList ConnectionElementList)
        {
            for (int i = 0; i < FWeldsGroup.Length; i++)
            {
                // The weld type is converted to WeldType before the add call; an unmapped value
                // makes the converter throw ArgumentException, which ends the collection at that
                // record.
                ConnectionElementList.AddWeldGroup(FWeldsGroup[i].WeldName, WeldTypeDrawExtension.GetConvertedWeldTypeDraw(FWeldsGroup[i].WeldType), FWeldsGroup[i].WeldFexx, FWeldsGroup[i].Length, FWeldsGroup[i].WeldSize, FWeldsGroup[i].ConnectorLocation, FWeldsGroup[i].ElemnetLocation);
            }
        }
        private void CollectingPlates(TConnectionElementList ConnectionElementList)
        {
            for (int i = 0; i < FPlatesGroup.Length; i++)
            {
                ConnectionElementList.AddPlate(FPlatesGroup[i].MaterialName, FPlatesGroup[i].Description, FPlatesGroup[i].Height, FPlatesGroup[i].Width, FPlatesGroup[i].Thickness, FPlatesGroup[i].ConnectorLocation, FPlatesGroup[i].ElemnetLocation);
            }
        }
        /// <summary>
        /// Bolts only: welds and plates stay null, so Collect skips both passes.
        /// </summary>
        public TElementsCollector(RBoltGroupElementReportInfo[] BoltsGroup)
        {
            FBoltsGroup = BoltsGroup;
            FWeldsGroup = null;
            FPlatesGroup = null;
        }
        public TElementsCollector(RBoltGroupElementReportInfo[] BoltsGroup, RWeldGroupElementReportInfo[] WeldsGroup)
        {
            FBoltsGroup = BoltsGroup;
            FWeldsGroup = WeldsGroup;
            FPlatesGroup = null;
        }
        public TElementsCollector(RBoltGroupElementReportInfo[] BoltsGroup, RWeldGroupElementReportInfo[] WeldsGroup, RPlateGroupElementReportInfo[] PlatesGroup)
        {
            FBoltsGroup = BoltsGroup;
            FWeldsGroup = WeldsGroup;
            FPlatesGroup = PlatesGroup;
        }
        /// <summary>
        /// Entries are added bolts, then welds, then plates; calling Collect again calls the add
        /// methods again for every record.
        /// </summary>
        public void Collect(TConnectionElementList ConnectionElementList)
        {
            CollectingBolts(ConnectionElementList);
            if (FWeldsGroup != null)
            {
                CollectingWelds(ConnectionElementList);
            }
            if (FPlatesGroup != null)
            {
                CollectingPlates(ConnectionElementList);
            }
        }
    }
}
