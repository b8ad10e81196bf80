/*
 * Brings stored model objects in the data layer into line with objects passed in by callers:
 * cross-section crash barriers, wearing surfaces, footpaths, crash barriers, load combinations,
 * component loads and axles. Every typed overload follows the same sequence: return quietly if no
 * database is open or the argument is null, then fetch the stored instance by the argument's ID,
 * and throw if none is found. If the two model data objects already compare equal it returns;
 * otherwise it copies between them and writes a change-log entry for the stored one. The
 * load-combination and component-load overloads first test the argument's runtime type and forward
 * to a typed overload, using their own generic path only when nothing matched.
 */
using System;

namespace JalnoVio.DAL_Imp
{
    public abstract partial class DAL_Base : JalnoVio.DAL.IDAL
    {
        #region Update Methods

        /// <summary>
        /// The stored entry is fetched through the general cross-section lookup and its model data
        /// is then cast to XSectionCrashBarrierType, so an ID that belongs to a cross-section of
        /// another kind throws InvalidCastException before anything is copied or logged.
        /// </summary>
        public virtual void Update(JalnoVio.DAL.IXSectionCrashBarrier obj)
        {
            // With no open database there is nothing to update against, so the call returns
            // without error and the caller gets no signal that nothing happened; every overload
            // starts with this guard.
            if (m_pDB == null) return;
            // A null argument is likewise ignored silently rather than rejected.
            if (obj == null) return;

            // Only the ID is taken from the argument; all later changes land on the instance this
            // lookup returns, not on the object the caller passed.
            DAL.IXSection db_Data = GetRealXSectionByID(GetID(obj));

            // An unknown ID is treated differently from a null argument or a missing database: it
            // throws ApplicationException instead of returning quietly.
            if (db_Data == null)
            {
                throw new System.ApplicationException("XSection ID does not exist");
            }

            // When the stored and incoming model data already compare equal, the method returns
            // before the copy and before logging, so saving an unchanged object adds no change-log
            // entry.
            if (XSectionCrashBarrierType_op_Equality(((XSectionCrashBarrierType)db_Data.ObjModelData()), ((XSectionCrashBarrierType)obj.ObjModelData()))) return;
            // The copy helper receives the stored model data as its first argument and the
            // incoming data as its second, and it runs before the change-log call below.
            XSectionCrashBarrierTypeCopy(((XSectionCrashBarrierType)db_Data.ObjModelData()), ((XSectionCrashBarrierType)obj.ObjModelData()));

            // The model data of the stored object, not that of the argument, is what is handed to
            // the change log.
            DoUpdateChangeLogEntry(
                db_Data.ObjModelData()
                );
        }

        /// <summary>
        /// Same sequence as the cross-section overload, but the lookup returns IWearingSurface
        /// directly; the casts to WearingSurfaceType throw InvalidCastException if either model
        /// data object is of another type.
        /// </summary>
        public virtual void Update(DAL.IWearingSurface obj)
        {
            if (m_pDB == null) return;
            if (obj == null) return;

            DAL.IWearingSurface db_Data = GetRealWearingSurfaceByID(GetID(obj));

            if (db_Data == null)
            {
                throw new System.ApplicationException("WearingSurface ID does not exist");
            }

            if (WearingSurfaceType_op_Equality(((WearingSurfaceType)db_Data.ObjModelData()), ((WearingSurfaceType)obj.ObjModelData()))) return;
            WearingSurfaceTypeCopy(((WearingSurfaceType)db_Data.ObjModelData()), ((WearingSurfaceType)obj.ObjModelData()));

            DoUpdateChangeLogEntry(
                db_Data.ObjModelData()
                );
        }

        /// <summary>
        /// Footpaths follow the same guard, lookup, compare, copy and log sequence, keyed by the
        /// footpath's own ID lookup.
        /// </summary>
        public virtual void Update(JalnoVio.DAL.IFootPath obj)
        {
            if (m_pDB == null) return;
            if (obj == null) return;

            DAL.IFootPath db_Data = GetRealFootPathByID(GetID(obj));

            if (db_Data == null)
            {
                throw new System.ApplicationException("FootPath ID does not exist");
            }

            if (FootPathType_op_Equality(((FootPathType)db_Data.ObjModelData()), ((FootPathType)obj.ObjModelData()))) return;
            FootPathTypeCopy(((FootPathType)db_Data.ObjModelData()), ((FootPathType)obj.ObjModelData()));

            DoUpdateChangeLogEntry(
                db_Data.ObjModelData()
                );
        }

