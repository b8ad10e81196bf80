/*
 * Carries the inputs of one 2D base plate drawing: the loads, the axis, the load index and the
 * column section. It also holds two stiffener outlines that callers may set after construction.
 * IsValid tells whether the struct was built with usable loads and a chosen load.
 */
using SteelFrameConnectionElements.Loads;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Drawing._2D
{
    #region DATA
    public struct RValues
    {
        private readonly BasePlateLoadsBase FLoads;
        /// <summary>
        /// Nullable so that a default RValues, which skipped the constructor, has no axis and fails
        /// IsValid.
        /// </summary>
        private readonly BasePlateAxis? FAxis;
        private readonly int FLoadIndex;
        private readonly Definitions.Graphics.RColumnSection FColumnSection;
        private xyz[] FStiffener1;
        private xyz[] FStiffener2;

        public BasePlateLoadsBase Loads
        {
            get { return FLoads; }
        }

        public BasePlateAxis? Axis
        {
            get { return FAxis; }
        }

        public int LoadIndex
        {
            get { return FLoadIndex; }
        }

        public Definitions.Graphics.RColumnSection ColumnSection
        {
            get { return FColumnSection; }
        }

        /// <summary>
        /// Both stiffener outlines start null and are set by the caller. A null value means that
        /// stiffener is not there to draw.
        /// </summary>
        public xyz[] Stiffener1
        {
            get { return FStiffener1; }
            set { FStiffener1 = value; }
        }

        public xyz[] Stiffener2
        {
            get { return FStiffener2; }
            set { FStiffener2 = value; }
        }

        public RValues(BasePlateLoadsBase Loads, Definitions.Graphics.RColumnSection ColumnSection, BasePlateAxis Axis, int LoadIndex)
        {
            FLoads = Loads;
            FAxis = Axis;
            FLoadIndex = LoadIndex;
            FColumnSection = ColumnSection;
            FStiffener1 = null;
            FStiffener2 = null;
        }

        /// <summary>
        /// Requires loads, an axis and a load index other than -1. Through the constructor the axis
        /// is always set, so there only the loads and the index can make it false.
        /// </summary>
        public bool IsValid()
        {
            return (FLoads != null && FAxis != null && FLoadIndex != -1);
        }
    }
    #endregion DATA
}
