/*
 * Holds the four dimensions of a rolled angle section (d, b, t, k). It exposes them through its
 * own getters and, explicitly, through the Section API 1 angle interface. Scaled copies multiply
 * all four dimensions by one positive factor. The API's fillet radius is derived from k and t, not
 * stored.
 */
using System;
using ApiLSection = Bentley.Structural.SectionApi1.ILSection;
using ApiSectionType = Bentley.Structural.SectionApi1.SectionType;

namespace SteelSectionsLibrary
{
	class CSectionL : CSection, ISectionL, ApiLSection
	{
		private double md;
		private double mb;
		private double mt;
		private double mk;

		public CSectionL(string Name, double d, double b, double t, double k)
			: base(Name, EShape.Angle)
		{
			md = d;
			mb = b;
			mt = t;
			mk = k;
		}
		/// <summary>
		/// A factor of zero or below is rejected with ArgumentException only after the base
		/// constructor has already run. Example: factor 0.5 turns t = 10 into t = 5.
		/// </summary>
		protected CSectionL(CSectionL sectionToClone, double scaleFactor) : base(sectionToClone, scaleFactor)
		{
			if (scaleFactor <= 0)
			{
				throw new ArgumentException("scaleFactor must be greater than zero");
			}
			md = scaleFactor * sectionToClone.md;
			mb = scaleFactor * sectionToClone.mb;
			mt = scaleFactor * sectionToClone.mt;
			mk = scaleFactor * sectionToClone.mk;
		}
		protected override CSection InternalCloneScaled(double scaleFactor)
		{
			return new CSectionL(this, scaleFactor);
		}
		#region ISectionApi
		public override bool SupportsSectionApi1 { get { return true; } }

		protected override ApiSectionType Api1SectionType { get { return ApiSectionType.Angle; } }
		#endregion

		public double d { get { return md; } }

		public double b { get { return mb; } }

		public double t { get { return mt; } }

		public double k { get { return mk; } }

		double ApiLSection.Depth
		{
			get
			{
				return this.d;
			}
		}

		/// <summary>
		/// Example: k = 20 and t = 12 give 8. If k is below t, the reported radius is negative.
		/// </summary>
		double ApiLSection.LegLegFilletRadius
		{
			get
			{
                // because our API does not have k and t separately but just R (where R = k - t)
				return (this.k - this.t);
			}
		}

		double ApiLSection.Thickness
		{
			get
			{
				return this.t;
			}
		}

		double ApiLSection.Width
		{
			get
			{
				return this.b;
			}
		}
	}
}
