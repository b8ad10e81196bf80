/*
 * Draws a staggered-bolt plate in 3D: bolts are placed at z equal to the plate thickness, a nested
 * translation back by half the thickness places the plate at mid-thickness, and both matrix pushes
 * are popped so the caller's transform is restored.
 */
using ConnectionDesignFramework.Drawing;
using MathExtensions;

namespace SteelFrameConnectionElements.Drawing._3D
{
	public class BoltedStaggeredPlate3DDrawer
	{
		private readonly Id3d m_d3d;
		private readonly Plates.BoltedStaggeredPlate m_plateData;
		private readonly PlateTypes m_plateType;

		public BoltedStaggeredPlate3DDrawer(Id3d d3d, Plates.BoltedStaggeredPlate plateData, PlateTypes plateType)
		{
			m_d3d = d3d;
			m_plateData = plateData;
			m_plateType = plateType;
		}

		public void Draw()
		{
			m_d3d.PushMatrix();
			m_d3d.Translate(0,0,m_plateData.Thickness);
			m_d3d.DrawBoltsGroups(m_plateData.Bolts);
			m_d3d.PushMatrix();
			m_d3d.Translate(0,0,-m_plateData.Thickness/2);
			m_d3d.DrawPlate(m_plateData.Thickness, m_plateData.ContourPoints, m_plateType);
			m_d3d.PopMatrix();
			m_d3d.PopMatrix();
		}
	}
}
