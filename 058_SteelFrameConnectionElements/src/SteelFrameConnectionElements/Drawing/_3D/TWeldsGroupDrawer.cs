/*
 * Draws a group of fillet welds in 3D at its insertion point. The stored rotation, mirrored when
 * Symmetrical is requested, sets the signs of the two leg sizes passed to DrawWelds. Empty groups
 * draw nothing.
 */
using MathExtensions;

using SteelFrameConnectionElements.Definitions;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Drawing._3D
{
    public class TWeldsGroupDrawer
    {
        private readonly Id3d md3d;
        private readonly RWeldGroups FGroup;
        private readonly Rotation FRotation;

        /// <summary>
        /// Mirroring swaps 0 with 270 and 90 with 180; without it the stored rotation is used as
        /// is.
        /// </summary>
        private Rotation GetModifiedRotation(bool Symmetrical)
        {            
            if (Symmetrical)
            {
                switch (FRotation)
                {
                    case Rotation.Angle0:
                        return Rotation.Angle270;
                    case Rotation.Angle90:
                        return Rotation.Angle180;
                    case Rotation.Angle180:
                        return Rotation.Angle90;
                    case Rotation.Angle270:
                        return Rotation.Angle0;
                    default:
                        return Rotation.Angle0;
                }
            }

            return FRotation;
        }
        public TWeldsGroupDrawer(Id3d d3d, RWeldGroups Group, Rotation Rotation)
        {
            this.md3d = d3d;
            FGroup = Group;
            FRotation = Rotation;
        }
        public void Draw(bool Symmetrical )
        {
            double W1, W2;
            if (FGroup.PointsCount == 0)
            {
                return;
            }
            // Leg signs by rotation: 0 gives (+,+), 90 (-,+), 180 (-,-), 270 (+,-). Size 8 at
            // rotation 90 with Symmetrical becomes 180, so W1 = W2 = -8.
            switch (GetModifiedRotation(Symmetrical))
            {
                case Rotation.Angle0:
                    W1 = FGroup.Size;
                    W2 = FGroup.Size;
                    break;
                case Rotation.Angle90:
                    W1 = (-FGroup.Size);
                    W2 = FGroup.Size;
                    break;
                case Rotation.Angle180:
                    W1 = (-FGroup.Size);
                    W2 = (-FGroup.Size);
                    break;
                case Rotation.Angle270:
                    W1 = FGroup.Size;
                    W2 = (-FGroup.Size);
                    break;
                // Unknown rotations fall back to both legs positive.
                default:
                    W1 = FGroup.Size;
                    W2 = FGroup.Size;
                    break;
            }
            md3d.PushMatrix();
            md3d.Translate(FGroup.InsertionPoint);
            md3d.DrawWelds(FGroup.Points, W1, W2,  WeldTypeDraw.Fillet);
            md3d.PopMatrix();
        }
    }
}
