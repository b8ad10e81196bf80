/*
 * Draws two identical angle cleats on either side of a web. The same angle is rotated 90° and 270°
 * about Y, then pushed Spacing/2 along its rotated x. This leaves the two cleats mirrored and
 * Spacing apart, and each placement is isolated by push/pop.
 */
namespace SteelFrameConnectionElements.Drawing._3D
{
	public class WebAngleCleatConnectorDrawer
	{
		private readonly Id3d md3d;
		private readonly AngleCleatDrawingInfo mAngleCleatInfo;

		public WebAngleCleatConnectorDrawer(Id3d d3d, AngleCleatDrawingInfo AngleCleatDrawingInfo)
		{
			md3d = d3d;
			mAngleCleatInfo = AngleCleatDrawingInfo;
		}

		public void Draw ()
		{
			DrawSingleAngleCleat(90);
			DrawSingleAngleCleat(270);
		}

		private void DrawSingleAngleCleat(double Angle)
		{
			md3d.PushMatrix();

			md3d.RotateAboutY(Angle);
			md3d.Translate(mAngleCleatInfo.Spacing / 2, 0, 0);
			md3d.DrawAngle(mAngleCleatInfo.LongLeg, mAngleCleatInfo.ShortLeg, mAngleCleatInfo.Thickness, mAngleCleatInfo.FilletRadius, mAngleCleatInfo.Length, AngleType.Connector);

			md3d.PopMatrix();
		}
	}
}
