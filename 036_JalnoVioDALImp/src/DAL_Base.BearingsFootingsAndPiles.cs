/*
 * Reads and removes records in four arrays held by the database object m_pDB: the shared material
 * list, narrowed to entries whose exact runtime type is SteelMaterialType, and the bearing,
 * footing and pile lists. Removal puts null in a record's slot instead of compacting the array.
 * Every count and position is therefore worked out on each call by walking the array and counting
 * only live entries. Positions are 1-based and move down by one when an earlier entry is removed.
 * Lookups come in pairs: the plain form builds a fresh component through pCompFac, and the Real
 * form passes the stored record itself to ObjModelData or to a GetReal helper.
 */
using System;
using JalnoVio.Comp_Imp;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;
using System.Windows.Forms;

namespace JalnoVio.DAL_Imp
{
    public abstract partial class DAL_Base: IDAL
    {

        /// <summary>
        /// Counts only entries whose runtime type is exactly SteelMaterialType, since the GetType()
        /// comparison rejects subclasses. The null test runs first, so GetType is never called on a
        /// freed slot. For example, the list [steel, other material, null, steel] gives 2.
        /// </summary>
        public virtual int NumberOfSteelMaterials()
        {
            // Stays 0 when there is no database or no material list, so callers see an empty set
            // rather than an exception.
            int numStl = 0;


            if (m_pDB != null)
                if (m_pDB.MaterialList != null)
                {
                    // Length includes the null slots that deletions leave behind, which is why
                    // each entry is tested before it is counted.
                    int numMats = m_pDB.MaterialList.Length;
                    for (int i = 0; i < numMats; i++)
                        if (m_pDB.MaterialList[i] != null && m_pDB.MaterialList[i].GetType() == typeof(SteelMaterialType))
                            numStl++;
                }
            return numStl;
        }


        /// <summary>
        /// pos is 1-based over live steel entries only. With [steel A, other, null, steel B], pos 2
        /// reaches index 3 and returns B. A pos of 0, a negative pos or one beyond the steel count
        /// returns null.
        /// </summary>
        public virtual ISteelMaterial GetSteelMaterialByPos(int pos)
        {
            int numberDoneSoFar = 0;
            ISteelMaterial retMat = null;

            if (m_pDB != null)
                if (m_pDB.MaterialList != null)
                {
                    int numMats = m_pDB.MaterialList.Length;

                    // i runs from 1 to numMats and the array is read at i - 1, so every index
                    // stays within 0 to Length - 1.
                    for (int i = 1; i <= numMats; i++)
                        if (m_pDB.MaterialList[i - 1] != null
                            && m_pDB.MaterialList[i - 1].GetType() == typeof(SteelMaterialType))
                        {
                            // Only entries that pass the steel test advance the counter, so other
                            // material types never take up a position.
                            numberDoneSoFar++;

                            if (numberDoneSoFar == pos)
                            {
                                // The new component gets this DAL and the length and force units
                                // current at the time of the call.
                                retMat = pCompFac.CreateSteelMaterial(this, m_LengthUnits, m_ForceUnits);

                                // The component's own data object and the stored entry are both
                                // passed to SteelMaterialTypeCopy. GetRealSteelMaterialByPos
                                // instead attaches the stored entry to the component directly.
                                SteelMaterialTypeCopy(
                                    (SteelMaterialType)retMat.ObjModelData(),
                                    (SteelMaterialType)m_pDB.MaterialList[i - 1]);

                                // The first entry that reaches the position ends the scan, because
                                // no later entry can have the same position.
                                break;
                            }
                        }
                }

            return retMat;
        }

        /// <summary>
        /// When several steel entries share an ID, the one at the lowest index wins. Entries of
        /// other material types with the same ID are skipped, because the type test comes before
        /// the ID test.
        /// </summary>
        public virtual ISteelMaterial GetSteelMaterialByID(int ID)
        {
            ISteelMaterial retMat = null;

            if (m_pDB != null)
                if (m_pDB.MaterialList != null)
                {
                    int numMats = m_pDB.MaterialList.Length;
                    for (int i = 1; i <= numMats; i++)
                        if (m_pDB.MaterialList[i - 1] != null
                            && m_pDB.MaterialList[i - 1].GetType() == typeof(SteelMaterialType))
                            if (System.Convert.ToInt32(m_pDB.MaterialList[i - 1].ObjectID) == ID)
                            {
                                retMat = pCompFac.CreateSteelMaterial(this, m_LengthUnits, m_ForceUnits);

                                SteelMaterialTypeCopy(
                                    (SteelMaterialType)retMat.ObjModelData(),
                                    (SteelMaterialType)m_pDB.MaterialList[i - 1]);

                                break;
                            }
                }

            return retMat;
        }


