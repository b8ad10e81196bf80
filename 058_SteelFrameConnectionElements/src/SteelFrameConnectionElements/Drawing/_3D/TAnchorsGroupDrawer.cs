/*
 * Places every anchor of a base-plate group in 3D. Draw moves to the group insertion point, then
 * to each anchor point in its own matrix push, turns hooked anchors by the hook orientation and
 * the side of the point, and draws the anchor type the group names.
 */
using System;
using MathExtensions;

using SteelFrameConnectionElements.Definitions;


using ConnectionDesignFramework.Database;


namespace SteelFrameConnectionElements.Drawing._3D
{
    public class TAnchorsGroupDrawer
    {
        private readonly Id3d md3d;
        private readonly RAnchorsGroupData FGroup;

        private void RotateBolt(int Index)
        {            
            // Longitudinal hooks turn 180 degrees only when x is below MathEx.ZERO. Transversal
            // hooks turn 270 or 90 degrees by the sign of y. Any other orientation adds no turn.
            switch (FGroup.HookOrientation)
            {
                case BasePlateAnchorsHookOrientation.Longitudinal:
                    if (FGroup.Point(Index).x < MathEx.ZERO)
                    {
                        md3d.RotateAboutZ(180);
                    }
                    break;
                case BasePlateAnchorsHookOrientation.Transversal:
                    if (FGroup.Point(Index).y < MathEx.ZERO)
                    {
                        md3d.RotateAboutZ(270);
                    }
                    else
                    {
                        md3d.RotateAboutZ(90);
                    }
                    break;
            }
        }

        private void DrawBolt()
        {
            // Anchor types outside these three draw nothing.
            switch (FGroup.AnchorType)
            {
                case AnchorTypes.Headed:
                    md3d.DrawHeadedAnchorBolt(FGroup.Diameter, FGroup.Length, FGroup.LockNutProvided, FGroup.HeadType);
                    break;
                case AnchorTypes.HookedL:
                    md3d.DrawHookedAnchorBoltL(FGroup.Diameter, FGroup.Length, FGroup.LockNutProvided);
                    break;
                case AnchorTypes.HookedJ:
                    md3d.DrawHookedAnchorBoltJ(FGroup.Diameter, FGroup.Length, FGroup.LockNutProvided);
                    break;
                default:
                    break;
            }
        }
        public TAnchorsGroupDrawer(Id3d d3d, RAnchorsGroupData Group)
        {
            md3d = d3d;
            FGroup = Group;
        }
        public void Draw()
        {
            md3d.PushMatrix();
            {
                md3d.Translate(FGroup.InsertionPoint.x, FGroup.InsertionPoint.y, FGroup.InsertionPoint.z);
                // Each anchor has its own push/pop, so its translation and rotation do not carry
                // over to the next.
                for (int i = 0; i < FGroup.PointCount; i++)
                {
                    md3d.PushMatrix();
                    md3d.Translate(FGroup.Point(i));
                    // Headed anchors are never rotated.
                    if (FGroup.AnchorType != AnchorTypes.Headed)
                    {
                        RotateBolt(i);
                    }
                    DrawBolt();                    
                    md3d.PopMatrix();
                }
            }
            md3d.PopMatrix();
        }
        public void GetLimits(ref double MinX, ref double MaxX, ref double MinY, ref double MaxY, ref double MinZ, ref double MaxZ)
        {
        }
    }
}
