/*
 * Precomputes one CellGeometry for each cell, stored as one array per column, and answers lookups
 * by cell point as well as the overall grid extent. Within a column, the second offset grows by
 * CellHeight for each row; between columns, the first offset grows by each column's width.
 * Enumeration yields the per-column arrays.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Bentley.SXPlatform.DesktopControls.Worksheet.Columns;

namespace Bentley.SXPlatform.DesktopControls.Worksheet.Drawing
{
    internal class VisualCellsGeometry : System.Collections.IEnumerable
    {
        private readonly List<CellGeometry[]> mColumnCellsList;

        /// <summary>
        /// Example: columns of width 50 and 80, CellHeight 20 and 3 rows. The second column's cells
        /// get first offset 50, second offsets 0, 20 and 40, and width 80.
        /// </summary>
        public VisualCellsGeometry(int RowCount, DataColumn[] Columns, double CellHeight)
        {
            double TopOffset = 0;
            mColumnCellsList = new List<CellGeometry[]>(Columns.Length);
            double LeftOffset;
            CellGeometry[] CellRow;
            int i;
            foreach (DataColumn Col in Columns)
            {
                LeftOffset = 0;
                CellRow = new CellGeometry[RowCount];
                for (i = 0; i < RowCount; i++)
                {
                    CellRow[i] = new CellGeometry(TopOffset, LeftOffset, Col.Width, CellHeight);
                    LeftOffset += CellHeight;
                }
                mColumnCellsList.Add(CellRow);
                TopOffset += Col.Width;
            }
        }
        public int ColumnCount
        {
            get
            {
                if (mColumnCellsList != null)
                    return mColumnCellsList.Count;
                else
                    return 0;
            }
        }
        public double GridWidth
        {
            // Needs at least one column and one row. It reads X1 of the last column's first cell.
            get { return mColumnCellsList[mColumnCellsList.Count - 1][0].X1; }
        }
        public double GridHeight
        {
            // Needs at least one column and one row. It reads Y1 of the first column's last cell.
            get { return mColumnCellsList[0][(mColumnCellsList[0].Length) - 1].Y1; }
        }
        /// <summary>
        /// X picks the column and Y the row. A value at or beyond the column count, or beyond that
        /// column's row count, gives CellGeometry.CreateNull() instead of throwing.
        /// </summary>
        public CellGeometry CellGeometryFrom(CellPoint CellPoint)
        {
            if (CellPoint.X < mColumnCellsList.Count)
            {
                CellGeometry[] qColumnRow = mColumnCellsList[CellPoint.X];
                if (CellPoint.Y < qColumnRow.Length)
                    return qColumnRow[CellPoint.Y];
            }
            return CellGeometry.CreateNull();
        }
     
        #region IEnumerable implementation
        /// <summary>
        /// Yields one CellGeometry[] per column, not individual cells.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return mColumnCellsList.GetEnumerator();
        }
        #endregion
    }
}
