/*
 * Draws the two members of a beam splice, one on each side of the joint, each tapered or prismatic
 * according to its member type. The right member is placed at the given separation and its own
 * vertical eccentricity. The left member is first turned a half turn about Y, so the same
 * placement mirrors it to the other side. Each member gets its own push and pop so one placement
 * does not carry into the other.
 */
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Drawing._3D
{
    public class TBeamSpliceJointDraw3D
    {
        #region Fields

        private readonly Id3d md3d;

        private readonly TBeamSpliceMembersDataToDraw FJointData;

        #endregion

        #region Private methods

        private void DrawLeftBeam()
        {
            // Any type other than Tapered falls through to the prismatic shape.
            if (FJointData.LeftMemberType == MemberSectionType.Tapered)
            {
                DrawLeftTaperedBeam();
            }
            else
            {
                DrawLeftPrismaticBeam();
            }
        }

        private void DrawLeftPrismaticBeam()
        {
            var D3DShape = new TBeam3DDrawingShapeI(md3d, FJointData.LeftBeamData);
            D3DShape.Draw(0, false);
        }

        private void DrawLeftTaperedBeam()
        {
            // The tapered shape takes both the plain beam data and the tapered data for the same
            // side.
            var D3DShape = new TTaperedBeam3DDrawingShapeI(md3d, FJointData.LeftBeamData, FJointData.LeftBeamTaperedData);
            D3DShape.Draw(0, false);
        }

        private void DrawRightBeam()
        {
            if (FJointData.RightMemberType == MemberSectionType.Tapered)
            {
                DrawRightTaperedBeam();
            }
            else
            {
                DrawRightPrismaticBeam();
            }
        }

        private void DrawRightPrismaticBeam()
        {
            var D3DShape = new TBeam3DDrawingShapeI(md3d, FJointData.RightBeamData);
            D3DShape.Draw(0, false);
        }

        private void DrawRightTaperedBeam()
        {
            var D3DShape = new TTaperedBeam3DDrawingShapeI(md3d, FJointData.RightBeamData, FJointData.RightBeamTaperedData);
            D3DShape.Draw(0, false);
        }

        #endregion

        #region Constructors

        public TBeamSpliceJointDraw3D(Id3d d3d, TBeamSpliceMembersDataToDraw JointData)
        {
            md3d = d3d;
            FJointData = JointData;
        }

        #endregion

        #region Public methods

        public void Draw(double Separation)
        {
            md3d.PushMatrix();
            md3d.Translate(Separation, FJointData.RightBeamData.VerticalEccentricity, 0);
            DrawRightBeam();
            md3d.PopMatrix();

            md3d.PushMatrix();
            // The half turn is applied before the translation, so the translation acts in the
            // turned frame.
            md3d.RotateAboutY(180);
            md3d.Translate(Separation, FJointData.LeftBeamData.VerticalEccentricity, 0);
            DrawLeftBeam();
            md3d.PopMatrix();
        }
        #endregion
    }
}
