/*
 * Holds plain data containers that XmlSerializer turns into XML and back, with each public field
 * or read/write property mapped to an element name by XmlElement. Values reach them through
 * setters or through the AddSections and AddPOIItems helpers. Each list class creates its List in
 * its constructor and offers a count and a zero-based index accessor. Several types are structs,
 * so an item read from a list or a property is a copy that must be stored back after editing.
 * CrossFrameComponentPattern is the base of two registered subtypes, so one pattern list can hold
 * and round-trip both, while a column's optional footing and shaft are written only when set.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Serialization;
using System;
using MelviNix.RoadwayFilter;

namespace MelviNix.BridgeFilter
{
    /// <summary>
    /// Value type: reading Columns[i] or assigning the item yields a copy, so to change a column
    /// you read it, edit the copy and store it back into the list. XmlSerializer writes the public
    /// fields and the public read/write properties; the private backing fields are not written
    /// themselves.
    /// </summary>
    [Serializable]
    public struct ColumnItem
    {
        // identifier
        [XmlElement("Type")]
        public EPierColumnType Type { get => type_; set => type_ = value; }
        private EPierColumnType type_;
        // dimensions
        [XmlElement("SpacingFromLeftEdge")]
        public double SpacingFromLeftEdge;
        [XmlElement("SpacingToNext")]
        public double SpacingToNext;
        [XmlElement("Length")]
        public double Length { get => m_Length; set => m_Length = value; }
        private double m_Length;
        [XmlElement("Depth")]
        public double Depth { get => m_Depth; set => m_Depth = value; }
        private double m_Depth;
        [XmlElement("Width")]
        public double Width { get => m_Width; set => m_Width = value; }
        private double m_Width;
        [XmlElement("ChamfX")]
        public double ChamfX { get => m_ChamfX; set => m_ChamfX = value; }
        private double m_ChamfX;
        [XmlElement("ChamfY")]
        public double ChamfY { get => m_ChamfY; set => m_ChamfY = value; }
        private double m_ChamfY;

        // section
        [XmlElement("ColumnSectItems")]
        public ColumnSectItems SectItems; 
        [XmlElement("Material")]
        public MaterialItem Material { get => mMaterial; set => mMaterial = value; }
        private MaterialItem mMaterial;

        // function to add section item
        public void AddSections(ColumnSectItems sectionItems)
        {
            // A fresh container is built and only the Sections value is taken from the argument.
            // Calling this again replaces whatever SectItems held before. On a column read out of
            // a list, this changes only that copy.
            SectItems = new ColumnSectItems(); // construct EXML element
            SectItems.Sections = sectionItems.Sections;  // set the value     
        }

       /// <summary>
       /// Nullable so that a column can carry no footing at all. Null means absent, which is
       /// different from default(FootingItem), whose dimensions are all zero.
       /// </summary>
       [XmlElement("Footing")]
        public FootingItem? Footing { get => mFooting; set => mFooting = value; }
        private FootingItem? mFooting;
        /// <summary>
        /// XmlSerializer looks for a ShouldSerialize method named after a member and calls it
        /// before writing. Returning false while Footing is null leaves the Footing element out of
        /// the XML entirely.
        /// </summary>
        public bool ShouldSerializeFooting() { return Footing.HasValue; }

        [XmlElement("Shaft")]
        public ShaftItem? Shaft { get => mShaftItem; set => mShaftItem = value; }
        private ShaftItem? mShaftItem;
        /// <summary>
        /// Same rule as for Footing: the Shaft element is written only when a shaft value is
        /// present.
        /// </summary>
        public bool ShouldSerializeShaft() { return Shaft.HasValue; }

    }
    /// <summary>
    /// Because XmlElement sits on the list, each column is written as a sibling ColumnItem element,
    /// with no wrapping element around the list.
    /// </summary>
    [Serializable]
    public class ColumnItemList
    {
        [XmlElement("ColumnItem")]
        public List<ColumnItem> Columns { get; set; }

        public ColumnItemList()
        {
            // The list starts empty, so Count is 0 and the accessors below work on a new instance.
            // If Columns is set to null through the setter, both accessors throw
            // NullReferenceException.
            Columns = new List<ColumnItem>();
        }
        /// <summary>
        /// returns the number of Columns
        /// </summary>
        /// <returns></returns>
        public int GetNumberOfColumns()
        {
            return Columns.Count;
        }

        /// <summary>
        /// returns ColumnItem by index
        /// </summary>
        /// <param name="idx">index of ColumnItems (0-based)</param>
        /// <returns></returns>
        public ColumnItem GetColumnItemByIndex(int idx)
        {
            // The List indexer throws ArgumentOutOfRangeException when idx is below 0 or not below
            // Count; for example, idx 3 fails on a list of three columns. The struct it returns is
            // a copy, so edits to it do not reach the list.
            return Columns[idx];
        }
    }

    /// <summary>
    /// Reference type, unlike ColumnItem, so an item fetched from CrashBarrierItemList is the same
    /// object that the list holds.
    /// </summary>
    [Serializable]
    public class CrashBarrierItem
    {
        [XmlElement("Name")]
        public string Name { get; set; }

        #region Positional

        [XmlElement("OffsetAlign")]
        public double OffsetAlign { get; set; }
        [XmlElement("OffsetBegin")]
        public double OffsetBegin { get; set; }
        [XmlElement("OffsetEnd")]
        public double OffsetEnd { get; set; }
        [XmlElement("EdgeDistLeft")]
        public double EdgeDistLeft { get; set; }
        [XmlElement("EdgeDistRigth")]
        public double EdgeDistRigth { get; set; }

        #endregion Positional

        #region Super Elevation

        [XmlElement("OverallWidth")]
        public double OverallWidth { get; set; }
        [XmlElement("OverallHeight")]
        public double OverallHeight { get; set; }

        #endregion Super Elevation

        [XmlElement("SuppNameBeg")]
        public string SuppNameBeg { get; set; }
        [XmlElement("SuppNameEnd")]
        public string SuppNameEnd { get; set; }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor. Declaring the copy constructor
        /// below removes the implicit one, so this one is written out explicitly.
        /// </summary>
        public CrashBarrierItem() { }

        /// <summary>
        /// Copies all fifteen properties of val one at a time. A property added to the class must
        /// also be added here, or copies will carry its default value. Strings are immutable, so
        /// sharing their references still gives an independent copy. A null val throws
        /// NullReferenceException on the first read.
        /// </summary>
        public CrashBarrierItem(CrashBarrierItem val)
        {
            Name              = val.Name;
            OffsetAlign       = val.OffsetAlign;
            OffsetBegin       = val.OffsetBegin;
            OffsetEnd         = val.OffsetEnd;
            EdgeDistLeft      = val.EdgeDistLeft;
            EdgeDistRigth     = val.EdgeDistRigth;
            OverallWidth      = val.OverallWidth;
            OverallHeight     = val.OverallHeight;
            SuppNameBeg       = val.SuppNameBeg;
            SuppNameEnd       = val.SuppNameEnd;
            TemplateGuid      = val.TemplateGuid;
            WP2CLOffset       = val.WP2CLOffset;
            BottomWidth       = val.BottomWidth;
            Area              = val.Area;
            ReferenceType     = val.ReferenceType;
        }



        /// <summary>
        /// Held as a plain string; nothing here checks its format or that it is present.
        /// </summary>
        [XmlElement("TemplateGuid")]
        public string TemplateGuid { get; set; }

        [XmlElement("WP2CLOffset")]
        public double WP2CLOffset { get; set; }

        [XmlElement("BottomWidth")]
        public double BottomWidth { get; set; }

        [XmlElement("Area")]
        public double Area { get; set; }

        [XmlElement("ReferenceType")]
        public string ReferenceType { get; set; }
    }

    /// <summary>
    /// Written as a run of sibling CrashBarrierItem elements; inside MiscellaneousItems they sit
    /// within a CrashBarrierList element.
    /// </summary>
    [Serializable()]
    public class CrashBarrierItemList
    {
        [XmlElement("CrashBarrierItem")]
        public List<CrashBarrierItem> CrashBarriers { get; set; }

        public CrashBarrierItemList()
        {
            // Starts empty, so GetNumberOfCrashBarriers returns 0 until items are added.
            CrashBarriers = new List<CrashBarrierItem>();
        }
        /// <summary>
        /// returns the number of crash barriers
        /// </summary>
        /// <returns></returns>
        public int GetNumberOfCrashBarriers()
        {
            return CrashBarriers.Count;
        }

        /// <summary>
        /// returns CrashBarrierItem by index
        /// </summary>
        /// <param name="idx">index of crash barrier (0-based)</param>
        /// <returns></returns>
        public CrashBarrierItem GetCrashBarrierItemByIndex(int idx)
        {
            // Throws ArgumentOutOfRangeException outside 0 to Count-1. Because the item is a
            // class, changes to the returned object show up in the list.
            return CrashBarriers[idx];
        }
    }


    /// <summary>
    /// Listed in the XmlInclude attributes of its base class, so it can sit in
    /// CrossFramePattern.ComponentPatterns and be read back as this type. Nothing here sets the
    /// inherited CmpPatternType; whoever builds the object has to set it.
    /// </summary>
    [Serializable()]
    public class ConnectionPlatePattern : CrossFrameComponentPattern
    {
        /// <summary>
        /// Inside this class the name Guid refers to this string property, so System.Guid has to be
        /// written out in full if it is needed here.
        /// </summary>
        [XmlElement(ElementName = "Guid")]
        public string Guid { get; set; }

        [XmlElement(ElementName = "Name")]
        public string Name { get; set; }

        [XmlElement(ElementName = "Description")]
        public string Description { get; set; }

        [XmlElement(ElementName = "Width")]
        public double Width { get; set; }

        [XmlElement(ElementName = "Height")]
        public double Height { get; set; }

        [XmlElement(ElementName = "Thickness")]
        public double Thickness { get; set; }

        /// <summary>
        /// Eight bevel values follow, an H and a V for each of the four corners, top and bottom,
        /// inner and outer. All of them default to 0.
        /// </summary>
        [XmlElement(ElementName = "TopInnerBevelH")]
        public double TopInnerBevelH { get; set; }

        [XmlElement(ElementName = "TopInnerBevelV")]
        public double TopInnerBevelV { get; set; }

        [XmlElement(ElementName = "TopOuterBevelH")]
        public double TopOuterBevelH { get; set; }

        [XmlElement(ElementName = "TopOuterBevelV")]
        public double TopOuterBevelV { get; set; }

        [XmlElement(ElementName = "BtmInnerBevelH")]
        public double BtmInnerBevelH { get; set; }

        [XmlElement(ElementName = "BtmInnerBevelV")]
        public double BtmInnerBevelV { get; set; }

        [XmlElement(ElementName = "BtmOuterBevelH")]
        public double BtmOuterBevelH { get; set; }

        [XmlElement(ElementName = "BtmOuterBevelV")]
        public double BtmOuterBevelV { get; set; }
    }

    [Serializable()]
    public class ConnectionPlatePatternList
    {
        /// <summary>
        /// XmlElement on the list names each item, so every plate pattern is written as its own
        /// ConnectionPlatePatterns element, with no outer wrapper.
        /// </summary>
        [XmlElement("ConnectionPlatePatterns")]
        public List<ConnectionPlatePattern> ConnectionPlatePatterns { get; set; }

        public ConnectionPlatePatternList()
        {
            ConnectionPlatePatterns = new List<ConnectionPlatePattern>();
        }

        /// <summary>
        /// Returns 0 on a new instance, because the constructor creates an empty list.
        /// </summary>
        public int GetNumberOfConnectionPlatePatterns()
        {
            return ConnectionPlatePatterns.Count;
        }

        /// <summary>
        /// returns ConnectionPlatePattern by index
        /// </summary>
        /// <param name="idx">index of connection plate pattern (0-based)</param>
        /// <returns></returns>
        public ConnectionPlatePattern GetConnectionPlatePatternByIndex(int idx)
        {
            // Throws ArgumentOutOfRangeException when idx is outside 0 to Count-1, and returns the
            // stored object itself, not a copy.
            return ConnectionPlatePatterns[idx];
        }
    }

    /// <summary>
    /// XmlInclude registers both subclasses with XmlSerializer. A list typed as this base class
    /// writes each item with an xsi:type attribute naming its subclass, and reading uses that
    /// attribute to create the right type. A subclass missing from these attributes makes
    /// serialization of a list containing it throw InvalidOperationException.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(ConnectionPlatePattern))]
    [XmlInclude(typeof(CrossFrameStrutPattern))]
    public class CrossFrameComponentPattern
    {
        /// <summary>
        /// Kept separately from the object's runtime type; no code here keeps the two in step.
        /// </summary>
        [XmlElement("CmpPatternType")]
        public CrossFrameCmpPatternType CmpPatternType { get; set; }

        /// <summary>
        /// MaterialItem is a struct, so this property returns a copy; to change one field, read the
        /// value, edit it and assign it back.
        /// </summary>
        [XmlElement("Material")]
        public MaterialItem Material { get; set; }
    }

    /// <summary>
    /// Refers to its pattern only through the PatternGuid string; nothing in this class resolves
    /// that string to a CrossFramePattern.
    /// </summary>
    [Serializable()]
    public class CrossFrameItem
    {
        [XmlElement(ElementName = "PatternGuid")]
        public string PatternGuid { get; set; }

        [XmlElement(ElementName = "SyncId")]
        public string SyncId { get; set; }

        /// <summary>
        /// The two distances are stored independently, with no range check against any beam length.
        /// </summary>
        [XmlElement(ElementName = "DistAlongLeftBeam")]
        public double DistAlongLeftBeam { get; set; }

        [XmlElement(ElementName = "DistAlongRightBeam")]
        public double DistAlongRightBeam { get; set; }

        [XmlElement(ElementName = "LeftBeamSegCollectionKey ")]
        public string LeftBeamSegCollectionKey { get; set; }

        [XmlElement(ElementName = "RightBeamSegCollectionKey")]
        public string RightBeamSegCollectionKey { get; set; }

        [XmlElement(ElementName = "PositionLock")]
        public CrossFramePositionLock PositionLock { get; set; }

        [XmlElement(ElementName = "Orientation")]
        public CrossFrameOrientation Orientation { get; set; }
    }

    [Serializable()]
    public class CrossFrameItemList
    {
        /// <summary>
        /// Each cross frame is written as its own CrossFrames element, one per list entry.
        /// </summary>
        [XmlElement("CrossFrames")]
        public List<CrossFrameItem> CrossFrames { get; set; }

        public CrossFrameItemList()
        {
            CrossFrames = new List<CrossFrameItem>();
        }

        /// <summary>
        /// Plain count of the list; it is 0 after construction.
        /// </summary>
        public int GetNumberOfCrossFrames()
        {
            return CrossFrames.Count;
        }

        /// <summary>
        /// returns CrossFrameItem by index
        /// </summary>
        /// <param name="idx">index of cross frame item (0-based)</param>
        /// <returns></returns>
        public CrossFrameItem GetCrossFrameItemByIndex(int idx)
        {
            // Throws ArgumentOutOfRangeException for idx outside 0 to Count-1.
            return CrossFrames[idx];
        }
    }

    /// <summary>
    /// Groups shared plate offsets with a list of component patterns. Its Guid property hides
    /// System.Guid inside this class, just as in ConnectionPlatePattern.
    /// </summary>
    [Serializable()]
    public class CrossFramePattern
    {
        #region XmlAttributes

        [XmlElement(ElementName = "Guid")]
        public string Guid { get; set; }

        [XmlElement("FrameType")]
        public CrossFrameType FrameType { get; set; }

        [XmlElement(ElementName = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// Ten plate offsets follow, a horizontal and a vertical one for each of five plate
        /// positions, then two bend stiffener offsets. All of them default to 0.
        /// </summary>
        [XmlElement(ElementName = "TopLeftPlateHorizontalOffset")]
        public double TopLeftPlateHorizontalOffset { get; set; }

        [XmlElement(ElementName = "TopLeftPlateVerticalOffset")]
        public double TopLeftPlateVerticalOffset { get; set; }

        [XmlElement(ElementName = "TopRightPlateHorizontalOffset")]
        public double TopRightPlateHorizontalOffset { get; set; }

        [XmlElement(ElementName = "TopRightPlateVerticalOffset")]
        public double TopRightPlateVerticalOffset { get; set; }

        [XmlElement(ElementName = "CenterPlateHorizontalOffset")]
        public double CenterPlateHorizontalOffset { get; set; }

        [XmlElement(ElementName = "CenterPlateVerticalOffset")]
        public double CenterPlateVerticalOffset { get; set; }

        [XmlElement(ElementName = "BtmLeftPlateHorizontalOffset")]
        public double BtmLeftPlateHorizontalOffset { get; set; }

        [XmlElement(ElementName = "BtmLeftPlateVerticalOffset")]
        public double BtmLeftPlateVerticalOffset { get; set; }

        [XmlElement(ElementName = "BtmRightPlateHorizontalOffset")]
        public double BtmRightPlateHorizontalOffset { get; set; }

        [XmlElement(ElementName = "BtmRightPlateVerticalOffset")]
        public double BtmRightPlateVerticalOffset { get; set; }

        [XmlElement(ElementName = "LeftPlateBendStiffenerOffset")]
        public double LeftPlateBendStiffenerOffset { get; set; }

        [XmlElement(ElementName = "RightPlateBendStiffenerOffset")]
        public double RightPlateBendStiffenerOffset { get; set; }

        #endregion XmlAttributes

        /// <summary>
        /// Each entry is written as a ComponentPatterns element carrying xsi:type, so
        /// ConnectionPlatePattern and CrossFrameStrutPattern entries can be mixed and still read
        /// back correctly.
        /// </summary>
        [XmlElement("ComponentPatterns")]
        public List<CrossFrameComponentPattern> ComponentPatterns { get => m_componentPatterns; set => m_componentPatterns = value; }
        /// <summary>
        /// The initializer means a new pattern always starts with an empty list, never null.
        /// </summary>
        private List<CrossFrameComponentPattern> m_componentPatterns = new List<CrossFrameComponentPattern>();
    }

    [Serializable()]
    public class CrossFramePatternList
    {
        /// <summary>
        /// Every pattern is written as a separate CrossFramesPatterns element, with no enclosing
        /// wrapper.
        /// </summary>
        [XmlElement("CrossFramesPatterns")]
        public List<CrossFramePattern> CrossFramesPatterns { get; set; }

        public CrossFramePatternList()
        {
            CrossFramesPatterns = new List<CrossFramePattern>();
        }

        public int GetNumberOfCrossFramePatterns()
        {
            return CrossFramesPatterns.Count;
        }

        /// <summary>
        /// returns CrossFramePattern item by index
        /// </summary>
        /// <param name="idx">index of cross frame pattern (0-based)</param>
        /// <returns></returns>
        public CrossFramePattern GetCrossFramePatternByIndex(int idx)
        {
            // Throws ArgumentOutOfRangeException outside 0 to Count-1; the returned pattern is the
            // stored object itself.
            return CrossFramesPatterns[idx];
        }
    }

    [Serializable]
    public class CrossFrameSectionItem : SectionItemBase
    {
        /// <summary>
        /// A public field with its attribute on the same line; XmlSerializer treats it exactly like
        /// the properties below.
        /// </summary>
        [XmlElement("SectionName")] public string SectionName;
        /// <summary>
        /// The attribute still applies to the property that follows, even with the blank line
        /// between them.
        /// </summary>
        [XmlElement("Thickness")]

        public double Thickness { get; set; }

        [XmlElement("Width")]

        public double Width { get; set; }
    }

    /// <summary>
    /// The second registered subtype of CrossFrameComponentPattern. It adds a section reference and
    /// placement values, and like its base it leaves CmpPatternType to the caller.
    /// </summary>
    [Serializable]
    public class CrossFrameStrutPattern : CrossFrameComponentPattern
    {

        #region Section Properties

        /// <summary>
        /// Null until assigned; when it is null, XmlSerializer writes no Section element.
        /// </summary>
        [XmlElement(ElementName = "Section")]
        public CrossFrameSectionItem Section { get; set; }

        #endregion Section Properties

        #region Pattern Properties

        [XmlElement(ElementName = "Position")]
        public CrossFrameCmpPosition Position { get; set; }

        [XmlElement(ElementName = "VerticalOffsetLeft")]
        public double VerticalOffsetLeft { get; set; }

        [XmlElement(ElementName = "VerticalOffsetRight")]
        public double VerticalOffsetRight { get; set; }

        [XmlElement(ElementName = "AxialOffsetLeft")]
        public double AxialOffsetLeft { get; set; }

        [XmlElement(ElementName = "AxialOffsetRight")]
        public double AxialOffsetRight { get; set; }

        [XmlElement(ElementName = "CenterlineReference")]
        public StrutCenterlineRef CenterlineReference { get; set; }

        [XmlElement(ElementName = "SectionRotation")]
        public StrutSectionRotation SectionRotation { get; set; }

        /// <summary>
        /// Defaults to false when the element is missing from the XML.
        /// </summary>
        [XmlElement(ElementName = "SectionMirrorHorizontal")]
        public bool SectionMirrorHorizontal { get; set; }

        /// <summary>
        /// Stored as given, with no range check in this class.
        /// </summary>
        [XmlElement(ElementName = "NetAreaReduction")]
        public double NetAreaReduction { get; set; }

        #endregion Pattern Properties
    }


    /// <summary>
    /// Value type, so default(FootingItem) has every number at 0. To change a field of
    /// ColumnItem.Footing, take Footing.Value, edit that copy and assign it back.
    /// </summary>
    [Serializable()]
    public struct FootingItem
    {
        // identifier
        [XmlElement("FootType")]
        public EPierFootingType FootType { get; set; }

        // dimensions
        [XmlElement("Length")]
        public double Length { get; set; }
        [XmlElement("ExtraLength")]
        public double ExtraLength { get; set; }
        [XmlElement("Width")]
        public double Width { get; set; }
        [XmlElement("Depth")]
        public double Depth { get; set; }
        [XmlElement("LengthOffset")]
        public double LengthOffset { get; set; }
        [XmlElement("WidthOffset")]
        public double WidthOffset { get; set; }

        // piles 
        [XmlElement("PileList")]
        public PileItemList PileList { get; set; }


        [XmlElement("CrashWallLengthTop")]
        public double CrashWallLengthTop { get; set; }
        [XmlElement("CrashWallLengthBot")]
        public double CrashWallLengthBot { get; set; }
        [XmlElement("CrashWallExtraLengthTop")]
        public double CrashWallExtraLengthTop { get; set; }
        [XmlElement("CrashWallExtraLengthBot")]
        public double CrashWallExtraLengthBot { get; set; }
        [XmlElement("CrashWallThicknessTop")]
        public double CrashWallThicknessTop { get; set; }
        [XmlElement("CrashWallThicknessBot")]
        public double CrashWallThicknessBot { get; set; }
        [XmlElement("CrashWallHeight")]
        public double CrashWallHeight { get; set; }

        /// <summary>
        /// Int32 is the same type as int, so it defaults to 0 when unset.
        /// </summary>
        [XmlElement("NrFtgsComb")] 
        public Int32 NrFtgsComb { get; set; }
        [XmlElement("Material")]
        public MaterialItem Material { get; set; }

        [XmlElement("RotationAngle")]
        public double RotationAngle { get; set; }

        [XmlElement("SlopeHeight")]
        public double SlopeHeight { get; set; }

        [XmlElement("TopLength")]
        public double TopLength { get; set; }

        [XmlElement("TopWidth")]
        public double TopWidth { get; set; }

    }


    /// <summary>
    /// Value type: Girders[i].AddSections(...) runs on a temporary copy and the change is lost.
    /// Read the item into a local, call the method, then store the item back.
    /// </summary>
    [Serializable()]
    public struct GirderItem
    {
        [XmlElement("SyncID")]
        public string SyncID { get => mSyncID; set => mSyncID = value; }
        private string mSyncID;
        [XmlElement("Name")]
        public string Name { get => mName; set => mName = value; }
        private string mName;
        [XmlElement("SectionType")]
        public int SectionType { get => mSectionType; set => mSectionType = value; }
        private int mSectionType;
        [XmlElement("GirderId")]
        public string GirderId { get => mGirderId; set => mGirderId = value; }
        private string mGirderId;
        [XmlElement("TemplateGuid")]
        public string TemplateGuid { get => mTemplateGuid; set => mTemplateGuid = value; }
        private string mTemplateGuid;

        [XmlElement("GirderLength")]
        public double GirderLength { get => mGirderLength; set => mGirderLength = value; }
        private double mGirderLength;

        [XmlElement("GirderSourceType")]
        public EGirderSourceType GirderSourceType { get => mGirderSourceType; set => mGirderSourceType = value; }
        private EGirderSourceType mGirderSourceType;

        [XmlElement("UseChord")]
        public bool UseChord { get => mUseChord; set => mUseChord = value; }
        private bool mUseChord;

        [XmlElement("SpacingFromPreviousBeg")]
        public double SpacingFromPreviousBeg { get => mSpacingFromPrevBeg; set => mSpacingFromPrevBeg = value; }
        private double mSpacingFromPrevBeg;
        [XmlElement("SpacingFromPreviousEnd")]
        public double SpacingFromPreviousEnd { get => mSpacingFromPrevEnd; set => mSpacingFromPrevEnd = value; }
        private double mSpacingFromPrevEnd;
        [XmlElement("SpacingToNextBeg")]
        public double SpacingToNextBeg { get => mSpacingToNextBeg; set => mSpacingToNextBeg = value; }
        private double mSpacingToNextBeg;
        [XmlElement("SpacingToNextEnd")]
        public double SpacingToNextEnd { get => mSpacingToNextEnd; set => mSpacingToNextEnd = value; }
        private double mSpacingToNextEnd;
        [XmlElement("ClearanceBeg")]
        public double ClearanceBeg { get => mClearanceBeg; set => mClearanceBeg = value; }
        private double mClearanceBeg;
        [XmlElement("ClearanceEnd")]
        public double ClearanceEnd { get => mClearanceEnd; set => mClearanceEnd = value; }
        private double mClearanceEnd;
        [XmlElement("HaunchThickness")]
        public double HaunchThickness { get => mHaunchThickness; set => mHaunchThickness = value; }
        private double mHaunchThickness;
        [XmlElement("HaunchWidth")]
        public double HaunchWidth { get => mHaunchWidth; set => mHaunchWidth = value; }
        private double mHaunchWidth;

        /// <summary>
        /// A public field, so it is written even when the AddSections overload below has never been
        /// called.
        /// </summary>
        [XmlElement("SectItems")]
        public SectionItems SectItems; // section item construct

        [XmlElement("BuiltUpItems")]
        public BuiltUpItems BUpItems; // build up item construct

        [XmlElement("BeamAlignment")]
        public MelviNix.RoadwayFilter.Alignment BeamAlignment; // Alignment item construct
        
        [XmlElement("POIList")]
        public POIItems PoiItems; //POI Module for layout

        // method to create Section Item
        public void AddSections(SectionItems sectionItems)
        {
            // Builds a new container and takes only Sections from the argument, replacing any
            // earlier SectItems.
            SectItems = new SectionItems(); // construct EXML element
            SectItems.Sections = sectionItems.Sections;  // set the value
        }

        // method to create BuildUp Item
        public void AddSections(BuiltUpItems bUpItems)
        {
            // This overload is chosen when the argument is a BuiltUpItems. It fills BUpItems from
            // the argument's Items and leaves SectItems untouched.
            BUpItems = new BuiltUpItems(); // construct EXML element
            BUpItems.Items = bUpItems.Items;  // set the value
        }

        // Item methods required by object model in Modules
        public void AddPOIItems(POIItems PoiItems)
        {
            // The parameter shares the field's name, so this. is needed to reach the field;
            // without it, both assignments would hit the parameter and the field would stay
            // unchanged.
            this.PoiItems = new POIItems(); // construct EXML element
            this.PoiItems.Items = PoiItems.Items; //set the value
        }
    }

    [Serializable()]
    public class GirderItemList
    {

        /// <summary>
        /// Every girder is written as a sibling GirderItem element.
        /// </summary>
        [XmlElement("GirderItem")]
        public List<GirderItem> Girders { get; set; }

        public GirderItemList()
        {
            // Starts empty, so GetNumberOfGirders returns 0 on a new list.
            Girders = new List<GirderItem>();
        }
        /// <summary>
        /// returns the number of girders
        /// </summary>
        /// <returns></returns>
        public int GetNumberOfGirders()
        {
            return Girders.Count;
        }

        /// <summary>
        /// return girder by index
        /// </summary>
        /// <param name="idx">index of girder list (0-based)</param>
        /// <returns></returns>
        public GirderItem GetGirderItemByIndex(int idx)
        {
            // Throws ArgumentOutOfRangeException outside 0 to Count-1. The returned girder is a
            // struct copy, so changes must be written back through Girders[idx].
            return Girders[idx];
        }

    }


    /// <summary>
    /// Value type holding a nested value type. Writing item.MaterialItemProperties.UnitWt = x does
    /// not compile, because the property returns a copy; copy the properties out, edit them and
    /// assign them back.
    /// </summary>
    [Serializable()]
    public struct MaterialItem
    {
        [XmlElement("Name")]
        public string Name { get; set; }
        [XmlElement("MaterialType")]
        public EMaterialType MaterialType { get; set; }
        [XmlElement("MaterialProperties")]
        public MaterialProperties MaterialItemProperties { get; set; }


    }

    /// <summary>
    /// Every numeric member is a double that reads 0 when unset or missing from the XML; nothing
    /// here checks any range.
    /// </summary>
    [Serializable()]
    public struct MaterialProperties
    {
        [XmlElement("Description")]
        public string Description { get; set; }
        [XmlElement("UnitWt")]
        public double UnitWt { get; set; }
        [XmlElement("Poisson")]
        public double Poisson { get; set; }
        [XmlElement("E")]
        public double E { get; set; }
        [XmlElement("CTE")]
        public double CTE { get; set; }
        [XmlElement("UnitPrice")]
        public double UnitPrice { get; set; }

        //Passage of FC 
        //Passage of FCi
        //Passage of MR
        //Passage of FY
        //Passage of FU
        [XmlElement("FC")]
        public double FC { get; set; }
        [XmlElement("FCi")]
        public double FCi { get; set; }
        [XmlElement("MR")]
        public double MR { get; set; }
        [XmlElement("FY")]
        public double FY { get; set; }
        [XmlElement("FU")]
        public double FU { get; set; }

        // added passage of G shear modulus
        [XmlElement("G")]
        public double G { get; set; }
        
    }

    /// <summary>
    /// The field initializer means CrashBarrierList is never null on a new instance. It is written
    /// as a CrashBarrierList element that holds one CrashBarrierItem element per barrier.
    /// </summary>
    [Serializable]
    public class MiscellaneousItems
    {
        [XmlElement("CrashBarrierList")]
        public CrashBarrierItemList CrashBarrierList = new CrashBarrierItemList();
    }
}
