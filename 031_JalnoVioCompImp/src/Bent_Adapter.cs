/*
 * Wraps one BentType record and serves it through the IBent interface, keeping lengths in the
 * record in inches while callers read and write them in the units given to the constructor. Scalar
 * properties are read and written directly on the record, and each setter also turns on the
 * matching Specified flag. Nested parts such as column items, POIs, reinforcement, bearing,
 * station and location come back wrapped in new child adapters built with the same DAL and units.
 * They are stored from the caller through a clone or a DAL copy into a fresh record. Strut girders
 * are kept as numeric ID strings and resolved through the DAL on each read, and ObjModelData
 * exposes or swaps the wrapped record, so every other call acts on whichever record was set last.
 */
using System;

namespace JalnoVio.Comp_Imp
{
    public class Bent_Adapter : JalnoVio.DAL.IBent
    {
        /// <summary>
        /// The wrapped record that every getter and setter works on; ObjModelData can replace it,
        /// after which the old record's values are no longer reachable from this adapter.
        /// </summary>
        private BentType m_obj;
        /// <summary>
        /// Shared data layer used to copy nested lists, resolve and register girders by ID or name,
        /// and track selection; child adapters receive this same instance.
        /// </summary>
        private JalnoVio.DAL.IDAL m_pDAL;
        /// <summary>
        /// Unit enums kept as ints and cast back whenever a child adapter is built, so children
        /// report in the same units as this bent.
        /// </summary>
        private int m_LengthUnits,
            m_ForceUnits;
        /// <summary>
        /// Inches per caller unit, found by converting 1.0 of the caller's unit; stored lengths are
        /// caller values multiplied by this factor.
        /// </summary>
        private double m_LengthFac,
            m_ForceFac;

        /// <summary>
        /// Starts every field of a new record at null, zero or a default enum with its Specified
        /// flag false, so nothing reads as set until a setter runs. The unit factors are fixed here
        /// and never change afterwards.
        /// </summary>
        public Bent_Adapter(JalnoVio.DAL.IDAL pDAL,
            JalnoVio.EngrUnits.Length.Type LengthUnits,
            JalnoVio.EngrUnits.Force.Type ForceUnits)
        {

            m_obj = new BentType();
            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Uninitialized;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;
            m_obj.ColumnItemList = null;
            m_obj.Bearing = null;
            m_obj.Station = null;
            m_obj.XYZLocation = null;
            m_obj.Specs = OM_SpecType.AASHTO_LRFD;
            m_obj.SpecsSpecified = false;
            m_obj.StateSpecs = OM_StateSpecType.NONE;
            m_obj.StateSpecsSpecified = false;
            m_obj.Offset = 0.0;
            m_obj.OffsetSpecified = false;
            m_obj.BentShapeType = OM_EDBentShapeType.bstUndefined;
            m_obj.BentShapeTypeSpecified = false;
            m_obj.HFloadLevel = 0.0;
            m_obj.HFloadLevelSpecified = false;
            m_obj.LFloadLevel = 0.0;
            m_obj.LFloadLevelSpecified = false;
            m_obj.WsAsPerFDOT = false;
            m_obj.WsAsPerFDOTSpecified = false;
            m_obj.POIList = null;
            m_obj.ReinforcementItemList = null;
            m_obj.Strut1Info = null;
            m_obj.Strut2Info = null;
            m_pDAL = pDAL;
            m_LengthUnits = (int)LengthUnits;
            // Example: if this conversion gives 12, an offset of 2 is stored as 24 and Offset()
            // returns 24 / 12 = 2.
            m_LengthFac = EngrUnits.Length.As(1.0, LengthUnits, EngrUnits.Length.Type.Inch);
            m_ForceUnits = (int)ForceUnits;
            m_ForceFac = EngrUnits.Force.As(1.0, ForceUnits, EngrUnits.Force.Type.Kip);
        }

        // JalnoVio.DAL.ILeapComp Methods
        public virtual event JalnoVio.DAL.ComponentChanged m_compChanged;

