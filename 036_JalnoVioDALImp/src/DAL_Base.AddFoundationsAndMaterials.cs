/*
 * Adds reinforcement, prestress, foundation, bearing, material and cross-section objects to the
 * store held in m_pDB, which keeps one typed array per category. Each Add overload copies the
 * object's model data into a new instance with the matching *Copy helper and reads that copy's
 * ObjectID as an int. It then places the copy in its category array, either in the first null slot
 * or at the end of an array grown by one element. A duplicate ID raises ApplicationException
 * before anything is stored. The broad overloads for reinforcement, shafts, piles and materials
 * first hand objects that implement a narrower interface to the more specific overload, and all
 * overloads except the material ones finish by passing the copy to DoCreateChangeLogEntry.
 */
namespace JalnoVio.DAL_Imp
{

using System;

using JalnoVio.DAL;


public abstract partial class DAL_Base : IDAL
{
    #region IDAL Members

    /// <summary>
    /// Handles any reinforcement. Rebar groups, web rebar groups and stirrup groups go to their own
    /// overloads, and only objects that match none of these are stored here as a plain
    /// ReinforcementType. Returns the stored ObjectID as an int, or 0 when m_pDB or obj is null.
    /// </summary>
    public virtual int Add(IReinforcement obj)
    {
        // The order of these checks decides which handler runs when an object implements more than
        // one of the interfaces, because the first match returns. The typed local makes each call
        // bind to the specific overload rather than re-entering this one.
        IRebarGroup RebarGroup = obj as IRebarGroup;
        if ( RebarGroup != null )
            return Add(RebarGroup);

        IWebRebarGroup WebRebarGroup = obj as IWebRebarGroup;
        if ( WebRebarGroup != null )
            return Add(WebRebarGroup);

        IStirrupGroup StirrupGroup = obj as IStirrupGroup;
        if ( StirrupGroup != null )
            return Add(StirrupGroup);

        // Both values stay at null and 0 unless the store and the object are both present. In that
        // case the change-log call below receives null and the method returns 0.
        ReinforcementType pNewReinfGroup = null;
        int objID = 0;

        if(m_pDB != null && obj != null)
        {
            // The array will hold this new instance, not the object that ObjModelData returned.
            pNewReinfGroup = new ReinforcementType();
            // The cast requires ObjModelData to return a ReinforcementType or a subclass of it.
            // Any other type throws InvalidCastException before the store is touched.
            ReinforcementTypeCopy(pNewReinfGroup, (ReinforcementType)obj.ObjModelData());

            // The ID is read from the copy, so it is whatever the copy helper transferred. If the
            // conversion throws, nothing has been stored or logged yet.
            objID = Convert.ToInt32(pNewReinfGroup.ObjectID);
            // A newly added reinforcement starts at one use, and the paired Specified flag is set
            // so that the count is marked as present along with its value.
            pNewReinfGroup.UsageCount = 1;
            pNewReinfGroup.UsageCountSpecified = true;

            // pDB and m_pDB refer to the same object, so an assignment through either name changes
            // the same store.
            MelleVik pDB = m_pDB;

            // With no array yet there is nothing to collide with, so the duplicate check is
            // skipped and a one-element array holding the copy is created.
            if(pDB.ReinforcementList == null)
            {
                pDB.ReinforcementList = new ReinforcementType[1];
                m_pDB.ReinforcementList[0] = pNewReinfGroup;
            }
            else if(!ReinforcementIDExists(obj))
            {
                // Reached only when ReinforcementIDExists reports the ID as absent. The check is
                // given obj, not the new copy.
                ReinforcementType[] reinforcementList = m_pDB.ReinforcementList;

                // The loop counts i from 1 so that after it ends, i-1 is the index of the first
                // null slot. If no slot is null, i finishes at cnt + 1. For example, [a, null, c]
                // breaks at i = 2 and the copy goes to index 1, while [a, b, c] ends at i = 4.
                int cnt = reinforcementList.Length; int i;
                for(i = 1; i <= cnt; i++)
                {
                    if(reinforcementList[i-1] == null)
                        break;
                }
                // Filling a null hole keeps the array length unchanged, so the order of entries
                // does not have to match the order in which they were added.
                if(i <= cnt)
                    reinforcementList[i-1] = pNewReinfGroup;
                else
                {
                    // This branch runs when every slot is occupied, and also for a zero-length
                    // array, where the loop never runs and i = 1 fails the test 1 <= 0. The array
                    // grows by exactly one element, so length 3 becomes 4 with the copy at index
                    // 3. Because each growth copies the whole array, adding n entries one at a
                    // time copies on the order of n² references.
                    ReinforcementType[] reinforcementList2 = new ReinforcementType [cnt + 1];
                    // CopyTo copies the existing references, not the objects they point to, so
                    // entries already in the store are carried over as the same instances.
                    reinforcementList.CopyTo(reinforcementList2, 0);
                    reinforcementList2[cnt] = pNewReinfGroup;
                    // The new array replaces the old one in the store. Code still holding the old
                    // array reference will not see the added entry.
                    m_pDB.ReinforcementList = reinforcementList2;
                }
            }
            else 
            {
                // Thrown after the copy is built but before it is stored or passed to
                // DoCreateChangeLogEntry, so a duplicate leaves both the store and the change log
                // untouched.
                throw new ApplicationException("Reinforcement ID already exists");
            }
        }

        // Runs on every path that does not throw, including the path where nothing was stored and
        // pNewReinfGroup is still null.
        DoCreateChangeLogEntry(pNewReinfGroup);
        return objID;
    }

