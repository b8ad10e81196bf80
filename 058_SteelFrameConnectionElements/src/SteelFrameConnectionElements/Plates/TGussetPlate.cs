/*
 * Describes a gusset plate by its outline (Vertexes), thickness tp, material, and several length
 * and set-back values, all set through properties. The outline is used for 3D and DXF drawing and
 * for the two edge lengths measured from its first vertex.
 */
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Elements;

namespace SteelFrameConnectionElements.Plates
{

    public class TGussetPlate
    {
        private xyz[] FVertexes;
        private double Ftp;
        private Material FMaterial;
        private double FLe;
        private double FL1;
        private double FL2;
        private double FLV;
        private double FLH;
        private double FSetBackColumn;
        private double FSetBackBeam;

        private void SetVertexes(xyz[] Value) => FVertexes = Value;


        // --> methods
        protected double GetLength() => GetGussetToColumnLength();
        protected double GetWidth() => GetGussetToBeamLength();

        protected double GetLengthConnectorHorizontal() => 0;

        public void Draw(Id3d d3d, bool Invert)
        {
            // Collapsing duplicates and reversing act on the result of MathXYZ.Copy, not on
            // FVertexes. Invert reverses the vertex order before the plate is drawn with thickness
            // tp.
            MathXYZ.Copy(FVertexes, out xyz[] Vts);
            MathXYZ.CollapseDuplicates(ref Vts);
            if (Invert)
            {
                Vts = MathXYZ.Reverse(Vts);
            }
            d3d.DrawGussetPlate(Vts, tp);
        }

        public void DrawDxf(IDxf Dxf, int Location, bool Invert)
        {
            // Unlike Draw, the DXF output uses Vertexes as stored, duplicates included, and Invert
            // reaches only the dimensions.
            Dxf.cdxfPlate(Vertexes);
            Dxf.cdxfPolygonDimensions(Location, Vertexes, Invert);
        }

        /// <summary>
        /// Adds no element and always returns -1.
        /// </summary>
        public int AddBasicElements(TConnectionElementList ConnectionElementList, int Location)
        {
            return -1;
        }

        /// <summary>
        /// Both lengths need Vertexes to be set: this one measures vertex 0 to 1 and the next
        /// measures vertex 0 to 4, so the outline needs at least five points.
        /// </summary>
        public double GetGussetToBeamLength() => Vertexes[0].DistanceToPoint(Vertexes[1]);

        public double GetGussetToColumnLength() => Vertexes[0].DistanceToPoint(Vertexes[4]);


        // --> properties
        public double tp { get => Ftp; set => Ftp = value; }
        public Material Material { get => FMaterial; set => FMaterial = value; }
        public double Le { get => FLe; set => FLe = value; }
        public double L1 { get => FL1; set => FL1 = value; }
        public double L2 { get => FL2; set => FL2 = value; }
        public double LH { get => FLH; set => FLH = value; }
        public double LV { get => FLV; set => FLV = value; }
        public double SetBackColumn { get => FSetBackColumn; set => FSetBackColumn = value; }
        public double SetBackBeam { get => FSetBackBeam; set => FSetBackBeam = value; }
        public xyz[] Vertexes { get => FVertexes; set => SetVertexes(value); }

    }
}
