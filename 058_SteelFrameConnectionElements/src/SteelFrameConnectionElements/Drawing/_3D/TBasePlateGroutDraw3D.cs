/*
 * Draws base-plate grout as a pad under the plate and, when a shear stiffener has been assigned, a
 * second grout block around that stiffener. AssignShearStiffener has to be called before Draw for
 * the block to appear; without it only the pad is drawn.
 */
using SteelFrameConnectionElements.Definitions.Connectors;

namespace SteelFrameConnectionElements.Drawing._3D
{
    public class TBasePlateGroutDraw3D
    {
        #region Fields

        private readonly Id3d md3d;
        private readonly double FTransversalOffset;
        private readonly double FLongitudinalOffset;
        private readonly double FVerticalOffset;
        private readonly double FThickness;
        private readonly double FLongitudinalDim;
        private readonly double FTransversalDim;
        private GeometryShearStiffenerInfo? m_shearStiffenerGeometry = null;

        #endregion

        #region Private Methods
        private void DrawGrout()
        {
            // Value is read without a check; Draw calls this method only when HasValue is true.
            var geometryInfo = m_shearStiffenerGeometry.Value;

            md3d.PushMatrix();
            // Lowers the block by half its depth from the grout's vertical offset; no transversal
            // or longitudinal offset is applied here, so it sits on the plan origin.
            md3d.Translate(0, -geometryInfo.Depth / 2 + FVerticalOffset);
            // A longitudinal lug (parallel to the column web) turns the block a quarter turn so its width and height
            // axes swap in plan.
            if (geometryInfo.Orientation == BasePlateShearLugOrientation.Longitudinal)
                md3d.RotateAboutY(90);
            // The grout wraps the stiffener by one grout thickness on each side in width and
            // height; a width of 100 with thickness 25 gives 150.
            md3d.DrawPlateCenter(geometryInfo.Width + 2 * FThickness, geometryInfo.Depth, geometryInfo.Height + 2 * FThickness, PlateTypes.Grout);
            md3d.PopMatrix();
        }
        #endregion
        #region Constructors

        public TBasePlateGroutDraw3D(Id3d d3d, RGroutOffset GroutOffset, RGroutDimension GroutDimensions)
        {
            md3d = d3d;
            FTransversalOffset = GroutOffset.OffsetZ;
            FLongitudinalOffset = GroutOffset.OffsetX;
            FVerticalOffset = GroutOffset.OffsetY;
            FThickness = GroutDimensions.Thickness;
            FLongitudinalDim = GroutDimensions.Longitudinal;
            FTransversalDim = GroutDimensions.Transversal;
        }

        public void AssignShearStiffener(GeometryShearStiffenerInfo shearStubGeometry)
        {
            m_shearStiffenerGeometry = shearStubGeometry;
        }
        #endregion

        #region Public methods

        public void Draw()
        {
            md3d.PushMatrix();
            md3d.Translate(FTransversalOffset, FVerticalOffset, FLongitudinalOffset);
            // Each plan size grows by one thickness on each side, so a 500 by 400 pad with
            // thickness 25 is drawn 550 by 450.
            md3d.DrawGroutBase(FTransversalDim + 2 * FThickness, FLongitudinalDim + 2 * FThickness, FThickness, FThickness);
            md3d.PopMatrix();
            if (m_shearStiffenerGeometry.HasValue)
                DrawGrout();
        }
        #endregion
    }
}
