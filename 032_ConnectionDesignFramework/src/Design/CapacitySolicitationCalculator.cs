/*
 * Runs caller-supplied, argument-free delegates once per load case by moving the shared loads
 * cursor's Current index through 0..Count-1. Depending on the method, it collects a
 * capacity/solicitation result per load, finds the first warning, picks the extreme value and its
 * load index, or runs an action at one load or at every load. Each method that moves the cursor
 * calls UnlockCurrent before setting Current and LockCurrent in a finally block. The relock
 * therefore runs even when a delegate throws or a loop returns early. Because the delegates
 * receive no arguments, the cursor position is the only per-load input this class hands them.
 */
using System;
using ConnectionDesignFramework.Model;

namespace ConnectionDesignFramework.Design
{
    public class CapacitySolicitationCalculator
    {
        /// <summary>
        /// The one cursor shared by every method; after a call, Current is left at the last load
        /// that call visited.
        /// </summary>
        private readonly LoadsCursor m_loadsCursor;

        /// <summary>
        /// Strict comparison used as the maximum criterion, so a later load that only equals the
        /// current best does not replace it.
        /// </summary>
        private bool IsGreaterThan(double V1, double V2)
        {
            return V1 > V2;
        }

        /// <summary>
        /// Strict comparison used as the minimum criterion; on a tie the earliest load index is
        /// kept.
        /// </summary>
        private bool IsLowerThan(double V1, double V2)
        {
            return V1 < V2;
        }

        public CapacitySolicitationCalculator(LoadsCursor LoadsCursor)
        {
            m_loadsCursor = LoadsCursor;
        }

        /// <summary>
        /// Builds one RCapacity per load at that load's own index, so the array length always
        /// equals Count. Loads rejected by OnIsValidLoad, or whose capacity delegate returns null,
        /// keep the array's default element. Returns null, not an empty array, when there are no
        /// loads.
        /// </summary>
        public RCapacity[] CalculateCapacities(CapacityValueDelegate CapacityFunction,
            SimpleFunctionDelegate SolicitationFunction, int Name, int Location, DesignLogDelegate designLog)
        {
            if (m_loadsCursor.Count == 0) return null;

            RCapacity[] retVal = new RCapacity[m_loadsCursor.Count];
            m_loadsCursor.UnlockCurrent();

            try
            {
                for (int i = 0; i < m_loadsCursor.Count; i++)
                {
                    // A null OnIsValidLoad accepts every load; otherwise it is asked with the
                    // caller's Name and Location and the load's ID.
                    if (OnIsValidLoad == null ||
                        OnIsValidLoad.Invoke(Name, Location, m_loadsCursor.ID(i)))
                    {
                        m_loadsCursor.Current = i;

                        // Cleared before the capacity call so the references recorded by both the
                        // capacity and solicitation delegates belong to this load only.
                        ReferencesStorage.Clear();
                        double? capacity = CapacityFunction();
                        if (capacity.HasValue)
                        {
                            // Solicitation is evaluated only when a capacity exists, and its sign
                            // is dropped: a result of -12.5 is stored as 12.5.
                            double solicitation = Math.Abs(SolicitationFunction());

                            if (ReferencesStorage.Enabled)
                            {
                                // When a designLog delegate is given, its text is placed in front
                                // of the references log gathered for this load.
                                var log = (designLog == null) ? ReferencesStorage.DesignLog : designLog() + ReferencesStorage.DesignLog;
                                retVal[i] = new RCapacity(capacity.Value,
                                                          solicitation,
                                                          m_loadsCursor.ID(i),
                                                          m_loadsCursor.Description(i),
                                                          Name, Location,
                                                          log);
                            }
                            else
                            {
                                retVal[i] = new RCapacity(capacity.Value,
                                                          solicitation,
                                                          m_loadsCursor.ID(i),
                                                          m_loadsCursor.Description(i),
                                                          Name, Location);
                            }
                        }
                    }
                }
            }
            finally
            {
                m_loadsCursor.LockCurrent();
            }

            return retVal;
        }

        /// <summary>
        /// Returns the first non-null warning in load order and stops there; returns null when no
        /// load warns, including when there are no loads.
        /// </summary>
        public int? CriticalWarning(WarningFunctionDelegate WarningFunction)
        {
            m_loadsCursor.UnlockCurrent();

            try
            {
                for (int i = 0; i < m_loadsCursor.Count; i++)
                {
                    m_loadsCursor.Current = i;

                    int? warning = WarningFunction();
                    if (warning.HasValue)
                        return warning;
                }
            }
            finally
            {
                m_loadsCursor.LockCurrent();
            }

            return null;
        }


        public double MinimumValue(SimpleFunctionDelegate ValueFunction, out int LoadIndex)
        {
            return GetExtremeValue(IsLowerThan, ValueFunction, out LoadIndex);
        }

