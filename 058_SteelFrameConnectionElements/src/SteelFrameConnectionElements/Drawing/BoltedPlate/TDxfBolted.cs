using System;
using Bentley.SXPlatform.Core.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Drawing.BoltedPlate
{
    /// <summary>
    /// Draws bolts in the DXF details, in bolt colour: seen from the side as a rectangle of the
    /// bolt's length and diameter on its axis line ("rectangular"), or seen along the axis as a
    /// circle of its diameter with centre lines ("circular"). Positions are relative to the
    /// current origin; the matrix and attributes are left as they were.
    /// </summary>
    public class TDxfBolted
    {
        private readonly IDxf mDxf;

        public TDxfBolted(IDxf Dxf)
        {
            mDxf = Dxf;
        }

        /// <summary>
        /// A bolt seen from the side, centred on (X, Y) and lying along x; its axis line runs half
        /// a diameter past each end.
        /// </summary>
        private void DrawSideBolt(double X, double Y, double Diameter, double BoltLength)
        {
            mDxf.PushMatrix();
            mDxf.Translate(X, Y);
            mDxf.cdxfGeneralPlate(BoltLength, Diameter);
            mDxf.PushAttrib();
            mDxf.LineStyle(LineStyles.DashDot);
            mDxf.Begin(Element.Lines);
            mDxf.Vertex(-(BoltLength + Diameter) / 2, 0);
            mDxf.Vertex((BoltLength + Diameter) / 2, 0);
            mDxf.End();
            mDxf.PopAttrib();
            mDxf.PopMatrix();
        }

        /// <summary>
        /// A bolt seen along its axis at (X, Y): its circle and two centre lines one diameter long
        /// each way.
        /// </summary>
        private void DrawEndBolt(double X, double Y, double Diameter)
        {
            mDxf.Begin(Element.Circle);
            mDxf.Radius(Diameter / 2);
            mDxf.Vertex(X, Y);
            mDxf.End();
            mDxf.PushAttrib();
            mDxf.LineStyle(LineStyles.DashDot);
            mDxf.Begin(Element.Lines);
            mDxf.Vertex(X - Diameter, Y);
            mDxf.Vertex(X + Diameter, Y);
            mDxf.Vertex(X, Y - Diameter);
            mDxf.Vertex(X, Y + Diameter);
            mDxf.End();
            mDxf.PopAttrib();
        }

        private void BeginBolts()
        {
            mDxf.PushAll();
            mDxf.Color(dxfConnectionConstants.DXF_COLOR_BOLTS);
        }

        /// <summary>
        /// BoltCount bolts seen from the side, the first centred on the origin and the next ones
        /// Spacing apart along y (a negative spacing runs down).
        /// </summary>
        public void dxfRectangularBolts(int BoltCount, double Spacing, double Diameter, double BoltLength)
        {
            BeginBolts();
            for (int i = 0; i < BoltCount; i++)
                DrawSideBolt(0, i * Spacing, Diameter, BoltLength);
            mDxf.PopAll();
        }

        /// <summary>
        /// A grid of bolts seen along their axes from the origin: RowBoltCount rows RowSpacing
        /// apart in y and ColumnBoltCount columns ColumnSpacing apart in x.
        /// </summary>
        public void dxfCircularBolts(int RowBoltCount, int ColumnBoltCount, double RowSpacing, double ColumnSpacing, double Diameter)
        {
            BeginBolts();
            for (int column = 0; column < ColumnBoltCount; column++)
                for (int row = 0; row < RowBoltCount; row++)
                    DrawEndBolt(column * ColumnSpacing, row * RowSpacing, Diameter);
            mDxf.PopAll();
        }

        /// <summary>
        /// Every bolt of the groups seen along its axis at its position.
        /// </summary>
        public void dxfArrayBolts(BoltsGroup[] Groups)
        {
            BeginBolts();
            foreach (BoltsGroup group in Groups)
                foreach (MathExtensions.XYZ.xyz position in group.BoltsPositions)
                    DrawEndBolt(position.x, position.y, group.Diameter);
            mDxf.PopAll();
        }

        /// <summary>
        /// BoltCount bolts seen along their axes, evenly spaced on a circle of ArrayDiameter
        /// round the origin, the first on the +x axis.
        /// </summary>
        public void dxfCircularArrayBolts(int BoltCount, double ArrayDiameter, double Diameter)
        {
            BeginBolts();
            for (int i = 0; i < BoltCount; i++)
            {
                double angle = 2 * Math.PI * i / BoltCount;
                DrawEndBolt(ArrayDiameter / 2 * Math.Cos(angle), ArrayDiameter / 2 * Math.Sin(angle), Diameter);
            }
            mDxf.PopAll();
        }
    }
}