        /// <summary>
        /// Unlike the cross-section crash barrier overload, this one resolves the ID through the
        /// dedicated crash-barrier lookup, so the two overloads read from different stores of
        /// objects.
        /// </summary>
        public virtual void Update(JalnoVio.DAL.ICrashBarrier obj)
        {
            if (m_pDB == null) return;
            if (obj == null) return;

            DAL.ICrashBarrier db_Data = GetRealCrashBarrierByID(GetID(obj));

            if (db_Data == null)
            {
                throw new System.ApplicationException("CrashBarrier ID does not exist");
            }

            if (CrashBarrierType_op_Equality(((CrashBarrierType)db_Data.ObjModelData()), ((CrashBarrierType)obj.ObjModelData()))) return;
            CrashBarrierTypeCopy(((CrashBarrierType)db_Data.ObjModelData()), ((CrashBarrierType)obj.ObjModelData()));

            DoUpdateChangeLogEntry(
                db_Data.ObjModelData()
                );
        }

        /// <summary>
        /// The not-found message is shared with the other load-combination overloads, so the text
        /// alone does not tell which combination kind failed; the stack trace does.
        /// </summary>
        public virtual void Update(DAL.ILimitStateLFComb obj)
        {
            if (m_pDB == null) return;
            if (obj == null) return;

            DAL.ILimitStateLFComb db_Data = GetRealLimitStateLFCombByID(GetID(obj));

            if (db_Data == null)
            {
                throw new System.ApplicationException("LoadCombination ID does not exist");
            }

            if (LimitStateLFCombType_op_Equality(((LimitStateLFCombType)db_Data.ObjModelData()), ((LimitStateLFCombType)obj.ObjModelData()))) return;
            LimitStateLFCombTypeCopy(((LimitStateLFCombType)db_Data.ObjModelData()), ((LimitStateLFCombType)obj.ObjModelData()));

            DoUpdateChangeLogEntry(
                db_Data.ObjModelData()
                );
        }

        /// <summary>
        /// Resolved through the LRF rating lookup; an equal model data object means no copy and no
        /// log entry.
        /// </summary>
        public virtual void Update(DAL.ILRFRatingComb obj)
        {
            if (m_pDB == null) return;
            if (obj == null) return;

            DAL.ILRFRatingComb db_Data = GetRealLRFRatingCombByID(GetID(obj));

            if (db_Data == null)
            {
                throw new System.ApplicationException("LoadCombination ID does not exist");
            }

            if (LRFRatingCombType_op_Equality(((LRFRatingCombType)db_Data.ObjModelData()), ((LRFRatingCombType)obj.ObjModelData()))) return;
            LRFRatingCombTypeCopy(((LRFRatingCombType)db_Data.ObjModelData()), ((LRFRatingCombType)obj.ObjModelData()));

            DoUpdateChangeLogEntry(
                db_Data.ObjModelData()
                );
        }

        /// <summary>
        /// Resolved through the LFD rating lookup, with the same equality short-circuit before
        /// copying.
        /// </summary>
        public virtual void Update(DAL.ILFDRatingComb obj)
        {
            if (m_pDB == null) return;
            if (obj == null) return;

            DAL.ILFDRatingComb db_Data = GetRealLFDRatingCombByID(GetID(obj));

            if (db_Data == null)
            {
                throw new System.ApplicationException("LoadCombination ID does not exist");
            }

            if (LFDRatingCombType_op_Equality(((LFDRatingCombType)db_Data.ObjModelData()), ((LFDRatingCombType)obj.ObjModelData()))) return;
            LFDRatingCombTypeCopy(((LFDRatingCombType)db_Data.ObjModelData()), ((LFDRatingCombType)obj.ObjModelData()));

            DoUpdateChangeLogEntry(
                db_Data.ObjModelData()
                );
        }

