/*
 * Searches for a combination of part states that satisfies every part and the connection-wide
 * checks. Subclasses register PartOptimizer instances and checks, and Run walks the parts
 * depth-first, nesting each part's stepping loop inside the previous one's. Each step invalidates
 * every part's cached ratios, since CapacityInfo reads results lazily. Run consumes the registered
 * optimizers: it records a label of their final states and then clears the list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;

namespace ConnectionDesignFramework.Design
{
    public class ConnectionOptimizer
    {
        private int mReportID = 0;
        private readonly List<PartOptimizer> mOptimizations = new List<PartOptimizer>();
        /// <summary>
        /// Gains one label per Run and is not cleared in this class, so it keeps the labels of all
        /// runs.
        /// </summary>
        private readonly List<string> mResultLabels = new List<string>();
        private readonly List<DoubleCheckDelegate> mDoubleChecks = new List<DoubleCheckDelegate>();
        private readonly List<IntegerCheckDelegate> mIntChecks = new List<IntegerCheckDelegate>();
        private readonly List<GetBooleanDelegate> mBoolChecks = new List<GetBooleanDelegate>();

        /// <summary>
        /// Sized in Run to the optimizer count. SaveRatios writes entry i only while part i has
        /// valid geometry, so an entry can hold an older ratio.
        /// </summary>
        private double[] mPreviousRatios;
        private bool[] mPreviousRatiosEnabled;

        private string GetOptimizationsLabel()
        {
            if (mOptimizations.Count == 0) return string.Empty;
            string vResult = null;
            vResult = mOptimizations[0].StateLabel;
            for (int i = 1; i < mOptimizations.Count; i++)
            {
                // Blank labels after the first are skipped, but the first label is always kept.
                // Labels "A", " ", "B" give "A_B", and "", "B" give "_B".
                if (!string.IsNullOrEmpty(mOptimizations[i].StateLabel.Trim()))
                {
                    vResult = vResult + '_' + mOptimizations[i].StateLabel;
                }
            }
            return vResult;
        }

        private string GetResultLabel(int Index)
        {
            string vResult = mResultLabels[Index];
            return vResult;
        }

        private double GetDeltaRatio(int Index)
        {
            // Gives the absolute change of a part's max ratio since the last SaveRatios; a saved
            // 0.9 and a current 0.75 give 0.15.
            return Math.Abs(mPreviousRatios[Index] - mOptimizations[Index].MaxRatio);
        }

        /// <summary>
        /// Because of the Conditional attribute, calls to this method are compiled in only when
        /// LOGS_ON is defined.
        /// </summary>
        [Conditional("LOGS_ON")]
        private void LogInitialize()
        {
            StringBuilder vLog = new StringBuilder();
            for (int i = 0; i < mOptimizations.Count; i++)
            {
                vLog.Append(mOptimizations[i].LogTitles());
                vLog.Append("\t");
            }
        }

        [Conditional("LOGS_ON")]
        private void LogFinalize()
        {
        }

        [Conditional("LOGS_ON")]
        private void logOptimizationValues()
        {
            StringBuilder vLog = new StringBuilder();
            foreach (var vOptimizer in mOptimizations)
            {
                vLog.Append(vOptimizer.LogValues());
                vLog.Append("\t");
            }
        }

        [Conditional("LOGS_ON")]
        private void LogMoveSuggestion(int Index, int i)
        {
        }

        /// <summary>
        /// Base case of the recursion, reached once every part has a state. A double or integer
        /// check fails here when it returns any non-null result, and a boolean check fails when it
        /// returns false.
        /// </summary>
        private bool AllValidGeometry()
        {
            foreach (var vCheck in mDoubleChecks)
            {
                if (vCheck() != null)
                {
                    return false;
                }
            }
            foreach (var vCheck in mIntChecks)
            {
                if (vCheck() != null)
                {
                    return false;
                }
            }
            foreach (var vCheck in mBoolChecks)
            {
                if (!vCheck())
                {
                    return false;
                }
            }
            return true;
        }

        private void InvalidateAll()
        {
            foreach (PartOptimizer vOptimization in mOptimizations)
            {
                vOptimization.InvalidateMaxRatio();
            }
        }


        private void SaveRatios()
        {
            for (int i = 0; i < mOptimizations.Count; i++)
            {
                if (mOptimizations[i].ValidGeometry())
                {
                    mPreviousRatios[i] = mOptimizations[i].MaxRatio;
                }
            }
        }

        private void CheckRatios(int Index)
        {
            for (int i = 0; i < mOptimizations.Count; i++)
            {
                if (i != Index && 
                    mOptimizations[i].ValidGeometry() && 
                    mOptimizations[Index].ValidGeometry() && 
                    mPreviousRatiosEnabled[i])
                {
                    double vDeltaOld = GetDeltaRatio(i);
                    double vDeltaNew = GetDeltaRatio(Index);
                }
            }
        }

        private bool RunOptimization(int Index)
        {
            // Past the last part nothing is left to step, so only the connection-level checks
            // decide the result.
            if(Index >= mOptimizations.Count)
            {
                return AllValidGeometry();
            }

            PartOptimizer vOptimizer = mOptimizations[Index];
            // On each entry this part restarts from its first state, and cached ratios are cleared
            // so every part sees the reset.
            vOptimizer.Reset();
            InvalidateAll();
            // Every iteration first searches all later parts again from their reset state. With
            // two parts and MaxOptimizationIterations of 3, AllValidGeometry can run up to 9
            // times.
            for(int i = 0; i < DesignCalculator.MaxOptimizationIterations; i++)
            {
                if(RunOptimization(Index + 1) && vOptimizer.ValidGeometry() && vOptimizer.IsRatioLessThanMax())
                {
                    return true;
                }
                SaveRatios();
                // A false result from Step ends the loop, and this level reports failure.
                if(!vOptimizer.Step())
                {
                    break;
                }
                mPreviousRatiosEnabled[Index] = true;
                InvalidateAll();
                CheckRatios(Index);
            }
            mPreviousRatiosEnabled[Index] = false;
            return false;
        }

        /// <summary>
        /// The parts compare their ratios with DesignCalculator.UserMaxRatio, the value the
        /// callers pass here.
        /// </summary>
        public ConnectionOptimizer(double UserMaxRatio)
        {
        }

        protected void AddOptimizer(PartOptimizer Optimization)
        {
            mOptimizations.Add(Optimization);
        }

        protected void AddCheck(DoubleCheckDelegate Check)
        {
            mDoubleChecks.Add(Check);
        }

        protected void AddCheck(IntegerCheckDelegate Check)
        {
            mIntChecks.Add(Check);
        }

        protected void AddCheck(GetBooleanDelegate Check)
        {
            mBoolChecks.Add(Check);
        }

        public bool Run()
        {
            // The arrays are sized here, so every AddOptimizer call must come before Run.
            mPreviousRatios = new double[mOptimizations.Count];
            mPreviousRatiosEnabled = new bool[mOptimizations.Count];

            bool vResult = RunOptimization(0);

            // Labels are read after the search, so they describe each part's state where the
            // search stopped.
            mResultLabels.Add(GetOptimizationsLabel());
            mOptimizations.Clear();
            mReportID++;
            return vResult;
        }

        public int ResultLabelCount
        {
            get
            {
                return mResultLabels.Count;
            }
        }

        public IList<string> ResultLabel
        {
            get
            {
                // Returns the internal list itself, so a caller's changes alter the stored labels.
                return mResultLabels;
            }
        }
    }
}
