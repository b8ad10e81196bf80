/*
 * Wraps one angle value, read by Angle() and replaced by Angle(double).
 */
namespace JalnoVio.DAL
{
    #region Interface

    public interface IAngle : ILeapComp
	{
		double Angle();
		void Angle( double angle );
	}

	#endregion
}
