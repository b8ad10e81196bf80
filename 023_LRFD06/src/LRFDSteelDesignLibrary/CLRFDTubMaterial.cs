/*
 * Adds left and right values for web and flange yield to the LRFD material. It inherits every
 * other value, including the Fys default of 60.
 */
using System;

namespace LRFDSteelDesignLibrary
{
    internal class CLRFDTubMaterial : CLRFDMaterial, ILRFDTubMaterial
    {
        public CLRFDTubMaterial(String Name)
            : base(Name)
        { }
        /// <summary>
        /// The four side values have no initializer and start at 0.
        /// </summary>
        private double mFywLeft;
        public double FywLeft
        {
            get { return mFywLeft; }
            set { mFywLeft = value; }
        }

        private double mFywRight;
        public double FywRight
        {
            get { return mFywRight; }
            set { mFywRight = value; }
        }

        /// <summary>
        /// FytLeft and FytRight read and write the fields named mFycLeft and mFycRight. Only these
        /// two properties use those fields.
        /// </summary>
        private double mFycLeft;
        public double FytLeft
        {
            get { return mFycLeft; }
            set { mFycLeft = value; }
        }
        private double mFycRight;
        public double FytRight
        {
            get { return mFycRight; }
            set { mFycRight = value; }
        }
    }
}
