/*
 * Wraps an SSConnItemType record behind ISSConnItem and converts length values between the
 * caller's units and the units the record stores. The constructor keeps the caller's units and
 * derives scale factors from them, and the length accessors then apply those factors in each
 * direction. Setters for values that have a Specified companion raise it. Object setters store
 * data produced by the DAL copy routines or by Clone. Object getters wrap the stored data in a new
 * adapter built with this item's DAL or units. SelectAll cascades selection from the item to the
 * bent or abutment it names and to its three connections.
 */
using System;

using JalnoVio.EngrUnits;

using JalnoVio.DAL;

namespace JalnoVio.Comp_Imp
{
    public class SSConnItem_Adapter : ISSConnItem
    {
        /// <summary>
        /// The single store for every value the accessors read and write. ObjModelData(BaseType)
        /// can replace it wholesale, and any adapter handed out afterwards is built from the new
        /// record.
        /// </summary>
        private SSConnItemType m_obj;
        /// <summary>
        /// Passed into nested POI and connection adapters, and used for the copy routines and for
        /// the bent, abutment and selection calls in SelectAll.
        /// </summary>
        private IDAL m_pDAL;

        private Length.Type m_LengthUnits;  // LengthType should not use in EngrUnits
        /// <summary>
        /// Scale factor applied to every length accessor: setters multiply by it and getters divide
        /// by it.
        /// </summary>
        private double m_LengthFac;

        private Force.Type m_ForceUnits;    // ForceType should not use in EngrUnits
        /// <summary>
        /// Scale factor from the caller's force unit to kips, derived in the constructor.
        /// </summary>
        private double m_ForceFac;

        /// <summary>
        /// Optional values start with their Specified flags down, and a few start non-zero: FactMI
        /// at 1, ConnectionType at Abut, OffsetCoordSystem at SKEWED. Reading before setting
        /// returns these defaults.
        /// </summary>
        public SSConnItem_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            m_obj = new SSConnItemType();
            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Healthy;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;

            m_obj.IntervalIn = null;
            m_obj.IntervalOut = null;
            m_obj.POIList = null;

            m_obj.ConnectionName = null;
            m_obj.ConnectionType = OM_SSConnType.Abut;
            m_obj.ConnectionTypeSpecified = false;
            m_obj.Bearing = null;
            m_obj.Station = null;
            m_obj.AlignStation = null;
            m_obj.ConnectionLeft = null;
            m_obj.ConnectionLeftOffset = 0;
            m_obj.ConnectionLeftOffsetSpecified = false;
            m_obj.Connection = null;
            m_obj.ConnectionOffset = 0;
            m_obj.ConnectionOffsetSpecified = false;
            m_obj.ConnectionRite = null;
            m_obj.ConnectionRiteOffset = 0;
            m_obj.ConnectionRiteOffsetSpecified = false;
            
            m_obj.Offset = 0;
            m_obj.OffsetSpecified = false;
            m_obj.OffsetCoordSystem = OM_MeasureType.SKEWED;
            m_obj.OffsetCoordSystemSpecified = false;

            m_obj.NormalToAlignBearing = null;
            m_obj.FactMI = 1;
            m_obj.FactMISpecified = false;

            m_obj.MatConcType = OM_MatConcType.Normal;
            m_obj.MatConcTypeSpecified = false;
            m_obj.MatSteelYield = 0;
            m_obj.MatSteelYieldSpecified = false;

            m_obj.CapAnalysisType = OM_CapAnalysisType.ContinuousBeam;
            m_obj.CapAnalysisTypeSpecified = false;
            m_obj.AutoComputeBeamSeat = false;
            m_obj.AutoComputeBeamSeatSpecified = false;
            m_obj.AutoComputeSteppedCap = false;
            m_obj.AutoComputeSteppedCapSpecified = false;
            m_obj.CapSkewEnds = false;
            m_obj.CapSkewEndsSpecified = false;
            m_obj.FaceOfSupL = 0;
            m_obj.FaceOfSupLSpecified = false;
            m_obj.FaceOfSupR = 0;
            m_obj.FaceOfSupRSpecified = false;

