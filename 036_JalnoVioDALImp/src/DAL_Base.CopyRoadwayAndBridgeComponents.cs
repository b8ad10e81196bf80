/*
 * Builds interface wrappers around data-model records for profiles, roadway cross sections,
 * roadways, bridges, superstructures, girders, abutments, bents and columns, and checks whether a
 * wrapper's ObjectID is already present in the matching list held by m_pDB. Each Copy method asks
 * pCompFac for a fresh wrapper built with this DAL and its unit settings, then fills that
 * wrapper's own model object from the source through a type-specific ...TypeCopy routine. Each
 * GetReal method builds the same wrapper but passes the source object itself to ObjModelData, with
 * no copy routine. Both kinds dispatch on the exact runtime type, so a subclass not named in a
 * branch yields null. The ID checks only read m_pDB and change nothing.
 */
using System;


using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.DAL_Imp
{
    /// <summary>
    /// LRFD Base DAL implementation, for Version 1.0 of the LRFD Load Rating data model
    /// </summary>
    public abstract partial class DAL_Base: IDAL
    {
        /// <summary>
        /// Scans m_pDB.AlignmentList for an entry whose ObjectID equals the one in the wrapper's
        /// model data. It returns false when m_pDB or the list is null, when the list is empty, or
        /// when nothing matches. The first match returns true at once, so duplicate IDs in the list
        /// do not change the result.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Might be used later")]
        protected bool AlignmentIDExists(IAlignment obj)
        {
            // The ID is read before m_pDB is checked, so a null obj or a null model object throws
            // even when no database is loaded.
            string strID = obj.ObjModelData().ObjectID;
            if (m_pDB == null) return false;
            if (m_pDB.AlignmentList == null) return false;
            int length = m_pDB.AlignmentList.Length;
            for (int idx = 0; idx< length; ++idx)
            {
                AlignmentType Item = m_pDB.AlignmentList[idx];
                // Null slots in the array are skipped rather than compared, so gaps in the list
                // are allowed.
                if (Item == null) continue;
                // string.Equals is an ordinal, case-sensitive comparison, so "A1" and "a1" count
                // as different IDs. A null strID matches nothing, but a non-null entry whose own
                // ObjectID is null throws here.
                if (Item.ObjectID.Equals(strID)) 
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Creates a new profile wrapper from pCompFac using this DAL and m_LengthUnits, then fills
        /// the wrapper's own model object from pProfile with ProfileTypeCopy. The returned object
        /// therefore holds its own ProfileType rather than pProfile. A null input, or an object
        /// whose runtime type is a subclass of ProfileType rather than ProfileType itself, returns
        /// null.
        /// </summary>
        protected IProfile CopyProfile(ProfileType pProfile)
        {
            IProfile obj = null;
            // For null input the method returns null without calling the factory.
            if (pProfile != null)
            {
                //only try to cast unique types
                if (pProfile.GetType() == typeof(ProfileType))
                {
                    obj = pCompFac.CreateProfile(this,m_LengthUnits);
                    // The cast assumes the factory's profile wrapper exposes a ProfileType as its
                    // model data. ProfileTypeCopy receives the new wrapper's model object first
                    // and pProfile second.
                    ProfileTypeCopy((ProfileType)obj.ObjModelData(), pProfile);
                }
            }
            return obj;
        }

        /// <summary>
        /// Same type check and factory call as CopyProfile, but pProfile itself is handed to the
        /// wrapper through ObjModelData, and ProfileTypeCopy is never run. Use this when the
        /// wrapper should be built around the given record rather than a new one. It returns null
        /// in the same cases as CopyProfile.
        /// </summary>
        protected IProfile GetRealProfile(ProfileType pProfile)
        {
            IProfile obj = null;
            if (pProfile != null)
            {
                //only try to cast unique types
                if (pProfile.GetType() == typeof(ProfileType))
                {
                    obj = pCompFac.CreateProfile(this, m_LengthUnits);
                    obj.ObjModelData(pProfile);
                }
            }
            return obj;
        }
        /// <summary>
        /// Same ObjectID lookup as AlignmentIDExists, over m_pDB.ProfileList. It uses a found flag
        /// and break instead of an early return, and yields false when m_pDB or the list is null.
        /// </summary>
        protected bool ProfileIDExists(IProfile obj)
        {
            string strID = obj.ObjModelData().ObjectID;
            bool blnFnd = false;
            if (m_pDB != null)
            {
                if (m_pDB.ProfileList != null)
                {
                    int length = m_pDB.ProfileList.Length;
                    for (int idx = 0; idx< length; ++idx)
                    {
                        ProfileType Item = m_pDB.ProfileList[idx];
                        if (Item == null) continue;
                        if (Item.ObjectID.Equals(strID))
                        {
                            blnFnd = true;
                            break;
                        }
                    }
                }
            }

            return blnFnd;

        }

        /// <summary>
        /// Same pattern as CopyProfile for roadway cross sections. It tests for the exact type
        /// RdwyCrossSectType, gets a fresh wrapper from pCompFac with length units only, and runs
        /// RdwyCrossSectTypeCopy into the wrapper's model object. A null input or a derived type
        /// gives null.
        /// </summary>
        protected IRdwyCrossSect CopyRdwyCrossSect(RdwyCrossSectType pRdwyCrossSect)
        {
            IRdwyCrossSect obj = null;
            if (pRdwyCrossSect != null)
            {
                //only cast unique types
                if (pRdwyCrossSect.GetType() == typeof(RdwyCrossSectType))
                {
                    obj = pCompFac.CreateRdwyCrossSect(this,m_LengthUnits);
                    // The new wrapper's model object is cast back to RdwyCrossSectType so the copy
                    // routine can write into it.
                    RdwyCrossSectTypeCopy((RdwyCrossSectType)obj.ObjModelData(), pRdwyCrossSect);
                }
            }
            return obj;
        }

        /// <summary>
        /// Wraps pRdwyCrossSect itself through ObjModelData instead of copying it. The type check
        /// and the null results match CopyRdwyCrossSect.
        /// </summary>
        protected IRdwyCrossSect GetRealRdwyCrossSect(RdwyCrossSectType pRdwyCrossSect)
        {
            IRdwyCrossSect obj = null;
            if (pRdwyCrossSect != null)
            {
                //only cast unique types
                if (pRdwyCrossSect.GetType() == typeof(RdwyCrossSectType))
                {
                    obj = pCompFac.CreateRdwyCrossSect(this, m_LengthUnits);
                    obj.ObjModelData(pRdwyCrossSect);
                }
            }
            return obj;
        }
        /// <summary>
        /// Looks up the wrapper's ObjectID in m_pDB.RdwyCrossSectList and stops at the first match.
        /// It returns false when m_pDB or the list is null or empty; null entries are skipped.
        /// </summary>
        protected bool RdwyCrossSectIDExists(IRdwyCrossSect obj)
        {
            string strID = obj.ObjModelData().ObjectID;
            bool blnFnd = false;
            if (m_pDB != null)
            {
                if (m_pDB.RdwyCrossSectList != null)
                {
                    int length = m_pDB.RdwyCrossSectList.Length;
                    for (int idx = 0; idx < length; ++idx)
                    {
                        RdwyCrossSectType Item = m_pDB.RdwyCrossSectList[idx];
                        if (Item == null) continue;
                        if (Item.ObjectID.Equals(strID))
                        {
                            blnFnd = true;
                            break;
                        }
                    }
                }
            }

            return blnFnd;
        }

        /// <summary>
        /// Same pattern as CopyProfile for roadways. It requires the exact type RoadwayType,
        /// creates the wrapper with m_LengthUnits only, and copies pRoadway into the wrapper's
        /// model object with RoadwayTypeCopy.
        /// </summary>
        protected IRoadway CopyRoadway(RoadwayType pRoadway)
        {
            IRoadway obj = null;
            if (pRoadway != null)
            {
                //only cast unique types
                if (pRoadway.GetType() == typeof(RoadwayType)) 
                {
                    obj = pCompFac.CreateRoadway(this, m_LengthUnits);
                    RoadwayTypeCopy((RoadwayType)obj.ObjModelData(), pRoadway);
                }
            }
            return obj;
        }

        /// <summary>
        /// Wraps pRoadway itself through ObjModelData instead of copying it. It returns null for
        /// null input or for any subclass of RoadwayType.
        /// </summary>
        protected IRoadway GetRealRoadway(RoadwayType pRoadway)
        {
            IRoadway obj = null;
            if (pRoadway != null)
            {
                //only cast unique types
                if (pRoadway.GetType() == typeof(RoadwayType))
                {
                    obj = pCompFac.CreateRoadway(this, m_LengthUnits);
                    obj.ObjModelData(pRoadway);
                }
            }
            return obj;
        }
        /// <summary>
        /// Looks up the wrapper's ObjectID in m_pDB.RoadwayList and returns false when m_pDB or the
        /// list is null. The first match ends the loop with true.
        /// </summary>
        protected bool RoadwayIDExists(IRoadway obj)
        {
            string strID = obj.ObjModelData().ObjectID;
            bool blnFnd = false;
            if (m_pDB != null)
            {
                if (m_pDB.RoadwayList != null)
                {
                    int length = m_pDB.RoadwayList.Length;
                    for (int idx = 0; idx < length; ++idx)
                    {
                        RoadwayType Item = m_pDB.RoadwayList[idx];
                        if (Item == null) continue;
                        if (Item.ObjectID.Equals(strID))
                        {
                            blnFnd = true;
                            break;
                        }
                    }
                }
            }

            return blnFnd;
        }

        /// <summary>
        /// Dispatches on the exact runtime type among BridgeType, BoxgirderBridgeType and
        /// OpenGirderBridgeType. It creates the matching wrapper with both length and force units
        /// and runs the matching copy routine. Each branch compares types with ==, not is, so the
        /// branch order does not matter and any other derived type returns null. Example: an
        /// OpenGirderBridgeType fails the first two comparisons, takes the third branch and comes
        /// back as an open-girder wrapper.
        /// </summary>
        protected IBridge CopyBridge(BridgeType pBridge)
        {
            IBridge obj = null;
            if (pBridge != null)
            {
                // The runtime type is read once and reused by every comparison below.
                System.Type c = pBridge.GetType();
                //only cast unique types
                if (c == typeof(BridgeType))
                { 
                    obj = pCompFac.CreateBridge(this, m_LengthUnits, m_ForceUnits);
                    BridgeTypeCopy((BridgeType)obj.ObjModelData(), pBridge);
                }
                else if (c == typeof(BoxgirderBridgeType))
                {
                    obj = pCompFac.CreateBoxgirderBridge(this, m_LengthUnits, m_ForceUnits);
                    // The cast of pBridge is guaranteed by the branch test. The cast of the
                    // wrapper's model data relies on the box-girder wrapper exposing a
                    // BoxgirderBridgeType, and throws InvalidCastException otherwise.
                    BoxgirderBridgeTypeCopy((BoxgirderBridgeType)obj.ObjModelData(), (BoxgirderBridgeType)pBridge);
                }
                else if (c == typeof(OpenGirderBridgeType))
                {
                    obj = pCompFac.CreateOpenGirderBridge(this, m_LengthUnits, m_ForceUnits);
                    OpenGirderBridgeTypeCopy((OpenGirderBridgeType)obj.ObjModelData(), (OpenGirderBridgeType)pBridge);
                }
            }
            return obj;
        }

        /// <summary>
        /// Same three-way exact-type dispatch as CopyBridge. Here the given record itself is passed
        /// to the new wrapper's ObjModelData and no copy routine runs.
        /// </summary>
        protected IBridge GetRealBridge(BridgeType pBridge)
        {
            IBridge obj = null;
            if (pBridge != null)
            {
                System.Type c = pBridge.GetType();
                //only cast unique types
                if (c == typeof(BridgeType))
                {
                    obj = pCompFac.CreateBridge(this, m_LengthUnits, m_ForceUnits);
                    obj.ObjModelData(pBridge);
                }
                else if (c == typeof(BoxgirderBridgeType))
                {
                    obj = pCompFac.CreateBoxgirderBridge(this, m_LengthUnits, m_ForceUnits);
                    // The cast selects the ObjModelData overload or argument type that matches the
                    // subtype already established by the branch test.
                    obj.ObjModelData(((BoxgirderBridgeType)pBridge));
                }
                else if (c == typeof(OpenGirderBridgeType))
                {
                    obj = pCompFac.CreateOpenGirderBridge(this, m_LengthUnits, m_ForceUnits);
                    obj.ObjModelData(((OpenGirderBridgeType)pBridge));
                }
            }
            return obj;
        }
        /// <summary>
        /// Same ObjectID scan over m_pDB.BridgeList, but without the null guards used for
        /// alignments, profiles, cross sections and roadways. m_pDB and BridgeList must both be
        /// non-null before calling, or reading Length throws NullReferenceException.
        /// </summary>
        protected bool BridgeIDExists(IBridge obj)
        {
            string strID = obj.ObjModelData().ObjectID;
            int length = m_pDB.BridgeList.Length;
            bool blnFnd = false;
            for (int idx = 0; idx< length; ++idx)
            {
                BridgeType Item = m_pDB.BridgeList[idx];
                if (Item == null) continue;
                if (Item.ObjectID.Equals(strID))
                {
                    blnFnd = true;
                    break;
                }
            }
            return blnFnd;
        }

        /// <summary>
        /// Exact-type dispatch over four superstructure kinds: plain, box-girder, slab and
        /// open-girder. Each branch creates the matching wrapper with length and force units and
        /// copies pSuperstructure into its model object. Any other subclass of SuperstructureType,
        /// or a null input, returns null.
        /// </summary>
        protected ISuperstructure CopySuperstructure(SuperstructureType pSuperstructure)
        {
            ISuperstructure obj = null;
            if (pSuperstructure != null)
            {
                System.Type c = pSuperstructure.GetType();
                //only cast unique types
                if (c == typeof(SuperstructureType))
                { 
                    obj = pCompFac.CreateSuperstructure(this, m_LengthUnits, m_ForceUnits);
                    SuperstructureTypeCopy((SuperstructureType)obj.ObjModelData(), pSuperstructure);
                }
                else if (c == typeof(BoxgirderSuperstructureType))
                {
                    obj = pCompFac.CreateBoxgirderSuperstructure(this, m_LengthUnits, m_ForceUnits);
                    // Both sides are cast to BoxgirderSuperstructureType so the subtype copy
                    // routine can reach the subtype's own fields.
                    BoxgirderSuperstructureTypeCopy((BoxgirderSuperstructureType)obj.ObjModelData(), (BoxgirderSuperstructureType)pSuperstructure);
                }
                else if (c == typeof(SlabSuperstructureType))
                {
                    obj = pCompFac.CreateSlabSuperstructure(this, m_LengthUnits, m_ForceUnits);
                    SlabSuperstructureTypeCopy((SlabSuperstructureType)obj.ObjModelData(), (SlabSuperstructureType)pSuperstructure);
                }
                else if (c == typeof(OpenGirderSuperstructureType))
                {
                    obj = pCompFac.CreateOpenGirderSuperstructureType(this, m_LengthUnits, m_ForceUnits);
                    OpenGirderSuperstructureTypeCopy((OpenGirderSuperstructureType)obj.ObjModelData(), (OpenGirderSuperstructureType)pSuperstructure);
                }


            }
            return obj;
        }

        /// <summary>
        /// Wraps pSuperstructure itself rather than a copy, using the same four exact-type branches
        /// and factory calls as CopySuperstructure.
        /// </summary>
        protected ISuperstructure GetRealSuperstructure(SuperstructureType pSuperstructure)
        {
            ISuperstructure obj = null;
            if (pSuperstructure != null)
            {
                System.Type c = pSuperstructure.GetType();
                //only cast unique types
                if (c == typeof(SuperstructureType))
                {
                    obj = pCompFac.CreateSuperstructure(this, m_LengthUnits, m_ForceUnits);
                    obj.ObjModelData(pSuperstructure);
                }
                else if (c == typeof(BoxgirderSuperstructureType))
                {
                    obj = pCompFac.CreateBoxgirderSuperstructure(this, m_LengthUnits, m_ForceUnits);
                    obj.ObjModelData(((BoxgirderSuperstructureType)pSuperstructure));
                }
                else if (c == typeof(SlabSuperstructureType))
                {
                    obj = pCompFac.CreateSlabSuperstructure(this, m_LengthUnits, m_ForceUnits);
                    obj.ObjModelData(((SlabSuperstructureType)pSuperstructure));
                }
                else if (c == typeof(OpenGirderSuperstructureType))
                {
                    obj = pCompFac.CreateOpenGirderSuperstructureType(this, m_LengthUnits, m_ForceUnits);
                    obj.ObjModelData(((OpenGirderSuperstructureType)pSuperstructure));
                }


            }
            return obj;
        }
        /// <summary>
        /// Finds the wrapper's ObjectID in m_pDB.SuperstructureList. m_pDB and the list must be
        /// non-null, because neither is checked before Length is read.
        /// </summary>
        protected bool SuperstructureIDExists(ISuperstructure obj)
        {
            string strID = obj.ObjModelData().ObjectID;
            int length = m_pDB.SuperstructureList.Length;
            bool blnFnd = false;
            for (int idx = 0; idx< length; ++idx)
            {
                SuperstructureType Item = m_pDB.SuperstructureList[idx];
                if (Item == null) continue;
                if (Item.ObjectID.Equals(strID))
                {
                    blnFnd = true;
                    break;
                }
            }

            return blnFnd;
        }

        /// <summary>
        /// Exact-type dispatch over GirderType, BoxgirderType and PSGirderType. It creates the
        /// matching wrapper with length and force units and copies pGirder into the wrapper's model
        /// object. For example, a PSGirderType input skips the first two tests and is copied by
        /// PSGirderTypeCopy; an unlisted girder subclass gives null.
        /// </summary>
        protected IGirder CopyGirder(GirderType pGirder)
        {
            IGirder obj = null;
            if (pGirder != null)
            {
                System.Type c = pGirder.GetType();
                //only cast unique types
                if (c == typeof(GirderType))
                { 
                    obj = pCompFac.CreateGirder(this, m_LengthUnits, m_ForceUnits);
                    GirderTypeCopy((GirderType)obj.ObjModelData(), pGirder);
                }
                else if (c == typeof(BoxgirderType))
                {
                    obj = pCompFac.CreateBoxgirder(this, m_LengthUnits, m_ForceUnits);
                    BoxgirderTypeCopy((BoxgirderType)obj.ObjModelData(), (BoxgirderType)pGirder);
                }
                else if (c == typeof(PSGirderType))
                {
                    obj = pCompFac.CreatePSGirder(this, m_LengthUnits, m_ForceUnits);
                    PSGirderTypeCopy((PSGirderType)obj.ObjModelData(), (PSGirderType)pGirder);
                }

            }
            return obj;
        }

        /// <summary>
        /// Wraps pGirder itself through ObjModelData, using the same three exact-type branches as
        /// CopyGirder, so no girder data is duplicated.
        /// </summary>
        protected IGirder GetRealGirder(GirderType pGirder)
        {
            IGirder obj = null;
            if (pGirder != null)
            {
                System.Type c = pGirder.GetType();
                //only cast unique types
                if (c == typeof(GirderType))
                {
                    obj = pCompFac.CreateGirder(this, m_LengthUnits, m_ForceUnits);
                    obj.ObjModelData(pGirder);
                }
                else if (c == typeof(BoxgirderType))
                {
                    obj = pCompFac.CreateBoxgirder(this, m_LengthUnits, m_ForceUnits);
                    obj.ObjModelData((BoxgirderType)pGirder);
                }
                else if (c == typeof(PSGirderType))
                {
                    obj = pCompFac.CreatePSGirder(this, m_LengthUnits, m_ForceUnits);
                    obj.ObjModelData((PSGirderType)pGirder);
                }

            }
            return obj;
        }
        /// <summary>
        /// Looks up the wrapper's ObjectID in m_pDB.GirderList and returns true at the first match.
        /// m_pDB and GirderList must be non-null before calling.
        /// </summary>
        protected bool GirderIDExists(IGirder obj)
        {
            string strID = obj.ObjModelData().ObjectID;
            int length = m_pDB.GirderList.Length;
            bool blnFnd = false;
            for (int idx = 0; idx< length; ++idx)
            {
                GirderType Item = m_pDB.GirderList[idx];
                if (Item == null) continue;
                if (Item.ObjectID.Equals(strID))
                {
                    blnFnd = true;
                    break;
                }
            }

            return blnFnd;
        }

        /// <summary>
        /// Exact-type dispatch over AbutmentType and DiaphragmAbutType. It builds the matching
        /// wrapper and copies pAbutment into the wrapper's model object. Other subclasses return
        /// null.
        /// </summary>
        protected IAbutment CopyAbutment(AbutmentType pAbutment)
        {
            IAbutment obj = null;
            if (pAbutment != null)
            {
                System.Type c = pAbutment.GetType();
                //only cast unique types
                if (c == typeof(AbutmentType))
                { 
                    obj = pCompFac.CreateAbutment(this, m_LengthUnits, m_ForceUnits);
                    AbutmentTypeCopy((AbutmentType)obj.ObjModelData(), pAbutment);
                }
                else if (c == typeof(DiaphragmAbutType))
                {
                    obj = pCompFac.CreateDiaphragmAbut(this, m_LengthUnits, m_ForceUnits);
                    DiaphragmAbutTypeCopy((DiaphragmAbutType)obj.ObjModelData(), (DiaphragmAbutType)pAbutment);
                }

            }
            return obj;
        }

        /// <summary>
        /// Wraps pAbutment itself instead of copying it, choosing between the same two exact types
        /// as CopyAbutment.
        /// </summary>
        protected IAbutment GetRealAbutment(AbutmentType pAbutment)
        {
            IAbutment obj = null;
            if (pAbutment != null)
            {
                System.Type c = pAbutment.GetType();
                //only cast unique types
                if (c == typeof(AbutmentType))
                {
                    obj = pCompFac.CreateAbutment(this, m_LengthUnits, m_ForceUnits);
                    obj.ObjModelData(pAbutment);
                }
                else if (c == typeof(DiaphragmAbutType))
                {
                    obj = pCompFac.CreateDiaphragmAbut(this, m_LengthUnits, m_ForceUnits);
                    obj.ObjModelData(((DiaphragmAbutType)pAbutment));
                }

            }
            return obj;
        }
        /// <summary>
        /// Looks up the wrapper's ObjectID in m_pDB.AbutmentList and stops at the first match.
        /// m_pDB and AbutmentList must be non-null before calling.
        /// </summary>
        protected bool AbutmentIDExists(IAbutment obj)
        {
            string strID = obj.ObjModelData().ObjectID;
            int length = m_pDB.AbutmentList.Length;
            bool blnFnd = false;
            for (int idx = 0; idx< length; ++idx)
            {
                AbutmentType Item = m_pDB.AbutmentList[idx];
                if (Item == null) continue;
                if (Item.ObjectID.Equals(strID))
                {
                    blnFnd = true;
                    break;
                }
            }

            return blnFnd;
        }

        /// <summary>
        /// Exact-type dispatch over five bent kinds: plain, integral, drop-cap wall, drop-cap pile
        /// and drop-cap. Because the tests use == on the runtime type, a DropCapBentWallType object
        /// matches only its own branch and never the DropCapBentType branch, whatever their
        /// inheritance. A new bent subtype therefore needs its own branch, or it returns null.
        /// </summary>
        protected IBent CopyBent(BentType pBent)
        {
            IBent obj = null;
            if (pBent != null)
            {
                System.Type c = pBent.GetType();
                //only cast unique types
                if (c == typeof(BentType))
                { 
                    obj = pCompFac.CreateBent(this, m_LengthUnits, m_ForceUnits);
                    BentTypeCopy((BentType)obj.ObjModelData(), pBent);
                }
                else if (c == typeof(IntegralBentType))
                {
                    obj = pCompFac.CreateIntegralBent(this, m_LengthUnits, m_ForceUnits);
                    IntegralBentTypeCopy((IntegralBentType)obj.ObjModelData(), (IntegralBentType)pBent);
                }
                else if (c == typeof(DropCapBentWallType))
                {
                    obj = pCompFac.CreateDropCapBentWall(this, m_LengthUnits, m_ForceUnits);
                    // The wall variant is copied by its own routine rather than by
                    // DropCapBentTypeCopy, so each subtype's copy routine alone decides which
                    // fields are filled.
                    DropCapBentWallTypeCopy((DropCapBentWallType)obj.ObjModelData(), (DropCapBentWallType)pBent);
                }
                else if (c == typeof(DropCapBentPileType))
                {
                    obj = pCompFac.CreateDropCapBentPile(this, m_LengthUnits, m_ForceUnits);
                    DropCapBentPileTypeCopy((DropCapBentPileType)obj.ObjModelData(), (DropCapBentPileType)pBent);
                }
                else if (c == typeof(DropCapBentType))
                {
                    obj = pCompFac.CreateDropCapBent(this, m_LengthUnits, m_ForceUnits);
                    DropCapBentTypeCopy((DropCapBentType)obj.ObjModelData(), (DropCapBentType)pBent);
                }


            }
            return obj;
        }

        /// <summary>
        /// Wraps pBent itself through ObjModelData, using the same five exact-type branches as
        /// CopyBent. A null input or an unlisted subtype returns null.
        /// </summary>
        protected IBent GetRealBent(BentType pBent)
        {
            IBent obj = null;
            if (pBent != null)
            {
                System.Type c = pBent.GetType();
                //only cast unique types
                if (c == typeof(BentType))
                {
                    obj = pCompFac.CreateBent(this, m_LengthUnits, m_ForceUnits);
                    obj.ObjModelData(pBent);
                }
                else if (c == typeof(IntegralBentType))
                {
                    obj = pCompFac.CreateIntegralBent(this, m_LengthUnits, m_ForceUnits);
                    obj.ObjModelData((IntegralBentType)pBent);
                }
                else if (c == typeof(DropCapBentWallType))
                {
                    obj = pCompFac.CreateDropCapBentWall(this, m_LengthUnits, m_ForceUnits);
                    obj.ObjModelData(((DropCapBentWallType)pBent));
                }
                else if (c == typeof(DropCapBentPileType))
                {
                    obj = pCompFac.CreateDropCapBentPile(this, m_LengthUnits, m_ForceUnits);
                    obj.ObjModelData(((DropCapBentPileType)pBent));
                }
                else if (c == typeof(DropCapBentType))
                {
                    obj = pCompFac.CreateDropCapBent(this, m_LengthUnits, m_ForceUnits);
                    obj.ObjModelData(((DropCapBentType)pBent));
                }

            }
            return obj;
        }
        /// <summary>
        /// Looks up the wrapper's ObjectID in m_pDB.BentList, skipping null entries. m_pDB and
        /// BentList must be non-null, since neither is checked.
        /// </summary>
        protected bool BentIDExists(IBent obj)
        {
            string strID = obj.ObjModelData().ObjectID;
            int length = m_pDB.BentList.Length;
            bool blnFnd = false;
            for (int idx = 0; idx < length; ++idx)
            {
                BentType Item = m_pDB.BentList[idx];
                if (Item == null) continue;
                if (Item.ObjectID.Equals(strID))
                {
                    blnFnd = true;
                    break;
                }
            }

            return blnFnd;
        }

        /// <summary>
        /// Exact-type dispatch over eight column kinds: the base column, the concrete column, four
        /// rectangular concrete shapes, circular concrete and hammerhead concrete. Each branch
        /// builds the matching wrapper with length and force units and runs that subtype's copy
        /// routine into the wrapper's model object. For example, a RectChamferConcColType fails
        /// five comparisons and takes the sixth branch. Any unlisted subclass of ColumnType, or a
        /// null input, returns null.
        /// </summary>
        protected IColumn CopyColumn(ColumnType pColumn)
        {
            IColumn obj = null;
            if (pColumn != null)
            {
                System.Type c = pColumn.GetType();
                //only cast unique types
                if (c == typeof(ColumnType))
                { 
                    obj = pCompFac.CreateColumn(this, m_LengthUnits, m_ForceUnits);
                    ColumnTypeCopy((ColumnType)obj.ObjModelData(), pColumn);
                }
                else if (c == typeof(ConcreteColumnType))
                {
                    obj = pCompFac.CreateConcreteColumn(this, m_LengthUnits, m_ForceUnits);
                    // ConcreteColumnType is matched only when it is the exact runtime type. Its
                    // rectangular, circular and hammerhead variants fall through to their own
                    // branches below.
                    ConcreteColumnTypeCopy((ConcreteColumnType)obj.ObjModelData(), (ConcreteColumnType)pColumn);
                }
                else if (c == typeof(RectFilletConcColType))
                {
                    obj = pCompFac.CreateRectFilletConcCol(this, m_LengthUnits, m_ForceUnits);
                    RectFilletConcColTypeCopy((RectFilletConcColType)obj.ObjModelData(), (RectFilletConcColType)pColumn);
                }
                else if (c == typeof(RectConcColType))
                {
                    obj = pCompFac.CreateRectConcCol(this, m_LengthUnits, m_ForceUnits);
                    RectConcColTypeCopy((RectConcColType)obj.ObjModelData(), (RectConcColType)pColumn);
                }
                else if (c == typeof(RectChamferConcColType))
                {
                    obj = pCompFac.CreateRectChamferConcCol(this, m_LengthUnits, m_ForceUnits);
                    RectChamferConcColTypeCopy((RectChamferConcColType)obj.ObjModelData(), (RectChamferConcColType)pColumn);
                }
                else if (c == typeof(RectBevelConcColType))
                {
                    obj = pCompFac.CreateRectBevelConcCol(this, m_LengthUnits, m_ForceUnits);
                    RectBevelConcColTypeCopy((RectBevelConcColType)obj.ObjModelData(), (RectBevelConcColType)pColumn);
                }
                else if (c == typeof(CircConcColType))
                {
                    obj = pCompFac.CreateCircConcCol(this, m_LengthUnits, m_ForceUnits);
                    CircConcColTypeCopy((CircConcColType)obj.ObjModelData(), (CircConcColType)pColumn);
                }
                else if (c == typeof(HammerheadConcColType))
                {
                    obj = pCompFac.CreateHammerheadConcCol(this, m_LengthUnits, m_ForceUnits);
                    HammerheadConcColTypeCopy((HammerheadConcColType)obj.ObjModelData(), (HammerheadConcColType)pColumn);
                }
            }
            return obj;
        }
    }
}
