/*
 * Holds one capacity check result as an immutable ICapacity record. Both constructors store every
 * argument once, and the read-only properties hand them back unchanged. Only FullName and
 * DataTypeCOM are derived rather than stored as passed.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;

namespace EvdaDex
{
	public class CDFLinkerCapacity : ICapacity
	{
		private readonly string mName;

		private readonly string mLocation;

		/// <summary>
		/// Location followed directly by Name with no separator; e.g. Location "Web/" and Name
		/// "Shear" give "Web/Shear".
		/// </summary>
		private readonly string mFullName;

		private readonly double mValue;

		private readonly double mSolicitation;

		private readonly int mCriticLoadIndex;

		private readonly string mCriticLoadDescription;

		/// <summary>
		/// Kept as passed and never recomputed from Value and Solicitation, so callers must supply
		/// a consistent figure.
		/// </summary>
		private readonly double mRatio;

		private readonly Bentley.SXPlatform.Core.DataType mDataType;

		private readonly string mDescription;

		/// <summary>
		/// Null when the nine-argument constructor is used.
		/// </summary>
		private readonly IDesignLog mDesignLog;

		#region ICapacity implementation

		public double Value
		{
			get { return mValue; }
		}

		public double Solicitation
		{
			get { return mSolicitation; }
		}

		public double Ratio
		{
			get { return mRatio; }
		}

		public int CriticLoadID
		{
			get { return mCriticLoadIndex; }
		}

		public string CriticLoadDescription
		{
			get { return mCriticLoadDescription; }
		}

		public string Name
		{
			get { return mName; }
		}

		public string Location
		{
			get { return mLocation; }
		}

		public string FullName
		{
			get { return mFullName; }
		}

		public string Description
		{
			get { return mDescription; }
		}

		public Bentley.SXPlatform.Core.DataType DataType
		{
			get { return mDataType; }
		}

		public IDesignLog DesignLog
		{
			get { return mDesignLog; }
		}

		/// <summary>
		/// Converted from the stored data type on every read instead of being cached.
		/// </summary>
		public EDataTypeCOM DataTypeCOM
		{
			get { return mDataType.ToDataTypeCOM(); }
		}

		#endregion

		public CDFLinkerCapacity(string Name, string Location, string Description, Bentley.SXPlatform.Core.DataType DataType, double Value, double Solicitation, int CriticLoadIndex, string CriticLoadDescription, double Ratio, IDesignLog DesignLog)
		{
			this.mName = Name;
			this.mLocation = Location;
			this.mFullName = Location + Name;
			this.mValue = Value;
			this.mSolicitation = Solicitation;
			this.mCriticLoadIndex = CriticLoadIndex;
			this.mCriticLoadDescription = CriticLoadDescription;
			this.mRatio = Ratio;
			this.mDataType = DataType;
			this.mDescription = Description;
			this.mDesignLog = DesignLog;
		}

		/// <summary>
		/// Chains to the full constructor with a null design log, so DesignLog returns null for
		/// objects built this way.
		/// </summary>
		public CDFLinkerCapacity(string Name, string Location, string Description, Bentley.SXPlatform.Core.DataType DataType, double Value, double Solicitation, int CriticLoadIndex, string CriticLoadDescription, double Ratio) :
			this(Name, Location, Description, DataType, Value, Solicitation, CriticLoadIndex, CriticLoadDescription, Ratio, null)
		{
		}
	}
}
