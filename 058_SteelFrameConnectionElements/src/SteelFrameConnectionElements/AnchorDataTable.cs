/*
 * Presents an array of anchor coordinates as a three-column report table. Column 0 numbers the
 * anchors from one, column 1 holds each point's x value and column 2 its y value. RowCount is the
 * array length, so every column lines up with the same points in the same order.
 */
using System;

using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Reports;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.LanguageStrings;

namespace SteelFrameConnectionElements
{
    public class AnchorDataTable : IDataTable
    {
        /// <summary>
        /// Must match the number of cases handled in GetDataColumn.
        /// </summary>
        private const int COLUMN_COUNT = 3;
        private readonly xyz[] mAnchorGeometryCoordinates;

        #region Private Methods

		private IDataColumn GetDataColumn(int Index)
		{
			switch (Index)
			{
				case 0:
					return new AnchorDataColumnIntegerID(LanguageReport.Anchor);
				case 1:
					return new AnchorDataColumnDouble(LanguageReport.Transversal, GetTransversalPositions());
				case 2:
					return new AnchorDataColumnDouble(LanguageReport.Longitudinal, GetLongitudinalPositions());
				default:
					// Indexes outside 0 to 2 return null rather than throwing, so callers must
					// check the result.
					return null;
			}

		}

		private double[] GetTransversalPositions()
		{
			double[] transversalPositions = new double[mAnchorGeometryCoordinates.Length];
			for (int i = 0; i < mAnchorGeometryCoordinates.Length; i++)
			{
				// Only x is copied. For example, points (10,5,0) and (20,8,0) give [10, 20] here
				// and [5, 8] in GetLongitudinalPositions.
				transversalPositions[i] = mAnchorGeometryCoordinates[i].x;
			}
			return transversalPositions;
		}

		private double[] GetLongitudinalPositions()
		{
			double[] longitudinalPositions = new double[mAnchorGeometryCoordinates.Length];
			for (int i = 0; i < mAnchorGeometryCoordinates.Length; i++)
			{
				longitudinalPositions[i] = mAnchorGeometryCoordinates[i].y;
			}
			return longitudinalPositions;
		} 
		#endregion
		#region Constructor

		public AnchorDataTable(xyz[] AnchorGeometryCoordinates)
		{
			mAnchorGeometryCoordinates = AnchorGeometryCoordinates;
		} 
		#endregion
		#region IDataTable Members

		public int ColumnCount
		{
			get
			{
				return COLUMN_COUNT;
			}
		}
		public int RowCount
		{
			get
			{
				return mAnchorGeometryCoordinates.Length;
			}
		}
		public IDataColumn this[int Index]
		{
			// Each access builds a new column and a freshly computed position array.
			get { return GetDataColumn(Index); } 
		}

        #endregion
    }
}
