/*
 * Holds optional values for one bracing point: four F values, a flexure type, two moments and a
 * compression value. Each is nullable and stays null until a caller sets it.
 */
namespace LRFDSteelDesignLibrary
{
	public class CLRFDBracingPointData
	{
		/// <summary>
		/// The empty constructor leaves every property null, so readers must test HasValue before
		/// using a value.
		/// </summary>
		public CLRFDBracingPointData()
		{
		}

		private double? mFTp;
		public double? FTp { get { return mFTp; } set { mFTp = value; } }

		private double? mFTm;
		public double? FTm { get { return mFTm; } set { mFTm = value; } }

		private double? mFBp;
		public double? FBp { get { return mFBp; } set { mFBp = value; } }

		private double? mFBm;
		public double? FBm { get { return mFBm; } set { mFBm = value; } }

		private LRFD06.EFlexureType? mFlexureType;
		public LRFD06.EFlexureType? FlexureType { get { return mFlexureType; } set { mFlexureType = value; } }

		private double? mMp;
		public double? Mp { get { return mMp; } set { mMp = value; } }

		private double? mMm;

		public double? Mm { get { return mMm; } set { mMm = value; } }

		private double? mFbuAtCompressionDesOpt = null;
		public double? FbuAtCompressionDesOpt { get { return mFbuAtCompressionDesOpt; } set { mFbuAtCompressionDesOpt = value; } }

	}
}
