/*
 * Draws a concrete support block as a plate centred at offsets applied in transversal, vertical,
 * longitudinal order.
 */
namespace SteelFrameConnectionElements.Drawing._3D
{
    public class TConcreteSupportDraw3D
    {
        #region Fields

        private readonly Id3d md3d;

        private readonly double FTransversalDim;

        private readonly double FLongitudinalDim;

        private readonly double FThickness;

        private readonly double FCenterTransversalOffset;

        private readonly double FCenterLongitudinalOffset;

        private readonly double FVerticalOffset;
        #endregion

        #region Constructors

        /// <summary>
        /// The parameters take VerticalOffset before CenterLongitudinalOffset, while Translate
        /// below uses transversal, vertical, longitudinal; callers follow the parameter order.
        /// </summary>
        public TConcreteSupportDraw3D(Id3d d3d, double TransversalDim, double LongitudinalDim, double Thickness,
            double CenterTransversalOffset, double VerticalOffset, double CenterLongitudinalOffset)
        {
            md3d = d3d;
            FTransversalDim = TransversalDim;
            FLongitudinalDim = LongitudinalDim;
            FThickness = Thickness;
            FCenterTransversalOffset = CenterTransversalOffset;
            FCenterLongitudinalOffset = CenterLongitudinalOffset;
            FVerticalOffset = VerticalOffset;
        }
        #endregion

        #region Public Methods

        public void Draw()
        {
            md3d.PushMatrix();
            md3d.Translate(FCenterTransversalOffset, FVerticalOffset, FCenterLongitudinalOffset);
            // A quarter turn about X reorients the plate before drawing, so its transversal size,
            // longitudinal size and thickness lie along the turned axes.
            md3d.RotateAboutX(90);
            md3d.DrawPlateCenter(FTransversalDim, FLongitudinalDim, FThickness, PlateTypes.Concrete);
            md3d.PopMatrix();

        }
        #endregion
    }
}
