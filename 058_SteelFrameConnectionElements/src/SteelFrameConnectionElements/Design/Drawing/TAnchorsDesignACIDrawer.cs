/*
 * Draws the anchor groups of an anchor design through a TAnchorGroupsDrawer. Each call builds that
 * drawer from the stored groups, anchor geometry and concrete support, and for one location value
 * turns the drawing by 90 degrees first.
 */
using Bentley.SXPlatform.Core.Drawing;

namespace SteelFrameConnectionElements.Design.Drawing
{
    using MathExtensions.XYZ;

    public class TAnchorsDesignACIDrawer
    {
        #region VARIABLES
        // Base
        private readonly IDXFGraphicsDrawer mGraphicsDrawer;
        private readonly RAnchorGroups FAnchorGroups;
        private readonly xyz[] FAnchorGeometry;
        private readonly xyz[] FConcreteSupport;
        private readonly int FLocation;
        #endregion VARIABLES
        #region CONSTRUCTORS
        public TAnchorsDesignACIDrawer(IDXFGraphicsDrawer GraphicsDrawer, RAnchorGroups AnchorGroups, xyz[] AnchorGeometry, xyz[] ConcreteSupport, int Location)
        {
            //Graphics
            mGraphicsDrawer = GraphicsDrawer;
            FAnchorGroups = AnchorGroups;
            FAnchorGeometry = AnchorGeometry;
            FConcreteSupport = ConcreteSupport;
            FLocation = Location;
        }
        #endregion CONSTRUCTORS
        #region PUBLIC FUNCTIONS
        public void Draw()
        {
            // A new group drawer is built on each call, so it always uses the stored data.
            var MAnchorGryoupsDrawer = new TAnchorGroupsDrawer(mGraphicsDrawer, FAnchorGroups, FAnchorGeometry, FConcreteSupport);

            // The matrix push here and the pop at the end keep the rotation from reaching later
            // drawing on the same graphics drawer.
            mGraphicsDrawer.PushMatrix();
            // Location 24 rotates by 90. Location 23 and any other value draw without rotation.
            switch (FLocation)
            {
                case 24:
                    mGraphicsDrawer.Rotate(90);
                    break;
                case 23:
                    break;
            }

            MAnchorGryoupsDrawer.Draw();
            mGraphicsDrawer.PopMatrix();
        }
        #endregion PUBLIC FUNCTIONS
    }
}
