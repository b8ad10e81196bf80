/*
 * Holds an angle's four dimensions plus a fixed table of twelve plate values, read through
 * ISectionPlatedL, and reports that it has no section API type. The constructor fills only the
 * first six table slots, the getters read fixed indices, and the scaled copy multiplies every
 * slot.
 */
using System;
using Bentley.Structural.SectionApi1;

namespace SteelSectionsLibrary
{
    /// <summary>
    /// Angle with plates along its legs. The two plates given (offset along the leg, width and
    /// thickness) are the outer plates on the b leg and on the d leg; inner plates stay at 0.
    /// </summary>
    internal class CSectionPlatedL : CSection, ISectionPlatedL
    {
        private double md;
        private double mb;
        private double mt;
        private double mk;
        /// <summary>
        /// Slots 0 to 2 hold the offset, width and thickness that the outer b-leg getters return,
        /// and slots 3 to 5 hold the same for the outer d-leg getters. Slots 6 to 11 feed the inner
        /// getters and stay 0, because no constructor writes a nonzero value there.
        /// </summary>
        private readonly double[] mPlates = new double[12];

        public CSectionPlatedL(string Name, double d, double b, double t, double k, double d1, double l1, double t1,
            double d2, double l2, double t2)
            : base(Name, EShape.PlatedAngle)
        {
            md = d;
            mb = b;
            mt = t;
            mk = k;
            // Copies d1, l1, t1, d2, l2 and t2 into slots 0 to 5 in that order, so a d2 of 40 is
            // what OuterPlateOffsetOnDLeg returns.
            new[] { d1, l1, t1, d2, l2, t2 }.CopyTo(mPlates, 0);
        }

        protected CSectionPlatedL(CSectionPlatedL sectionToClone, double scaleFactor) : base(sectionToClone, scaleFactor)
        {
            md = scaleFactor * sectionToClone.md;
            mb = scaleFactor * sectionToClone.mb;
            mt = scaleFactor * sectionToClone.mt;
            mk = scaleFactor * sectionToClone.mk;
            // Scales all twelve slots, and the zero inner slots stay zero.
            for (int i = 0; i < mPlates.Length; i++)
                mPlates[i] = scaleFactor * sectionToClone.mPlates[i];
        }

        protected override CSection InternalCloneScaled(double scaleFactor)
        {
            return new CSectionPlatedL(this, scaleFactor);
        }

        public override bool SupportsSectionApi1 => false;

        protected override SectionType Api1SectionType
        {
            get { throw new NotSupportedException(); }
        }

        public double d => md;

        public double b => mb;

        public double t => mt;

        public double k => mk;

        public double OuterPlateOffsetOnBLeg => mPlates[0];

        public double OuterPlateWidthOnBLeg => mPlates[1];

        public double OuterPlateThicknessOnBLeg => mPlates[2];

        public double OuterPlateOffsetOnDLeg => mPlates[3];

        public double OuterPlateWidthOnDLeg => mPlates[4];

        public double OuterPlateThicknessOnDLeg => mPlates[5];

        public double InnerPlateOffsetOnBLeg => mPlates[6];

        public double InnerPlateWidthOnBLeg => mPlates[7];

        public double InnerPlateThicknessOnBLeg => mPlates[8];

        public double InnerPlateOffsetOnDLeg => mPlates[9];

        public double InnerPlateWidthOnDLeg => mPlates[10];

        public double InnerPlateThicknessOnDLeg => mPlates[11];
    }
}
