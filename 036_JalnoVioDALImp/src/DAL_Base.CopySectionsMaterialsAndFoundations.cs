/*
 * Wraps this database's stored model objects in component interfaces and looks up object IDs in
 * the database lists. The objects covered are columns, cross sections, materials, bearings,
 * footings, piles, shafts, well foundations and prestress. Each GetReal method asks pCompFac for
 * the wrapper that matches the argument's exact runtime type and passes it that same object. Each
 * Copy method creates the same kind of wrapper and then fills the wrapper's own model data from
 * the source using the matching TypeCopy helper. Every factory call receives this DAL and the
 * current m_LengthUnits and m_ForceUnits. The IDExists methods scan the matching m_pDB list for
 * the wrapper's ObjectID.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.DAL_Imp
{
    public abstract partial class DAL_Base : IDAL
    {
        //*****************************
        // Column methods
        //*****************************
        // Information handling
        //*************************
        protected IColumn GetRealColumn( ColumnType pColumn ) 
        {
            // Returns a column wrapper bound to pColumn, or null. The result is null when pColumn
            // is null or when its runtime type is none of the eight listed. There is no Copy
            // counterpart for columns here, so the caller always gets a wrapper around the object
            // it passed in.
            IColumn Col = null;
            if ( pColumn != null ) 
            {
                // Dispatch compares GetType() against each typeof exactly rather than using "is".
                // A subclass of any listed type therefore falls through every branch and yields
                // null unless it has its own branch. For the same reason the order of the branches
                // does not matter.
                Type genType = pColumn.GetType();
                if ( genType == typeof(ColumnType) ) 
                {
                    // The factory receives this DAL together with the unit fields as they stand at
                    // the moment of the call. The wrapper is created with whatever length and
                    // force units are current.
                    Col = pCompFac.CreateColumn( this, m_LengthUnits, m_ForceUnits );
                    // The base ColumnType instance is passed without a cast, since its static type
                    // already matches.
                    Col.ObjModelData( pColumn );
                }
                else if ( genType == typeof(ConcreteColumnType) ) 
                {
                    Col = pCompFac.CreateConcreteColumn( this, m_LengthUnits, m_ForceUnits );
                    // The cast is checked and cannot fail here because genType has just been
                    // compared. The cast gives the argument its exact static type, which C# uses
                    // at compile time to choose among any ObjModelData overloads.
                    Col.ObjModelData( (ConcreteColumnType)pColumn );
                }
                else if ( genType == typeof(RectFilletConcColType) ) 
                {
                    Col = pCompFac.CreateRectFilletConcCol( this, m_LengthUnits, m_ForceUnits );
                    Col.ObjModelData( (RectFilletConcColType)pColumn );
                }
                else if ( genType == typeof(RectConcColType) ) 
                {
                    Col = pCompFac.CreateRectConcCol( this, m_LengthUnits, m_ForceUnits );
                    Col.ObjModelData( (RectConcColType)pColumn );
                }
                else if ( genType == typeof(RectChamferConcColType) ) 
                {
                    Col = pCompFac.CreateRectChamferConcCol( this, m_LengthUnits, m_ForceUnits );
                    Col.ObjModelData( (RectChamferConcColType)pColumn );
                }
                else if ( genType == typeof(RectBevelConcColType) ) 
                {
                    Col = pCompFac.CreateRectBevelConcCol( this, m_LengthUnits, m_ForceUnits );
                    Col.ObjModelData( (RectBevelConcColType)pColumn );
                }
                else if ( genType == typeof(CircConcColType) ) 
                {
                    Col = pCompFac.CreateCircConcCol( this, m_LengthUnits, m_ForceUnits );
                    Col.ObjModelData( (CircConcColType)pColumn );
                }
                else if ( genType == typeof(HammerheadConcColType) ) 
                {
                    Col = pCompFac.CreateHammerheadConcCol( this, m_LengthUnits, m_ForceUnits );
                    Col.ObjModelData( (HammerheadConcColType)pColumn );
                }
            }
            // This stays null when no branch matched, so callers must handle a null wrapper as
            // well as a null input.
            return Col;
        }

        protected bool ColumnIDExists( IColumn obj )
        {
            // Check if ID Exists
            string strID = obj.ObjModelData().ObjectID;
            // Reads obj.ObjModelData().ObjectID first, so obj and its model data must be non-null.
            // Then every slot of m_pDB.ColumnList is visited in index order until a match is
            // found. The cost is linear in the list length, and an empty list returns false
            // without any comparison.
            int i, count = m_pDB.ColumnList.Length;
            for ( i=0; i<count; i++ )
            {
                ColumnType pTemp = null;
                // Empty slots are allowed in the list. The null test on the next line skips them
                // instead of dereferencing them.
                pTemp = m_pDB.ColumnList[i];
                // string.Equals here is ordinal and case-sensitive, so "C1" does not match "c1".
                // Each non-null entry must have its ObjectID set, because Equals is called on it.
                // If strID itself is null, no entry matches. Example: the list [A, null, B] with
                // strID equal to B's ID checks index 0, skips index 1, and returns true at index
                // 2.
                if ( pTemp != null && pTemp.ObjectID.Equals( strID ) )
                    return true;
            }
            // Reached only when no slot held a matching ID, including the case where the list is
            // empty.
            return false;
        }

        //*****************************
        // Structure methods
        //*****************************

        // XSection Methods
        //******************
        protected IXSection CopyXSection( XSectionType pXSection ) 
        {
            // Unlike GetRealXSection, this builds a fresh wrapper and copies pXSection's data into
            // the wrapper's own model object. Later edits made through the returned wrapper
            // therefore go to that model object and not through pXSection itself. Null input, or a
            // runtime type outside the ten listed, returns null without calling the factory.
            IXSection XSection = null;
            if ( pXSection != null ) 
            {
                Type genType = pXSection.GetType();
                if ( genType == typeof(XSectionType) ) 
                {
                    XSection = pCompFac.CreateXSection( this, m_LengthUnits, m_ForceUnits );
                    // The destination is whatever the new wrapper reports from ObjModelData(), and
                    // the source is pXSection. The helper's argument order is destination first,
                    // then source.
                    XSectionTypeCopy( (XSectionType)XSection.ObjModelData(), pXSection );
                }
                else if ( genType == typeof(XSectionPolygonType) ) 
                {
                    XSection = pCompFac.CreateXSectionPolygon( this, m_LengthUnits, m_ForceUnits );
                    // The cast on the wrapper's model data assumes the factory built a wrapper
                    // whose data is an XSectionPolygonType. If the factory produced any other data
                    // type, the cast would throw InvalidCastException. Each branch below relies on
                    // the same pairing between factory method and data type.
                    XSectionPolygonTypeCopy( (XSectionPolygonType)XSection.ObjModelData(), (XSectionPolygonType)pXSection );
                }
                else if ( genType == typeof(XSectionFlangeType) ) 
                {
                    XSection = pCompFac.CreateXSectionFlange( this, m_LengthUnits, m_ForceUnits );
                    XSectionFlangeTypeCopy( (XSectionFlangeType)XSection.ObjModelData(), (XSectionFlangeType)pXSection );
                }
                else if ( genType == typeof(XSectionBoxType) ) 
                {
                    XSection = pCompFac.CreateXSectionBox( this, m_LengthUnits, m_ForceUnits );
                    XSectionBoxTypeCopy( (XSectionBoxType)XSection.ObjModelData(), (XSectionBoxType)pXSection );
                }
                else if ( genType == typeof(XSectionMBCIPType) ) 
                {
                    XSection = pCompFac.CreateXSectionMBCIP( this, m_LengthUnits, m_ForceUnits );
                    XSectionMBCIPTypeCopy( (XSectionMBCIPType)XSection.ObjModelData(), (XSectionMBCIPType)pXSection );
                }
                else if ( genType == typeof(XSectionHollowCoreType) ) 
                {
                    XSection = pCompFac.CreateXSectionHollowCore( this, m_LengthUnits, m_ForceUnits );
                    XSectionHollowCoreTypeCopy( (XSectionHollowCoreType)XSection.ObjModelData(), (XSectionHollowCoreType)pXSection );
                }
                else if ( genType == typeof(XSectionCellularConcreteBoxType) ) 
                {
                    XSection = pCompFac.CreateXSectionCellularConcreteBox( this, m_LengthUnits, m_ForceUnits );
                    XSectionCellularConcreteBoxTypeCopy( (XSectionCellularConcreteBoxType)XSection.ObjModelData(), (XSectionCellularConcreteBoxType)pXSection );
                }
                else if ( genType == typeof(XSectionCrashBarrierType) ) 
                {
                    XSection = pCompFac.CreateXSectionCrashBarrier( this, m_LengthUnits, m_ForceUnits );
                    XSectionCrashBarrierTypeCopy( (XSectionCrashBarrierType)XSection.ObjModelData(), (XSectionCrashBarrierType)pXSection );
                }
                else if ( genType == typeof(XSectionRailingType) ) 
                {
                    XSection = pCompFac.CreateXSectionRailing( this, m_LengthUnits, m_ForceUnits );
                    XSectionRailingTypeCopy( (XSectionRailingType)XSection.ObjModelData(), (XSectionRailingType)pXSection );
                }
                else if ( genType == typeof(XSectionMiscType) ) 
                {
                    XSection = pCompFac.CreateXSectionMisc( this, m_LengthUnits, m_ForceUnits );
                    XSectionMiscTypeCopy( (XSectionMiscType)XSection.ObjModelData(), (XSectionMiscType)pXSection );
                }
            }
            // Remains null when pXSection is null or of an unlisted runtime type.
            return XSection;
        }

        protected IXSection GetRealXSection( XSectionType pXSection ) 
        {
            // Has the same ten-way exact type dispatch as CopyXSection, but passes pXSection
            // itself to the wrapper through ObjModelData(pXSection). No TypeCopy helper is used.
            // Returns null for a null input or an unlisted type.
            IXSection XSection = null;
            if ( pXSection != null ) 
            {
                Type genType = pXSection.GetType();
                if ( genType == typeof(XSectionType) ) 
                {
                    XSection = pCompFac.CreateXSection( this, m_LengthUnits, m_ForceUnits );
                    // For the base type, the argument is passed with its declared static type.
                    // Each subtype branch casts first, so the call is made with the subtype's
                    // static type.
                    XSection.ObjModelData( pXSection );
                }
                else if ( genType == typeof(XSectionPolygonType) ) 
                {
                    XSection = pCompFac.CreateXSectionPolygon( this, m_LengthUnits, m_ForceUnits );
                    XSection.ObjModelData( (XSectionPolygonType)pXSection );
                }
                else if ( genType == typeof(XSectionFlangeType) ) 
                {
                    XSection = pCompFac.CreateXSectionFlange( this, m_LengthUnits, m_ForceUnits );
                    XSection.ObjModelData( (XSectionFlangeType)pXSection );
                }
                else if ( genType == typeof(XSectionBoxType) ) 
                {
                    XSection = pCompFac.CreateXSectionBox( this, m_LengthUnits, m_ForceUnits );
                    XSection.ObjModelData( (XSectionBoxType)pXSection );
                }
                else if ( genType == typeof(XSectionMBCIPType) ) 
                {
                    XSection = pCompFac.CreateXSectionMBCIP( this, m_LengthUnits, m_ForceUnits );
                    XSection.ObjModelData( (XSectionMBCIPType)pXSection );
                }              
                else if ( genType == typeof(XSectionHollowCoreType) ) 
                {
                    XSection = pCompFac.CreateXSectionHollowCore( this, m_LengthUnits, m_ForceUnits );
                    XSection.ObjModelData( (XSectionHollowCoreType)pXSection );
                }
                else if ( genType == typeof(XSectionCellularConcreteBoxType) ) 
                {
                    XSection = pCompFac.CreateXSectionCellularConcreteBox( this, m_LengthUnits, m_ForceUnits );
                    XSection.ObjModelData( (XSectionCellularConcreteBoxType)pXSection );
                }
                else if ( genType == typeof(XSectionCrashBarrierType) ) 
                {
                    XSection = pCompFac.CreateXSectionCrashBarrier( this, m_LengthUnits, m_ForceUnits );
                    XSection.ObjModelData( (XSectionCrashBarrierType)pXSection );
                }
                else if ( genType == typeof(XSectionRailingType) ) 
                {
                    XSection = pCompFac.CreateXSectionRailing( this, m_LengthUnits, m_ForceUnits );
                    XSection.ObjModelData( (XSectionRailingType)pXSection );
                }
                else if ( genType == typeof(XSectionMiscType) ) 
                {
                    XSection = pCompFac.CreateXSectionMisc( this, m_LengthUnits, m_ForceUnits );
                    XSection.ObjModelData( (XSectionMiscType)pXSection );
                }
            }
            // Null here means no wrapper was made, because the input was null or its runtime type
            // was not one of the ten matched above.
            return XSection;
        }

        protected bool XSectionIDExists( IXSection obj )
        {
            // Check if ID Exists
            string strID = obj.ObjModelData().ObjectID;
            // Same linear scan as ColumnIDExists, but over m_pDB.XSectionList. The wrapper passed
            // in must be non-null and must return non-null model data, because its ObjectID is
            // read before the loop starts.
            int i, count = m_pDB.XSectionList.Length;
            for ( i=0; i<count; i++ )
            {
                XSectionType pTemp = m_pDB.XSectionList[i];
                // Null slots are skipped, and the ID comparison is ordinal and case-sensitive. The
                // first match ends the scan with true.
                if ( pTemp != null && pTemp.ObjectID.Equals( strID ) )
                    return true;
            }
            return false;
        }

        // Material Methods
        //*****************
        protected IMaterial CopyMaterial( MaterialType pMaterial ) 
        {
            // Creates a new material wrapper of the kind that matches pMaterial's exact runtime
            // type. The source fields are copied into the wrapper's model data by the TypeCopy
            // helper for that type. Four types are handled here, and anything else, including
            // null, yields null.
            IMaterial Material = null;
            if ( pMaterial != null ) 
            {
                Type genType = pMaterial.GetType();
                if ( genType == typeof(MaterialType) ) 
                {
                    Material = pCompFac.CreateMaterial( this, m_LengthUnits, m_ForceUnits );
                    // MaterialTypeCopy receives pMaterial without a cast because this branch
                    // matched the base type exactly.
                    MaterialTypeCopy( (MaterialType)Material.ObjModelData(), pMaterial );
                }
                else if ( genType == typeof(ConcreteMaterialType) ) 
                {
                    Material = pCompFac.CreateConcreteMaterial( this, m_LengthUnits, m_ForceUnits );
                    ConcreteMaterialTypeCopy( (ConcreteMaterialType)Material.ObjModelData(), (ConcreteMaterialType)pMaterial );
                }
                else if ( genType == typeof(TDConcreteMaterialType) ) 
                {
                    Material = pCompFac.CreateTDConcreteMaterial( this, m_LengthUnits, m_ForceUnits );
                    // Because the match is exact, a TDConcreteMaterialType instance reaches only
                    // this branch and not the ConcreteMaterialType branch above. This holds
                    // whatever inheritance links the two types have.
                    TDConcreteMaterialTypeCopy( (TDConcreteMaterialType)Material.ObjModelData(), (TDConcreteMaterialType)pMaterial );
                }
                else if ( genType == typeof(SteelMaterialType) ) 
                {
                    Material = pCompFac.CreateSteelMaterial( this, m_LengthUnits, m_ForceUnits );
                    SteelMaterialTypeCopy( (SteelMaterialType)Material.ObjModelData(), (SteelMaterialType)pMaterial );
                }
            }
            // A null return means either no input was given or its type had no branch, since every
            // matched branch assigns Material.
            return Material;
        }

        protected IMaterial GetRealMaterial( MaterialType pMaterial ) 
        {
            // Has the same four-way dispatch as CopyMaterial, but the new wrapper is given
            // pMaterial itself through ObjModelData(pMaterial) instead of a copy of its fields.
            IMaterial Material = null;
            if ( pMaterial != null ) 
            {
                Type genType = pMaterial.GetType();
                if ( genType == typeof(MaterialType) ) 
                {
                    Material = pCompFac.CreateMaterial( this, m_LengthUnits, m_ForceUnits );
                    Material.ObjModelData( pMaterial );
                }
                else if ( genType == typeof(ConcreteMaterialType) ) 
                {
                    Material = pCompFac.CreateConcreteMaterial( this, m_LengthUnits, m_ForceUnits );
                    Material.ObjModelData( (ConcreteMaterialType)pMaterial );
                }
                else if ( genType == typeof(TDConcreteMaterialType) ) 
                {
                    Material = pCompFac.CreateTDConcreteMaterial( this, m_LengthUnits, m_ForceUnits );
                    Material.ObjModelData( (TDConcreteMaterialType)pMaterial );
                }
                else if ( genType == typeof(SteelMaterialType) ) 
                {
                    Material = pCompFac.CreateSteelMaterial( this, m_LengthUnits, m_ForceUnits );
                    Material.ObjModelData( (SteelMaterialType)pMaterial );
                }
            }
            return Material;
        }

        protected bool MaterialIDExists( IMaterial obj )
        {
            // Check if ID Exists
            string strID = obj.ObjModelData().ObjectID;
            // Walks m_pDB.MaterialList from index zero and stops at the first non-null entry whose
            // ObjectID equals the wrapper's ID. An empty list, or a list holding only nulls,
            // returns false.
            int i, count = m_pDB.MaterialList.Length;
            for ( i=0; i<count; i++ )
            {
                MaterialType pTemp = m_pDB.MaterialList[i];
                if ( pTemp != null && pTemp.ObjectID.Equals( strID ) )
                    return true;
            }
            return false;
        }

        // Bearing Methods
        //****************
        // Methods that handle underlying core objects directly
        protected IBearing CopyBearing( BearingType pBearing) 
        {
            // Bearings have a single accepted type, so the null check and the exact type check
            // share one condition. The && operator short-circuits, so GetType is never called on a
            // null pBearing. A subclass of BearingType fails the exact comparison and yields null.
            IBearing Bearing = null;
            if ( pBearing != null && pBearing.GetType() == typeof(BearingType) ) 
            {
                Bearing = pCompFac.CreateBearing( this, m_LengthUnits, m_ForceUnits );
                // The wrapper's model data is cast back to BearingType so BearingTypeCopy can
                // write pBearing's fields into it.
                BearingTypeCopy( (BearingType)Bearing.ObjModelData(), pBearing );
            }
            return Bearing;
        }

        protected IBearing GetRealBearing( BearingType pBearing) 
        {
            // Applies the same single-type gate as CopyBearing, then passes pBearing itself to the
            // new wrapper instead of a copy.
            IBearing Bearing = null;
            if ( pBearing != null && pBearing.GetType() == typeof(BearingType) ) 
            {
                Bearing = pCompFac.CreateBearing( this, m_LengthUnits, m_ForceUnits );
                Bearing.ObjModelData( pBearing );
            }
            return Bearing;
        }

        protected bool BearingIDExists( IBearing obj )
        {
            // Check if ID Exists
            string strID = obj.ObjModelData().ObjectID;
            // Checks the wrapper's ObjectID against each non-null entry of m_pDB.BearingList with
            // an ordinal, case-sensitive comparison. Returns true at the first match.
            int i, count = m_pDB.BearingList.Length;
            for ( i=0; i<count; i++ )
            {
                BearingType pTemp = m_pDB.BearingList[i];
                if ( pTemp != null && pTemp.ObjectID.Equals( strID ) )
                    return true;
            }
            return false;
        }

        // Footing Methods
        //****************
        // Methods that handle underlying core objects directly
        protected IFooting CopyFooting( FootingType pFooting ) 
        {
            // Only an exact FootingType is accepted. Null or any other runtime type returns null
            // before the factory is called.
            IFooting Footing = null;
            if ( pFooting != null && pFooting.GetType() == typeof(FootingType) ) 
            {
                Footing = pCompFac.CreateFooting( this, m_LengthUnits, m_ForceUnits );
                FootingTypeCopy( (FootingType)Footing.ObjModelData(), pFooting );
            }
            return Footing;
        }

        protected IFooting GetRealFooting( FootingType pFooting )
        {
            // Binds pFooting to a new wrapper through ObjModelData(pFooting) after the same
            // exact-type check as CopyFooting.
            IFooting Footing = null;
            if ( pFooting != null && pFooting.GetType() == typeof(FootingType) ) 
            {
                Footing = pCompFac.CreateFooting( this, m_LengthUnits, m_ForceUnits );
                Footing.ObjModelData( pFooting );
            }
            return Footing;
        }

        protected bool FootingIDExists( IFooting obj )
        {
            // Check if ID Exists
            string strID = obj.ObjModelData().ObjectID;
            // Scans m_pDB.FootingList linearly and skips empty slots. Returns false when no entry
            // carries the same ObjectID, which includes the case of an empty list.
            int i, count = m_pDB.FootingList.Length;
            for ( i=0; i<count; i++ )
            {
                FootingType pTemp = m_pDB.FootingList[i];
                if ( pTemp != null && pTemp.ObjectID.Equals( strID ) )
                    return true;
            }
            return false;
        }

        // Pile Methods
        //*************
        // Methods that handle underlying core objects directly
        //*************
        protected IPile CopyPile( PileType pPile ) 
        {
            // Five pile types are matched exactly: the base type and four subtypes. Each branch
            // pairs one factory method with the TypeCopy helper for the same type, and an
            // unmatched or null pPile returns null.
            IPile Pile = null;
            if ( pPile != null ) 
            {
                Type genType = pPile.GetType();
                if ( genType == typeof(PileType) ) 
                {
                    Pile = pCompFac.CreatePile( this, m_LengthUnits, m_ForceUnits );
                    PileTypeCopy( (PileType)Pile.ObjModelData(), pPile );
                }
                else if ( genType == typeof(CircularPileType) ) 
                {
                    Pile = pCompFac.CreateCircularPile( this, m_LengthUnits, m_ForceUnits );
                    // The source is cast to CircularPileType. This cannot fail, because genType
                    // equals that type in this branch.
                    CircularPileTypeCopy( (CircularPileType)Pile.ObjModelData(), (CircularPileType)pPile );
                }
                else if ( genType == typeof(RectangularPileType) ) 
                {
                    Pile = pCompFac.CreateRectangularPile( this, m_LengthUnits, m_ForceUnits );
                    RectangularPileTypeCopy( (RectangularPileType)Pile.ObjModelData(), (RectangularPileType)pPile );
                }
                else if ( genType == typeof(ChamferPileType) ) 
                {
                    Pile = pCompFac.CreateChamferPile( this, m_LengthUnits, m_ForceUnits );
                    ChamferPileTypeCopy( (ChamferPileType)Pile.ObjModelData(), (ChamferPileType)pPile );
                }
                else if ( genType == typeof(HPileType) ) 
                {
                    Pile = pCompFac.CreateHPile( this, m_LengthUnits, m_ForceUnits );
                    HPileTypeCopy( (HPileType)Pile.ObjModelData(), (HPileType)pPile );
                }
            }
            return Pile;
        }

        protected IPile GetRealPile( PileType pPile ) 
        {
            // Has the same five-way exact dispatch as CopyPile, but the wrapper receives pPile
            // itself rather than a copy of its fields.
            IPile Pile = null;
            if ( pPile != null ) 
            {
                Type genType = pPile.GetType();
                if ( genType == typeof(PileType) ) 
                {
                    Pile = pCompFac.CreatePile( this, m_LengthUnits, m_ForceUnits );
                    Pile.ObjModelData( pPile );
                }
                else if ( genType == typeof(CircularPileType) ) 
                {
                    Pile = pCompFac.CreateCircularPile( this, m_LengthUnits, m_ForceUnits );
                    Pile.ObjModelData( (CircularPileType)pPile );
                }
                else if ( genType == typeof(RectangularPileType) ) 
                {
                    Pile = pCompFac.CreateRectangularPile( this, m_LengthUnits, m_ForceUnits );
                    Pile.ObjModelData( (RectangularPileType)pPile );
                }
                else if ( genType == typeof(ChamferPileType) ) 
                {
                    Pile = pCompFac.CreateChamferPile( this, m_LengthUnits, m_ForceUnits );
                    Pile.ObjModelData( (ChamferPileType)pPile );
                }
                else if ( genType == typeof(HPileType) ) 
                {
                    Pile = pCompFac.CreateHPile( this, m_LengthUnits, m_ForceUnits );
                    Pile.ObjModelData( (HPileType)pPile );
                }
            }
            return Pile;
        }

        protected bool PileIDExists( IPile obj )
        {
            // Check if ID Exists
            string strID = obj.ObjModelData().ObjectID;
            // Reads the wrapper's ObjectID and compares it with each non-null entry in
            // m_pDB.PileList. An empty list yields false.
            int i, count = m_pDB.PileList.Length;
            for ( i=0; i<count; i++ )
            {
                PileType pTemp = m_pDB.PileList[i];
                if ( pTemp != null && pTemp.ObjectID.Equals( strID ) )
                    return true;
            }
            return false;
        }

        // Shaft Methods
        //**************
        // Methods that handle underlying core objects directly
        //**************
        protected IShaft CopyShaft( ShaftType pShaft ) 
        {
            // Three shaft types are matched by exact runtime type: the base type, circular and
            // rectangular. The chosen wrapper's model data is filled from pShaft by the helper for
            // that type, and any other type returns null.
            IShaft Shaft = null;
            if ( pShaft != null ) 
            {
                Type genType = pShaft.GetType();
                if ( genType == typeof(ShaftType) ) 
                {
                    Shaft = pCompFac.CreateShaft( this, m_LengthUnits, m_ForceUnits );
                    ShaftTypeCopy( (ShaftType)Shaft.ObjModelData(), pShaft );
                }
                else if ( genType == typeof(CircularShaftType) ) 
                {
                    Shaft = pCompFac.CreateCircularShaft( this, m_LengthUnits, m_ForceUnits );
                    CircularShaftTypeCopy( (CircularShaftType)Shaft.ObjModelData(), (CircularShaftType)pShaft );
                }
                else if ( genType == typeof(RectangularShaftType) ) 
                {
                    Shaft = pCompFac.CreateRectangularShaft( this, m_LengthUnits, m_ForceUnits );
                    RectangularShaftTypeCopy( (RectangularShaftType)Shaft.ObjModelData(), (RectangularShaftType)pShaft );
                }
            }
            return Shaft;
        }

        protected IShaft GetRealShaft( ShaftType pShaft ) 
        {
            // Same three-way dispatch as CopyShaft, but pShaft is passed to the wrapper directly
            // instead of through a TypeCopy helper.
            IShaft Shaft = null;
            if ( pShaft != null ) 
            {
                Type genType = pShaft.GetType();
                if ( genType == typeof(ShaftType) ) 
                {
                    Shaft = pCompFac.CreateShaft( this, m_LengthUnits, m_ForceUnits );
                    Shaft.ObjModelData( pShaft );
                }
                else if ( genType == typeof(CircularShaftType) ) 
                {
                    Shaft = pCompFac.CreateCircularShaft( this, m_LengthUnits, m_ForceUnits );
                    Shaft.ObjModelData( (CircularShaftType)pShaft );
                }
                else if ( genType == typeof(RectangularShaftType) ) 
                {
                    Shaft = pCompFac.CreateRectangularShaft( this, m_LengthUnits, m_ForceUnits );
                    Shaft.ObjModelData( (RectangularShaftType)pShaft );
                }
            }
            return Shaft;
        }

        protected bool ShaftIDExists( IShaft obj )
        {
            // Check if ID Exists
            string strID = obj.ObjModelData().ObjectID;
            // Linear scan of m_pDB.ShaftList that skips null slots. The first entry whose ObjectID
            // equals the wrapper's ID ends the scan with true.
            int i, count = m_pDB.ShaftList.Length;
            for ( i=0; i<count; i++ )
            {
                ShaftType pTemp = m_pDB.ShaftList[i];
                if ( pTemp != null && pTemp.ObjectID.Equals( strID ) )
                    return true;
            }
            return false;
        }

        // Well Foundation Methods
        //************************
        // Methods that handle underlying core objects directly
        protected IWellFoundation CopyWellFoundation( WellFoundationType pWellFdt ) 
        {
            // Only an exact WellFoundationType passes the combined null and type test. The new
            // wrapper's model data is then filled from pWellFdt by WellFoundationTypeCopy.
            IWellFoundation wellFdt = null;
            if ( pWellFdt != null && pWellFdt.GetType() == typeof(WellFoundationType) ) 
            {
                wellFdt = pCompFac.CreateWellFoundation( this, m_LengthUnits, m_ForceUnits );
                WellFoundationTypeCopy( (WellFoundationType)wellFdt.ObjModelData(), pWellFdt );
            }
            return wellFdt;
        }

        protected IWellFoundation GetRealWellFoundation( WellFoundationType pWellFdt ) 
        {
            // Applies the same exact-type gate as the copy variant, then hands pWellFdt to the new
            // wrapper through ObjModelData(pWellFdt).
            IWellFoundation wellFdt = null;
            if ( pWellFdt != null && pWellFdt.GetType() == typeof(WellFoundationType) ) 
            {
                wellFdt = pCompFac.CreateWellFoundation( this, m_LengthUnits, m_ForceUnits );
                wellFdt.ObjModelData( pWellFdt );
            }
            return wellFdt;
        }

        protected bool WellFoundationIDExists( IWellFoundation obj )
        {
            // Check if ID Exists
            string strID = obj.ObjModelData().ObjectID;
            // Scans m_pDB.WellFoundationList for a non-null entry whose ObjectID equals the
            // wrapper's ID. The comparison is ordinal and case-sensitive.
            int i, count = m_pDB.WellFoundationList.Length;
            for ( i=0; i<count; i++ )
            {
                WellFoundationType pTemp = m_pDB.WellFoundationList[i];
                if ( pTemp != null && pTemp.ObjectID.Equals( strID ) )
                    return true;
            }
            return false;
        }

        // Prestressing Methods
        //*********************
		// Methods that handle underlying core objects directly
        protected IPrestress CopyPrestress( PrestressType pPrestress ) 
        {
            // Only an exact PrestressType is accepted. The new wrapper's data is filled by
            // PrestressTypeCopy, and null or any other runtime type returns null.
            IPrestress Prestress = null;
            if ( pPrestress != null && pPrestress.GetType() == typeof(PrestressType) ) 
            {
                Prestress = pCompFac.CreatePrestress( this, m_LengthUnits, m_ForceUnits );
                PrestressTypeCopy( (PrestressType)Prestress.ObjModelData(), pPrestress );
            }
            return Prestress;
        }

        protected IPrestress GetRealPrestress( PrestressType pPrestress ) 
        {
            IPrestress Prestress = null;
            // Same gate as CopyPrestress, but the wrapper receives pPrestress itself. There is no
            // prestress ID lookup alongside these two methods.
            if ( pPrestress != null && pPrestress.GetType() == typeof(PrestressType) ) 
            {
                Prestress = pCompFac.CreatePrestress( this, m_LengthUnits, m_ForceUnits );
                Prestress.ObjModelData( pPrestress );
            }
            return Prestress;
        }
	}
}
