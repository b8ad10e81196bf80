/*
 * A circular hollow section with outside diameter D and wall thickness t, loaded through a
 * delegate together with the common section properties. Both Depth and Width map to D, and T and
 * ThickestElement both return t. The border consists of two circles, outer and inner, centred at
 * the origin. The delegate can be replaced through the property, and the replacement takes effect
 * at the next load.
 */
using Bentley.Structural.Units;
using MathExtensions;
using XYZ = MathExtensions.XYZ;

namespace ConnectionDesignFramework.Database
{
    public class SectionHSSCirc : Section
    {
        private double FD;
        private double Ft;

        private GetSectionHSSCircDataDelegate FOnGetSectionHSSCirc;

        /// <summary>
        /// Fills the base outputs and also FD and Ft in one delegate call. With no delegate set,
        /// all ten values are 0.0.
        /// </summary>
        private void POnGetSectionHSSCircData( object Sender, out double Area, out double Ixx, out double Iyy, out double Sxx, out double Syy, out double Zxx, out double Zyy, out double Rz )
        {
            if (FOnGetSectionHSSCirc != null)
            {
                FOnGetSectionHSSCirc( this, ID, Name, out Area, out Ixx, out Iyy, out Sxx, out Syy, out Zxx, out Zyy, out Rz, out FD, out Ft );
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
                FD = 0.0;
                Ft = 0.0;
            }
        }

        /// <summary>
        /// Builds a full circle by asking for the same radius on both axes, swept from 0 to 360
        /// degrees.
        /// </summary>
        private XYZ.xyz[] GetHSSCircBorder( double Radius )
        {
            return XYZ.EllipsePoints.Points( Radius, Radius, 0.0, 360.0 );
        }


        protected override SectionShapes GetShape()
        {
            return SectionShapes.HSS_CIRC;
        }

        /// <summary>
        /// The outer ring has radius D/2 and the inner ring has radius D/2 - t. For example, D =
        /// 100 and t = 5 give radii 50 and 45. The data is loaded first so both radii use current
        /// values.
        /// </summary>
        protected override XYZ.xyz[][] GetBorder() {
            ValidateData();
            return new XYZ.xyz[][] { GetHSSCircBorder(0.5 * FD), GetHSSCircBorder(0.5 * FD - Ft) };
        }

        protected override double GetD()
        {
            ValidateData();
            return FD;
        }

        protected override double GetDepth()
        {
            return GetD();
        }

        /// <summary>
        /// A circle has the same extent in every direction, so Width returns the diameter just as
        /// Depth does.
        /// </summary>
        protected override double GetWidth()
        {
            return GetD();
        }

        protected override double GetT()
        {
            ValidateData();
            return Ft;
        }

        /// <summary>
        /// Returns the wall thickness t, loading the section data first.
        /// </summary>
        protected override double GetThickestElement()
        {
            ValidateData();
            return Ft;
        }

        public SectionHSSCirc( int DataBaseIndex, int TableIndex, int ID, string Name, GetSectionHSSCircDataDelegate OnGetSectionHSSCircData ) : base( DataBaseIndex, TableIndex, ID, Name ) {
            FOnGetSectionHSSCirc = OnGetSectionHSSCircData;
            AssignOnGetSectionData(POnGetSectionHSSCircData);
        }

        /// <summary>
        /// Replacing the delegate does not clear cached values; it only takes effect after
        /// Invalidate or before the first load.
        /// </summary>
        public GetSectionHSSCircDataDelegate OnGetSectionHSSCircData
        {
            get
            {
                return FOnGetSectionHSSCirc;
            }
            set
            {
                FOnGetSectionHSSCirc = value;
            }
        }
    }
}
