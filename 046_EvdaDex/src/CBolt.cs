/*
 * Holds the catalogue data for one bolt: identity, grade, thread condition, slip-critical flag and
 * slip class, and the dimensions of the shank, thread, head, washer and nut. The constructor
 * copies every argument into its matching member, and each property afterwards only reads or
 * writes one backing field, so nothing is derived, converted or checked here. Values stay whatever
 * the caller passed, including zero, negative or null, and can be changed at any time through the
 * setters.
 */
namespace EvdaDex 
{
    /// <summary>
    /// Declared internal, so only code in this assembly can name the type directly.
    /// </summary>
    internal class CBolt : IBolt
    {
        /// <summary>
        /// Backing fields, one per property; each is touched only by its own getter and setter,
        /// apart from the constructor writing mWidthAcrossFlats directly.
        /// </summary>
        private int mID;
        private string mName;
        private ConnectionDesignFramework.Database.BoltGrade mDesignation;
        /// <summary>
        /// Backs the Threads property, despite the different name.
        /// </summary>
        private ConnectionDesignFramework.Database.BoltThreads mBoltThreads;
        /// <summary>
        /// SlipCritical and SlipClass are stored independently: nothing here ties a slip class to
        /// the flag being true, or the reverse.
        /// </summary>
        private bool mSlipCritical;
        private ConnectionDesignFramework.Database.BoltSlipClass mSlipClass;
        private double mDiameter;
        /// <summary>
        /// Area is stored as given and never computed from mDiameter, so a caller changing Diameter
        /// must also update Area if the two are to agree.
        /// </summary>
        private double mArea;
        private double mMimumPretension;
        private double mThreadRunOut;
        /// <summary>
        /// Pitch and threads-per-length are both stored, with no consistency check between them.
        /// </summary>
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

        /// <summary>
        /// Takes twenty values and performs no validation; a null name or a zero dimension is
        /// stored as is. No assignment depends on another, so their order has no effect.
        /// </summary>
        public CBolt(int _ID, string _Name, ConnectionDesignFramework.Database.BoltGrade _Designation, ConnectionDesignFramework.Database.BoltThreads _Threads, bool _SlipCritical, ConnectionDesignFramework.Database.BoltSlipClass _SlipClass, double _Diameter, double _Area, double _MimumPretension, double _ThreadRunOut, double _PitchOfThread, double _ThreadsPerLong, double _UnthreadedShankDiameter, double _WidthAcrossFlats, double _WidthAcrossCorners, double _HeadHeight, double _RadiusUnderHead, double _WasherDiameter, double _WasherThickness, double _NutHeight)
        {
            ID = _ID;
            Name = _Name;
            Designation = _Designation;
            Threads = _Threads;
            SlipCritical = _SlipCritical;
            SlipClass = _SlipClass;
            Diameter = _Diameter;
            Area = _Area;
            MimumPretension = _MimumPretension;
            ThreadRunOut = _ThreadRunOut;
            PitchOfThread = _PitchOfThread;
            ThreadsPerLong = _ThreadsPerLong;
            UnthreadedShankDiameter = _UnthreadedShankDiameter;
            // Writes the field directly instead of going through WidthAcrossFlats; because that
            // setter only stores the value, the result is the same.
            mWidthAcrossFlats = _WidthAcrossFlats;
            WidthAcrossCorners = _WidthAcrossCorners;
            HeadHeight = _HeadHeight;
            RadiusUnderHead = _RadiusUnderHead;
            WasherDiameter = _WasherDiameter;
            WasherThickness = _WasherThickness;
            NutHeight = _NutHeight;
        }

        public int ID
        {
            get
            {
                return mID;
            }
            set
            {
                mID = value;
            }
        }

        public string Name
        {
            get
            {
                return mName;
            }
            set
            {
                mName = value;
            }
        }

        public ConnectionDesignFramework.Database.BoltGrade Designation
        {
            get
            {
                return mDesignation;
            }
            set
            {
                mDesignation = value;
            }
        }

        public ConnectionDesignFramework.Database.BoltThreads Threads
        {
            get
            {
                return mBoltThreads;
            }
            set
            {
                mBoltThreads = value;
            }
        }

        public bool SlipCritical
        {
            get
            {
                return mSlipCritical;
            }
            set
            {
                mSlipCritical = value;
            }
        }

        public ConnectionDesignFramework.Database.BoltSlipClass SlipClass
        {
            get
            {
                return mSlipClass;
            }
            set
            {
                mSlipClass = value;
            }
        }

        public double Diameter
        {
            get
            {
                return mDiameter;
            }
            set
            {
                mDiameter = value;
            }
        }

        public double Area
        {
            get
            {
                return mArea;
            }
            set
            {
                mArea = value;
            }
        }

        /// <summary>
        /// The setter accepts any double, so a negative pretension is kept unchanged.
        /// </summary>
        public double MimumPretension
        {
            get
            {
                return mMimumPretension;
            }
            set
            {
                mMimumPretension = value;
            }
        }

        public double ThreadRunOut
        {
            get
            {
                return mThreadRunOut;
            }
            set
            {
                mThreadRunOut = value;
            }
        }

        public double PitchOfThread
        {
            get
            {
                return mPitchOfThread;
            }
            set
            {
                mPitchOfThread = value;
            }
        }

        public double ThreadsPerLong
        {
            get
            {
                return mThreadsPerLong;
            }
            set
            {
                mThreadsPerLong = value;
            }
        }

        /// <summary>
        /// Kept separate from Diameter; nothing ties the shank diameter to the nominal one.
        /// </summary>
        public double UnthreadedShankDiameter
        {
            get
            {
                return mUnthreadedShankDiameter;
            }
            set
            {
                mUnthreadedShankDiameter = value;
            }
        }

        public double WidthAcrossFlats
        {
            get
            {
                return mWidthAcrossFlats;
            }
            set
            {
                mWidthAcrossFlats = value;
            }
        }

        /// <summary>
        /// Stored independently of WidthAcrossFlats; no geometric relation between the two is
        /// computed or enforced.
        /// </summary>
        public double WidthAcrossCorners
        {
            get
            {
                return mWidthAcrossCorners;
            }
            set
            {
                mWidthAcrossCorners = value;
            }
        }

        public double HeadHeight
        {
            get
            {
                return mHeadHeight;
            }
            set
            {
                mHeadHeight = value;
            }
        }

        public double RadiusUnderHead
        {
            get
            {
                return mRadiusUnderHead;
            }
            set
            {
                mRadiusUnderHead = value;
            }
        }

        /// <summary>
        /// Washer diameter and thickness are plain stored values, holding only what the constructor
        /// or a setter supplied.
        /// </summary>
        public double WasherDiameter
        {
            get
            {
                return mWasherDiameter;
            }
            set
            {
                mWasherDiameter = value;
            }
        }

        public double WasherThickness
        {
            get
            {
                return mWasherThickness;
            }
            set
            {
                mWasherThickness = value;
            }
        }

        public double NutHeight
        {
            get
            {
                return mNutHeight;
            }
            set
            {
                mNutHeight = value;
            }
        }
    }
}