    /// <summary>
    /// Stores a prestress copy in PrestressList using the same first-null-slot-or-grow scheme.
    /// Unlike reinforcement and materials, no usage count is set. Returns 0 without storing
    /// anything when m_pDB or obj is null.
    /// </summary>
    public virtual int Add(IPrestress obj)
    {
        PrestressType pNewPrestress = null;
        int objID = 0;

        if(m_pDB != null && obj != null)
        {
            pNewPrestress = new PrestressType();
            // ObjModelData must return a PrestressType or a subclass, or the cast throws before
            // anything changes.
            PrestressTypeCopy(pNewPrestress, (PrestressType)obj.ObjModelData());

            objID = Convert.ToInt32(pNewPrestress.ObjectID);

            MelleVik pDB = m_pDB;

            // A missing array means no prior prestress exists, so the duplicate check is not
            // needed and a one-element array is created.
            if(pDB.PrestressList == null)
            {
                pDB.PrestressList = new PrestressType [1];
                m_pDB.PrestressList[0] = pNewPrestress;
            }
            else if(!PrestressIDExists(obj))
            {
                PrestressType[] prestressList = m_pDB.PrestressList;

                // i ends at the first null index plus one, or at cnt + 1 when the array is full.
                // With cnt = 2 and [p, null], the loop breaks at i = 2 and slot 1 is reused.
                int cnt = prestressList.Length; int i;
                for(i = 1; i <= cnt; i++)
                {
                    if(prestressList[i-1] == null)
                        break;
                }
                if(i <= cnt)
                    prestressList[i-1] = pNewPrestress;
                else
                {
                    // When no hole exists, the array grows by one. The old references are copied
                    // into the larger array and the new entry goes in the final slot.
                    PrestressType[] prestressList2 = new PrestressType [cnt + 1];
                    prestressList.CopyTo(prestressList2, 0);
                    prestressList2[cnt] = pNewPrestress;
                    m_pDB.PrestressList = prestressList2;
                }
            }
            else
            {
                // The duplicate is rejected before the change-log call, so no log entry is made
                // for it.
                throw new ApplicationException("Prestress ID already exists");
            }
        }

        // pNewPrestress is null here when m_pDB or obj was null.
        DoCreateChangeLogEntry(pNewPrestress);
        return objID;
    }

    /// <summary>
    /// Stores a well foundation copy in WellFoundationList. The list is created on first use, null
    /// holes are reused, and the array grows by one when it is full.
    /// </summary>
    public virtual int Add(IWellFoundation obj)
    {
        WellFoundationType pNewWellFoundation = null;
        int objID = 0;

        if(m_pDB != null && obj != null)
        {
            pNewWellFoundation = new WellFoundationType();
            // The cast to WellFoundationType throws if the model data has any other type, which
            // leaves the store unchanged.
            WellFoundationTypeCopy(pNewWellFoundation,(WellFoundationType)obj.ObjModelData());             

            objID = Convert.ToInt32(pNewWellFoundation.ObjectID);

            MelleVik pDB = m_pDB;

            // The duplicate check runs only once the list exists. The first entry is accepted
            // without consulting WellFoundationIDExists.
            if(pDB.WellFoundationList == null)
            {
                pDB.WellFoundationList = new WellFoundationType [1];
                m_pDB.WellFoundationList[0] = pNewWellFoundation;
            }
            else if(!WellFoundationIDExists(obj))
            {
                WellFoundationType[] wellFoundationList = m_pDB.WellFoundationList;

                // The scan starts at slot 0. If it finds no null slot, i = cnt + 1 and the next
                // test sends control to the growth branch.
                int cnt = wellFoundationList.Length; int i;
                for(i = 1; i <= cnt; i++)
                {
                    if(wellFoundationList[i-1] == null)
                        break;
                }
                if(i <= cnt)
                    wellFoundationList[i-1] = pNewWellFoundation;
                else
                {
                    // The larger array receives the existing references in the same positions and
                    // the new foundation at index cnt.
                    WellFoundationType[] wellFoundationList2 = new WellFoundationType [cnt + 1];
                    wellFoundationList.CopyTo(wellFoundationList2, 0);
                    wellFoundationList2[cnt] = pNewWellFoundation;
                    m_pDB.WellFoundationList = wellFoundationList2;
                }
            }
            else
            {
 		        // A repeated ID is rejected before storage and before logging.
 		        throw new ApplicationException("Well Foundation ID already exists");
            }
        }

        // Logs the added well foundation, or null when the guard above skipped the insertion.
        DoCreateChangeLogEntry(pNewWellFoundation);
        return objID;
    }

