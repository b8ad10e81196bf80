/*
 * A channel section whose delegate fills the common section properties and also d, tw, bf, tf and
 * k in the same call. Depth maps to d and Width maps to bf. The border is not provided and comes
 * back as null. Dimensions not overridden, such as T or a, read 0.0 from the base.
 */
using Bentley.Structural.Units;
using MathExtensions;
using XYZ = MathExtensions.XYZ;

namespace ConnectionDesignFramework.Database
{
    public class SectionC: Section
    {
        private double Fd;
        private double Ftw;
        private double Fbf;
        private double Ftf;

        private double Fk;

        /// <summary>
        /// This is readonly, so the data source is fixed at construction and cannot be replaced
        /// later.
        /// </summary>
        private readonly GetSectionCDataDelegate FOnGetSectionCData;

        /// <summary>
        /// The base ValidateData calls this with its own fields as the out targets. The
        /// channel-specific fields are written directly, so one load fills everything. With no
        /// delegate set, all thirteen values become 0.0.
        /// </summary>
        private void POnGetSectionCData( object Sender, out double Area, out double Ixx, out double Iyy, out double Sxx, out double Syy, out double Zxx, out double Zyy, out double Rz )
        {
            if (FOnGetSectionCData != null)
            {
                FOnGetSectionCData( this, ID, Name, out Area, out Ixx, out Iyy, out Sxx, out Syy, out Zxx, out Zyy, out Rz, out Fd, out Ftw, out Fbf, out Ftf, out Fk );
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

                Fd = 0.0;
                Ftw = 0.0;
                Fbf = 0.0;
                Ftf = 0.0;
                Fk = 0.0;
            }
        }

        protected override SectionShapes GetShape()
        {
            return SectionShapes.C;
        }

        protected override double GetBf()
        {
            ValidateData();
            return Fbf;
        }

        /// <summary>
        /// Returns null, so callers reading Border for a channel receive null rather than an
        /// outline.
        /// </summary>
        protected override XYZ.xyz[][] GetBorder()
        {
            return null;
        }

        protected override double GetD()
        {
            ValidateData();
            return Fd;
        }

        /// <summary>
        /// Goes through GetD, so reading Depth also triggers the lazy load.
        /// </summary>
        protected override double GetDepth()
        {
            return GetD();
        }

        protected override double GetWidth()
        {
            return GetBf();
        }

        protected override double GetTf()
        {
            ValidateData();
            return Ftf;
        }

        protected override double GetTw()
        {
            ValidateData();
            return Ftw;
        }

        protected override double GetK()
        {
            ValidateData();
            return Fk;
        }

        /// <summary>
        /// The wrapper is registered after the base constructor has run, so the base's delegate
        /// slot points at it before any property can be read.
        /// </summary>
        public SectionC( int DataBaseIndex, int TableIndex, int ID, string Name, GetSectionCDataDelegate OnGetSectionCData ) : base( DataBaseIndex, TableIndex, ID, Name ) {
            FOnGetSectionCData = OnGetSectionCData;
            AssignOnGetSectionData(POnGetSectionCData);
        }
    }
}
