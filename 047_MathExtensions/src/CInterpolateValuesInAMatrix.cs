/*
 * Looks up values in a two-way table stored as one matrix. Row 0 holds the column keys from column
 * 1 on, and column 0 holds the row keys from row 1 on; the lookups never read the cell at [0, 0].
 * InterpolateFromATable finds the two row keys around a row value, runs InterpolateFromARow on
 * each of those rows for the column value, and blends the two results along the row keys with
 * MathEx.Interpolate. Keys outside the table are clamped to the first or last row or column rather
 * than extrapolated. The searches find a bracket only when the keys ascend, and the result is 0 if
 * none is found.
 */
namespace MathExtensions
{
    internal class CInterpolateValuesInAMatrix
    {
        /// <summary>
        /// The constructor stores the caller's array reference, so later changes to that array show
        /// up in every lookup.
        /// </summary>
        private double[,] mMatrix;

        private bool IsBetweenColumnValues(double ColumnValue, int j) => MathEx.IsGreaterThan(ColumnValue, mMatrix[0, j]) && MathEx.IsLessThan(ColumnValue, mMatrix[0, j + 1]);
        private bool IsGreaterThanTheLastColumnValue(double ColumnValue) => MathEx.IsGreaterOrEqualThan(ColumnValue, mMatrix[0, mMatrix.GetLength(1) - 1]);
        /// <summary>
        /// The test on the first key at [0, 1] is inclusive, so a value equal to it is clamped
        /// rather than searched.
        /// </summary>
        private bool IsLessThanTheFirstColumnValue(double ColumnValue) => MathEx.IsLessOrEqualThan(ColumnValue, mMatrix[0, 1]);

        private bool IsBetweenRowValues(double RowValue, int i) => MathEx.IsGreaterThan(RowValue, mMatrix[i, 0]) && MathEx.IsLessThan(RowValue, mMatrix[i + 1, 0]);
        /// <summary>
        /// This test is strict, unlike the column side. A value equal to the last row key goes to
        /// the exact-match branch of the loop instead, which reads the same row.
        /// </summary>
        private bool IsGreaterThanTheLastRowValue(double RowValue) => MathEx.IsGreaterThan(RowValue, mMatrix[mMatrix.GetLength(0) - 1, 0]);
        private bool IsLessThanTheFirstRowValue(double RowValue) => MathEx.IsLessOrEqualThan(RowValue, mMatrix[1, 0]);

        public CInterpolateValuesInAMatrix(double[,] Matrix)
        {
            mMatrix = Matrix;
        }

        public double Value(int Row, int Column)
        {
            return mMatrix[Row, Column];
        }

        /// <summary>
        /// Example: column keys 10 and 20 at [0, 1] and [0, 2], with row values 100 and 200. Value
        /// 15 falls between k = 1 and k = 2, and MathEx.Interpolate gets (15, 10, 20, 100, 200).
        /// Value 5 returns 100 and Value 25 returns 200.
        /// </summary>
        public double InterpolateFromARow(int Row, double Value)
        {
            if (IsLessThanTheFirstColumnValue(Value))
            {
                return mMatrix[Row, 1];
            }
            else if (IsGreaterThanTheLastColumnValue(Value))
            {
                return mMatrix[Row, mMatrix.GetLength(1) - 1];
            }
            else
            {
                double Result = 0;
                // The loop starts at 1 to skip the row-key column. The exact-key test comes before
                // the bracket test, so a value that sits on a key returns that cell directly.
                for (int k = 1; k < mMatrix.GetLength(1); k++)
                {
                    // if the value is the same as one in the grid
                    if (MathEx.IsEqual(Value, mMatrix[0, k]))
                    {
                        Result = mMatrix[Row, k];
                        break;
                    }
                    else if (IsBetweenColumnValues(Value, k))
                    {
                        Result = MathEx.Interpolate(Value, mMatrix[0, k], mMatrix[0, k + 1], mMatrix[Row, k], mMatrix[Row, k + 1]);
                        break;
                    }
                }
                // Result stays 0 if the loop finds neither a matching key nor a bracket.
                return Result;
            }
        }

        /// <summary>
        /// Example: row keys 0, 10 and 20 in rows 1 to 3, with RowValue 5. At k = 1 the value is
        /// bracketed, rows 1 and 2 are each interpolated on the column value, and the two results
        /// are blended by where 5 lies between 0 and 10.
        /// </summary>
        public double InterpolateFromATable(double RowValue, double ColumnValue)
        {
            if (IsLessThanTheFirstRowValue(RowValue))
            {
                return InterpolateFromARow(1, ColumnValue);
            }
            else if (IsGreaterThanTheLastRowValue(RowValue))
            {
                return InterpolateFromARow(mMatrix.GetLength(0) - 1, ColumnValue); 
            }
            else
            {
                double Result = 0;
                for (int k = 1; k < mMatrix.GetLength(0); k++)
                {
                    if (MathEx.IsEqual(RowValue, mMatrix[k, 0]))
                    {
                        Result = InterpolateFromARow(k, ColumnValue);
                        break;
                    }
                    else if (IsBetweenRowValues(RowValue, k))
                    {
                        double VL = InterpolateFromARow(k, ColumnValue);
                        double VR = InterpolateFromARow(k + 1, ColumnValue);
                        Result = MathEx.Interpolate(RowValue, mMatrix[k, 0], mMatrix[k + 1, 0], VL, VR);
                        break;
                    }
                }
                return Result;
            }
        }
    }
}
