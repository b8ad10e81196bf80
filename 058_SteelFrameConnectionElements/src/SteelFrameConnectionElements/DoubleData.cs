/*
 * Exposes a double array as report data indexed by row and reports DataType.None. The array is
 * held by reference, and a row outside it throws IndexOutOfRangeException.
 */
using System;

using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Reports;

namespace SteelFrameConnectionElements
{
    public class DoubleData : IDoubleData
    {
		private readonly double[] mData;
		public DoubleData(double [] Data)
        {
			mData = Data;
        }
		#region IDoubleData Members
		public DataType DataType
		{
			get
			{
				return DataType.None;
			}
		}

		public double this[int Row]
		{
			get
			{
				return mData[Row];
			}
		}

		#endregion
	}
}
