/*
 * Applies in-place updates to stored design-table records: prestress, well foundations, shafts,
 * piles, footings, bearings, materials, cross-sections and columns. Each typed overload finds the
 * stored object by the incoming object's ID and compares the two objects' model data with ==. Only
 * when they differ does it run that type's copy routine and write a change-log entry for the
 * stored data. A missing ID raises ApplicationException, while a null database handle or a null
 * argument makes the call return without doing anything. The IShaft, IPile, IMaterial and
 * IXSection overloads test interfaces in a fixed order, forward to the first matching overload,
 * and otherwise use the base-type path.
 */
using System;
using JalnoVio.DAL;

namespace JalnoVio.DAL_Imp
{
	public abstract partial class DAL_Base : IDAL
	{
        #region Design Tables

		//Prestress, WellFoundation, Shaft, Pile, Footing, Bearing, Material, 
		//XSection, Column

        public virtual void Update(IPrestress obj)
        {
            // Both guards are checked together: with no database handle in m_pDB, or a null
            // argument, the method returns without an exception, a copy or a change-log entry.
            if ((m_pDB != null) && (obj != null))
            {
                // The stored object is looked up by the ID read from the incoming one, so the
                // argument may be a separate instance that only carries the same ID; the update
                // acts on the object returned here.
                IPrestress realObj = GetRealPrestressByID(GetID(obj));

                // A null result means no record has this ID; this is reported as an
                // ApplicationException, and nothing is inserted in its place.
                if (realObj != null)
                {
                    // The explicit casts throw if either model-data value is not a PrestressType.
                    // If == reports the two values equal, nothing is copied and no log entry is
                    // made, so repeating an unchanged update does nothing.
                    if (!((PrestressType)realObj.ObjModelData() == (PrestressType)obj.ObjModelData()))
                    {
                        // The stored object's data is passed first and the incoming data second;
                        // which fields are taken over is decided inside PrestressTypeCopy.
                        PrestressTypeCopy((PrestressType)realObj.ObjModelData(), (PrestressType)obj.ObjModelData());
                        // Logging runs after the copy and is given the stored object's data, so
                        // the entry sees that object as the copy left it.
                        DoUpdateChangeLogEntry(realObj.ObjModelData());
                    }
                }
                else
                    throw new System.ApplicationException("Prestress ID does not exist");
            }
        }

