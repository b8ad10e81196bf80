/*
 * Draws a fillet weld symbol with leaders into a DXF, and can add extra leaders that all end at
 * the last origin arrow. The constructor copies the arrow points, and AddAdittionalLeaders stores
 * optional extra start points. Draw wraps all output in PushAttrib/PopAttrib around the welding
 * style, so the caller's drawing attributes are restored afterwards.
 */
using ConnectionDesignFramework.Framework;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.WeldedPlate;

namespace SteelFrameConnectionElements.Plates
{
    public class TWeldsGroupDimBaseDXF
    {
        private readonly IDxf mDxf;
        private readonly TOnDxfVariable FOnDXFVariable;
        private readonly xyz[] FOriginArrows;
        private xyz[] FAdittionalLeaders;
        private readonly int FWeldSymbol;
        private readonly int FLocation;
        private readonly int FVarName;
        private bool FAdittionalLeadersAssigned;

        /// <summary>
        /// Every extra leader runs from its own start point to the last origin arrow, so this needs
        /// at least one origin arrow.
        /// </summary>
        private void Draw_DrawAdditionalLeaders()
        {
            int _mLastLeader = FOriginArrows.Length;

            for (int i = 0; i < FAdittionalLeaders.Length; i++)
            {
                mDxf.cdxfLeader(new xyz[] { FAdittionalLeaders[i], FOriginArrows[_mLastLeader - 1] });
            }
        }

        public TWeldsGroupDimBaseDXF(IDxf Dxf, TOnDxfVariable OnDXFVariable, xyz[] OriginArrows, int WeldSymbol, int Location, int VarName)
        {
            mDxf = Dxf;
            FOnDXFVariable = OnDXFVariable;
            FLocation = Location;
            FVarName = VarName;
            // Copying element by element keeps later changes to the caller's array from moving the
            // leaders.
            FOriginArrows = new xyz[OriginArrows.Length];

            for (int i = 0; i < FOriginArrows.Length; i++)
            {
                FOriginArrows[i] = OriginArrows[i];
            }

            FWeldSymbol = WeldSymbol;
            FAdittionalLeadersAssigned = false;
        }
        public void AddAdittionalLeaders(params xyz[] OriginAditionalLeaders)
        {
            // Replaces any previously added set; calling with no points sets the flag but draws
            // nothing extra.
            FAdittionalLeaders = new xyz[OriginAditionalLeaders.Length];
            for (int i = 0; i < FAdittionalLeaders.Length; i++)
            {
                FAdittionalLeaders[i] = OriginAditionalLeaders[i];
            }
            FAdittionalLeadersAssigned = true;
        }
        public void Draw()
        {
            TDxfWelded mDrawer = new TDxfWelded(mDxf, FWeldSymbol, FOnDXFVariable);
            mDxf.PushAttrib();
            // Welding() is set after PushAttrib so that PopAttrib can undo it; the main leader is
            // drawn before the extra ones.
            mDxf.Welding();
            mDrawer.dxfWeldFilletWithLeader(FOriginArrows, FLocation, FVarName);
            if (FAdittionalLeadersAssigned) Draw_DrawAdditionalLeaders();
            mDxf.PopAttrib();
        }
    }
}
