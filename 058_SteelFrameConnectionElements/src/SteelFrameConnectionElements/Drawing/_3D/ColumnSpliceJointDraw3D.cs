/*
 * Draws a column splice in 3D as two I-shaped column members placed end to end across a gap. Draw
 * rotates the bottom column 270° about Z. It rotates the top column 90° about Z and flips it 180°
 * about X. Each one is then moved Separation/2 along its rotated x, so they move in opposite
 * directions from the origin. Each member is drawn inside its own push/pop.
 */
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Drawing._3D
{
	public class ColumnSpliceJointDraw3D
	{
		private readonly Id3d md3d;
		private readonly ColumnSpliceMembersDataToDraw mJointData;
		private void DrawTopColumn()
		{
			var BottomShapeDrawer = new TBeam3DDrawingShapeI(md3d, mJointData.TopColumnData, null, null);

			BottomShapeDrawer.Draw(0, false);
		}

		private void DrawBottomColumn()
		{
			var BottomShapeDrawer = new TBeam3DDrawingShapeI(md3d, mJointData.BottomColumnData, null, null);

			BottomShapeDrawer.Draw(0, false);
		}

		public ColumnSpliceJointDraw3D(Id3d d3d, ColumnSpliceMembersDataToDraw JointData)
		{
			md3d = d3d;
			mJointData = JointData;
		}

		public void Draw(double Separation)
		{

			md3d.PushMatrix();

			md3d.RotateAboutZ(270);
			md3d.Translate(Separation/2, 0, 0);
			DrawBottomColumn();

			md3d.PopMatrix();

			md3d.PushMatrix();

			md3d.RotateAboutZ(90);
            md3d.RotateAboutX(180);
            md3d.Translate(Separation / 2, 0, 0);
			DrawTopColumn();


			md3d.PopMatrix();

		}
	}
}
