/*
 * Wraps an IntegralBentType data object behind the IIntegralBent interface. On the way in it
 * converts lengths from the caller's units into the stored form, and on the way out it wraps
 * nested parts in their own adapter types. Scalar setters write into the wrapped object and raise
 * the matching ...Specified flag, and length getters divide by a factor computed once in the
 * constructor. Nested lists and elevation specifications are copied through the IDAL object on the
 * way in. On the way out they are either copied or handed over as stored, depending on the method.
 * Strut records keep a girder as numeric RefID text, which the IDAL resolves to and from girder
 * objects, adding a girder it cannot find. ObjModelData lets callers swap the wrapped object, and
 * the members then work on the new one.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    /// <summary>
    /// Each instance owns one IntegralBentType until ObjModelData replaces it. The IDAL and the
    /// unit choices given to the constructor stay fixed for the adapter's life and are passed on to
    /// the nested adapters it creates.
    /// </summary>
    public class IntegralBent_Adapter : IIntegralBent
    {
        // Real object that is wrapped by interface
        private IntegralBentType m_obj;

        // Data Access Layer Object
        private IDAL m_pDAL;

        // Engineering Units
        private Length.Type m_LengthUnits;
        /// <summary>
        /// Set from Length.As applied to 1.0 with the caller's length units and Inch. Setters
        /// multiply by it and getters divide, so with a factor of 12, Offset(2.0) stores 24.0 and
        /// Offset() gives back 24.0 / 12 = 2.0.
        /// </summary>
        private double m_LengthFac;

        /// <summary>
        /// No value is converted with these units here; they are only handed to the POI list and
        /// reinforcement list adapters.
        /// </summary>
        private Force.Type m_ForceUnits;
        private double m_ForceFac;

        public IntegralBent_Adapter( IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits )
        {
            // The members below are set to null or zero with their ...Specified flags false, so a
            // new bent carries no values until setters run. Health starts as Broken.
            m_obj = new IntegralBentType();

            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Broken;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;

            m_obj.ColumnItemList = null;
            m_obj.Bearing = null;
            m_obj.Station = null;
            m_obj.XYZLocation = null;
            // Specs is preset to the value 1, but SpecsSpecified stays false until
            // Specs(SpecTypes) is called.
            m_obj.Specs = (OM_SpecType)1;
            m_obj.SpecsSpecified = false;
            m_obj.StateSpecs = 0;
            m_obj.StateSpecsSpecified = false;
            m_obj.Offset = 0.0;
            m_obj.OffsetSpecified = false;
            m_obj.HFloadLevel = 0.0;
            m_obj.HFloadLevelSpecified = false;
            m_obj.LFloadLevel = 0.0;
            m_obj.LFloadLevelSpecified = false;
            m_obj.MinDepth = 0.0;
            m_obj.MinDepthSpecified = false;
            m_obj.Depth2 = 0.0;
            m_obj.Depth2Specified = false;
            m_obj.Depth3 = 0.0;
            m_obj.Depth3Specified = false;
            m_obj.Width = 0.0;
            m_obj.WidthSpecified = false;
            m_obj.Length = 0.0;
            m_obj.LengthSpecified = false;
            m_obj.Length2 = 0.0;
            m_obj.Length2Specified = false;
            m_obj.Length3 = 0.0;
            m_obj.Length3Specified = false;
            m_obj.Length4 = 0.0;
            m_obj.Length4Specified = false;
            m_obj.NumGirders = null;
            m_obj.ElevTopLeftCenter = null;
            m_obj.ElevTopRiteCenter = null;
            m_obj.LeftOvrHang = 0.0;
            m_obj.LeftOvrHangSpecified = false;
            m_obj.POIList = null;
            m_obj.ReinforcementItemList = null;
            m_obj.Strut1Info = null;
            m_obj.Strut2Info = null;
            m_obj.Y4 = 0.0;
            m_obj.Y4Specified = false;
            m_obj.Y5 = 0.0;
            m_obj.Y5Specified = false;
            m_obj.Z4 = 0.0;
            m_obj.Z4Specified = false;
            m_obj.Z5 = 0.0;
            m_obj.Z5Specified = false;

            m_pDAL = pDAL;

            m_LengthUnits = LengthUnits;
            // Computed once. Every length getter and setter below reads this factor, so values
            // stored under one unit choice must be read through an adapter built with the same
            // one.
            m_LengthFac = JalnoVio.EngrUnits.Length.As( 1.0, LengthUnits, JalnoVio.EngrUnits.Length.Type.Inch );

            m_ForceUnits = ForceUnits;
            m_ForceFac = Force.As( 1.0, ForceUnits, Force.Type.Kip );
        }

        public virtual string Name()
        {
            string name = "";

            // A missing name reads back as an empty string, so callers never get null from this
            // getter.
            if (m_obj.Name != null) { name = m_obj.Name; } else { name = ""; }

            return (name);
        }
        public virtual void Name( string name )
        {
            m_obj.Name = name;
        }

        public virtual IColumnItemList ColumnItemList()
        {
            IColumnItemList itemlist = null;
            // Returns null when no column list is stored. Otherwise each call makes a new adapter
            // and gives it the stored list itself through ObjModelData, not a copy.
            if( m_obj.ColumnItemList != null )
            {
                itemlist = new ColumnItemList_Adapter( m_pDAL, m_LengthUnits );
                itemlist.ObjModelData( m_obj.ColumnItemList );
            }
            return itemlist;
        }
        public virtual void ColumnItemList( IColumnItemList pColItemList )
        {
            // The IDAL copies the incoming list into a fresh ColumnItemListType, so the bent keeps
            // its own instance. A null argument throws NullReferenceException at the ObjModelData
            // call before anything is stored.
            ColumnItemListType list = new ColumnItemListType();
            m_pDAL.ColumnItemListTypeCopy( list, (ColumnItemListType)pColItemList.ObjModelData() );
            m_obj.ColumnItemList = list;
        }

        public virtual IAngle Bearing()
        {
            IAngle pAngle = null;
            if( m_obj.Bearing != null )
            {
                pAngle = new Angle_Adapter();
                pAngle.ObjModelData( m_obj.Bearing );
            }

            return pAngle;
        }
        public virtual void Bearing( IAngle bearing )
        {
            // Cloned so the bent holds its own AngleType. A null argument throws before
            // m_obj.Bearing changes.
            m_obj.Bearing = (AngleType)((AngleType)bearing.ObjModelData()).Clone();
        }

        public virtual IStation Station()
        {
            IStation pSta = null;
            if( m_obj.Station != null )
            {
                // The station adapter takes the length units, while the angle adapter above takes
                // none.
                pSta = new Station_Adapter( m_LengthUnits );
                pSta.ObjModelData( m_obj.Station );
            }
            return pSta;
        }
        public virtual void Station( IStation sta )
        {
            // Same clone-on-set rule as Bearing; the caller's StationType is not kept.
            m_obj.Station = (StationType)((StationType)sta.ObjModelData()).Clone();
        }

        public virtual ICoord XYZLocation()
        {
            ICoord pLoc = null;
            if( m_obj.XYZLocation != null )
            {
                pLoc = new Coord_Adapter( m_LengthUnits );
                pLoc.ObjModelData( m_obj.XYZLocation );
            }
            return pLoc;
        }
        public virtual void XYZLocation( ICoord pLoc )
        {
            // Cloned like Station and Bearing, so later edits to the caller's coordinate do not
            // reach this bent.
            m_obj.XYZLocation = (CoordType)((CoordType)pLoc.ObjModelData()).Clone();
        }

        public virtual SpecTypes Specs()
        {
            int spec = 0;
            // Reads through a local with a null check, so an adapter whose wrapped object was set
            // to null by ObjModelData returns 0 here instead of throwing.
            IntegralBentType obj = this.m_obj;

            if( obj != null ) { spec = (int)obj.Specs; }
            // The value passes through int, so this relies on OM_SpecType and SpecTypes using the
            // same numbers.
            return (SpecTypes)spec;
        }
        public virtual void Specs( SpecTypes a )
        {
            // Raising SpecsSpecified marks the value as present; the constructor leaves it false.
            m_obj.Specs = (OM_SpecType)a;
            m_obj.SpecsSpecified = true;
        }

        public virtual StateSpecTypes StateSpecs()
        {
            int spec = 0;
            IntegralBentType obj = this.m_obj;

            if( obj != null ) { spec = (int)obj.StateSpecs; }
            return (StateSpecTypes)spec;
        }
        public virtual void StateSpecs( StateSpecTypes a )
        {
            // Cast straight across like Specs, and the flag is raised even when the value is 0.
            m_obj.StateSpecs = (OM_StateSpecType)a;
            m_obj.StateSpecsSpecified = true;
        }

        public virtual double Offset()
        {
            // Offset is stored multiplied by m_LengthFac, so this division returns caller units.
            // The flag is not checked, so an unset offset reads as 0.
            return (m_obj.Offset / m_LengthFac);
        }
        public virtual void Offset( double offset )
        {
            m_obj.Offset = m_LengthFac * offset;
            m_obj.OffsetSpecified = true;
        }

        /// <summary>
        /// MinDepth, Depth2, Depth3, Width and Length through Length4 follow the same rule as
        /// Offset: multiply on set, divide on get, flag raised on set.
        /// </summary>
        public virtual double MinDepth()
        {
            return (m_obj.MinDepth / m_LengthFac);
        }
        public virtual void MinDepth( double a )
        {
            m_obj.MinDepth = (m_LengthFac * a);
            m_obj.MinDepthSpecified = true;
        }

        public virtual double Depth2()
        {
            return (m_obj.Depth2 / m_LengthFac);
        }
        public virtual void Depth2( double a )
        {
            m_obj.Depth2 = (m_LengthFac * a);
            m_obj.Depth2Specified = true;
        }

        public virtual double Depth3()
        {
            return (m_obj.Depth3 / m_LengthFac);
        }
        public virtual void Depth3( double a )
        {
            m_obj.Depth3 = (m_LengthFac * a);
            m_obj.Depth3Specified = true;
        }

        public virtual double Width()
        {
            return (m_obj.Width / m_LengthFac);
        }
        public virtual void Width( double a )
        {
            m_obj.Width = (m_LengthFac * a);
            m_obj.WidthSpecified = true;
        }

        public virtual double Length()
        {
            return (m_obj.Length / m_LengthFac);
        }
        public virtual void Length( double a )
        {
            m_obj.Length = (m_LengthFac * a);
            m_obj.LengthSpecified = true;
        }

        public virtual double Length2()
        {
            return (m_obj.Length2 / m_LengthFac);
        }
        public virtual void Length2( double a )
        {
            m_obj.Length2 = (m_LengthFac * a);
            m_obj.Length2Specified = true;
        }

        public virtual double Length3()
        {
            return (m_obj.Length3 / m_LengthFac);
        }
        public virtual void Length3( double a )
        {
            m_obj.Length3 = (m_LengthFac * a);
            m_obj.Length3Specified = true;
        }

        public virtual double Length4()
        {
            return (m_obj.Length4 / m_LengthFac);
        }
        public virtual void Length4( double a )
        {
            m_obj.Length4 = (m_LengthFac * a);
            m_obj.Length4Specified = true;
        }

        public virtual int NumGirders()
        {
            // Held as text in the stored object. Null or empty text reads as 0, "5" reads as 5,
            // and text Convert.ToInt32 cannot parse throws FormatException.
            string ng = m_obj.NumGirders;
            int num = 0;
            if( ng != null && ng.Length > 0 )
            {
                num = Convert.ToInt32( m_obj.NumGirders );
            }
            return (num);
        }
        public virtual void NumGirders( int num )
        {
            int iNumGirders = num;
            // Written as decimal text, so NumGirders(5) stores "5" and reads back as 5.
            m_obj.NumGirders = iNumGirders.ToString();
        }

        public virtual double LeftOvrHang()
        {
            return (m_obj.LeftOvrHang / m_LengthFac);
        }
        public virtual void LeftOvrHang( double a )
        {
            m_obj.LeftOvrHang = (m_LengthFac * a);
            m_obj.LeftOvrHangSpecified = true;
        }

        public virtual IElevationSpecification ElevTopLeftCenter()
        {
            IElevationSpecification pSpec = null;
            if( m_obj.ElevTopLeftCenter != null )
            {
                // A new adapter over the stored specification, as with ColumnItemList. A missing
                // left elevation gives null.
                pSpec = new ElevationSpecification_Adapter( m_pDAL, m_LengthUnits );
                pSpec.ObjModelData( m_obj.ElevTopLeftCenter );
            }
            return (pSpec);
        }
        public virtual void ElevTopLeftCenter( IElevationSpecification pElevSpec )
        {
            ElevationSpecificationType pElev = new ElevationSpecificationType();
            // The IDAL copies the caller's specification into a fresh object, and the right-center
            // setter below follows the same steps.
            m_pDAL.ElevationSpecificationTypeCopy( pElev, (ElevationSpecificationType)pElevSpec.ObjModelData() );
            m_obj.ElevTopLeftCenter = pElev;
        }

        public virtual IElevationSpecification ElevTopRiteCenter()
        {
            IElevationSpecification pSpec = null;
            if( m_obj.ElevTopRiteCenter != null )
            {
                pSpec = new ElevationSpecification_Adapter( m_pDAL, m_LengthUnits );
                pSpec.ObjModelData( m_obj.ElevTopRiteCenter );
            }
            return (pSpec);
        }
        public virtual void ElevTopRiteCenter( IElevationSpecification pElevSpec )
        {
            ElevationSpecificationType pElev = new ElevationSpecificationType();
            m_pDAL.ElevationSpecificationTypeCopy( pElev, (ElevationSpecificationType)pElevSpec.ObjModelData() );
            m_obj.ElevTopRiteCenter = pElev;
        }

        public virtual ICompPOIList CompPOIList()
        {
            ICompPOIList pPOIList = null;
            if( m_obj.POIList != null )
            {
                // Copies the stored list through the IDAL into the object the new adapter's
                // ObjModelData returns. RealCompPOIList instead hands over the stored list itself.
                pPOIList = new CompPOIList_Adapter( m_pDAL, m_LengthUnits, m_ForceUnits );
                m_pDAL.CompPOIListTypeCopy( (CompPOIListType)pPOIList.ObjModelData(), m_obj.POIList );
            }
            return pPOIList;
        }
        public virtual void CompPOIList( ICompPOIList pPOIList )
        {
            // A null argument is ignored and leaves any stored POI list in place; DeleteAllPOIs is
            // what clears it.
            if( pPOIList != null )
            {
                CompPOIListType list = new CompPOIListType();
                m_pDAL.CompPOIListTypeCopy( list, (CompPOIListType)pPOIList.ObjModelData() );
                m_obj.POIList = list;
            }
        }

        public virtual IReinforcementItemList ReinforcementItemList()
        {
            IReinforcementItemList pRList = null;
            if( m_obj.ReinforcementItemList != null )
            {
                // Copies like CompPOIList(); RealReinforcementItemList is the variant that passes
                // the stored list itself.
                pRList = new ReinforcementItemList_Adapter( m_pDAL, m_LengthUnits, m_ForceUnits );
                m_pDAL.ReinforcementItemListTypeCopy( (ReinforcementItemListType)pRList.ObjModelData(), m_obj.ReinforcementItemList );
            }
            return pRList;
        }
        public virtual void ReinforcementItemList( IReinforcementItemList pReinforcementItemList )
        {
            // Unlike CompPOIList(ICompPOIList) there is no null check, so a null argument throws
            // at the ObjModelData call.
            ReinforcementItemListType list = new ReinforcementItemListType();
            m_pDAL.ReinforcementItemListTypeCopy( list, (ReinforcementItemListType)pReinforcementItemList.ObjModelData() );
            m_obj.ReinforcementItemList = list;
        }

        public virtual ItemStrut1Info Strut1Info()
        {
            ItemStrut1Info pgirderinfo = null;
            // Returns null when no strut 1 record is stored; otherwise a new ItemStrut1Info is
            // filled on every call.
            if( m_obj.Strut1Info != null )
            {
                pgirderinfo = new ItemStrut1Info();
                string refid = m_obj.Strut1Info.RefID;
                // A missing or empty RefID leaves pGirder null while the other fields are still
                // filled. Text that is not a number makes Convert.ToInt32 throw.
                if( refid != null && refid.Length > 0 )
                {
                    int girderid = Convert.ToInt32( m_obj.Strut1Info.RefID );
                    // Resolved with GetGirderByID, while RealStrut1Info uses GetRealGirderByID for
                    // the same id.
                    pgirderinfo.pGirder = m_pDAL.GetGirderByID( girderid );
                }
                // Elevations, height and depth are copied as stored, without the m_LengthFac
                // scaling applied to the bent's own lengths.
                pgirderinfo.startElev = m_obj.Strut1Info.StartElev;
                pgirderinfo.endElev = m_obj.Strut1Info.EndElev;
                pgirderinfo.Height = m_obj.Strut1Info.Height;
                pgirderinfo.Depth = m_obj.Strut1Info.Depth;
            }

            return pgirderinfo;
        }
        public virtual void Strut1Info( ItemStrut1Info pStrutInfo )
        {
            if( pStrutInfo != null )
            {
                // The record is created only once and then updated, so a call whose pGirder is
                // null keeps any RefID already stored.
                if( m_obj.Strut1Info == null )
                {
                    m_obj.Strut1Info = new BentTypeStrut1Info();
                }

                if( pStrutInfo.pGirder != null )
                {
                    // The IDAL supplies the girder's numeric id, which is stored as decimal text
                    // and parsed back by Strut1Info() and RealStrut1Info().
                    int girderid = m_pDAL.GetID( pStrutInfo.pGirder );
                    m_obj.Strut1Info.RefID = (girderid).ToString();

                    // If the IDAL has no real girder under that id, this girder is added, so the
                    // RefID just written can be resolved later.
                    if( m_pDAL.GetRealGirderByID( girderid ) == null )
                    {
                        m_pDAL.Add( pStrutInfo.pGirder );
                    }
                }
                // Every field is written and flagged even when it is zero, and none of them is
                // scaled by m_LengthFac.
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
        /// Works like Strut1Info() on the strut 2 record: RefID parsed as a number, girder from
        /// GetGirderByID, other values unscaled.
        /// </summary>
        public virtual ItemStrut2Info Strut2Info()
        {
            ItemStrut2Info pgirderinfo = null;
            if( m_obj.Strut2Info != null )
            {
                pgirderinfo = new ItemStrut2Info();
                string refid = m_obj.Strut2Info.RefID;
                if( refid != null && refid.Length > 0 )
                {
                    int girderid = Convert.ToInt32( m_obj.Strut2Info.RefID );
                    pgirderinfo.pGirder = m_pDAL.GetGirderByID( girderid );
                }
                pgirderinfo.startElev = m_obj.Strut2Info.StartElev;
                pgirderinfo.endElev = m_obj.Strut2Info.EndElev;
                pgirderinfo.Height = m_obj.Strut2Info.Height;
                pgirderinfo.Depth = m_obj.Strut2Info.Depth;
            }

            return pgirderinfo;
        }
        /// <summary>
        /// Same steps as Strut1Info(ItemStrut1Info), applied to the Strut2Info record.
        /// </summary>
        public virtual void Strut2Info( ItemStrut2Info pStrutInfo )
        {
            if( pStrutInfo != null )
            {
                if( m_obj.Strut2Info == null )
                {
                    m_obj.Strut2Info = new BentTypeStrut2Info();
                }

                if( pStrutInfo.pGirder != null )
                {
                    // The id lookup, the RefID write and the conditional Add run in the same order
                    // as for strut 1.
                    int girderid = m_pDAL.GetID( pStrutInfo.pGirder );
                    m_obj.Strut2Info.RefID = (girderid).ToString();

                    if( m_pDAL.GetRealGirderByID( girderid ) == null )
                    {
                        m_pDAL.Add( pStrutInfo.pGirder );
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

        /// <summary>
        /// Y4, Y5, Z4 and Z5 are stored and returned exactly as given, with no unit factor applied
        /// in either direction.
        /// </summary>
        public virtual double Y4()
        {
            return (m_obj.Y4);
        }
        public virtual void Y4( double y )
        {
            m_obj.Y4 = y;
            m_obj.Y4Specified = true;
        }

        public virtual double Y5()
        {
            return (m_obj.Y5);
        }
        public virtual void Y5( double y )
        {
            m_obj.Y5 = y;
            m_obj.Y5Specified = true;
        }

        public virtual double Z4()
        {
            return (m_obj.Z4);
        }
        public virtual void Z4( double z )
        {
            m_obj.Z4 = z;
            m_obj.Z4Specified = true;
        }

        public virtual double Z5()
        {
            return (m_obj.Z5);
        }
        public virtual void Z5( double z )
        {
            m_obj.Z5 = z;
            m_obj.Z5Specified = true;
        }

        /// <summary>
        /// Reads back as bstIntegralCapBent when no object is wrapped, and as -1 when the stored
        /// value has no match.
        /// </summary>
        public virtual EDBentShapeType BentShapeType()
        {
            EDBentShapeType type = EDBentShapeType.bstIntegralCapBent;

            IntegralBentType obj = this.m_obj;

            if( obj != null )
            {
                switch( obj.BentShapeType )
                {
                    default:
                        type = (EDBentShapeType)(-1);
                        break;
                    case OM_EDBentShapeType.bstIntegralCapBent:
                        type = EDBentShapeType.bstIntegralCapBent;
                        break;
                    case OM_EDBentShapeType.bstVert1BatterSideBent:
                        type = EDBentShapeType.bstVert1BatterSideBent;
                        break;
                    case OM_EDBentShapeType.bstVert2BatterSidesBent:
                        type = EDBentShapeType.bstVert2BatterSidesBent;
                        break;
                    case OM_EDBentShapeType.bstNearIdealBent:
                        type = EDBentShapeType.bstNearIdealBent;
                        break;
                    case OM_EDBentShapeType.bstIdealBent:
                        type = EDBentShapeType.bstIdealBent;
                        break;
                    case OM_EDBentShapeType.bstMultiLevelVertBent:
                        type = EDBentShapeType.bstMultiLevelVertBent;
                        break;
                    case OM_EDBentShapeType.bstMultiLevel1BatterSideBent:
                        type = EDBentShapeType.bstMultiLevel1BatterSideBent;
                        break;
                    case OM_EDBentShapeType.bstMultiLevel2BatterSidesBent:
                        type = EDBentShapeType.bstMultiLevel2BatterSidesBent;
                        break;
                    case OM_EDBentShapeType.bstMultiLevelNearIdealBent:
                        type = EDBentShapeType.bstMultiLevelNearIdealBent;
                        break;
                }
            }

            return type;
        }
        public virtual void BentShapeType( EDBentShapeType a )
        {
            OM_EDBentShapeType btype;

            // Mapped name by name rather than by a cast, so the two enums need not share numeric
            // values.
            switch( a )
            {
                case EDBentShapeType.bstIntegralCapBent:
                    btype = OM_EDBentShapeType.bstIntegralCapBent;
                    break;
                case EDBentShapeType.bstVert1BatterSideBent:
                    btype = OM_EDBentShapeType.bstVert1BatterSideBent;
                    break;
                case EDBentShapeType.bstVert2BatterSidesBent:
                    btype = OM_EDBentShapeType.bstVert2BatterSidesBent;
                    break;
                case EDBentShapeType.bstNearIdealBent:
                    btype = OM_EDBentShapeType.bstNearIdealBent;
                    break;
                case EDBentShapeType.bstIdealBent:
                    btype = OM_EDBentShapeType.bstIdealBent;
                    break;
                case EDBentShapeType.bstMultiLevelVertBent:
                    btype = OM_EDBentShapeType.bstMultiLevelVertBent;
                    break;
                case EDBentShapeType.bstMultiLevel1BatterSideBent:
                    btype = OM_EDBentShapeType.bstMultiLevel1BatterSideBent;
                    break;
                case EDBentShapeType.bstMultiLevel2BatterSidesBent:
                    btype = OM_EDBentShapeType.bstMultiLevel2BatterSidesBent;
                    break;
                case EDBentShapeType.bstMultiLevelNearIdealBent:
                    btype = OM_EDBentShapeType.bstMultiLevelNearIdealBent;
                    break;
                default:
                    // A value outside the listed shapes stores the enum value zero and still
                    // raises BentShapeTypeSpecified. Reading it back gives whichever listed shape
                    // has that value, or -1.
                    btype = 0;
                    break;
            }
            m_obj.BentShapeType = btype;
            m_obj.BentShapeTypeSpecified = true;
            return;
        }

        public virtual void SetHighFloadLevel( double hfl )
        {
            // Stored in the same scaled form as the lengths and read back by GettHighFloadLevel().
            // With a factor of 12, an input of 10.0 stores 120.0.
            m_obj.HFloadLevel = (m_LengthFac * hfl);
            m_obj.HFloadLevelSpecified = true;
            return;
        }
        public virtual void SetLowFloadLevel( double lfl )
        {
            // Read back by GetLowFloadLevel(), which divides by the same factor.
            m_obj.LFloadLevel = m_LengthFac * lfl;
            m_obj.LFloadLevelSpecified = true;
            return;
        }

        /// <summary>
        /// MarshalAs U1 marshals the bool as a single byte for interop callers. The getter below
        /// uses the same attribute on its return value.
        /// </summary>
        public virtual void SetWsAsPerFDOT( [MarshalAs( UnmanagedType.U1 )] bool WsAsPerFDOT )
        {
            m_obj.WsAsPerFDOT = WsAsPerFDOT;
            m_obj.WsAsPerFDOTSpecified = true;
            return;
        }

        /// <summary>
        /// Gives the stored POI list itself to the new adapter's ObjModelData, where CompPOIList()
        /// copies it through the IDAL first.
        /// </summary>
        public virtual ICompPOIList RealCompPOIList()
        {
            ICompPOIList pPOIList = null;
            if(m_obj.POIList != null )
            {
                pPOIList = new CompPOIList_Adapter( m_pDAL, m_LengthUnits, m_ForceUnits );
                pPOIList.ObjModelData(m_obj.POIList );
            }
            return pPOIList;
        }

        public virtual IReinforcementItemList RealReinforcementItemList()
        {
            IReinforcementItemList pRList = null;
            if( m_obj.ReinforcementItemList != null )
            {
                // Passes the stored reinforcement list itself, unlike ReinforcementItemList(),
                // which copies it.
                pRList = new ReinforcementItemList_Adapter( m_pDAL, m_LengthUnits, m_ForceUnits );
                pRList.ObjModelData( m_obj.ReinforcementItemList );
            }
            return pRList;
        }

        /// <summary>
        /// Same as Strut1Info() except that the girder comes from GetRealGirderByID.
        /// </summary>
        public virtual ItemStrut1Info RealStrut1Info()
        {
            ItemStrut1Info pgirderinfo = null;
            if( m_obj.Strut1Info != null )
            {
                pgirderinfo = new ItemStrut1Info();
                string refid = m_obj.Strut1Info.RefID;
                if( refid != null && refid.Length > 0 )
                {
                    int girderid = Convert.ToInt32( m_obj.Strut1Info.RefID );
                    pgirderinfo.pGirder = m_pDAL.GetRealGirderByID( girderid );
                }
                pgirderinfo.startElev = m_obj.Strut1Info.StartElev;
                pgirderinfo.endElev = m_obj.Strut1Info.EndElev;
                pgirderinfo.Height = m_obj.Strut1Info.Height;
                pgirderinfo.Depth = m_obj.Strut1Info.Depth;
            }

            return pgirderinfo;
        }
        /// <summary>
        /// Strut 2 counterpart of RealStrut1Info, using GetRealGirderByID as well.
        /// </summary>
        public virtual ItemStrut2Info RealStrut2Info()
        {
            ItemStrut2Info pgirderinfo = null;
            if( m_obj.Strut2Info != null )
            {
                pgirderinfo = new ItemStrut2Info();
                string refid = m_obj.Strut2Info.RefID;
                if( refid != null && refid.Length > 0 )
                {
                    int girderid = Convert.ToInt32( m_obj.Strut2Info.RefID );
                    pgirderinfo.pGirder = m_pDAL.GetRealGirderByID( girderid );
                }
                pgirderinfo.startElev = m_obj.Strut2Info.StartElev;
                pgirderinfo.endElev = m_obj.Strut2Info.EndElev;
                pgirderinfo.Height = m_obj.Strut2Info.Height;
                pgirderinfo.Depth = m_obj.Strut2Info.Depth;
            }

            return pgirderinfo;
        }

        public virtual double GettHighFloadLevel()
        {
            // Reverses the scaling done by SetHighFloadLevel. The flag is not checked, so an unset
            // level reads as 0.
            return (m_obj.HFloadLevel / m_LengthFac);
        }
        public virtual double GetLowFloadLevel()
        {
            return (m_obj.LFloadLevel / m_LengthFac);
        }

        [return: MarshalAs( UnmanagedType.U1 )]
        public virtual bool GetWsAsPerFDOT()
        {
            // Returns whatever is stored, without checking WsAsPerFDOTSpecified.
            return (m_obj.WsAsPerFDOT);
        }

        public virtual void ClearColumnItemList()
        {
            // Only drops the list reference; the null check works as in Specs().
            IntegralBentType obj = this.m_obj;

            if( obj != null )
            {
                obj.ColumnItemList = null;
            }
            return;
        }
        public virtual void SelectAll( [MarshalAs( UnmanagedType.U1 )] bool TF )
        {
            // Without an IDAL nothing is selected, not even the bent itself.
            if( m_pDAL != null )
            {
                // Marks the bent first, then its column items, reinforcement items and strut
                // girders. The POI list is not visited.
                m_pDAL.Selected( this, TF );
                IColumnItemList citemlist = this.ColumnItemList();
                if( citemlist != null )
                {
                    citemlist.SelectAll( TF );
                }

                // The Real variant is used so selection reaches the stored reinforcement list
                // rather than an IDAL copy. ColumnItemList() above already hands its adapter the
                // stored list.
                IReinforcementItemList ritemlist = this.RealReinforcementItemList();
                if( ritemlist != null )
                {
                    ritemlist.SelectAll( TF );
                }

                ItemStrut1Info pSInfo = this.Strut1Info();
                if( pSInfo != null && pSInfo.pGirder != null )
                {
                    // The girder is looked up again by name. A strut with an empty RefID has a
                    // null pGirder and is skipped.
                    IGirder pGir = m_pDAL.GetRealGirderByName( pSInfo.pGirder.Name() );
                    if( pGir != null )
                    {
                        pGir.SelectAll( TF );
                    }
                }

                // Strut 2's girder is handled the same way as strut 1's.
                ItemStrut2Info pS2Info = this.Strut2Info();
                if( pS2Info != null && pS2Info.pGirder != null )
                {
                    IGirder pGir = m_pDAL.GetRealGirderByName( pS2Info.pGirder.Name() );
                    if( pGir != null )
                    {
                        pGir.SelectAll( TF );
                    }
                }
            }
        }

        public virtual void DeleteAllPOIs()
        {
            // After this, CompPOIList() and RealCompPOIList() return null until a list is set
            // again.
            m_obj.POIList = null;
        }

        public virtual void DeleteAllStrutInfo()
        {
            // Drops both records. Girders that the strut setters added to the IDAL stay there.
            m_obj.Strut1Info = null;
            m_obj.Strut2Info = null;
        }

        public virtual void DeleteStrut1Info()
        {
            m_obj.Strut1Info = null;
        }
        public virtual void DeleteStrut2Info()
        {
            m_obj.Strut2Info = null;
        }

        public virtual BaseType ObjModelData()
        {
            // Returns the wrapped object itself, so changes made through it show up in this
            // adapter's getters.
            return m_obj;
        }
        public virtual void ObjModelData( BaseType pObj )
        {
            // The cast throws InvalidCastException for any other BaseType. A null argument is
            // stored, after which only Specs(), StateSpecs(), BentShapeType() and
            // ClearColumnItemList() avoid dereferencing it.
            m_obj = (IntegralBentType)pObj;
        }
    }
}