    /// <summary>
    /// Stores a rectangular shaft in ShaftList, the array shared by every shaft kind, where it is
    /// held as a ShaftType element.
    /// </summary>
    public virtual int Add(IRectangularShaft obj)
    {
        RectangularShaftType pNewRectangularShaft = null;
        int objID = 0;

        if(m_pDB != null && obj != null)
        {
            pNewRectangularShaft = new RectangularShaftType();
            // The model data must be a RectangularShaftType for this cast to succeed.
            RectangularShaftTypeCopy(pNewRectangularShaft,(RectangularShaftType)obj.ObjModelData());           

            objID = Convert.ToInt32(pNewRectangularShaft.ObjectID);

            MelleVik pDB = m_pDB;

            if(pDB.ShaftList == null)
            {
                // The array is created as ShaftType[], not RectangularShaftType[], so circular and
                // plain shafts added later can share it.
                pDB.ShaftList = new ShaftType [1];
                m_pDB.ShaftList[0] = pNewRectangularShaft;
            }
            else if(!ShaftIDExists(obj))
            {
                ShaftType[] shaftList = m_pDB.ShaftList;

                // The scan finds the first null slot, which may have been left by any shaft kind,
                // so different shaft kinds can end up interleaved in the array.
                int cnt = shaftList.Length; int i;
                for(i = 1; i <= cnt; i++)
                {
                    if(shaftList[i-1] == null)
                        break;
                }
                if(i <= cnt)
                    shaftList[i-1] = pNewRectangularShaft;
                else
                {
                    // The array grows by one only when it has no hole. Example: a full array of 5
                    // becomes 6, with the rectangular shaft at index 5.
                    ShaftType[] shaftList2 = new ShaftType [cnt + 1];
                    shaftList.CopyTo(shaftList2, 0);
                    shaftList2[cnt] = pNewRectangularShaft;
                    m_pDB.ShaftList = shaftList2;
                }
            }
            else 
            { 
		        // The duplicate check happens before insertion, so the shaft array is unchanged
		        // when this is thrown.
		        throw new ApplicationException("Shaft ID already exists");
            }
        }

        // The change-log entry carries the concrete RectangularShaftType copy.
        DoCreateChangeLogEntry(pNewRectangularShaft);
        return objID;
    }

    /// <summary>
    /// Stores a circular shaft in the shared ShaftList. The steps are the same as for rectangular
    /// shafts, apart from the copy helper and the cast target.
    /// </summary>
    public virtual int Add(ICircularShaft obj)
    {
        CircularShaftType pNewCircularShaft = null;
        int objID = 0;

        if(m_pDB != null && obj != null)
        {
            pNewCircularShaft = new CircularShaftType();
            // The cast throws InvalidCastException if the model data is not a CircularShaftType.
            CircularShaftTypeCopy(pNewCircularShaft,(CircularShaftType)obj.ObjModelData());  

            objID = Convert.ToInt32(pNewCircularShaft.ObjectID);

            MelleVik pDB = m_pDB;

            if(pDB.ShaftList == null)
            {
                // The first shaft of any kind creates the shared base-typed array.
                pDB.ShaftList = new ShaftType [1];
                m_pDB.ShaftList[0] = pNewCircularShaft;
            }
            else if(!ShaftIDExists(obj))
            {
                ShaftType[] shaftList = m_pDB.ShaftList;

                // With cnt = 0 the loop body never runs and i = 1, so the growth branch below
                // produces a one-element array.
                int cnt = shaftList.Length; int i;
                for(i = 1; i <= cnt; i++)
                {
                    if(shaftList[i-1] == null)
                        break;
                }
                if(i <= cnt)
                    shaftList[i-1] = pNewCircularShaft;
                else
                {
                    // Growing copies every existing shaft reference, whatever its kind, into the
                    // new array.
                    ShaftType[] shaftList2 = new ShaftType [cnt + 1];
                    shaftList.CopyTo(shaftList2, 0);
                    shaftList2[cnt] = pNewCircularShaft;
                    m_pDB.ShaftList = shaftList2;
                }
            }
            else 
            { 
		        // Raised for a duplicate before any store or log change.
		        throw new ApplicationException("Shaft ID already exists");
            }
        }

        // Logs the circular shaft copy, or null if the guard was not met.
        DoCreateChangeLogEntry(pNewCircularShaft);
        return objID;
    }

    /// <summary>
    /// Dispatches shafts. Circular shafts are tested before rectangular ones, so an object
    /// implementing both interfaces goes to the circular overload.
    /// </summary>
    public virtual int Add(IShaft obj)
    {
        ICircularShaft circularShaft = obj as ICircularShaft;
        if ( circularShaft != null )
            return Add( circularShaft );

        IRectangularShaft rectangularShaft = obj as IRectangularShaft;
        if ( rectangularShaft != null )
            return Add( rectangularShaft );

        // Only shafts that are neither circular nor rectangular reach this point, and they are
        // stored as a plain ShaftType.
        ShaftType pNewShaft = null;
        int objID = 0;

        if(m_pDB != null && obj != null)
        {
            pNewShaft = new ShaftType();
            // The model data must be a ShaftType or a subclass of it for the cast to succeed.
            ShaftTypeCopy(pNewShaft, (ShaftType)obj.ObjModelData());

            objID = Convert.ToInt32(pNewShaft.ObjectID);

            MelleVik pDB = m_pDB;

            // The first entry creates the shared array without a duplicate check.
            if(pDB.ShaftList == null)
            {
                pDB.ShaftList = new ShaftType [1];
                m_pDB.ShaftList[0] = pNewShaft;
            }
            else if(!ShaftIDExists(obj))
            {
                ShaftType[] shaftList = m_pDB.ShaftList;

                // The same first-null-slot scan used by the other shaft overloads, so a plain
                // shaft may fill a hole left by any shaft kind.
                int cnt = shaftList.Length; int i;
                for(i = 1; i <= cnt; i++)
                {
                    if(shaftList[i-1] == null)
                        break;
                }
                if(i <= cnt)
                    shaftList[i-1] = pNewShaft;
                else
                {
                    // The array is lengthened by one only when no null slot was found.
                    ShaftType[] shaftList2 = new ShaftType [cnt + 1];
                    shaftList.CopyTo(shaftList2, 0);
                    shaftList2[cnt] = pNewShaft;
                    m_pDB.ShaftList = shaftList2;
                }
            }
            else
            { 
		        // No insertion takes place, and the change log is skipped because the throw leaves
		        // the method.
		        throw new ApplicationException("Shaft ID already exists");
            }
        }

        // Logs the plain shaft copy, or null when m_pDB or obj was null.
        DoCreateChangeLogEntry(pNewShaft);
        return objID;
    }

