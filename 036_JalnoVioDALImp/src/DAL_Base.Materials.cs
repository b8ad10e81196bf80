/*
 * Looks up, counts, creates and removes material records held in m_pDB.MaterialList, and removes
 * one kind of cross-section from m_pDB.XSectionList. Every lookup walks the list from the start
 * and takes one of three keys. A position is 1-based and counted over non-null slots; the concrete
 * and time-dependent concrete variants count only records of that exact runtime type. An ObjectID
 * is compared after Convert.ToInt32, and a Name must match exactly. The first hit wins, and a miss
 * gives null or 0. Get methods fill a new component from a copy of the stored record, while
 * GetReal methods go through GetRealMaterial or pass the stored record itself to the component.
 * Deletes set a slot to null without compacting the array, so later positions shift down; a
 * material whose usage count is above one only has that count lowered.
 */
using System;
using System.Windows.Forms;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;
using JalnoVio.Comp_Imp;



namespace JalnoVio.DAL_Imp
{
    public abstract partial class DAL_Base  : DAL.IDAL
    {
        // Element model data
        //XSectionType
        public virtual void DeleteXSectionCellularConcreteBoxByID(int ID)
        {
            // Does nothing when no database is attached. A missing section list or an unmatched ID
            // also leaves everything unchanged.
            if (m_pDB != null)
            {
                XSectionCellularConcreteBoxType pXSection = null;

                // get array of xsections
                XSectionType[] xsections = m_pDB.XSectionList;
                // The loop runs ii from 1 to Length and indexes ii - 1, so it visits every slot. A
                // slot matches only if its runtime type is exactly XSectionCellularConcreteBoxType
                // (a GetType comparison, so derived types are skipped) and its ObjectID converts
                // to ID.
                if (xsections != null)
                {
                    // find the xsection with the given ID
                    for (int ii = 1; ii <= xsections.Length; ii++)
                        if (m_pDB.XSectionList[ii - 1] != null)
                            if (m_pDB.XSectionList[ii - 1].GetType() == typeof(XSectionCellularConcreteBoxType) &&
                                Convert.ToInt32(m_pDB.XSectionList[ii - 1].ObjectID) == ID)
                            {
                                int index = ii - 1;

                                // use a c# way to do the delete so it is easier to port it to other database
                                ObjModelTypeDelete(m_pDB.XSectionList[index]);
                                // ObjModelTypeDelete runs while the slot still holds the record.
                                // The slot is then set to null rather than removed, so the array
                                // keeps its length and other sections keep their indexes.
                                m_pDB.XSectionList[index] = null;
                                // Stops at the first match, so a second box section sharing the
                                // same ID is left in place.
                                break;

                            }
                }


            }
        }



        // Material
        public virtual DAL.IMaterial CreateMaterial()
        {
            // The factory builds the component with the current m_LengthUnits and m_ForceUnits,
            // and the component is passed to ID before it is returned.
            IMaterial pMat = pCompFac.CreateMaterial(this, m_LengthUnits, m_ForceUnits);
            ID(pMat);
            return pMat;
        }




        /// <summary>
        /// Counts filled slots of every material type, so slots cleared by deletes are ignored. For
        /// example, [A, null, B] gives 2, and a missing database or list gives 0.
        /// </summary>
        public virtual int NumberOfMaterials()
        {
            {
                int iCount = 0;
                if (m_pDB != null)
                {
                    MaterialType[] Materials = m_pDB.MaterialList;
                    if (Materials != null)
                    {
                        int N = Materials.Length;
                        for (int ii = 1; ii <= N; ii++)
                            if (Materials[ii - 1] != null)
                                iCount++;
                    }
                }
                return iCount;
            }
        }

        /// <summary>
        /// pos is 1-based over non-null slots, the same counting NumberOfMaterials uses. For [A,
        /// null, B, C], pos 2 skips the empty slot and returns a copy of B. A pos of 0, a negative
        /// value, or one above the count never matches, and the result is null.
        /// </summary>
        public virtual IMaterial GetMaterialByPos(int pos)
        {
            int iCount = 0;
            // Stays null unless a slot matches, which is what the caller gets when the database,
            // the list or the position is missing.
            IMaterial pCompMaterial = null;
            if (m_pDB != null)
            {
                MaterialType[] Materials = m_pDB.MaterialList;
                if (Materials != null)
                {
                    int N = Materials.Length;
                    for (int ii = 1; ii <= N; ii++)
                    {
                        if (Materials[ii - 1] != null)
                        {
                            iCount++;
                            if (iCount == pos)
                            {
                                // CopyMaterial builds the returned component from the stored
                                // record. GetRealMaterialByPos uses GetRealMaterial for the same
                                // slot instead.
                                pCompMaterial = CopyMaterial(Materials[ii - 1]);
                                break;
                            }
                        }
                    }
                }
            }
            return pCompMaterial;

        }