        /// <summary>
        /// Seeds the result with load 0, then lets KeepMinimumBetween compare each later load's
        /// value against it; LoadIndex moves to i only when that call returns true. With no loads
        /// it returns default(RGeneralCapacity) and LoadIndex 0.
        /// </summary>
        public RGeneralCapacity MinimumValue(GeneralCapacityDelegate ValueFunction, out int LoadIndex)
        {
            LoadIndex = 0;
            RGeneralCapacity capacity = default(RGeneralCapacity);
            if (m_loadsCursor.Count == 0) return capacity;

            m_loadsCursor.UnlockCurrent();

            try
            {
                m_loadsCursor.Current = 0;
                capacity = ValueFunction();
                for (int i = 1; i < m_loadsCursor.Count; i++)
                {

                    m_loadsCursor.Current = i;
                    ReferencesStorage.Clear();

                    if (capacity.KeepMinimumBetween(ValueFunction()))
                        LoadIndex = i;
                }
            }
            finally
            {
                m_loadsCursor.LockCurrent();
            }

            return capacity;


        }

        public double MaximumValue(SimpleFunctionDelegate ValueFunction, out int LoadIndex)
        {
            return GetExtremeValue(IsGreaterThan, ValueFunction, out LoadIndex);
        }

        /// <summary>
        /// Seeds with load 0's value and replaces it whenever Criteria(candidate, best) is true.
        /// Example with IsLowerThan and values 5, 3, 3: index 1 wins with 3, because the tie at
        /// index 2 fails the strict test. With no loads it returns 0 and LoadIndex 0, the same
        /// result as a genuine 0 at load 0.
        /// </summary>
        public double GetExtremeValue(TCriteriaFunction Criteria, SimpleFunctionDelegate ValueFunction,
                                      out int LoadIndex)
        {

            double value;
            double retVal = 0;
            LoadIndex = 0;
            if (m_loadsCursor.Count == 0) return 0;

            m_loadsCursor.UnlockCurrent();

            try
            {
                m_loadsCursor.Current = 0;
                retVal = ValueFunction();
                for (int i = 1; i < m_loadsCursor.Count; i++)
                {

                    m_loadsCursor.Current = i;
                    ReferencesStorage.Clear();

                    value = ValueFunction();

                    if (Criteria(value, retVal))
                    {
                        retVal = value;
                        LoadIndex = i;
                    }
                }
            }
            finally
            {
                m_loadsCursor.LockCurrent();
            }

            return retVal;
        }

        /// <summary>
        /// An out-of-range index returns 0 without touching the cursor.
        /// </summary>
        public double GetCapacityAt(CapacityValueDelegate CapacityFuncion, int LoadIndex)
        {
            double retVal = 0;
            if ((LoadIndex < 0) || (LoadIndex >= m_loadsCursor.Count)) return 0;

            m_loadsCursor.UnlockCurrent();
            try
            {
                m_loadsCursor.Current = LoadIndex;
                // The capacity delegate must produce a value here; a null result makes Value throw
                // InvalidOperationException.
                retVal = CapacityFuncion().Value;
            }
            finally
            {
                m_loadsCursor.LockCurrent();
            }
            return retVal;

        }


        /// <summary>
        /// Runs Method with the cursor at one load; an out-of-range index is ignored silently and
        /// the cursor is not moved.
        /// </summary>
        public void ExecuteMethodAt(SimpleMethodDelegate Method, int LoadIndex)
        {
            if ((LoadIndex < 0) || (LoadIndex >= m_loadsCursor.Count)) return;

            m_loadsCursor.UnlockCurrent();

            try
            {
                m_loadsCursor.Current = LoadIndex;
                Method();
            }
            finally
            {
                m_loadsCursor.LockCurrent();
            }
        }

        /// <summary>
        /// Runs Method once per load in index order; with no loads only the unlock/lock pair runs.
        /// </summary>
        public void ExecuteMethod(SimpleMethodDelegate Method)
        {

            m_loadsCursor.UnlockCurrent();

            try
            {
                for (int loadIndex = 0; loadIndex < m_loadsCursor.Count; loadIndex++)
                {
                    m_loadsCursor.Current = loadIndex;
                    Method();
                }
            }
            finally
            {
                m_loadsCursor.LockCurrent();
            }

        }

        /// <summary>
        /// Stops at the first load for which Method returns true; the finally block still relocks
        /// the cursor on that early return.
        /// </summary>
        public bool ExecuteUntilTrueMethod(GetBooleanDelegate Method)
        {
            m_loadsCursor.UnlockCurrent();

            try
            {
                for (int index = 0; index < m_loadsCursor.Count; index++)
                {
                    m_loadsCursor.Current = index;
                    if (Method() == true)
                        return true;
                }
            }
            finally
            {
                m_loadsCursor.LockCurrent();
            }

            return false;
        }


        /// <summary>
        /// Exposes the same cursor instance, typed as ILoadsCursor.
        /// </summary>
        public ILoadsCursor LoadsCursor
        {
            get { return m_loadsCursor; }
        }

        /// <summary>
        /// Optional filter consulted only by CalculateCapacities; the other methods visit every
        /// load regardless of it.
        /// </summary>
        public IsValidLoadDelegate OnIsValidLoad
        {
            get;
            set;
        }
    }
}
