/*
 * Main DXF view for direct connectors: the lateral beam side and then the lateral support side,
 * both drawn with the geometry style. The finally block restores the matrix even when a drawing
 * call throws.
 */
using MathExtensions;
using MathExtensions.XYZ;

using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Connector
{
	public abstract class TDirectlyConnectorDXF:TDirectlyConnector
    {
		public TDirectlyConnectorDXF(Plates.TGenericPlate BeamPlate, Plates.TGenericPlate SupportPlate):base(BeamPlate,SupportPlate)
		{
		}

		#region DXF Methods

		public  override void DrawDxfMainView(IDxf Dxf)
		{
			Dxf.PushMatrix();
			try
			{
				Dxf.PushAttrib();
				SetGeometroProperties(Dxf);
				DrawDxfLateralBeamSide(Dxf);
				DrawDxfLateralSupportSide(Dxf);
				Dxf.PopAttrib();
			}
			finally
			{
				Dxf.PopMatrix();
			}
		}
		#endregion
	}
}
