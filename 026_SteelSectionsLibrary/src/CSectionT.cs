using System;
using ApiTSection = Bentley.Structural.SectionApi1.ITSection;
using ApiSectionType = Bentley.Structural.SectionApi1.SectionType;

namespace SteelSectionsLibrary
{
	class CSectionT : CSection, ISectionT, ApiTSection
	{
		private double md;
		private double mbf;
		private double mtw;
		private double mtf;
		private double mk;
		private double mk1;

		public CSectionT(string Name, double d, double bf, double tw, double tf, double k, double k1)
			: base(Name, EShape.Tee)
		{
			md = d;
			mbf = bf;
			mtw = tw;
			mtf = tf;
			mk = k;
			mk1 = k1;
		}
		/// <summary>
		/// The base constructor handles the shared state first, and only then is a factor of zero
		/// or below rejected with ArgumentException. Example: factor 1.5 turns bf = 200 into 300.
		/// </summary>
		protected CSectionT(CSectionT sectionToClone, double scaleFactor) : base(sectionToClone, scaleFactor)
		{
			if (scaleFactor <= 0)
			{
				throw new ArgumentException("scaleFactor must be greater than zero");
			}
			md = scaleFactor * sectionToClone.md;
			mbf = scaleFactor * sectionToClone.mbf;
			mtw = scaleFactor * sectionToClone.mtw;
			mtf = scaleFactor * sectionToClone.mtf;
			mk = scaleFactor * sectionToClone.mk;
			mk1 = scaleFactor * sectionToClone.mk1;
		}
		protected override CSection InternalCloneScaled(double scaleFactor)
		{
			return new CSectionT(this, scaleFactor);
		}

		#region ISectionApi
		public override bool SupportsSectionApi1 { get { return true; } }

		protected override ApiSectionType Api1SectionType { get { return ApiSectionType.Tee; } }

		#endregion

		public double d { get { return md; } }

		public double bf { get { return mbf; } }

		public double tw { get { return mtw; } }

		public double tf { get { return mtf; } }

		public double k { get { return mk; } }

		public double k1 { get { return mk1; } }

		double ApiTSection.Depth
		{
			get
			{
				return this.d;
			}
		}

		double ApiTSection.FlangeThickness
		{
			get
			{
				return this.tf;
			}
		}

		/// <summary>
		/// Example: k = 25 and tf = 16 give 9.
		/// </summary>
		double ApiTSection.FlangeWebFilletRadius
		{
			get
			{
				// because our API does not have k and t separately but just R (where R = k - t)
				return (this.k - this.tf);
			}
		}

		double ApiTSection.FlangeWidth
		{
			get
			{
				return this.bf;
			}
		}

		double ApiTSection.WebThickness
		{
			get
			{
				return this.tw;
			}
		}
	}
}