        // BentType Methods
        public virtual string Name()
        {
            // A null name is read back as an empty string, so callers never receive null here.
            string name = "";
            if (m_obj.Name != null)
            {
                name = m_obj.Name;
            }
            return name;
        }
        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }
        public virtual JalnoVio.DAL.IColumnItemList ColumnItemList()
        {
            // Returns null rather than an empty list when the bent has no column items.
            JalnoVio.DAL.IColumnItemList pColItemList = null;
            if (m_obj.ColumnItemList != null)
            {
                // The adapter is handed the stored list itself, whereas the setter copies the
                // caller's list into a new record.
                pColItemList = new ColumnItemList_Adapter(m_pDAL, (JalnoVio.EngrUnits.Length.Type)m_LengthUnits);
                pColItemList.ObjModelData(m_obj.ColumnItemList);
            }

            return pColItemList;
        }
        public virtual void ColumnItemList(JalnoVio.DAL.IColumnItemList pColItemList)
        {
            // Copies into a fresh record rather than keeping the caller's record; the argument
            // must not be null, since ObjModelData is called on it.
            ColumnItemListType pOM_ColList = new ColumnItemListType();
            m_pDAL.ColumnItemListTypeCopy(pOM_ColList, (ColumnItemListType)pColItemList.ObjModelData());

            m_obj.ColumnItemList = pOM_ColList;
        }
        public virtual JalnoVio.DAL.IAngle Bearing()
        {
            JalnoVio.DAL.IAngle pAngle = null;
            if (m_obj.Bearing != null)
            {
                pAngle = new Angle_Adapter();
                pAngle.ObjModelData(m_obj.Bearing);
            }
            return pAngle;
        }
        public virtual void Bearing(JalnoVio.DAL.IAngle bearing)
        {
            // Stores a clone of the caller's angle record instead of the record itself; a null
            // argument throws before anything is stored.
            m_obj.Bearing = (AngleType)bearing.ObjModelData().Clone();
        }
        public virtual JalnoVio.DAL.IStation Station()
        {
            JalnoVio.DAL.IStation pSta = null;
            if (m_obj.Station != null)
            {
                pSta = new Station_Adapter((JalnoVio.EngrUnits.Length.Type)m_LengthUnits);
                pSta.ObjModelData(m_obj.Station);
            }
            return pSta;
        }
        public virtual void Station(JalnoVio.DAL.IStation sta)
        {
            m_obj.Station = (StationType)sta.ObjModelData().Clone();
        }

        public virtual JalnoVio.DAL.ICoord XYZLocation()
        {
            JalnoVio.DAL.ICoord pLoc = null;
            if (m_obj.XYZLocation != null)
            {
                pLoc = new Coord_Adapter((JalnoVio.EngrUnits.Length.Type)m_LengthUnits);
                pLoc.ObjModelData(m_obj.XYZLocation);
            }
            return pLoc;
        }
        public virtual void XYZLocation(JalnoVio.DAL.ICoord pLoc)
        {
            m_obj.XYZLocation = (CoordType)pLoc.ObjModelData().Clone();
        }

