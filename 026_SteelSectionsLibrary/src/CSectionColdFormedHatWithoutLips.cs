/*
 * Holds the five dimensions D, B, d, t and R of a cold-formed hat shape without lips, set once and
 * exposed read-only. InternalCloneScaled builds a copy through the protected constructor, which
 * multiplies each dimension by the same factor. For example, a factor of 2 turns t = 1.5 into 3.
 */
using System;
using Bentley.Structural.SectionApi1;


namespace SteelSectionsLibrary
{
	internal class CSectionColdFormedHatWithoutLips : CSection, ISectionColdFormedHatWithoutLips
	{
		private double mD;
		private double mB;
		private double md;
		private double mt;
		private double mR;

		/// <summary>
		/// Values are stored unchecked, exactly as passed.
		/// </summary>
		public CSectionColdFormedHatWithoutLips(string Name, double D, double B, double d, double t, double R) :
			base(Name, EShape.ColdFormedHatWithoutLips)
		{
			mD = D;
			mB = B;
			md = d;
			mt = t;
			mR = R;
		}

		protected CSectionColdFormedHatWithoutLips(CSectionColdFormedHatWithoutLips sectionToClone, double scaleFactor) :
			base(sectionToClone, scaleFactor)
		{
			// The factor must be positive; otherwise every scaled dimension would become zero or
			// negative.
			if (scaleFactor <= 0)  throw (new ArgumentException("scaleFactor must be greater than zero"));

			mD = scaleFactor * sectionToClone.mD;
			mB = scaleFactor * sectionToClone.mB;
			md = scaleFactor * sectionToClone.md;
			mt = scaleFactor * sectionToClone.mt;
			mR = scaleFactor * sectionToClone.mR;
		}

		protected override CSection InternalCloneScaled(double scaleFactor)
		{
			return new CSectionColdFormedHatWithoutLips(this, scaleFactor);
		}

		public override bool SupportsSectionApi1
		{
			get
			{
				return(false);
			}
		}

		protected override SectionType Api1SectionType
		{
			get
			{
				// This throws, consistent with SupportsSectionApi1 returning false above.
				throw (new NotImplementedException());
			}
		}

		#region ISectionColdFormedHatWithoutLips members

		public double D
		{
			get
			{
				return mD;
			}
		}

		public double B
		{
			get
			{
				return mB;
			}
		}

		public double d
		{
			get
			{
				return md;
			}
		}

		public double t
		{
			get
			{
				return mt;
			}
		}

		public double R
		{
			get
			{
				return mR;
			}
		}

		#endregion

	}
}
