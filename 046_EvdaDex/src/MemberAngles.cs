namespace EvdaDex
{
    /// <summary>
    /// A structure exposing the members studied global,
    /// relative positioning angles.
    /// </summary>
    public struct MemberAngles
    {
        /// <summary>
        /// Stored in whatever angle unit the caller uses. No conversion is done here.
        /// </summary>
        private readonly double mSlope;

        private readonly double mSkew;

        private readonly double mRotation;

        /// <summary>
        /// Constructs a new structure with the given angles.
        /// </summary>
        public MemberAngles(double Slope, double Skew, double Rotation)
        {
            mSlope = Slope;
            mSkew = Skew;
            mRotation = Rotation;
        }

        /// <summary>
        /// The slope angle of this member relative to the global complete model reference frame.
        /// </summary>
        public double Slope
        {
            get
            {
                return mSlope;
            }
        }

        /// <summary>
        /// The skew angle of this member relative to the global complete model reference frame.
        /// </summary>
        public double Skew
        {
            get
            {
                return mSkew;
            }
        }

        /// <summary>
        /// The rotation angle of this member relative to the global complete model reference frame.
        /// </summary>
        public double Rotation
        {
            get
            {
                return mRotation;
            }
        }
    }
}