        /// <summary>
        /// Grouped combinations are resolved through their own lookup; the generic load-combination
        /// overload forwards here first when the argument implements IGroupedLFComb.
        /// </summary>
        public virtual void Update(DAL.IGroupedLFComb obj)
        {
            if (m_pDB == null) return;
            if (obj == null) return;

            DAL.IGroupedLFComb db_Data = GetRealGroupedLFCombByID(GetID(obj));

            if (db_Data == null)
            {
                throw new System.ApplicationException("LoadCombination ID does not exist");
            }

            if (GroupedLFCombType_op_Equality(((GroupedLFCombType)db_Data.ObjModelData()), ((GroupedLFCombType)obj.ObjModelData()))) return;
            GroupedLFCombTypeCopy(((GroupedLFCombType)db_Data.ObjModelData()), ((GroupedLFCombType)obj.ObjModelData()));

            DoUpdateChangeLogEntry(
                db_Data.ObjModelData()
                );
        }

        /// <summary>
        /// The four type tests run in a fixed order and the first match wins. For example, an
        /// object implementing both IGroupedLFComb and ILimitStateLFComb goes to the grouped
        /// overload because that test comes first. Reordering the tests changes which overload,
        /// lookup and copy helper handle such objects.
        /// </summary>
        public virtual void Update(JalnoVio.DAL.ILoadCombination obj)
        {
            // The is test is false for null, so a null argument skips every branch and falls
            // through to the null guard further down.
            if (obj is DAL.IGroupedLFComb)
            {
                Update((DAL.IGroupedLFComb)obj);
                return;
            }

            if (obj is DAL.ILFDRatingComb)
            {
                Update((DAL.ILFDRatingComb)obj);
                return;
            }

            if (obj is DAL.ILRFRatingComb)
            {
                Update((DAL.ILRFRatingComb)obj);
                return;
            }

            if (obj is DAL.ILimitStateLFComb)
            {
                Update((DAL.ILimitStateLFComb)obj);
                return;
            }

            // These guards are reached only when none of the four typed tests matched; the
            // forwarded calls make the same checks inside their own overloads.
            if (m_pDB == null) return;
            if (obj == null) return;

            // Fallback for combinations of none of the four tested kinds, resolved through the
            // general load-combination lookup.
            DAL.ILoadCombination db_Data = GetRealLoadCombinationByID(GetID(obj));

            if (db_Data == null)
            {
                throw new System.ApplicationException("LoadCombination ID does not exist");
            }

            // Both model data objects are cast to LoadCombinationType here; a model data object of
            // another type makes the cast throw InvalidCastException.
            if (LoadCombinationType_op_Equality(((LoadCombinationType)db_Data.ObjModelData()), ((LoadCombinationType)obj.ObjModelData()))) return;
            LoadCombinationTypeCopy(((LoadCombinationType)db_Data.ObjModelData()), ((LoadCombinationType)obj.ObjModelData()));

            DoUpdateChangeLogEntry(
                db_Data.ObjModelData()
                );
        }

        /// <summary>
        /// The not-found message "Component Load ID does not exist" is shared by this overload and
        /// several other component-load overloads in this class, so the message does not name the
        /// specific load kind.
        /// </summary>
        public virtual void Update(DAL.ITempGradientLoad obj)
        {
            if (m_pDB == null) return;
            if (obj == null) return;

            DAL.ITempGradientLoad db_Data = GetRealTempGradientLoadByID(GetID(obj));

            if (db_Data == null)
            {
                throw new System.ApplicationException("Component Load ID does not exist");
            }

            if (TempGradientLoadType_op_Equality(((TempGradientLoadType)db_Data.ObjModelData()), ((TempGradientLoadType)obj.ObjModelData()))) return;
            TempGradientLoadTypeCopy(((TempGradientLoadType)db_Data.ObjModelData()), ((TempGradientLoadType)obj.ObjModelData()));

            DoUpdateChangeLogEntry(
                db_Data.ObjModelData()
                );
        }