    /// <summary>
    /// Stores an H-pile in PileList, the base-typed array shared by every pile kind handled in this
    /// file.
    /// </summary>
    public virtual int Add(IHPile obj)
    {
        HPileType pNewHPile = null;
        int objID = 0;

        if(m_pDB != null && obj != null)
        {
            pNewHPile = new HPileType();
            // The model data must be an HPileType, or the cast throws before the store is touched.
            HPileTypeCopy(pNewHPile,(HPileType)obj.ObjModelData());     

            objID = Convert.ToInt32(pNewHPile.ObjectID);

            MelleVik pDB = m_pDB;

            if(pDB.PileList == null)
            {
                // The array is created as PileType[] so that chamfer, rectangular, circular and
                // plain piles can be placed in it too.
                pDB.PileList = new PileType [1];
                m_pDB.PileList[0] = pNewHPile;
            }
            else if(!PileIDExists(obj))
            {
                PileType[] pileList = m_pDB.PileList;

                // The first null slot found may have been left by any pile kind.
                int cnt = pileList.Length; int i;
                for(i = 1; i <= cnt; i++)
                {
                    if(pileList[i-1] == null)
                        break;
                }
                if(i <= cnt)
                    pileList[i-1] = pNewHPile;
                else
                {
                    // When the array is full it grows by one. For example, 4 piles become 5, with
                    // the H-pile at index 4.
                    PileType[] pileList2 = new PileType [cnt + 1];
                    pileList.CopyTo(pileList2, 0);
                    pileList2[cnt] = pNewHPile;
                    m_pDB.PileList = pileList2;
                }
            }
            else
            { 
		        // The pile is rejected before it is stored or logged.
		        throw new ApplicationException("Pile ID already exists");
            }
        }

        // The log receives the HPileType copy, or null when the guard failed.
        DoCreateChangeLogEntry(pNewHPile);
        return objID;
    }

    /// <summary>
    /// Stores a chamfer pile in the shared PileList using the common pile scheme.
    /// </summary>
    public virtual int Add(IChamferPile obj)
    {
        ChamferPileType pNewChamferPile = null;
        int objID = 0;

        if(m_pDB != null && obj != null)
        {
            pNewChamferPile = new ChamferPileType();
            // The cast requires ChamferPileType model data.
            ChamferPileTypeCopy(pNewChamferPile,(ChamferPileType)obj.ObjModelData());  

            objID = Convert.ToInt32(pNewChamferPile.ObjectID);

            MelleVik pDB = m_pDB;

            if(pDB.PileList == null)
            {
                // The first pile of any kind creates the shared array.
                pDB.PileList = new PileType [1];
                m_pDB.PileList[0] = pNewChamferPile;
            }
            else if(!PileIDExists(obj))
            {
                PileType[] pileList = m_pDB.PileList;

                // i stops at the first null index plus one, or reaches cnt + 1 when the array has
                // no hole.
                int cnt = pileList.Length; int i;
                for(i = 1; i <= cnt; i++)
                {
                    if(pileList[i-1] == null)
                        break;
                }
                if(i <= cnt)
                    pileList[i-1] = pNewChamferPile;
                else
                {
                    // The existing pile references are carried over unchanged, and the chamfer
                    // pile takes the new last slot.
                    PileType[] pileList2 = new PileType [cnt + 1];
                    pileList.CopyTo(pileList2, 0);
                    pileList2[cnt] = pNewChamferPile;
                    m_pDB.PileList = pileList2;
                }
            }
            else
            { 
		        // A duplicate leaves PileList as it was.
		        throw new ApplicationException("Pile ID already exists");
            }
        }

        // The change-log entry is written only after a successful insert, or with null when
        // nothing was attempted.
        DoCreateChangeLogEntry(pNewChamferPile);
        return objID;
    }

    /// <summary>
    /// Stores a rectangular pile in the shared PileList.
    /// </summary>
    public virtual int Add(IRectangularPile obj)
    {
        RectangularPileType pNewRectangularPile = null;
        int objID = 0;

        if(m_pDB != null && obj != null)
        {
            pNewRectangularPile = new RectangularPileType();
            // The model data must be a RectangularPileType for the cast to succeed.
            RectangularPileTypeCopy(pNewRectangularPile,(RectangularPileType)obj.ObjModelData());  

            objID = Convert.ToInt32(pNewRectangularPile.ObjectID);

            MelleVik pDB = m_pDB;

            if(pDB.PileList == null)
            {
                // Because this is a new base-typed array, later piles of other kinds can be added
                // to it.
                pDB.PileList = new PileType [1];
                m_pDB.PileList[0] = pNewRectangularPile;
            }
            else if(!PileIDExists(obj))
            {
                PileType[] pileList = m_pDB.PileList;

                // The same hole-reuse scan as the other pile overloads.
                int cnt = pileList.Length; int i;
                for(i = 1; i <= cnt; i++)
                {
                    if(pileList[i-1] == null)
                        break;
                }
                if(i <= cnt)
                    pileList[i-1] = pNewRectangularPile;
                else
                {
                    // Growth by one element happens only when every existing slot is filled.
                    PileType[] pileList2 = new PileType [cnt + 1];
                    pileList.CopyTo(pileList2, 0);
                    pileList2[cnt] = pNewRectangularPile;
                    m_pDB.PileList = pileList2;
                }
            }
            else
            { 
		        // Raised before any insertion or logging.
		        throw new ApplicationException("Pile ID already exists");
            }
        }

        // Logs the rectangular pile copy.
        DoCreateChangeLogEntry(pNewRectangularPile);
        return objID;
    }