        public virtual JalnoVio.DAL.SpecTypes Specs()
        {
            // The default is used only when no record is wrapped. The numeric cast relies on the
            // DAL and object-model spec enums sharing values, whereas the bent shape enums are
            // mapped name by name.
            JalnoVio.DAL.SpecTypes specs = JalnoVio.DAL.SpecTypes.AASHTO_LRFD;
            if (m_obj != null)
            {
                specs = (JalnoVio.DAL.SpecTypes)m_obj.Specs;
            }
            return specs;
        }
        public virtual void Specs(JalnoVio.DAL.SpecTypes specs)
        {
            // Setting the spec marks it as specified even when the value equals the constructor's
            // default AASHTO_LRFD.
            m_obj.Specs = (OM_SpecType)specs;
            m_obj.SpecsSpecified = true;
        }
        public virtual JalnoVio.DAL.StateSpecTypes StateSpecs()
        {
            // Same pattern as Specs, falling back to NONE only when no record is wrapped.
            JalnoVio.DAL.StateSpecTypes stateSpecs = JalnoVio.DAL.StateSpecTypes.NONE;
            if (m_obj != null)
            {
                stateSpecs = (JalnoVio.DAL.StateSpecTypes)m_obj.StateSpecs;
            }
            return stateSpecs;
        }
        public virtual void StateSpecs(JalnoVio.DAL.StateSpecTypes stateSpecs)
        {
            m_obj.StateSpecs = (OM_StateSpecType)stateSpecs;
            m_obj.StateSpecsSpecified = true;
        }
        public virtual double Offset()
        {
            // Converts stored inches back to caller units; the constructor's worked example
            // applies here too.
            return m_obj.Offset / m_LengthFac;
        }
        public virtual void Offset(double offset)
        {
            m_obj.Offset = m_LengthFac * offset;
            m_obj.OffsetSpecified = true;
        }
        public virtual JalnoVio.DAL.EDBentShapeType BentShapeType()
        {
            JalnoVio.DAL.EDBentShapeType val = JalnoVio.DAL.EDBentShapeType.bstUndefined;
            BentType bent = m_obj;
            if (bent != null)
            {
                // The two shape enums are mapped case by case, so their numeric values need not
                // match. Any unlisted value is read back as bstUndefined.
                switch (bent.BentShapeType)
                {
                    case OM_EDBentShapeType.bstUndefined:
                        val = JalnoVio.DAL.EDBentShapeType.bstUndefined; break;
                    case OM_EDBentShapeType.bstAttachedBent:
                        val = JalnoVio.DAL.EDBentShapeType.bstAttachedBent; break;
                    case OM_EDBentShapeType.bstAZBent:
                        val = JalnoVio.DAL.EDBentShapeType.bstAZBent; break;
                    case OM_EDBentShapeType.bstDetachedBent:
                        val = JalnoVio.DAL.EDBentShapeType.bstDetachedBent; break;
                    case OM_EDBentShapeType.bstFanOrKnifeBent:
                        val = JalnoVio.DAL.EDBentShapeType.bstFanOrKnifeBent; break;
                    case OM_EDBentShapeType.bstStraightCapBent:
                        val = JalnoVio.DAL.EDBentShapeType.bstStraightCapBent; break;
                    case OM_EDBentShapeType.bstXBent:
                        val = JalnoVio.DAL.EDBentShapeType.bstXBent; break;
                    case OM_EDBentShapeType.bstRoundCapBent:
                        val = JalnoVio.DAL.EDBentShapeType.bstRoundCapBent; break;
                    default:
                        val = JalnoVio.DAL.EDBentShapeType.bstUndefined; break;
                }
            }

            return val;
        }
        public virtual void BentShapeType(JalnoVio.DAL.EDBentShapeType val)
        {
            // Any unlisted value is stored as bstUndefined, yet BentShapeTypeSpecified is still
            // set to true.
            switch (val)
            {
                case JalnoVio.DAL.EDBentShapeType.bstUndefined:
                    m_obj.BentShapeType = OM_EDBentShapeType.bstUndefined; break;
                case JalnoVio.DAL.EDBentShapeType.bstAttachedBent:
                    m_obj.BentShapeType = OM_EDBentShapeType.bstAttachedBent; break;
                case JalnoVio.DAL.EDBentShapeType.bstAZBent:
                    m_obj.BentShapeType = OM_EDBentShapeType.bstAZBent; break;
                case JalnoVio.DAL.EDBentShapeType.bstDetachedBent:
                    m_obj.BentShapeType = OM_EDBentShapeType.bstDetachedBent; break;
                case JalnoVio.DAL.EDBentShapeType.bstFanOrKnifeBent:
                    m_obj.BentShapeType = OM_EDBentShapeType.bstFanOrKnifeBent; break;
                case JalnoVio.DAL.EDBentShapeType.bstStraightCapBent:
                    m_obj.BentShapeType = OM_EDBentShapeType.bstStraightCapBent; break;
                case JalnoVio.DAL.EDBentShapeType.bstXBent:
                    m_obj.BentShapeType = OM_EDBentShapeType.bstXBent; break;
                case JalnoVio.DAL.EDBentShapeType.bstRoundCapBent:
                    m_obj.BentShapeType = OM_EDBentShapeType.bstRoundCapBent; break;
                default:
                    m_obj.BentShapeType = OM_EDBentShapeType.bstUndefined; break;
            }

            m_obj.BentShapeTypeSpecified = true;
        }
        public virtual JalnoVio.DAL.ICompPOIList CompPOIList()
        {
            // Unlike RealCompPOIList, the returned adapter holds a DAL copy of the stored POIs in
            // its own list rather than the stored list.
            JalnoVio.DAL.ICompPOIList pPOIList = null;
            if (m_obj.POIList != null)
            {
                pPOIList = new CompPOIList_Adapter(m_pDAL, (JalnoVio.EngrUnits.Length.Type)m_LengthUnits, (JalnoVio.EngrUnits.Force.Type)m_ForceUnits);
                m_pDAL.CompPOIListTypeCopy((CompPOIListType)pPOIList.ObjModelData(), m_obj.POIList);
            }
            return pPOIList;
        }
        public virtual void CompPOIList(JalnoVio.DAL.ICompPOIList pPOIList)
        {
            // A null argument is ignored and leaves the current POIs in place; DeleteAllPOIs is
            // the way to clear them.
            if (pPOIList != null)
            {
                CompPOIListType pOM_POIList = new CompPOIListType();
                m_pDAL.CompPOIListTypeCopy(pOM_POIList, (CompPOIListType)pPOIList.ObjModelData());
                m_obj.POIList = pOM_POIList;
            }
        }
        public virtual JalnoVio.DAL.IReinforcementItemList ReinforcementItemList()
        {
            // Returns a DAL copy like CompPOIList; RealReinforcementItemList gives an adapter on
            // the stored list instead.
            JalnoVio.DAL.IReinforcementItemList pReinforcementItemList = null;
            if (m_obj.ReinforcementItemList != null)
            {
                pReinforcementItemList = new ReinforcementItemList_Adapter(m_pDAL, (JalnoVio.EngrUnits.Length.Type)m_LengthUnits, (JalnoVio.EngrUnits.Force.Type)m_ForceUnits);
                m_pDAL.ReinforcementItemListTypeCopy((ReinforcementItemListType)pReinforcementItemList.ObjModelData(), m_obj.ReinforcementItemList);
            }
            return pReinforcementItemList;
        }
        public virtual void ReinforcementItemList(JalnoVio.DAL.IReinforcementItemList pReinforcementItemList)
        {
            // The argument must not be null, since ObjModelData is called on it before anything is
            // stored.
            ReinforcementItemListType pOM_ReiList = new ReinforcementItemListType();
            m_pDAL.ReinforcementItemListTypeCopy(pOM_ReiList, (ReinforcementItemListType)pReinforcementItemList.ObjModelData());
            m_obj.ReinforcementItemList = pOM_ReiList;
        }