        /// <summary>
        /// Uses the same walk as GetSteelMaterialByPos. The difference is that the stored
        /// MaterialList entry itself is handed to the component's ObjModelData, with no copy helper
        /// involved.
        /// </summary>
        public virtual ISteelMaterial GetRealSteelMaterialByPos(int pos)
        {
            int numberDoneSoFar = 0;
            ISteelMaterial retMat = null;

            if (m_pDB != null)
                if (m_pDB.MaterialList != null)
                {
                    int numMats = m_pDB.MaterialList.Length;

                    for (int i = 1; i <= numMats; i++)
                        if (m_pDB.MaterialList[i - 1] != null && m_pDB.MaterialList[i - 1].GetType() == typeof(SteelMaterialType))
                        {
                            numberDoneSoFar++;

                            if (numberDoneSoFar == pos)
                            {
                                retMat = pCompFac.CreateSteelMaterial(this, m_LengthUnits, m_ForceUnits);

                                // hook up the incoming data to the new data.
                                retMat.ObjModelData(m_pDB.MaterialList[i - 1]);

                                break;
                            }
                        }
                }

            return retMat;
        }


        /// <summary>
        /// ID-based counterpart of GetRealSteelMaterialByPos. The type test and the ID test sit in
        /// one condition, and the first match at the lowest index wins.
        /// </summary>
        public virtual ISteelMaterial GetRealSteelMaterialByID(int ID)
        {
            ISteelMaterial retMat = null;

            if (m_pDB != null)
                if (m_pDB.MaterialList != null)
                {
                    int numMats = m_pDB.MaterialList.Length;
                    for (int i = 1; i <= numMats; i++)
                        if (m_pDB.MaterialList[i - 1] != null && m_pDB.MaterialList[i - 1].GetType() == typeof(SteelMaterialType)
                            && System.Convert.ToInt32(m_pDB.MaterialList[i - 1].ObjectID) == ID)
                        {
                            retMat = pCompFac.CreateSteelMaterial(this, m_LengthUnits, m_ForceUnits);

                            // hook up the incoming data to the new data.
                            retMat.ObjModelData(m_pDB.MaterialList[i - 1]);

                            break;
                        }
                }

            return retMat;
        }


        /// <summary>
        /// Returns the 1-based position among live steel materials. If the ID is never found, the
        /// loop runs to the end and the result is 0, as it is with no database or list.
        /// </summary>
        public virtual int SteelMaterialPositionByID(int ID)
        {
            // The counter goes up before the ID test, so a match on the first live steel entry
            // gives 1. With [other, steel ID 7, null, steel ID 9], ID 9 gives 2. The result equals
            // the pos that GetSteelMaterialByPos needs to reach the same entry.
            int numberDoneSoFar = 0;

            if (m_pDB != null)
                if (m_pDB.MaterialList != null)
                {
                    int numMats = m_pDB.MaterialList.Length;

                    for (int i = 1; i <= numMats; i++)
                        if (m_pDB.MaterialList[i - 1] != null && m_pDB.MaterialList[i - 1].GetType() == typeof(SteelMaterialType))
                        {
                            numberDoneSoFar++;

                            if (System.Convert.ToInt32(m_pDB.MaterialList[i - 1].ObjectID) == ID)
                                return numberDoneSoFar;
                        }
                }

            return 0;
        }

