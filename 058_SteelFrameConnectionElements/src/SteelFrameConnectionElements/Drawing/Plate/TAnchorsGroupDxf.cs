#region Usings

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;

using SteelFrameConnectionElements.Drawing.Bolts;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Drawing._3D;

using Bentley.Structural.Units;

#endregion

namespace SteelFrameConnectionElements.Drawing.Plate
{
    /// <summary>
    /// Draws an anchor group in a single view, choosing the bolt drawer from AnchorType.
    /// </summary>
    public class TAnchorsGroupDxf
    {
        readonly IDxf mDxf;
        RAnchorsGroupDXFData FGroup;
        readonly double FOriginInY;

        /// <summary>
        /// Draws a headed anchor bolt based on given parameters and specified view type.
        /// </summary>
        /// <param name="Diameter">The diameter of the anchor bolt.</param>
        /// <param name="Length">The length of the anchor bolt.</param>
        /// <param name="LockNutProvided">Indicates whether a lock nut is provided.</param>
        /// <param name="HeadType">The head type of the anchor bolt.</param>
        /// <param name="View">The view type from which the anchor bolt should be drawn.</param>
        /// <param name="ArrayOfPoints">An array of points representing the location of the anchor bolt.</param>
        public void DrawAnchorBoltHeadedAnchorBolt(double Diameter, double Length, bool LockNutProvided, AnchorHeadTypes HeadType, ViewType View, MathExtensions.XYZ.xyz[] ArrayOfPoints)
        {
            TAnchorBoltGeometry _Geometry = new TAnchorBoltGeometry(Diameter, Length, LockNutProvided, HeadType);
            TAnchorBoltDXF _Drawer = new TAnchorBoltDXF(mDxf, _Geometry);
            _Drawer.DrawArrayBolts(ArrayOfPoints, View);
        }

        /// <summary>
        /// Draws a hooked-L anchor bolt based on the given parameters and specified view type.
        /// </summary>
        /// <param name="Diameter">The diameter of the anchor bolt.</param>
        /// <param name="Length">The length of the anchor bolt.</param>
        /// <param name="LockNutProvided">Indicates whether a lock nut is provided.</param>
        /// <param name="View">The view type from which the anchor bolt should be drawn.</param>
        /// <param name="ArrayOfPoints">An array of points representing the location of the anchor bolt.</param>
        public void DrawAnchorBoltHookedAnchorBoltL(double Diameter, double Length, bool LockNutProvided, ViewType View, MathExtensions.XYZ.xyz[] ArrayOfPoints)
        {
            TAnchorHookedBoltGeometry _Geometry = new TAnchorHookedBoltGeometry(Diameter, Length, LockNutProvided);
            // The L and J hooks take their orientation from the group data; the headed type takes
            // no orientation.
            TAnchorBoltLDXF _Drawer = new TAnchorBoltLDXF(mDxf, _Geometry, FGroup.HookOrientation);
            _Drawer.DrawArrayBolts(ArrayOfPoints, View);
        }

        /// <summary>
        /// Draws a hooked-J anchor bolt based on the given parameters and specified view type.
        /// </summary>
        /// <param name="Diameter">The diameter of the anchor bolt.</param>
        /// <param name="Length">The length of the anchor bolt.</param>
        /// <param name="LockNutProvided">Indicates whether a lock nut is provided.</param>
        /// <param name="View">The view type from which the anchor bolt should be drawn.</param>
        /// <param name="ArrayOfPoints">An array of points representing the location of the anchor bolt.</param>
        public void DrawAnchorBoltHookedAnchorBoltJ(double Diameter, double Length, bool LockNutProvided, ViewType View, MathExtensions.XYZ.xyz[] ArrayOfPoints)
        {
            TAnchorHookedBoltGeometry _Geometry = new TAnchorHookedBoltGeometry(Diameter, Length, LockNutProvided);
            TAnchorBoltJDXF _Drawer = new TAnchorBoltJDXF(mDxf, _Geometry, FGroup.HookOrientation);
            _Drawer.DrawArrayBolts(ArrayOfPoints, View);
        }

        /// <summary>
        /// Draws an anchor bolt based on the given parameters and specified view type.
        /// </summary>
        /// <param name="View">The type of view to be used for the drawing.</param>
        /// <param name="ArrayOfPoints">An array of points representing the anchor bolt locations.</param>
        void DrawAnchorBolt(ViewType View, MathExtensions.XYZ.xyz[] ArrayOfPoints)
        {
            // Any anchor type not listed here draws nothing.
            switch (FGroup.AnchorType)
            {
                case AnchorTypes.Headed:
                    DrawAnchorBoltHeadedAnchorBolt(FGroup.Diameter, FGroup.Length, FGroup.LockNutProvided, FGroup.HeadType, View, ArrayOfPoints);
                    break;
                case AnchorTypes.HookedL:
                    DrawAnchorBoltHookedAnchorBoltL(FGroup.Diameter, FGroup.Length, FGroup.LockNutProvided, View, ArrayOfPoints);
                    break;
                case AnchorTypes.HookedJ:
                    DrawAnchorBoltHookedAnchorBoltJ(FGroup.Diameter, FGroup.Length, FGroup.LockNutProvided, View, ArrayOfPoints);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Draws the anchor from the top view.
        /// </summary>
        void DrawAnchorTopView()
        {

            mDxf.PushMatrix();
            // The top view also adds FOriginInY after the insertion point; the lateral and front
            // views do not use FOriginInY.
            mDxf.Translate(FGroup.InsertionPoint.x, FGroup.InsertionPoint.y);
            mDxf.Translate(0d, FOriginInY);            
            DrawAnchorBolt(ViewType.Top, FGroup.AsArrayOfRxyz);
            mDxf.PopMatrix();
        }

        /// <summary>
        /// Draws the anchor lateral view.
        /// </summary>
        void DrawAnchorLateralView()
        {            
            mDxf.PushMatrix();
            // In the lateral and front views, the insertion point's z value becomes the view's Y,
            // and the frame is turned 90 degrees before drawing.
            mDxf.Translate(FGroup.InsertionPoint.x, FGroup.InsertionPoint.z);
            mDxf.Rotate(90);
            DrawAnchorBolt(ViewType.Lateral, FGroup.AsArrayOfRxyzInY);
            mDxf.PopMatrix();
        }

        /// <summary>
        /// Draws the anchor front view.
        /// </summary>
        void DrawAnchorFrontView()
        {
            mDxf.PushMatrix();
            mDxf.Translate(FGroup.InsertionPoint.y, FGroup.InsertionPoint.z);
            mDxf.Rotate(90d);
            DrawAnchorBolt(ViewType.Front, FGroup.AsArrayOfRxyzInX);
            mDxf.PopMatrix();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="Dxf">The DXF Object.</param>
        /// <param name="Group">The Bolts Group Object.</param>
        public TAnchorsGroupDxf(IDxf Dxf, RAnchorsGroupDXFData Group, double OriginInY)
        {
            mDxf = Dxf;
            FGroup = Group;     
            FOriginInY = OriginInY;
        }

        /// <summary>
        /// Obtains the AnchorsGroup graphics depending on the view and saves the output file.
        /// </summary>
        /// <param name="View">The view</param>
        public void DrawAnchor(ViewType View)
        {
            // A view type not listed here draws nothing.
            switch (View)
            {
                case ViewType.Top:
                    DrawAnchorTopView();
                    break;
                case ViewType.Lateral:
                    DrawAnchorLateralView();
                    break;
                case ViewType.Front:
                    DrawAnchorFrontView();
                    break;
            }
        }
    }
}