        public virtual JalnoVio.DAL.ItemStrut1Info Strut1Info()
        {
            // Fields are copied one by one into a new info object on each call, so edits to it are
            // stored only once it is passed back to the setter.
            JalnoVio.DAL.ItemStrut1Info pStrutInfo = null;
            if (m_obj.Strut1Info != null)
            {
                pStrutInfo = new JalnoVio.DAL.ItemStrut1Info();
                string refID = m_obj.Strut1Info.RefID;
                // A null or empty RefID leaves pGirder null; any other text must parse as an
                // Int32, otherwise Convert.ToInt32 throws.
                if (refID != null && refID.Length > 0)
                {
                    Int32 pID = Convert.ToInt32(m_obj.Strut1Info.RefID);
                    // Looked up with GetGirderByID, whereas RealStrut1Info uses GetRealGirderByID
                    // for the same ID.
                    pStrutInfo.pGirder = m_pDAL.GetGirderByID(pID);
                }
                // Elevations, height and depth are copied exactly as stored, with no length-factor
                // conversion, unlike Offset and the flood levels.
                pStrutInfo.startElev = m_obj.Strut1Info.StartElev;
                pStrutInfo.endElev = m_obj.Strut1Info.EndElev;
                pStrutInfo.Height = m_obj.Strut1Info.Height;
                pStrutInfo.Depth = m_obj.Strut1Info.Depth;
            }
            return pStrutInfo;
        }
        public virtual void Strut1Info(JalnoVio.DAL.ItemStrut1Info pStrutInfo)
        {
            // A null argument changes nothing; an existing strut record is updated in place rather
            // than replaced.
            if (pStrutInfo != null)
            {
                if (m_obj.Strut1Info == null)
                {
                    m_obj.Strut1Info = new BentTypeStrut1Info();
                }
                // With no girder the previous RefID is kept, so the strut's girder link is not
                // cleared through this setter.
                if (pStrutInfo.pGirder != null)
                {
                    // The girder is stored only as its DAL ID in text; for example ID 7 is saved
                    // as "7" and parsed back to 7 by the getters.
                    Int32 pID = m_pDAL.GetID(pStrutInfo.pGirder);
                    m_obj.Strut1Info.RefID = pID.ToString();

                    // The girder is added to the DAL only when GetRealGirderByID finds none for
                    // its ID, so it is not added a second time.
                    if (m_pDAL.GetRealGirderByID(pID) == null)
                    {
                        m_pDAL.Add(pStrutInfo.pGirder);
                    }
                }
                // All four values are written and flagged as specified, so a partly filled info
                // object overwrites every stored value.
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

        public virtual JalnoVio.DAL.ItemStrut2Info Strut2Info()
        {
            JalnoVio.DAL.ItemStrut2Info pStrutInfo = null;
            if (m_obj.Strut2Info != null)
            {
                pStrutInfo = new JalnoVio.DAL.ItemStrut2Info();
                string refID = m_obj.Strut2Info.RefID;
                if (refID != null && refID.Length > 0)
                {
                    Int32 pID = Convert.ToInt32(m_obj.Strut2Info.RefID);
                    pStrutInfo.pGirder = m_pDAL.GetGirderByID(pID);
                }
                pStrutInfo.startElev = m_obj.Strut2Info.StartElev;
                pStrutInfo.endElev = m_obj.Strut2Info.EndElev;
                pStrutInfo.Height = m_obj.Strut2Info.Height;
                pStrutInfo.Depth = m_obj.Strut2Info.Depth;
            }
            return pStrutInfo;
        }
        public virtual void Strut2Info(JalnoVio.DAL.ItemStrut2Info pStrutInfo)
        {
            // Mirrors the Strut1Info setter: null is ignored, a missing record is created, the
            // girder is stored by ID and added to the DAL if not found, and all four values are
            // flagged as specified.
            if (pStrutInfo != null)
            {
                if (m_obj.Strut2Info == null)
                {
                    m_obj.Strut2Info = new BentTypeStrut2Info();
                }
                if (pStrutInfo.pGirder != null)
                {
                    Int32 pID = m_pDAL.GetID(pStrutInfo.pGirder);
                    m_obj.Strut2Info.RefID = pID.ToString();

                    if (m_pDAL.GetRealGirderByID(pID) == null)
                    {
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

        public virtual void SetHighFloadLevel(double hfl)
        {
            // Stored in inches like Offset; GettHighFloadLevel divides by the same factor to read
            // it back.
            m_obj.HFloadLevel = m_LengthFac * hfl;
            m_obj.HFloadLevelSpecified = true;
        }
        public virtual void SetLowFloadLevel(double lfl)
        {
            // Stored in inches; GetLowFloadLevel divides by the same factor to read it back.
            m_obj.LFloadLevel = m_LengthFac * lfl;
            m_obj.LFloadLevelSpecified = true;
        }
        public virtual void SetWsAsPerFDOT(bool WsAsPerFDOT)
        {
            // No unit conversion applies; the flag marks the value as set even when it is false.
            m_obj.WsAsPerFDOT = WsAsPerFDOT;
            m_obj.WsAsPerFDOTSpecified = true;
        }
        public virtual JalnoVio.DAL.ICompPOIList RealCompPOIList()
        {
            // Hands the stored POI list to the adapter instead of copying it through the DAL as
            // CompPOIList does.
            JalnoVio.DAL.ICompPOIList pPOIList = null;
            if (m_obj.POIList != null)
            {
                pPOIList = new CompPOIList_Adapter(m_pDAL, (JalnoVio.EngrUnits.Length.Type)m_LengthUnits, (JalnoVio.EngrUnits.Force.Type)m_ForceUnits);
                pPOIList.ObjModelData(m_obj.POIList);
            }
            return pPOIList;
        }
        public virtual JalnoVio.DAL.IReinforcementItemList RealReinforcementItemList()
        {
            // Hands the stored reinforcement list to the adapter instead of a DAL copy.
            JalnoVio.DAL.IReinforcementItemList pReinforcementItemList = null;
            if (m_obj.ReinforcementItemList != null)
            {
                pReinforcementItemList = new ReinforcementItemList_Adapter(m_pDAL, (JalnoVio.EngrUnits.Length.Type)m_LengthUnits, (JalnoVio.EngrUnits.Force.Type)m_ForceUnits);
                pReinforcementItemList.ObjModelData(m_obj.ReinforcementItemList);
            }
            return pReinforcementItemList;
        }

        public virtual JalnoVio.DAL.ItemStrut1Info RealStrut1Info()
        {
            // Same as Strut1Info except that the girder is resolved with GetRealGirderByID.
            JalnoVio.DAL.ItemStrut1Info pStrutInfo = null;
            if (m_obj.Strut1Info != null)
            {
                pStrutInfo = new JalnoVio.DAL.ItemStrut1Info();
                string refID = m_obj.Strut1Info.RefID;
                if (refID != null && refID.Length > 0)
                {
                    Int32 pID = Convert.ToInt32(m_obj.Strut1Info.RefID);
                    pStrutInfo.pGirder = m_pDAL.GetRealGirderByID(pID);
                }
                pStrutInfo.startElev = m_obj.Strut1Info.StartElev;
                pStrutInfo.endElev = m_obj.Strut1Info.EndElev;
                pStrutInfo.Height = m_obj.Strut1Info.Height;
                pStrutInfo.Depth = m_obj.Strut1Info.Depth;
            }
            return pStrutInfo;
        }
        public virtual JalnoVio.DAL.ItemStrut2Info RealStrut2Info()
        {
            // Same as Strut2Info except that the girder is resolved with GetRealGirderByID.
            JalnoVio.DAL.ItemStrut2Info pStrutInfo = null;
            if (m_obj.Strut2Info != null)
            {
                pStrutInfo = new JalnoVio.DAL.ItemStrut2Info();
                string refID = m_obj.Strut2Info.RefID;
                if (refID != null && refID.Length > 0)
                {
                    Int32 pID = Convert.ToInt32(m_obj.Strut2Info.RefID);
                    pStrutInfo.pGirder = m_pDAL.GetRealGirderByID(pID);
                }
                pStrutInfo.startElev = m_obj.Strut2Info.StartElev;
                pStrutInfo.endElev = m_obj.Strut2Info.EndElev;
                pStrutInfo.Height = m_obj.Strut2Info.Height;
                pStrutInfo.Depth = m_obj.Strut2Info.Depth;
            }
            return pStrutInfo;
        }

        public virtual double GettHighFloadLevel()
        {
            // Returns 0 when never set, since the constructor stores 0.0 and 0 divided by the
            // factor is 0.
            return m_obj.HFloadLevel / m_LengthFac;
        }
        public virtual double GetLowFloadLevel()
        {
            return m_obj.LFloadLevel / m_LengthFac;
        }
        public virtual bool GetWsAsPerFDOT()
        {
            // Returns false when never set, which is the constructor's default.
            return m_obj.WsAsPerFDOT;
        }
        public virtual void ClearColumnItemList()
        {
            // Drops the column items; ColumnItemList() then returns null until a list is set
            // again.
            if (m_obj != null)
            {
                m_obj.ColumnItemList = null;
            }
        }
        public virtual void SelectAll(bool TF)
        {
            // Nothing at all is selected or deselected when no DAL was supplied.
            if (m_pDAL != null)
            {
                // select the this component
                m_pDAL.Selected(this, TF);

                // select all sub components
                JalnoVio.DAL.IColumnItemList pColItemList = this.ColumnItemList();
                if (pColItemList != null)
                {
                    pColItemList.SelectAll(TF);
                }

                // The Real variant wraps the stored reinforcement list instead of a DAL copy of
                // it.
                JalnoVio.DAL.IReinforcementItemList pReinforcementItemList = this.RealReinforcementItemList();
                if (pReinforcementItemList != null)
                {
                    pReinforcementItemList.SelectAll(TF);
                }
                // Strut girders are found again by name through GetRealGirderByName, and only a
                // girder found that way is selected; POIs are not touched here.
                JalnoVio.DAL.ItemStrut1Info pStrutInfo1 = this.Strut1Info();
                if (pStrutInfo1 != null && pStrutInfo1.pGirder != null)
                {
                    JalnoVio.DAL.IGirder pGirder = m_pDAL.GetRealGirderByName(pStrutInfo1.pGirder.Name());
                    if (pGirder != null)
                    {
                        pGirder.SelectAll(TF);
                    }

                }
                JalnoVio.DAL.ItemStrut2Info pStrutInfo2 = this.Strut2Info();
                if (pStrutInfo2 != null && pStrutInfo2.pGirder != null)
                {
                    JalnoVio.DAL.IGirder pGirder = m_pDAL.GetRealGirderByName(pStrutInfo2.pGirder.Name());
                    if (pGirder != null)
                    {
                        pGirder.SelectAll(TF);
                    }

                }
            }

        }
        public virtual void DeleteAllPOIs()
        {
            // Afterwards CompPOIList and RealCompPOIList return null until a list is set again.
            m_obj.POIList = null;
        }
        public virtual void DeleteAllStrutInfo()
        {
            // Both strut getters then return null; calling a strut setter with a non-null argument
            // creates a new record.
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
        // ILeapCom methods
        public virtual BaseType ObjModelData()
        {
            // Returns the wrapped record itself, not a copy, so changes made through it are seen
            // by this adapter.
            return m_obj;
        }

        public virtual void ObjModelData(BaseType pObj)
        {
            // A record that is not a BentType throws InvalidCastException. A null record is
            // accepted, after which Specs, StateSpecs, BentShapeType and ClearColumnItemList still
            // run, but most other members throw NullReferenceException.
            m_obj = (BentType)pObj;
        }
    }
}
