using System;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace JalnoVio.Comp_Imp
{
    public class DropCapBentPile_Adapter : DAL.IDropCapBentPile
    {
        private DropCapBentPileType m_obj;
        private DAL.IDAL m_pDAL;
        private EngrUnits.Length.Type m_LengthUnits;
        private double m_LengthFac;
        private EngrUnits.Force.Type m_ForceUnits;
        private double m_ForceFac;

        public DropCapBentPile_Adapter(DAL.IDAL pDAL, EngrUnits.Length.Type LengthUnits, EngrUnits.Force.Type ForceUnits) : 
               base()
        {
            {
                // Every optional value starts with its Specified flag false, so XML serialization
                // leaves it out until a setter runs. Each setter below sets the matching flag to
                // true.
                var withBlock = new DropCapBentPileType();
                this.m_obj = withBlock;
                withBlock.Name = null;
                withBlock.PgmGen = false;
                withBlock.Selected = false;
                withBlock.SelectedSpecified = false;
                withBlock.ObjectID = null;
                withBlock.Health = OM_HealthType.Healthy;
                withBlock.ChangeLog = null;
                withBlock.Any = null;
                withBlock.OBMSyncID = null;
                withBlock.ColumnItemList = null;
                withBlock.Bearing = null;
                withBlock.Station = null;
                withBlock.XYZLocation = null;
                withBlock.Specs = OM_SpecType.AASHTO_LRFD;
                withBlock.SpecsSpecified = false;
                withBlock.StateSpecs = OM_StateSpecType.NONE;
                withBlock.StateSpecsSpecified = false;
                withBlock.Offset = 0.0;
                withBlock.OffsetSpecified = false;
                withBlock.HFloadLevel = 0.0;
                withBlock.HFloadLevelSpecified = false;
                withBlock.LFloadLevel = 0.0;
                withBlock.LFloadLevelSpecified = false;
                withBlock.IsLinearStepped = false;
                withBlock.IsLinearSteppedSpecified = false;
                withBlock.IsStrightCapBottom = false;
                withBlock.IsStrightCapBottomSpecified = false;
                withBlock.SoffitToBrg = 0.0;
                withBlock.SoffitToBrgSpecified = false;
                withBlock.BrgToCap = 0.0;
                withBlock.BrgToCapSpecified = false;
                withBlock.MinDepth = 0.0;
                withBlock.MinDepthSpecified = false;
                withBlock.DepthEnd1 = 0.0;
                withBlock.DepthEnd1Specified = false;
                withBlock.DepthEnd2 = 0.0;
                withBlock.DepthEnd2Specified = false;
                withBlock.Width = 0.0;
                withBlock.WidthSpecified = false;
                withBlock.Length = 0.0;
                withBlock.LengthSpecified = false;
                withBlock.LeftOvrHang = 0.0;
                withBlock.LeftOvrHangSpecified = false;
                withBlock.CapRefID = null;
                withBlock.ElevTopLeftCenter = null;
                withBlock.ElevTopRiteCenter = null;
                withBlock.KapHeightDLedge = 0.0;
                withBlock.KapHeightDLedgeSpecified = false;
                withBlock.KapWidthBLedge = 0.0;
                withBlock.KapWidthBLedgeSpecified = false;
                withBlock.POIList = null;
                withBlock.ReinforcementItemList = null;
                withBlock.Strut1Info = null;
                withBlock.Strut2Info = null;
                withBlock.CapParam = OM_CapParam.TopOffset;
                withBlock.CapParamSpecified = false;
                withBlock.TopOffset = 0.0;
                withBlock.TopOffsetSpecified = false;
                withBlock.FilletRadius = 0.0;
                withBlock.FilletRadiusSpecified = false;
                withBlock.ChamferX = 0.0;
                withBlock.ChamferXSpecified = false;
                withBlock.ChamferZ = 0.0;
                withBlock.ChamferZSpecified = false;
                withBlock.PileItemList = null;
            }

            this.m_pDAL = pDAL;

            this.m_LengthUnits = LengthUnits;
            // m_LengthFac is feet per caller length unit, e.g. 1/12 for inches. Setters store feet
            // by multiplying by it and getters divide by it, so a caller value of 24 in is stored
            // as 2.0 ft and read back as 24.
            this.m_LengthFac = JalnoVio.EngrUnits.Length.As(1.0, LengthUnits, EngrUnits.Length.Type.Foot);

            this.m_ForceUnits = ForceUnits;
            // m_ForceFac is kips per caller force unit. No member of this adapter reads it; the
            // force units reach the list adapters through m_ForceUnits.
            this.m_ForceFac = JalnoVio.EngrUnits.Force.As(1.0, ForceUnits, EngrUnits.Force.Type.Kip);
        }

        public virtual string Name()
        {
           string retVal = "";
           string v = m_obj.Name;
           if(v != null)
              retVal = v;
           return retVal;
        }
        public virtual void Name(string name)
        {
           m_obj.Name = name;
        }
		  /// <summary>
		  /// This wraps the stored list directly with no copy, so changes made through the result
		  /// go into this bent.
		  /// </summary>
		  public virtual DAL.IColumnItemList ColumnItemList()
        {
            DAL.IColumnItemList pang = null;
            if (m_obj.ColumnItemList != null)
            {
               var adpt = new ColumnItemList_Adapter(m_pDAL, m_LengthUnits);
               ((DAL.ILeapComp)adpt).ObjModelData(m_obj.ColumnItemList);
               pang = adpt;
            }
            return pang;
        }
        public virtual void ColumnItemList(DAL.IColumnItemList pColItemList)
        {// This method will only be called from the UI to "copy" IColumnItemList into the adapter
            // For this purpose, "set" should always except a "physical" copy of the item list.
            // For that reason, copying the automatically generated name will not work.
            // Instead we must rely on deep-copying a DAL.IColumnItemList.

            // This adapter is used by the UI to pass strings and other parameters to this object.
            // This parameter is a "reference" and so locally we can either use the reference directly,
            // set a new reference (like the bearings and station and Xyz data, or set it to a new non-reference.

            // The Comp_Factory "operator overload" will not set this parameter to be a true reference, 
            // and therefore we must make a new "local" item list object.

            // I belive this is our best approach while trying to preserve the data sgtored by the DAL interface idiom.

            // It is game to assert that if pColItemList != null, then this parameter is not already "OUR" instance.
            ColumnItemListType pang = new ColumnItemListType();
            // The caller's list is deep-copied into a new local object, so later edits on either
            // side stay separate. A null argument throws here, because there is no null guard,
            // unlike the CompPOIList setter.
            m_pDAL.ColumnItemListTypeCopy(pang, (ColumnItemListType)pColItemList.ObjModelData());
            m_obj.ColumnItemList = pang;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsLinearStepped()
        {
            return m_obj.IsLinearStepped;
        }
        public virtual void IsLinearStepped(
              [MarshalAs(UnmanagedType.U1)] bool a
        )
        {
            m_obj.IsLinearStepped = a;
            m_obj.IsLinearSteppedSpecified = true;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsStrightCapBottom()
        {
            return m_obj.IsStrightCapBottom;
        }
        public virtual void IsStrightCapBottom(
              [MarshalAs(UnmanagedType.U1)] bool a
        )
        {
            m_obj.IsStrightCapBottom = a;
            m_obj.IsStrightCapBottomSpecified = true;
        }
        public virtual double SoffitToBrg()
        {
            return m_obj.SoffitToBrg / m_LengthFac;
        }
        public virtual void SoffitToBrg(double a)
        {
            m_obj.SoffitToBrg = m_LengthFac * a;
            m_obj.SoffitToBrgSpecified = true;
        }
        public virtual double BrgToCap()
        {
            return m_obj.BrgToCap / m_LengthFac;
        }
        public virtual void BrgToCap(double a)
        {
            m_obj.BrgToCap = m_LengthFac * a;
            m_obj.BrgToCapSpecified = true;
        }
        public virtual double MinDepth()
        {
            return m_obj.MinDepth / m_LengthFac;
        }
        public virtual void MinDepth(double a)
        {
            m_obj.MinDepth = m_LengthFac * a;
            m_obj.MinDepthSpecified = true;
        }
        public virtual double DepthEnd1()
        {
            return m_obj.DepthEnd1 / m_LengthFac;
        }
        public virtual void DepthEnd1(double a)
        {
            m_obj.DepthEnd1 = m_LengthFac * a;
            m_obj.DepthEnd1Specified = true;
        }
        public virtual double DepthEnd2()
        {
            return m_obj.DepthEnd2 / m_LengthFac;
        }
        public virtual void DepthEnd2(double a)
        {
            m_obj.DepthEnd2 = m_LengthFac * a;
            m_obj.DepthEnd2Specified = true;
        }
        public virtual double Width()
        {
            return m_obj.Width / m_LengthFac;
        }
        public virtual void Width(double a)
        {
            m_obj.Width = m_LengthFac * a;
            m_obj.WidthSpecified = true;
        }
        public virtual double Length()
        {
            return m_obj.Length / m_LengthFac;
        }
        public virtual void Length(double a)
        {
            m_obj.Length = m_LengthFac * a;
            m_obj.LengthSpecified = true;
        }
        public virtual double LeftOvrHang()
        {
            return m_obj.LeftOvrHang / m_LengthFac;
        }
        public virtual void LeftOvrHang(double a)
        {
            m_obj.LeftOvrHang = m_LengthFac * a;
            m_obj.LeftOvrHangSpecified = true;
        }
        public virtual DAL.IAngle Bearing()
        {
            DAL.IAngle pang = null;
            if(m_obj.Bearing != null)
            {
                Angle_Adapter  adptr  =  new Angle_Adapter();
                ((DAL.ILeapComp)adptr).ObjModelData(m_obj.Bearing);
                pang = adptr;
            }
            return pang;
        }
        public virtual void Bearing(DAL.IAngle bearing)
        {  // "copy" data into objmodel
            // use the DAL class to obtain the associated OBModel object:
            m_obj.Bearing = (AngleType)(bearing.ObjModelData().Clone());
        }
        public virtual DAL.IStation Station()
        {
            DAL.IStation pang = null;
            if(m_obj.Station != null)
            {
               Station_Adapter  adptr  =  new Station_Adapter(m_LengthUnits);
                ((DAL.ILeapComp)adptr).ObjModelData(m_obj.Station);
                pang = adptr;
            }
            return pang;
        }
        /// <summary>
        /// sta must not be null, because its object model data is cloned with no check.
        /// </summary>
        public virtual void Station(DAL.IStation sta)
        {
            m_obj.Station = (StationType)(sta.ObjModelData().Clone());
        }
        public virtual DAL.ICoord XYZLocation()
        {
            DAL.ICoord pang = null;
            if(m_obj.XYZLocation != null)
            {
                Coord_Adapter
                   adptr  =  new Coord_Adapter(m_LengthUnits);
                ((DAL.ILeapComp)adptr).ObjModelData(m_obj.XYZLocation);
                pang = adptr;
            }
            return pang;
        }
        public virtual void XYZLocation(DAL.ICoord pLoc)
        {
            m_obj.XYZLocation = (CoordType)(pLoc.ObjModelData().Clone());
        }
        /// <summary>
        /// The cast relies on OM_SpecType and DAL.SpecTypes sharing numeric values. A null object
        /// model yields 0.
        /// </summary>
        public virtual DAL.SpecTypes Specs()
        {
            int a = 0;
            {
                var withBlock = m_obj;
                if(withBlock != null)
                {
                    a = (int)(withBlock.Specs);
                }
            }
            return (DAL.SpecTypes)a;
        }
        public virtual void Specs(DAL.SpecTypes a)
        {
            m_obj.Specs = (OM_SpecType)a;
            m_obj.SpecsSpecified = true;
        }
        public virtual DAL.StateSpecTypes StateSpecs()
        {
            int a = 0;
            {
                var withBlock = m_obj;
                if(withBlock != null)
                {
                    a = (int)(withBlock.StateSpecs);
                }
            }
            return (DAL.StateSpecTypes)a;
        }
        public virtual void StateSpecs(DAL.StateSpecTypes a)
        {
            m_obj.StateSpecs = (OM_StateSpecType)a;
            m_obj.StateSpecsSpecified = true;
        }
        public virtual double Offset()
        {
            return m_obj.Offset / m_LengthFac;
        }
        public virtual void Offset(double offset)
        {
            m_obj.Offset = m_LengthFac * offset;
            m_obj.OffsetSpecified = true;
        }
        /// <summary>
        /// This resolves through GetGirderByID, while RealCap uses GetRealGirderByID. The two
        /// lookups can return different objects for the same stored ID.
        /// </summary>
        public virtual DAL.IGirder Cap()
        {
            DAL.IGirder pang = null;
            string oid;
            oid = m_obj.CapRefID;
            if(oid != null && oid.Length > 0)
            {
                // Convert.ToInt32 throws FormatException on a non-numeric reference and
                // OverflowException on a value outside the int range. Only null and empty strings
                // are treated as "no cap".
                int real_id = System.Convert.ToInt32(m_obj.CapRefID);
                pang = m_pDAL.GetGirderByID(real_id);
            }
            return pang;
        }
        /// <summary>
        /// pGirder must not be null, because it is passed straight to GetID and Add with no null
        /// check.
        /// </summary>
        public virtual void Cap(DAL.IGirder pGirder)
        {
            // The cap is stored only as the decimal string of its DAL ID, not as an object. If the
            // girder is not yet registered under that ID, it is added to the DAL so a later lookup
            // can find it.
            int id = m_pDAL.GetID(pGirder);
            int small_id = id;
            m_obj.CapRefID = small_id.ToString();

            if(m_pDAL.GetRealGirderByID(id) == null)
                m_pDAL.Add(pGirder);
        }
        public virtual DAL.IElevationSpecification ElevTopLeftCenter()
        {
            DAL.IElevationSpecification pang = null;
            if(m_obj.ElevTopLeftCenter != null)
            {
                ElevationSpecification_Adapter
                   adptr  =  new ElevationSpecification_Adapter(m_pDAL,
                   m_LengthUnits);
                ((DAL.ILeapComp)adptr).ObjModelData(m_obj.ElevTopLeftCenter);
                pang = adptr;
            }
            return pang;
        }
        public virtual void ElevTopLeftCenter(DAL.IElevationSpecification pElevSpec)
        {
            // The elevation is deep-copied through the DAL into a new object rather than cloned,
            // and the same holds for ElevTopRiteCenter.
            ElevationSpecificationType pang = new ElevationSpecificationType();
            m_pDAL.ElevationSpecificationTypeCopy(pang,
                (ElevationSpecificationType)pElevSpec.ObjModelData());
            m_obj.ElevTopLeftCenter = pang;
        }
        public virtual DAL.IElevationSpecification ElevTopRiteCenter()
        {
            DAL.IElevationSpecification pang = null;
            if(m_obj.ElevTopRiteCenter != null)
            {
               var adptr  =  new ElevationSpecification_Adapter(m_pDAL,
                   m_LengthUnits);
               ((DAL.ILeapComp)adptr).ObjModelData(m_obj.ElevTopRiteCenter);
               pang = adptr;
            }
            return pang;
        }
        public virtual void ElevTopRiteCenter(DAL.IElevationSpecification pElevSpec)
        {
            ElevationSpecificationType pang = new ElevationSpecificationType();
            m_pDAL.ElevationSpecificationTypeCopy(pang,
                (ElevationSpecificationType)pElevSpec.ObjModelData());
            m_obj.ElevTopRiteCenter = pang;
        }
        /// <summary>
        /// This returns a detached copy. The new adapter's own list is filled from the stored one,
        /// so edits made through the result do not reach this bent. Use RealCompPOIList to edit the
        /// stored list.
        /// </summary>
        public virtual DAL.ICompPOIList CompPOIList()
        {
            DAL.ICompPOIList  pPOIList  =  null;
            if(m_obj.POIList  !=  null) {
               CompPOIList_Adapter  adptr  =  
                  new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
               // The copy is written into the adapter's object model data, so the copy's target
               // must be that adapter's own list object.
               m_pDAL.CompPOIListTypeCopy((CompPOIListType)((DAL.ILeapComp)adptr).ObjModelData(), m_obj.POIList);
               pPOIList = adptr;
            }
            return pPOIList;
        }
        public virtual void CompPOIList(DAL.ICompPOIList pPOIList)
        {// This method will only be called from the UI to "copy" DAL.ICompPOIList into the adapter
            // For this purpose, "set" should always except a "physical" copy of the POIList.
            // For that reason, copying the automatically generated refID will not work.
            // Instead we must rely on deep-copying a DAL.ICompPOIList.

            // This adapter is used by the UI to pass strings and other parameters to this object.
            // This parameter is a "reference" and so locally we can either use the reference directly,
            // set a new reference (like the bearings and station and Xyz data, or set it to a new non-reference.

            // The Comp_Factory "operator overload" will not set this parameter to be a true reference, 
            // and therefore we must make a new "local" POIList object.

            // I belive this is our best approach while trying to preserve the data sgtored by the DAL interface idiom.

            // It is game to assert that if pPOIList != null, then this parameter is not already "OUR" instance.
            if (pPOIList != null)
            {
               CompPOIListType p  =  new CompPOIListType();
               m_pDAL.CompPOIListTypeCopy(p, (CompPOIListType)pPOIList.ObjModelData());
               m_obj.POIList = p;
            }
        }
        /// <summary>
        /// This returns a detached copy, the same way CompPOIList does. RealReinforcementItemList
        /// wraps the stored list instead.
        /// </summary>
        public virtual DAL.IReinforcementItemList ReinforcementItemList()
        {
            DAL.IReinforcementItemList pReinforcementItemList = null;
            if(m_obj.ReinforcementItemList != null)
            {
                var adptr  =  new ReinforcementItemList_Adapter(m_pDAL,  m_LengthUnits,  m_ForceUnits);
                m_pDAL.ReinforcementItemListTypeCopy((ReinforcementItemListType)((DAL.ILeapComp)adptr).ObjModelData(),  m_obj.ReinforcementItemList);
                pReinforcementItemList = adptr;
            }
            return pReinforcementItemList;
        }
        public virtual void ReinforcementItemList(DAL.IReinforcementItemList pReinforcementItemList)
        {// This method will only be called from the UI to "copy" DAL.IReinforcementItemList 
            // into the adapter
            // For this purpose, "set" should always except a "physical" copy of the 
            // ReinforcementItemList.
            // For that reason, copying the automatically generated Name will not work.
            // Instead we must rely on deep-copying a DAL.IReinforcementItemList.

            // This adapter is used by the UI to pass strings and other parameters to this object.
            // This parameter is a "reference" and so locally we can either use the reference directly,
            // set a new reference (like the bearings and station and Xyz data, or set it to a new non-reference.

            // The Comp_Factory "operator overload" will not set this parameter to be a true reference, 
            // and therefore we must make a new "local" ReinforcementItemList object.

            // I belive this is our best approach while trying to preserve the data sgtored by the DAL interface idiom.

            // It is game to assert that if pReinforcementItemList != null, 
            // then this parameter is not already "OUR" instance.
            ReinforcementItemListType p = new ReinforcementItemListType();
            m_pDAL.ReinforcementItemListTypeCopy(p, (ReinforcementItemListType)pReinforcementItemList.ObjModelData());
            m_obj.ReinforcementItemList = p;
        }
        /// <summary>
        /// This builds a new snapshot each call, so setting fields on the result does not write
        /// back. Call the setter to store changes. The girder comes from GetGirderByID, while
        /// RealStrut1Info uses GetRealGirderByID.
        /// </summary>
        public virtual DAL.ItemStrut1Info Strut1Info()
        {
            DAL.ItemStrut1Info pStrutInfo = null;
            if(m_obj.Strut1Info != null)
            {
                {
                      pStrutInfo = new DAL.ItemStrut1Info();
                }
                string refId;
                refId = m_obj.Strut1Info.RefID;
                if(refId != null && refId.Length > 0)
                {
                   // Like the cap reference, a non-numeric RefID throws here.
                   int real_id = System.Convert.ToInt32(m_obj.Strut1Info.RefID);
                   pStrutInfo.pGirder = m_pDAL.GetGirderByID(real_id);
                }
                // Strut elevations, height and depth pass through without length conversion,
                // unlike the bent dimensions above.
                pStrutInfo.startElev = m_obj.Strut1Info.StartElev;
                pStrutInfo.endElev = m_obj.Strut1Info.EndElev;
                pStrutInfo.Height = m_obj.Strut1Info.Height;
                pStrutInfo.Depth = m_obj.Strut1Info.Depth;
            }
            return pStrutInfo;
        }
        public virtual void Strut1Info(DAL.ItemStrut1Info pStrutInfo)
        {       // This method will only be called from the UI to "copy" 
            // DAL.ItemStrut1Info into the adapter.
            // For this purpose, "set" should always except a "physical" copy of the strut info.
            // For that reason, copying the automatically generated refID will not work.
            // Instead we must rely on deep-copying a DAL.ItemStrut1Info.

            // This adapter is used by the UI to pass strings and other parameters to this object.
            // This parameter is a "reference" and so locally we can either use the reference directly,
            // set a new reference (like the bearings and station and Xyz data, 
            // or set it to a new non-reference.

            // The Comp_Factory "operator overload" will not set this parameter to be a true reference, 
            // and therefore we must make a new "local" strut info object.

            // I belive this is our best approach while trying to preserve the data sgtored by 
            // the DAL interface idiom.

            // It is game to assert that if pStrutInfo != null, 
            // then this parameter is not already "OUR" instance.
            if(pStrutInfo != null)
            {
                if(m_obj.Strut1Info == null)
                {
                    // The existing strut object is reused when there is one, so a null pGirder
                    // keeps the previous RefID.
                    m_obj.Strut1Info = new BentTypeStrut1Info();
                }
                // The girder is registered in the DAL the same way as in Cap, so its stored ID
                // resolves later.
                if (pStrutInfo.pGirder != null) {
                    int id = m_pDAL.GetID(pStrutInfo.pGirder);
                    int small_id = id;
                    m_obj.Strut1Info.RefID = small_id.ToString();

                    if (m_pDAL.GetRealGirderByID(id) == null) {
                        m_pDAL.Add(pStrutInfo.pGirder);
                    }
                }
                m_obj.Strut1Info.StartElev = pStrutInfo.startElev;
                m_obj.Strut1Info.StartElevSpecified = true;
                m_obj.Strut1Info.EndElev = pStrutInfo.endElev;
                m_obj.Strut1Info.EndElevSpecified = true;
                m_obj.Strut1Info.Height = pStrutInfo.Height;
                m_obj.Strut1Info.HeightSpecified = true;
                m_obj.Strut1Info.Depth = pStrutInfo.Depth;
                m_obj.Strut1Info.DepthSpecified = true;
            }
        }
        /// <summary>
        /// This follows the same rules as Strut1Info, applied to the second strut.
        /// </summary>
        public virtual DAL.ItemStrut2Info Strut2Info()
        {
            DAL.ItemStrut2Info pStrutInfo = null;
            if(m_obj.Strut2Info != null)
            {
               {
                     pStrutInfo = new DAL.ItemStrut2Info();
               }
               string refId;
               refId = m_obj.Strut2Info.RefID;
               if(refId != null && refId.Length > 0)
               {
                  int real_id = System.Convert.ToInt32(m_obj.Strut2Info.RefID);
                  pStrutInfo.pGirder = m_pDAL.GetGirderByID(real_id);
               }
               pStrutInfo.startElev = m_obj.Strut2Info.StartElev;
               pStrutInfo.endElev = m_obj.Strut2Info.EndElev;
               pStrutInfo.Height = m_obj.Strut2Info.Height;
               pStrutInfo.Depth = m_obj.Strut2Info.Depth;
            }
            return pStrutInfo;
        }
        public virtual void Strut2Info(DAL.ItemStrut2Info pStrutInfo)
        {       // This method will only be called from the UI to "copy" DAL.ItemStrut2Info into the adapter.
            // For this purpose, "set" should always except a "physical" copy of the strut info.
            // For that reason, copying the automatically generated refID will not work.
            // Instead we must rely on deep-copying a DAL.ItemStrut2Info.

            // This adapter is used by the UI to pass strings and other parameters to this object.
            // This parameter is a "reference" and so locally we can either use the reference directly,
            // set a new reference (like the bearings and station and Xyz data, or set it to a new non-reference.

            // The Comp_Factory "operator overload" will not set this parameter to be a true reference, 
            // and therefore we must make a new "local" strut info object.

            // I belive this is our best approach while trying to preserve the data sgtored by the DAL interface idiom.

            // It is game to assert that if pStrutInfo != null, then this parameter is not already "OUR" instance.
            if(pStrutInfo != null)
            {
                if(m_obj.Strut2Info == null)
                {
                    m_obj.Strut2Info = new BentTypeStrut2Info();
                }
                // When pGirder is null the previous RefID is kept, as with strut 1.
                if (pStrutInfo.pGirder != null) {
                    int id = m_pDAL.GetID(pStrutInfo.pGirder);
                    int small_id = id;

                    m_obj.Strut2Info.RefID = small_id.ToString();

                    if (m_pDAL.GetRealGirderByID(id) == null) {
                        m_pDAL.Add(pStrutInfo.pGirder);
                    }
                }
                m_obj.Strut2Info.StartElev = pStrutInfo.startElev;
                m_obj.Strut2Info.StartElevSpecified = true;
                m_obj.Strut2Info.EndElev = pStrutInfo.endElev;
                m_obj.Strut2Info.EndElevSpecified = true;
                m_obj.Strut2Info.Height = pStrutInfo.Height;
                m_obj.Strut2Info.HeightSpecified = true;
                m_obj.Strut2Info.Depth = pStrutInfo.Depth;
                m_obj.Strut2Info.DepthSpecified = true;
            }
        }
        public virtual double KapHeightDLedge()
        {
            return m_obj.KapHeightDLedge / m_LengthFac;
        }
        public virtual void KapHeightDLedge(double a)
        {
            m_obj.KapHeightDLedge = m_LengthFac * a;
            m_obj.KapHeightDLedgeSpecified = true;
        }
        public virtual double KapWidthBLedge()
        {
            return m_obj.KapWidthBLedge / m_LengthFac;
        }
        public virtual void KapWidthBLedge(double a)
        {
            m_obj.KapWidthBLedge = m_LengthFac * a;
            m_obj.KapWidthBLedgeSpecified = true;
        }
        /// <summary>
        /// Unlike Specs, this has no null check on m_obj.
        /// </summary>
        public virtual DAL.CapParams CapParam()
        {
            // This is a plain numeric cast, so both enums must keep the same underlying values.
            return (DAL.CapParams)((int)m_obj.CapParam);
        }
        public virtual void CapParam(DAL.CapParams param)
        {
            m_obj.CapParam = (OM_CapParam)param;
            m_obj.CapParamSpecified = true;
        }
        /// <summary>
        /// TopOffset, FilletRadius, ChamferX and ChamferZ are stored as given, with no conversion
        /// to feet.
        /// </summary>
        public virtual double TopOffset()
        {
            return m_obj.TopOffset;
        }
        public virtual void TopOffset(double val)
        {
            m_obj.TopOffset = val;
            m_obj.TopOffsetSpecified = true;
        }
        public virtual double FilletRadius()
        {
            return m_obj.FilletRadius;
        }
        public virtual void FilletRadius(double val)
        {
            m_obj.FilletRadius = val;
            m_obj.FilletRadiusSpecified = true;
        }
        public virtual double ChamferX()
        {
            return m_obj.ChamferX;
        }
        public virtual void ChamferX(double val)
        {
            m_obj.ChamferX = val;
            m_obj.ChamferXSpecified = true;
        }
        public virtual double ChamferZ()
        {
            return m_obj.ChamferZ;
        }
        public virtual void ChamferZ(double val)
        {
            m_obj.ChamferZ = val;
            m_obj.ChamferZSpecified = true;
        }
        /// <summary>
        /// This wraps the stored pile list directly, so SelectAll on it reaches the real piles.
        /// </summary>
        public virtual DAL.IPileItemList PileItemList()
        {
            DAL.IPileItemList pang = null;
            if(m_obj.PileItemList != null)
            {
               var adptr =  new PileItemList_Adapter(m_pDAL,  m_LengthUnits,  m_ForceUnits);
               ((DAL.ILeapComp)adptr).ObjModelData(m_obj.PileItemList);
               pang = adptr;
            }
            return pang;
        }
        public virtual void PileItemList(DAL.IPileItemList pPileItemList)
        {// This method will only be called from the UI to "copy" DAL.IPileItemList 
            // into the adapter
            // For this purpose, "set" should always except a "physical" copy of the PileItemList.
            // For that reason, copying the automatically generated Name will not work.
            // Instead we must rely on deep-copying a DAL.IPileItemList.

            // This adapter is used by the UI to pass strings and other parameters to this object.
            // This parameter is a "reference" and so locally we can either use the reference directly,
            // set a new reference (like the bearings and station and Xyz data, 
            // or set it to a new non-reference.

            // The Comp_Factory "operator overload" will not set this parameter to be a true reference, 
            // and therefore we must make a new "local" PileItemList object.

            // I belive this is our best approach while trying to preserve the data sgtored by 
            // the DAL interface idiom.

            // It is game to assert that if pPileItemList != null, 
            // then this parameter is not already "OUR" instance.
            PileItemListType p = new PileItemListType();
            // The pile list is deep-copied, and a null argument throws, as with ColumnItemList.
            m_pDAL.PileItemListTypeCopy(p, (PileItemListType)pPileItemList.ObjModelData());
            m_obj.PileItemList = p;
        }
        /// <summary>
        /// This maps each case by name rather than by casting. Any shape not listed, including
        /// future ones, reads back as bstUndefined. A null object model yields bstPileBent.
        /// </summary>
        public virtual DAL.EDBentShapeType BentShapeType()
        {
            DAL.EDBentShapeType pang = DAL.EDBentShapeType.bstPileBent;
            {
                var withBlock = m_obj;
                if(withBlock != null)
                {
                    switch(withBlock.BentShapeType)
                    {
                        case OM_EDBentShapeType.bstPileBent:
                     {
                                pang = DAL.EDBentShapeType.bstPileBent;
                                break;
                     }

                        case OM_EDBentShapeType.bstWeb1Bent:
                     {
                                pang = DAL.EDBentShapeType.bstWeb1Bent;
                                break;
                     }

                        case OM_EDBentShapeType.bstWeb2Bent:
                     {
                                pang = DAL.EDBentShapeType.bstWeb2Bent;
                                break;
                     }

                        case OM_EDBentShapeType.bstTrappedBent:
                     {
                                pang = DAL.EDBentShapeType.bstTrappedBent;
                                break;
                     }

                        case OM_EDBentShapeType.bstMSEBent:
                     {
                                pang = DAL.EDBentShapeType.bstMSEBent;
                                break;
                     }

                        case OM_EDBentShapeType.bstFDOTBent:
                     {
                                pang = DAL.EDBentShapeType.bstFDOTBent;
                                break;
                     }

                        case OM_EDBentShapeType.bstFDOTFD1Bent:
                     {
                                pang = DAL.EDBentShapeType.bstFDOTFD1Bent;
                                break;
                     }

                        case OM_EDBentShapeType.bstFDOTFD2Bent:
                     {
                                pang = DAL.EDBentShapeType.bstFDOTFD2Bent;
                                break;
                     }

                        case OM_EDBentShapeType.bstFDOTFD3Bent:
                     {
                                pang = DAL.EDBentShapeType.bstFDOTFD3Bent;
                                break;
                     }

                        default:
                     {
                                pang = DAL.EDBentShapeType.bstUndefined;
                                break;
                     }
                    }
                }
            }
            return pang;
        }
        /// <summary>
        /// Values not listed are stored as bstUndefined, so the set and get pair round-trips only
        /// the listed shapes.
        /// </summary>
        public virtual void BentShapeType(DAL.EDBentShapeType a)
        {
            OM_EDBentShapeType x;
            switch(a)
            {
                case DAL.EDBentShapeType.bstPileBent:
             {
                        x = OM_EDBentShapeType.bstPileBent;
                        break;
             }

                case DAL.EDBentShapeType.bstWeb1Bent:
             {
                        x = OM_EDBentShapeType.bstWeb1Bent;
                        break;
             }

                case DAL.EDBentShapeType.bstWeb2Bent:
             {
                        x = OM_EDBentShapeType.bstWeb2Bent;
                        break;
             }

                case DAL.EDBentShapeType.bstTrappedBent:
             {
                        x = OM_EDBentShapeType.bstTrappedBent;
                        break;
             }

                case DAL.EDBentShapeType.bstMSEBent:
             {
                        x = OM_EDBentShapeType.bstMSEBent;
                        break;
             }

                case DAL.EDBentShapeType.bstFDOTBent:
             {
                        x = OM_EDBentShapeType.bstFDOTBent;
                        break;
             }

                case DAL.EDBentShapeType.bstFDOTFD1Bent:
             {
                        x = OM_EDBentShapeType.bstFDOTFD1Bent;
                        break;
             }

                case DAL.EDBentShapeType.bstFDOTFD2Bent:
             {
                        x = OM_EDBentShapeType.bstFDOTFD2Bent;
                        break;
             }

                case DAL.EDBentShapeType.bstFDOTFD3Bent:
             {
                        x = OM_EDBentShapeType.bstFDOTFD3Bent;
                        break;
             }

                default:
             {
                        x = OM_EDBentShapeType.bstUndefined;
                        break;
             }
            }
            m_obj.BentShapeType = x;
            m_obj.BentShapeTypeSpecified = true;
        }


        /// <summary>
        /// The flood levels are lengths and are converted to feet like the bent dimensions.
        /// </summary>
        public virtual void SetHighFloadLevel(double hfl)
        {
            m_obj.HFloadLevel = m_LengthFac * hfl;
            m_obj.HFloadLevelSpecified = true;
        }

        public virtual void SetLowFloadLevel(double lfl)
        {
            m_obj.LFloadLevel = m_LengthFac * lfl;
            m_obj.LFloadLevelSpecified = true;
        }

        public virtual void SetWsAsPerFDOT([MarshalAs(UnmanagedType.U1)] bool WsAsPerFDOT)
        {
            m_obj.WsAsPerFDOT = WsAsPerFDOT;
            m_obj.WsAsPerFDOTSpecified = true;
        }

        public virtual DAL.IGirder RealCap()
        {
            DAL.IGirder pang = null;
            string oid;
            oid = m_obj.CapRefID;
            if(oid != null && oid.Length > 0)
            {
               int real_id = System.Convert.ToInt32(m_obj.CapRefID);
               pang = m_pDAL.GetRealGirderByID(real_id);
            }
            return pang;
        }

        /// <summary>
        /// Unlike CompPOIList, this wraps the stored list directly, so changes made through the
        /// result change this bent.
        /// </summary>
        public virtual DAL.ICompPOIList RealCompPOIList()
        {
            DAL.ICompPOIList  pPOIList  =  null;
            if (m_obj.POIList != null)
            {
                var adptr = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
               ((DAL.ILeapComp)adptr).ObjModelData(m_obj.POIList);
               pPOIList  =  adptr;
            }
            return pPOIList;
        }

        /// <summary>
        /// This wraps the stored list directly, so it is used by SelectAll where the selection must
        /// reach the real items.
        /// </summary>
        public virtual DAL.IReinforcementItemList RealReinforcementItemList()
        {
            DAL.IReinforcementItemList pReinforcementItemList = null;
            if(m_obj.ReinforcementItemList != null)
            {
                var adptr  =  new ReinforcementItemList_Adapter(m_pDAL,  m_LengthUnits,  m_ForceUnits);
                ((DAL.ILeapComp)adptr).ObjModelData(m_obj.ReinforcementItemList);
                pReinforcementItemList = adptr;
            }
            return pReinforcementItemList;
        }

        public virtual DAL.ItemStrut1Info RealStrut1Info()
        {
            DAL.ItemStrut1Info pStrutInfo = null;
            if(m_obj.Strut1Info != null)
            {
                {
                      pStrutInfo = new DAL.ItemStrut1Info();
                }
                string refId;
                refId = m_obj.Strut1Info.RefID;
                if(refId != null && refId.Length > 0)
                {
                   int real_id = System.Convert.ToInt32(m_obj.Strut1Info.RefID);
                   pStrutInfo.pGirder = m_pDAL.GetRealGirderByID(real_id);
                }
                pStrutInfo.startElev = m_obj.Strut1Info.StartElev;
                pStrutInfo.endElev = m_obj.Strut1Info.EndElev;
                pStrutInfo.Height = m_obj.Strut1Info.Height;
                pStrutInfo.Depth = m_obj.Strut1Info.Depth;
            }
            return pStrutInfo;
        }

        public virtual DAL.ItemStrut2Info RealStrut2Info()
        {
            DAL.ItemStrut2Info pStrutInfo = null;
            if(m_obj.Strut2Info != null)
            {
                {
                      pStrutInfo = new DAL.ItemStrut2Info();
                }
                string refId;
                refId = m_obj.Strut2Info.RefID;
                if (refId != null && refId.Length > 0)
                {
                   int real_id = System.Convert.ToInt32(m_obj.Strut2Info.RefID);
                   pStrutInfo.pGirder = m_pDAL.GetRealGirderByID(real_id);
                }
                pStrutInfo.startElev = m_obj.Strut2Info.StartElev;
                pStrutInfo.endElev = m_obj.Strut2Info.EndElev;
                pStrutInfo.Height = m_obj.Strut2Info.Height;
                pStrutInfo.Depth = m_obj.Strut2Info.Depth;
            }
            return pStrutInfo;
        }
        /// <summary>
        /// This is the reverse of SetHighFloadLevel: the stored feet are divided back into the
        /// caller's unit.
        /// </summary>
        public virtual double GettHighFloadLevel()
        {
            return m_obj.HFloadLevel/m_LengthFac;
        }

        public virtual double GetLowFloadLevel()
        {
            return m_obj.LFloadLevel/m_LengthFac;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool GetWsAsPerFDOT()
        {
            return m_obj.WsAsPerFDOT;
        }

        /// <summary>
        /// The list is set to null rather than emptied, so ColumnItemList() returns null afterwards
        /// until a new list is set.
        /// </summary>
        public virtual void ClearColumnItemList() // precondition for using replace
        {
            {
                var withBlock = m_obj;
                if(withBlock != null)
                    withBlock.ColumnItemList = null;
            }
        }

        /// <summary>
        /// Selection is applied to this bent first and then to each part that exists. Missing parts
        /// are skipped.
        /// </summary>
        public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
        {
            if (m_pDAL != null)
            {
                // Everything inside this block needs the DAL. The pile list further down runs even
                // when m_pDAL is null.
                m_pDAL.Selected(this, TF);

                DAL.IColumnItemList  pColumnItemList = this.ColumnItemList();
                if(pColumnItemList != null)
                    pColumnItemList.SelectAll(TF);

                DAL.IGirder  pCap   = this.RealCap();
                if(pCap != null)
                    pCap.SelectAll(TF);

                DAL.IReinforcementItemList  pReinforcementItemList   =  this.RealReinforcementItemList();
                if(pReinforcementItemList != null)
                    pReinforcementItemList.SelectAll(TF);

                // The strut getter returns the girder from GetGirderByID. Selection is then
                // applied to the real girder found by that girder's name.
                DAL.ItemStrut1Info  pStrutInfo1  =  this.Strut1Info();
                if(pStrutInfo1 != null && pStrutInfo1.pGirder != null)
                {
                    DAL.IGirder  pStrut1  =  m_pDAL.GetRealGirderByName(pStrutInfo1.pGirder.Name());
                    if(pStrut1 != null)
                        pStrut1.SelectAll(TF);
                }
                
                DAL.ItemStrut2Info  pStrutInfo2  =  this.Strut2Info();
                if(pStrutInfo2 != null && pStrutInfo2.pGirder != null)
                {
                    DAL.IGirder  pStrut2  =  m_pDAL.GetRealGirderByName(pStrutInfo2.pGirder.Name());
                    if(pStrut2 != null)
                        pStrut2.SelectAll(TF);
                }
            }

		      // This sits outside the DAL check, so piles get the selection state even without a
		      // DAL.
		      DAL.IPileItemList    pPileItemList   =  this.PileItemList();
              if(pPileItemList != null)
                  pPileItemList.SelectAll(TF);
        }

        public virtual void DeleteAllPOIs()
        {
            m_obj.POIList = null;
        }
        public virtual void DeleteAllStrutInfo()
        {
            m_obj.Strut1Info  =  null;
            m_obj.Strut2Info  =  null;
        }
        public virtual void DeleteStrut1Info()
        {
            m_obj.Strut1Info  =  null;
        }
        public virtual void DeleteStrut2Info()
        {
            m_obj.Strut2Info  =  null;
        }

        /// <summary>
        /// The pile list is set to null, so PileItemList() returns null until a new list is set.
        /// </summary>
        public virtual void ClearPileItemList() // precondition for using replace
        {
            {
                var withBlock = m_obj;
                if(withBlock != null)
                    withBlock.PileItemList = null;
            }
        }

        /// <summary>
        /// This exposes the live object model itself, not a copy.
        /// </summary>
        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }

        public virtual void ObjModelData(BaseType pObj)
        {
            // The cast throws InvalidCastException for any BaseType that is not a
            // DropCapBentPileType. The previous object is dropped, not merged.
            this.m_obj = (DropCapBentPileType)pObj;
        }
    }
}
