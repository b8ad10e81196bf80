/*
 * Holds a single double station value, which is read and replaced through two Station overloads.
 */
namespace JalnoVio.DAL
{
	public interface IStation : ILeapComp
	{
		double Station();
		void Station(double angle);   
	}
}