        /// <summary>
        /// Returns the first non-null record of any material type whose ObjectID, after
        /// Convert.ToInt32, equals ID, built through CopyMaterial. Returns null when nothing
        /// matches.
        /// </summary>
        public virtual DAL.IMaterial GetMaterialByID(int ID)
        {
            IMaterial pCompMaterial = null;
            if (m_pDB != null)
            {
                MaterialType[] Materials = m_pDB.MaterialList;
                if (Materials != null)
                {
                    int N = Materials.Length;
                    for (int ii = 1; ii <= N; ii++)
                    {
                        MaterialType pMaterial = m_pDB.MaterialList[ii - 1];
                        if (pMaterial != null)
                        {
                            if (Convert.ToInt32(pMaterial.ObjectID) == ID)
                            {
                                // Only the earliest match is used; because of the break, a later
                                // record with the same ID is never reached.
                                pCompMaterial = CopyMaterial(m_pDB.MaterialList[ii - 1]);
                                break;
                            }
                        }
                    }
                }
            }
            return pCompMaterial;
        }

        /// <summary>
        /// Matching uses string.Equals on the stored Name, so it is exact and case-sensitive:
        /// "Steel" does not match "steel". With duplicate names, the earliest slot wins.
        /// </summary>
        public virtual DAL.IMaterial GetMaterialByName(string name)
        {
            IMaterial pCompMaterial = null;
            if (m_pDB != null)
            {
                MaterialType[] Materials = m_pDB.MaterialList;
                if (Materials != null)
                {
                    int N = Materials.Length;
                    for (int ii = 1; ii <= N; ii++)
                    {
                        MaterialType pMaterial = m_pDB.MaterialList[ii - 1];
                        if (pMaterial != null)
                        {
                            if (pMaterial.Name.Equals(name))
                            {
                                pCompMaterial = CopyMaterial(m_pDB.MaterialList[ii - 1]);
                                break;
                            }
                        }
                    }
                }
            }
            return pCompMaterial;
        }




        /// <summary>
        /// Uses the same position rule as GetMaterialByPos, but the result comes from
        /// GetRealMaterial instead of CopyMaterial. The delete methods below use GetRealMaterial
        /// too, to reach the material whose usage count they check.
        /// </summary>
        public virtual DAL.IMaterial GetRealMaterialByPos(int pos)
        {
            int iCount = 0;
            IMaterial pCompMaterial = null;
            if (m_pDB != null)
            {
                MaterialType[] Materials = m_pDB.MaterialList;
                if (Materials != null)
                {
                    int N = Materials.Length;
                    for (int ii = 1; ii <= N; ii++)
                    {
                        if (Materials[ii - 1] != null)
                        {
                            iCount++;
                            if (iCount == pos)
                            {
                                pCompMaterial = GetRealMaterial(Materials[ii - 1]);
                                break;
                            }
                        }
                    }
                }
            }
            return pCompMaterial;
        }


        /// <summary>
        /// Looks up by ID through GetRealMaterial; the first record whose converted ObjectID equals
        /// ID wins. Null means no match, no list or no database.
        /// </summary>
        public virtual DAL.IMaterial GetRealMaterialByID(int ID)
        {
            IMaterial pCompMaterial = null;
            if (m_pDB != null)
            {
                MaterialType[] Materials = m_pDB.MaterialList;
                if (Materials != null)
                {
                    int N = Materials.Length;
                    for (int ii = 1; ii <= N; ii++)
                    {
                        MaterialType pMaterial = m_pDB.MaterialList[ii - 1];
                        if (pMaterial != null)
                        {
                            if (Convert.ToInt32(pMaterial.ObjectID) == ID)
                            {
                                pCompMaterial = GetRealMaterial(m_pDB.MaterialList[ii - 1]);
                                break;
                            }
                        }
                    }
                }
            }
            return pCompMaterial;

        }


