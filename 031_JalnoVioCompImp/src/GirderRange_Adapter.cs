/*
 * Wraps a GirderRangeType record behind the IGirderRange interface, converting offsets between the
 * caller's length unit and the stored unit and turning null text into empty strings. The
 * constructor fixes the unit factor once, so every getter and setter afterwards uses the same
 * scale. Setters also raise the matching Specified flag, which the XmlSerializer convention uses
 * to decide whether an optional value is written. Stations and girder lists come back as new
 * adapters around the stored data. Selection is pushed through the DAL to the range first and then
 * to its girder list.
 */
using System;
using System.Linq;

// needed for COM implementation
using System.Runtime.InteropServices;

using JalnoVio.DAL;
using JalnoVio.EngrUnits;

// 'generated' files created from C Sharp Xml Serializer

namespace JalnoVio.Comp_Imp
{
   public class GirderRange_Adapter : IGirderRange
   {
	   // data
      private GirderRangeType m_obj;
      /// <summary>
      /// Data access layer used for girder list copies and for selection; SelectAll does nothing
      /// when it is null.
      /// </summary>
      IDAL m_pDAL;

      // units
      private Length.Type m_LengthUnits;
      /// <summary>
      /// Result of Length.As(1, m_LengthUnits, Millimeter). Setters multiply by it and getters
      /// divide by it, so with a factor of 1000 an offset of 2.5 is stored as 2500 and read back as
      /// 2.5.
      /// </summary>
      private double m_LengthFac;

      public GirderRange_Adapter(IDAL pDAL, Length.Type LengthUnits)
      {
         // Optional values start at zero or null with their Specified flags false, so none of them
         // is serialized until a setter runs.
         m_obj = new GirderRangeType();
         m_obj.Name = null;
         m_obj.PgmGen = false;
         m_obj.Selected = false;
         m_obj.SelectedSpecified = false;
         m_obj.ObjectID = null;
         m_obj.Health = OM_HealthType.Healthy;
         m_obj.ChangeLog = null;
         m_obj.Any = null;
         m_obj.OBMSyncID = null;
         m_obj.BegStation = null;
         m_obj.BegOffset = 0;
         m_obj.BegOffsetSpecified = false;
         m_obj.BegOffsetCoordSystem = OM_MeasureType.SKEWED;
         m_obj.BegOffsetCoordSystemSpecified = false;
         m_obj.BegSuppName = null;
         m_obj.EndStation = null;
         m_obj.EndOffset = 0;
         m_obj.EndOffsetSpecified = false;
         m_obj.EndOffsetCoordSystem = OM_MeasureType.SKEWED;
         m_obj.EndOffsetCoordSystemSpecified = false;
         m_obj.EndSuppName = null;
         m_obj.GirderItemList = null;
         m_obj.BridgeUnitNo = null;
         m_obj.BridgeUnitType = OM_BridgeUnitType.Non_continuous;
         m_obj.BridgeUnitTypeSpecified = false;

         m_pDAL = pDAL;

         m_LengthUnits = LengthUnits;
         m_LengthFac = Length.As(1, LengthUnits, Length.Type.Millimeter);
      }


      // ILeapComp
      public virtual string Name()
      {
         // A missing name comes back as an empty string, never null.
         string val = "";
         string name = m_obj.Name;
         if (name != null)
         {
            val = name;
         }
         return val;
      }
      public virtual void Name(string name)
      {
         m_obj.Name = name;
      }

      public virtual IStation BegStation()
      {
         IStation val = null;
         if (null != m_obj.BegStation)// because this is a class there's a chance this could be null
         {
            // create an adapter to return
            val = new Station_Adapter(m_LengthUnits);

            // pass the internal data to it
            val.ObjModelData(m_obj.BegStation);
         }
         return val;
      }
      public virtual void BegStation(IStation pSta)
      {
         // Stores a clone of the caller's station data rather than the caller's object; a null
         // pSta throws.
         m_obj.BegStation = ((StationType)pSta.ObjModelData().Clone());
      }
      public virtual double BegOffset()
      {
          double val = m_obj.BegOffset;
          // BegOffsetSpecified is not checked, so an offset that was never set reads as 0.
          return val / m_LengthFac;
      }
      public virtual void BegOffset(double offset)
      {
          m_obj.BegOffset = m_LengthFac * offset;
          m_obj.BegOffsetSpecified = true;
      }
      public virtual MeasureTypes BegOffsetCoordSystem()
      {
          // The cast goes by underlying value, so MeasureTypes and OM_MeasureType must keep
          // matching numbers.
          MeasureTypes val = (MeasureTypes)m_obj.BegOffsetCoordSystem;
          return val;
      }
      public virtual void BegOffsetCoordSystem(MeasureTypes system)
      {
          m_obj.BegOffsetCoordSystem = (OM_MeasureType)system;
          m_obj.BegOffsetCoordSystemSpecified = true;
      }
      public virtual string BegSuppName()
      {
         string val = "";
         string rName = m_obj.BegSuppName;
         if (rName != null)
         {
            val = rName;
         }
         return val;
      }
      public virtual void BegSuppName(string refName)
      {
         m_obj.BegSuppName = refName;
      }