        /// <summary>
        /// Same guard, lookup, compare, copy and log sequence as the prestress overload, applied to
        /// well foundations through GetRealWellFoundationByID and WellFoundationTypeCopy.
        /// </summary>
        public virtual void Update(IWellFoundation obj)
        {

            if ((m_pDB != null) && (obj != null))
            {
                IWellFoundation realObj = GetRealWellFoundationByID(GetID(obj));

                if (realObj != null)
                {
                    // Example: if == returns true for the stored and incoming WellFoundationType
                    // values, the method ends here; if it returns false, the copy and the log
                    // entry each run once.
                    if (!((WellFoundationType)realObj.ObjModelData() == (WellFoundationType)obj.ObjModelData()))
                    {
                        WellFoundationTypeCopy((WellFoundationType)realObj.ObjModelData(), (WellFoundationType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realObj.ObjModelData());
                    }
                }
                else
                    throw new System.ApplicationException("WellFoundation ID does not exist");
            }
        }

        /// <summary>
        /// Rectangular shafts use the general shaft lookup, which returns an IShaft, so the ID is
        /// matched among shafts of every kind, not only rectangular ones.
        /// </summary>
        public virtual void Update(IRectangularShaft obj)
        {
            if ((m_pDB != null) && (obj != null))
            {
                IShaft realObj = GetRealShaftByID(GetID(obj));

                if (realObj != null)
                {
                    // If the stored shaft's model data is not a RectangularShaftType, for instance
                    // because the ID belongs to a shaft of another kind, this cast throws before
                    // any copy or log happens.
                    if (!((RectangularShaftType)realObj.ObjModelData() == (RectangularShaftType)obj.ObjModelData()))
                    {
                        RectangularShaftTypeCopy((RectangularShaftType)realObj.ObjModelData(), (RectangularShaftType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realObj.ObjModelData());
                    }
                }
                else
                    throw new System.ApplicationException("Shaft ID does not exist");
            }

        }

        /// <summary>
        /// Mirrors the rectangular overload with CircularShaftType data and CircularShaftTypeCopy;
        /// a missing ID gives the same generic shaft message.
        /// </summary>
        public virtual void Update(ICircularShaft obj)
        {
            if ((m_pDB != null) && (obj != null))
            {
                IShaft realObj = GetRealShaftByID(GetID(obj));

                if (realObj != null)
                {
                    if (!((CircularShaftType)realObj.ObjModelData() == (CircularShaftType)obj.ObjModelData()))
                    {
                        CircularShaftTypeCopy((CircularShaftType)realObj.ObjModelData(), (CircularShaftType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realObj.ObjModelData());
                    }
                }
                else
                    throw new System.ApplicationException("Shaft ID does not exist");
            }

        }

        /// <summary>
        /// Routes by runtime interface. A circular shaft goes to the ICircularShaft overload, a
        /// rectangular one to the IRectangularShaft overload, and only other shafts take the
        /// ShaftType path below. Because each target is virtual, an override of a specific overload
        /// also takes effect when callers pass a plain IShaft.
        /// </summary>
        public virtual void Update(IShaft obj)
        {
            // The circular test comes first, so an object implementing both shaft interfaces is
            // handled as circular. The forwarding happens before the m_pDB check, which the target
            // overload then makes itself. Example: null fails both interface tests and then the
            // obj != null check, so nothing happens.
            if (obj as ICircularShaft != null)
                Update(obj as ICircularShaft);
            else if (obj as IRectangularShaft != null)
                Update(obj as IRectangularShaft);
            else if ((m_pDB != null) && (obj != null))
            {
                IShaft realObj = GetRealShaftByID(GetID(obj));

                if (realObj != null)
                {
                    // On this fallback path the stored shaft's data must be a ShaftType for the
                    // cast to succeed; comparison and copy then use the base ShaftType routines.
                    if (!((ShaftType)realObj.ObjModelData() == (ShaftType)obj.ObjModelData()))
                    {
                        ShaftTypeCopy((ShaftType)realObj.ObjModelData(), (ShaftType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realObj.ObjModelData());
                    }
                }
                else
                    throw new System.ApplicationException("Shaft ID does not exist");
            }
        }

        /// <summary>
        /// H-piles, like the other pile kinds, go through the shared pile lookup, so IDs are
        /// matched across all pile kinds.
        /// </summary>
        public virtual void Update(IHPile obj)
        {
            if ((m_pDB != null) && (obj != null))
            {
                IPile realObj = GetRealPileByID(GetID(obj));

                if (realObj != null)
                {
                    // A stored pile whose data is not an HPileType makes this cast throw. The copy
                    // and the log entry run only after both casts succeed and == returns false.
                    if (!((HPileType)realObj.ObjModelData() == (HPileType)obj.ObjModelData()))
                    {
                        HPileTypeCopy((HPileType)realObj.ObjModelData(), (HPileType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realObj.ObjModelData());
                    }
                }
                else
                    throw new System.ApplicationException("Pile ID does not exist");
            }
        }

        /// <summary>
        /// Chamfer-pile version of the pile update; it differs from the H-pile one only in the data
        /// type used for the cast, the comparison and the copy routine.
        /// </summary>
        public virtual void Update(IChamferPile obj)
        {

            if ((m_pDB != null) && (obj != null))
            {
                IPile realObj = GetRealPileByID(GetID(obj));

                if (realObj != null)
                {
                    if (!((ChamferPileType)realObj.ObjModelData() == (ChamferPileType)obj.ObjModelData()))
                    {
                        ChamferPileTypeCopy((ChamferPileType)realObj.ObjModelData(), (ChamferPileType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realObj.ObjModelData());
                    }
                }
                else
                    throw new System.ApplicationException("Pile ID does not exist");
            }
        }

        /// <summary>
        /// Rectangular piles use RectangularPileType data; a missing ID reports the generic pile
        /// message, not a kind-specific one.
        /// </summary>
        public virtual void Update(IRectangularPile obj)
        {
            if ((m_pDB != null) && (obj != null))
            {
                IPile realObj = GetRealPileByID(GetID(obj));
                if (realObj != null)
                {
                    if (!((RectangularPileType)realObj.ObjModelData() == (RectangularPileType)obj.ObjModelData()))
                    {
                        RectangularPileTypeCopy((RectangularPileType)realObj.ObjModelData(), (RectangularPileType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realObj.ObjModelData());
                    }
                }
                else
                    throw new System.ApplicationException("Pile ID does not exist");
            }
        }

        /// <summary>
        /// Circular piles follow the same guard, lookup, compare, copy, log and error path with
        /// CircularPileType data.
        /// </summary>
        public virtual void Update(ICircularPile obj)
        {
            if ((m_pDB != null) && (obj != null))
            {
                IPile realObj = GetRealPileByID(GetID(obj));

                if (realObj != null)
                {
                    if (!((CircularPileType)realObj.ObjModelData() == (CircularPileType)obj.ObjModelData()))
                    {
                        CircularPileTypeCopy((CircularPileType)realObj.ObjModelData(), (CircularPileType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realObj.ObjModelData());
                    }
                }
                else
                    throw new System.ApplicationException("Pile ID does not exist");
            }

        }

        /// <summary>
        /// Tests circular, rectangular, chamfer and H-pile in that order and forwards to the first
        /// match, so that order decides the handler for an object implementing several of these
        /// interfaces. Other piles take the PileType path, and a null argument passes every test
        /// and the final guard without effect.
        /// </summary>
        public virtual void Update(IPile obj)
        {
            if (obj as ICircularPile != null)
                Update(obj as ICircularPile);
            else if (obj as IRectangularPile != null)
                Update(obj as IRectangularPile);
            else if (obj as IChamferPile != null)
                Update(obj as IChamferPile);
            else if (obj as IHPile != null)
                Update(obj as IHPile);
            else if ((m_pDB != null) && (obj != null))
            {
                IPile realObj = GetRealPileByID(GetID(obj));

                if (realObj != null)
                {
                    // The fallback compares and copies through PileType and PileTypeCopy rather
                    // than a kind-specific routine; the stored pile's data must be a PileType or
                    // the cast throws.
                    if (!((PileType)realObj.ObjModelData() == (PileType)obj.ObjModelData()))
                    {
                        PileTypeCopy((PileType)realObj.ObjModelData(), (PileType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realObj.ObjModelData());
                    }
                }
                else
                    throw new System.ApplicationException("Pile ID does not exist");
            }
        }

        /// <summary>
        /// Footings have a single overload with no subtype routing; the update is one
        /// FootingTypeCopy followed by a log entry, and only when == finds the data changed.
        /// </summary>
        public virtual void Update(IFooting obj)
        {
            if ((m_pDB != null) && (obj != null))
            {
                IFooting realObj = GetRealFootingByID(GetID(obj));

                if (realObj != null)
                {
                    if (!((FootingType)realObj.ObjModelData() == (FootingType)obj.ObjModelData()))
                    {
                        FootingTypeCopy((FootingType)realObj.ObjModelData(), (FootingType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realObj.ObjModelData());
                    }
                }
                else
                    throw new System.ApplicationException("Footing ID does not exist");
            }
        }

        /// <summary>
        /// Bearings follow the same single-overload pattern, using BearingType data and the bearing
        /// lookup.
        /// </summary>
        public virtual void Update(IBearing obj)
        {
            if ((m_pDB != null) && (obj != null))
            {
                IBearing realObj = GetRealBearingByID(GetID(obj));

                if (realObj != null)
                {
                    if (!((BearingType)realObj.ObjModelData() == (BearingType)obj.ObjModelData()))
                    {
                        BearingTypeCopy((BearingType)realObj.ObjModelData(), (BearingType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realObj.ObjModelData());
                    }
                }
                else
                    throw new System.ApplicationException("Bearing ID does not exist");
            }
        }

        /// <summary>
        /// All material kinds resolve through GetRealMaterialByID, so the ID may belong to a
        /// material of any kind; the cast below throws when the stored data is not a
        /// SteelMaterialType.
        /// </summary>
        public virtual void Update(ISteelMaterial obj)
        {
            if ((m_pDB != null) && (obj != null))
            {
                IMaterial realObj = GetRealMaterialByID(GetID(obj));

                if (realObj != null)
                {
                    if (!((SteelMaterialType)realObj.ObjModelData() == (SteelMaterialType)obj.ObjModelData()))
                    {
                        SteelMaterialTypeCopy((SteelMaterialType)realObj.ObjModelData(), (SteelMaterialType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realObj.ObjModelData());
                    }
                }
                else
                    throw new System.ApplicationException("Material ID does not exist");
            }
        }

        /// <summary>
        /// Same material update, using TDConcreteMaterialType data and TDConcreteMaterialTypeCopy.
        /// </summary>
        public virtual void Update(ITDConcreteMaterial obj)
        {
            if ((m_pDB != null) && (obj != null))
            {
                IMaterial realObj = GetRealMaterialByID(GetID(obj));

                if (realObj != null)
                {
                    if (!((TDConcreteMaterialType)realObj.ObjModelData() == (TDConcreteMaterialType)obj.ObjModelData()))
                    {
                        TDConcreteMaterialTypeCopy((TDConcreteMaterialType)realObj.ObjModelData(), (TDConcreteMaterialType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realObj.ObjModelData());
                    }
                }
                else
                    throw new System.ApplicationException("Material ID does not exist");
            }
        }

        /// <summary>
        /// Same material update, using ConcreteMaterialType data and ConcreteMaterialTypeCopy.
        /// </summary>
        public virtual void Update(IConcreteMaterial obj)
        {
            if ((m_pDB != null) && (obj != null))
            {
                IMaterial realObj = GetRealMaterialByID(GetID(obj));

                if (realObj != null)
                {
                    if (!((ConcreteMaterialType)realObj.ObjModelData() == (ConcreteMaterialType)obj.ObjModelData()))
                    {
                        ConcreteMaterialTypeCopy((ConcreteMaterialType)realObj.ObjModelData(), (ConcreteMaterialType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realObj.ObjModelData());
                    }
                }
                else
                    throw new System.ApplicationException("Material ID does not exist");
            }
        }

        /// <summary>
        /// Checks IConcreteMaterial, then ITDConcreteMaterial, then ISteelMaterial, and forwards to
        /// the first match. An object implementing both concrete interfaces goes to the
        /// IConcreteMaterial overload because that test comes first. A null argument falls through
        /// to the guard and does nothing.
        /// </summary>
        public virtual void Update(IMaterial obj)
        {
            if (obj as IConcreteMaterial != null)
                Update(obj as IConcreteMaterial);
            else if (obj as ITDConcreteMaterial != null)
                Update(obj as ITDConcreteMaterial);
            else if (obj as ISteelMaterial != null)
                Update(obj as ISteelMaterial);
            else if ((m_pDB != null) && (obj != null))
            {
                IMaterial realObj = GetRealMaterialByID(GetID(obj));

                if (realObj != null)
                {
                    if (!((MaterialType)realObj.ObjModelData() == (MaterialType)obj.ObjModelData()))
                    {
                        // Fallback for materials of none of the listed kinds: MaterialTypeCopy
                        // works on the base MaterialType data of both objects.
                        MaterialTypeCopy((MaterialType)realObj.ObjModelData(), (MaterialType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realObj.ObjModelData());
                    }
                }
                else
                    throw new System.ApplicationException("Material ID does not exist");
            }
        }

        /// <summary>
        /// Every cross-section kind resolves its ID through GetRealXSectionByID, and each overload
        /// casts to its own data type. The ID must therefore belong to a section whose data is of
        /// that type, or the cast throws.
        /// </summary>
        public virtual void Update(IXSectionCellularConcreteBox obj)
        {
            if ((m_pDB != null) && (obj != null))
            {
                IXSection realObj = GetRealXSectionByID(GetID(obj));

                if (realObj != null)
                {
                    if (!((XSectionCellularConcreteBoxType)realObj.ObjModelData() == (XSectionCellularConcreteBoxType)obj.ObjModelData()))
                    {
                        XSectionCellularConcreteBoxTypeCopy((XSectionCellularConcreteBoxType)realObj.ObjModelData(), (XSectionCellularConcreteBoxType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realObj.ObjModelData());
                    }
                }
                else
                    throw new System.ApplicationException("XSection ID does not exist");
            }
        }

        /// <summary>
        /// Hollow-core sections use XSectionHollowCoreType data with the shared cross-section
        /// lookup and error message.
        /// </summary>
        public virtual void Update(IXSectionHollowCore obj)
        {

            if ((m_pDB != null) && (obj != null))
            {
                IXSection realObj = GetRealXSectionByID(GetID(obj));

                if (realObj != null)
                {
                    if (!((XSectionHollowCoreType)realObj.ObjModelData() == (XSectionHollowCoreType)obj.ObjModelData()))
                    {
                        XSectionHollowCoreTypeCopy((XSectionHollowCoreType)realObj.ObjModelData(), (XSectionHollowCoreType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realObj.ObjModelData());
                    }
                }
                else
                    throw new System.ApplicationException("XSection ID does not exist");
            }
        }

        /// <summary>
        /// Updates an IXSectionMBCIP through the XSectionMBCIPType comparison and
        /// XSectionMBCIPTypeCopy.
        /// </summary>
        public virtual void Update(IXSectionMBCIP obj)
        {
            if ((m_pDB != null) && (obj != null))
            {
                IXSection realObj = GetRealXSectionByID(GetID(obj));

                if (realObj != null)
                {
                    if (!((XSectionMBCIPType)realObj.ObjModelData() == (XSectionMBCIPType)obj.ObjModelData()))
                    {
                        XSectionMBCIPTypeCopy((XSectionMBCIPType)realObj.ObjModelData(), (XSectionMBCIPType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realObj.ObjModelData());
                    }
                }
                else
                    throw new System.ApplicationException("XSection ID does not exist");
            }
        }

        /// <summary>
        /// Box sections use XSectionBoxType data; apart from the type, the steps match every other
        /// cross-section overload.
        /// </summary>
        public virtual void Update(IXSectionBox obj)
        {
            if ((m_pDB != null) && (obj != null))
            {
                IXSection realObj = GetRealXSectionByID(GetID(obj));

                if (realObj != null)
                {
                    if (!((XSectionBoxType)realObj.ObjModelData() == (XSectionBoxType)obj.ObjModelData()))
                    {
                        XSectionBoxTypeCopy((XSectionBoxType)realObj.ObjModelData(), (XSectionBoxType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realObj.ObjModelData());
                    }
                }
                else
                    throw new System.ApplicationException("XSection ID does not exist");
            }
        }

        /// <summary>
        /// Flange sections use XSectionFlangeType data and XSectionFlangeTypeCopy.
        /// </summary>
        public virtual void Update(IXSectionFlange obj)
        {

            if ((m_pDB != null) && (obj != null))
            {
                IXSection realObj = GetRealXSectionByID(GetID(obj));

                if (realObj != null)
                {
                    if (!((XSectionFlangeType)realObj.ObjModelData() == (XSectionFlangeType)obj.ObjModelData()))
                    {
                        XSectionFlangeTypeCopy((XSectionFlangeType)realObj.ObjModelData(), (XSectionFlangeType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realObj.ObjModelData());
                    }
                }
                else
                    throw new System.ApplicationException("XSection ID does not exist");
            }
        }

        /// <summary>
        /// Polygon sections use XSectionPolygonType data and XSectionPolygonTypeCopy.
        /// </summary>
        public virtual void Update(IXSectionPolygon obj)
        {
            if ((m_pDB != null) && (obj != null))
            {
                IXSection realObj = GetRealXSectionByID(GetID(obj));

                if (realObj != null)
                {
                    if (!((XSectionPolygonType)realObj.ObjModelData() == (XSectionPolygonType)obj.ObjModelData()))
                    {
                        XSectionPolygonTypeCopy((XSectionPolygonType)realObj.ObjModelData(), (XSectionPolygonType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realObj.ObjModelData());
                    }
                }
                else
                    throw new System.ApplicationException("XSection ID does not exist");
            }
        }

        /// <summary>
        /// Tries nine section interfaces in a fixed order, polygon first and misc last, and
        /// forwards to the first that matches. Only a section matching none of them takes the
        /// XSectionType path below.
        /// </summary>
        public virtual void Update(IXSection obj)
        {
            // A section implementing more than one of these interfaces goes to whichever is tested
            // first; for example, one that is both polygon and box is handled by the polygon
            // overload.
            if (obj as IXSectionPolygon != null)
                Update(obj as IXSectionPolygon);
            else if (obj as IXSectionFlange != null)
                Update(obj as IXSectionFlange);
            else if (obj as IXSectionBox != null)
                Update(obj as IXSectionBox);
            else if (obj as IXSectionMBCIP != null)
                Update(obj as IXSectionMBCIP);
            else if (obj as IXSectionHollowCore != null)
                Update(obj as IXSectionHollowCore);
            else if (obj as IXSectionCellularConcreteBox != null)
                Update(obj as IXSectionCellularConcreteBox);
            else if (obj as IXSectionCrashBarrier != null)
                Update(obj as IXSectionCrashBarrier);
            else if (obj as IXSectionRailing != null)
                Update(obj as IXSectionRailing);
            else if (obj as IXSectionMisc != null)
                Update(obj as IXSectionMisc);
            else if ((m_pDB != null) && (obj != null))
            {
                IXSection realObj = GetRealXSectionByID(GetID(obj));

                if (realObj != null)
                {
                    // On the fallback path the stored section's data must be an XSectionType;
                    // comparison and copy use the base routines, and the log entry again goes to
                    // the stored data.
                    if (!((XSectionType)realObj.ObjModelData() == (XSectionType)obj.ObjModelData()))
                    {
                        XSectionTypeCopy((XSectionType)realObj.ObjModelData(), (XSectionType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realObj.ObjModelData());
                    }
                }
                else
                    throw new System.ApplicationException("XSection ID does not exist");
            }
        }

        /// <summary>
        /// Column kinds share GetRealColumnByID and differ only in their model-data type and copy
        /// routine; this overload handles HammerheadConcColType data.
        /// </summary>
        public virtual void Update(IHammerheadConcCol obj)
        {
            if ((m_pDB != null) && (obj != null))
            {
                IColumn realObj = GetRealColumnByID(GetID(obj));

                if (realObj != null)
                {
                    if (!((HammerheadConcColType)realObj.ObjModelData() == (HammerheadConcColType)obj.ObjModelData()))
                    {
                        HammerheadConcColTypeCopy((HammerheadConcColType)realObj.ObjModelData(), (HammerheadConcColType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realObj.ObjModelData());
                    }
                }
                else
                    throw new System.ApplicationException("Column ID does not exist");
            }
        }

        /// <summary>
        /// Same column update for RectBevelConcColType data and RectBevelConcColTypeCopy.
        /// </summary>
        public virtual void Update(IRectBevelConcCol obj)
        {
            if ((m_pDB != null) && (obj != null))
            {
                IColumn realObj = GetRealColumnByID(GetID(obj));

                if (realObj != null)
                {
                    if (!((RectBevelConcColType)realObj.ObjModelData() == (RectBevelConcColType)obj.ObjModelData()))
                    {
                        RectBevelConcColTypeCopy((RectBevelConcColType)realObj.ObjModelData(), (RectBevelConcColType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realObj.ObjModelData());
                    }
                }
                else
                    throw new System.ApplicationException("Column ID does not exist");
            }
        }


        /// <summary>
        /// Same column update for RectChamferConcColType data and RectChamferConcColTypeCopy.
        /// </summary>
        public virtual void Update(IRectChamferConcCol obj)
        {
            if ((m_pDB != null) && (obj != null))
            {
                IColumn realObj = GetRealColumnByID(GetID(obj));

                if (realObj != null)
                {
                    if (!((RectChamferConcColType)realObj.ObjModelData() == (RectChamferConcColType)obj.ObjModelData()))
                    {
                        RectChamferConcColTypeCopy((RectChamferConcColType)realObj.ObjModelData(), (RectChamferConcColType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realObj.ObjModelData());
                    }
                }
                else
                    throw new System.ApplicationException("Column ID does not exist");
            }
        }

        /// <summary>
        /// Same column update for RectConcColType data and RectConcColTypeCopy.
        /// </summary>
        public virtual void Update(IRectConcCol obj)
        {
            if ((m_pDB != null) && (obj != null))
            {
                IColumn realObj = GetRealColumnByID(GetID(obj));

                if (realObj != null)
                {
                    // A stored column whose data is not a RectConcColType makes this cast throw,
                    // so a copy and log entry happen only when the ID belongs to a column with
                    // matching data.
                    if (!((RectConcColType)realObj.ObjModelData() == (RectConcColType)obj.ObjModelData()))
                    {
                        RectConcColTypeCopy((RectConcColType)realObj.ObjModelData(), (RectConcColType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realObj.ObjModelData());
                    }
                }
                else
                    throw new System.ApplicationException("Column ID does not exist");
            }
        }

        #endregion



    }
}
