namespace SteelFrameConnectionElements.Connector
{
    // Declared by package 1 so that the rest of 058 compiles; filled by package 2 (issue 15).
    public abstract class TClipAngleConnectorDXF : TClipAngleConnector
    {
        protected TClipAngleConnectorDXF(Plates.TGenericPlate BeamPlate, Plates.TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
        {
        }
    }
}