    /// <summary>
    /// Stores a circular pile in the shared PileList.
    /// </summary>
    public virtual int Add(ICircularPile obj)
    {
        CircularPileType pNewCircularPile = null;
        int objID = 0;

        if(m_pDB != null && obj != null)
        {
            pNewCircularPile = new CircularPileType();
            // The cast requires CircularPileType model data.
            CircularPileTypeCopy(pNewCircularPile,(CircularPileType)obj.ObjModelData());  

            objID = Convert.ToInt32(pNewCircularPile.ObjectID);

            MelleVik pDB = m_pDB;

            if(pDB.PileList == null)
            {
                // Creates the shared pile array when it does not exist yet.
                pDB.PileList = new PileType [1];
                m_pDB.PileList[0] = pNewCircularPile;
            }
            else if(!PileIDExists(obj))
            {
                PileType[] pileList = m_pDB.PileList;

                // Example: with [p0, p1, null, p3], the loop breaks at i = 3 and the circular pile
                // takes index 2.
                int cnt = pileList.Length; int i;
                for(i = 1; i <= cnt; i++)
                {
                    if(pileList[i-1] == null)
                        break;
                }
                if(i <= cnt)
                    pileList[i-1] = pNewCircularPile;
                else
                {
                    // Full array: it is copied into one that is one element longer, and the pile
                    // goes at index cnt.
                    PileType[] pileList2 = new PileType [cnt + 1];
                    pileList.CopyTo(pileList2, 0);
                    pileList2[cnt] = pNewCircularPile;
                    m_pDB.PileList = pileList2;
                }
            }
            else
            { 
		        // A duplicate ID stops the add before storage.
		        throw new ApplicationException("Pile ID already exists");
            }
        }

        // Logs the circular pile, or null when the guard failed.
        DoCreateChangeLogEntry(pNewCircularPile);
        return objID;
    }

    /// <summary>
    /// Dispatches piles in the order circular, rectangular, chamfer, then H. The first interface
    /// that matches takes the object.
    /// </summary>
    public virtual int Add(IPile obj)
    {
        ICircularPile pile = obj as ICircularPile;
        if ( pile != null )
            return Add( pile );

        IRectangularPile rectangularPile = obj as IRectangularPile;
        if ( rectangularPile != null )
            return Add( rectangularPile );

        IChamferPile chamferPile = obj as IChamferPile;
        if ( chamferPile != null )
            return Add( chamferPile );

        IHPile HPile = obj as IHPile;
        if ( HPile != null )
            return Add( HPile );

        // Only piles that match none of the four specific interfaces are stored as a plain
        // PileType.
        PileType pNewPile = null;
        int objID = 0;

        if(m_pDB != null)
        {
            pNewPile = new PileType();
            // The model data must be a PileType or a subclass of it.
            PileTypeCopy(pNewPile, (PileType)obj.ObjModelData());

            objID = Convert.ToInt32(pNewPile.ObjectID);

            MelleVik pDB = m_pDB;

            // The first pile of any kind creates the shared array without a duplicate check.
            if(pDB.PileList == null)
            {
                pDB.PileList = new PileType [1];
                m_pDB.PileList[0] = pNewPile;
            }
            else if(!PileIDExists(obj))
            {
                PileType[] pileList = m_pDB.PileList;

                // Any null slot in PileList can be reused, whichever pile kind left it.
                int cnt = pileList.Length; int i;
                for(i = 1; i <= cnt; i++)
                {
                    if(pileList[i-1] == null)
                        break;
                }
                if(i <= cnt)
                    pileList[i-1] = pNewPile;
                else
                {
                    // The array grows by one only when no hole was found.
                    PileType[] pileList2 = new PileType [cnt + 1];
                    pileList.CopyTo(pileList2, 0);
                    pileList2[cnt] = pNewPile;
                    m_pDB.PileList = pileList2;
                }
            }
            else
            { 
		        // Thrown before insertion, so PileList is unchanged.
		        throw new ApplicationException("Pile ID already exists");
            }
        }

        // Logs the plain pile copy.
        DoCreateChangeLogEntry(pNewPile);
        return objID;
    }

    /// <summary>
    /// Stores a footing in FootingList. The array is created on first use, holes are reused, and it
    /// grows by one when full. Returns 0 when m_pDB or obj is null.
    /// </summary>
    public virtual int Add(IFooting obj)
    {
        FootingType pNewFooting = null;
        int objID = 0;

        if(m_pDB != null && obj != null)
        {
            pNewFooting = new FootingType();
            // The cast requires FootingType model data.
            FootingTypeCopy(pNewFooting, (FootingType)obj.ObjModelData());

            objID = Convert.ToInt32(pNewFooting.ObjectID);

            MelleVik pDB = m_pDB;

            // The first footing creates the array, with no duplicate check needed.
            if(pDB.FootingList == null)
            {
                pDB.FootingList = new FootingType [1];
                m_pDB.FootingList[0] = pNewFooting;
            }
            else if(!FootingIDExists(obj))
            {
                FootingType[] footingList = m_pDB.FootingList;

                // i ends one past the first null slot, or at cnt + 1 when FootingList is full.
                int cnt = footingList.Length; int i;
                for(i = 1; i <= cnt; i++)
                {
                    if(footingList[i-1] == null)
                        break;
                }
                if(i <= cnt)
                    footingList[i-1] = pNewFooting;
                else
                {
                    // Existing footings keep their indices in the larger array, and the new
                    // footing takes index cnt.
                    FootingType[] footingList2 = new FootingType [cnt + 1];
                    footingList.CopyTo(footingList2, 0);
                    footingList2[cnt] = pNewFooting;
                    m_pDB.FootingList = footingList2;
                }
            }
            else 
            { 
                // A duplicate footing ID is rejected before the store or log changes.
                throw new ApplicationException("Footing ID already exists");
			}
        }

        // Logs the footing copy, or null when nothing was attempted.
        DoCreateChangeLogEntry(pNewFooting);
        return objID;
    }