        /// <summary>
        /// Uniform temperature loads go through their own lookup and copy helper; the
        /// component-load dispatcher tests for this interface before the gradient and general
        /// temperature interfaces.
        /// </summary>
        public virtual void Update(DAL.ITempUniformLoad obj)
        {
            if (m_pDB == null) return;
            if (obj == null) return;

            DAL.ITempUniformLoad db_Data = GetRealTempUniformLoadByID(GetID(obj));

            if (db_Data == null)
            {
                throw new System.ApplicationException("Component Load ID does not exist");
            }

            if (TempUniformLoadType_op_Equality(((TempUniformLoadType)db_Data.ObjModelData()), ((TempUniformLoadType)obj.ObjModelData()))) return;
            TempUniformLoadTypeCopy(((TempUniformLoadType)db_Data.ObjModelData()), ((TempUniformLoadType)obj.ObjModelData()));

            DoUpdateChangeLogEntry(
                db_Data.ObjModelData()
                );
        }

        /// <summary>
        /// The general temperature load overload; the component-load dispatcher forwards here only
        /// when the uniform and gradient tests did not match.
        /// </summary>
        public virtual void Update(DAL.ITemperatureLoad obj)
        {
            if (m_pDB == null) return;
            if (obj == null) return;

            DAL.ITemperatureLoad db_Data = GetRealTemperatureLoadByID(GetID(obj));

            if (db_Data == null)
            {
                throw new System.ApplicationException("Component Load ID does not exist");
            }

            if (TemperatureLoadType_op_Equality(((TemperatureLoadType)db_Data.ObjModelData()), ((TemperatureLoadType)obj.ObjModelData()))) return;
            TemperatureLoadTypeCopy(((TemperatureLoadType)db_Data.ObjModelData()), ((TemperatureLoadType)obj.ObjModelData()));

            DoUpdateChangeLogEntry(
                db_Data.ObjModelData()
                );
        }

        /// <summary>
        /// Shrinkage loads follow the standard sequence; the dispatcher tests for them before any
        /// of the temperature interfaces.
        /// </summary>
        public virtual void Update(DAL.IShrinkageTL obj)
        {
            if (m_pDB == null) return;
            if (obj == null) return;

            DAL.IShrinkageTL db_Data = GetRealShrinkageTLByID(GetID(obj));

            if (db_Data == null)
            {
                throw new System.ApplicationException("Component Load ID does not exist");
            }

            if (ShrinkageTLType_op_Equality(((ShrinkageTLType)db_Data.ObjModelData()), ((ShrinkageTLType)obj.ObjModelData()))) return;
            ShrinkageTLTypeCopy(((ShrinkageTLType)db_Data.ObjModelData()), ((ShrinkageTLType)obj.ObjModelData()));

            DoUpdateChangeLogEntry(
                db_Data.ObjModelData()
                );
        }

        /// <summary>
        /// Vehicular loads are resolved through their own lookup; the dispatcher tests for them
        /// after pedestrian loads and before the general live-load interface.
        /// </summary>
        public virtual void Update(DAL.IVehicularLoad obj)
        {
            if (m_pDB == null) return;
            if (obj == null) return;

            DAL.IVehicularLoad db_Data = GetRealVehicularLoadByID(GetID(obj));

            if (db_Data == null)
            {
                throw new System.ApplicationException("Component Load ID does not exist");
            }

            if (VehicularLoadType_op_Equality(((VehicularLoadType)db_Data.ObjModelData()), ((VehicularLoadType)obj.ObjModelData()))) return;
            VehicularLoadTypeCopy(((VehicularLoadType)db_Data.ObjModelData()), ((VehicularLoadType)obj.ObjModelData()));

            DoUpdateChangeLogEntry(
                db_Data.ObjModelData()
                );
        }

        /// <summary>
        /// Pedestrian loads come first among the live-load-related tests in the component-load
        /// dispatcher.
        /// </summary>
        public virtual void Update(DAL.IPedestrianLoad obj)
        {
            if (m_pDB == null) return;
            if (obj == null) return;

            DAL.IPedestrianLoad db_Data = GetRealPedestrianLoadByID(GetID(obj));

            if (db_Data == null)
            {
                throw new System.ApplicationException("Component Load ID does not exist");
            }

            if (PedestrianLoadType_op_Equality(((PedestrianLoadType)db_Data.ObjModelData()), ((PedestrianLoadType)obj.ObjModelData()))) return;
            PedestrianLoadTypeCopy(((PedestrianLoadType)db_Data.ObjModelData()), ((PedestrianLoadType)obj.ObjModelData()));

            DoUpdateChangeLogEntry(
                db_Data.ObjModelData()
                );
        }

