namespace SteelSectionsLibrary
{
	internal class CSectionBuiltUpI : CSectionBuiltUp, ISectionBuiltUpI
	{
		private double md;
		private double mbfTop;
		private double mbfBot;
		private double mtw;
		private double mtfTop;
		private double mtfBot;

		public CSectionBuiltUpI (string Name, double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot)
			:base(Name, EShape.BuiltUpI)
		{
			md = d;
			mbfTop = bfTop;
			mbfBot = bfBot;
			mtw = tw;
			mtfTop = tfTop;
			mtfBot = tfBot;
		}

		/// <summary>
		/// Scaled clone: the base constructor copies and scales the inherited data first, then
		/// every dimension here is multiplied by scaleFactor. For example, d = 30 with factor 0.1
		/// becomes 3.
		/// </summary>
		protected CSectionBuiltUpI(CSectionBuiltUpI sectionToClone, double scaleFactor)
			: base(sectionToClone, scaleFactor)
		{
			md = scaleFactor * sectionToClone.md;
			mbfTop = scaleFactor * sectionToClone.mbfTop;
			mbfBot = scaleFactor * sectionToClone.mbfBot;
			mtw = scaleFactor * sectionToClone.mtw;
			mtfTop = scaleFactor * sectionToClone.mtfTop;
			mtfBot = scaleFactor * sectionToClone.mtfBot;
		}

		/// <summary>
		/// Returns a scaled copy of this same concrete type, so cloning through a CSection
		/// reference keeps the I-specific dimensions.
		/// </summary>
		protected override CSection InternalCloneScaled(double scaleFactor)
		{
			return new CSectionBuiltUpI(this, scaleFactor);
		}
		public double d{get{return md; } }
		public double bfTop{get{return mbfTop; } }
		public double bfBot{get{ return mbfBot; } }
		public double tw{ get{ return mtw; } }
		public double tfTop{ get{ return mtfTop; } }
		public double tfBot{ get{ return mtfBot; } }
	}
}