    /// <summary>
    /// Stores a bearing in BearingList using the same slot-reuse-or-grow scheme as the other
    /// categories.
    /// </summary>
    public virtual int Add(IBearing obj)
    {
        BearingType pNewBearing = null;
        int objID = 0;

        if(m_pDB != null)
        {
            pNewBearing = new BearingType();
            // The cast requires BearingType model data.
            BearingTypeCopy(pNewBearing, (BearingType)obj.ObjModelData());

            objID = Convert.ToInt32(pNewBearing.ObjectID);

            MelleVik pDB = m_pDB;

            // Creates the bearing array on the first add.
            if(pDB.BearingList == null)
            {
                pDB.BearingList = new BearingType [1];
                m_pDB.BearingList[0] = pNewBearing;
            }
            else if(!BearingIDExists(obj))
            {
                BearingType[] bearingList = m_pDB.BearingList;

                // The search stops at the first null bearing slot.
                int cnt = bearingList.Length; int i;
                for(i = 1; i <= cnt; i++)
                {
                    if(bearingList[i-1] == null)
                        break;
                }
                if(i <= cnt)
                    bearingList[i-1] = pNewBearing;
                else
                {
                    // BearingList grows by one only when it has no null slot.
                    BearingType[] bearingList2 = new BearingType [cnt + 1];
                    bearingList.CopyTo(bearingList2, 0);
                    bearingList2[cnt] = pNewBearing;
                    m_pDB.BearingList = bearingList2;
                }
            }
            else
            {
                // A duplicate is rejected with no change to BearingList.
                throw new ApplicationException("Bearing ID already exists");
            }
        }

        // Logs the bearing copy.
        DoCreateChangeLogEntry(pNewBearing);
        return objID;
    }

    /// <summary>
    /// Stores a steel material in MaterialList, the base-typed array shared by every material kind
    /// handled here. The usage count starts at 1.
    /// </summary>
    public virtual int Add(ISteelMaterial obj)
    {
        SteelMaterialType pNewMaterial = null;
        int objID = 0;

        if(m_pDB != null && obj != null)
        {
            pNewMaterial = new SteelMaterialType();
            // The cast requires SteelMaterialType model data.
            SteelMaterialTypeCopy(pNewMaterial, (SteelMaterialType)obj.ObjModelData());

            objID = Convert.ToInt32(pNewMaterial.ObjectID);
            // Every new material starts at one use, with the paired Specified flag set.
            pNewMaterial.UsageCount = 1;
            pNewMaterial.UsageCountSpecified = true;

            MelleVik pDB = m_pDB;

            if(pDB.MaterialList == null)
            {
                // The array is MaterialType[], so concrete, time-dependent concrete and plain
                // materials can share it.
                pDB.MaterialList = new MaterialType [1];
                m_pDB.MaterialList[0] = pNewMaterial;
            }
            else if(!MaterialIDExists(obj))
            {
                MaterialType[] materialList = m_pDB.MaterialList;

                // The first null slot in the shared material array is reused, whichever material
                // kind left it.
                int cnt = materialList.Length; int i;
                for(i = 1; i <= cnt; i++)
                {
                    if(materialList[i-1] == null)
                        break;
                }
                if(i <= cnt)
                    materialList[i-1] = pNewMaterial;
                else
                {
                    // Grows the shared array by one when it is full.
                    MaterialType[] materialList2 = new MaterialType [cnt + 1];
                    materialList.CopyTo(materialList2, 0);
                    materialList2[cnt] = pNewMaterial;
                    m_pDB.MaterialList = materialList2;
                }
            }
            else
            {
                // A duplicate material ID stops the add before storage.
                throw new ApplicationException("Material ID already exists");
            }
        }

        // Unlike the structural overloads, the material overloads make no DoCreateChangeLogEntry
        // call.
        return objID;
    }

    /// <summary>
    /// Stores a time-dependent concrete material in the shared MaterialList, with a usage count of
    /// 1 and no change-log entry.
    /// </summary>
    public virtual int Add(ITDConcreteMaterial obj)
    {
        TDConcreteMaterialType pNewMaterial = null;
        int objID = 0;

        if(m_pDB != null && obj != null)
        {
            pNewMaterial = new TDConcreteMaterialType();
            // The cast requires TDConcreteMaterialType model data.
            TDConcreteMaterialTypeCopy(pNewMaterial, (TDConcreteMaterialType)obj.ObjModelData());

            objID = Convert.ToInt32(pNewMaterial.ObjectID);
            pNewMaterial.UsageCount = 1;
            pNewMaterial.UsageCountSpecified = true;

            MelleVik pDB = m_pDB;

            if(pDB.MaterialList == null)
            {
                // The first material of any kind creates the shared array.
                pDB.MaterialList = new MaterialType [1];
                m_pDB.MaterialList[0] = pNewMaterial;
            }
            else if(!MaterialIDExists(obj))
            {
                MaterialType[] materialList = m_pDB.MaterialList;

                // The same hole-reuse scan as the other material overloads.
                int cnt = materialList.Length; int i;
                for(i = 1; i <= cnt; i++)
                {
                    if(materialList[i-1] == null)
                        break;
                }
                if(i <= cnt)
                    materialList[i-1] = pNewMaterial;
                else
                {
                    // Existing materials keep their positions, and the new one goes at index cnt.
                    MaterialType[] materialList2 = new MaterialType [cnt + 1];
                    materialList.CopyTo(materialList2, 0);
                    materialList2[cnt] = pNewMaterial;
                    m_pDB.MaterialList = materialList2;
                }
            }
            else
            {
                // Raised before the material is stored.
                throw new ApplicationException("Material ID already exists");
            }
        }

        // Returns the ID, or 0 when m_pDB or obj was null.
        return objID;
    }

