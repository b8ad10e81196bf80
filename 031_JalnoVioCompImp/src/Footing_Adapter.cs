/*
 * Wraps a FootingType object-model record behind the IFooting interface and converts lengths
 * between the caller's units and the units held in that record. The constructor fills the record
 * with defaults and works out one length factor. Every length setter multiplies by that factor and
 * sets the matching Specified flag, and every length getter divides by it. Child lists and
 * connections come back as new adapters: either the stored child object itself is handed to the
 * adapter, or the adapter's own object is filled from the stored one by an IDAL call. Child
 * setters store a fresh object filled from the argument's data. SelectAll passes a selection flag
 * through the IDAL and down into the child lists.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;
using System.Runtime.InteropServices;
     
namespace JalnoVio.Comp_Imp
{
   public class Footing_Adapter : IFooting
   {
      /// <summary>
      /// The wrapped record. Every accessor reads or writes it directly, and ObjModelData can swap
      /// it for another instance.
      /// </summary>
      FootingType  m_obj;
      IDAL       m_pDAL;
      Length.Type m_LengthUnits;
      /// <summary>
      /// Value of Length.As for 1.0 from the caller's length units to Meter. With a factor of 0.5,
      /// Width1(4.0) stores 2.0 and Width1() gives back 4.0.
      /// </summary>
      double      m_LengthFac;
      Force.Type  m_ForceUnits;
      double      m_ForceFac;  

      /// <summary>
      /// pDAL may be null. SelectAll then does nothing, but the setters for lists, connections and
      /// the crash wall call m_pDAL and would throw a NullReferenceException.
      /// </summary>
      public Footing_Adapter(IDAL pDAL,Length.Type LengthUnits,Force.Type ForceUnits)
      {
         m_obj = new FootingType();
         m_obj.Name = null;
         m_obj.PgmGen=false;
         m_obj.Selected=false;
         m_obj.SelectedSpecified=false;
         m_obj.ObjectID=null;
         m_obj.Health=OM_HealthType.Uninitialized;
         m_obj.ChangeLog=null;
         m_obj.Any=null;
         m_obj.OBMSyncID=null;
         m_obj.IntervalIn=null;
         m_obj.IntervalOut=null;
         m_obj.POIList=null;
         m_obj.XSectionList=null;
         m_obj.BegFixity=null;
         m_obj.EndFixity=null;
         // Type and Shape get Spread and Rectangular here, and their getters return these values
         // even before any setter runs.
         m_obj.Type= OM_FootingType.Spread;

         m_obj.Shape= OM_FootingShapesType.Rectangular;
         m_obj.ShapeSpecified=false;
         m_obj.Width1=0.0;
         m_obj.Width1Specified=false;
         m_obj.Width2=0.0;
         m_obj.Width2Specified=false;
         m_obj.Width3=0.0;
         m_obj.Width3Specified=false;
         m_obj.Width4=0.0;
         m_obj.Width4Specified=false;
         m_obj.StrapHeight=0;
         m_obj.StrapHeightSpecified=false;
         m_obj.Length=0.0;
         m_obj.LengthSpecified=false;
         m_obj.Radius=0.0;
         m_obj.RadiusSpecified=false;
         m_obj.Thickness=0.0;
         m_obj.ThicknessSpecified=false;
         m_obj.PileItemList=null;
         m_obj.Scour=0.0;
         m_obj.ScourSpecified=false;
         m_obj.SlopeHeight = 0.0;
         m_obj.SlopeHeightSpecified = false;
		 m_obj.TopWidth = 0.0;
         m_obj.TopWidthSpecified = false;
         m_obj.TopLength = 0.0;
         m_obj.TopLengthSpecified = false;
         m_pDAL = pDAL;
         m_LengthUnits = LengthUnits;
         m_LengthFac = EngrUnits.Length.As(1.0,LengthUnits,EngrUnits.Length.Type.Meter);
         m_ForceUnits = ForceUnits;
         m_ForceFac = Force.As(1.0,ForceUnits,Force.Type.Kilonewton);

      }

      // Inherited methods
      public virtual string     Name      (){ string tmp=""; string name = m_obj.Name; if (name != null){tmp=name;};return tmp;}
      /// <summary>
      /// A null name is stored as is and reads back from the getter as an empty string.
      /// </summary>
      public virtual void       Name      (string name){m_obj.Name = name;}
      /// <summary>
      /// A null or empty stored string reads as 0. Any other text goes through Convert.ToInt32,
      /// which throws FormatException if it is not a whole number. The setter stores the integer as
      /// its decimal string.
      /// </summary>
      public virtual int        IntervalIn(){int value=0;string tmp=m_obj.IntervalIn;if(tmp!=null && tmp.Length > 0){value=Convert.ToInt32(m_obj.IntervalIn);} return value;}
      public virtual void       IntervalIn(int interval){int tmp = interval;m_obj.IntervalIn = tmp.ToString();}
      public virtual int        IntervalOut(){int value=0;string tmp = m_obj.IntervalOut;if(tmp!=null && tmp.Length>0){value=Convert.ToInt32(m_obj.IntervalOut);}return value;}
      public virtual void       IntervalOut(int interval){int tmp = interval;m_obj.IntervalOut = tmp.ToString();}
      /// <summary>
      /// Returns null when no POI list is stored. Otherwise m_pDAL fills the new adapter's own
      /// CompPOIListType from the stored list. RealCompPOIList differs: it hands the stored list
      /// object itself to the adapter.
      /// </summary>
      public virtual ICompPOIList      CompPOIList(){ ICompPOIList  ptr=null;if(m_obj.POIList!=null){ptr=new CompPOIList_Adapter(m_pDAL,m_LengthUnits,m_ForceUnits);m_pDAL.CompPOIListTypeCopy((CompPOIListType)ptr.ObjModelData(), m_obj.POIList);}return ptr;}
      /// <summary>
      /// The argument's data is filled into a new CompPOIListType, which then replaces the stored
      /// list. A null argument throws NullReferenceException before the field changes, and the
      /// other list, connection and crash-wall setters behave the same way.
      /// </summary>
      public virtual void       CompPOIList(ICompPOIList pPOIList){CompPOIListType tmp = new CompPOIListType();m_pDAL.CompPOIListTypeCopy(tmp,(CompPOIListType)pPOIList.ObjModelData()); m_obj.POIList=tmp;}

      /// <summary>
      /// Unlike CompPOIList, this hands the stored XSectionList object itself to the new adapter,
      /// with no IDAL copy call.
      /// </summary>
      public virtual IXSectionList     XSectionList(){IXSectionList ptr=null;if(m_obj.XSectionList!=null){ ptr=new XSectionList_Adapter(m_pDAL,m_LengthUnits);ptr.ObjModelData(m_obj.XSectionList);}return ptr;}
      public virtual void       XSectionList(IXSectionList pXSectionList){XSectionListType tmp = new XSectionListType();m_pDAL.XSectionListTypeCopy(tmp,(XSectionListType)pXSectionList.ObjModelData()); m_obj.XSectionList=tmp;}

      /// <summary>
      /// The connection adapter takes the length units as an int. Null means no fixity is stored,
      /// and BegFixity and EndFixity both wrap their stored objects directly.
      /// </summary>
      public virtual IConnection BegFixity(){ IConnection ptr=null;if(m_obj.BegFixity!=null){ptr=new Connection_Adapter(m_pDAL,(int)m_LengthUnits);ptr.ObjModelData(m_obj.BegFixity);}  return ptr;}
      public virtual void       BegFixity(IConnection conn){ConnectionType tmp = new ConnectionType();m_pDAL.ConnectionTypeCopy(tmp,(ConnectionType) conn.ObjModelData()); m_obj.BegFixity =tmp;} 

      public virtual IConnection EndFixity(){IConnection ptr=null;if(m_obj.EndFixity!=null){ptr=new Connection_Adapter(m_pDAL,(int)m_LengthUnits);ptr.ObjModelData(m_obj.EndFixity);}return ptr;}
      public virtual void       EndFixity(IConnection conn){ConnectionType tmp = new ConnectionType();m_pDAL.ConnectionTypeCopy(tmp,(ConnectionType)  conn.ObjModelData()); m_obj.EndFixity = tmp;}

      /// <summary>
      /// Type and Shape cast between the interface enums and the OM_ enums by numeric value, so the
      /// members of each pair must keep matching values.
      /// </summary>
      public virtual FootingTypes Type(){return (FootingTypes)m_obj.Type;}
      public virtual void       Type(FootingTypes type){m_obj.Type=(OM_FootingType)type;m_obj.TypeSpecified=true;}
      public virtual FootingShapes Shape(){return (FootingShapes)m_obj.Shape;}
      public virtual void       Shape(FootingShapes shape){m_obj.Shape=(OM_FootingShapesType)shape;m_obj.ShapeSpecified=true;}
      public virtual double   Width1(){return m_obj.Width1/m_LengthFac;}
      public virtual void     Width1(double width){m_obj.Width1 = m_LengthFac*width;m_obj.Width1Specified=true;}
      public virtual double Width2(){return m_obj.Width2 / m_LengthFac;}
      public virtual void     Width2(double width) { m_obj.Width2 = m_LengthFac * width; m_obj.Width2Specified = true; }
      public virtual double    Width3(){return m_obj.Width3/m_LengthFac;}
      public virtual void    Width3(double width){m_obj.Width3 = m_LengthFac*width;m_obj.Width3Specified=true;}
      public virtual double    Width4(){return m_obj.Width4/m_LengthFac;}
      public virtual void      Width4(double width){m_obj.Width4 = m_LengthFac*width;m_obj.Width4Specified=true;}
      public virtual double StrapHeight() { return m_obj.StrapHeight / m_LengthFac; }
      public virtual void StrapHeight(double strapHeight) { m_obj.StrapHeight = m_LengthFac * strapHeight; m_obj.StrapHeightSpecified = true; }
      public virtual double    Length(){return m_obj.Length/m_LengthFac;}
      public virtual void      Length(double length){m_obj.Length=m_LengthFac*length;m_obj.LengthSpecified=true;}
      public virtual double    Radius(){return m_obj.Radius/m_LengthFac;}
      public virtual void      Radius(double radius){m_obj.Radius = m_LengthFac*radius;m_obj.RadiusSpecified=true;}
      public virtual double  Thickness(){return m_obj.Thickness/m_LengthFac;}
      public virtual void    Thickness(double thickness){m_obj.Thickness = m_LengthFac*thickness;m_obj.ThicknessSpecified=true;}
      /// <summary>
      /// As with CompPOIList, m_pDAL fills the adapter's own object from the stored piles.
      /// RealPileItemList wraps the stored list instead.
      /// </summary>
      public virtual IPileItemList    PileItemList(){ IPileItemList  ptr=null;if(m_obj.PileItemList!=null){ptr=new PileItemList_Adapter(m_pDAL,m_LengthUnits,m_ForceUnits); m_pDAL.PileItemListTypeCopy((PileItemListType)ptr.ObjModelData(),m_obj.PileItemList);}return ptr;}
      public virtual void      PileItemList(IPileItemList pPileItemList){PileItemListType tmp = new PileItemListType();m_pDAL.PileItemListTypeCopy(tmp,(PileItemListType)pPileItemList.ObjModelData());  m_obj.PileItemList = tmp;}
      public virtual IReinforcementItemList ReinforcementItemList(){ IReinforcementItemList  ptr=null; if(m_obj.ReinforcementItemList!=null ){ ptr=new ReinforcementItemList_Adapter(m_pDAL,m_LengthUnits,m_ForceUnits); m_pDAL.ReinforcementItemListTypeCopy((ReinforcementItemListType)ptr.ObjModelData(),m_obj.ReinforcementItemList);}return ptr;}
      public virtual void      ReinforcementItemList(IReinforcementItemList pReinforcementItemList){ReinforcementItemListType tmp = new ReinforcementItemListType();m_pDAL.ReinforcementItemListTypeCopy(tmp, (ReinforcementItemListType)pReinforcementItemList.ObjModelData()); m_obj.ReinforcementItemList = tmp;}

      /// <summary>
      /// GetScour divides by the same m_LengthFac that this multiplies by, so the two round-trip in
      /// caller units.
      /// </summary>
      public virtual void      SetScour(double scour){m_obj.Scour = m_LengthFac*scour;m_obj.ScourSpecified=true;}
      public virtual ICrashWallItem CrashWallInfo() 
      {
          ICrashWallItem obj = null; 
          if(m_obj.CrashWallInfo!=null) {obj = new CrashWallItem_Adapter(m_pDAL,m_LengthUnits); obj.ObjModelData(m_obj.CrashWallInfo);} 
          return obj;
      }
      public virtual void      CrashWallInfo(ICrashWallItem pCrashWall) 
          {CrashWallItemType tmp = new CrashWallItemType();m_pDAL.CrashWallItemTypeCopy(tmp,(CrashWallItemType)pCrashWall.ObjModelData()); m_obj.CrashWallInfo = tmp;} 
      public virtual double SlopeHeight() { return m_obj.SlopeHeight / m_LengthFac; }
      public virtual void SlopeHeight(double slopeHeight) { m_obj.SlopeHeight = m_LengthFac * slopeHeight; m_obj.SlopeHeightSpecified = true; }
      public virtual double TopWidth() { return m_obj.TopWidth / m_LengthFac; }
      public virtual void TopWidth(double width) { m_obj.TopWidth = m_LengthFac * width; m_obj.TopWidthSpecified = true; }
      public virtual double TopLength() { return m_obj.TopLength / m_LengthFac; }
      public virtual void TopLength(double length) { m_obj.TopLength = m_LengthFac * length; m_obj.TopLengthSpecified = true; }

      /// <summary>
      /// The Real variants hand the stored list object itself to the adapter. SelectAll uses them
      /// so that it selects the lists this footing holds, not objects filled by an IDAL call.
      /// </summary>
      public virtual ICompPOIList      RealCompPOIList(){ ICompPOIList  ptr=null;if(m_obj.POIList!=null){ptr=new CompPOIList_Adapter(m_pDAL,m_LengthUnits,m_ForceUnits);  ptr.ObjModelData(m_obj.POIList);}return ptr;}
      public virtual IPileItemList    RealPileItemList(){ IPileItemList  ptr=null;if(m_obj.PileItemList!=null){ptr=new PileItemList_Adapter(m_pDAL,m_LengthUnits,m_ForceUnits);  ptr.ObjModelData(m_obj.PileItemList);}return ptr;}
      public virtual IReinforcementItemList RealReinforcementItemList(){ IReinforcementItemList  ptr=null; if(m_obj.ReinforcementItemList!=null ){ ptr=new ReinforcementItemList_Adapter(m_pDAL,m_LengthUnits,m_ForceUnits); ptr.ObjModelData(m_obj.ReinforcementItemList);}return ptr;}

      public virtual double    GetScour(){return m_obj.Scour/m_LengthFac;}
      /// <summary>
      /// After this, CompPOIList and RealCompPOIList return null until a new list is set.
      /// </summary>
      public virtual void      DeleteAllPOIs(){m_obj.POIList=null;}
      /// <summary>
      /// U1 marshals the flag as a single byte for unmanaged callers. Without an IDAL nothing is
      /// marked, not even this footing. Selection reaches cross sections, piles and reinforcement,
      /// but POIs, fixities and the crash wall are not visited.
      /// </summary>
      public virtual void      SelectAll([MarshalAs(UnmanagedType.U1)]bool TF)
      {
         IDAL pDAL = m_pDAL;
         if(pDAL!=null)
         {
            pDAL.Selected(this, TF);
            IXSectionList xsecList=XSectionList();
            if(xsecList!=null)xsecList.SelectAll(TF);
            IPileItemList pileList   = RealPileItemList();
            if(pileList!=null)pileList.SelectAll(TF);
            IReinforcementItemList rebarList = RealReinforcementItemList();
            if(rebarList!=null)rebarList.SelectAll(TF);
         }
      }
      public virtual BaseType   ObjModelData(){ return m_obj;}
      /// <summary>
      /// The cast throws InvalidCastException for any other BaseType. The new record's lengths are
      /// read as already being in the stored units, and the record replaces all defaults set by the
      /// constructor.
      /// </summary>
      public virtual void       ObjModelData(BaseType pObj){ m_obj = (FootingType)pObj;}
   }
}
