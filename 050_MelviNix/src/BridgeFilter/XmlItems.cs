/*
 * Defines the plain data classes, structs and enums that XmlSerializer maps to and from the bridge
 * model XML: spans with their girders, supports with optional abutment or pier definitions, pier
 * caps with their columns, struts and piles, superstructure sections built from polygons,
 * stiffeners and points of interest carrying load responses. The [XmlElement] attributes fix the
 * element names, so renaming a C# member leaves the XML unchanged, but editing an attribute string
 * breaks files written earlier. Each list wrapper creates its list in its constructor, so a
 * freshly made or deserialized wrapper has an empty list rather than null. Its Count and index
 * helpers read that list directly. Nullable members paired with ShouldSerialize methods are left
 * out of the output entirely when they are null.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;


namespace MelviNix.BridgeFilter
{
    #region Pier Definition
    /// <summary>
    /// Pier cap geometry with its nested section, column, strut, pile and material data. It is a
    /// struct, so its default value has every reference member (SectItems, ColumnList, StrutList,
    /// PileList and any other class-typed member) set to null until assigned or filled by
    /// deserialization, and assigning it copies the doubles but shares those nested objects.
    /// </summary>
    [Serializable]
    public struct PierItem
    {
        [XmlElement( "Type" )]
        public  EPierCapType             Type          { get; set;}
        [XmlElement( "Length" )]
        public  double                   Length        { get; set;}
        [XmlElement( "Height" )]
        public  double                   Height        { get; set;}
        [XmlElement( "Width" )]
        public  double                   Width         { get; set;}
        [XmlElement( "LeftOverhang" )]      
        public  double                   LeftOverhang  { get; set;}
        [XmlElement( "MinHeight" )]      
        public  double                   MinHeight     { get; set;}
        [XmlElement( "LeftDelta" )]         
        public  double                   LeftDelta     { get; set;}
        [XmlElement( "RightDelta" )]        
        public  double                   RightDelta    { get; set;}
        [XmlElement( "EdgeType" )]          
        public  EEdgeType              EdgeType      { get; set;}
        [XmlElement( "EdgeLength" )]        
        public  double                   EdgeLength    { get; set;}
        [XmlElement( "LedgeDepth" )]        
        public  double                   LedgeDepth    { get; set;}
        [XmlElement( "LedgeWidth" )]        
        public  double                   LedgeWidth    { get; set;}
        [XmlElement( "BottomLength" )]      
        public  double                   BottomLength  { get; set;}
        [XmlElement( "BottomWidth" )]       
        public  double                   BottomWidth   { get; set;}
        [XmlElement( "BottomHeigth" )]      
        public  double                   BottomHeigth  { get; set;}
        [XmlElement( "MiddleLength" )]      
        public  double                   MiddleLength  { get; set;}
        [XmlElement( "SectItems" )]         
        public  CapSectionItems          SectItems     { get; set;}
        [XmlElement( "ColumnList" )]        
        public  ColumnItemList           ColumnList   { get; set;}
        [XmlElement( "StrutList" )]         
        public  StrutItemList            StrutList    { get; set;}
        [XmlElement( "PileList" )]          
        public  PileItemList             PileList     { get; set;}
        [XmlElement( "Material" )]          
        public  MaterialItem             Material    { get; set;}
    }

    /// <summary>
    /// One sample of the cap cross-section. Along and Width are public fields rather than
    /// properties; XmlSerializer reads and writes both kinds the same way.
    /// </summary>
    [Serializable]
    public class CapSectionItem
    {
        [XmlElement( "Along" )]
        public  double          Along;
        [XmlElement( "Width" )]   
        public  double          Width;
        [XmlElement( "Height" )]
        public  double          Height { get; set;}
        public CapSectionItem() {}
        /// <summary>
        /// All three members are doubles, so the copy is fully independent of the source.
        /// </summary>
        public CapSectionItem( CapSectionItem val )
        {
            Along    = val.Along;
            Width    = val.Width;
            Height   = val.Height;
        }
    };


    /// <summary>
    /// Wrapper around the cap section samples. Because [XmlElement] is placed on the list itself,
    /// each entry is written as a repeated SectionItem element directly inside SectItems, with no
    /// extra container element.
    /// </summary>
    [Serializable]
    public class CapSectionItems
    {
        [XmlElement( "SectionItem" )]
        public    List<CapSectionItem> Sections   { get; set;}
        public CapSectionItems()                    
        {
            Sections = new List<CapSectionItem>();   
        }
        
        public int GetNumberOfSections() 
        {
            return Sections.Count;
        }

        /// <summary>
        /// No bounds check, so an index outside 0..Count-1 throws ArgumentOutOfRangeException from
        /// List.
        /// </summary>
        public CapSectionItem GetSectionItemByIndex( Int32 idx ) 
        {
            return Sections[idx];
        }
    }

    /// <summary>
    /// Geometry, placement (DistX, DistZ, Rotation) and batter of one pile, all stored as doubles.
    /// The C# property names differ from some XML names, for example PileShape is written as Shape
    /// and PileLength as Length.
    /// </summary>
    [Serializable]
    public struct PileItem
    { 
        [XmlElement( "Shape" )]
        public EPileShape      PileShape    { get; set;}
        [XmlElement( "Length" )]             
        public double          PileLength   { get; set;}
        [XmlElement( "Depth" )]              
        public double          PileDepth    { get; set;}
        [XmlElement( "Width" )]              
        public double          PileWidth    { get; set;}
        [XmlElement( "EmbedLength" )]        
        public double          EmbedLength  { get; set;}
        [XmlElement( "ThickInside" )]        
        public double          ThickInside  { get; set;}
        [XmlElement( "ThickOutside" )]       
        public double          ThickOutside { get; set;}
        [XmlElement( "Rotation" )]           
        public double          Rotation     { get; set;}
        [XmlElement( "DistX" )]              
        public double          DistX        { get; set;}
        [XmlElement( "DistZ" )]              
        public double          DistZ        { get; set;}
        [XmlElement( "BatterX" )]            
        public double          BatterX      { get; set;}
        [XmlElement( "BatterZ" )]            
        public double          BatterZ      { get; set;}
    }

    /// <summary>
    /// Holds the piles of one pier cap. Items are structs, so GetPileItemByIndex returns a copy and
    /// changing that copy does not change the stored entry.
    /// </summary>
    [Serializable]
    public class PileItemList
    {
        [XmlElement( "PileItem" )]
        public List<PileItem> Piles         { get; set;}

        public PileItemList()
        {
            Piles = new List<PileItem>();
        }

        public int GetNumberOfPiles() 
        {
            return Piles.Count;
        }

        public PileItem GetPileItemByIndex( Int32 idx ) 
        {
            return Piles[idx];
        }
    }

    #endregion

    #region POI
    /// <summary>
    /// One named load result at a point of interest; LoadType uses ELoadType, whose Undefined value
    /// is -1.
    /// </summary>
    [Serializable]
    public struct ResponseItem
    {
        [XmlElement( "LoadName" )]
        public string       LoadName    { get; set;}
        [XmlElement( "LoadType" )]
        public ELoadType    LoadType    { get; set;}
        [XmlElement( "Response" )]
        public double       Response    { get; set;}
    }

    [Serializable]
    public class ResponseItemList
    {
        [XmlElement( "ResponseItem" )]
        public List<ResponseItem> Responses { get; set;}

        public ResponseItemList()
        {
            Responses = new List<ResponseItem>();
        }

        public int GetNumberOfResponses() 
        {
            return Responses.Count;
        }
        
        public ResponseItem GetResponseItemByIndex( Int32 idx ) 
        {
            return Responses[idx];
        }
    }


    /// <summary>
    /// Only CamberDeflection is defined apart from Undefined; XmlSerializer writes these as member
    /// names, so renaming a member changes the XML it produces and accepts.
    /// </summary>
    public enum EPOIType
    {
        Undefined          = -1,
        CamberDeflection   = 0
    }

    /// <summary>
    /// A named location given both as a distance and as a fraction, with the responses computed
    /// there.
    /// </summary>
    [Serializable]
    public struct POIItem
    {
        [XmlElement( "Name" )]
        public string   Name    { get; set;}
        [XmlElement( "POIType" )]
        public EPOIType POIType { get; set;}
        [XmlElement( "Location" )]
        public double   Location { get; set;}
        [XmlElement( "LocationFraction" )]
        public double   LocationFraction { get; set;}
        [XmlElement( "ResponseList" )]
        public ResponseItemList ResponseList { get; set;}

        /// <summary>
        /// Creates the response list lazily, because a default POIItem has a null ResponseList.
        /// POIItem is a struct, so the new list and the added item land in the copy this is called
        /// on; calling it on an item read out of a List or returned by value leaves the stored item
        /// unchanged.
        /// </summary>
        public void AddRspItem( ResponseItem rspItem)
        {
            if( ResponseList == null )
            {
                ResponseList = new ResponseItemList();
            }
            ResponseList.Responses.Add(rspItem);
        }
    }
    #endregion

    #region Span Girders
    #region SpanItem

    /// <summary>
    /// A span between two supports, identified by SuppNameBeg and SuppNameEnd, which SpanItemList
    /// uses to find neighbouring spans. Each attribute sits on the same line as its member.
    /// </summary>
    [Serializable]
    public class SpanItem
    {
        [XmlElement( "SyncID" )]        public string      SyncID           { get; set;}
        [XmlElement( "Name" )]          public string      Name             { get; set;}
        [XmlElement( "StationBegin" )]  public double      StationBegin     { get; set;}
        [XmlElement( "StationEnd" )]    public double      StationEnd       { get; set;}
        [XmlElement( "OffsetBegin" )]   public double      OffsetBegin      { get; set;}
        [XmlElement( "OffsetEnd" )]     public double      OffsetEnd        { get; set;}

        [XmlElement( "SuppNameBeg" )]   public string      SuppNameBeg      { get; set;}
        [XmlElement( "SuppNameEnd" )]   public string      SuppNameEnd      { get; set;}
        /// <summary>
        /// Initialized inline, unlike the other lists in this file, so AddGirder works on a new
        /// SpanItem without any setup.
        /// </summary>
        [XmlElement( "GirderList" )]    public GirderItemList GirderList    = new GirderItemList();

        public SpanItem () {}
        /// <summary>
        /// Strings and doubles are copied, but GirderList is the same object as in the source, so
        /// girders added through AddGirder on either span show up in both.
        /// </summary>
        public SpanItem ( SpanItem val )
        {
            SyncID           = val.SyncID;
            Name             = val.Name;
            StationBegin     = val.StationBegin;
            StationEnd       = val.StationEnd;
            OffsetBegin      = val.OffsetBegin;
            OffsetEnd        = val.OffsetEnd;
            GirderList       = val.GirderList;
            SuppNameBeg      = val.SuppNameBeg;
            SuppNameEnd      = val.SuppNameEnd;
        }

        public void AddGirder( GirderItem girderItem )
        {
            GirderList.Girders.Add(girderItem);
        }
    } 
    #endregion  

    #region SpanItemList
    /// <summary>
    /// Ordered collection of spans; SpanItem is a class, so the lookups below return references to
    /// the stored spans, not copies.
    /// </summary>
    [Serializable]
    public class SpanItemList
    {
        [XmlElement( "Span" )] 
        public List<SpanItem> Spans { get; set;}

        public SpanItemList()
        {
            Spans = new List<SpanItem>();
        }

        public Int32 GetNumberOfSpans() 
        {
            return Spans.Count;
        }

        /// <summary>
        /// Returns null instead of throwing when idx is at or past the end: with 3 spans, idx 3
        /// gives null. A negative idx still reaches the list indexer and throws.
        /// </summary>
        public SpanItem GetSpanItemByIndex( Int32 idx ) 
        {
            SpanItem si = null;
            if ( idx < GetNumberOfSpans()) 
            {
                si = Spans[idx];
            }
            return si;
        }

        /// <summary>
        /// Finds the span that ends at the named support, that is the span before it. The loop does
        /// not stop at a match, so if several spans end at the same support the last one in the
        /// list is returned; null means no span ends there.
        /// </summary>
        public SpanItem GetPrevSpanItemBySupp( string suppName )
        {
            SpanItem si = null;
            for ( int i = 0; i < GetNumberOfSpans(); i++ ) 
            {
                if ( Spans[i].SuppNameEnd == suppName ) 
                {
                    si = Spans[i];
                }
            }
            return si;
        }

        /// <summary>
        /// Mirror of GetPrevSpanItemBySupp using SuppNameBeg: returns the last span that starts at
        /// the named support, or null if none does.
        /// </summary>
        public SpanItem GetNextSpanItemBySupp( string suppName ) 
        {
            SpanItem si = null;
            for ( int i = 0; i < GetNumberOfSpans(); i++ ) 
            {
                if ( Spans[i].SuppNameBeg == suppName ) 
                {
                    si = Spans[i];
                }
            }
            return si;
        }
    }
    #endregion  
    #endregion  

    #region Superstructure Section Item
    /// <summary>
    /// Base for superstructure sections: the shape is a list of polygons, each a list of points.
    /// XmlSerializer also writes these base members for SectionItem, which derives from this class.
    /// </summary>
    [Serializable]
    public class SectionItemBase
    {
        [XmlElement( "PolygonList" )]
        public List<PolygonShape> PolygonList  { get; set;}

        public SectionItemBase()
        {
            PolygonList = new List<PolygonShape>();
        }
       
        public int GetNumberOfPolygonList() 
        {
            return PolygonList.Count;
        }
        public PolygonShape GetPolygonItemByIndex( Int32 idx ) 
        {
            return PolygonList[idx];
        }
    }

    /// <summary>
    /// A 2D point in the section plane; being a struct, each point is stored by value inside its
    /// polygon's list.
    /// </summary>
    [Serializable]
    public struct PointShape
    {
        [XmlElement( "X" )]
        public double X { get; set;}
        [XmlElement( "Y" )]
        public double Y { get; set;}
    }

    /// <summary>
    /// One closed outline of a section, held as an ordered list of points; GetPointItemByIndex
    /// returns a copy of the point.
    /// </summary>
    [Serializable]
    public class PolygonShape
    {
        [XmlElement( "PointShapeList" )]
        public List<PointShape> PointShapeList  { get; set;}

        public PolygonShape()
        {
            PointShapeList = new List<PointShape>();
        }

        public int GetNumberOfPoints() 
        {
            return PointShapeList.Count;
        }
        
        public PointShape GetPointItemByIndex( Int32 idx ) 
        {
            return PointShapeList[idx];
        }
    };

    /// <summary>
    /// Section at a station along the superstructure, adding depth, variation, CIP properties and
    /// material to the inherited polygons. Station is a public field while the rest are properties.
    /// </summary>
    [Serializable]
    public class SectionItem : SectionItemBase
    {
        [XmlElement( "Station" )] 
        public double                 Station   ;
        [XmlElement( "Type" )]
        public Int32                  Type      { get; set;}
        [XmlElement( "HLong" )]   
        public double                 HLong     { get; set;}
        [XmlElement( "Depth" )]   
        public double                 Depth     { get; set;}
        [XmlElement( "Variation" )]   
        public double                 Variation { get; set;}
        [XmlElement( "CIPSectionProp" )]   
        public CIPSectionItem         CIPSectionProp { get; set;}
        [XmlElement( "Material" )]  
        public MaterialItem           Material  { get; set;}
       

        public SectionItem () {}
        /// <summary>
        /// PolygonList is assigned by reference, so the copy and the source share the same polygon
        /// objects. CIPSectionProp and Material are copied as they are, so if either type is a
        /// class the copy shares that object too.
        /// </summary>
        public SectionItem ( SectionItem val )
        {
            Type              = val.Type;
            Station           = val.Station;
            HLong             = val.HLong;
            Depth             = val.Depth;
            Variation         = val.Variation;
            PolygonList       = val.PolygonList;
            CIPSectionProp    = val.CIPSectionProp;
            Material          = val.Material;
        }
    };


    /// <summary>
    /// Wrapper around superstructure sections, written as repeated SectionItem elements. It has the
    /// same shape as CapSectionItems but holds SectionItem, not CapSectionItem.
    /// </summary>
    [Serializable]
    public class SectionItems
    {
        [XmlElement( "SectionItem" )]
        public List<SectionItem> Sections   { get; set;}

        public SectionItems()
        {
            Sections = new List<SectionItem>();
        }
        
        public int GetNumberOfSections() 
        {
            return Sections.Count;
        }

        public SectionItem GetSectionItemByIndex( Int32 idx ) 
        {
            return Sections[idx];
        }
    }
    #endregion  

    #region Abutment
    #region Support Item
    /// <summary>
    /// Beam seat dimensions held in public fields. SeatOrinetation is an int, so its allowed codes
    /// are not stated here.
    /// </summary>
    [Serializable]
    public struct BeamSeatItem
    {
        [XmlElement( "SeatOrinetation" )]
        public  int     SeatOrinetation;
        [XmlElement( "SeatW1" )]
        public  double  SeatW1;
        [XmlElement( "SeatW2" )]
        public  double  SeatW2;
        [XmlElement( "SeatD1" )]
        public  double  SeatD1;
        [XmlElement( "SeatD2" )]
        public  double  SeatD2;
        [XmlElement( "SeatThickness" )]
        public  double  SeatThickness;
    }
    
    /// <summary>
    /// One strut of a pier, placed by offsets from the cap and from the end, with its own material.
    /// </summary>
    [Serializable]
    public struct StrutItem
    { 
        [XmlElement( "OffsetFromCap" )]
        public  double          OffsetFromCap   { get; set;}
        [XmlElement( "EndOffset" )]            
        public  double          EndOffset       { get; set;}
        [XmlElement( "Height" )]               
        public  double          Height          { get; set;}
        [XmlElement( "Depth" )]                
        public  double          Depth           { get; set;}
        [XmlElement( "Material" )]
        public  MaterialItem    Material    { get; set;}
    }

    /// <summary>
    /// List of a pier's struts; since StrutItem is a struct, the index getter returns a copy.
    /// </summary>
    [Serializable]
    public class StrutItemList
    {
        [XmlElement( "StrutItem" )]
        public List<StrutItem> Struts { get; set;}

        public StrutItemList() 
        {
            Struts = new List<StrutItem>();
        }
        
        public int GetNumberOfStruts() 
        {
            return Struts.Count;
        }
        
        public StrutItem GetStrutItemByIndex( Int32 idx )  
        {
            return Struts[idx];
        }
    }

    /// <summary>
    /// The only enum in this file marked [Serializable]; XmlSerializer handles the others the same
    /// way without it.
    /// </summary>
    [Serializable]
    public enum EAbutmentType
    {
        PileCap  = 0,
        StemWall = 1
    }

    /*
    * Abutment alignment
    */
    public enum EAbutmentAlignment 
    {
        FrontWall      = 0,
        AbutmentCenter = 1,
        AbutmentBack   = 2,
    }

    #region Pier
    /// <summary>
    /// Cap shapes used by PierItem.Type. Because XML stores the member name, renaming a member here
    /// breaks existing files even though the number stays the same.
    /// </summary>
    public enum EPierCapType
    {
        Rectangle        =  0,
        Tapered          =  1,
        InvertedT        =  2,
        HammerHead       =  3,
        Wall             =  4,
        PileCap          =  5,
        IntegralCap      =  6,
        VariableCap      =  7
    }

    #endregion

    /// <summary>
    /// A support line at a station, holding bearings and, in the XML, at most one Abutment element
    /// and one Pier element. Both definitions are nullable structs, so a missing element
    /// deserializes as null rather than as a zeroed struct.
    /// </summary>
    [Serializable]
    public class SupportItem
    {
        [XmlElement( "SyncID" )]
        public string                    SyncID                   { get; set;}
        [XmlElement( "Name" )]
        public  string                   Name                     { get; set;}
        [XmlElement( "PierName" )]
        public string                    PierName                 { get; set;}
        [XmlElement( "SuppHorOffset" )]
        public  double                   SuppHorOffset            { get; set;}
        [XmlElement( "Station" )]          
        public  double                   Station                  { get; set;}
        [XmlElement( "Skew" )]             
        public  double                   Skew                     { get; set;}
        [XmlElement( "Direction" )]        
        public  double                   Direction                { get; set;}
        [XmlElement( "SuppType" )]         
        public ESupportType        SuppType                 { get; set;}

        [XmlElement( "BearingLineOffsetFirst" )]  
        public  double           BearingLineOffsetFirst   { get; set;}
        /// <summary>
        /// Nullable so that a support with only one bearing line can leave it out; the method below
        /// keeps it out of the XML when it is null.
        /// </summary>
        [XmlElement( "BearingLineOffsetSecond" )]  
        public  double?           BearingLineOffsetSecond  { get; set;}
        /// <summary>
        /// XmlSerializer calls a public bool ShouldSerializeX method for member X and skips writing
        /// X when it returns false.
        /// </summary>
        public  bool             ShouldSerializeBearingLineOffsetSecond()
        {
            return (BearingLineOffsetSecond == null)?false:true;
        }


        [XmlElement( "BearingList" )]    
        public BearingItemList         BearingList              { get; set;}
        [XmlElement( "MinBeamSeatThick" )]
        public  double                   MinBeamSeatThick         { get; set;}
        [XmlElement( "AutoComputeBeamSeat" )]
        public  Int32                    AutoComputeBeamSeat      { get; set;}

        /// <summary>
        /// Written only when it has a value, through ShouldSerializeAbutDefinition below.
        /// </summary>
        [XmlElement( "Abutment" )]
        public AbutmentItem?             AbutDefinition            { get; set;}
        public bool                     ShouldSerializeAbutDefinition()
        {
            return (AbutDefinition == null)?false:true;
        }
        [XmlElement( "Pier" )]
        public   PierItem?               PierDefinition            { get; set;}
        public bool                     ShouldSerializePierDefinition()
        {
            return (PierDefinition == null)?false:true;
        }

        public SupportItem () {}
        /// <summary>
        /// Copies every member. Nullable values keep their null or hold a copy of the struct, but
        /// BearingList and the lists inside a copied PierItem are the same objects as in the
        /// source.
        /// </summary>
        public SupportItem ( SupportItem val )
        {
            SyncID                   = val.SyncID ;
            Name                     = val.Name                      ;
            PierName                 = val.PierName                  ;
            SuppHorOffset            = val.SuppHorOffset             ;
            Station                  = val.Station                   ;
            Skew                     = val.Skew                      ;
            Direction                = val.Direction                 ;
            SuppType                 = val.SuppType                  ;
            BearingLineOffsetFirst   = val.BearingLineOffsetFirst    ;
            BearingLineOffsetSecond  = (val.BearingLineOffsetSecond == null)?null :val.BearingLineOffsetSecond;
            BearingList              = val.BearingList               ;
            MinBeamSeatThick         = val.MinBeamSeatThick          ;
            AutoComputeBeamSeat      = val.AutoComputeBeamSeat       ;
            AbutDefinition           = (val.AbutDefinition == null)?null : val.AbutDefinition ;
            PierDefinition           = (val.PierDefinition == null)?null : val.PierDefinition ;
        }

    }

    #region Support List

    /// <summary>
    /// All supports of the model. The name lookups below treat Name as the pier line name and
    /// return the first match.
    /// </summary>
    [Serializable]
    public class SupportItemList
    {
        [XmlElement( "Support" )]
        public List<SupportItem> Supports { get; set;}

        public SupportItemList()         
        {
            Supports = new List<SupportItem>();
        }
        public int GetNumberOfSupports()
        { 
            return Supports.Count;
        }
        public SupportItem GetSupportItemByIndex( Int32 idx ) 
        {
            return Supports[idx];
        }

        /// <summary>
        /// Returns the PierName of the first support whose Name equals pierLineName; if none
        /// matches, the input is returned unchanged. For example, with a support named "P1" whose
        /// PierName is "Pier 1", "P1" gives "Pier 1", while "P9" gives "P9".
        /// </summary>
        public string GetPierNameByPierLineName( string pierLineName )
        {
            string pName = pierLineName;
            foreach( SupportItem support in Supports )
            {
                // A support with an empty Name is never matched, so an empty input always falls
                // through to the default.
                if ( support.Name == pierLineName && support.Name != string.Empty)
                {
                    return(support.PierName);
                }
            }
            return(pName);
        }
        /// <summary>
        /// Same search as GetPierNameByPierLineName, but returns Station; when nothing matches it
        /// returns 0.0, which a caller cannot tell apart from a support really at station 0.
        /// </summary>
        public double GetPierStationByPierLineName( string pierLineName )
        {
            double pStation = 0.0;
            foreach( SupportItem support in Supports )
            {
                if ( support.Name == pierLineName && support.Name != string.Empty)
                {
                    return(support.Station);
                }
            }
            return(pStation);
        }
    }
    #endregion
    
    #endregion
    #endregion

    #region Girder Section Definition
    #region General
    /// <summary>
    /// Where a cross frame component sits relative to its reference: upstation, downstation or
    /// mirrored, with None as 0.
    /// </summary>
    public enum CrossFrameCmpPosition
    {
        None         = 0,
        Upstation    = 1,
        Downstation  = 2,
        Mirrored     = 3
    }

    #region CrossFrameType
    /// <summary>
    /// Cross frame layouts: X, V, inverted V, or a solid diaphragm.
    /// </summary>
    public enum CrossFrameType
    {
        FrameX         = 0,
        FrameV         = 1,
        FrameInvertV   = 2,
        FrameDiaphragm = 3
    }

    /// <summary>
    /// Same member names and numbers as CrossFrameType, so a cast between the two keeps the meaning
    /// only while both stay identical.
    /// </summary>
    public enum ECrossFrameType
    {
        FrameX         = 0,
        FrameV         = 1,
        FrameInvertV   = 2,
        FrameDiaphragm = 3
    }
    #endregion
    #region CrossFrameCmpPattern
    /// <summary>
    /// The parts a cross frame can be made of, struts and plates, with Undefined as 0.
    /// </summary>
    public enum CrossFrameCmpPatternType
    {
        Undefined        = 0,
        TopStrut         = 1,
        BtmStrut         = 2,
        LeftDiagStrut    = 3,
        RightDiagStrut   = 4,
        TopLeftPlate     = 5,
        TopRightPlate    = 6,
        BtmLeftPlate     = 7,
        BtmRightPlate    = 8,
        CenterPlate      = 9
    }

    /// <summary>
    /// Only two directions; unlike CrossFrameCmpPosition there is no None value.
    /// </summary>
    public enum CrossFrameOrientation
    {
        Upstation    = 0,
        Downstation  = 1
    }

    /// <summary>
    /// How a cross frame's position is tied to the beams on each side; NotDefined is 0, the default
    /// for an unset field.
    /// </summary>
    public enum CrossFramePositionLock
    {
        NotDefined            = 0,
        NormalToLeftBeam      = 1,
        NormalToRightBeam     = 2,
        UseLeftBeamDistForBoth= 3
    }
    #endregion
    #region StiffenerPattern

    /// <summary>
    /// Reusable stiffener definition, referenced from StiffenerItem by Guid. The Guid property is a
    /// string, so no format is checked here.
    /// </summary>
    [Serializable]
    public class StiffenerPattern
    {
        [XmlElement( "Guid" )]
        public string       Guid                { get; set;}
        [XmlElement( "Name" )]
        public  string       Name                { get; set;}
        [XmlElement( "Width" )]
        public  double       Width               { get; set;}
        [XmlElement( "Thickness" )]
        public  double       Thickness           { get; set;}
        [XmlElement( "Type" )]
        public  StiffenerType  Type             { get; set;}
        [XmlElement( "Material" )]       
        public  MaterialItem   Material         { get; set;}
        [XmlElement( "TopInnerH" )]
        public  double       TopInnerH           { get; set;}
        [XmlElement( "TopInnerV" )]
        public  double       TopInnerV           { get; set;}
        [XmlElement( "TopOuterH" )]
        public  double       TopOuterH           { get; set;}
        [XmlElement( "TopOuterV" )]
        public  double       TopOuterV           { get; set;}
        [XmlElement( "BottomInnerH" )]
        public  double       BottomInnerH        { get; set;}
        [XmlElement( "BottomInnerV" )] 
        public  double       BottomInnerV        { get; set;}
        [XmlElement( "BottomOuterH" )] 
        public  double       BottomOuterH        { get; set;}
        [XmlElement( "BottomOuterV" )]  
        public  double       BottomOuterV        { get; set;}
    }

    /// <summary>
    /// Note the element name is StiffenerPatterns, the same as the list, so each pattern is written
    /// as a repeated StiffenerPatterns element.
    /// </summary>
    [Serializable]
    public class StiffenerPatternList
    {
        [XmlElement( "StiffenerPatterns" )]
        public List<StiffenerPattern> StiffenerPatterns { get; set;} 
        public StiffenerPatternList(){ StiffenerPatterns = new List<StiffenerPattern>(); }
        public int GetNumberOfStiffenerPatterns(){ return StiffenerPatterns.Count; }
        public StiffenerPattern GetStiffenerPatternByIndex(Int32 idx){ return StiffenerPatterns[idx]; }
    }
    #endregion

    #region StiffenerItemList
    /// <summary>
    /// One placed stiffener. It points to its pattern through PatternGuid and to a beam segment
    /// through BeamSegmentCollectionKey; both are plain strings and nothing here checks that they
    /// resolve.
    /// </summary>
    [Serializable]
    public class StiffenerItem
    {
        [XmlElement( "PatternGuid" )]
        public string       PatternGuid           { get; set;}
        [XmlElement( "BeamSegmentCollectionKey" )]
        public string       BeamSegmentCollectionKey { get; set;}
        /// <summary>
        /// Presumably selects whether AbsoluteLocation or RatioLocation applies; both are always
        /// stored and serialized.
        /// </summary>
        [XmlElement( "LocationType" )]
        public LocationType LocationType          { get; set;}
        [XmlElement( "AbsoluteLocation" )]
        public  double       AbsoluteLocation      { get; set;}
        [XmlElement( "RatioLocation" )]
        public  double       RatioLocation         { get; set;}
        [XmlElement( "SideOfWeb" )]
        public  SideOfWeb    SideOfWeb             { get; set;}
        [XmlElement( "DistanceFromTop" )]
        public  double       DistanceFromTop       { get; set;}
        [XmlElement( "DistanceFromBottom" )]
        public  double       DistanceFromBottom    { get; set;}
        [XmlElement( "CrossFrame" )]
        public  bool         CrossFrame            { get; set;}
        public StiffenerItem()                              {}
    }

    /// <summary>
    /// List of placed stiffeners, each written as a repeated Stiffeners element.
    /// </summary>
    [Serializable]
    public class StiffenerItemList
    {
        [XmlElement( "Stiffeners" )]
        public List<StiffenerItem> Stiffeners { get; set;}
        public StiffenerItemList(){ Stiffeners = new List<StiffenerItem>();}
        public int GetNumberOfStiffeners(){ return Stiffeners.Count; }
        public StiffenerItem GetStiffenerItemByIndex( Int32 idx ){ return Stiffeners[idx]; }
    }
    #endregion
    #endregion
    #endregion

    #region Response Definition
    /// <summary>
    /// Load cases attached to ResponseItem. Prefixes split precast (Prec), composite (Comp) and
    /// steel cases; Undefined is -1 so that it differs from the first real case, Prestress at 0.
    /// </summary>
    public enum ELoadType
    {
        ltUndefined             = -1,
        ltPrestress             = 0,
        ltSelfWt                = 1,
        ltDeckAndHaunch         = 2,
        ltDiaphragm             = 3, 
        ltPrecDC                = 4,
        ltPrecDW                = 5,
        ltCompDC                = 6,
        ltCompDW                = 7,
        ltPrecDLADL             = 8,
        ltCompDLADL             = 9,
        ltPrecG                 = 10,
        ltCompSG                = 11,
        ltPrecDFPC              = 12,
        ltPrecDSW               = 13,
        ltPrecDCIP              = 14,
        ltCompDFPC              = 15,
        ltCompDWS               = 16,
        ltCompDCIP              = 17,
        ltSteelDeadLoadDC1          = 18,
        ltSteelSuperimposedDeadLoadDC2  = 19,
        ltSteelUtilitiesDeadLoadDW      = 20,
        ltSteelUniformTemperatureLoad   = 21,
        ltSteelWindLoad                 = 22,
        ltSteelGeomCamb                 = 23,
        ltSteelAddtionalCamb            = 24
    }
    #endregion

    #region Shift Member Definition
    #region General

    /// <summary>
    /// Shape of a column's variation along its height; the members and numbers match
    /// EMemberVariation.
    /// </summary>
    public enum EColumnSectionVariation
    {
        None           = 0,
        Linear         = 1,
        ParabolicUp    = 2,
        ParabolicDown  = 3,
        CircularUp     = 4,
        CircularDown   = 5
    };

    /// <summary>
    /// Same members and numbers as EColumnSectionVariation, for members in general rather than only
    /// columns.
    /// </summary>
    public enum EMemberVariation
    {
        None           = 0,
        Linear         = 1,
        ParabolicUp    = 2,
        ParabolicDown  = 3,
        CircularUp     = 4,
        CircularDown   = 5
    };
    #endregion
    #endregion
    #region Shaft Member Definition

    /// <summary>
    /// One shaft with its type, size, clearance and material; a struct, so it is copied on
    /// assignment.
    /// </summary>
    [Serializable]
    public struct ShaftItem
    {
        [XmlElement( "ShaftType" )]
        public EShaftType ShaftType   { get; set;}
        [XmlElement( "Height" )]
        public  double      Height      { get; set;}
        [XmlElement( "Depth" )]     
        public  double      Depth       { get; set;}
        [XmlElement( "Width" )]     
        public  double      Width       { get; set;}
        [XmlElement( "Clearance" )]
        public  double      Clearance   { get; set;}
        [XmlElement( "Material" )]
        public  MaterialItem    Material    { get; set;}
    }

    #endregion
    #region Material Definition
    /// <summary>
    /// Which part a member or material belongs to; Undefined is -1 and Library is 0.
    /// </summary>
    public enum EMemberType
    {
        Undefined        = -1,
        Library          = 0,
        Web              = 1,
        TopFlange        = 2,
        BottomFlange     = 3,
        TopPlate         = 4,
        BottomPlate      = 5
    }

    /// <summary>
    /// Material kind; Undefined is -1, so a zero-initialized value means Concrete, not Undefined.
    /// </summary>
    public enum EMaterialType
    {
        Undefined        = -1,
        Concrete         = 0,
        Steel            = 1
    }

    /// <summary>
    /// Edge treatment used by PierItem.EdgeType together with EdgeLength; None is 0, the default.
    /// </summary>
    public enum EEdgeType
    {
        None             = 0,
        Chamfer          = 1,
        Fillet           = 2
    }

    /// <summary>
    /// Where a girder definition comes from; Undefined is -1, so a zero-initialized value means
    /// GirderLibrary.
    /// </summary>
    public enum EGirderSourceType
    {
        Undefined        = -1,
        GirderLibrary    = 0,
        SPC              = 1,
        Custom           = 2,
        BuiltUp          = 3
    }
    #endregion
}