        /// <summary>
        /// pos is counted as in GetSteelMaterialByPos. When pos is out of range, nothing changes.
        /// </summary>
        public virtual void DeleteSteelMaterialByPos(int pos)
        {
            int numberDoneSoFar = 0;


            if (m_pDB != null)
                if (m_pDB.MaterialList != null)
                {
                    int numMats = m_pDB.MaterialList.Length;

                    for (int i = 1; i <= numMats; i++)
                        if (m_pDB.MaterialList[i - 1] != null && m_pDB.MaterialList[i - 1].GetType() == typeof(SteelMaterialType))
                        {
                            numberDoneSoFar++;

                            if (numberDoneSoFar == pos)
                            {
                                int index = i - 1;
                                // The entry is wrapped through GetRealMaterial so that its usage
                                // count can be read, because a material may be shared.
                                IMaterial material = this.GetRealMaterial(m_pDB.MaterialList[index]);

                                // With a usage count of 3, the count drops to 2 and the entry
                                // keeps its slot and its position. With a count of 1 or less, the
                                // slot is cleared and each later steel entry moves up one
                                // position.
                                if (GetUsageCount(material) > 1)
                                {
                                    DecUsageCount(material);
                                }
                                else
                                {
                                    // basically flag it for deletion.
                                    m_pDB.MaterialList[index] = null;


                                }

                                break;
                            }
                        }
                }
        }

        public virtual void DeleteSteelMaterialByID(int ID)
        {

            // Assigned only when a matching entry is found. It is used only inside that branch.
            int posInDB;


            if (m_pDB != null)
                if (m_pDB.MaterialList != null)
                {
                    int numMats = m_pDB.MaterialList.Length;


                    // Only the first steel entry with this ID is handled. Any later entries that
                    // share the ID stay untouched.
                    for (int i = 1; i <= numMats; i++)
                        if (m_pDB.MaterialList[i - 1] != null && m_pDB.MaterialList[i - 1].GetType() == typeof(SteelMaterialType) &&
                            System.Convert.ToInt32(m_pDB.MaterialList[i - 1].ObjectID) == ID)
                        {

                            posInDB = i - 1;

                            IMaterial material = this.GetRealMaterial(m_pDB.MaterialList[posInDB]);


                            // Same shared-material rule as DeleteSteelMaterialByPos: a count above
                            // 1 is decremented and the slot stays, otherwise the slot is set to
                            // null.
                            if (GetUsageCount(material) > 1)
                            {

                                DecUsageCount(material);
                            }
                            else
                            {
                                // get rid of it.
                                m_pDB.MaterialList[posInDB] = null;

                            }
                            break;
                        }

                }
        }


        /// <summary>
        /// Builds the bearing through the factory with the current units, then passes it to ID
        /// before returning it.
        /// </summary>
        public virtual IBearing CreateBearing()
        {
            IBearing r = pCompFac.CreateBearing(this, m_LengthUnits, m_ForceUnits);
            this.ID(r);

            return r;
        }

        /// <summary>
        /// Counts non-null slots only. BearingList.Length on its own would also count bearings that
        /// have been deleted.
        /// </summary>
        public virtual int NumberOfBearings()
        {
            int numberOfBearings = 0;

            if (m_pDB != null)
                if (m_pDB.BearingList != null)
                {
                    int numBearings = m_pDB.BearingList.Length;

                    for (int i = 1; i <= numBearings; i++)
                        if (m_pDB.BearingList[i - 1] != null)
                            numberOfBearings++;
                }
            return numberOfBearings;
        }


        /// <summary>
        /// pos is 1-based over non-null bearings. The matched entry is returned through
        /// CopyBearing. A pos of 0 or below, or past the count, returns null.
        /// </summary>
        public virtual IBearing GetBearingByPos(int pos)
        {
            int numberDoneSoFar = 0;

            if (m_pDB != null)
                if (m_pDB.BearingList != null)
                {
                    int numBearings = m_pDB.BearingList.Length;

                    for (int i = 1; i <= numBearings; i++)
                        if (m_pDB.BearingList[i - 1] != null)
                        {
                            numberDoneSoFar++;

                            if (numberDoneSoFar == pos)
                                return CopyBearing(m_pDB.BearingList[i - 1]);
                        }
                }

            return null;
        }

