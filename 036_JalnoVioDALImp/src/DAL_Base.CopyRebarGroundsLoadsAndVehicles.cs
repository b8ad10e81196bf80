/*
 * Builds DAL interface wrappers around the plain reinforcement, ground, element-load,
 * distribution-factor, design live-load, design-truck, lane, truck and axle data classes. It also
 * tests whether a wrapper's ObjectID already appears in the matching m_pDB list. Each Copy method
 * asks pCompFac for a fresh wrapper bound to this DAL and its unit settings, then runs the
 * matching *TypeCopy helper to fill the wrapper's own model data from the argument. Each GetReal
 * method makes the same kind of wrapper but passes the argument to ObjModelData, so the wrapper
 * works on that very instance. The wrapper kind is chosen by exact runtime type, and a null
 * argument or an unlisted type gives null.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVio
{
namespace DAL_Imp
{
public abstract partial class DAL_Base : JalnoVio.DAL.IDAL
{

    #region DAL Implementation

    /// <summary>
    /// Reports whether any non-null entry of m_pDB.PrestressList has the same ObjectID as obj's
    /// model data. The string comparison is ordinal and case-sensitive, so IDs that differ only in
    /// letter case count as different. obj must be non-null, because its model data is read before
    /// anything else. The result is marshalled as a one-byte boolean for unmanaged callers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    protected bool PrestressIDExists(JalnoVio.DAL.IPrestress obj)
    {
        string uuid = obj.ObjModelData().ObjectID;
        int numObjects = m_pDB.PrestressList.Length;
        // The counter runs from 1 to numObjects and indexes with i - 1, so it visits positions 0
        // through Length - 1. For example, a list of 3 entries reads [0], [1] and [2]. An empty
        // list skips the loop and returns false.
        for (int i = 1; i <= numObjects; i = i + 1)
        {
            PrestressType pObj = m_pDB.PrestressList[i - 1];
            // Empty slots are skipped rather than compared, so a sparse list does not stop the
            // scan.
            if (pObj != null)
            {
                if (pObj.ObjectID.Equals(uuid))
                    return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Returns a new wrapper whose own model data is filled from pReinforcement by the copy helper
    /// that fits its kind. pReinforcement is not attached to the wrapper, unlike in
    /// GetRealReinforcement. A null argument returns null.
    /// </summary>
    protected JalnoVio.DAL.IReinforcement CopyReinforcement(ReinforcementType pReinforcement)
    {
        JalnoVio.DAL.IReinforcement pRet = null;

        if (pReinforcement != null)
        {
            // What kind of reinforcement is it? Figure out and copy.
            System.Type t = pReinforcement.GetType();
            // This is an exact type comparison, not an is-test. A subclass that is not named in
            // one of these four branches matches none of them and yields null.
            if (t == typeof(ReinforcementType))
            {
                pRet = pCompFac.CreateReinforcement(this, m_LengthUnits, m_ForceUnits);
                // The factory's fresh model data is the copy destination, and pReinforcement is
                // only the source.
                ReinforcementTypeCopy((ReinforcementType) pRet.ObjModelData(), pReinforcement);
            }
            else if (t == typeof(RebarGroupType))
            {
                pRet = pCompFac.CreateRebarGroup(this, m_LengthUnits, m_ForceUnits);
                // Casting both sides to RebarGroupType selects the copy helper written for rebar
                // groups instead of the base reinforcement one.
                RebarGroupTypeCopy((RebarGroupType) pRet.ObjModelData(), (RebarGroupType) pReinforcement);
            }
            else if (t == typeof(WebRebarGroupType))
            {
                pRet = pCompFac.CreateWebRebarGroup(this, m_LengthUnits, m_ForceUnits);
                WebRebarGroupTypeCopy((WebRebarGroupType) pRet.ObjModelData(), (WebRebarGroupType) pReinforcement);
            }
            else if (t == typeof(StirrupGroupType))
            {
                pRet = pCompFac.CreateStirrupGroup(this, m_LengthUnits, m_ForceUnits);
                StirrupGroupTypeCopy((StirrupGroupType) pRet.ObjModelData(), (StirrupGroupType) pReinforcement);
            }

        }

        return pRet;
    }
    protected JalnoVio.DAL.IReinforcement GetRealReinforcement(ReinforcementType pReinforcement)
    {
        // NOTE: This gets the "real" reinforcement based on a reference to the plain class instance. The real
        // class instance points to the supplied class so changes to it will change the database.

        JalnoVio.DAL.IReinforcement pRet = null;

        if (pReinforcement != null)
        {
            // What kind of reinforcement is it? Figure out and copy.
            System.Type t = pReinforcement.GetType();
            if (t == typeof(ReinforcementType))
            {
                pRet = pCompFac.CreateReinforcement(this, m_LengthUnits, m_ForceUnits);
                // The setter receives the caller's instance itself rather than a copy. Edits made
                // through the returned wrapper therefore act on that same object.
                pRet.ObjModelData(pReinforcement);
            }
            else if (t == typeof(RebarGroupType))
            {
                pRet = pCompFac.CreateRebarGroup(this, m_LengthUnits, m_ForceUnits);
                pRet.ObjModelData((RebarGroupType) pReinforcement);
            }
            else if (t == typeof(WebRebarGroupType))
            {
                pRet = pCompFac.CreateWebRebarGroup(this, m_LengthUnits, m_ForceUnits);
                pRet.ObjModelData((WebRebarGroupType) pReinforcement);
            }
            else if (t == typeof(StirrupGroupType))
            {
                pRet = pCompFac.CreateStirrupGroup(this, m_LengthUnits, m_ForceUnits);
                pRet.ObjModelData((StirrupGroupType) pReinforcement);
            }

        }

        return pRet;
    }
    /// <summary>
    /// Runs the same linear ObjectID scan as PrestressIDExists, but over m_pDB.ReinforcementList.
    /// The first match returns true at once, and a list with no match returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    protected bool ReinforcementIDExists(JalnoVio.DAL.IReinforcement obj)
    {
        string uuid = obj.ObjModelData().ObjectID;
        int numObjects = m_pDB.ReinforcementList.Length;
        for (int i = 1; i <= numObjects; i = i + 1)
        {
            ReinforcementType pObj = m_pDB.ReinforcementList[i - 1];
            if (pObj != null)
            {
                if (pObj.ObjectID.Equals(uuid))
                    return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Accepts only an object whose runtime type is exactly RebarGroupType; anything else,
    /// including null, gives null. The returned IRebarGroup holds data filled in by
    /// RebarGroupTypeCopy and is not bound to the argument.
    /// </summary>
    protected JalnoVio.DAL.IRebarGroup CopyRebarGroup(RebarGroupType pReinforcement)
    {
        JalnoVio.DAL.IRebarGroup pRet = null;

        if (pReinforcement != null && pReinforcement.GetType() == typeof(RebarGroupType))
        {
            // What kind of reinforcement is it? Figure out and copy.
            System.Type t = pReinforcement.GetType();
            if (t == typeof(RebarGroupType))
            {
                pRet = pCompFac.CreateRebarGroup(this, m_LengthUnits, m_ForceUnits);
                RebarGroupTypeCopy((RebarGroupType) pRet.ObjModelData(), pReinforcement);
            }

        }

        return pRet;
    }
    /// <summary>
    /// Binds the given RebarGroupType instance itself to a new wrapper through ObjModelData, so
    /// changes made through the result change that instance. Only the exact type RebarGroupType is
    /// accepted.
    /// </summary>
    protected JalnoVio.DAL.IRebarGroup GetRealRebarGroup(RebarGroupType pReinforcement)
    {
        JalnoVio.DAL.IRebarGroup pRet = null;

        if (pReinforcement != null && pReinforcement.GetType() == typeof(RebarGroupType))
        {
            // What kind of reinforcement is it? Figure out and copy.
            System.Type t = pReinforcement.GetType();
            if (t == typeof(RebarGroupType))
            {
                pRet = pCompFac.CreateRebarGroup(this, m_LengthUnits, m_ForceUnits);
                pRet.ObjModelData(pReinforcement);
            }

        }

        return pRet;
    }
    /// <summary>
    /// Accepts only an exact WebRebarGroupType and returns a new wrapper filled by
    /// WebRebarGroupTypeCopy. Null or any other type gives null.
    /// </summary>
    protected JalnoVio.DAL.IWebRebarGroup CopyWebRebarGroup(WebRebarGroupType pReinforcement)
    {
        JalnoVio.DAL.IWebRebarGroup pRet = null;

        if (pReinforcement != null && pReinforcement.GetType() == typeof(WebRebarGroupType))
        {
            // What kind of reinforcement is it? Figure out and copy.
            System.Type t = pReinforcement.GetType();
            if (t == typeof(WebRebarGroupType))
            {
                pRet = pCompFac.CreateWebRebarGroup(this, m_LengthUnits, m_ForceUnits);
                WebRebarGroupTypeCopy((WebRebarGroupType) pRet.ObjModelData(), pReinforcement);
            }

        }

        return pRet;
    }
    /// <summary>
    /// Wraps the caller's WebRebarGroupType instance directly, so the wrapper and the caller share
    /// one object. The type must match exactly, or the result is null.
    /// </summary>
    protected JalnoVio.DAL.IWebRebarGroup GetRealWebRebarGroup(WebRebarGroupType pReinforcement)
    {
        JalnoVio.DAL.IWebRebarGroup pRet = null;

        if (pReinforcement != null && pReinforcement.GetType() == typeof(WebRebarGroupType))
        {
            // What kind of reinforcement is it? Figure out and copy.
            System.Type t = pReinforcement.GetType();
            if (t == typeof(WebRebarGroupType))
            {
                pRet = pCompFac.CreateWebRebarGroup(this, m_LengthUnits, m_ForceUnits);
                pRet.ObjModelData(pReinforcement);
            }

        }

        return pRet;
    }
    /// <summary>
    /// Accepts only an exact StirrupGroupType and returns a new wrapper filled by
    /// StirrupGroupTypeCopy. Null or any other type gives null.
    /// </summary>
    protected JalnoVio.DAL.IStirrupGroup CopyStirrupGroup(StirrupGroupType pReinforcement)
    {
        JalnoVio.DAL.IStirrupGroup pRet = null;

        if (pReinforcement != null && pReinforcement.GetType() == typeof(StirrupGroupType))
        {
            // What kind of reinforcement is it? Figure out and copy.
            System.Type t = pReinforcement.GetType();
            if (t == typeof(StirrupGroupType))
            {
                pRet = pCompFac.CreateStirrupGroup(this, m_LengthUnits, m_ForceUnits);
                StirrupGroupTypeCopy((StirrupGroupType) pRet.ObjModelData(), pReinforcement);
            }

        }

        return pRet;
    }
    /// <summary>
    /// Wraps the caller's StirrupGroupType instance directly instead of copying it. The type must
    /// match exactly, or the result is null.
    /// </summary>
    protected JalnoVio.DAL.IStirrupGroup GetRealStirrupGroup(StirrupGroupType pReinforcement)
    {
        JalnoVio.DAL.IStirrupGroup pRet = null;

        if (pReinforcement != null && pReinforcement.GetType() == typeof(StirrupGroupType))
        {
            // What kind of reinforcement is it? Figure out and copy.
            System.Type t = pReinforcement.GetType();
            if (t == typeof(StirrupGroupType))
            {
                pRet = pCompFac.CreateStirrupGroup(this, m_LengthUnits, m_ForceUnits);
                pRet.ObjModelData(pReinforcement);
            }

        }

        return pRet;
    }
    /// <summary>
    /// Grounds receive only m_LengthUnits from the factory and no force units. The returned wrapper
    /// holds data that GroundTypeCopy filled in, and it is not bound to pGround.
    /// </summary>
    protected JalnoVio.DAL.IGround CopyGround(GroundType pGround)
    {
        JalnoVio.DAL.IGround pRet = null;

        if (pGround != null && pGround.GetType() == typeof(GroundType))
        {
            pRet = pCompFac.CreateGround(this, m_LengthUnits);
            GroundTypeCopy((GroundType) pRet.ObjModelData(), pGround);
        }

        return pRet;
    }
    /// <summary>
    /// Hands pGround itself to the new wrapper, so edits through the returned IGround act on
    /// pGround. The factory call passes length units only, as in CopyGround.
    /// </summary>
    protected JalnoVio.DAL.IGround GetRealGround(GroundType pGround)
    {
        JalnoVio.DAL.IGround pRet = null;

        if (pGround != null && pGround.GetType() == typeof(GroundType))
        {
            pRet = pCompFac.CreateGround(this, m_LengthUnits);
            pRet.ObjModelData(pGround);
        }

        return pRet;
    }
    /// <summary>
    /// This scan first checks that m_pDB and GroundList are both set, and answers false when either
    /// is null. It can therefore be called before any grounds are stored. A match is an exact,
    /// case-sensitive ObjectID string comparison.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    protected bool GroundIDExists(JalnoVio.DAL.IGround obj)
    {
        string uuid = obj.ObjModelData().ObjectID;

        if (m_pDB != null)
        {
            if (m_pDB.GroundList != null)
            {
                int numObjects = m_pDB.GroundList.Length;
                for (int i = 1; i <= numObjects; i = i + 1)
                {
                    GroundType pObj = m_pDB.GroundList[i - 1];
                    if (pObj != null)
                    {
                        if (pObj.ObjectID.Equals(uuid))
                            return true;
                    }
                }
            }
        }

        return false;
    }
    /// <summary>
    /// Copies only a plain ElementLoadType. A specialized load that GetRealElementLoad recognizes,
    /// such as DistributedELType, makes this method return null, because the test is for exact
    /// type.
    /// </summary>
    protected JalnoVio.DAL.IElementLoad CopyElementLoad(ElementLoadType pElementLoad)
    {
        JalnoVio.DAL.IElementLoad pRet = null;

        if (pElementLoad != null && pElementLoad.GetType() == typeof(ElementLoadType))
        {
            pRet = pCompFac.CreateElementLoad(this, m_LengthUnits, m_ForceUnits);
            ElementLoadTypeCopy((ElementLoadType) pRet.ObjModelData(), pElementLoad);
        }

        return pRet;
    }
    /// <summary>
    /// Chooses among twelve wrapper kinds by exact runtime type and binds the argument itself to
    /// the chosen wrapper. For example, a DistributedELType instance takes the CreateDistributedEL
    /// branch, and the returned IElementLoad then edits that instance. A type not listed here
    /// returns null.
    /// </summary>
    protected JalnoVio.DAL.IElementLoad GetRealElementLoad(ElementLoadType pElementLoad)
    {
        JalnoVio.DAL.IElementLoad pRet = null;

        if (pElementLoad != null)
        {
            // What kind of load is it? Figure out and copy.
            System.Type t = pElementLoad.GetType();
            // Each branch compares for exact type, so the order of these tests does not change
            // which branch a given object takes.
            if (t == typeof(ElementLoadType))
            {
                pRet = pCompFac.CreateElementLoad(this, m_LengthUnits, m_ForceUnits);
                pRet.ObjModelData(pElementLoad);
            }
            else if (t == typeof(CubicSplineELType))
            {
                pRet = pCompFac.CreateCubicSplineEL(this, m_LengthUnits, m_ForceUnits);
                pRet.ObjModelData((CubicSplineELType) pElementLoad);
            }
            else if (t == typeof(DistributedELType))
            {
                pRet = pCompFac.CreateDistributedEL(this, m_LengthUnits, m_ForceUnits);
                pRet.ObjModelData((DistributedELType) pElementLoad);
            }
            else if (t == typeof(InitialStrainELType))
            {
                pRet = pCompFac.CreateInitialStrainEL(this, m_LengthUnits, m_ForceUnits);
                pRet.ObjModelData((InitialStrainELType) pElementLoad);
            }
            else if (t == typeof(ConMomentELType))
            {
                pRet = pCompFac.CreateConMomentEL(this, m_LengthUnits, m_ForceUnits);
                pRet.ObjModelData((ConMomentELType) pElementLoad);
            }
            else if (t == typeof(PointELType))
            {
                pRet = pCompFac.CreatePointEL(this, m_LengthUnits, m_ForceUnits);
                pRet.ObjModelData((PointELType) pElementLoad);
            }
            else if (t == typeof(TemperatureELType))
            {
                pRet = pCompFac.CreateTemperatureEL(this, m_LengthUnits, m_ForceUnits);
                pRet.ObjModelData((TemperatureELType) pElementLoad);
            }
            else if (t == typeof(DiaphragmELType))
            {
                pRet = pCompFac.CreateDiaphragmEL(this, m_LengthUnits, m_ForceUnits);
                pRet.ObjModelData((DiaphragmELType) pElementLoad);
            }
            else if (t == typeof(TrapELType))
            {
                pRet = pCompFac.CreateTrapEL(this, m_LengthUnits, m_ForceUnits);
                pRet.ObjModelData((TrapELType) pElementLoad);
            }
            else if (t == typeof(PSTendonELType))
            {
                pRet = pCompFac.CreatePSTendonEL(this, m_LengthUnits, m_ForceUnits);
                pRet.ObjModelData((PSTendonELType) pElementLoad);
            }
            else if (t == typeof(LineELType))
            {
                pRet = pCompFac.CreateLineEL(this, m_LengthUnits, m_ForceUnits);
                pRet.ObjModelData((LineELType) pElementLoad);
            }
            else if (t == typeof(AreaELType))
            {
                pRet = pCompFac.CreateAreaEL(this, m_LengthUnits, m_ForceUnits);
                pRet.ObjModelData((AreaELType) pElementLoad);
            }

        }

        return pRet;
    }
    /// <summary>
    /// Scans m_pDB.ElementLoadList for obj's ObjectID and returns false when the database or the
    /// list is missing. Every load kind is found by its ObjectID alone.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    protected bool ElementLoadIDExists(JalnoVio.DAL.IElementLoad obj)
    {
        string uuid = obj.ObjModelData().ObjectID;

        if (m_pDB != null)
        {
            if (m_pDB.ElementLoadList != null)
            {
                int numObjects = m_pDB.ElementLoadList.Length;
                for (int i = 1; i <= numObjects; i = i + 1)
                {
                    ElementLoadType pObj = m_pDB.ElementLoadList[i - 1];
                    if (pObj != null)
                    {
                        if (pObj.ObjectID.Equals(uuid))
                            return true;
                    }
                }
            }
        }

        return false;
    }
    /// <summary>
    /// Copies either a plain or an enhanced distribution factor. For the enhanced kind, both sides
    /// are cast so that LLEnhDistribFactorTypeCopy runs instead of the plain helper. Null or
    /// another type gives null.
    /// </summary>
    protected JalnoVio.DAL.ILLDistribFactor CopyLLDistribFactor(LLDistribFactorType pLLDistribFactor)
    {
        JalnoVio.DAL.ILLDistribFactor pRet = null;

        if (pLLDistribFactor != null)
        {
            // What kind of factor is it? Figure out and copy.
            System.Type t = pLLDistribFactor.GetType();
            if (t == typeof(LLDistribFactorType))
            {
                pRet = pCompFac.CreateLLDistribFactor(this, m_LengthUnits, m_ForceUnits);
                LLDistribFactorTypeCopy((LLDistribFactorType) pRet.ObjModelData(), pLLDistribFactor);
            }
            else if (t == typeof(LLEnhDistribFactorType))
            {
                pRet = pCompFac.CreateLLEnhDistribFactor(this, m_LengthUnits, m_ForceUnits);
                LLEnhDistribFactorTypeCopy((LLEnhDistribFactorType) pRet.ObjModelData(), (LLEnhDistribFactorType) pLLDistribFactor);
            }

        }

        return pRet;
    }
    protected JalnoVio.DAL.ILLDistribFactor GetRealLLDistribFactor(LLDistribFactorType pLLDistribFactor)
    {
        // NOTE: This gets the "real" LLDistribFactor based on a reference to the plain class instance. The real
        // class instance points to the supplied class so changes to it will change the database.

        JalnoVio.DAL.ILLDistribFactor pRet = null;

        if (pLLDistribFactor != null)
        {
            // What kind of factor is it? Figure out and copy.
            System.Type t = pLLDistribFactor.GetType();
            if (t == typeof(LLDistribFactorType))
            {
                pRet = pCompFac.CreateLLDistribFactor(this, m_LengthUnits, m_ForceUnits);
                // The caller's instance becomes the wrapper's model data, so nothing is copied
                // here.
                pRet.ObjModelData(pLLDistribFactor);
            }
            else if (t == typeof(LLEnhDistribFactorType))
            {
                pRet = pCompFac.CreateLLEnhDistribFactor(this, m_LengthUnits, m_ForceUnits);
                pRet.ObjModelData((LLEnhDistribFactorType) pLLDistribFactor);
            }

        }

        return pRet;
    }
    /// <summary>
    /// Scans m_pDB.LLDistribFactorList for obj's ObjectID after checking that both the database and
    /// the list are set. An absent database or list gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    protected bool LLDistribFactorIDExists(JalnoVio.DAL.ILLDistribFactor obj)
    {
        string uuid = obj.ObjModelData().ObjectID;

        if (m_pDB != null)
        {
            if (m_pDB.LLDistribFactorList != null)
            {
                int numObjects = m_pDB.LLDistribFactorList.Length;
                for (int i = 1; i <= numObjects; i = i + 1)
                {
                    LLDistribFactorType pObj = m_pDB.LLDistribFactorList[i - 1];
                    if (pObj != null)
                    {
                        if (pObj.ObjectID.Equals(uuid))
                            return true;
                    }
                }
            }
        }

        return false;
    }
    /// <summary>
    /// Copies only an exact DesignLLType into a new wrapper through DesignLLTypeCopy. Null or any
    /// other type returns null.
    /// </summary>
    protected JalnoVio.DAL.IDesignLL CopyDesignLL(DesignLLType pDesignLL)
    {
        JalnoVio.DAL.IDesignLL pRet = null;

        if (pDesignLL != null && pDesignLL.GetType() == typeof(DesignLLType))
        {
            pRet = pCompFac.CreateDesignLL(this, m_LengthUnits, m_ForceUnits);
            DesignLLTypeCopy((DesignLLType) pRet.ObjModelData(), pDesignLL);
        }

        return pRet;
    }
    /// <summary>
    /// Binds the caller's DesignLLType instance to a new wrapper, so changes through the wrapper
    /// act on it. Only the exact type is accepted.
    /// </summary>
    protected JalnoVio.DAL.IDesignLL GetRealDesignLL(DesignLLType pDesignLL)
    {
        JalnoVio.DAL.IDesignLL pRet = null;

        if (pDesignLL != null && pDesignLL.GetType() == typeof(DesignLLType))
        {
            pRet = pCompFac.CreateDesignLL(this, m_LengthUnits, m_ForceUnits);
            pRet.ObjModelData(pDesignLL);
        }

        return pRet;
    }
    /// <summary>
    /// Scans m_pDB.DesignLLList for obj's ObjectID and returns false when the database or the list
    /// is absent.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    protected bool DesignLLIDExists(JalnoVio.DAL.IDesignLL obj)
    {
        string uuid = obj.ObjModelData().ObjectID;

        if (m_pDB != null)
        {
            if (m_pDB.DesignLLList != null)
            {
                int numObjects = m_pDB.DesignLLList.Length;
                for (int i = 1; i <= numObjects; i = i + 1)
                {
                    DesignLLType pObj = m_pDB.DesignLLList[i - 1];
                    if (pObj != null)
                    {
                        if (pObj.ObjectID.Equals(uuid))
                            return true;
                    }
                }
            }
        }

        return false;
    }
    /// <summary>
    /// Copies only a plain DesignTruckType. A CooperDTType argument, which GetRealDesignTruck does
    /// wrap, gives null here.
    /// </summary>
    protected JalnoVio.DAL.IDesignTruck CopyDesignTruck(DesignTruckType pDesignTruck)
    {
        JalnoVio.DAL.IDesignTruck pRet = null;

        if (pDesignTruck != null && pDesignTruck.GetType() == typeof(DesignTruckType))
        {
            pRet = pCompFac.CreateDesignTruck(this, m_LengthUnits, m_ForceUnits);
            DesignTruckTypeCopy((DesignTruckType) pRet.ObjModelData(), pDesignTruck);
        }

        return pRet;
    }
    /// <summary>
    /// Picks the wrapper kind by exact runtime type, plain design truck or CooperDTType, and binds
    /// the argument itself to it.
    /// </summary>
    protected JalnoVio.DAL.IDesignTruck GetRealDesignTruck(DesignTruckType pDesignTruck)
    {
        JalnoVio.DAL.IDesignTruck pRet = null;

        if (pDesignTruck != null)
        {
            // What kind of truck is it? Figure out and copy.
            System.Type t = pDesignTruck.GetType();
            if (t == typeof(DesignTruckType))
            {
                pRet = pCompFac.CreateDesignTruck(this, m_LengthUnits, m_ForceUnits);
                pRet.ObjModelData(pDesignTruck);
            }
            else if (t == typeof(CooperDTType))
            {
                pRet = pCompFac.CreateCooperDT(this, m_LengthUnits, m_ForceUnits);
                pRet.ObjModelData((CooperDTType) pDesignTruck);
            }

        }

        return pRet;
    }
    /// <summary>
    /// Scans m_pDB.DesignTruckList for obj's ObjectID. The first match ends the search, and a
    /// missing database or list gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    protected bool DesignTruckIDExists(JalnoVio.DAL.IDesignTruck obj)
    {
        string uuid = obj.ObjModelData().ObjectID;

        if (m_pDB != null)
        {
            if (m_pDB.DesignTruckList != null)
            {
                int numObjects = m_pDB.DesignTruckList.Length;
                for (int i = 1; i <= numObjects; i = i + 1)
                {
                    DesignTruckType pObj = m_pDB.DesignTruckList[i - 1];
                    if (pObj != null)
                    {
                        if (pObj.ObjectID.Equals(uuid))
                            return true;
                    }
                }
            }
        }

        return false;
    }
    /// <summary>
    /// Copies only an exact LaneType through LaneTypeCopy. A LaneWithRiderType argument gives null
    /// here, although GetRealLane wraps it.
    /// </summary>
    protected JalnoVio.DAL.ILane CopyLane(LaneType pLane)
    {
        JalnoVio.DAL.ILane pRet = null;

        if (pLane != null && pLane.GetType() == typeof(LaneType))
        {
            pRet = pCompFac.CreateLane(this, m_LengthUnits, m_ForceUnits);
            LaneTypeCopy((LaneType) pRet.ObjModelData(), pLane);
        }

        return pRet;
    }
    /// <summary>
    /// Binds the argument itself to either a plain lane wrapper or a lane-with-rider wrapper,
    /// depending on its exact runtime type. Any other type gives null.
    /// </summary>
    protected JalnoVio.DAL.ILane GetRealLane(LaneType pLane)
    {
        JalnoVio.DAL.ILane pRet = null;

        if (pLane != null)
        {
            // What kind of lane is it? Figure out and copy.
            System.Type t = pLane.GetType();
            if (t == typeof(LaneType))
            {
                pRet = pCompFac.CreateLane(this, m_LengthUnits, m_ForceUnits);
                pRet.ObjModelData(pLane);
            }
            else if (t == typeof(LaneWithRiderType))
            {
                pRet = pCompFac.CreateLaneWithRider(this, m_LengthUnits, m_ForceUnits);
                pRet.ObjModelData((LaneWithRiderType) pLane);
            }

        }

        return pRet;
    }
    /// <summary>
    /// Scans m_pDB.LaneList for obj's ObjectID after checking that both the database and the list
    /// exist.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    protected bool LaneIDExists(JalnoVio.DAL.ILane obj)
    {
        string uuid = obj.ObjModelData().ObjectID;

        if (m_pDB != null)
        {
            if (m_pDB.LaneList != null)
            {
                int numObjects = m_pDB.LaneList.Length;
                for (int i = 1; i <= numObjects; i = i + 1)
                {
                    LaneType pObj = m_pDB.LaneList[i - 1];
                    if (pObj != null)
                    {
                        if (pObj.ObjectID.Equals(uuid))
                            return true;
                    }
                }
            }
        }

        return false;
    }
    /// <summary>
    /// Copies only an exact TruckType. VarAxleTruckType and TruckWithDistLoadType arguments give
    /// null here, although GetRealTruck wraps them.
    /// </summary>
    protected JalnoVio.DAL.ITruck CopyTruck(TruckType pTruck)
    {
        JalnoVio.DAL.ITruck pRet = null;

        if (pTruck != null && pTruck.GetType() == typeof(TruckType))
        {
            pRet = pCompFac.CreateTruck(this, m_LengthUnits, m_ForceUnits);
            TruckTypeCopy((TruckType) pRet.ObjModelData(), pTruck);
        }

        return pRet;
    }
    /// <summary>
    /// Chooses among three truck wrapper kinds by exact runtime type and attaches the argument
    /// itself. For example, a VarAxleTruckType goes to CreateVarAxleTruck, and edits made through
    /// the result change that instance.
    /// </summary>
    protected JalnoVio.DAL.ITruck GetRealTruck(TruckType pTruck)
    {
        JalnoVio.DAL.ITruck pRet = null;

        if (pTruck != null)
        {
            // What kind of truck is it? Figure out and copy.
            System.Type t = pTruck.GetType();
            if (t == typeof(TruckType))
            {
                pRet = pCompFac.CreateTruck(this, m_LengthUnits, m_ForceUnits);
                pRet.ObjModelData(pTruck);
            }
            else if (t == typeof(VarAxleTruckType))
            {
                pRet = pCompFac.CreateVarAxleTruck(this, m_LengthUnits, m_ForceUnits);
                pRet.ObjModelData((VarAxleTruckType) pTruck);
            }
            else if (t == typeof(TruckWithDistLoadType))
            {
                pRet = pCompFac.CreateTruckWithDistLoad(this, m_LengthUnits, m_ForceUnits);
                pRet.ObjModelData((TruckWithDistLoadType) pTruck);
            }

        }

        return pRet;
    }
    /// <summary>
    /// Scans m_pDB.TruckList for obj's ObjectID. Trucks of every kind are compared by ID alone.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    protected bool TruckIDExists(JalnoVio.DAL.ITruck obj)
    {
        string uuid = obj.ObjModelData().ObjectID;

        if (m_pDB != null)
        {
            if (m_pDB.TruckList != null)
            {
                int numObjects = m_pDB.TruckList.Length;
                for (int i = 1; i <= numObjects; i = i + 1)
                {
                    TruckType pObj = m_pDB.TruckList[i - 1];
                    if (pObj != null)
                    {
                        if (pObj.ObjectID.Equals(uuid))
                            return true;
                    }
                }
            }
        }

        return false;
    }
    /// <summary>
    /// Copies only an exact AxleType into a new wrapper through AxleTypeCopy. Null or another type
    /// gives null.
    /// </summary>
    protected JalnoVio.DAL.IAxle CopyAxle(AxleType pAxle)
    {
        JalnoVio.DAL.IAxle pRet = null;

        if (pAxle != null && pAxle.GetType() == typeof(AxleType))
        {
            pRet = pCompFac.CreateAxle(this, m_LengthUnits, m_ForceUnits);
            AxleTypeCopy((AxleType) pRet.ObjModelData(), pAxle);
        }

        return pRet;
    }
    /// <summary>
    /// Wraps the caller's AxleType instance directly, so the result and the caller share one
    /// object.
    /// </summary>
    protected JalnoVio.DAL.IAxle GetRealAxle(AxleType pAxle)
    {
        JalnoVio.DAL.IAxle pRet = null;

        if (pAxle != null && pAxle.GetType() == typeof(AxleType))
        {
            pRet = pCompFac.CreateAxle(this, m_LengthUnits, m_ForceUnits);
            pRet.ObjModelData(pAxle);
        }

        return pRet;
    }
    /// <summary>
    /// Returns on the first match, so a duplicate ID later in AxleList does not change the answer.
    /// A missing database or list gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    protected bool AxleIDExists(JalnoVio.DAL.IAxle obj)
    {
        string uuid = obj.ObjModelData().ObjectID;

        if (m_pDB != null)
        {
            if (m_pDB.AxleList != null)
            {
                int numObjects = m_pDB.AxleList.Length;
                for (int i = 1; i <= numObjects; i = i + 1)
                {
                    AxleType pObj = m_pDB.AxleList[i - 1];
                    if (pObj != null)
                    {
                        if (pObj.ObjectID.Equals(uuid))
                            return true;
                    }
                }
            }
        }

        return false;
    }

    #endregion

}

}
}
