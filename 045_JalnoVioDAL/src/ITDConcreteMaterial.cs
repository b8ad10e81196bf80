/*
 * Extends IConcreteMaterial with enum choices for concrete, curing and weight type. It adds
 * doubles for humidity, ultimate shrinkage strain, ultimate creep factor, ABRatio, SFactor, curing
 * age and entering age, each with a getter and a setter overload.
 */
namespace JalnoVio.DAL
{
	public interface ITDConcreteMaterial : IConcreteMaterial
	{
		ConcreteType TypeOfConcrete(); 
		void TypeOfConcrete(ConcreteType type);   
		ConcreteCureType TypeOfCuring(); 
		void TypeOfCuring(ConcreteCureType type);   
		ConcreteWeightType TypeOfWeight(); 
		void TypeOfWeight(ConcreteWeightType type);   
		double Humidity();
		void Humidity(double humidity);   
		double UltimateShrinkageStrain();   
		void UltimateShrinkageStrain(double ultStrain);   
		double UltimateCreepFactor();   
		void UltimateCreepFactor(double creepFac);   
		double ABRatio();   
		void ABRatio(double ratio);   
		double SFactor();   
		void SFactor(double factor);   
		double CuringAge(); 
		void CuringAge(double age);   
		double EnterAge(); 
		void EnterAge(double age);   
	}
}