      /// <summary>
      /// Mirrors BegStation: returns null when no end station is stored, otherwise a new adapter
      /// given the stored data.
      /// </summary>
      public virtual IStation EndStation()
      {
         IStation val = null;
         if (null != m_obj.EndStation)// because this is a class there's a chance this could be null
         {
            // create an adapter to return
            val = new Station_Adapter(m_LengthUnits);

            // pass the internal data to it
            val.ObjModelData(m_obj.EndStation);
         }
         return val;
      }
      public virtual void EndStation(IStation pSta)
      {
         m_obj.EndStation = ((StationType)pSta.ObjModelData().Clone());
      }
      public virtual double EndOffset()
      {
         double val = m_obj.EndOffset;
         return val / m_LengthFac;
      }
      public virtual void EndOffset(double offset)
      {
         m_obj.EndOffset = m_LengthFac * offset;
         m_obj.EndOffsetSpecified = true;
      }
      public virtual MeasureTypes EndOffsetCoordSystem()
      {
         MeasureTypes val = (MeasureTypes)m_obj.EndOffsetCoordSystem;
         return val;
      }
      public virtual void EndOffsetCoordSystem(MeasureTypes system)
      {
         m_obj.EndOffsetCoordSystem = (OM_MeasureType)system;
         m_obj.EndOffsetCoordSystemSpecified = true;
      }
      public virtual string EndSuppName()
      {
         string val = "";
         string rName = m_obj.EndSuppName;
         if (rName != null)
         {
            val = rName;
         }
         return val;
      }
      public virtual void EndSuppName(string refName)
      {
         m_obj.EndSuppName = refName;
      }

      public virtual IGirderList GirderList()
      {
         IGirderList val = null;
         if (null != m_obj.GirderItemList) // because this is a class there's a chance this could be null
         {
            // create an adapter to return
            val = new GirderList_Adapter(m_pDAL, m_LengthUnits);

            // copy the contents from the internal implementation data structure to the adapter
            m_pDAL.GirderListTypeCopy((GirderListType)val.ObjModelData(), m_obj.GirderItemList);
         }
         return val;
      }
      public virtual void GirderList(IGirderList pGirderList)
      {
         // A fresh list is filled and then assigned, so the stored list is a new object and not
         // the caller's. A null pGirderList or m_pDAL throws.
         GirderListType girderLst = new GirderListType();

         // copy the contents from the girder list to the local girder list
         m_pDAL.GirderListTypeCopy(girderLst, (GirderListType)pGirderList.ObjModelData());

         // assign the local girder list to the internal implementation data structure
         m_obj.GirderItemList = girderLst;
      }

      public virtual int BridgeUnitNo()
      {
         int val = 0;

	      string text = m_obj.BridgeUnitNo;
	      // Null or empty text gives 0. Other text goes through Convert.ToInt32, which throws
	      // FormatException if it is not a whole number; for example, "3" gives 3.
	      if (null != text && text.Length > 0)
	      {
		      val = Convert.ToInt32(m_obj.BridgeUnitNo);
         }
         return val;
      }
      public virtual void BridgeUnitNo(int val)
      {
         int tmp = val;
         // Stored as its decimal text, so 12 becomes "12".
         m_obj.BridgeUnitNo = tmp.ToString();
      }

      public virtual BridgeUnitTypes BridgeUnitType()
      {
         return (BridgeUnitTypes)m_obj.BridgeUnitType;
      }
      public virtual void BridgeUnitType(BridgeUnitTypes type)
      {
         m_obj.BridgeUnitType = (OM_BridgeUnitType)type;
         m_obj.BridgeUnitTypeSpecified = true;
      }

      public virtual IGirderList RealGirderList()
      {
         IGirderList val = null;
         if (null != m_obj.GirderItemList) // because this is a class there's a chance this could be null
         {
            // create an adapter to return
            val = new GirderList_Adapter(m_pDAL, m_LengthUnits);

            // pass the internal data to it
            val.ObjModelData(m_obj.GirderItemList);
         }
         return val;
      }

      /// <summary>
      /// TF is marshalled as a one-byte boolean for COM callers. The range is marked through the
      /// DAL first, then the call recurses into its girder list when one exists.
      /// </summary>
      public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
      {
         if (null != m_pDAL)
         {
            m_pDAL.Selected(this, TF);
            IGirderList girderList = RealGirderList();
            if (null != girderList)
               girderList.SelectAll(TF);
         }
      }
      public virtual BaseType ObjModelData()
      {
         return m_obj;
      }
      public virtual void ObjModelData(BaseType pObj)
      {
         // Replaces the whole backing record. An argument that is not a GirderRangeType throws
         // InvalidCastException; a null one is accepted but makes later getters throw.
         m_obj = (GirderRangeType)pObj;
      }
   }
}
