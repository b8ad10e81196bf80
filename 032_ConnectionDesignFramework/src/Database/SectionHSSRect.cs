/*
 * A rectangular hollow section with outer dimensions a (depth) and b (width) and wall thickness t.
 * These are loaded with the common section properties in one delegate call. Depth maps to a, Width
 * maps to b, and T and ThickestElement both return t. The border is built as two closed
 * rounded-rectangle outlines, outer and inner, centred at the origin. The outer corners have
 * radius 1.5t and the inner corners have radius 0.5t.
 */
using MathExtensions;
using Bentley.Structural.Units;
using XYZ = MathExtensions.XYZ;

namespace ConnectionDesignFramework.Database
{
    public class SectionHSSRect: Section
    {
        private double ma;
        private double mb;
        private double mt;

        private GetSectionHSSRectDataDelegate FOnGetSectionHSSRectData;

        /// <summary>
        /// Fills the base outputs plus ma, mb and mt. With no delegate set, all eleven values
        /// become 0.0.
        /// </summary>
        private void POnGetSectionHSSRectData(object Sender, out double Area, out double Ixx, out double Iyy, out double Sxx, out double Syy, out double Zxx, out double Zyy, out double Rz)
        {
            if (FOnGetSectionHSSRectData != null)
            {
                FOnGetSectionHSSRectData(this, ID, Name, out Area, out Ixx, out Iyy, out Sxx, out Syy, out Zxx, out Zyy, out Rz, out ma, out mb, out mt);
            }
            else
            {
                Area = 0.0;
                Ixx = 0.0;
                Iyy = 0.0;
                Sxx = 0.0;
                Syy = 0.0;
                Zxx = 0.0;
                Zyy = 0.0;
                Rz = 0.0;
                ma = 0.0;
                mb = 0.0;
                mt = 0.0;
            }
        }

        /// <summary>
        /// Each corner's quarter arc is shifted to a centre inset by Radius from both edges, going
        /// counter-clockwise from top-right. Quarter k is written starting at index k * HalfSize,
        /// so each later quarter must return no more than HalfSize points. The extra last slot
        /// closes the outline.
        /// </summary>
        private XYZ.xyz[] GetEllipticalBorder( double Depth, double Width, double Radius ) {
            XYZ.xyz[] Result;
            int HalfSize, I;

            XYZ.xyz[] PartialBorder= XYZ.EllipsePoints.Points( Radius, Radius, 0.0, 90.0 );
            HalfSize = PartialBorder.Length;
            Result = new XYZ.xyz[4 * HalfSize + 1];

            for( I = 0; I < HalfSize; I++ ) {
                // For the top-right corner the arc centre is (Width/2 - Radius, Depth/2 - Radius).
                // For example, Width 100, Depth 200 and Radius 15 give a centre of (35, 85).
                Result[I] = new XYZ.xyz(Width / 2.0 - Radius + PartialBorder[I].x, Depth / 2.0 - Radius + PartialBorder[I].y );
            }

            PartialBorder = XYZ.EllipsePoints.Points( Radius, Radius, 90.0, 180.0 );
            for( I = 0; I < PartialBorder.Length; I++ ) {
                Result[HalfSize + I] = new XYZ.xyz( -Width / 2.0 + Radius + PartialBorder[I].x, Depth / 2.0 - Radius + PartialBorder[I].y );
            }

            PartialBorder = XYZ.EllipsePoints.Points( Radius, Radius, 180.0, 270.0 );
            for( I = 0; I < PartialBorder.Length; I++ ) {
                Result[2 * HalfSize + I] = new XYZ.xyz( -Width / 2.0 + Radius + PartialBorder[I].x, -Depth / 2.0 + Radius + PartialBorder[I].y );
            }

            PartialBorder = XYZ.EllipsePoints.Points( Radius, Radius, 270.0, 359.0 );
            for( I = 0; I < PartialBorder.Length; I++ ) {
                Result[3 * HalfSize + I] = new XYZ.xyz( Width / 2.0 - Radius + PartialBorder[I].x, -Depth / 2.0 + Radius + PartialBorder[I].y );
            }

            // The closing point lies on the right edge, at (Width/2, Depth/2 - Radius), which is
            // the lower end of the top-right corner.
            Result[4 * HalfSize] = new XYZ.xyz( Width / 2.0, Depth / 2.0 - Radius );

            return Result;
        }

        protected override SectionShapes GetShape()
        {
            return SectionShapes.HSS_RECT;
        }

        protected override double GetA()
        {
            ValidateData();
            return ma;
        }

        protected override double GetB()
        {
            ValidateData();
            return mb;
        }

        /// <summary>
        /// The inner outline is reduced by 2t in each direction and uses a corner radius smaller by
        /// t, so both outlines share the same corner centres. For example, a = 200, b = 100 and t =
        /// 10 give an outer 200 x 100 outline with radius 15 and an inner 180 x 80 outline with
        /// radius 5. Both have their top-right centre at (35, 85).
        /// </summary>
        protected override XYZ.xyz[][] GetBorder()
        {
            ValidateData();
            return new XYZ.xyz[][] { GetEllipticalBorder(ma, mb, 1.5 * mt), GetEllipticalBorder(ma - 2.0 * mt , mb - 2.0 * mt, 0.5 * mt) };
        }

        /// <summary>
        /// Depth is a and Width is b, matching the argument order passed to GetEllipticalBorder.
        /// </summary>
        protected override double GetDepth()
        {
            return GetA();
        }

        protected override double GetWidth()
        {
            return GetB();
        }

        protected override double GetT()
        {
            ValidateData();
            return mt;
        }

        /// <summary>
        /// Loads the data if needed and returns the wall thickness mt.
        /// </summary>
        protected override double GetThickestElement()
        {
            ValidateData();
            return mt;
        }

        public SectionHSSRect( int DataBaseIndex, int TableIndex, int ID, string Name, GetSectionHSSRectDataDelegate OnGetSectionHSSRectData ) : base(DataBaseIndex, TableIndex, ID, Name) {
            FOnGetSectionHSSRectData = OnGetSectionHSSRectData;
            AssignOnGetSectionData(POnGetSectionHSSRectData);
        }

        /// <summary>
        /// A new delegate is used only at the next load, which happens after Invalidate or on the
        /// first read.
        /// </summary>
        public GetSectionHSSRectDataDelegate OnGetSectionHSSRectData
        {
            get
            {
                return FOnGetSectionHSSRectData;
            }
            set
            {
                FOnGetSectionHSSRectData = value;
            }
        }
    }
}
