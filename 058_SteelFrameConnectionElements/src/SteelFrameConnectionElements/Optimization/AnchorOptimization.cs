using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;

namespace SteelFrameConnectionElements.Optimization
{
    /// <summary>
    /// Describes the order of the optimization of anchors.
    /// </summary>
    public class AnchorOptimization : PartOptimizer
    {
        readonly GetAnchorDelegate mOnGetAnchor;
        readonly SetAnchorDelegate mOnSetAnchor;

        readonly GetAnchorValidDelegate mOnGetValidStep;

        protected override String GetStateLabel()
        {
            // With no getter delegate the label is empty; LogValues has no such check.
            if (mOnGetAnchor == null) return String.Empty;

            return mOnGetAnchor.Method.Name;
        }
        /// <summary>
        /// Initializes the anchor optimization.
        /// </summary>
        public AnchorOptimization(CapacityInfo CapacityInfo, UpdateDataDelegate OnUpDateData, GetAnchorDelegate OnGetAnchor, SetAnchorDelegate OnSetAnchor, GetAnchorValidDelegate OnGetValidStep)
            :
            base(CapacityInfo, OnUpDateData)
        {
            mOnGetAnchor = OnGetAnchor;
            mOnSetAnchor = OnSetAnchor;
            mOnGetValidStep = OnGetValidStep;
        }

        /// <summary>
        /// Title of the log
        /// </summary>
        /// <returns>string to be used as a title of the log in a csv file.</returns>
        public override String LogTitles()
        {
            return "Anchor\tRatio";
        }

        /// <summary>
        /// String with the state
        /// </summary>
        /// <returns>string with the state.</returns>
        public override String LogValues()
        {
            if (!ValidGeometry())
            {
                return String.Format("{0}\t{1}", mOnGetAnchor.Method.Name, "N.C");
            }
            else
            {
                // CriticalCapacity is shown one-based, so index 0 prints as (1).
                return String.Format("{0}\t{1}({2})", mOnGetAnchor.Method.Name, MaxRatio, CriticalCapacity + 1);
            }
        }

        /// <summary>
        /// Resets the optimization.
        /// </summary>
        public override void Reset()
        {
            Anchor anchor = mOnGetAnchor();
            // Reset always starts from the first anchor size in the sequence, whatever the current
            // size.
            mOnSetAnchor(anchor.First());
            DoUpdateData();
        }

        /// <summary>
        /// Move to next step.
        /// </summary>
        /// <returns>True if there is at least a next.</returns>
        public override Boolean Step()
        {
            Anchor anchor = mOnGetAnchor();
            // Returns false at the last size, so the optimizer stops without changing the anchor.
            if (anchor.Next() == null)
                return false;
            mOnSetAnchor(anchor.Next());
            DoUpdateData();
            if (!mOnGetValidStep())
            {
                // An invalid next size is undone and its data recomputed, leaving the last valid
                // anchor in place; false ends stepping here.
                mOnSetAnchor(anchor);
                DoUpdateData();
                return false;
            }

            return true;
        }
    }
}
