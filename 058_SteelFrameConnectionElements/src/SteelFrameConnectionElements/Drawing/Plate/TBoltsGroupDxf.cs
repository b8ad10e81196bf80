/*
 * Draws a rectangular bolt group in top, lateral or front view and, for the top and lateral views,
 * adds spacing and distance dimensions linked to variables through the TOnDxfVariable passed in.
 * DrawBolt dispatches on the view; each view may shift the origin, calls DrawBoltsGroup, which
 * places one bolt per row and column using per-view origin and spacing rules, and then draws its
 * dimensions. The dimension helpers skip themselves when there are too few rows, and every push of
 * drawing state is matched by a pop.
 */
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
    public class TBoltsGroupDxf
    {
        readonly IDxf mDxf;
        /// <summary>
        /// Supplies the counts, spacings, diameter, bolt length and insertion point read by every
        /// drawing and dimension helper.
        /// </summary>
        RBoltsGroup FGroup;
        readonly TOnDxfVariable FOnDXFVariable;
        /// <summary>
        /// Y offset applied by the lateral and front views before the group is drawn; the top view
        /// does not use it.
        /// </summary>
        readonly double FOriginInY;


        /// <summary>
        /// Draws the bolts group.
        /// </summary>
        /// <param name="View">The type of view.</param>
        void DrawBoltsGroup(ViewType View)
        {
            double lX;
            double lY;

            // The origin depends on the view, then each bolt is offset from it by row and column
            // spacing. E.g. front view, 2 columns by 3 rows, both spacings 3: bolts sit at x = 0,
            // 3 and y = 0, 3, 6 from the insertion point.
            GetBoltsGroupOrigin(out lX, out lY, View);
            TBoltGeometry _Geometry = new TBoltGeometry(FGroup.Diameter, FGroup.BoltLength);
            TBoltDXF _Drawer = new TBoltDXF(mDxf, _Geometry);
            mDxf.PushMatrix();
            mDxf.Translate(lX, lY);

            for (int lCol = 0; lCol < FGroup.ColumnCount; lCol++)
            {
                for (int lRow = 0; lRow < FGroup.RowCount; lRow++)
                {
                    // Each bolt gets its own push/pop so offsets do not build up from one bolt to
                    // the next.
                    mDxf.PushMatrix();
                    mDxf.Translate(GetBoltsGroupHorizontalSpacing(lRow, lCol, View),
                                   GetBoltsGroupVerticalSpacing(lRow, lCol, View));
                    _Drawer.DrawBolt(View);
                    mDxf.PopMatrix();
                }
            }

            mDxf.PopMatrix();
        }

        void DrawBoltTopView(int HorizontalSpacingDimID)
        {
            // Bolt Group
            mDxf.PushMatrix();
            mDxf.Translate(0d, 0d);
            DrawBoltsGroup(ViewType.Top);
            mDxf.ConnectorDimension();

            DrawBoltTopViewBoltGroupHorizontalSpacingDimension(HorizontalSpacingDimID);
            mDxf.PopMatrix();
        }

        void DrawBoltLateralView(int DistanceToBeamDimId, int VerticalSpacingDimId,
                                 double DistanceToBeam, double ClosestToBeamFlangeBoltYCoordinate,
                                 int VarNamePf, int VarNameSpaV)
        {
            // Bolt Group
            mDxf.PushAll();
            // Shift by FOriginInY first; the bolts and both dimensions below are drawn in this
            // shifted frame.
            mDxf.Translate(0d, FOriginInY);
            DrawBoltsGroup(ViewType.Lateral);
            mDxf.ConnectorDimension();
            // The distance-to-beam dimension uses DistanceToBeamDimId as its Id, and the vertical
            // spacing dimension below uses VerticalSpacingDimId; both receive the full argument
            // set.
            DrawBoltLateralViewBoltGroupDistanceToBeamDimension(DistanceToBeamDimId, DistanceToBeamDimId,
                                                                VerticalSpacingDimId, DistanceToBeam,
                                                                ClosestToBeamFlangeBoltYCoordinate,
                                                                VarNamePf, VarNameSpaV);
            DrawBoltLateralViewBoltGroupVerticalSpacingDimension(VerticalSpacingDimId, DistanceToBeamDimId,
                                                                 VerticalSpacingDimId, DistanceToBeam,
                                                                 ClosestToBeamFlangeBoltYCoordinate,
                                                                 VarNamePf, VarNameSpaV);
            mDxf.PopAll();
        }

        void DrawBoltFrontView()
        {
            // The front view draws bolts only, with no dimensions.
            mDxf.PushAll();
            mDxf.Translate(0d, FOriginInY);
            DrawBoltsGroup(ViewType.Front);
            mDxf.PopAll();
        }

        /// <summary>
        /// Gets the bolts group horizontal spacing.
        /// </summary>
        /// <param name="RowIndex">Index of the row.</param>
        /// <param name="ColIndex">Index of the col.</param>
        /// <param name="View">The type of view.</param>
        /// <returns></returns>
        double GetBoltsGroupHorizontalSpacing(int RowIndex, int ColIndex, ViewType View)
        {

            // Only the front view spreads bolts horizontally, by column; in the top and lateral
            // views every bolt has X = 0.
            switch (View)
            {
                case ViewType.Top:
                case ViewType.Lateral:
                    return 0.0d;

                case ViewType.Front:
                    return ColIndex * FGroup.HorizontalSpacing;

                default:
                    return 0.0d;
            }

        }

        /// <summary>
        /// Gets the bolts group vertical spacing.
        /// </summary>
        /// <param name="RowIndex">Index of the row.</param>
        /// <param name="ColIndex">Index of the col.</param>
        /// <param name="View">The type of view.</param>
        /// <returns></returns>
        double GetBoltsGroupVerticalSpacing(int RowIndex, int ColIndex, ViewType View)
        {
            switch (View)
            {
                // The top view lays columns downward along Y at -HorizontalSpacing each and
                // ignores RowIndex, so rows coincide; lateral and front stack rows upward by
                // VerticalSpacing, and in lateral the columns coincide because X is also 0.
                case ViewType.Top:
                    return ColIndex * -FGroup.HorizontalSpacing;

                case ViewType.Lateral:
                    return RowIndex * FGroup.VerticalSpacing;

                case ViewType.Front:
                    return RowIndex * FGroup.VerticalSpacing;

                default:
                    return 0.0d;
            }
        }

        /// <summary>
        /// Gets the bolts group origin.
        /// </summary>
        /// <param name="X">The X.</param>
        /// <param name="Y">The Y.</param>
        /// <param name="View">The view type.</param>
        void GetBoltsGroupOrigin(out double X, out double Y, ViewType View)
        {
            switch (View)
            {
                // The top view uses the negated insertion X as its Y, matching the downward column
                // spacing in that view.
                case ViewType.Top:
                    X = 0.0d;
                    Y = -FGroup.InsertionPoint.x;
                    break;

                case ViewType.Lateral:
                    X = 0.0d;
                    Y = FGroup.InsertionPoint.y;
                    break;

                case ViewType.Front:
                    X = FGroup.InsertionPoint.x;
                    Y = FGroup.InsertionPoint.y;
                    break;
                default:
                    X = 0.0d;
                    Y = 0.0d;
                    break;
            }
        }

        void DrawBoltTopViewBoltGroupHorizontalSpacingDimension(int HorizontalSpacingDimID)
        {
            // No dimension when there are no rows. Otherwise it sits at Y = -InsertionPoint.x and
            // spans -HorizontalSpacing with a 4-inch offset, using GlobalUnitSystem.Length.In.
            if (FGroup.RowCount <= 0)
                return;
            mDxf.PushMatrix();
            var _hor = new RDimensionValues(mDxf, HorizontalSpacingDimID, 0d, -FGroup.InsertionPoint.x);
            _hor.DrawInY(-FGroup.HorizontalSpacing, 4d * GlobalUnitSystem.Length.In, FOnDXFVariable, 0, 26);                       
            mDxf.PopMatrix();                        
        }

        void DrawBoltLateralViewBoltGroupDistanceToBeamDimension(int Id, int DistanceToBeamDimId, int VerticalSpacingDimId,
                                                                 double DistanceToBeam, double ClosestToBeamFlangeBoltYCoordinate,
                                                                 int VarNamePf, int VarNameSpaV)
        {
            if (FGroup.RowCount <= 0)
                return;
            double _Sign;
            // A distance above MathEx.ZERO gives sign 1 and an X of -2 in; zero or a negative
            // distance gives -0.8 and an X of +1.6 in, placing the dimension on the other side and
            // closer.
            if (DistanceToBeam > MathExtensions.MathEx.ZERO)
                _Sign = 1d;
            else
                _Sign = -0.8d;            
            mDxf.PushMatrix();
            var _vpfill = new RDimensionValues(mDxf, Id, _Sign * -2 * GlobalUnitSystem.Length.In,
                                                                        ClosestToBeamFlangeBoltYCoordinate);
            _vpfill.DrawInY(DistanceToBeam, 2d * GlobalUnitSystem.Length.In, FOnDXFVariable, 0, VarNamePf);
            mDxf.PopMatrix();
        }

        void DrawBoltLateralViewBoltGroupVerticalSpacingDimension(int Id,
                                                                  int DistanceToBeamDimId, int VerticalSpacingDimId,
                                                                  double DistanceToBeam, double ClosestToBeamFlangeBoltYCoordinate,
                                                                  int VarNamePf, int VarNameSpaV)
        {
            // A vertical spacing needs at least two rows, so one row or none skips it.
            if (FGroup.RowCount <= 1)
                return;
            mDxf.PushMatrix();
            // Placed 3 in along X at the insertion Y, spanning one VerticalSpacing with a 2-inch
            // offset.
            var _vspacing = new RDimensionValues(mDxf, Id, 3d * GlobalUnitSystem.Length.In, FGroup.InsertionPoint.y);
            _vspacing.DrawInY(FGroup.VerticalSpacing, 2d * GlobalUnitSystem.Length.In, FOnDXFVariable, 0, VarNameSpaV);
            mDxf.PopMatrix();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="Dxf">The DXF Object.</param>
        /// <param name="Group">The Bolts Group Object.</param>
        /// <param name="OnDXFVariable">The OnDXF Variable Object.</param>
        /// <param name="OriginInY">Origin of the bolts group in the Y axis.</param>
        public TBoltsGroupDxf(IDxf Dxf, RBoltsGroup Group, TOnDxfVariable OnDXFVariable, double OriginInY)
        {
            mDxf = Dxf;
            FGroup = Group;
            FOnDXFVariable = OnDXFVariable;
            FOriginInY = OriginInY;
        }

        /// <summary>
        /// Draws the bolt based on given parameters and view type.
        /// </summary>
        /// <param name="DistanceToBeamDimId">The Y dimension</param>
        /// <param name="VerticalSpacingDimId">The X dimension</param>
        /// <param name="View">The view</param>
        /// <param name="DistanceToBeam">The horizontal offset of the bolts group</param>
        /// <param name="ClosestToBeamFlangeBoltYCoordinate">The closest to beam flange bolt Y coordinate</param>
        /// <param name="VarNamePf">The name of the variable</param>
        /// <param name="VarNameSpaV">The name of the variable</param>
        public void DrawBolt(int DistanceToBeamDimId, int VerticalSpacingDimId, int HorizontalSpacingDimId, ViewType View,
                             double DistanceToBeam, double ClosestToBeamFlangeBoltYCoordinate,
                             int VarNamePf, int VarNameSpaV)
        {
            // Top uses only HorizontalSpacingDimId; lateral uses the other ids and distances;
            // front ignores every dimension argument; any other view draws nothing.
            switch (View)
            {                
                case ViewType.Top:
                    DrawBoltTopView(HorizontalSpacingDimId);
                    break;
                case ViewType.Lateral:
                    DrawBoltLateralView(DistanceToBeamDimId, VerticalSpacingDimId, DistanceToBeam, ClosestToBeamFlangeBoltYCoordinate,
                                        VarNamePf, VarNameSpaV);
                    break;
                case ViewType.Front:
                    DrawBoltFrontView();
                    break;
                default:
                    break;
            }
        }
    }
}
