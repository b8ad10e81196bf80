/*
 * Holds a distance, a direction and an inclination as doubles, each read and set by overloads.
 */
namespace JalnoVio.DAL
{
	public interface IVector : ILeapComp
	{
		double Distance();
		void Distance(double dist);   
		double Direction();
		void Direction(double dir);   
		double Inclination();
		void Inclination(double inc);   
	}
}
