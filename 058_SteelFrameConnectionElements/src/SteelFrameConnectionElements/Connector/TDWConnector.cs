namespace SteelFrameConnectionElements.Connector
{
    // Declared by package 1 so that the rest of 058 compiles; filled by package 4 (issue 17).
    public abstract class TDWConnector : TConnectorDXF
    {
        protected TDWConnector(Plates.TGenericPlate BeamPlate, Plates.TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
        {
        }
    }
}
