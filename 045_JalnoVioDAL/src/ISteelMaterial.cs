/*
 * Extends IMaterial with yield strength, ultimate strength and ultimate strain doubles, each with
 * a getter and a setter overload.
 */
namespace JalnoVio.DAL
{
	public interface ISteelMaterial : IMaterial
	{
		double YieldStrength();
		void YieldStrength(double fy);   
		double UltStrength();
		void UltStrength(double fu);   
		double UltStrain();
		void UltStrain(double epsu);   
	}
}
