/*
 * Abstract base that stores a cross section's geometric properties, both plain and P-suffixed.
 * Name and shape are fixed by the constructor. Every other value is a plain field that subclasses
 * can fill through the protected fields, or callers through the setters. A few members are
 * computed on each read from those fields: Rsc and Tsc rotate the RscP/TscP pair by AngleP, and
 * the radius members take sqrt(second moment / Area). Nothing validates the stored values, so the
 * computed members change as soon as any of their inputs is set.
 */
using System;

namespace EvdaDex
{
    internal abstract class CSection : ISection
    {
        private string mName;
        private CLRFDSpliceDesignCode.EShape mShape;
        /// <summary>
        /// The fields are protected so that derived sections can assign them directly. All start at
        /// 0, and of these zeros only mArea gets special handling in the computed members.
        /// </summary>
        protected double mArea;
        protected double mAwr;
        protected double mAwt;
        protected double mCw;
        protected double mIrr;
        protected double mItt;
        protected double mIrt;
        protected double mAngleP;
        protected double mIrrP;
        protected double mIttP;
        protected double mJ;
        protected double mJrrP;
        protected double mJttP;
        protected double mr0;
        protected double mRgc;
        protected double mTgc;
        protected double mRscP;
        protected double mTscP;
        protected double mTormod;
        protected double mZrr;
        protected double mZtt;
        protected double mZrrP;
        protected double mZttP;
        protected double mSrrPos;
        protected double mSrrNeg;
        protected double mSttPos;
        protected double mSttNeg;
        protected double mSrrPPos;
        protected double mSrrPNeg;
        protected double mSttPPos; 
        protected double mSttPNeg;


        /// <summary>
        /// Name and Shape have no setters, so both stay as given here for the object's lifetime.
        /// </summary>
        public CSection(string Name, CLRFDSpliceDesignCode.EShape Shape)
        {
            mName = Name;
            mShape = Shape;
        }

        public string Name => mName;

        public double Area
        {
            get => mArea;
            set => mArea = value;
        }

        public double Awr
        {
            get => mAwr;
            set => mAwr = value;
        }

        public double Awt
        {
            get => mAwt;
            set => mAwt = value;
        }

        public double Cw
        {
            get => mCw;
            set => mCw = value;
        }

        public double Irr
        {
            get => mIrr;
            set => mIrr = value;
        }

        public double Itt
        {
            get => mItt;
            set => mItt = value;
        }

        public double Irt
        {
            get => mIrt;
            set => mIrt = value;
        }

        public double AngleP
        {
            get => mAngleP;
            set => mAngleP = value;
        }

        public double IrrP
        {
            get => mIrrP;
            set => mIrrP = value;
        }

        public double IttP
        {
            get => mIttP;
            set => mIttP = value;
        }

        public double J
        {
            get => mJ;
            set => mJ = value;
        }

        public double JrrP
        {
            get => mJrrP;
            set => mJrrP = value;
        }

        public double JttP
        {
            get => mJttP;
            set => mJttP = value;
        }

        public double r0
        {
            get => mr0;
            set => mr0 = value;
        }

        public double Rgc
        {
            get => mRgc;
            set => mRgc = value;
        }

        public double RscP
        {
            get => mRscP;
            set => mRscP = value;
        }

        public CLRFDSpliceDesignCode.EShape Shape => mShape;

        public double TscP
        {
            get => mTscP;
            set => mTscP = value;
        }

        /// <summary>
        /// Rotates (RscP, TscP) by -AngleP, with the angle in radians as Math.Cos and Math.Sin
        /// expect: Rsc = RscP·cos a − TscP·sin a. With a = 0 it returns RscP unchanged, and with a
        /// = π/2 it returns −TscP.
        /// </summary>
        public double Rsc => mRscP * Math.Cos(-mAngleP) + mTscP * Math.Sin(-mAngleP);

        /// <summary>
        /// Companion to Rsc: Tsc = RscP·sin a + TscP·cos a, so a = π/2 gives RscP. Both values are
        /// recomputed on every read and have no setters.
        /// </summary>
        public double Tsc => -mRscP * Math.Sin(-mAngleP) + mTscP * Math.Cos(-mAngleP);

        public double Tgc
        {
            get => mTgc;
            set => mTgc = value;
        }

        public double Tormod
        {
            get => mTormod;
            set => mTormod = value;
        }

        public double Zrr
        {
            get => mZrr;
            set => mZrr = value;
        }

        public double Ztt
        {
            get => mZtt;
            set => mZtt = value;
        }

        public double ZrrP
        {
            get => mZrrP;
            set => mZrrP = value;
        }

        public double ZttP
        {
            get => mZttP;
            set => mZttP = value;
        }

        public double SrrPos
        {
            get => mSrrPos;
            set => mSrrPos = value;
        }

        public double SrrNeg
        {
            get => mSrrNeg;
            set => mSrrNeg = value;
        }

        public double SttPos
        {
            get => mSttPos;
            set => mSttPos = value;
        }

        public double SttNeg
        {
            get => mSttNeg;
            set => mSttNeg = value;
        }

        public double SrrPPos
        {
            get => mSrrPPos;
            set => mSrrPPos = value;
        }

        public double SrrPNeg
        {
            get => mSrrPNeg;
            set => mSrrPNeg = value;
        }

        public double SttPPos
        {
            get => mSttPPos;
            set => mSttPPos = value;
        }

        public double SttPNeg
        {
            get => mSttPNeg;
            set => mSttPNeg = value;
        }

        /// <summary>
        /// Computes sqrt(IrrP / Area). A zero area returns 0 instead of dividing by zero, which
        /// would otherwise give infinity, or NaN when IrrP is also 0.
        /// </summary>
        public double RrrP
        {
            get
            {
                if (mArea==0)
                {
                    return 0;
                }
                return Math.Sqrt(mIrrP / mArea);
            }
        }

        /// <summary>
        /// Uses the same zero-area guard, applied to IttP.
        /// </summary>
        public double RttP
        {
            get
            {
                if (mArea == 0)
                {
                    return 0;
                }
                return Math.Sqrt(mIttP / mArea);
            }
        }

        /// <summary>
        /// Follows the same pattern for the unprimed moment: Irr = 100 and Area = 4 give Rrr = 5.
        /// Only Area is checked, not the second moment.
        /// </summary>
        public double Rrr
        {
            get
            {
                if (mArea == 0)
                {
                    return 0;
                }
                return Math.Sqrt(mIrr / mArea);
            }
        }

        /// <summary>
        /// Uses the same zero-area guard, applied to Itt.
        /// </summary>
        public double Rtt
        {
            get
            {
                if (mArea == 0)
                {
                    return 0;
                }
                return Math.Sqrt(mItt / mArea);
            }
        }
    }
}
