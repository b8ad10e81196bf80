using System;
namespace SteelSectionsLibrary
{
	/// <summary>
	/// Base class for sections made of connected parts. Holds the built-up data separately for the
	/// r and t axes.
	/// </summary>
	internal class CSectionBuiltUp : CSection, ISectionBuiltUp
    {
        //True cuando los tornillos que conectan los elementos se consideran apretados.
        private Boolean mSnugTightBoltedConnectors;
		//Longitud de la parte desprotegida del elemento secundario, para la norma EA-95
		private double mA;
        
		/// <summary>
		/// Created once and returned by reference. Callers change these objects in place rather
		/// than replacing them.
		/// </summary>
		private CBuiltUpProperties mBuiltUpPropertiesr = new CBuiltUpProperties();
		private CBuiltUpProperties mBuiltUpPropertiest = new CBuiltUpProperties();
        
		public CSectionBuiltUp(string Name, EShape Shape)
			: base(Name, Shape)
		{
		}

		/// <summary>
		/// The unbraced length A and the built-up data are lengths and scale linearly.
		/// </summary>
		protected CSectionBuiltUp(CSectionBuiltUp sectionToClone, double scaleFactor)
			: base(sectionToClone, scaleFactor)
		{
			mSnugTightBoltedConnectors = sectionToClone.mSnugTightBoltedConnectors;
			mA = scaleFactor * sectionToClone.mA;
			mBuiltUpPropertiesr = new CBuiltUpProperties(sectionToClone.mBuiltUpPropertiesr, scaleFactor);
			mBuiltUpPropertiest = new CBuiltUpProperties(sectionToClone.mBuiltUpPropertiest, scaleFactor);
		}

		protected override CSection InternalCloneScaled(double scaleFactor)
		{
			return new CSectionBuiltUp(this, scaleFactor);
		}

		public override bool SupportsSectionApi1 => false;

		protected override Bentley.Structural.SectionApi1.SectionType Api1SectionType
		{
			get { throw new NotSupportedException(); }
		}

		public bool SnugTightBoltedConnectors
		{
			get{ return mSnugTightBoltedConnectors; }
			set{ mSnugTightBoltedConnectors = value;}
		}

		public double A
		{
			get{ return mA;}
			set{ mA = value; }
		}

		public ISectionBuiltUpProperties BuiltUpPropertiesr
		{
			get{ return mBuiltUpPropertiesr; }
		}

		public ISectionBuiltUpProperties BuiltUpPropertiest
		{
			get{ return mBuiltUpPropertiest; }
		}
	}
}
