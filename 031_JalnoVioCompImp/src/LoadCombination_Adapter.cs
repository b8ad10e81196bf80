/*
 * Wraps a single LoadCombinationType record behind ILoadCombination, exposing its name, interval
 * numbers, combination type, fourteen load factors, three flags, POI list, location and item list.
 * Each setter of an optional value also sets the matching Specified flag, and the constructor
 * clears every value and flag, so a new record reads as unspecified with CombinationType
 * CT_Invalid. Nested data is handed out in two ways: CompPOIList and GetPOI return adapters filled
 * by a DAL copy, while RealCompPOIList, GetRealPOI, XYZLocation and LoadCombItemList wrap the
 * stored object itself. The IDAL and units given at construction are passed to the nested
 * adapters, except the coordinate adapter, which receives only the length units.
 */
using System;

using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    public class LoadCombination_Adapter: ILoadCombination
    {
        /// <summary>
        /// The wrapped record. LoadCombinationList_Adapter's GetReal methods point this at the
        /// list's stored member, so setters then change the list directly.
        /// </summary>
        LoadCombinationType m_obj;
        IDAL                m_pDAL;
        Length.Type         m_LengthUnits;
        /// <summary>
        /// Set once from Length.As(1.0, LengthUnits, Foot); m_ForceFac is the same conversion
        /// against pounds.
        /// </summary>
        double              m_LengthFac;
        Force.Type          m_ForceUnits;
        double              m_ForceFac;

        public LoadCombination_Adapter( IDAL pDAL,
                                        Length.Type LengthUnits,
                                        Force.Type ForceUnits 
                                       )
        {
            this.m_obj = new LoadCombinationType();

            this.m_obj.Name               = null;
            this.m_obj.PgmGen             = false;
            this.m_obj.Selected           = false;
            this.m_obj.SelectedSpecified  = false;
            this.m_obj.ObjectID           = null;
            this.m_obj.Health             = OM_HealthType.Healthy;
            this.m_obj.ChangeLog          = null;
            this.m_obj.Any                = null;
            this.m_obj.OBMSyncID          = null;
            this.m_obj.IntervalIn         = null;
            this.m_obj.IntervalOut        = null;
            this.m_obj.POIList            = null;
            this.m_obj.XYZLocation        = null;
            this.m_obj.LoadCombItemList   = null;
            // CT_Invalid with CombinationTypeSpecified false marks a new record as having no
            // combination type until SetCombType is called.
            this.m_obj.CombinationType    = OM_CombType.CT_Invalid;
            this.m_obj.CombinationTypeSpecified = false;
            // Every load factor and flag starts at its default with Specified false. The getters
            // return only the value, so an unset factor and one set to 0.0 read the same; only the
            // Specified flags tell them apart.
            this.m_obj.LF1                = 0.0;
            this.m_obj.LF1Specified       = false;
            this.m_obj.LF2                = 0.0;
            this.m_obj.LF2Specified       = false;
            this.m_obj.LF3                = 0.0;
            this.m_obj.LF3Specified       = false;
            this.m_obj.LF4                = 0.0;
            this.m_obj.LF4Specified       = false;
            this.m_obj.LF5                = 0.0;
            this.m_obj.LF5Specified       = false;
            this.m_obj.LF6                = 0.0;
            this.m_obj.LF6Specified       = false;
            this.m_obj.LF7                = 0.0;
            this.m_obj.LF7Specified       = false;
            this.m_obj.LF8                = 0.0;
            this.m_obj.LF8Specified       = false;
            this.m_obj.LF9                = 0.0;
            this.m_obj.LF9Specified       = false;
            this.m_obj.LF10               = 0.0;
            this.m_obj.LF10Specified      = false;
            this.m_obj.LF11               = 0.0;
            this.m_obj.LF11Specified      = false;
            this.m_obj.LF12               = 0.0;
            this.m_obj.LF12Specified      = false;
            this.m_obj.LF13               = 0.0;
            this.m_obj.LF13Specified      = false;
            this.m_obj.LF14               = 0.0;
            this.m_obj.LF14Specified      = false;
            this.m_obj.Flag1              = false;
            this.m_obj.Flag1Specified      = false;
            this.m_obj.Flag2              = false;
            this.m_obj.Flag2Specified      = false;
            this.m_obj.Flag3              = false;
            this.m_obj.Flag3Specified      = false;

            this.m_pDAL        = pDAL;
            this.m_LengthUnits = LengthUnits;
            this.m_LengthFac   = Length.As(1.0,LengthUnits,Length.Type.Foot);
            this.m_ForceUnits  = ForceUnits;
            this.m_ForceFac    = Force.As(1.0,ForceUnits,Force.Type.Pound);
        }

        public string Name() 
        {
            string value = "";

            string s = this.m_obj.Name;
            if ( s != null )
                value = s;

            return value;
        }
        public void Name( string name ) { this.m_obj.Name = name; }

        /// <summary>
        /// The interval is kept as a string in the record. Null or empty reads as 0, and text that
        /// is not an integer makes Convert.ToInt32 throw FormatException.
        /// </summary>
        public int IntervalIn()
        {
            int value = 0;

            string s = this.m_obj.IntervalIn;
            if ( s != null && s.Length > 0 )
                value = Convert.ToInt32(this.m_obj.IntervalIn);

            return value;
        }
        /// <summary>
        /// Stores the decimal text of the number; for example, 12 becomes "12", which IntervalIn()
        /// converts back.
        /// </summary>
        public void IntervalIn( int interval ) { this.m_obj.IntervalIn = interval.ToString(); }

        public int IntervalOut()
        {
            int value = 0;

            string s = this.m_obj.IntervalOut;
            if ( s != null && s.Length > 0 )
                value = Convert.ToInt32(this.m_obj.IntervalOut);

            return value;
        }
        public void IntervalOut( int interval ) { this.m_obj.IntervalOut = interval.ToString(); }

        /// <summary>
        /// Returns null when no POI list is stored. Otherwise it returns a new adapter filled by
        /// CompPOIListTypeCopy, so changes to it do not reach this record; RealCompPOIList is the
        /// variant that shares the stored list.
        /// </summary>
        public ICompPOIList CompPOIList()
        {
            ICompPOIList value = null;
            if ( this.m_obj.POIList != null )
            {
                value = new CompPOIList_Adapter(this.m_pDAL,
                                                this.m_LengthUnits,
                                                this.m_ForceUnits
                                               );
                this.m_pDAL.CompPOIListTypeCopy((CompPOIListType)(value.ObjModelData()),
                                                this.m_obj.POIList);
            }
            return value;
        }
        /// <summary>
        /// A null argument leaves the stored list untouched. Any other list is copied into a new
        /// CompPOIListType, so this record does not share the caller's object; DeleteAllPOIs is the
        /// way to clear the list.
        /// </summary>
        public void CompPOIList( ICompPOIList pPOIList )
        {
            if ( pPOIList != null )
            {
                CompPOIListType newCompPOIList = new CompPOIListType();
                this.m_pDAL.CompPOIListTypeCopy(newCompPOIList, 
                                                   (CompPOIListType)(pPOIList.ObjModelData()));
                this.m_obj.POIList = newCompPOIList;
            }
        }
        /// <summary>
        /// The adapter wraps the stored CoordType directly, so edits through it change this
        /// record's location.
        /// </summary>
        public ICoord XYZLocation()
        {
            ICoord value = null;
            if ( this.m_obj.XYZLocation != null )
            {
                value = new Coord_Adapter(this.m_LengthUnits);
                value.ObjModelData(this.m_obj.XYZLocation);
            }
            return value;
        }
        public void XYZLocation( ICoord pLoc )
        {
            // Stores a clone, so later edits to pLoc do not reach this record. pLoc must not be
            // null, since ObjModelData is called on it.
            this.m_obj.XYZLocation = (CoordType)(pLoc.ObjModelData().Clone());
        }
        /// <summary>
        /// Wraps the stored item list directly and returns null when none is set.
        /// </summary>
        public ILoadCombItemList LoadCombItemList()
        {
            ILoadCombItemList value = null;
            if ( this.m_obj.LoadCombItemList != null )
            {
                value = new LoadCombItemList_Adapter(this.m_pDAL,
                                                     this.m_LengthUnits,
                                                     this.m_ForceUnits
                                                    );
                value.ObjModelData(this.m_obj.LoadCombItemList);
            }
            return value;
        }
        /// <summary>
        /// Always copies into a new LoadCombItemListType. This setter has no null check, so
        /// pLoadCombItemList must be non-null.
        /// </summary>
        public void LoadCombItemList( ILoadCombItemList pLoadCombItemList )
        {
            LoadCombItemListType newLoadCombItemList = new LoadCombItemListType();
            this.m_pDAL.LoadCombItemListTypeCopy(newLoadCombItemList, 
                                                    (LoadCombItemListType)(pLoadCombItemList.ObjModelData()));
            this.m_obj.LoadCombItemList = newLoadCombItemList;
        }
        /// <summary>
        /// The cast keeps the numeric value, so each CmbTypes member maps to the OM_CombType with
        /// the same number; GetCombType casts back the same way.
        /// </summary>
        public void SetCombType( CmbTypes value )
        {
            this.m_obj.CombinationType      = (OM_CombType)value;
            this.m_obj.CombinationTypeSpecified = true;
        }
        public double LF1()
        {
            return this.m_obj.LF1;
        }
        /// <summary>
        /// Reads the double through the pointer once and stores it, so later changes to that memory
        /// do not affect the record. Callers need an unsafe context and a valid pointer; LF2 to
        /// LF14 follow the same pattern.
        /// </summary>
        public unsafe void LF1( double *value )
        {
            this.m_obj.LF1 = *value;
            this.m_obj.LF1Specified = true;
        }
        public double LF2()
        {
            return this.m_obj.LF2;
        }
        public unsafe void LF2( double *value )
        {
            this.m_obj.LF2 = *value;
            this.m_obj.LF2Specified = true;
        }
        public double LF3()
        {
            return this.m_obj.LF3;
        }
        public unsafe void LF3( double *value )
        {
            this.m_obj.LF3 = *value;
            this.m_obj.LF3Specified = true;
        }
        public double LF4()
        {
            return this.m_obj.LF4;
        }
        public unsafe void LF4( double *value )
        {
            this.m_obj.LF4 = *value;
            this.m_obj.LF4Specified = true;
        }
        public double LF5()
        {
            return this.m_obj.LF5;
        }
        public unsafe void LF5( double *value )
        {
            this.m_obj.LF5 = *value;
            this.m_obj.LF5Specified = true;
        }
        public double LF6()
        {
            return this.m_obj.LF6;
        }
        public unsafe void LF6( double *value )
        {
            this.m_obj.LF6 = *value;
            this.m_obj.LF6Specified = true;
        }
        public double LF7()
        {
            return this.m_obj.LF7;
        }
        public unsafe void LF7( double *value )
        {
            this.m_obj.LF7 = *value;
            this.m_obj.LF7Specified = true;
        }
        public double LF8()
        {
            return this.m_obj.LF8;
        }
        public unsafe void LF8( double *value )
        {
            this.m_obj.LF8 = *value;
            this.m_obj.LF8Specified = true;
        }
        public double LF9()
        {
            return this.m_obj.LF9;
        }
        public unsafe void LF9( double *value )
        {
            this.m_obj.LF9 = *value;
            this.m_obj.LF9Specified = true;
        }
        public double LF10()
        {
            return this.m_obj.LF10;
        }
        public unsafe void LF10( double *value )
        {
            this.m_obj.LF10 = *value;
            this.m_obj.LF10Specified = true;
        }
        public double LF11()
        {
            return this.m_obj.LF11;
        }
        public unsafe void LF11( double *value )
        {
            this.m_obj.LF11 = *value;
            this.m_obj.LF11Specified = true;
        }
        public double LF12()
        {
            return this.m_obj.LF12;
        }
        public unsafe void LF12( double *value )
        {
            this.m_obj.LF12 = *value;
            this.m_obj.LF12Specified = true;
        }
        public double LF13()
        {
            return this.m_obj.LF13;
        }
        public unsafe void LF13( double *value )
        {
            this.m_obj.LF13 = *value;
            this.m_obj.LF13Specified = true;
        }
        public double LF14()
        {
            return this.m_obj.LF14;
        }
        public unsafe void LF14( double *value )
        {
            this.m_obj.LF14 = *value;
            this.m_obj.LF14Specified = true;
        }
        public bool Flag1()
        {
            return this.m_obj.Flag1;
        }
        /// <summary>
        /// Flag setters take the value directly and mark it specified, as the load factor setters
        /// do.
        /// </summary>
        public void Flag1( bool value )
        {
            this.m_obj.Flag1 = value;
            this.m_obj.Flag1Specified = true;
        }
        public bool Flag2()
        {
            return this.m_obj.Flag2;
        }
        public void Flag2( bool value )
        {
            this.m_obj.Flag2 = value;
            this.m_obj.Flag2Specified = true;
        }
        public bool Flag3()
        {
            return this.m_obj.Flag3;
        }
        public void Flag3( bool value )
        {
            this.m_obj.Flag3 = value;
            this.m_obj.Flag3Specified = true;
        }
        /// <summary>
        /// Unlike CompPOIList, this wraps the stored POI list itself, so changes made through it
        /// alter this record.
        /// </summary>
        public ICompPOIList RealCompPOIList()
        {
            ICompPOIList value = null;
            if ( this.m_obj.POIList != null )
            {
                value = new CompPOIList_Adapter(this.m_pDAL,
                                                this.m_LengthUnits,
                                                this.m_ForceUnits
                                               );
                value.ObjModelData(this.m_obj.POIList);
            }
            return value;
        }
        public CmbTypes GetCombType()
        {
            return (CmbTypes)this.m_obj.CombinationType;
        }
        /// <summary>
        /// Returns a copy of the POI only when the list holds exactly one entry. An empty list,
        /// several POIs or a null array all give null.
        /// </summary>
        public ICompPOI GetPOI()
        {
            ICompPOI value = null;
            CompPOIListType p = this.m_obj.POIList;
            if ( p != null )
            {
                CompPOIType[] pX = p.POI;
                if ( pX != null && pX.Length == 1 )
                {
                    value = new CompPOI_Adapter(m_pDAL,
                                                   this.m_LengthUnits,
                                                   this.m_ForceUnits
                                                  );
                    this.m_pDAL.CompPOITypeCopy((CompPOIType)(value.ObjModelData()),
                                                this.m_obj.POIList.POI[0]);
                }
            }
            return value;
        }
        /// <summary>
        /// Uses the same single-POI rule as GetPOI, but the adapter wraps the stored CompPOIType,
        /// so edits go straight into this record.
        /// </summary>
        public ICompPOI GetRealPOI()
        {
            ICompPOI value = null;
            CompPOIListType p = this.m_obj.POIList;
            if ( p != null )
            {
                CompPOIType[] pX = p.POI;
                if ( pX != null && pX.Length == 1 )
                {
                    value = new CompPOI_Adapter(m_pDAL,
                                                   this.m_LengthUnits,
                                                   this.m_ForceUnits
                                                  );
                    value.ObjModelData(this.m_obj.POIList.POI[0]);
                }
            }
            return value;
        }
        /// <summary>
        /// Dropping the whole list makes CompPOIList, RealCompPOIList, GetPOI and GetRealPOI return
        /// null until a new list is set.
        /// </summary>
        public void DeleteAllPOIs()
        {
            this.m_obj.POIList = null;
        }
        /// <summary>
        /// Sets only this record's flag; POIs and load combination items are not visited.
        /// </summary>
        public void SelectAll(bool TF)
        {
            IDAL pDAL = this.m_pDAL;

            // Set the top level object flag
            if ( pDAL != null )
                pDAL.Selected(this,TF);
        }
        public BaseType ObjModelData() { return this.m_obj; }
        /// <summary>
        /// Replaces the wrapped record without copying. A BaseType that is not a
        /// LoadCombinationType throws InvalidCastException.
        /// </summary>
        public void ObjModelData(BaseType pObj) { this.m_obj = (LoadCombinationType)pObj; }
    }
}