        /// <summary>
        /// Looks up by exact, case-sensitive name through GetRealMaterial; only the earliest slot
        /// with that name is returned.
        /// </summary>
        public virtual DAL.IMaterial GetRealMaterialByName(string name)
        {
            IMaterial pCompMaterial = null;
            if (m_pDB != null)
            {
                MaterialType[] Materials = m_pDB.MaterialList;
                if (Materials != null)
                {
                    int N = Materials.Length;
                    for (int ii = 1; ii <= N; ii++)
                    {
                        MaterialType pMaterial = m_pDB.MaterialList[ii - 1];
                        if (pMaterial != null)
                        {
                            if (pMaterial.Name.Equals(name))
                            {
                                pCompMaterial = GetRealMaterial(m_pDB.MaterialList[ii - 1]);
                                break;
                            }
                        }
                    }
                }
            }
            return pCompMaterial;
        }


        /// <summary>
        /// Returns the 1-based position among non-null slots, which GetMaterialByPos accepts. If no
        /// entry has the ID, the loop finishes and the result is 0, as when the list is empty or missing.
        /// </summary>
        public virtual int MaterialPositionByID(int ID)
        {
            int iCount = 0;
            if (m_pDB != null)
            {
                MaterialType[] Materials = m_pDB.MaterialList;
                if (Materials != null)
                {
                    int N = Materials.Length;
                    for (int ii = 1; ii <= N; ii++)
                    {
                        MaterialType pMaterial = m_pDB.MaterialList[ii - 1];
                        if (pMaterial != null)
                        {
                            // The count rises before the ID test, so the returned value includes
                            // the matching record itself. In [A, null, B], B's ID gives 2, which
                            // GetMaterialByPos(2) turns back into B.
                            iCount++;
                            if (Convert.ToInt32(pMaterial.ObjectID) == ID)
                            {
                                return iCount;
                            }
                        }
                    }
                }
            }
            // Reached when no non-null record has the ID. 0 can never be a real position because
            // counting starts at 1.
            return 0;
        }

        /// <summary>
        /// Deletes the pos-th non-null material, counted as in GetMaterialByPos. A pos of 0, a
        /// negative value, or one beyond the count does nothing.
        /// </summary>
        public virtual void DeleteMaterialByPos(int pos)
        {
            int iCount = 0;
            if (m_pDB != null)
            {
                MaterialType[] Materials = m_pDB.MaterialList;
                if (Materials != null)
                {
                    int N = Materials.Length;
                    for (int ii = 1; ii <= N; ii++)
                    {
                        if (Materials[ii - 1] != null)
                        {
                            iCount++;
                            if (iCount == pos)
                            {
                                int index = ii - 1;
                                IMaterial pMat = GetRealMaterial(Materials[index]); // pointer to the actual material
                                // A usage count above one only lowers the count through
                                // DecUsageCount, and the record stays in its slot. At one or less
                                // the slot is cleared, which moves every later material down one
                                // position, so a position read before the delete may name a
                                // different material afterwards.
                                if (GetUsageCount(pMat) > 1)
                                    DecUsageCount(pMat);
                                else // just remove it from the list; no elements are using it
                                    m_pDB.MaterialList[index] = null;
                                break;
                            }
                        }
                    }
                }
            }

        }


        /// <summary>
        /// Follows the same usage-count rule as DeleteMaterialByPos, but finds the slot by
        /// converted ObjectID across all material types; only the first matching slot is touched.
        /// </summary>
        public virtual void DeleteMaterialByID(int ID)
        {
            if (m_pDB != null)
            {
                MaterialType[] Materials = m_pDB.MaterialList;
                if (Materials != null)
                {
                    int N = Materials.Length;
                    for (int ii = 1; ii <= N; ii++)
                    {
                        MaterialType pMaterial = m_pDB.MaterialList[ii - 1];
                        if (pMaterial != null)
                        {
                            if (Convert.ToInt32(pMaterial.ObjectID) == ID)
                            {
                                int index = ii - 1;
                                IMaterial pMat = GetRealMaterial(Materials[index]); // pointer to the actual material
                                // A shared material needs repeated calls, each lowering its count
                                // through DecUsageCount, until one call finds the count at one or
                                // less and clears the slot.
                                if (GetUsageCount(pMat) > 1)
                                    DecUsageCount(pMat);
                                else // just remove it from the list; no elements are using it
                                    m_pDB.MaterialList[index] = null;
                                break;
                            }
                        }
                    }
                }
            }
        }




