/*
 * Collects check and capacity delegates for one part and evaluates them lazily. Reading MaxRatio,
 * CriticalCapacity or AllChecksAreValid runs Update, which calls the check groups and, only if all
 * pass, every capacity function to find the largest ratio. Results stay cached until Invalidate
 * clears the flag. Reset also drops every registered delegate.
 */
using System.Collections.Generic;

namespace ConnectionDesignFramework.Design
{
    public class CapacityInfo
    {
        private bool FValid;
        private bool FAllChecksValid;
        private double FMaxRatio;
        private int FCriticalCapacity;
        private readonly List<CapacityFunctionDelegate> FCapacities = new List<CapacityFunctionDelegate>();
        private readonly List<DoubleCheckDelegate> FDoubleChecks = new List<DoubleCheckDelegate>();
        private readonly List<IntegerCheckDelegate> FIntChecks = new List<IntegerCheckDelegate>();
        private readonly List<GetBooleanDelegate> FBoolChecks = new List<GetBooleanDelegate>();

        private bool AllDoubleChecksValid()
        {
            foreach (var vCheck in FDoubleChecks)
            {
                // A null result from a double check counts as passing; only a returned constraint
                // whose Passes is false stops the scan.
                SmallDimensionCheckConstrains res = vCheck();
                if (res != null && !res.Passes)
                {
                    return false;
                }
            }
            return true;
        }

        private bool AllIntChecksValid()
        {
            foreach (var vCheck in FIntChecks)
            {
                IntegerCheckConstrains res = vCheck();
                // For integer checks a null result counts as a failure.
                if (res == null || !res.Passes)
                {
                    return false;
                }
            }
            return true;
        }

        private bool AllBoolChecksValid()
        {
            foreach (var vCheck in FBoolChecks)
            {
                if (!vCheck())
                {
                    return false;
                }
            }
            return true;
        }

        private void Update()
        {
            // The cache flag is set even when checks fail, so a failing state is not evaluated
            // again until Invalidate or Reset.
            if (FValid) return;
            UpdateChecks();
            if (FAllChecksValid)
            {
                UpdateMaxRatio();
            }
            FValid = true;
        }

        private void UpdateMaxRatio()
        {
            // With no capacities the ratio stays 0 and FCriticalCapacity keeps its earlier value,
            // which is -1 right after Reset.
            FMaxRatio = 0;
            if (FCapacities.Count == 0) return;
            RCapacity vCapacity = FCapacities[0]();
            // The first function seeds the maximum at index 0, or 0 if it returns null. Later
            // entries replace it only when IsRatioGreaterThan says so. For ratios 0.4, null, 0.7,
            // the null is skipped, and if 0.7 is judged greater the result is 0.7 at index 2.
            FMaxRatio = vCapacity == null ? 0 : vCapacity.Ratio;
            FCriticalCapacity = 0;
            for (int i = 1; i < FCapacities.Count; i++)
            {
                vCapacity = FCapacities[i]();
                if (vCapacity != null && DesignCalculator.IsRatioGreaterThan(vCapacity.Ratio, FMaxRatio))
                {
                    FMaxRatio = vCapacity.Ratio;
                    FCriticalCapacity = i;
                }
            }
        }

        private void UpdateChecks()
        {
            // The && chain stops at the first failing group, so later groups' delegates are not
            // called.
            FAllChecksValid = AllDoubleChecksValid() && AllIntChecksValid() && AllBoolChecksValid();
        }

        public CapacityInfo()
        {
            Reset();
        }

        public void AddCapacity(CapacityFunctionDelegate CapacityProcedure)
        {
            FCapacities.Add(CapacityProcedure);
        }

        public void AddCheck(DoubleCheckDelegate CheckProcedure)
        {
            FDoubleChecks.Add(CheckProcedure);
        }

        public void AddCheckInteger(IntegerCheckDelegate CheckProcedure)
        {
            FIntChecks.Add(CheckProcedure);
        }

        public void AddCheckBoolean(GetBooleanDelegate CheckProcedure)
        {
            FBoolChecks.Add(CheckProcedure);
        }

        public void Reset()
        {
            FCapacities.Clear();
            FDoubleChecks.Clear();
            FIntChecks.Clear();
            FBoolChecks.Clear();
            FValid = false;
            FMaxRatio = 0;
            FAllChecksValid = false;
            FCriticalCapacity = -1;
        }

        public void Invalidate()
        {
            FValid = false;
        }

        public int CapacityCount
        {
            get
            {
                return FCapacities.Count;
            }
        }

        public double MaxRatio
        {
            get
            {
                Update();
                // When a check fails the capacities are not evaluated, and 0 is reported instead
                // of whatever FMaxRatio last held.
                if (!FAllChecksValid) return 0;
                double vResult = FMaxRatio;
                return vResult;
            }
        }

        public int CriticalCapacity
        {
            get
            {
                Update();
                // -1 means there is no critical capacity because the checks failed.
                if (!FAllChecksValid) return -1;
                return FCriticalCapacity;
            }
        }

        public int CheckCount
        {
            get
            {
                return FDoubleChecks.Count;
            }
        }

        public bool AllChecksAreValid
        {
            get
            {
                Update();
                return FAllChecksValid;
            }
        }

    }
}