        /// <summary>
        /// i and j advance together, so j always equals i - 1. The entry tested through tBearing
        /// and the one passed to CopyBearing are therefore the same element.
        /// </summary>
        public virtual IBearing GetBearingByID(int ID)
        {
            if (m_pDB != null)
                if (m_pDB.BearingList != null)
                {
                    int numBearings = m_pDB.BearingList.Length;
                    BearingType tBearing;
                    for (int i = 1, j = 0; i <= numBearings; i++, j++)
                    {
                        tBearing = m_pDB.BearingList[j];
                        // The null test guards the ObjectID read. The first bearing with this ID,
                        // at the lowest index, is returned.
                        if (tBearing != null && System.Convert.ToInt32(tBearing.ObjectID) == ID)
                            return CopyBearing(m_pDB.BearingList[i - 1]);
                    }
                }

            return null;
        }

        /// <summary>
        /// Walks the list as GetBearingByPos does, but passes the stored entry to GetRealBearing
        /// rather than to CopyBearing.
        /// </summary>
        public virtual IBearing GetRealBearingByPos(int pos)
        {
            int numberDoneSoFar = 0;

            if (m_pDB != null)
                if (m_pDB.BearingList != null)
                {
                    int numBearings = m_pDB.BearingList.Length;

                    for (int i = 1; i <= numBearings; i++)
                        if (m_pDB.BearingList[i - 1] != null)
                        {
                            numberDoneSoFar++;

                            if (numberDoneSoFar == pos)
                            {
                                return GetRealBearing(m_pDB.BearingList[i - 1]);
                            }
                        }

                }

            return null;
        }


        /// <summary>
        /// ID-based counterpart of GetRealBearingByPos, using the same paired i and j indexing as
        /// GetBearingByID.
        /// </summary>
        public virtual IBearing GetRealBearingByID(int ID)
        {
            if (m_pDB != null)
                if (m_pDB.BearingList != null)
                {
                    int numBearings = m_pDB.BearingList.Length;
                    BearingType tBearing;
                    for (int i = 1, j = 0; i <= numBearings; i++, j++)
                    {
                        tBearing = m_pDB.BearingList[j];
                        if (tBearing != null && System.Convert.ToInt32(tBearing.ObjectID) == ID)
                            return GetRealBearing(m_pDB.BearingList[i - 1]);
                    }
                }

            return null;
        }

        /// <summary>
        /// Returns the 1-based position among live bearings. When the ID is absent, or there is no
        /// list, the result is 0.
        /// </summary>
        public virtual int BearingPositionByID(int ID)
        {
            // The counter goes up for every non-null bearing before its ID is checked. With [ID 4,
            // null, ID 8], ID 8 gives 2, not its array index of 2 plus one.
            int numberDoneSoFar = 0;

            if (m_pDB != null)
                if (m_pDB.BearingList != null)
                {
                    int numBearings = m_pDB.BearingList.Length;
                    BearingType tBearing;
                    for (int i = 1, j = 0; i <= numBearings; i++, j++)
                    {
                        tBearing = m_pDB.BearingList[j];
                        if (tBearing != null)
                        {
                            numberDoneSoFar++;

                            if (System.Convert.ToInt32(tBearing.ObjectID) == ID)
                                return numberDoneSoFar;
                        }
                    }
                }

            return 0;
        }

        /// <summary>
        /// Removes a bearing by setting its slot to null. There is no usage-count check and no
        /// ObjModelTypeDelete call, unlike the footing and pile deletes. Each later bearing moves
        /// down one position.
        /// </summary>
        public virtual void DeleteBearingByPos(int pos)
        {
            int numberDoneSoFar = 0;

            if (m_pDB != null)
                if (m_pDB.BearingList != null)
                {
                    int numBearings = m_pDB.BearingList.Length;

                    for (int i = 1; i <= numBearings; i++)
                        if (m_pDB.BearingList[i - 1] != null)
                        {
                            numberDoneSoFar++;
                            if (numberDoneSoFar == pos)
                            {
                                // The array keeps its length, and only this slot becomes free.
                                m_pDB.BearingList[i - 1] = null;

                                break;
                            }
                        }

                }
        }

        /// <summary>
        /// Only the first bearing with the ID is cleared. An ID that is not present leaves the list
        /// unchanged.
        /// </summary>
        public virtual void DeleteBearingByID(int ID)
        {
            if (m_pDB != null)
                if (m_pDB.BearingList != null)
                {
                    int numBearings = m_pDB.BearingList.Length;
                    BearingType tBearing;
                    for (int i = 1, j = 0; i <= numBearings; i++, j++)
                    {
                        tBearing = m_pDB.BearingList[j];
                        if (tBearing != null && System.Convert.ToInt32(tBearing.ObjectID) == ID)
                        {
                            m_pDB.BearingList[i - 1] = null;

                            break;
                        }
                    }
                }
        }


