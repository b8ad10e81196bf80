namespace ConnectionDesignFramework.Database
{
    using System.Drawing.Design;

    // Implement database item (or article) Bolt and BoltList classes.

    /// <summary>
    ///		Represents a single Bolt entry in the database.
    /// </summary>
    public class Bolt : Article
    {
        #region Members
        // Data properties (User full data)
        // ------------------------------------------------------------
        private BoltGrade mGrade = BoltGrade.Grade_800;
        /// <summary>
        /// Grade starts at Grade_800 and keeps it if no delegate is set; the other fields stay at
        /// their defaults (0, first enum value).
        /// </summary>
        private BoltThreads mThreads;
        private BoltSlipClass mSlipClass;
        private double mDiameter;
        private double mArea;
        private double mMinimumPretension;
        private double mThreadRunOut;
        private double mPitchOfThread;
        private double mThreadsPerLong;
        private double mUnthreadedShankDiameter;
        private double mWidthAcrossFlats;
        private double mWidthAcrossCorners;
        private double mHeadHeight;
        private double mRadiusUnderHead;
        private double mWasherDiameter;
        private double mWasherThickness;
        private double mNutHeight;
        private bool mValid = false;
        /// <summary>
        /// May be null; see ValidateData.
        /// </summary>
        private readonly GetBoltDataDelegate mOnGetBoltData;
        #endregion
        #region Constructor
        /// <summary>
        ///		Constructs a new Bolt class instance
        ///		with the specified properties.
        /// </summary>
        public Bolt(int DataBaseIndex, int TableIndex, int ID, string Name, GetBoltDataDelegate OnGetBoltData)
            : base(Name, ID, TableIndex, DataBaseIndex)
        {
            mOnGetBoltData = OnGetBoltData;
            mValid = false;
        }
        #endregion
        #region Methods
        public override void Invalidate()
        {
            mValid = false;
        }
        #endregion

        #region Internal Methods
        private double GetMinimumPretension()
        {
            ValidateData();
            double retValue = this.mMinimumPretension;
            return retValue;
        }
        private double GetDiameter()
        {
            ValidateData();
            double retValue = this.mDiameter;
            return retValue;
        }
        private BoltGrade GetGrade()
        {
            ValidateData();
            return this.mGrade;
        }
        private BoltThreads GetThreads()
        {
            ValidateData();
            return this.mThreads;
        }
        private double GetArea()
        {
            ValidateData();
            double retValue = this.mArea;
            return retValue;
        }
        private double GetThreadRunOut()
        {
            ValidateData();
            double retValue = this.mThreadRunOut;
            return retValue;
        }
        private double GetPitchOfThread()
        {
            ValidateData();
            double retValue = this.mPitchOfThread;
            return retValue;
        }
        private double GetThreadsPerLong()
        {
            ValidateData();
            double retValue = this.mThreadsPerLong;
            return retValue;
        }
        private double GetUnthreadedShankDiameter()
        {
            ValidateData();
            double retValue = this.mUnthreadedShankDiameter;
            return retValue;
        }
        private double GetWidthAcrossFlats()
        {
            ValidateData();
            double retValue = this.mWidthAcrossFlats;
            return retValue;
        }
        private double GetWidthAcrossCorners()
        {
            ValidateData();
            double retValue = this.mWidthAcrossCorners;
            return retValue;
        }
        private double GetHeadHeight()
        {
            ValidateData();
            double retValue = this.mHeadHeight;
            return retValue;
        }
        private double GetRadiusUnderHead()
        {
            ValidateData();
            double retValue = this.mRadiusUnderHead;
            return retValue;
        }
        private double GetWasherDiameter()
        {
            ValidateData();
            double retValue = this.mWasherDiameter;
            return retValue;
        }
        private double GetWasherThickness()
        {
            ValidateData();
            double retValue = this.mWasherThickness;
            return retValue;
        }
        private double GetNutHeight()
        {
            ValidateData();
            double retValue = this.mNutHeight;
            return retValue;
        }
        private void ValidateData()
        {
            if (this.mValid) return;
            if (this.mOnGetBoltData != null)
            {
                // Slip flag and class arrive in locals, not in mSlipClass directly, so the class
                // can be overridden below.
                mOnGetBoltData(this, this.ID, this.Name,
                   out this.mGrade,
                   out this.mThreads,
                   out bool SlipCritical,
                   out BoltSlipClass SlipClass,
                   out this.mDiameter,
                   out this.mArea,
                   out this.mMinimumPretension,
                   out this.mThreadRunOut,
                   out this.mPitchOfThread,
                   out this.mThreadsPerLong,
                   out this.mUnthreadedShankDiameter,
                   out this.mWidthAcrossFlats,
                   out this.mWidthAcrossCorners,
                   out this.mHeadHeight,
                   out this.mRadiusUnderHead,
                   out this.mWasherDiameter,
                   out this.mWasherThickness,
                   out this.mNutHeight
                   );
                // The class reported by the host counts only when the bolt is slip critical;
                // otherwise it is forced to ClassNone so IsPreStressed reads false.
                if (SlipCritical)
                {
                    this.mSlipClass = SlipClass;
                }
                else
                {
                    this.mSlipClass = BoltSlipClass.ClassNone;
                }
            }
            // Set even without a delegate, so mSlipClass then stays at its default value.
            this.mValid = true;
        }
      
        #endregion
        /// <summary>
        /// Only First and Next are shadowed here; Last and Previous remain protected in Article.
        /// </summary>
        new public Bolt First()
        {
            return base.First() as Bolt;
        }
        new public Bolt Next()
        {
            return base.Next() as Bolt;
        }
      
        #region Properties
        /// <summary>
        /// Gets whether this bolt has a slip class assigned
        /// </summary>
        public bool IsPreStressed
        {
            get
            {
                ValidateData();
                return !(this.mSlipClass == BoltSlipClass.ClassNone);
            }
        }
        /// <summary>
        /// Gets the grade of this bolt
        /// </summary>
        public BoltGrade Grade
        {
            get { return GetGrade(); }
        }
        /// <summary>
        /// Gets the threads of this bolt
        /// </summary>
        public BoltThreads Threads
        {
            get { return GetThreads(); }
        }
        /// <summary>
        /// Gets the slipclass of this bolt
        /// </summary>
        public BoltSlipClass SlipClass
        {
            get
            {
                ValidateData();
                return this.mSlipClass;
            }
        }
        /// <summary>
        /// Get the diameter of this bolt
        /// </summary>
        public double Diameter
        {
            get { return GetDiameter(); }
        }
        /// <summary>
        /// Get the area of this bolt
        /// </summary>
        public double Area
        {
            get { return GetArea(); }
        }
        /// <summary>
        /// Get the minimum pretension of this bolt
        /// </summary>
        public double MinimumPretension
        {
            get { return GetMinimumPretension(); }
        }
        /// <summary>
        /// Get the threadrunout
        /// </summary>
        public double ThreadRunOut
        {
            get { return GetThreadRunOut(); }
        }
        /// <summary>
        /// Gets the pitch of the threads
        /// </summary>
        public double PitchOfThread
        {
            get { return GetPitchOfThread(); }
        }
        /// <summary>
        /// Gets the number of threads per length
        /// </summary>
        public double ThreadsPerLong
        {
            get { return GetThreadsPerLong(); }
        }
        /// <summary>
        /// Gets the shankdiameter
        /// </summary>
        public double UnthreadedShankDiameter
        {
            get { return GetUnthreadedShankDiameter(); }
        }
        /// <summary>
        /// Gets the width across the corner of the headbolt
        /// </summary>
        public double WidthAcrossCorners
        {
            get { return GetWidthAcrossCorners(); }
        }
        /// <summary>
        /// Gets the withd across the flats of the headbolt
        /// </summary>
        public double WidthAcrossFlats
        {
            get { return GetWidthAcrossFlats(); }
        }
        /// <summary>
        /// Gets the height of the bolt-hex-head
        /// </summary>
        public double HeadHeight
        {
            get { return GetHeadHeight(); }
        }
        /// <summary>
        /// Gets the radius under the head of the bolt-hex-head
        /// </summary>
        public double RadiusUnderHead
        {
            get { return GetRadiusUnderHead(); }
        }
        /// <summary>
        /// Gets the washer-diameter
        /// </summary>
        public double WasherDiameter
        {
            get { return GetWasherDiameter(); }
        }
        /// <summary>
        /// Gets the washer thickness
        /// </summary>
        public double WasherThickness
        {
            get { return GetWasherThickness(); }
        }
        /// <summary>
        /// Gets the height of the nut
        /// </summary>
        public double NutHeight
        {
            get { return GetNutHeight(); }
        }
        #endregion

    }
}