        /// <summary>
        /// General live loads are reached from the dispatcher only when the pedestrian and
        /// vehicular tests did not match.
        /// </summary>
        public virtual void Update(DAL.ILiveLoad obj)
        {
            if (m_pDB == null) return;
            if (obj == null) return;

            DAL.ILiveLoad db_Data = GetRealLiveLoadByID(GetID(obj));

            if (db_Data == null)
            {
                throw new System.ApplicationException("Component Load ID does not exist");
            }

            if (LiveLoadType_op_Equality(((LiveLoadType)db_Data.ObjModelData()), ((LiveLoadType)obj.ObjModelData()))) return;
            LiveLoadTypeCopy(((LiveLoadType)db_Data.ObjModelData()), ((LiveLoadType)obj.ObjModelData()));

            DoUpdateChangeLogEntry(
                db_Data.ObjModelData()
                );
        }

        /// <summary>
        /// Transient loads are the last interface the component-load dispatcher tests before its
        /// generic fallback.
        /// </summary>
        public virtual void Update(DAL.ITransientLoad obj)
        {
            if (m_pDB == null) return;
            if (obj == null) return;

            DAL.ITransientLoad db_Data = GetRealTransientLoadByID(GetID(obj));

            if (db_Data == null)
            {
                throw new System.ApplicationException("Component Load ID does not exist");
            }

            if (TransientLoadType_op_Equality(((TransientLoadType)db_Data.ObjModelData()), ((TransientLoadType)obj.ObjModelData()))) return;
            TransientLoadTypeCopy(((TransientLoadType)db_Data.ObjModelData()), ((TransientLoadType)obj.ObjModelData()));

            DoUpdateChangeLogEntry(
                db_Data.ObjModelData()
                );
        }

        /// <summary>
        /// This overload has its own not-found message, unlike the load overloads that share the
        /// component-load message.
        /// </summary>
        public virtual void Update(DAL.IPrestressPL obj)
        {
            if (m_pDB == null) return;
            if (obj == null) return;

            DAL.IPrestressPL db_Data = GetRealPrestressPLByID(GetID(obj));

            if (db_Data == null)
            {
                throw new System.ApplicationException("Prestress Permanent Load ID does not exist");
            }

            if (PrestressPLType_op_Equality(((PrestressPLType)db_Data.ObjModelData()), ((PrestressPLType)obj.ObjModelData()))) return;
            PrestressPLTypeCopy(((PrestressPLType)db_Data.ObjModelData()), ((PrestressPLType)obj.ObjModelData()));

            DoUpdateChangeLogEntry(
                db_Data.ObjModelData()
                );
        }

        /// <summary>
        /// Diaphragm dead loads are tested in the dispatcher ahead of the general dead-load
        /// interface, so an object implementing both is handled here.
        /// </summary>
        public virtual void Update(DAL.IDiaphragmDL obj)
        {
            if (m_pDB == null) return;
            if (obj == null) return;

            DAL.IDiaphragmDL db_Data = GetRealDiaphragmDLByID(GetID(obj));

            if (db_Data == null)
            {
                throw new System.ApplicationException("Diaphragm Dead Load ID does not exist");
            }

            if (DiaphragmDLType_op_Equality(((DiaphragmDLType)db_Data.ObjModelData()), ((DiaphragmDLType)obj.ObjModelData()))) return;
            DiaphragmDLTypeCopy(((DiaphragmDLType)db_Data.ObjModelData()), ((DiaphragmDLType)obj.ObjModelData()));

            DoUpdateChangeLogEntry(
                db_Data.ObjModelData()
                );
        }

        /// <summary>
        /// Wear-surface dead loads use their own lookup, copy helper and not-found message.
        /// </summary>
        public virtual void Update(DAL.IWearSurfDL obj)
        {
            if (m_pDB == null) return;
            if (obj == null) return;

            DAL.IWearSurfDL db_Data = GetRealWearSurfDLByID(GetID(obj));

            if (db_Data == null)
            {
                throw new System.ApplicationException("Wear Surface Dead Load ID does not exist");
            }

            if (WearSurfDLType_op_Equality(((WearSurfDLType)db_Data.ObjModelData()), ((WearSurfDLType)obj.ObjModelData()))) return;
            WearSurfDLTypeCopy(((WearSurfDLType)db_Data.ObjModelData()), ((WearSurfDLType)obj.ObjModelData()));

            DoUpdateChangeLogEntry(
                db_Data.ObjModelData()
                );
        }