        /// <summary>
        /// Same pattern as CreateBearing: the factory call with the current units is followed by ID
        /// before the footing is returned.
        /// </summary>
        public virtual IFooting CreateFooting()
        {
            IFooting f = pCompFac.CreateFooting(this, m_LengthUnits, m_ForceUnits);
            this.ID(f);

            return f;
        }


        /// <summary>
        /// Counts only non-null footing slots. This count is the highest pos that GetFootingByPos
        /// and DeleteFootingByPos accept.
        /// </summary>
        public virtual int NumberOfFootings()
        {
            int numberOfFootings = 0;

            if (m_pDB != null)
                if (m_pDB.FootingList != null)
                {
                    int numFootings = m_pDB.FootingList.Length;

                    for (int i = 1; i <= numFootings; i++)
                        if (m_pDB.FootingList[i - 1] != null)
                            numberOfFootings++;
                }
            return numberOfFootings;
        }


        /// <summary>
        /// pos is 1-based over non-null footings, and the matched entry is returned through
        /// CopyFooting. A pos out of range returns null.
        /// </summary>
        public virtual IFooting GetFootingByPos(int pos)
        {
            int numberDoneSoFar = 0;

            if (m_pDB != null)
                if (m_pDB.FootingList != null)
                {
                    int numFootings = m_pDB.FootingList.Length;

                    for (int i = 1; i <= numFootings; i++)
                        if (m_pDB.FootingList[i - 1] != null)
                        {
                            numberDoneSoFar++;

                            if (numberDoneSoFar == pos)
                                return CopyFooting(m_pDB.FootingList[i - 1]);
                        }
                }

            return null;
        }

        /// <summary>
        /// j mirrors i - 1, so the footing whose ID matched is the one handed to CopyFooting. The
        /// first match in array order wins.
        /// </summary>
        public virtual IFooting GetFootingByID(int ID)
        {
            if (m_pDB != null)
                if (m_pDB.FootingList != null)
                {
                    int numFootings = m_pDB.FootingList.Length;
                    FootingType tFooting;
                    for (int i = 1, j = 0; i <= numFootings; i++, j++)
                    {
                        tFooting = m_pDB.FootingList[j];
                        if (tFooting != null && System.Convert.ToInt32(tFooting.ObjectID) == ID)
                            return CopyFooting(m_pDB.FootingList[i - 1]);
                    }
                }

            return null;
        }

        /// <summary>
        /// Matches on Name using Equals with the given string, not on ObjectID, and returns the
        /// first match in array order. The component is built inline, and its own data object and
        /// the stored entry are both passed to FootingTypeCopy.
        /// </summary>
        public virtual IFooting GetFootingByName(string name)
        {
            if (m_pDB != null)
                if (m_pDB.FootingList != null)
                {
                    int numFootings = m_pDB.FootingList.Length;

                    FootingType tFooting;
                    for (int i = 1, j = 0; i <= numFootings; i++, j++)
                    {
                        tFooting = m_pDB.FootingList[j];
                        if (tFooting != null && tFooting.Name.Equals(name))
                        {
                            IFooting footing = pCompFac.CreateFooting(this, m_LengthUnits, m_ForceUnits);
                            FootingTypeCopy((FootingType)footing.ObjModelData(), m_pDB.FootingList[i - 1]);
                            return footing;
                        }
                    }
                }

            return null;
        }

