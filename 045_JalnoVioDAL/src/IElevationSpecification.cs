/*
 * Pairs an ElevationKindTypes value, saying how an elevation is specified, with the elevation
 * number itself.
 */
namespace JalnoVio.DAL
{
    public interface IElevationSpecification : ILeapComp
    {
        ElevationKindTypes HowSpecified();
        void HowSpecified(ElevationKindTypes specKind);
        double Elevation();
        void Elevation(double elev);
    }
}