    /// <summary>
    /// Stores a concrete material in the shared MaterialList, with a usage count of 1 and no
    /// change-log entry.
    /// </summary>
    public virtual int Add(IConcreteMaterial obj)
    {
        ConcreteMaterialType pNewMaterial = null;
        int objID = 0;

        if(m_pDB != null && obj != null)
        {
            pNewMaterial = new ConcreteMaterialType();
            // The cast requires ConcreteMaterialType model data.
            ConcreteMaterialTypeCopy(pNewMaterial, (ConcreteMaterialType)obj.ObjModelData());

            objID = Convert.ToInt32(pNewMaterial.ObjectID);
            pNewMaterial.UsageCount = 1;
            pNewMaterial.UsageCountSpecified = true;

            MelleVik pDB = m_pDB;

            if(pDB.MaterialList == null)
            {
                // Creates the shared material array if it is missing.
                pDB.MaterialList = new MaterialType [1];
                m_pDB.MaterialList[0] = pNewMaterial;
            }
            else if(!MaterialIDExists(obj))
            {
                MaterialType[] materialList = m_pDB.MaterialList;

                // i stops one past the first free slot, or at cnt + 1 when the array is full.
                int cnt = materialList.Length; int i;
                for(i = 1; i <= cnt; i++)
                {
                    if(materialList[i-1] == null)
                        break;
                }
                if(i <= cnt)
                    materialList[i-1] = pNewMaterial;
                else
                {
                    // The array grows by one when no free slot exists.
                    MaterialType[] materialList2 = new MaterialType [cnt + 1];
                    materialList.CopyTo(materialList2, 0);
                    materialList2[cnt] = pNewMaterial;
                    m_pDB.MaterialList = materialList2;
                }
            }
            else
            {
                // A duplicate ID is rejected before storage.
                throw new ApplicationException("Material ID already exists");
            }
        }

        return objID;
    }

    /// <summary>
    /// Dispatches materials in the order concrete, time-dependent concrete, then steel. The first
    /// interface that matches takes the object.
    /// </summary>
    public virtual int Add(IMaterial obj)
    {
        IConcreteMaterial concreteMaterial = obj as IConcreteMaterial;
        if ( concreteMaterial != null )
            return Add( concreteMaterial );

        ITDConcreteMaterial tdConcreteMaterial = obj as ITDConcreteMaterial;
        if ( tdConcreteMaterial != null )
            return Add( tdConcreteMaterial );

        ISteelMaterial steelMaterial = obj as ISteelMaterial;
        if ( steelMaterial != null )
            return Add( steelMaterial );

        // Only materials matching none of the three specific interfaces are stored as a plain
        // MaterialType.
        MaterialType pNewMaterial = null;
        int objID = 0;

        if(m_pDB != null && obj != null)
        {
            pNewMaterial = new MaterialType();
            // The model data must be a MaterialType or a subclass of it.
            MaterialTypeCopy(pNewMaterial, (MaterialType)obj.ObjModelData());

            objID = Convert.ToInt32(pNewMaterial.ObjectID);
            // A plain material also starts with a usage count of 1.
            pNewMaterial.UsageCount = 1;
            pNewMaterial.UsageCountSpecified = true;

            MelleVik pDB = m_pDB;

            if(pDB.MaterialList == null)
            {
                // The first material of any kind creates the shared array.
                pDB.MaterialList = new MaterialType [1];
                m_pDB.MaterialList[0] = pNewMaterial;
            }
            else if(!MaterialIDExists(obj))
            {
                MaterialType[] materialList = m_pDB.MaterialList;

                // The same free-slot scan used by the other material overloads.
                int cnt = materialList.Length; int i;
                for(i = 1; i <= cnt; i++)
                {
                    if(materialList[i-1] == null)
                        break;
                }
                if(i <= cnt)
                    materialList[i-1] = pNewMaterial;
                else
                {
                    // The array grows by exactly one when it is full.
                    MaterialType[] materialList2 = new MaterialType [cnt + 1];
                    materialList.CopyTo(materialList2, 0);
                    materialList2[cnt] = pNewMaterial;
                    m_pDB.MaterialList = materialList2;
                }
            }
            else
            {
                // Thrown before insertion, so MaterialList is unchanged.
                throw new ApplicationException("Material ID already exists");
            }
        }

        // No change-log entry is written here, matching the other material overloads.
        return objID;
    }

