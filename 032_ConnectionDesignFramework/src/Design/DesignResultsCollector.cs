/*
 * Collects the outcome of one design and derives an overall status from it: the maximum ratio for
 * each load, every capacity checked, warnings and pass/fail checks. Capacities are translated
 * through the text provider as they are added, and the most critical one is tracked per nesting
 * level in a small stack. PushCriticalCapacity opens a level and PopCriticalCapacity folds that
 * level's winner back into its parent, so the two calls must be balanced. Status and
 * CriticalCapacity read only the current level, so nested results show there only after the
 * matching pop.
 */
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Framework;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace ConnectionDesignFramework.Design
{
    public class DesignResultsCollector : IDesignResultsCollector
    {
        private const int MAX__CAPACITY_STACK_SIZE = 3;

        private readonly Warnings mWarnings = new Warnings();
        private readonly ITextProvider mTextProvider;
        private readonly List<ICapacity> mItems = new List<ICapacity>();
        /// <summary>
        /// Holds the highest ratio seen for each ForceID; a stored entry is only ever raised.
        /// </summary>
        private readonly Dictionary<int, double> mMaxRatios = new Dictionary<int, double>();
        /// <summary>
        /// Index of the current level in mCriticalCapacityStack, starting at 0.
        /// </summary>
        private int mCurrent;
        /// <summary>
        /// Set by any failed check and never cleared, so one failure stops Status from reporting OK
        /// unless a status is forced.
        /// </summary>
        private bool mAnyCheckFailed;
        private StatusType? mForcedStatus;
        private readonly ICapacity[] mCriticalCapacityStack = new ICapacity[3];

        public DesignResultsCollector(ITextProvider TextProvider)
        {
            mTextProvider = TextProvider;
        }

        public void CheckRatio(int ForceID, double Ratio)
        {
            // Keeps the maximum: a later ratio replaces the stored one only if it is larger by
            // more than MathEx.ZERO. For example, 0.8 and then 0.6 for force 3 leaves 0.8.
            if (mMaxRatios.TryGetValue(ForceID, out var maxRatio))
            {
                if (!DesignCalculator.IsRatioGreaterThan(Ratio, maxRatio))
                    return;
                mMaxRatios[ForceID] = Ratio;
            }
            else
                mMaxRatios.Add(ForceID, Ratio);
        }

        public double RatioAt(int ForceID)
        {
            if (mMaxRatios.TryGetValue(ForceID, out var maxRatio))
                return maxRatio;
            // An unchecked ForceID reads as 0.0 here, while StatusAt reports it as NotDesigned.
            return 0.0;
        }

        public StatusType StatusAt(int ForceID)
        {
            if (mMaxRatios.TryGetValue(ForceID, out var maxRatio))
                return DesignCalculator.CalculateStatus(maxRatio);
            return StatusType.NotDesigned;
        }

        /// <summary>
        /// Once set, overrides every other rule in Status; nothing in this class clears it.
        /// </summary>
        public void ForceStatus(StatusType Status) => mForcedStatus = Status;

        public ICapacity AddCriticalCapacity(RCapacity Capacity)
        {
            var location = mTextProvider.Location(Capacity.Location);
            var name = mTextProvider.CapacityName(Capacity.Name);
            var description = mTextProvider.CapacityDescription(Capacity.Name);
            var dataType = mTextProvider.CapacityDataType(Capacity.Name);
            var capacity = new Capacity(name, location, description, dataType, Capacity.Value, Capacity.Solicitation, Capacity.CriticLoadID, Capacity.CriticLoadDescription, Capacity.Ratio, Capacity.DesignLog);
            mItems.Add(capacity);
            // A slot that is empty or holds a lower ratio takes the new capacity; on a tie the
            // earlier capacity stays.
            if (mCriticalCapacityStack[mCurrent] == null || DesignCalculator.IsRatioGreaterThan(capacity, mCriticalCapacityStack[mCurrent]))
                mCriticalCapacityStack[mCurrent] = capacity;
            return capacity;
        }

        public void AddWarning(object Owner, int MessageID, WarningTypes Type)
        {
            mWarnings.Add(Owner, MessageID, Type);
        }

        public void PushCriticalCapacity()
        {
            ++mCurrent;
            // Only levels 0 to 2 exist; a third nested push throws, and mCurrent has already been
            // incremented when it does.
            if (mCurrent >= MAX__CAPACITY_STACK_SIZE)
                throw new InvalidCriticalCapacityState();
        }

        public void PopCriticalCapacity()
        {
            if (mCurrent == 0)
                throw new InvalidCriticalCapacityState();
            // Moves the nested level's winner up to its parent when the parent is empty or holds a
            // lower ratio. Example: level 0 holds ratio 0.7, a push is followed by a capacity of
            // 0.9 that fills level 1, and this pop makes 0.9 the critical capacity of level 0.
            if (mCriticalCapacityStack[mCurrent] != null && (mCriticalCapacityStack[mCurrent - 1] == null || DesignCalculator.IsRatioGreaterThan(mCriticalCapacityStack[mCurrent], mCriticalCapacityStack[mCurrent - 1])))
                mCriticalCapacityStack[mCurrent - 1] = mCriticalCapacityStack[mCurrent];
            // Clears the popped slot so the next push starts that level empty.
            mCriticalCapacityStack[mCurrent] = null;
            --mCurrent;
            if (mCurrent < 0)
                throw new InvalidCriticalCapacityState();
        }

        [Conditional("DEBUG")]
        public void VerifyIfCurrentCriticalIsTopMost()
        {
        }

        public DoubleCheck AddCheck(
            string Description,
            DoubleCheckDelegate CheckMethod,
            DataType DataType)
        {
            // Cleared before the check runs so the design log attached to the result holds only
            // what this check recorded.
            ReferencesStorage.Clear();
            SmallDimensionCheckConstrains dimensionCheckConstrains = CheckMethod();
            // A check that returns null adds nothing and does not count as a failure.
            if (dimensionCheckConstrains == null)
                return null;
            if (!dimensionCheckConstrains.Passes)
                mAnyCheckFailed = true;
            return ReferencesStorage.Enabled ? new DoubleCheck(Description, dimensionCheckConstrains, DataType, ReferencesStorage.DesignLog) : new DoubleCheck(Description, dimensionCheckConstrains, DataType);
        }

        public IntegerCheck AddCheck(
            string Description,
            IntegerCheckDelegate CheckMethod,
            IntDataType DataType)
        {
            ReferencesStorage.Clear();
            IntegerCheckConstrains checkConstrains = CheckMethod();
            if (!checkConstrains.Passes)
                mAnyCheckFailed = true;
            return ReferencesStorage.Enabled ? new IntegerCheck(Description, checkConstrains, ReferencesStorage.DesignLog, DataType) : new IntegerCheck(Description, checkConstrains, DataType);
        }

        public string[] WarningMessages(WarningTypes WarningType, object Owner)
        {
            var stringList = new List<string>();
            foreach (var message in mWarnings.ToArray(WarningType, Owner))
                stringList.Add(mTextProvider.WarningMessage(message));
            return stringList.ToArray();
        }

        public ICapacity[] Capacities() => mItems.ToArray();

        public ICapacity CriticalCapacity => mCriticalCapacityStack[mCurrent];

        public StatusType Status
        {
            get
            {
                // Priority order: a forced status first, then NotDesigned when no capacity was
                // added at this level, then NoGood above UserMaxRatio, then HasWarnings for any
                // failed check or recorded warning, otherwise OK.
                if (mForcedStatus.HasValue)
                    return mForcedStatus.Value;
                if (mCriticalCapacityStack[mCurrent] == null)
                    return StatusType.NotDesigned;
                if (DesignCalculator.IsRatioGreaterThanUserMaxRatio(mCriticalCapacityStack[mCurrent].Ratio))
                    return StatusType.NoGood;
                if (mAnyCheckFailed || mWarnings.Total > 0)
                    return StatusType.HasWarnings;
                return StatusType.OK;
            }
        }

        public int[] LoadsID
        {
            get
            {
                var intList = new List<int>();
                // Lists every ForceID passed to CheckRatio, in the dictionary's enumeration order.
                foreach (var keyValuePair in mMaxRatios)
                    intList.Add(keyValuePair.Key);
                return intList.ToArray();
            }
        }
    }
}