        /// <summary>
        /// Resolved through the StaticLLRSA lookup; an unchanged object produces neither a copy nor
        /// a log entry.
        /// </summary>
        public virtual void Update(DAL.IStaticLLRSA obj)
        {
            if (m_pDB == null) return;
            if (obj == null) return;

            DAL.IStaticLLRSA db_Data = GetRealStaticLLRSAByID(GetID(obj));

            if (db_Data == null)
            {
                throw new System.ApplicationException("Static LL RSA Load ID does not exist");
            }

            if (StaticLLRSAType_op_Equality(((StaticLLRSAType)db_Data.ObjModelData()), ((StaticLLRSAType)obj.ObjModelData()))) return;
            StaticLLRSATypeCopy(((StaticLLRSAType)db_Data.ObjModelData()), ((StaticLLRSAType)obj.ObjModelData()));

            DoUpdateChangeLogEntry(
                db_Data.ObjModelData()
                );
        }

        /// <summary>
        /// Component-weight dead loads are the first interface the component-load dispatcher tests.
        /// </summary>
        public virtual void Update(DAL.ICompWeightDL obj)
        {
            if (m_pDB == null) return;
            if (obj == null) return;

            DAL.ICompWeightDL db_Data = GetRealCompWeightDLByID(GetID(obj));

            if (db_Data == null)
            {
                throw new System.ApplicationException("Component Weight Dead Load ID does not exist");
            }

            if (CompWeightDLType_op_Equality(((CompWeightDLType)db_Data.ObjModelData()), ((CompWeightDLType)obj.ObjModelData()))) return;
            CompWeightDLTypeCopy(((CompWeightDLType)db_Data.ObjModelData()), ((CompWeightDLType)obj.ObjModelData()));

            DoUpdateChangeLogEntry(
                db_Data.ObjModelData()
                );
        }

        /// <summary>
        /// General dead loads are reached from the dispatcher only after the component-weight,
        /// static, wear-surface and diaphragm tests have all failed.
        /// </summary>
        public virtual void Update(DAL.IDeadLoad obj)
        {
            if (m_pDB == null) return;
            if (obj == null) return;

            DAL.IDeadLoad db_Data = GetRealDeadLoadByID(GetID(obj));

            if (db_Data == null)
            {
                throw new System.ApplicationException("Dead Load ID does not exist");
            }

            if (DeadLoadType_op_Equality(((DeadLoadType)db_Data.ObjModelData()), ((DeadLoadType)obj.ObjModelData()))) return;
            DeadLoadTypeCopy(((DeadLoadType)db_Data.ObjModelData()), ((DeadLoadType)obj.ObjModelData()));

            DoUpdateChangeLogEntry(
                db_Data.ObjModelData()
                );
        }

        /// <summary>
        /// General permanent loads are tested in the dispatcher after the dead-load and prestress
        /// interfaces.
        /// </summary>
        public virtual void Update(DAL.IPermanentLoad obj)
        {
            if (m_pDB == null) return;
            if (obj == null) return;

            DAL.IPermanentLoad db_Data = GetRealPermanentLoadByID(GetID(obj));

            if (db_Data == null)
            {
                throw new System.ApplicationException("Permanent Load ID does not exist");
            }

            if (PermanentLoadType_op_Equality(((PermanentLoadType)db_Data.ObjModelData()), ((PermanentLoadType)obj.ObjModelData()))) return;
            PermanentLoadTypeCopy(((PermanentLoadType)db_Data.ObjModelData()), ((PermanentLoadType)obj.ObjModelData()));

            DoUpdateChangeLogEntry(
                db_Data.ObjModelData()
                );
        }