        /// <summary>
        /// Sets every slot to null directly, without GetUsageCount or DecUsageCount, so shared
        /// materials are removed as well. The array keeps its length, and afterwards every count
        /// method here returns 0.
        /// </summary>
        public virtual void DeleteAllMaterials()
        {
            if (m_pDB != null)
            {
                {
                    MaterialType[] Materials = m_pDB.MaterialList;
                    if (Materials != null)
                    {
                        int N = Materials.Length;
                        for (int ii = 1; ii <= N; ii++)
                        {
                            m_pDB.MaterialList[ii - 1] = null;
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Follows the same pattern as CreateMaterial, using the factory's concrete method and the
        /// current units, then passes the result to ID.
        /// </summary>
        public virtual IConcreteMaterial CreateConcreteMaterial()
        {
            IConcreteMaterial pMat = pCompFac.CreateConcreteMaterial(this, m_LengthUnits, m_ForceUnits);

            ID(pMat);
            return pMat;
        }

        /// <summary>
        /// Counts only records whose runtime type is exactly ConcreteMaterialType, so records of
        /// any derived type are left out. This loop runs ii from 0 while most others run from 1 and
        /// index ii - 1; both visit the same slots.
        /// </summary>
        public virtual int NumberOfConcreteMaterials()
        {
            int iCount = 0;
            if (m_pDB != null)
            {
                MaterialType[] Materials = m_pDB.MaterialList;
                if (Materials != null)
                {
                    int N = Materials.Length;
                    for (int ii = 0; ii < N; ii++)
                        if (Materials[ii] != null)
                            if (Materials[ii].GetType() == typeof(ConcreteMaterialType))
                                iCount++;
                }
            }
            return iCount;
        }
        /// <summary>
        /// pos counts concrete records only, which differs from the general position. In [Steel,
        /// Concrete1, null, Concrete2], this method with pos 2 returns Concrete2, while
        /// GetMaterialByPos(2) returns Concrete1.
        /// </summary>
        public virtual IConcreteMaterial GetConcreteMaterialByPos(int pos)
        {
            int iCount = 0;
            IConcreteMaterial pCompMaterial = null;
            if (m_pDB != null)
            {
                MaterialType[] Materials = m_pDB.MaterialList;
                if (Materials != null)
                {
                    int N = Materials.Length;
                    for (int ii = 1; ii <= N; ii++)
                    {
                        if (Materials[ii - 1] != null)
                        {
                            if (Materials[ii - 1].GetType() == typeof(ConcreteMaterialType))
                            {
                                iCount++;
                                if (iCount == pos)
                                {
                                    // A fresh component is built, and its own ObjModelData is
                                    // filled by ConcreteMaterialTypeCopy, with the destination
                                    // first and the stored record second as the source.
                                    pCompMaterial = pCompFac.CreateConcreteMaterial(this, m_LengthUnits, m_ForceUnits);
                                    ConcreteMaterialTypeCopy((ConcreteMaterialType)pCompMaterial.ObjModelData(),
                                        (ConcreteMaterialType)Materials[ii - 1]);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return pCompMaterial;
        }

        /// <summary>
        /// Looks up by ID among concrete records only: a non-concrete record with the same ID is
        /// skipped and the search goes on.
        /// </summary>
        public virtual IConcreteMaterial GetConcreteMaterialByID(int ID)
        {
            IConcreteMaterial pCompMaterial = null;
            if (m_pDB != null)
            {
                MaterialType[] Materials = m_pDB.MaterialList;
                if (Materials != null)
                {
                    int N = Materials.Length;
                    for (int ii = 1; ii <= N; ii++)
                    {
                        if (Materials[ii - 1] != null)
                        {
                            if (Materials[ii - 1].GetType() == typeof(ConcreteMaterialType))
                            {
                                if (Convert.ToInt32(Materials[ii - 1].ObjectID) == ID)
                                {
                                    pCompMaterial = pCompFac.CreateConcreteMaterial(this, m_LengthUnits, m_ForceUnits);
                                    ConcreteMaterialTypeCopy((ConcreteMaterialType)pCompMaterial.ObjModelData(),
                                        (ConcreteMaterialType)Materials[ii - 1]);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return pCompMaterial;
        }

        /// <summary>
        /// Looks up by exact, case-sensitive name among concrete records, returning a copy-filled
        /// component as GetConcreteMaterialByPos does.
        /// </summary>
        public virtual IConcreteMaterial GetConcreteMaterialByName(string name)
        {
            IConcreteMaterial pCompMaterial = null;
            if (m_pDB != null)
            {
                MaterialType[] Materials = m_pDB.MaterialList;
                if (Materials != null)
                {
                    int N = Materials.Length;
                    for (int ii = 1; ii <= N; ii++)
                    {
                        if (Materials[ii - 1] != null)
                        {
                            if (Materials[ii - 1].GetType() == typeof(ConcreteMaterialType))
                            {
                                if (Materials[ii - 1].Name.Equals(name))
                                {
                                    pCompMaterial = pCompFac.CreateConcreteMaterial(this, m_LengthUnits, m_ForceUnits);
                                    ConcreteMaterialTypeCopy((ConcreteMaterialType)pCompMaterial.ObjModelData(),
                                        (ConcreteMaterialType)Materials[ii - 1]);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return pCompMaterial;
        }
        /// <summary>
        /// Finds the same record as GetConcreteMaterialByPos, but passes the stored record itself
        /// to the new component's ObjModelData instead of copying it into the component's own data.
        /// </summary>
        public virtual IConcreteMaterial GetRealConcreteMaterialByPos(int pos)
        {
            int iCount = 0;
            IConcreteMaterial pCompMaterial = null;
            if (m_pDB != null)
            {
                MaterialType[] Materials = m_pDB.MaterialList;
                if (Materials != null)
                {
                    // The bound reads Materials.Length on each pass rather than a cached N; the
                    // local array reference does not change, so the slots visited are the same.
                    for (int ii = 1; ii <= Materials.Length; ii++)
                    {
                        if (Materials[ii - 1] != null)
                        {
                            if (Materials[ii - 1].GetType() == typeof(ConcreteMaterialType))
                            {
                                iCount++;
                                if (iCount == pos)
                                {
                                    pCompMaterial = pCompFac.CreateConcreteMaterial(this, m_LengthUnits, m_ForceUnits);
                                    pCompMaterial.ObjModelData(Materials[ii - 1]);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return pCompMaterial;
        }

        /// <summary>
        /// ID variant of GetRealConcreteMaterialByPos: the first concrete record whose converted
        /// ObjectID equals ID is passed as-is to the component's ObjModelData.
        /// </summary>
        public virtual IConcreteMaterial GetRealConcreteMaterialByID(int ID)
        {
            IConcreteMaterial pCompMaterial = null;
            if (m_pDB != null)
            {
                MaterialType[] Materials = m_pDB.MaterialList;
                if (Materials != null)
                {
                    int N = Materials.Length;
                    for (int ii = 1; ii <= N; ii++)
                    {
                        if (Materials[ii - 1] != null)
                        {
                            if (Materials[ii - 1].GetType() == typeof(ConcreteMaterialType))
                            {
                                if (Convert.ToInt32(Materials[ii - 1].ObjectID) == ID)
                                {
                                    pCompMaterial = pCompFac.CreateConcreteMaterial(this, m_LengthUnits, m_ForceUnits);
                                    pCompMaterial.ObjModelData(Materials[ii - 1]);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return pCompMaterial;
        }


        /// <summary>
        /// Name variant of GetRealConcreteMaterialByPos, with exact, case-sensitive matching among
        /// concrete records only.
        /// </summary>
        public virtual IConcreteMaterial GetRealConcreteMaterialByName(string name)
        {
            IConcreteMaterial pCompMaterial = null;
            if (m_pDB != null)
            {
                MaterialType[] Materials = m_pDB.MaterialList;
                if (Materials != null)
                {
                    int N = Materials.Length;
                    for (int ii = 1; ii <= N; ii++)
                    {
                        if (Materials[ii - 1] != null)
                        {
                            if (Materials[ii - 1].GetType() == typeof(ConcreteMaterialType))
                            {
                                if (Materials[ii - 1].Name.Equals(name))
                                {
                                    pCompMaterial = pCompFac.CreateConcreteMaterial(this, m_LengthUnits, m_ForceUnits);
                                    pCompMaterial.ObjModelData(Materials[ii - 1]);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return pCompMaterial;
        }



        /// <summary>
        /// Returns a position within concrete records only, which fits GetConcreteMaterialByPos. If
        /// no concrete record has the ID, the result is 0.
        /// </summary>
        public virtual int ConcreteMaterialPositionByID(int ID)
        {
            int iCount = 0;
            if (m_pDB != null)
            {
                MaterialType[] Materials = m_pDB.MaterialList;
                if (Materials != null)
                {
                    int N = Materials.Length;
                    for (int ii = 1; ii <= N; ii++)
                    {
                        if (Materials[ii - 1] != null)
                        {
                            if (Materials[ii - 1].GetType() == typeof(ConcreteMaterialType))
                            {
                                // The count rises before the ID test, as in MaterialPositionByID,
                                // but only concrete records raise it. In [Steel, Concrete1,
                                // Concrete2], Concrete2's ID gives 2 here and 3 from
                                // MaterialPositionByID.
                                iCount++;
                                if (Convert.ToInt32(Materials[ii - 1].ObjectID) == ID)
                                {
                                    return iCount;
                                }
                            }
                        }
                    }
                }
            }
            // Also 0 when the ID belongs only to a record of another material type.
            return 0;
        }

        /// <summary>
        /// Picks the pos-th concrete record, then applies the same GetRealMaterial, usage-count and
        /// clear-slot steps as DeleteMaterialByPos.
        /// </summary>
        public virtual void DeleteConcreteMaterialByPos(int pos)
        {
            int iCount = 0;
            if (m_pDB != null)
            {
                MaterialType[] Materials = m_pDB.MaterialList;
                if (Materials != null)
                {
                    int N = Materials.Length;
                    for (int ii = 1; ii <= N; ii++)
                    {
                        if (Materials[ii - 1] != null)
                        {
                            if (Materials[ii - 1].GetType() == typeof(ConcreteMaterialType))
                            {
                                iCount++;
                                if (iCount == pos)
                                {
                                    int index = ii - 1;
                                    // The usage check goes through the general IMaterial that
                                    // GetRealMaterial returns, the same call the general deletes
                                    // make.
                                    IMaterial pMat = GetRealMaterial(Materials[index]); // pointer to the actual material
                                    if (GetUsageCount(pMat) > 1)
                                        DecUsageCount(pMat);
                                    else // just remove it from the list; no elements are using it
                                        m_pDB.MaterialList[index] = null;

                                    break;
                                }
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Deletes by converted ObjectID among concrete records only; a matching ID on another
        /// material type is left alone.
        /// </summary>
        public virtual void DeleteConcreteMaterialByID(int ID)
        {
            if (m_pDB != null)
            {
                MaterialType[] Materials = m_pDB.MaterialList;
                if (Materials != null)
                {
                    int N = Materials.Length;
                    for (int ii = 1; ii <= N; ii++)
                    {
                        if (Materials[ii - 1] != null)
                        {
                            if (Materials[ii - 1].GetType() == typeof(ConcreteMaterialType))
                            {
                                if (Convert.ToInt32(Materials[ii - 1].ObjectID) == ID)
                                {
                                    int index = ii - 1;
                                    IMaterial pMat = GetRealMaterial(Materials[index]); // pointer to the actual material
                                    if (GetUsageCount(pMat) > 1)
                                        DecUsageCount(pMat);
                                    else // just remove it from the list; no elements are using it
                                        m_pDB.MaterialList[index] = null;
                                    break;
                                }
                            }
                        }
                    }
                }
            }

        }


        /// <summary>
        /// Builds a time-dependent concrete component with the current units and passes it to ID,
        /// like the other Create methods.
        /// </summary>
        public virtual ITDConcreteMaterial CreateTDConcreteMaterial()
        {
            ITDConcreteMaterial pMat = pCompFac.CreateTDConcreteMaterial(this, m_LengthUnits, m_ForceUnits);

            ID(pMat);
            return pMat;
        }


        /// <summary>
        /// Counts records whose runtime type is exactly TDConcreteMaterialType. Plain concrete
        /// records are counted by NumberOfConcreteMaterials instead, and neither count includes the
        /// other type.
        /// </summary>
        public virtual int NumberOfTDConcreteMaterials()
        {
            int iCount = 0;
            if (m_pDB != null)
            {
                MaterialType[] Materials = m_pDB.MaterialList;
                if (Materials != null)
                {
                    int N = Materials.Length;
                    for (int ii = 0; ii < N; ii++)
                        if (Materials[ii] != null)
                            if (Materials[ii].GetType() == typeof(TDConcreteMaterialType))
                                iCount++;
                }
            }
            return iCount;
        }



        /// <summary>
        /// pos counts time-dependent concrete records only, and the returned component's data is
        /// filled by TDConcreteMaterialTypeCopy from the stored record.
        /// </summary>
        public virtual ITDConcreteMaterial GetTDConcreteMaterialByPos(int pos)
        {
            int iCount = 0;
            ITDConcreteMaterial pCompMaterial = null;
            if (m_pDB != null)
            {
                MaterialType[] Materials = m_pDB.MaterialList;
                if (Materials != null)
                {
                    int N = Materials.Length;
                    for (int ii = 1; ii <= N; ii++)
                    {
                        if (Materials[ii - 1] != null)
                        {
                            if (Materials[ii - 1].GetType() == typeof(TDConcreteMaterialType))
                            {
                                iCount++;
                                if (iCount == pos)
                                {
                                    pCompMaterial = pCompFac.CreateTDConcreteMaterial(this, m_LengthUnits, m_ForceUnits);
                                    TDConcreteMaterialTypeCopy((TDConcreteMaterialType)pCompMaterial.ObjModelData(),
                                        (TDConcreteMaterialType)Materials[ii - 1]);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return pCompMaterial;
        }

        /// <summary>
        /// Looks up by ID among time-dependent concrete records, returning a copy-filled component
        /// or null.
        /// </summary>
        public virtual ITDConcreteMaterial GetTDConcreteMaterialByID(int ID)
        {
            ITDConcreteMaterial pCompMaterial = null;
            if (m_pDB != null)
            {
                MaterialType[] Materials = m_pDB.MaterialList;
                if (Materials != null)
                {
                    int N = Materials.Length;
                    for (int ii = 1; ii <= N; ii++)
                    {
                        if (Materials[ii - 1] != null)
                        {
                            if (Materials[ii - 1].GetType() == typeof(TDConcreteMaterialType))
                            {
                                if (Convert.ToInt32(Materials[ii - 1].ObjectID) == ID)
                                {
                                    pCompMaterial = pCompFac.CreateTDConcreteMaterial(this, m_LengthUnits, m_ForceUnits);
                                    TDConcreteMaterialTypeCopy((TDConcreteMaterialType)pCompMaterial.ObjModelData(),
                                        (TDConcreteMaterialType)Materials[ii - 1]);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return pCompMaterial;
        }



        /// <summary>
        /// Passes the stored TDConcreteMaterialType record itself to the new component's
        /// ObjModelData instead of copying it.
        /// </summary>
        public virtual ITDConcreteMaterial GetRealTDConcreteMaterialByPos(int pos)
        {
            int iCount = 0;
            ITDConcreteMaterial pCompMaterial = null;
            if (m_pDB != null)
            {
                MaterialType[] Materials = m_pDB.MaterialList;
                if (Materials != null)
                {
                    for (int ii = 1; ii <= Materials.Length; ii++)
                    {
                        if (Materials[ii - 1] != null)
                        {
                            if (Materials[ii - 1].GetType() == typeof(TDConcreteMaterialType))
                            {
                                iCount++;
                                if (iCount == pos)
                                {
                                    pCompMaterial = pCompFac.CreateTDConcreteMaterial(this, m_LengthUnits, m_ForceUnits);
                                    pCompMaterial.ObjModelData(Materials[ii - 1]);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return pCompMaterial;
        }



        /// <summary>
        /// ID variant of GetRealTDConcreteMaterialByPos: the first time-dependent record whose
        /// converted ObjectID equals ID is passed as-is.
        /// </summary>
        public virtual ITDConcreteMaterial GetRealTDConcreteMaterialByID(int ID)
        {
            ITDConcreteMaterial pCompMaterial = null;
            if (m_pDB != null)
            {
                MaterialType[] Materials = m_pDB.MaterialList;
                if (Materials != null)
                {
                    int N = Materials.Length;
                    for (int ii = 1; ii <= N; ii++)
                    {
                        if (Materials[ii - 1] != null)
                        {
                            if (Materials[ii - 1].GetType() == typeof(TDConcreteMaterialType))
                            {
                                if (Convert.ToInt32(Materials[ii - 1].ObjectID) == ID)
                                {
                                    pCompMaterial = pCompFac.CreateTDConcreteMaterial(this, m_LengthUnits, m_ForceUnits);
                                    pCompMaterial.ObjModelData(Materials[ii - 1]);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return pCompMaterial;
        }

        /// <summary>
        /// Returns a position within time-dependent concrete records only. A missing ID gives 0.
        /// </summary>
        public virtual int TDConcreteMaterialPositionByID(int ID)
        {
            int iCount = 0;
            if (m_pDB != null)
            {
                MaterialType[] Materials = m_pDB.MaterialList;
                if (Materials != null)
                {
                    int N = Materials.Length;
                    for (int ii = 1; ii <= N; ii++)
                    {
                        if (Materials[ii - 1] != null)
                        {
                            if (Materials[ii - 1].GetType() == typeof(TDConcreteMaterialType))
                            {
                                // Counting before the ID test makes the first time-dependent
                                // record position 1, which matches GetTDConcreteMaterialByPos.
                                iCount++;
                                if (Convert.ToInt32(Materials[ii - 1].ObjectID) == ID)
                                {
                                    return iCount;
                                }
                            }
                        }
                    }
                }
            }
            // Also 0 when the ID belongs only to a record of another material type.
            return 0;
        }

        /// <summary>
        /// Applies the same usage-count delete as DeleteConcreteMaterialByPos, with positions
        /// counted over time-dependent concrete records.
        /// </summary>
        public virtual void DeleteTDConcreteMaterialByPos(int pos)
        {
            int iCount = 0;
            if (m_pDB != null)
            {
                MaterialType[] Materials = m_pDB.MaterialList;
                if (Materials != null)
                {
                    int N = Materials.Length;
                    for (int ii = 1; ii <= N; ii++)
                    {
                        if (Materials[ii - 1] != null)
                        {
                            if (Materials[ii - 1].GetType() == typeof(TDConcreteMaterialType))
                            {
                                iCount++;
                                if (iCount == pos)
                                {
                                    int index = ii - 1;
                                    IMaterial pMat = GetRealMaterial(Materials[index]); // pointer to the actual material
                                    if (GetUsageCount(pMat) > 1)
                                        DecUsageCount(pMat);
                                    else // just remove it from the list; no elements are using it
                                        m_pDB.MaterialList[index] = null;

                                    break;
                                }
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Deletes the first time-dependent concrete record whose converted ObjectID equals ID, or
        /// only lowers its usage count when that count is above one.
        /// </summary>
        public virtual void DeleteTDConcreteMaterialByID(int ID)
        {
            if (m_pDB != null)
            {
                MaterialType[] Materials = m_pDB.MaterialList;
                if (Materials != null)
                {
                    int N = Materials.Length;
                    for (int ii = 1; ii <= N; ii++)
                    {
                        if (Materials[ii - 1] != null)
                        {
                            if (Materials[ii - 1].GetType() == typeof(TDConcreteMaterialType))
                            {
                                if (Convert.ToInt32(Materials[ii - 1].ObjectID) == ID)
                                {
                                    int index = ii - 1;
                                    IMaterial pMat = GetRealMaterial(Materials[index]); // pointer to the actual material
                                    if (GetUsageCount(pMat) > 1)
                                        DecUsageCount(pMat);
                                    else // just remove it from the list; no elements are using it
                                        m_pDB.MaterialList[index] = null;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Builds a steel component through pCompFac with the current length and force units and
        /// passes it to ID before returning it.
        /// </summary>
        public virtual ISteelMaterial CreateSteelMaterial()
        {
            ISteelMaterial pMat = pCompFac.CreateSteelMaterial(this, m_LengthUnits, m_ForceUnits);

            ID(pMat);
            return pMat;
        }
    }
}
