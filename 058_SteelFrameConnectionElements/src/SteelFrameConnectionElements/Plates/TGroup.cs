/*
 * Abstract base for a bolt group placed by one insertion point. Subclasses report their extent in
 * the plate's coordinates through GetLimits, using this point as the first bolt's location.
 */
using MathExtensions.XYZ;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Plates
{
    public abstract class TGroup
    {
        #region Fields

        readonly xyz FInsertionPoint;

        #endregion

        #region Abstracts

        /// <summary>
        /// Returns the group's bounding box through the four out values.
        /// </summary>
        public abstract void GetLimits(out double MinX, out double MaxX, out double MinY, out double MaxY);

        #endregion

        #region Constructor

        public TGroup(xyz InsertionPoint)
        {
            FInsertionPoint = InsertionPoint;
        }
        #endregion

        #region Properties
        
        /// <summary>
        /// Insertion point of the first bolt in the group.
        /// </summary>
        public xyz InsertionPoint { get { return FInsertionPoint; } }
        #endregion
    }
}
