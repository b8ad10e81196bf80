using System;
using MathExtensions;

namespace SteelSectionsLibrary
{
    /// <summary>
    /// Base class holding the gross and principal section properties. Derived classes and callers
    /// fill in the values through the setters. Nothing is computed from the dimensions here.
    /// </summary>
    internal abstract class CSection : ISection
    {
        private string mName;
        private EShape mShape;

        //Gross properties
        protected double mArea;
        // Area in cm^2
        protected double mAwr;
        // Si el area de alma esta alineada con el eje r, y es normal al eje t es el area de corte alineada con el eje t (Awt varia alineado con el eje t) 
        protected double mAwt;
        // Warping constant [cm^6]
        protected double mCw;
        // Moment of inertia about the r axis [cm^4]
        protected double mIrr;
        // Moment of inertia about the T axis [cm^4]
        protected double mItt;
        // product moment of inertia [cm^4]. It is zero if r or t is an axis of symetry 
        protected double mIrt;

        
        // Principal properties
        // Principal axis 
        protected double mAngleP;
        // Moment of inertia about the principal r axis [cm^4]
        protected double mIrrP;
        // Moment of inertia about the principal t axis [cm^4]
        protected double mIttP;
        // Torsional constant [cm^4]
        protected double mJ;
        protected double mJrrP;
        // [cm^4]
        protected double mJttP;
        // Polar radius of gyration about the shear center [cm]
        protected double mr0;
        // Radio de giro, segun el plano Rr [cm]
        protected double mRgc;
        // Radio de giro, segun el plano Tt [cm]
        protected double mTgc;
        // Coordenadas del centro de corte
        // Coordenada radial [cm]
        protected double mRscP;
        // Coordenada tangencial [cm]
        protected double mTscP;
        // Torsional Section Modulus [cm^3]
        protected double mTormod;
        // Section modulus alineado con el eje r, en la fibra exterior al centro de coordenadas [cm^3]
        protected double mZrr;
        // Section modulus alineado con el eje t, en la fibra exterior al centro de coordenadas [cm^3]
        protected double mZtt;
        protected double mZrrP;
        // [cm^3]
        protected double mZttP;
        // [cm^3]
        protected double mSrrPos;
        protected double mSrrNeg;
        protected double mSttPos;
        protected double mSttNeg;
        protected double mSrrPPos;
        protected double mSrrPNeg;
        protected double mSttPPos;
        protected double mSttPNeg;

        public CSection(String Name, EShape Shape)
        {
            mName = Name;
            mShape = Shape;
        }



        public string Name
        {
            get { return mName; }
        }

        public double Area
        {
            get { return mArea; }
            set { mArea = value; }
        }

        public double Awr
        {
            get { return mAwr; }
            set { mAwr = value; }
        }

        public double Awt
        {
            get { return mAwt; }
            set { mAwt = value; }
        }

        public double Cw
        {
            get { return mCw; }
            set { mCw = value; }
        }

        public double Irr
        {
            get { return mIrr; }
            set { mIrr = value; }
        }

        public double Itt
        {
            get { return mItt; }
            set { mItt = value; }
        }

        public double Irt
        {
            get { return mIrt; }
            set { mIrt = value; }
        }

        public double AngleP
        {
            get { return mAngleP; }
            set { mAngleP = value; }
        }

        public double IrrP
        {
            get { return mIrrP; }
            set { mIrrP = value; }
        }

        public double IttP
        {
            get { return mIttP; }
            set { mIttP = value; }
        }

        public double J
        {
            get { return mJ; }
            set { mJ = value; }
        }

        public double JrrP
        {
            get { return mJrrP; }
            set { mJrrP = value; }
        }

        public double JttP
        {
            get { return mJttP; }
            set { mJttP = value; }
        }

        public double r0
        {
            get { return mr0; }
            set { mr0 = value; }
        }
        public double Rgc
        {
            get { return mRgc; }
            set { mRgc = value; }
        }
        public double RscP
        {
            get { return mRscP; }
            set { mRscP = value; }
        }

        public EShape Shape
        {
            get { return mShape; }
        }

        public double TscP
        {
            get { return mTscP; }
            set { mTscP = value; }
        }

        /// <summary>
        /// This rotates the principal-axis shear-centre coordinates back to the r/t axes by
        /// -AngleP, which is taken to be in radians.
        /// </summary>
        public double Rsc
        {
            get { return mRscP * Math.Cos(-mAngleP) + mTscP * Math.Sin(-mAngleP); }
        }

        public double Tsc
        {
            get { return -mRscP * Math.Sin(-mAngleP) + mTscP * Math.Cos(-mAngleP); }
        }

        public double Tgc
        {
            get { return mTgc; }
            set { mTgc = value; }
        }

        public double Tormod
        {
            get { return mTormod; }
            set { mTormod = value; }
        }

        public double Zrr
        {
            get { return mZrr; }
            set { mZrr = value; }
        }

        public double Ztt
        {
            get { return mZtt; }
            set { mZtt = value; }
        }

        public double ZrrP
        {
            get { return mZrrP; }
            set { mZrrP = value; }
        }

        public double ZttP
        {
            get { return mZttP; }
            set { mZttP = value; }
        }

        public double SrrPos
        {
            get { return mSrrPos; }
            set { mSrrPos = value; }
        }

        public double SrrNeg
        {
            get { return mSrrNeg; }
            set { mSrrNeg = value; }
        }

        public double SttPos
        {
            get { return mSttPos; }
            set { mSttPos = value; }
        }

        public double SttNeg
        {
            get { return mSttNeg; }
            set { mSttNeg = value; }
        }
        public double SrrPPos
        {
            get { return mSrrPPos; }
            set { mSrrPPos = value; }
        }
        public double SrrPNeg
        {
            get { return mSrrPNeg; }
            set { mSrrPNeg = value; }
        }
        public double SttPPos
        {
            get { return mSttPPos; }
            set { mSttPPos = value; }
        }
        public double SttPNeg
        {
            get { return mSttPNeg; }
            set { mSttPNeg = value; }
        }

        /// <summary>
        /// A zero area returns 0 and avoids dividing by zero. A negative inertia would make the
        /// square root NaN.
        /// </summary>
        public double RrrP
        {
            get
            {
                if (MathEx.IsZero(mArea))
                {
                    return 0.0;
                }
                return Math.Sqrt(mIrrP / mArea);
            }
        }

        public double RttP
        {
            get
            {
                if (MathEx.IsZero(mArea))
                {
                    return 0.0;
                }
                return Math.Sqrt(mIttP / mArea);
            }
        }

        public double Rrr
        {
            get
            {
                if (MathEx.IsZero(mArea))
                {
                    return 0.0;
                }
                return Math.Sqrt(mIrr / mArea);
            }
        }

        public double Rtt
        {
            get
            {
                if (MathEx.IsZero(mArea))
                {
                    return 0.0;
                }
                return Math.Sqrt(mItt / mArea);
            }
        }
    }
}
