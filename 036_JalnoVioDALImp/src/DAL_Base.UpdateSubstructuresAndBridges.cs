/*
 * Applies caller-supplied bridge components to the records already held in the database, matched
 * by ID, and creates and counts alignments. Each type-specific Update looks up the stored object
 * with GetID and a GetReal…ByID helper. It compares the stored and incoming model data, and only
 * when they differ calls that type's copy routine and records a change-log entry for the stored
 * data. The general overloads for columns, bents, abutments, girders, superstructures and bridges
 * test the object against their specialised interfaces in a fixed order and hand it to the
 * matching overload, handling the base type themselves only when nothing matches. All updates do
 * nothing when m_pDB or the object is null, and throw ApplicationException when the ID has no
 * stored match.
 */
using System;

namespace JalnoVio.DAL_Imp
{
    public abstract partial class DAL_Base : JalnoVio.DAL.IDAL
    {
        // Edit Compont
        public virtual void Update(JalnoVio.DAL.ICircConcCol obj)
        {
            // When m_pDB or obj is null the method returns quietly with no change and no
            // exception. Only an unknown ID is treated as an error.
            if (m_pDB != null && obj != null)
            {
                // The column is read back from the database by the ID that GetID extracts from
                // obj. It is this stored column, not obj, whose model data gets modified, so obj
                // can be a detached copy that carries the same ID.
                JalnoVio.DAL.IColumn realCol = GetRealColumnByID(GetID(obj));
                if (realCol != null)
                {
                    // If the comparison reports the two model data objects as equal, nothing is
                    // copied and no change-log entry is written, so resubmitting unchanged data
                    // leaves the log as it was. Both casts expect CircConcColType model data. A
                    // mismatched object fails at the cast, before any copying.
                    if (!((CircConcColType)realCol.ObjModelData() == (CircConcColType)obj.ObjModelData()))
                    {
                        // The copy routine receives the stored data first and the incoming data
                        // second. The log entry is written only after the copy and refers to the
                        // stored model data object.
                        CircConcColTypeCopy((CircConcColType)realCol.ObjModelData(), (CircConcColType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realCol.ObjModelData());
                    }
                }
                else
                {
                    // Reached only when a database is present and obj is non-null but no stored
                    // column has that ID.
                    throw new System.ApplicationException("Column ID does not exist");
                }
            }
            return;
        }

        /// <summary>
        /// Follows the same lookup, compare, copy and log sequence as the circular column overload,
        /// with RectFilletConcColType model data and the column lookup.
        /// </summary>
        public virtual void Update(JalnoVio.DAL.IRectFilletConcCol obj)
        {
            if (m_pDB != null && obj != null)
            {
                JalnoVio.DAL.IColumn realCol = GetRealColumnByID(GetID(obj));
                if (realCol != null)
                {
                    if (!((RectFilletConcColType)realCol.ObjModelData() == (RectFilletConcColType)obj.ObjModelData()))
                    {
                        RectFilletConcColTypeCopy((RectFilletConcColType)realCol.ObjModelData(), (RectFilletConcColType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realCol.ObjModelData());
                    }
                }
                else
                {
                    throw new System.ApplicationException("Column ID does not exist");
                }
            }
            return;
        }

        /// <summary>
        /// Same sequence for a concrete column. It also uses the column lookup, so all column kinds
        /// share one ID space in GetRealColumnByID.
        /// </summary>
        public virtual void Update(JalnoVio.DAL.IConcreteColumn obj)
        {
            if (m_pDB != null && obj != null)
            {
                JalnoVio.DAL.IColumn realCol = GetRealColumnByID(GetID(obj));
                if (realCol != null)
                {
                    if (!((ConcreteColumnType)realCol.ObjModelData() == (ConcreteColumnType)obj.ObjModelData()))
                    {
                        ConcreteColumnTypeCopy((ConcreteColumnType)realCol.ObjModelData(), (ConcreteColumnType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realCol.ObjModelData());
                    }
                }
                else
                {
                    throw new System.ApplicationException("Column ID does not exist");
                }
            }
            return;
        }

        /// <summary>
        /// Entry point for any column. The object is tested against the specialised column
        /// interfaces in turn, and the first match decides which overload runs. A column matching
        /// none of them is updated here as a plain ColumnType.
        /// </summary>
        public virtual void Update(JalnoVio.DAL.IColumn obj)
        {
            JalnoVio.DAL.IColumn realObj = null;
            // IConcreteColumn is tested before every shape-specific interface. An object
            // implementing it together with a later interface is therefore handled by the
            // IConcreteColumn overload. Reordering these tests changes which copy routine runs.
            JalnoVio.DAL.IConcreteColumn colConc = obj as JalnoVio.DAL.IConcreteColumn;
            if (colConc != null)
                this.Update(colConc);
            else
            {
                JalnoVio.DAL.IRectFilletConcCol filletCol = obj as JalnoVio.DAL.IRectFilletConcCol;
                if (filletCol != null)
                    this.Update(filletCol);
                else
                {
                    JalnoVio.DAL.ICircConcCol circCol = obj as JalnoVio.DAL.ICircConcCol;
                    if (circCol != null)
                        this.Update(circCol);
                    else
                    {
                        JalnoVio.DAL.IRectConcCol rectCol = obj as JalnoVio.DAL.IRectConcCol;
                        if (rectCol != null)
                            this.Update(rectCol);
                        else
                        {
                            JalnoVio.DAL.IRectChamferConcCol chamCol = obj as JalnoVio.DAL.IRectChamferConcCol;
                            if (chamCol != null)
                                this.Update(chamCol);
                            else
                            {
                                JalnoVio.DAL.IRectBevelConcCol bevelCol = obj as JalnoVio.DAL.IRectBevelConcCol;
                                if (bevelCol != null)
                                    this.Update(bevelCol);
                                else
                                {
                                    JalnoVio.DAL.IHammerheadConcCol hhCol = obj as JalnoVio.DAL.IHammerheadConcCol;
                                    if (hhCol != null)
                                        this.Update(hhCol);
                                    else if (m_pDB != null && obj != null)
                                    {
                                        // Fallback for a column matching no specialised interface.
                                        // A null obj fails every as test and then stops at the
                                        // null check above, so it also returns without error.
                                        realObj = GetRealColumnByID(GetID(obj));
                                        if (realObj != null)
                                        {
                                            // Here both model data objects are cast only to the
                                            // base ColumnType, so ColumnTypeCopy is used instead
                                            // of a shape-specific copy.
                                            if (!((ColumnType)realObj.ObjModelData() == (ColumnType)obj.ObjModelData()))
                                            {
                                                ColumnTypeCopy((ColumnType)realObj.ObjModelData(), (ColumnType)obj.ObjModelData());
                                                DoUpdateChangeLogEntry(realObj.ObjModelData());
                                            }
                                        }
                                        else
                                        {
                                            throw new System.ApplicationException("Column ID does not exist");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

            }
            return;
        }



        /// <summary>
        /// Updates a pile bent through the bent lookup, comparing and copying DropCapBentPileType
        /// model data. Unknown IDs throw the bent error message.
        /// </summary>
        public virtual void Update(JalnoVio.DAL.IDropCapBentPile obj)
        {
            if (m_pDB != null && obj != null)
            {
                JalnoVio.DAL.IBent realBent = GetRealBentByID(GetID(obj));
                if (realBent != null)
                {
                    if (!((DropCapBentPileType)realBent.ObjModelData() == (DropCapBentPileType)obj.ObjModelData()))
                    {
                        DropCapBentPileTypeCopy((DropCapBentPileType)realBent.ObjModelData(), (DropCapBentPileType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realBent.ObjModelData());
                    }
                }
                else
                {
                    throw new System.ApplicationException("Bent ID does not exist");
                }
            }
            return;
        }

        /// <summary>
        /// Same as the pile bent overload but for DropCapBentWallType model data.
        /// </summary>
        public virtual void Update(JalnoVio.DAL.IDropCapBentWall obj)
        {
            if (m_pDB != null && obj != null)
            {
                JalnoVio.DAL.IBent realBent = GetRealBentByID(GetID(obj));
                if (realBent != null)
                {
                    if (!((DropCapBentWallType)realBent.ObjModelData() == (DropCapBentWallType)obj.ObjModelData()))
                    {
                        DropCapBentWallTypeCopy((DropCapBentWallType)realBent.ObjModelData(), (DropCapBentWallType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realBent.ObjModelData());
                    }
                }
                else
                {
                    throw new System.ApplicationException("Bent ID does not exist");
                }
            }
            return;
        }

        /// <summary>
        /// Same sequence for a drop cap bent using DropCapBentType model data. The bent dispatcher
        /// reaches it only after the wall and pile tests have failed.
        /// </summary>
        public virtual void Update(JalnoVio.DAL.IDropCapBent obj)
        {
            if (m_pDB != null && obj != null)
            {
                JalnoVio.DAL.IBent realBent = GetRealBentByID(GetID(obj));
                if (realBent != null)
                {
                    if (!((DropCapBentType)realBent.ObjModelData() == (DropCapBentType)obj.ObjModelData()))
                    {
                        DropCapBentTypeCopy((DropCapBentType)realBent.ObjModelData(), (DropCapBentType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realBent.ObjModelData());
                    }
                }
                else
                {
                    throw new System.ApplicationException("Bent ID does not exist");
                }
            }
            return;
        }

        /// <summary>
        /// Same sequence for an integral bent with IntegralBentType model data.
        /// </summary>
        public virtual void Update(JalnoVio.DAL.IIntegralBent obj)
        {
            if (m_pDB != null && obj != null)
            {
                JalnoVio.DAL.IBent realBent = GetRealBentByID(GetID(obj));
                if (realBent != null)
                {
                    if (!((IntegralBentType)realBent.ObjModelData() == (IntegralBentType)obj.ObjModelData()))
                    {
                        IntegralBentTypeCopy((IntegralBentType)realBent.ObjModelData(), (IntegralBentType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realBent.ObjModelData());
                    }
                }
                else
                {
                    throw new System.ApplicationException("Bent ID does not exist");
                }
            }
            return;
        }

        /// <summary>
        /// Dispatches a bent by testing, in order, integral, drop cap wall, drop cap pile and then
        /// plain drop cap. The earlier test wins when an object satisfies several of them, which is
        /// why the wall and pile checks come before IDropCapBent.
        /// </summary>
        public virtual void Update(JalnoVio.DAL.IBent obj)
        {
            JalnoVio.DAL.IBent realObj = null;
            JalnoVio.DAL.IIntegralBent integralBent = obj as JalnoVio.DAL.IIntegralBent;
            if (integralBent != null)
                this.Update(integralBent);
            else
            {
                JalnoVio.DAL.IDropCapBentWall dropCapBentWall = obj as JalnoVio.DAL.IDropCapBentWall;
                if (dropCapBentWall != null)
                    this.Update(dropCapBentWall);
                else
                {
                    JalnoVio.DAL.IDropCapBentPile dropCapBentPile = obj as JalnoVio.DAL.IDropCapBentPile;
                    if (dropCapBentPile != null)
                        this.Update(dropCapBentPile);
                    else
                    {
                        JalnoVio.DAL.IDropCapBent dropCapBent = obj as JalnoVio.DAL.IDropCapBent;
                        if (dropCapBent != null)
                            this.Update(dropCapBent);
                        else if (m_pDB != null && obj != null)
                        {
                            // Reached only for a non-null bent matching none of the four
                            // interfaces, which is then updated as BentType through BentTypeCopy.
                            realObj = GetRealBentByID(GetID(obj));
                            if (realObj != null)
                            {
                                if (!((BentType)realObj.ObjModelData() == (BentType)obj.ObjModelData()))
                                {
                                    BentTypeCopy((BentType)realObj.ObjModelData(), (BentType)obj.ObjModelData());
                                    DoUpdateChangeLogEntry(realObj.ObjModelData());
                                }
                            }
                            else
                            {
                                throw new System.ApplicationException("Bent ID does not exist");
                            }
                        }
                    }
                }
            }
            return;
        }


        /// <summary>
        /// Updates a diaphragm abutment through the abutment lookup, using DiaphragmAbutType model
        /// data for the comparison and the copy.
        /// </summary>
        public virtual void Update(JalnoVio.DAL.IDiaphragmAbut obj)
        {
            if (m_pDB != null && obj != null)
            {
                JalnoVio.DAL.IAbutment realAbut = GetRealAbutmentByID(GetID(obj));
                if (realAbut != null)
                {
                    if (!((DiaphragmAbutType)realAbut.ObjModelData() == (DiaphragmAbutType)obj.ObjModelData()))
                    {
                        DiaphragmAbutTypeCopy((DiaphragmAbutType)realAbut.ObjModelData(), (DiaphragmAbutType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realAbut.ObjModelData());
                    }
                }
                else
                {
                    throw new System.ApplicationException("Abutment ID does not exist");
                }
            }
            return;
        }

        /// <summary>
        /// Abutment entry point with a single specialisation. A diaphragm abutment goes to its own
        /// overload, and any other non-null abutment is compared and copied here as AbutmentType.
        /// </summary>
        public virtual void Update(JalnoVio.DAL.IAbutment obj)
        {
            JalnoVio.DAL.IAbutment realObj = null;
            JalnoVio.DAL.IDiaphragmAbut diaphragmAbut = obj as JalnoVio.DAL.IDiaphragmAbut;
            if (diaphragmAbut != null)
                this.Update(diaphragmAbut);
            else if (m_pDB != null && obj != null)
            {
                // Same lookup as the diaphragm overload, so both abutment kinds are found by ID in
                // one place.
                realObj = GetRealAbutmentByID(GetID(obj));
                if (realObj != null)
                {
                    if (!((AbutmentType)realObj.ObjModelData() == (AbutmentType)obj.ObjModelData()))
                    {
                        AbutmentTypeCopy((AbutmentType)realObj.ObjModelData(), (AbutmentType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realObj.ObjModelData());
                    }
                }
                else
                {
                    throw new System.ApplicationException("Abutment ID does not exist");
                }
            }
            return;
        }


        /// <summary>
        /// Updates a PS girder through the girder lookup, comparing and copying PSGirderType model
        /// data.
        /// </summary>
        public virtual void Update(JalnoVio.DAL.IPSGirder obj)
        {
            if (m_pDB != null && obj != null)
            {
                JalnoVio.DAL.IGirder realGirder = GetRealGirderByID(GetID(obj));
                if (realGirder != null)
                {
                    if (!((PSGirderType)realGirder.ObjModelData() == (PSGirderType)obj.ObjModelData()))
                    {
                        PSGirderTypeCopy((PSGirderType)realGirder.ObjModelData(), (PSGirderType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realGirder.ObjModelData());
                    }
                }
                else
                {
                    throw new System.ApplicationException("Girder ID does not exist");
                }
            }
            return;
        }

        /// <summary>
        /// Same sequence for a box girder with BoxgirderType model data.
        /// </summary>
        public virtual void Update(JalnoVio.DAL.IBoxgirder obj)
        {
            if (m_pDB != null && obj != null)
            {
                JalnoVio.DAL.IGirder realGirder = GetRealGirderByID(GetID(obj));
                if (realGirder != null)
                {
                    if (!((BoxgirderType)realGirder.ObjModelData() == (BoxgirderType)obj.ObjModelData()))
                    {
                        BoxgirderTypeCopy((BoxgirderType)realGirder.ObjModelData(), (BoxgirderType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realGirder.ObjModelData());
                    }
                }
                else
                {
                    throw new System.ApplicationException("Girder ID does not exist");
                }
            }
            return;
        }

        /// <summary>
        /// Girder entry point. IBoxgirder is tested before IPSGirder, and an object matching
        /// neither is updated as GirderType. A null obj passes both as tests as null and leaves
        /// through the null check.
        /// </summary>
        public virtual void Update(JalnoVio.DAL.IGirder obj)
        {
            JalnoVio.DAL.IGirder realObj = null;
            JalnoVio.DAL.IBoxgirder boxgirderObj = obj as JalnoVio.DAL.IBoxgirder;
            if (boxgirderObj != null)
                this.Update(boxgirderObj);
            else
            {
                JalnoVio.DAL.IPSGirder psObj = obj as JalnoVio.DAL.IPSGirder;
                if (psObj != null)
                    this.Update(psObj);
                else if (m_pDB != null && obj != null)
                {
                    // Fallback path that uses the same girder lookup and the base GirderTypeCopy
                    // routine.
                    realObj = GetRealGirderByID(GetID(obj));
                    if (realObj != null)
                    {
                        if (!((GirderType)realObj.ObjModelData() == (GirderType)obj.ObjModelData()))
                        {
                            GirderTypeCopy((GirderType)realObj.ObjModelData(), (GirderType)obj.ObjModelData());
                            DoUpdateChangeLogEntry(realObj.ObjModelData());
                        }
                    }
                    else
                    {
                        throw new System.ApplicationException("Girder ID does not exist");
                    }
                }
            }
            return;
        }




        /// <summary>
        /// Unlike columns or girders, this overload looks the object up with a lookup specific to
        /// the open girder superstructure type rather than a shared superstructure lookup. A stored
        /// superstructure of another kind with the same ID would therefore not be found here.
        /// </summary>
        public virtual void Update(JalnoVio.DAL.IOpenGirderSuperstructureType obj)
        {
            if (m_pDB != null && obj != null)
            {
                JalnoVio.DAL.IOpenGirderSuperstructureType realObj = GetRealOpenGirderSuperstructureTypeByID(GetID(obj));
                if (realObj != null)
                {
                    if (!((OpenGirderSuperstructureType)realObj.ObjModelData() == (OpenGirderSuperstructureType)obj.ObjModelData()))
                    {
                        OpenGirderSuperstructureTypeCopy((OpenGirderSuperstructureType)realObj.ObjModelData(), (OpenGirderSuperstructureType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realObj.ObjModelData());
                    }
                }
                else
                {
                    throw new System.ApplicationException("Superstructure ID does not exist");
                }
            }
            return;

        }

        /// <summary>
        /// Same sequence for a slab superstructure, using its own type-specific lookup and
        /// SlabSuperstructureType model data.
        /// </summary>
        public virtual void Update(JalnoVio.DAL.ISlabSuperstructure obj)
        {
            if (m_pDB != null && obj != null)
            {
                JalnoVio.DAL.ISlabSuperstructure realObj = GetRealSlabSuperstructureByID(GetID(obj));
                if (realObj != null)
                {
                    if (!((SlabSuperstructureType)realObj.ObjModelData() == (SlabSuperstructureType)obj.ObjModelData()))
                    {
                        SlabSuperstructureTypeCopy((SlabSuperstructureType)realObj.ObjModelData(), (SlabSuperstructureType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realObj.ObjModelData());
                    }
                }
                else
                {
                    throw new System.ApplicationException("Superstructure ID does not exist");
                }
            }
            return;
        }

        /// <summary>
        /// Same sequence for a box girder superstructure with its own lookup and
        /// BoxgirderSuperstructureType model data.
        /// </summary>
        public virtual void Update(JalnoVio.DAL.IBoxgirderSuperstructure obj)
        {
            if (m_pDB != null && obj != null)
            {
                JalnoVio.DAL.IBoxgirderSuperstructure realObj = GetRealBoxgirderSuperstructureByID(GetID(obj));
                if (realObj != null)
                {
                    if (!((BoxgirderSuperstructureType)realObj.ObjModelData() == (BoxgirderSuperstructureType)obj.ObjModelData()))
                    {
                        BoxgirderSuperstructureTypeCopy((BoxgirderSuperstructureType)realObj.ObjModelData(), (BoxgirderSuperstructureType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realObj.ObjModelData());
                    }
                }
                else
                {
                    throw new System.ApplicationException("Superstructure ID does not exist");
                }
            }
            return;
        }


        /// <summary>
        /// Superstructure entry point. It tests box girder, then slab, then open girder, and only a
        /// non-null object matching none of them is looked up with the general superstructure
        /// lookup and copied as SuperstructureType.
        /// </summary>
        public virtual void Update(JalnoVio.DAL.ISuperstructure obj)
        {
            JalnoVio.DAL.ISuperstructure realObj = null;

            JalnoVio.DAL.IBoxgirderSuperstructure boxgirderObj = obj as JalnoVio.DAL.IBoxgirderSuperstructure;
            if (boxgirderObj != null)
                this.Update(boxgirderObj);
            else
            {
                JalnoVio.DAL.ISlabSuperstructure slabObj = obj as JalnoVio.DAL.ISlabSuperstructure;
                if (slabObj != null)
                    this.Update(slabObj);
                else
                {
                    JalnoVio.DAL.IOpenGirderSuperstructureType openGirderObj = obj as JalnoVio.DAL.IOpenGirderSuperstructureType;
                    if (openGirderObj != null)
                        this.Update(openGirderObj);
                    else if (m_pDB != null && obj != null)
                    {

                        // The general GetRealSuperstructureByID is used only on this fallback
                        // path. The specialised overloads above each use their own lookup.
                        realObj = GetRealSuperstructureByID(GetID(obj));
                        if (realObj != null)
                        {
                            // Both model data objects must be SuperstructureType here. An object
                            // that reached this branch with other model data would fail at the
                            // cast.
                            if (!((SuperstructureType)realObj.ObjModelData() == (SuperstructureType)obj.ObjModelData()))
                            {
                                SuperstructureTypeCopy((SuperstructureType)realObj.ObjModelData(), (SuperstructureType)obj.ObjModelData());
                                DoUpdateChangeLogEntry(realObj.ObjModelData());
                            }
                        }
                        else
                        {
                            throw new System.ApplicationException("Superstructure ID does not exist");
                        }
                    }
                }
            }
            return;
        }


        /// <summary>
        /// Updates an open girder bridge through its type-specific bridge lookup, comparing and
        /// copying OpenGirderBridgeType model data.
        /// </summary>
        public virtual void Update(JalnoVio.DAL.IOpenGirderBridge obj)
        {
            if (m_pDB != null && obj != null)
            {
                JalnoVio.DAL.IOpenGirderBridge realObj = GetRealOpenGirderBridgeByID(GetID(obj));
                if (realObj != null)
                {
                    if (!((OpenGirderBridgeType)realObj.ObjModelData() == (OpenGirderBridgeType)obj.ObjModelData()))
                    {
                        OpenGirderBridgeTypeCopy((OpenGirderBridgeType)realObj.ObjModelData(), (OpenGirderBridgeType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realObj.ObjModelData());
                    }
                }
                else
                {
                    throw new System.ApplicationException("Bridge ID does not exist");
                }
            }
            return;
        }

        /// <summary>
        /// Same sequence for a box girder bridge with BoxgirderBridgeType model data and its own
        /// lookup.
        /// </summary>
        public virtual void Update(JalnoVio.DAL.IBoxgirderBridge obj)
        {
            if (m_pDB != null && obj != null)
            {
                JalnoVio.DAL.IBoxgirderBridge realObj = GetRealBoxgirderBridgeByID(GetID(obj));
                if (realObj != null)
                {
                    if (!((BoxgirderBridgeType)realObj.ObjModelData() == (BoxgirderBridgeType)obj.ObjModelData()))
                    {
                        BoxgirderBridgeTypeCopy((BoxgirderBridgeType)realObj.ObjModelData(), (BoxgirderBridgeType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realObj.ObjModelData());
                    }
                }
                else
                {
                    throw new System.ApplicationException("Bridge ID does not exist");
                }
            }
            return;
        }

        /// <summary>
        /// Bridge entry point. It tests box girder before open girder and falls back to the general
        /// bridge lookup and BridgeTypeCopy for any other non-null bridge.
        /// </summary>
        public virtual void Update(JalnoVio.DAL.IBridge obj)
        {
            JalnoVio.DAL.IBridge realObj = null;
            JalnoVio.DAL.IBoxgirderBridge boxgirderObj = obj as JalnoVio.DAL.IBoxgirderBridge;
            if (boxgirderObj != null)
                this.Update(boxgirderObj);
            else
            {
                JalnoVio.DAL.IOpenGirderBridge openGirderObj = obj as JalnoVio.DAL.IOpenGirderBridge;
                if (openGirderObj != null)
                    this.Update(openGirderObj);
                else if (m_pDB != null && obj != null)
                {

                    // General lookup used only when neither bridge specialisation matched.
                    realObj = GetRealBridgeByID(GetID(obj));
                    if (realObj != null)
                    {
                        if (!((BridgeType)realObj.ObjModelData() == (BridgeType)obj.ObjModelData()))
                        {
                            BridgeTypeCopy((BridgeType)realObj.ObjModelData(), (BridgeType)obj.ObjModelData());
                            DoUpdateChangeLogEntry(realObj.ObjModelData());
                        }
                    }
                    else
                    {
                        throw new System.ApplicationException("Bridge ID does not exist");
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Updates a roadway by ID. There is no dispatcher for it, so RoadwayType model data is
        /// always used directly.
        /// </summary>
        public virtual void Update(JalnoVio.DAL.IRoadway obj)
        {
            if (m_pDB != null && obj != null)
            {
                JalnoVio.DAL.IRoadway realObj = GetRealRoadwayByID(GetID(obj));
                if (realObj != null)
                {
                    if (!((RoadwayType)realObj.ObjModelData() == (RoadwayType)obj.ObjModelData()))
                    {
                        RoadwayTypeCopy((RoadwayType)realObj.ObjModelData(), (RoadwayType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realObj.ObjModelData());
                    }
                }
                else
                {
                    throw new System.ApplicationException("Roadway ID does not exist");
                }
            }
            return;
        }

        /// <summary>
        /// Same lookup, compare, copy and log sequence for a roadway cross section with
        /// RdwyCrossSectType model data.
        /// </summary>
        public virtual void Update(JalnoVio.DAL.IRdwyCrossSect obj)
        {
            if (m_pDB != null && obj != null)
            {
                JalnoVio.DAL.IRdwyCrossSect realObj = GetRealRdwyCrossSectByID(GetID(obj));
                if (realObj != null)
                {
                    if (!((RdwyCrossSectType)realObj.ObjModelData() == (RdwyCrossSectType)obj.ObjModelData()))
                    {
                        RdwyCrossSectTypeCopy((RdwyCrossSectType)realObj.ObjModelData(), (RdwyCrossSectType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realObj.ObjModelData());
                    }
                }
                else
                {
                    throw new System.ApplicationException("Rdwy Cross Section ID does not exist");
                }
            }
            return;
        }

        /// <summary>
        /// Same sequence for a profile with ProfileType model data. Unknown IDs throw the profile
        /// error message.
        /// </summary>
        public virtual void Update(JalnoVio.DAL.IProfile obj)
        {
            if (m_pDB != null && obj != null)
            {
                JalnoVio.DAL.IProfile realObj = GetRealProfileByID(GetID(obj));
                if (realObj != null)
                {
                    if (!((ProfileType)realObj.ObjModelData() == (ProfileType)obj.ObjModelData()))
                    {
                        ProfileTypeCopy((ProfileType)realObj.ObjModelData(), (ProfileType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realObj.ObjModelData());
                    }
                }
                else
                {
                    throw new System.ApplicationException("Profile ID does not exist");
                }
            }
            return;
        }

        /// <summary>
        /// Same sequence for an alignment with AlignmentType model data.
        /// </summary>
        public virtual void Update(JalnoVio.DAL.IAlignment obj)
        {
            if (m_pDB != null && obj != null)
            {
                JalnoVio.DAL.IAlignment realObj = GetRealAlignmentByID(GetID(obj));
                if (realObj != null)
                {
                    if (!((AlignmentType)realObj.ObjModelData() == (AlignmentType)obj.ObjModelData()))
                    {
                        AlignmentTypeCopy((AlignmentType)realObj.ObjModelData(), (AlignmentType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realObj.ObjModelData());
                    }
                }
                else
                {
                    throw new System.ApplicationException("Alignement ID does not exist");
                }
            }
            return;
        }

        /// <summary>
        /// Same sequence for project info with ProjectInfoType model data, looked up by the ID from
        /// GetID like every other component.
        /// </summary>
        public virtual void Update(JalnoVio.DAL.IProjectInfo obj)
        {
            if (m_pDB != null && obj != null)
            {
                JalnoVio.DAL.IProjectInfo realObj = GetRealProjectInfoByID(GetID(obj));
                if (realObj != null)
                {
                    if (!((ProjectInfoType)realObj.ObjModelData() == (ProjectInfoType)obj.ObjModelData()))
                    {
                        ProjectInfoTypeCopy((ProjectInfoType)realObj.ObjModelData(), (ProjectInfoType)obj.ObjModelData());
                        DoUpdateChangeLogEntry(realObj.ObjModelData());
                    }
                }
                else
                {
                    throw new System.ApplicationException("ProjectInfo ID does not exist");
                }
            }
            return;
        }


        // Routines to Create Components

        public virtual JalnoVio.DAL.IAlignment CreateAlignment()
        {
            JalnoVio.DAL.IAlignment obj;
            // The component factory receives this DAL and the current m_LengthUnits, so the new
            // alignment is built with whatever length units are set at the time of the call.
            obj = this.pCompFac.CreateAlignment(this, m_LengthUnits);
            // The new alignment is passed to ID before it is returned to the caller.
            this.ID(obj);
            return obj;
        }

        public virtual int NumberOfAlignments()
        {
            // The count starts at zero and stays zero when there is no database or no alignment
            // list, so the method never throws for those cases.
            int total = 0;
            MelleVik ldm = this.m_pDB;
            if (ldm != null)
            {
                // The list is read once into a local, and the count reflects that array at that
                // moment.
                AlignmentType[] aligArr = ldm.AlignmentList;
                if (aligArr != null)
                {
                    int length = aligArr.Length;
                    // The loop runs i from 1 to Length and reads index i - 1, which covers every
                    // element exactly once. Only non-null entries are counted. For a list of {a,
                    // null, b}, Length is 3 and the result is 2.
                    for (int i = 1; i <= length; i++)
                    {
                        if (aligArr[i - 1] != null)
                        {
                            total++;
                        }
                    }
                }
            }
            return total;
        }
    }
}