            m_obj.MinBeamSeatDepth = null;

            m_obj.MinStepHeight = null;
            m_obj.MinIncrementalStepHeight = null;
            m_obj.StepHeightRoundedUp = null;
            m_obj.AdjustManuallyStepHeight = false;
            m_obj.AdjustManuallyStepHeightSpecified = false;

            m_pDAL = pDAL;

            m_LengthUnits = LengthUnits;
            // The factor is what Length.As gives for converting 1.0 of the caller's unit to
            // inches. Example: if it is 12, Offset(2.5) stores 30 and Offset() returns 30 / 12 =
            // 2.5.
            m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Inch);

            m_ForceUnits = ForceUnits;
            // Force uses the same scheme, with kips as the target.
            m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Kip);
        }

       public virtual string Name()
        {
            string name = "";
            if (m_obj.Name != null) name = m_obj.Name;
            return name;
        }

        public virtual void Name(String name)
        {
            m_obj.Name = name;
        }

        public virtual int IntervalIn()
        {
            String s = null;
            int val = 0;
            s = m_obj.IntervalIn;
            // Unset or empty text reads as interval 0; non-numeric text makes Convert.ToInt32
            // throw.
            if (s!=null && s.Length>0) val = Convert.ToInt32(m_obj.IntervalIn);
            return val;
        }

        public virtual void IntervalIn(int interval)
        {
            int val = interval;
            // Stored as text, for example 3 becomes "3", which IntervalIn() parses back.
            m_obj.IntervalIn = val.ToString();
        }

        public virtual int IntervalOut()
        {
            String s = null;
            int val = 0;
            s = m_obj.IntervalOut;
            if (s!=null && s.Length>0)  val = Convert.ToInt32(m_obj.IntervalOut);
            return val;
        }

        public virtual void IntervalOut(int interval)
        {
            int val = interval;
            m_obj.IntervalOut = val.ToString();
        }

        /// <summary>
        /// Returns null when no list is stored. Otherwise the new adapter's own data object is
        /// filled from the stored list through CompPOIListTypeCopy. RealCompPOIList instead hands
        /// the stored list object itself to the adapter.
        /// </summary>
        public virtual JalnoVio.DAL.ICompPOIList CompPOIList()
        {
            CompPOIList_Adapter pPOIList = null;
            if (m_obj.POIList != null)
            {
                pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                m_pDAL.CompPOIListTypeCopy((CompPOIListType)pPOIList.ObjModelData(), m_obj.POIList);
            }
            return pPOIList;
        }
        public virtual void CompPOIList(JalnoVio.DAL.ICompPOIList pPOIList)
        {
            // A null argument leaves the stored list as it was; DeleteAllPOIs is what clears it. A
            // non-null list's data is copied into a fresh CompPOIListType, so the caller's object
            // is not the one stored.
            if (pPOIList != null)
            {
                CompPOIListType pData = new CompPOIListType();
                m_pDAL.CompPOIListTypeCopy(pData, (CompPOIListType)pPOIList.ObjModelData());
                m_obj.POIList = pData;
            }
        }

        /// <summary>
        /// RefName reads and writes ConnectionName, the field SelectAll compares against bent and
        /// abutment names.
        /// </summary>
        public virtual string RefName()
        {
            string name = "";
            if (m_obj.ConnectionName != null) name = m_obj.ConnectionName;
            return name;
        }

        public virtual void RefName(String refName)
        {
            m_obj.ConnectionName = refName;
        }

        public virtual SSConnTypes Type()
        {
            // Enum casts convert by underlying integer value, so SSConnTypes and OM_SSConnType
            // must keep matching values; the other enum accessors below work the same way. Before
            // any set this returns Abut, the constructor default, even though its flag is still
            // down.
            return (SSConnTypes)m_obj.ConnectionType;
        }

        public virtual void Type(SSConnTypes type)
        {
            m_obj.ConnectionType = (OM_SSConnType)type;
            m_obj.ConnectionTypeSpecified = true;
        }

        /// <summary>
        /// Returns null when no bearing is stored. Otherwise it returns a new Angle_Adapter that is
        /// given the stored AngleType through ObjModelData.
        /// </summary>
        public virtual IAngle Bearing()
        {
            Angle_Adapter pAngle = null;
            if(m_obj.Bearing != null)
            {
                pAngle = new Angle_Adapter();
                pAngle.ObjModelData(m_obj.Bearing);
            }
            return pAngle;
        }

        public virtual void Bearing(IAngle bearing)
        {
            if(bearing != null)
            {
                // Stores the result of Clone() on the argument's model data rather than that
                // object; a null argument leaves the bearing as it was.
                m_obj.Bearing = (AngleType)bearing.ObjModelData().Clone();
            }
        }

        public virtual JalnoVio.DAL.IStation Station()
        {
            Station_Adapter pStation = null;
            if(m_obj.Station != null)
            {
                // Station adapters are built with this item's length units.
                pStation = new Station_Adapter(m_LengthUnits);
                pStation.ObjModelData(m_obj.Station);
            }
            return pStation;
        }

        public virtual void Station(IStation sta)
        {
            if(sta != null)
            {
                // Same clone-or-keep rule as Bearing: a null argument changes nothing.
                m_obj.Station = (StationType)sta.ObjModelData().Clone();
            }
        }

        public virtual JalnoVio.DAL.IStation AlignStation()
        {
            Station_Adapter pStation = null;
            if(m_obj.AlignStation != null)
            {
                pStation = new Station_Adapter(m_LengthUnits);
                pStation.ObjModelData(m_obj.AlignStation);
            }
            return pStation;
        }

        public virtual void AlignStation(IStation sta)
        {
            if(sta != null)
            {
                m_obj.AlignStation = (StationType)sta.ObjModelData().Clone();
            }
        }

        public virtual JalnoVio.DAL.IConnection ConnectionLeft()
        {
            Connection_Adapter pConnection = null;
            if(m_obj.ConnectionLeft != null)
            {
                // Connection_Adapter takes the length unit as an int, so the enum is passed as its
                // underlying value.
                pConnection = new Connection_Adapter(m_pDAL, (int)m_LengthUnits);
                pConnection.ObjModelData(m_obj.ConnectionLeft);
            }
            return pConnection;
        }

        public virtual void ConnectionLeft(IConnection conn)
        {
            if(conn != null)
            {
                ConnectionType pData = new ConnectionType();
                // The new ConnectionType is filled through ConnectionTypeCopy before being stored,
                // so later changes to the caller's object do not go through this assignment.
                m_pDAL.ConnectionTypeCopy(pData, (ConnectionType)conn.ObjModelData());
                m_obj.ConnectionLeft = pData;
            }
        }

        public virtual double ConnectionLeftOffset()
        {
            // Divides the stored inch value by the factor to return caller units.
            return m_obj.ConnectionLeftOffset / m_LengthFac;
        }

        public virtual void ConnectionLeftOffset(double offset)
        {
            // Multiplies into inches before storing, and marks the value as set.
            m_obj.ConnectionLeftOffset = m_LengthFac * offset;
            m_obj.ConnectionLeftOffsetSpecified = true;
        }

        public virtual JalnoVio.DAL.IConnection Connection()
        {
            Connection_Adapter pConnection = null;
            if(m_obj.Connection != null)
            {
                pConnection = new Connection_Adapter(m_pDAL, (int)m_LengthUnits);
                pConnection.ObjModelData(m_obj.Connection);
            }
            return pConnection;
        }

        public virtual void Connection(IConnection conn)
        {
            if(conn != null)
            {
                ConnectionType pData = new ConnectionType();
                m_pDAL.ConnectionTypeCopy(pData, (ConnectionType)conn.ObjModelData());
                m_obj.Connection = pData;
            }
        }

        public virtual double ConnectionOffset()
        {
            return m_obj.ConnectionOffset / m_LengthFac;
        }

        public virtual void ConnectionOffset(double offset)
        {
            m_obj.ConnectionOffset = m_LengthFac * offset;
            m_obj.ConnectionOffsetSpecified = true;
        }

        public virtual JalnoVio.DAL.IConnection ConnectionRite()
        {
            Connection_Adapter pConnection = null;
            if(m_obj.ConnectionRite != null)
            {
                pConnection = new Connection_Adapter(m_pDAL, (int)m_LengthUnits);
                pConnection.ObjModelData(m_obj.ConnectionRite);
            }
            return pConnection;
        }

        public virtual void ConnectionRite(IConnection conn)
        {
            if(conn != null)
            {
                ConnectionType pData = new ConnectionType();
                m_pDAL.ConnectionTypeCopy(pData, (ConnectionType)conn.ObjModelData());
                m_obj.ConnectionRite = pData;
            }
        }

        public virtual double ConnectionRiteOffset()
        {
            return m_obj.ConnectionRiteOffset / m_LengthFac;
        }

        public virtual void ConnectionRiteOffset(double offset)
        {
            m_obj.ConnectionRiteOffset = m_LengthFac * offset;
            m_obj.ConnectionRiteOffsetSpecified = true;
        }

        /// <summary>
        /// Same conversion pair as the connection offsets.
        /// </summary>
        public virtual double Offset()
        {
            return m_obj.Offset / m_LengthFac;
        }

        public virtual void Offset(double offset)
        {
            m_obj.Offset = m_LengthFac * offset;
            m_obj.OffsetSpecified = true;
        }

        public virtual MeasureTypes OffsetCoordSystem()
        {
            return (MeasureTypes)m_obj.OffsetCoordSystem;
        }

        public virtual void OffsetCoordSystem(MeasureTypes system)
        {
            m_obj.OffsetCoordSystem = (OM_MeasureType)system;
            m_obj.OffsetCoordSystemSpecified = true;
        }

        public virtual JalnoVio.DAL.IAngle NormalToAlignBearing()
        {
            Angle_Adapter pAngle = null;
            if (m_obj.NormalToAlignBearing != null)
            {
                pAngle = new Angle_Adapter();
                pAngle.ObjModelData(m_obj.NormalToAlignBearing);
            }
            return pAngle;
        }

        public virtual void NormalToAlignBearing(IAngle bearing)
        {
            if (bearing != null)
            {
                m_obj.NormalToAlignBearing = (AngleType)bearing.ObjModelData().Clone();
            }
        }

        public virtual double FactMI()
        {
            // FactMI is returned with no unit factor and starts at 1.
            return m_obj.FactMI;
        }

        public virtual void FactMI(double factor)
        {
            m_obj.FactMI = factor;
            m_obj.FactMISpecified = true;
        }

        public virtual MatConcTypes MatConcType()
        {
            return (MatConcTypes)m_obj.MatConcType;
        }

        public virtual void MatConcType(MatConcTypes type)
        {
            m_obj.MatConcType = (OM_MatConcType)type;
            m_obj.MatConcTypeSpecified = true;
        }

        public virtual double MatSteelYield()
        {
            // The steel yield is stored and returned as given, without the force factor.
            return m_obj.MatSteelYield;
        }

        public virtual void MatSteelYield(double factor)
        {
            m_obj.MatSteelYield = factor;
            m_obj.MatSteelYieldSpecified = true;
        }

        public virtual CapAnalysisTypes CapAnalysisType()
        {
            return (CapAnalysisTypes)m_obj.CapAnalysisType;
        }

        public virtual void CapAnalysisType(CapAnalysisTypes type)
        {
            m_obj.CapAnalysisType = (OM_CapAnalysisType)type;
            m_obj.CapAnalysisTypeSpecified = true;
        }
        public virtual Boolean AutoComputeBeamSeat()
        {
            return m_obj.AutoComputeBeamSeat;
        }

        public virtual void AutoComputeBeamSeat(bool val)
        {
            m_obj.AutoComputeBeamSeat = val;
            m_obj.AutoComputeBeamSeatSpecified = true;
        }

        public virtual Boolean AutoComputeSteppedCap()
        {
            return m_obj.AutoComputeSteppedCap;
        }

        public virtual void AutoComputeSteppedCap(bool val)
        {
            m_obj.AutoComputeSteppedCap = val;
            m_obj.AutoComputeSteppedCapSpecified = true;
        }

        public virtual Boolean CapSkewEnds()
        {
            return m_obj.CapSkewEnds;
        }

        public virtual void CapSkewEnds(bool val)
        {
            m_obj.CapSkewEnds = val;
            m_obj.CapSkewEndsSpecified = true;
        }

        /// <summary>
        /// Stored as text in inches, as are the step-height values below; an unset value reads 0.
        /// </summary>
        public virtual double MinBeamSeatDepth()
        {
            return Convert.ToDouble(m_obj.MinBeamSeatDepth) / m_LengthFac;
        }

        public virtual void MinBeamSeatDepth(double offset)
        {
            // Example: with a factor of 12, MinBeamSeatDepth(1.5) stores the text "18", and the
            // getter parses it and returns 18 / 12 = 1.5.
            m_obj.MinBeamSeatDepth = Convert.ToString(m_LengthFac * offset);
        }

        public virtual double FaceOfSupL()
        {
            // Face-of-support distances go through the same inch conversion as the offsets.
            return m_obj.FaceOfSupL / m_LengthFac;
        }

        public virtual void FaceOfSupL(double offset)
        {
            m_obj.FaceOfSupL = m_LengthFac * offset;
            m_obj.FaceOfSupLSpecified = true;
        }

        public virtual double FaceOfSupR()
        {
            return m_obj.FaceOfSupR / m_LengthFac;
        }

        public virtual void FaceOfSupR(double offset)
        {
            m_obj.FaceOfSupR = m_LengthFac * offset;
            m_obj.FaceOfSupRSpecified = true;
        }

        public virtual double MinStepHeight()
        {
            return Convert.ToDouble(m_obj.MinStepHeight) / m_LengthFac;
        }

        public virtual void MinStepHeight(double val)
        {
            m_obj.MinStepHeight = Convert.ToString(m_LengthFac * val);
        }

        public virtual double MinIncrementalStepHeight()
        {
            return Convert.ToDouble(m_obj.MinIncrementalStepHeight) / m_LengthFac;
        }

        public virtual void MinIncrementalStepHeight(double val)
        {
            m_obj.MinIncrementalStepHeight = Convert.ToString(m_LengthFac * val);
        }

        public virtual double StepHeightRoundedUp()
        {
            return Convert.ToDouble(m_obj.StepHeightRoundedUp) / m_LengthFac;
        }

        public virtual void StepHeightRoundedUp(double val)
        {
            m_obj.StepHeightRoundedUp = Convert.ToString(m_LengthFac * val);
        }

        public virtual Boolean AdjustManuallyStepHeight()
        {
            return m_obj.AdjustManuallyStepHeight;
        }

        public virtual void AdjustManuallyStepHeight(bool val)
        {
            m_obj.AdjustManuallyStepHeight = val;
            m_obj.AdjustManuallyStepHeightSpecified = true;
        }

        /// <summary>
        /// Unlike CompPOIList, the adapter is handed the stored list object through ObjModelData
        /// rather than being filled by a copy routine.
        /// </summary>
        public virtual JalnoVio.DAL.ICompPOIList RealCompPOIList()
        {
            CompPOIList_Adapter pPOIList = null;
            if (m_obj.POIList != null)
            {
                pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                pPOIList.ObjModelData(m_obj.POIList);
            }
            return pPOIList;
        }

        /// <summary>
        /// Yields a POI only when the list holds exactly one entry; no list, a null array, an empty
        /// array or several entries all give null. The new adapter's data is filled from that entry
        /// through CompPOITypeCopy.
        /// </summary>
        public virtual ICompPOI GetPOI()
        {
            ICompPOI pPOI = null;
            CompPOIType[] POIs;
            CompPOIListType pPOIList = m_obj.POIList;
            if (pPOIList != null)
            {
                POIs = pPOIList.POI;
                if (POIs!=null && POIs.Length==1)
                {
                    pPOI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                    m_pDAL.CompPOITypeCopy((CompPOIType)pPOI.ObjModelData(), m_obj.POIList.POI[0]);
                }
            }
            return pPOI;
        }

        /// <summary>
        /// Same exactly-one rule as GetPOI, but the adapter is handed the stored entry itself.
        /// </summary>
        public virtual ICompPOI GetRealPOI()
        {
            ICompPOI pPOI = null;
            CompPOIType[] POIs;
            CompPOIListType pPOIList = m_obj.POIList;
            if(pPOIList != null)
            {
                POIs = pPOIList.POI;
                if(POIs != null && POIs.Length==1)
                {
                    pPOI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                    pPOI.ObjModelData(m_obj.POIList.POI[0]);
                }
            }
            return pPOI;
        }

        public virtual void DeleteAllPOIs()
        {
            // With the list dropped, CompPOIList, RealCompPOIList, GetPOI and GetRealPOI all
            // return null until a new list is set.
            m_obj.POIList = null;
        }
        
        /// <summary>
        /// Marks this item in the DAL first, then passes the same flag down. Nothing happens when
        /// no DAL is held.
        /// </summary>
        public virtual void SelectAll(Boolean TF)
        {
            int i, n;
            IDAL dataBase;
            IAbutment pAbutment;
            IBent pBent;
            IConnection pConnection;

            dataBase = m_pDAL;
            if (dataBase != null)
            {
                dataBase.Selected(this, TF);

                // Only Bent and Abut trigger a lookup; any other connection type goes straight to
                // the connections.
                if (Type() == SSConnTypes.Bent)
                {
                    n = dataBase.NumberOfBents();
                    // Bent positions run from 1 to NumberOfBents. The first bent whose name equals
                    // RefName gets the flag and the scan stops, so a later bent with the same name
                    // is not touched.
                    for (i = 1; i <= n; i++)
                    {
                        pBent = dataBase.GetRealBentByPos(i);
                        if(pBent != null && RefName().Equals(pBent.Name()))
                        {
                            pBent.SelectAll(TF);
                            break;
                        }
                    }
                }
                else if (Type() == SSConnTypes.Abut)
                {
                    // Abutments are searched the same way: 1-based positions, first name match,
                    // then stop.
                    n = dataBase.NumberOfAbutments();
                    for (i = 1; i <= n; i++)
                    {
                        pAbutment = dataBase.GetRealAbutmentByPos(i);
                        if(pAbutment != null && RefName().Equals(pAbutment.Name()))
                        {
                            pAbutment.SelectAll(TF);
                            break;
                        }
                    }
                }

                // Each getter builds a fresh adapter over the stored connection data. An absent
                // connection yields null and is skipped.
                pConnection = ConnectionLeft();
                if (pConnection != null) pConnection.SelectAll(TF);
                pConnection = Connection();
                if (pConnection != null) pConnection.SelectAll(TF);
                pConnection = ConnectionRite();
                if (pConnection != null) pConnection.SelectAll(TF);
            }
        }

        //Add to get the code generator automatically work
        // Please use mannually
        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }
        public virtual void ObjModelData(BaseType pObj)
        {
            // The cast throws InvalidCastException for any BaseType that is not an SSConnItemType.
            m_obj = (SSConnItemType)pObj;
        }
    }
}