        /// <summary>
        /// Same name match as GetFootingByName. The stored FootingList entry itself goes to the new
        /// component's ObjModelData, with no copy helper.
        /// </summary>
        public virtual IFooting GetRealFootingByName(string name)
        {
            if (m_pDB != null)
                if (m_pDB.FootingList != null)
                {
                    int numFootings = m_pDB.FootingList.Length;

                    FootingType tFooting;
                    for (int i = 1, j = 0; i <= numFootings; i++, j++)
                    {
                        tFooting = m_pDB.FootingList[j];
                        if (tFooting != null && tFooting.Name.Equals(name))
                        {
                            IFooting footing = pCompFac.CreateFooting(this, m_LengthUnits, m_ForceUnits);
                            footing.ObjModelData(m_pDB.FootingList[i - 1]);
                            return footing;
                        }
                    }
                }

            return null;
        }
        /// <summary>
        /// Walks the list as GetFootingByPos does, but returns the result of GetRealFooting on the
        /// stored entry.
        /// </summary>
        public virtual IFooting GetRealFootingByPos(int pos)
        {
            int numberDoneSoFar = 0;

            if (m_pDB != null)
                if (m_pDB.FootingList != null)
                {
                    int numFootings = m_pDB.FootingList.Length;

                    for (int i = 1; i <= numFootings; i++)
                        if (m_pDB.FootingList[i - 1] != null)
                        {
                            numberDoneSoFar++;

                            if (numberDoneSoFar == pos)
                            {
                                return GetRealFooting(m_pDB.FootingList[i - 1]);
                            }
                        }

                }

            return null;
        }


        /// <summary>
        /// ID-based counterpart of GetRealFootingByPos. When IDs repeat, the entry at the lowest
        /// index wins.
        /// </summary>
        public virtual IFooting GetRealFootingByID(int ID)
        {
            if (m_pDB != null)
                if (m_pDB.FootingList != null)
                {
                    int numFootings = m_pDB.FootingList.Length;
                    FootingType tFooting;
                    for (int i = 1, j = 0; i <= numFootings; i++, j++)
                    {
                        tFooting = m_pDB.FootingList[j];
                        if (tFooting != null && System.Convert.ToInt32(tFooting.ObjectID) == ID)
                            return GetRealFooting(m_pDB.FootingList[i - 1]);
                    }
                }

            return null;
        }

        /// <summary>
        /// Returns the 1-based position among live footings. If the ID is not present, this is 0.
        /// </summary>
        public virtual int FootingPositionByID(int ID)
        {
            // The counter goes up before the ID check, so the result is the pos that
            // GetFootingByPos would need to reach the same footing.
            int numberDoneSoFar = 0;

            if (m_pDB != null)
                if (m_pDB.FootingList != null)
                {
                    int numFootings = m_pDB.FootingList.Length;

                    FootingType tFooting;

                    for (int i = 1, j = 0; i <= numFootings; i++, j++)
                    {
                        tFooting = m_pDB.FootingList[j];
                        if (tFooting != null)
                        {
                            numberDoneSoFar++;

                            if (System.Convert.ToInt32(tFooting.ObjectID) == ID)
                                return numberDoneSoFar;
                        }
                    }
                }

            return 0;
        }

        /// <summary>
        /// pos is counted over non-null footings. A pos out of range changes nothing.
        /// </summary>
        public virtual void DeleteFootingByPos(int pos)
        {
            int numberDoneSoFar = 0;

            if (m_pDB != null)
                if (m_pDB.FootingList != null)
                {
                    int numFootings = m_pDB.FootingList.Length;

                    for (int i = 1; i <= numFootings; i++)
                        if (m_pDB.FootingList[i - 1] != null)
                        {
                            numberDoneSoFar++;

                            if (numberDoneSoFar == pos)
                            {
                                int index = i - 1;

                                // ObjModelTypeDelete is given the entry before the slot is
                                // cleared. Reversing these two lines would pass it null, because
                                // the array is the only place here that the entry is read from.
                                ObjModelTypeDelete(m_pDB.FootingList[index]);

                                // Clearing the slot moves each later footing down one position.
                                m_pDB.FootingList[index] = null;

                                break;
                            }
                        }


                }
        }

        /// <summary>
        /// Deletes only the first footing with this ID. It follows the same order as
        /// DeleteFootingByPos: ObjModelTypeDelete first, then the slot is set to null.
        /// </summary>
        public virtual void DeleteFootingByID(int ID)
        {
            if (m_pDB != null)
                if (m_pDB.FootingList != null)
                {
                    int numFootings = m_pDB.FootingList.Length;

                    FootingType tFooting;
                    for (int i = 1, j = 0; i <= numFootings; i++, j++)
                    {
                        tFooting = m_pDB.FootingList[j];

                        if (tFooting != null && System.Convert.ToInt32(tFooting.ObjectID) == ID)
                        {
                            int index = i - 1;

                            // Must run while the slot still holds the footing, before the null
                            // assignment below.
                            ObjModelTypeDelete(m_pDB.FootingList[index]);

                            m_pDB.FootingList[index] = null;

                            break;
                        }
                    }

                }
        }


