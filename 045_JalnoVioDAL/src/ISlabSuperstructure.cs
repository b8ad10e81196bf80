/*
 * Extends ISuperstructure with supplemental and sacrificial thickness doubles, each read and set
 * by overloaded methods.
 */
namespace JalnoVio.DAL
{
	public interface ISlabSuperstructure : ISuperstructure
	{
		double SupplementalThickness();
		void SupplementalThickness(double t);   
		double SacrificialThickness();
		void SacrificialThickness(double t);   
	}
}
