/*
 * Holds a node's Station, Elevation, LengthIn and LengthOut as doubles, each with a getter and a
 * setter overload.
 */
namespace JalnoVio.DAL
{
	public interface IVPINode : ILeapComp
	{
		double Station();
		void Station(double a);   
		double Elevation();
		void Elevation(double a);   
		double LengthIn();
		void LengthIn(double a);   
		double LengthOut();
		void LengthOut(double a);   
	}
}