        /// <summary>
        /// Same pattern as CreateBearing and CreateFooting: the factory call with the current
        /// units, then ID, then return.
        /// </summary>
        public virtual IPile CreatePile()
        {
            IPile p = pCompFac.CreatePile(this, m_LengthUnits, m_ForceUnits);
            this.ID(p);

            return p;
        }

        /// <summary>
        /// Counts only non-null pile slots. This count is the highest valid pos for the pile
        /// getters and deletes.
        /// </summary>
        public virtual int NumberOfPiles()
        {
            int numberOfPiles = 0;


            if (m_pDB != null)
                if (m_pDB.PileList != null)
                {
                    int numPiles = m_pDB.PileList.Length;

                    for (int i = 1; i <= numPiles; i++)
                        if (m_pDB.PileList[i - 1] != null)
                            numberOfPiles++;
                }


            return numberOfPiles;
        }


        /// <summary>
        /// pos is 1-based over non-null piles, and the matched entry is returned through CopyPile.
        /// A pos of 0, a negative pos or one past the count returns null.
        /// </summary>
        public virtual IPile GetPileByPos(int pos)
        {
            int numberDoneSoFar = 0;

            if (m_pDB != null)
                if (m_pDB.PileList != null)
                {
                    int numPiles = m_pDB.PileList.Length;

                    for (int i = 1; i <= numPiles; i++)
                        if (m_pDB.PileList[i - 1] != null)
                        {
                            numberDoneSoFar++;

                            if (numberDoneSoFar == pos)
                                return CopyPile(m_pDB.PileList[i - 1]);
                        }
                }

            return null;
        }

        /// <summary>
        /// i and j move in step, so PileList[i - 1] is the same element as tPile. The first pile
        /// with the ID wins.
        /// </summary>
        public virtual IPile GetPileByID(int ID)
        {
            if (m_pDB != null)
                if (m_pDB.PileList != null)
                {
                    int numPiles = m_pDB.PileList.Length;
                    PileType tPile;
                    for (int i = 1, j = 0; i <= numPiles; i++,j++)
                    {
                        tPile = m_pDB.PileList[j];
                        if (tPile != null && System.Convert.ToInt32(tPile.ObjectID) == ID)
                            return CopyPile(m_pDB.PileList[i - 1]);
                    }
                }

            return null;
        }

        /// <summary>
        /// Compares Name with the given string using Equals and ignores ObjectID. The first match
        /// in array order is returned after the new component's data object and the stored entry
        /// are passed to PileTypeCopy.
        /// </summary>
        public virtual IPile GetPileByName(string name)
        {
            if (m_pDB != null)
                if (m_pDB.PileList != null)
                {
                    int numPiles = m_pDB.PileList.Length;

                    PileType tPile;
                    for (int i = 1, j = 0; i <= numPiles; i++, j++)
                    {
                        tPile = m_pDB.PileList[j];
                        if (tPile != null && tPile.Name.Equals(name))
                        {
                            IPile pile = pCompFac.CreatePile(this, m_LengthUnits, m_ForceUnits);
                            PileTypeCopy((PileType)pile.ObjModelData(), m_pDB.PileList[i - 1]);
                            return pile;
                        }
                    }
                }

            return null;
        }

        /// <summary>
        /// Same name match as GetPileByName, but the stored PileList entry itself is handed to the
        /// new component's ObjModelData.
        /// </summary>
        public virtual IPile GetRealPileByName(string name)
        {
            if (m_pDB != null)
                if (m_pDB.PileList != null)
                {
                    int numPiles = m_pDB.PileList.Length;

                    PileType tPile;
                    for (int i = 1, j = 0; i <= numPiles; i++, j++)
                    {
                        tPile = m_pDB.PileList[j];
                        if (tPile != null && tPile.Name.Equals(name))
                        {
                            IPile pile = pCompFac.CreatePile(this, m_LengthUnits, m_ForceUnits);
                            pile.ObjModelData(m_pDB.PileList[i - 1]);
                            return pile;
                        }
                    }
                }

            return null;
        }