    /// <summary>
    /// Stores a cellular concrete box cross-section in XSectionList, the base-typed array shared by
    /// the cross-section kinds handled in this file.
    /// </summary>
    public virtual int Add(IXSectionCellularConcreteBox obj)
    {
        XSectionCellularConcreteBoxType pNewXSectionCellularConcreteBox = null;
        int objID = 0;

        if(m_pDB != null)
        {
            pNewXSectionCellularConcreteBox = new XSectionCellularConcreteBoxType();
            // The cast requires XSectionCellularConcreteBoxType model data.
            XSectionCellularConcreteBoxTypeCopy(pNewXSectionCellularConcreteBox,(XSectionCellularConcreteBoxType)obj.ObjModelData());
            
            objID = Convert.ToInt32(pNewXSectionCellularConcreteBox.ObjectID);

            MelleVik pDB = m_pDB;

            if(pDB.XSectionList == null)
            {
                // The array is created as XSectionType[] so that hollow-core and MBCIP sections
                // can share it.
                pDB.XSectionList = new XSectionType [1];
                m_pDB.XSectionList[0] = pNewXSectionCellularConcreteBox;
            }
            else if(!XSectionIDExists(obj))
            {
                XSectionType[] XSectionList = m_pDB.XSectionList;

                // The first null slot in XSectionList is reused, whichever section kind left it.
                int cnt = XSectionList.Length; int i;
                for(i = 1; i <= cnt; i++)
                {
                    if(XSectionList[i-1] == null)
                        break;
                }
                if(i <= cnt)
                    XSectionList[i-1] = pNewXSectionCellularConcreteBox;
                else
                {
                    // The array grows by one only when it has no hole.
                    XSectionType[] XSectionList2 = new XSectionType [cnt + 1];
                    XSectionList.CopyTo(XSectionList2, 0);
                    XSectionList2[cnt] = pNewXSectionCellularConcreteBox;
                    m_pDB.XSectionList = XSectionList2;
                }
            }
            else
            {
                // A duplicate section ID is rejected before storage and logging.
                throw new ApplicationException("XSection ID already exists");
            }
        }

        // Logs the cellular box section copy.
        DoCreateChangeLogEntry(pNewXSectionCellularConcreteBox);
        return objID;
    }

    /// <summary>
    /// Stores a hollow-core cross-section in the shared XSectionList.
    /// </summary>
    public virtual int Add(IXSectionHollowCore obj)
    {
        XSectionHollowCoreType pNewXSectionHollowCore = null;
        int objID = 0;

        if(m_pDB != null)
        {
            pNewXSectionHollowCore = new XSectionHollowCoreType();
            // The cast requires XSectionHollowCoreType model data.
            XSectionHollowCoreTypeCopy(pNewXSectionHollowCore,(XSectionHollowCoreType)obj.ObjModelData());

            objID = Convert.ToInt32(pNewXSectionHollowCore.ObjectID);

            MelleVik pDB = m_pDB;

            if(pDB.XSectionList == null)
            {
                // The first section of any kind creates the shared array.
                pDB.XSectionList = new XSectionType [1];
                m_pDB.XSectionList[0] = pNewXSectionHollowCore;
            }
            else if(!XSectionIDExists(obj))
            {
                XSectionType[] XSectionList = m_pDB.XSectionList;

                // Example: with [s0, null], the loop breaks at i = 2 and the hollow-core section
                // fills index 1.
                int cnt = XSectionList.Length; int i;
                for(i = 1; i <= cnt; i++)
                {
                    if(XSectionList[i-1] == null)
                        break;
                }
                if(i <= cnt)
                    XSectionList[i-1] = pNewXSectionHollowCore;
                else
                {
                    // Full array: its references are copied into one that is one element longer,
                    // and the new section goes at index cnt.
                    XSectionType[] XSectionList2 = new XSectionType [cnt + 1];
                    XSectionList.CopyTo(XSectionList2, 0);
                    XSectionList2[cnt] = pNewXSectionHollowCore;
                    m_pDB.XSectionList = XSectionList2;
                }
            }
            else
            {
                // Thrown before insertion, so XSectionList is unchanged.
                throw new ApplicationException("XSection ID already exists");
            }
        }

        // Logs the hollow-core section copy.
        DoCreateChangeLogEntry(pNewXSectionHollowCore);
        return objID;
    }

    /// <summary>
    /// Stores an MBCIP cross-section in the shared XSectionList.
    /// </summary>
    public virtual int Add(IXSectionMBCIP obj)
    {
        XSectionMBCIPType pNewXSectionMBCIP = null;
        int objID = 0;

        if(m_pDB != null)
        {
            pNewXSectionMBCIP = new XSectionMBCIPType();
            // The cast requires XSectionMBCIPType model data.
            XSectionMBCIPTypeCopy(pNewXSectionMBCIP,(XSectionMBCIPType)obj.ObjModelData());

            objID = Convert.ToInt32(pNewXSectionMBCIP.ObjectID);

            MelleVik pDB = m_pDB;

            if(pDB.XSectionList == null)
            {
                // Creates the shared section array on the first add of any section kind.
                pDB.XSectionList = new XSectionType [1];
                m_pDB.XSectionList[0] = pNewXSectionMBCIP;
            }
            else if(!XSectionIDExists(obj))
            {
                XSectionType[] XSectionList = m_pDB.XSectionList;

                // The same first-null-slot scan as the other section overloads.
                int cnt = XSectionList.Length; int i;
                for(i = 1; i <= cnt; i++)
                {
                    if(XSectionList[i-1] == null)
                        break;
                }
                if(i <= cnt)
                    XSectionList[i-1] = pNewXSectionMBCIP;
                else
                {
                    // The array grows by one when every slot is occupied.
                    XSectionType[] XSectionList2 = new XSectionType [cnt + 1];
                    XSectionList.CopyTo(XSectionList2, 0);
                    XSectionList2[cnt] = pNewXSectionMBCIP;
                    m_pDB.XSectionList = XSectionList2;
                }
            }
            else
            {
                // A duplicate ID leaves XSectionList unchanged.
                throw new ApplicationException("XSection ID already exists");
            }
        }

        // Logs the MBCIP section copy after a successful insert.
        DoCreateChangeLogEntry(pNewXSectionMBCIP);
        return objID;
    }

    #endregion
}
}
