/*
 * Fills a four-cornered cell with a value-coloured field by splitting it into four triangles that
 * share the cell's geometric centre. Each triangle goes through one reusable triangle helper built
 * with the same drawer, colours and global range. Corners and values are set through the Vertexe
 * and Value properties before a Draw call. The centre carries the mean of the four values. Either
 * overload can then add white outlines, either the whole polygon or chosen edges.
 */
using Bentley.SXPlatform.Core.Drawing;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Drawing._2D
{
    public class Tq4Int: TInt
    {
        #region Ftr4Int

        /// <summary>
        /// One triangle helper serves all four sub-triangles; only its vertices and values change
        /// between draws.
        /// </summary>
        private readonly Tt3Int Ft3Int;

        #endregion

        #region mDrawer

        private readonly IDXFGraphicsDrawer mDrawer;

        #endregion

        #region FVertexes

        /// <summary>
        /// Corners in drawing order; index i pairs with FValues[i], and the fan below treats
        /// consecutive entries as adjacent corners.
        /// </summary>
        private readonly xyz[] FVertexes = new xyz[4];

        #endregion

        #region FValues
        private readonly double[] FValues = new double[4];

        #endregion

        #region Constructor

        public Tq4Int(IDXFGraphicsDrawer Drawer, RGBColor[] Colors, double GlobalMin, double GlobalMax)
            : base(Colors, GlobalMin, GlobalMax)
        {
            Ft3Int = new Tt3Int(Drawer, Colors, GlobalMin, GlobalMax);
            mDrawer = Drawer;
        }

        #endregion

        #region Public methods

        public void Draw(bool Border)
        {
            // Centre vertex and value stay fixed for all four triangles. Example: values 1, 2, 3
            // and 6 give a centre value of 3.
            Ft3Int.Vertexe1 = MathExtensions.XYZ.MathXYZ.GeometricCenter(FVertexes);
            Ft3Int.Value1 = 0.25 * (FValues[0] + FValues[1] + FValues[2] + FValues[3]);
            Ft3Int.Vertexe2 = FVertexes[0];
            Ft3Int.Vertexe3 = FVertexes[1];
            Ft3Int.Value2 = FValues[0];
            Ft3Int.Value3 = FValues[1];
            // Triangles are drawn without their own border so no internal fan edges show; the cell
            // outline is handled separately below.
            Ft3Int.Draw(false);

            Ft3Int.Vertexe2 = FVertexes[1];
            Ft3Int.Vertexe3 = FVertexes[2];
            Ft3Int.Value2 = FValues[1];
            Ft3Int.Value3 = FValues[2];
            Ft3Int.Draw(false);

            Ft3Int.Vertexe2 = FVertexes[2];
            Ft3Int.Vertexe3 = FVertexes[3];
            Ft3Int.Value2 = FValues[2];
            Ft3Int.Value3 = FValues[3];
            Ft3Int.Draw(false);

            Ft3Int.Vertexe2 = FVertexes[3];
            Ft3Int.Vertexe3 = FVertexes[0];
            Ft3Int.Value2 = FValues[3];
            Ft3Int.Value3 = FValues[0];
            Ft3Int.Draw(false);

            if (Border)
            {
                // Attributes are saved and restored around the outline so the white colour does
                // not carry into later drawing.
                mDrawer.PushAttribute();
                mDrawer.Color(RGBAColor.White);
                mDrawer.Polygon(FVertexes);
                mDrawer.PopAttribute();
            }
        }

        public void Draw(bool Border12, bool Border23, bool Border34, bool Border41)
        {
            // Fill first so the edge lines land on top of it.
            Draw(false);
            mDrawer.Color(RGBAColor.White);
            if (Border12)
            {
                mDrawer.Line(FVertexes[0], FVertexes[1]);
            }
            if (Border23)
            {
                mDrawer.Line(FVertexes[1], FVertexes[2]);
            }
            if (Border34)
            {
                mDrawer.Line(FVertexes[2], FVertexes[3]);
            }
            if (Border41)
            {
                mDrawer.Line(FVertexes[3], FVertexes[0]);
            }
        }

        #endregion

        #region Public properties

        public MathExtensions.XYZ.xyz Vertexe1 { get { return FVertexes[0]; } set { FVertexes[0] = value;} }

        public MathExtensions.XYZ.xyz Vertexe2 { get { return FVertexes[1]; } set { FVertexes[1] = value;} }

        public MathExtensions.XYZ.xyz Vertexe3 { get { return FVertexes[2]; } set { FVertexes[2] = value;} }

        public MathExtensions.XYZ.xyz Vertexe4 { get { return FVertexes[3]; } set { FVertexes[3] = value;} }

        public double Value1 { get { return FValues[0]; } set { FValues[0] = value;} }

        public double Value2 { get { return FValues[1]; } set { FValues[1] = value;} }
        
        public double Value3 { get { return FValues[2]; } set { FValues[2] = value;} }

        public double Value4 { get { return FValues[3]; } set { FValues[3] = value;} }

        #endregion
    }
}
