/*
 * Draws one rectangular end plate from TRectangularEndPlate data. It shifts the plate by the
 * negative vertical eccentricity along y and by half its thickness along −z, inside a push/pop so
 * the transform does not leak.
 */
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Drawing._3D
{
	public class SimpleRectangularPlaterDrawer
	{

		private readonly Id3d md3d;
		private readonly TRectangularEndPlate FData;
		private readonly PlateTypes FPlateType;
		public SimpleRectangularPlaterDrawer(Id3d d3d, TRectangularEndPlate Data, PlateTypes PlateType)
		{
			md3d = d3d;
			FData = Data;
			FPlateType = PlateType;
		}

		public void Draw()
		{

			md3d.PushMatrix();
			
			md3d.Translate(0, -FData.VerticalEccentricity, -FData.Thickness / 2);
			md3d.DrawRectangularPlate(FData, FPlateType);

			md3d.PopMatrix();

		}
	}
}
