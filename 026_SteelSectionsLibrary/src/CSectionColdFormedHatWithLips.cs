/*
 * Holds the six dimensions D, B, d, t, R and c of a cold-formed hat shape with lips and exposes
 * them read-only through the interface properties. Scaled copies come from InternalCloneScaled,
 * which calls the protected copy constructor to multiply every dimension by one factor. For
 * example, a factor of 0.5 turns D = 200 into 100. The shape reports no SectionApi1 support.
 */
using System;
using Bentley.Structural.SectionApi1;


namespace SteelSectionsLibrary
{
	internal class CSectionColdFormedHatWithLips : CSection, ISectionColdFormedHatWithLips
	{
		private double mD;
		private double mB;
		private double md;
		private double mt;
		private double mR;
		private double mc;

		/// <summary>
		/// Values are stored as given, with no range or consistency check.
		/// </summary>
		public CSectionColdFormedHatWithLips(string Name, double D, double B, double d, double t, double R, double c) :
			base(Name, EShape.ColdFormedHatWithLips)
		{
			mD = D;
			mB = B;
			md = d;
			mt = t;
			mR = R;
			mc = c;
		}

		protected CSectionColdFormedHatWithLips(CSectionColdFormedHatWithLips sectionToClone, double scaleFactor) :
			base(sectionToClone, scaleFactor)
		{
			// A zero or negative factor is rejected here, before any dimension is scaled.
			if (scaleFactor <= 0)  throw (new ArgumentException("scaleFactor must be greater than zero"));

			mD = scaleFactor * sectionToClone.mD;
			mB = scaleFactor * sectionToClone.mB;
			md = scaleFactor * sectionToClone.md;
			mt = scaleFactor * sectionToClone.mt;
			mR = scaleFactor * sectionToClone.mR;
			mc = scaleFactor * sectionToClone.mc;
		}

		protected override CSection InternalCloneScaled(double scaleFactor)
		{
			return new CSectionColdFormedHatWithLips(this, scaleFactor);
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
				// This throws rather than returning a type, so callers are expected to check
				// SupportsSectionApi1 first.
				throw (new NotImplementedException());
			}
		}

		#region ISectionColdFormedHatWithLips members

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

		public double c
		{
			get
			{
				return mc;
			}
		}

		#endregion

	}
}