        /// <summary>
        /// Fifteen type tests run in order and the first match forwards to its typed overload and
        /// returns. An object implementing two of the tested interfaces is therefore handled by
        /// whichever appears earlier, for example by the diaphragm overload rather than the
        /// dead-load one. Only an object matching none of them reaches the generic component-load
        /// path at the end.
        /// </summary>
        public virtual void Update(DAL.IComponentLoad obj)
        {
            // A null argument fails every is test and drops through to the null guard after the
            // last test.
            if (obj is DAL.ICompWeightDL)
            {
                Update((DAL.ICompWeightDL)obj);
                return;
            }

            if (obj is DAL.IStaticLLRSA)
            {
                Update((DAL.IStaticLLRSA)obj);
                return;
            }

            if (obj is DAL.IWearSurfDL)
            {
                Update((DAL.IWearSurfDL)obj);
                return;
            }

            if (obj is DAL.IDiaphragmDL)
            {
                Update((DAL.IDiaphragmDL)obj);
                return;
            }

            // Any object already matched by one of the four preceding tests never reaches this
            // branch.
            if (obj is DAL.IDeadLoad)
            {
                Update((DAL.IDeadLoad)obj);
                return;
            }

            if (obj is DAL.IPrestressPL)
            {
                Update((DAL.IPrestressPL)obj);
                return;
            }

            // Checked after both the dead-load and prestress tests, so this branch only receives
            // permanent loads that matched neither.
            if (obj is DAL.IPermanentLoad)
            {
                Update((DAL.IPermanentLoad)obj);
                return;
            }

            if (obj is DAL.IPedestrianLoad)
            {
                Update((DAL.IPedestrianLoad)obj);
                return;
            }

            if (obj is DAL.IVehicularLoad)
            {
                Update((DAL.IVehicularLoad)obj);
                return;
            }

            // Pedestrian and vehicular loads have already been routed away above, so only other
            // live loads arrive here.
            if (obj is DAL.ILiveLoad)
            {
                Update((DAL.ILiveLoad)obj);
                return;
            }

            if (obj is DAL.IShrinkageTL)
            {
                Update((DAL.IShrinkageTL)obj);
                return;
            }

            if (obj is DAL.ITempUniformLoad)
            {
                Update((DAL.ITempUniformLoad)obj);
                return;
            }

            if (obj is DAL.ITempGradientLoad)
            {
                Update((DAL.ITempGradientLoad)obj);
                return;
            }

            // Shrinkage, uniform and gradient loads are tested first, leaving this branch for
            // other temperature loads.
            if (obj is DAL.ITemperatureLoad)
            {
                Update((DAL.ITemperatureLoad)obj);
                return;
            }

            if (obj is DAL.ITransientLoad)
            {
                Update((DAL.ITransientLoad)obj);
                return;
            }

            // Database and null guards for the generic fallback; the forwarded overloads above
            // make their own checks.
            if (m_pDB == null) return;
            if (obj == null) return;

            // The general component-load lookup is used only for loads of none of the fifteen
            // tested kinds.
            DAL.IComponentLoad db_Data = GetRealComponentLoadByID(GetID(obj));

            if (db_Data == null)
            {
                throw new System.ApplicationException("Component Load ID does not exist");
            }

            // Casting to ComponentLoadType throws InvalidCastException if either model data object
            // is of another type, before any copy or logging happens.
            if (ComponentLoadType_op_Equality(((ComponentLoadType)db_Data.ObjModelData()), ((ComponentLoadType)obj.ObjModelData()))) return;
            ComponentLoadTypeCopy(((ComponentLoadType)db_Data.ObjModelData()), ((ComponentLoadType)obj.ObjModelData()));

            DoUpdateChangeLogEntry(
                db_Data.ObjModelData()
                );
        }

        /// <summary>
        /// Axles follow the same sequence as the other overloads; only the local variable name
        /// differs.
        /// </summary>
        public virtual void Update(JalnoVio.DAL.IAxle obj)
        {
            if (m_pDB == null) return;
            if (obj == null) return;

            DAL.IAxle db_Axle = GetRealAxleByID(GetID(obj));

            if (db_Axle == null)
            {
                throw new System.ApplicationException("Axle ID does not exist");
            }

            // Equal axle data returns early, so no copy or change-log entry is made for an axle
            // that was saved unchanged.
            if (AxleType_op_Equality(((AxleType)db_Axle.ObjModelData()), ((AxleType)obj.ObjModelData()))) return;
            AxleTypeCopy(((AxleType)db_Axle.ObjModelData()), ((AxleType)obj.ObjModelData()));

            DoUpdateChangeLogEntry(
                db_Axle.ObjModelData()
                );
        }
        #endregion
    }
}