        /// <summary>
        /// Walks the list as GetPileByPos does, but returns the result of GetRealPile on the stored
        /// entry.
        /// </summary>
        public virtual IPile GetRealPileByPos(int pos)
        {
            int numberDoneSoFar = 0;

            if (m_pDB != null)
                if (m_pDB.PileList != null)
                {
                    int numPiles = m_pDB.PileList.Length;

                    for (int i = 1; i <= numPiles; i++)
                        if (m_pDB.PileList[i - 1] != null)
                        {
                            numberDoneSoFar++;

                            if (numberDoneSoFar == pos)
                            {
                                return GetRealPile(m_pDB.PileList[i - 1]);
                            }
                        }

                }

            return null;
        }


        /// <summary>
        /// ID-based counterpart of GetRealPileByPos, with the same lowest-index-wins rule for
        /// repeated IDs.
        /// </summary>
        public virtual IPile GetRealPileByID(int ID)
        {
            if (m_pDB != null)
                if (m_pDB.PileList != null)
                {
                    int numPiles = m_pDB.PileList.Length;
                    PileType tPile;
                    for (int i = 1, j = 0; i <= numPiles; i++, j++)
                    {
                        tPile = m_pDB.PileList[j];
                        if (tPile != null && System.Convert.ToInt32(tPile.ObjectID) == ID)
                            return GetRealPile(m_pDB.PileList[i - 1]);
                    }
                }

            return null;
        }

        /// <summary>
        /// Returns the 1-based position among live piles. If the ID is missing, the result is 0.
        /// </summary>
        public virtual int PilePositionByID(int ID)
        {
            // Each non-null pile raises the counter before its ID is compared. With [null, ID 3,
            // ID 5], ID 5 gives 2.
            int numberDoneSoFar = 0;

            if (m_pDB != null)
                if (m_pDB.PileList != null)
                {
                    int numPiles = m_pDB.PileList.Length;

                    PileType tPile;
                    for (int i = 1,j=0; i <= numPiles; i++,j++)
                    {
                        tPile = m_pDB.PileList[j];
                        if (tPile != null)
                        {
                            numberDoneSoFar++;

                            if (System.Convert.ToInt32(tPile.ObjectID) == ID)
                                return numberDoneSoFar;
                        }
                    }
                }

            return 0;
        }


        /// <summary>
        /// pos is counted over non-null piles. A pos out of range leaves the list unchanged.
        /// </summary>
        public virtual void DeletePileByPos(int pos)
        {
            int numberDoneSoFar = 0;

            if (m_pDB != null)
                if (m_pDB.PileList != null)
                {
                    int numPiles = m_pDB.PileList.Length;

                    for (int i = 1; i <= numPiles; i++)
                        if (m_pDB.PileList[i - 1] != null)
                        {
                            numberDoneSoFar++;

                            if (numberDoneSoFar == pos)
                            {
                                int index = i - 1;

                                // Called while the slot still holds the pile, because the slot is
                                // set to null on the next step.
                                ObjModelTypeDelete(m_pDB.PileList[index]);

                                // Each later pile moves down one position after this.
                                m_pDB.PileList[index] = null;

                                break;
                            }
                        }
                }
        }

        /// <summary>
        /// Handles only the first pile with the ID. The sequence is ObjModelTypeDelete on the
        /// entry, then the null assignment, in that order.
        /// </summary>
        public virtual void DeletePileByID(int ID)
        {

            if (m_pDB != null)
                if (m_pDB.PileList != null)
                {
                    int numPiles = m_pDB.PileList.Length;
                    PileType tPile;
                    for (int i = 1, j = 0; i <= numPiles; i++, j++)
                    {
                        tPile = m_pDB.PileList[j];

                        if (tPile != null && System.Convert.ToInt32(tPile.ObjectID)==ID)
                        {
                            int index = i - 1;

                            // Must come before the null assignment below, or there would be no
                            // entry left in the slot to pass.
                            ObjModelTypeDelete(m_pDB.PileList[index]);

                            m_pDB.PileList[index] = null;

                            break;
                        }

                    }
                }
        }
    }
}
