/*
 * Holds one capacity result as an immutable record. The constructor copies every argument into
 * readonly fields, and the properties only read them back. FullName is built once, while
 * DataTypeCOM is converted on each read. The shorter constructor chains to the full one with no
 * design log, so DesignLog can be null and readers must allow for that.
 */
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Design
{
    /// <summary>
    /// No member changes state after construction, so every value must be known when the object is
    /// created.
    /// </summary>
    internal class Capacity : ICapacity
    {
        private readonly string mName;
        private readonly string mLocation;
        private readonly string mFullName;
        private readonly double mValue;
        private readonly double mSolicitation;
        private readonly int mCriticLoadIndex;
        private readonly string mCriticLoadDescription;
        private readonly double mRatio;
        private readonly DataType mDataType;
        private readonly string mDescription;

        /// <summary>
        /// Optional log attached to this result; it is null when the nine-argument constructor is
        /// used.
        /// </summary>
        private readonly IDesignLog mDesignLog;

        public Capacity(string Name, string Location, string Description, DataType DataType, double Value, double Solicitation,
            int CriticLoadIndex, string CriticLoadDescription, double Ratio, IDesignLog DesignLog)
        {
            mName = Name;
            mLocation = Location;
            // Location and Name are joined with no separator, so Location "Bolt" and Name "Shear"
            // give "BoltShear". String concatenation treats a null part as empty.
            mFullName = Location + Name;
            mValue = Value;
            mSolicitation = Solicitation;
            mCriticLoadIndex = CriticLoadIndex;
            mCriticLoadDescription = CriticLoadDescription;
            mRatio = Ratio;
            mDataType = DataType;
            mDescription = Description;
            mDesignLog = DesignLog;
        }

        public Capacity(string Name, string Location, string Description, DataType DataType, double Value, double Solicitation,
            int CriticLoadIndex, string CriticLoadDescription, double Ratio)
            : this(Name, Location, Description, DataType, Value, Solicitation, CriticLoadIndex, CriticLoadDescription, Ratio, null)
        {
        }

        public double Value
        {
            get
            {
                return mValue;
            }
        }

        public double Solicitation
        {
            get
            {
                return mSolicitation;
            }
        }

        public double Ratio
        {
            get
            {
                return mRatio;
            }
        }

        /// <summary>
        /// Exposes the stored critic load index under the ID name, returned unchanged.
        /// </summary>
        public int CriticLoadID 
        {
            get
            {
                return mCriticLoadIndex;
            }
        }

        public string CriticLoadDescription
        {
            get
            {
                return mCriticLoadDescription;
            }
        }

        public string Name
        {
            get
            {
                return mName;
            }
        }

        public string Location
        {
            get
            {
                return mLocation;
            }
        }

        public string FullName
        {
            get
            {
                return mFullName;
            }
        }

        public string Description
        {
            get
            {
                return mDescription;
            }
        }

        public DataType DataType
        {
            get
            {
                return mDataType;
            }
        }

        /// <summary>
        /// The COM enumeration is recomputed from the stored DataType on every read rather than
        /// cached.
        /// </summary>
        public EDataTypeCOM DataTypeCOM
        {
            get 
            { 
                return mDataType.ToDataTypeCOM();
            }
        }

        public IDesignLog DesignLog
        {
            get
            {
                return mDesignLog;
            }
        }
    }
}
