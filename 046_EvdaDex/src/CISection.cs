namespace EvdaDex
{
	#region CISection

	/// <summary>
	/// I-Section
	/// </summary>
	internal class CISection : CSection, IISection
	{
		/// <summary>
		/// Bottom Flange Width: bfb
		/// </summary>
		public double BottomFlangeWidth => mBottomFlangeWidth;

		/// <summary>
		/// All dimensions are readonly and set once in the constructor, so a section cannot change
		/// after it is created.
		/// </summary>
		readonly double mBottomFlangeWidth;


		/// <summary>
		/// Bottom Flange Thickness: bft
		/// </summary>
		public double BottomFlangeThickness => mBottomFlangeThickness;

		readonly double mBottomFlangeThickness;


		/// <summary>
		/// Bottom Flange Offset: bfr
		/// Usually computed as TopFlangeWidth / 2
		/// </summary>
		public double BottomFlangeOffsetR => mBottomFlangeOffsetR;

		/// <summary>
		/// The offset is stored as given; no value is derived from the width here, even though the
		/// summary says it is usually half the width.
		/// </summary>
		readonly double mBottomFlangeOffsetR;


		/// <summary>
		/// Web Depth: wd
		/// </summary>
		public double WebDepth => mWebDepth;

		readonly double mWebDepth;


		/// <summary>
		/// Web Thickness: wt
		/// </summary>
		public double WebThickness => mWebThickness;

		readonly double mWebThickness;


		/// <summary>
		/// Top Flange Width: tfb
		/// </summary>
		public double TopFlangeWidth => mTopFlangeWidth;

		readonly double mTopFlangeWidth;


		/// <summary>
		/// Top Flange Thickness: tft
		/// </summary>
		public double TopFlangeThickness => mTopFlangeThickness;

		readonly double mTopFlangeThickness;


		/// <summary>
		/// Top Flange Offset: tfr
		/// Usually computed as TopFlangeWidth / 2
		/// </summary>
		public double TopFlangeOffsetR => mTopFlangeOffsetR;

		/// <summary>
		/// The offset is taken as given, with no check that it is consistent with TopFlangeWidth.
		/// </summary>
		readonly double mTopFlangeOffsetR;


		/// <summary>
		/// Haunch Depth: hd
		/// </summary>
		public double HaunchDepth => mHaunchDepth;

		readonly double mHaunchDepth;


		/// <summary>
		/// Haunch Thickness: ht
		/// </summary>
		public double HaunchThickness => mHaunchThickness;

		readonly double mHaunchThickness;


		/// <summary>
		/// Constructor
		/// <param name="Name">Section Name</param>
		/// <param name="BottomFlangeWidth">Bottom Flange Width</param>
		/// <param name="BottomFlangeThickness">Bottom Flange Thickness</param>
		/// <param name="BottomFlangeOffsetR">Offset Y-position from along the X axis where BottomFlangeWidth=bf is at BottomFlangeOffsetR=br -> from bf/2 = br-bfb to bf/2= br+bfb</param>
		/// <param name="WebDepth">Web Depth</param>
		/// <param name="WebThickness">Web Thickness</param>
		/// <param name="TopFlangeWidth">Top Flange Width</param>
		/// <param name="TopFlangeThickness">Top Flange Thickness</param>
		/// <param name="TopFlangeOffsetR">Offset Y-position from along the X axis where TopFlangeWidth=tf is at TopFlangeOffsetR=tr -> from tf/2 = tr-tfb to tf/2 = tr+tfb</param>
		/// <param name="HaunchDepth">Haunch Depth</param>
		/// <param name="HaunchThickness">Haunch Thickness</param>
		/// </summary>
		public CISection( string Name, double BottomFlangeWidth, double BottomFlangeThickness, double BottomFlangeOffsetR, double WebDepth, double WebThickness, double TopFlangeWidth, double TopFlangeThickness, double TopFlangeOffsetR, double HaunchDepth, double HaunchThickness ) : base( Name, CLRFDSpliceDesignCode.EShape.I )
		{
			// Values are not validated; zero or negative dimensions are stored as they are. The
			// shape is always fixed to EShape.I through the base constructor.
			mBottomFlangeWidth			= BottomFlangeWidth;
			mBottomFlangeThickness		= BottomFlangeThickness;
			mBottomFlangeOffsetR		= BottomFlangeOffsetR;

			mWebDepth					= WebDepth;
			mWebThickness				= WebThickness;

			mTopFlangeWidth				= TopFlangeWidth;
			mTopFlangeThickness			= TopFlangeThickness;
			mTopFlangeOffsetR			= TopFlangeOffsetR;

			// Haunch values are stored even when the section has no haunch; zero is the caller's
			// way to mean none.
			mHaunchDepth				= HaunchDepth;
			mHaunchThickness			= HaunchThickness;
		}
	}

    #endregion

}
