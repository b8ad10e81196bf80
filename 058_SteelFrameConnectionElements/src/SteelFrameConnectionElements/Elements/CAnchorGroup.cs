/*
 * Immutable description of an anchor group, with every value fixed by the constructor. Equality
 * and hashing use only four keys: the material name, ignoring case, the diameter and length as
 * two-decimal text, and the anchor type. Head type, hook length, count, lock nut and both
 * locations take no part, so groups that differ only in those compare equal. The hash is computed
 * once at construction from the same keys, and Equals tests it first before comparing the keys one
 * by one.
 */
using Bentley.SXPlatform.Core;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Reports;

namespace SteelFrameConnectionElements.Elements
{
	public class CAnchorGroup
	{
		private readonly double FLength;
		private readonly AnchorTypes FAnchorType;
		private readonly int FAnchorsCount;
		private readonly bool FLockNutProvided;
		private readonly double FHookLength;
		private readonly double FDiameter;
		private readonly string FAnchorMaterialName;
		private readonly AnchorHeadTypes FHeadType;
		private readonly string mConnectorLocation;
		private readonly string mElementLocation;
		/// <summary>
		/// Cached hash. It stays valid because every field it depends on is readonly.
		/// </summary>
		private readonly int mHashCode;
		#region Private Methods

		private string DiameterStr
		{
			get
			{
				// Rounds to two decimals, so 0.7501 and 0.749 both give "0.75" and count as the
				// same diameter.
				return FDiameter.ToString("F2");
			}
		}
		private string LengthStr
		{
			get
			{
				return FLength.ToString("F2");
			}
		}

		private int CalculateHashCode()
		{
			// The keys are joined with no separator. The material name is upper-cased so the hash
			// agrees with the case-insensitive comparison in Equals, which means
			// AnchorMaterialName must not be null.
			string str = string.Format("{0}{1}{2}{3}", new object[] { FAnchorMaterialName.ToUpper(), DiameterStr, LengthStr, FAnchorType });
			return str.CalculateHash();
		}
		#endregion
		#region Constructor
		public CAnchorGroup(double Diameter, double Length, double HookLength, AnchorTypes AnchorType, AnchorHeadTypes HeadType, int AnchorsCount, bool LockNutProvided, string AnchorMaterialName, string ConnectorLocation, string ElementLocation)
		{
			FDiameter = Diameter;
			FLength = Length;
			FHookLength = HookLength;
			FAnchorsCount = AnchorsCount;
			FAnchorType = AnchorType;
			FHeadType = HeadType;
			mConnectorLocation = ConnectorLocation;
			mElementLocation = ElementLocation;
			FLockNutProvided = LockNutProvided;
			FAnchorMaterialName = AnchorMaterialName;
			// Must run last, after every key field has been assigned.
			mHashCode = CalculateHashCode();
			
		}
		public override bool Equals(object Anchor)
		{
			if (Anchor == null)
			{
				return false;
			}
			if (!(Anchor is CAnchorGroup))
			{
				return false;
			}
			CAnchorGroup anchorGroup = Anchor as CAnchorGroup;
			// A hash mismatch is a quick rejection. Equal hashes still fall through to the key
			// checks to rule out collisions.
			if (GetHashCode() != anchorGroup.GetHashCode())
			{
				return false;
			}
			if (!FAnchorMaterialName.Equals(anchorGroup.AnchorMaterialName, System.StringComparison.OrdinalIgnoreCase))
			{
				return false;
			}
			if (!DiameterStr.Equals(anchorGroup.DiameterStr, System.StringComparison.OrdinalIgnoreCase))
			{
				return false;
			}
			if (!LengthStr.Equals(anchorGroup.LengthStr, System.StringComparison.OrdinalIgnoreCase))
			{
				return false;
			}
			if (!FAnchorType.Equals(anchorGroup.AnchorType))
			{
				return false;
			}
			// All four keys match. Count, head type, hook length, lock nut and locations are
			// deliberately not compared.
			return true;
		}
		public override int GetHashCode()
		{
			return mHashCode;
		}
		#endregion
		#region Public Properties

		public string AnchorMaterialName
		{
			get
			{
				return FAnchorMaterialName;
			}
		}

		public double Diameter
		{
			get
			{
				return FDiameter;
			}
		}
		public AnchorTypes AnchorType
		{
			get
			{
				return FAnchorType;
			}
		}
		public AnchorHeadTypes HeadType
		{
			get
			{
				return FHeadType;
			}	
		}
		public double Length
		{
			get
			{
				return FLength;
			}
		}
		public double HookLength
		{
			get
			{
				return FHookLength;
			}
		}
		public bool LockNutProvided
		{
			get
			{
				return FLockNutProvided;
			}
		}
		public int AnchorsCount
		{
			get
			{
				return FAnchorsCount;
			}
		}
		public string ConnectorLocation
		{
			get
			{
				return mConnectorLocation;
			}
		}
		public string ElemnetLocation
		{
			get
			{
				return mElementLocation;
			}
		}
		public string PrefixIdentifier
		{
			get
			{
				return "A";
			}
		}
		#endregion
	}
}
