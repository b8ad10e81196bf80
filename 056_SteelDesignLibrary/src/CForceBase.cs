/*
 * Mutable holder for one force case: an identifier plus six numeric components. Ps is also split
 * into a compression part and a tension part.
 */
using System;
using System.Linq;

namespace SteelDesignLibrary
{
    public class CForceBase : IForceBase
    {
        private int mUID;
        private double mMr;
        private double mMt;
        private double mPs;
        private double mVr;
        private double mVt;
        private double mMs;

        public CForceBase() { }

        public int UID
        {
            get { return mUID; }
            set { mUID = value; }
        }

        public double Mr
        {
            get { return mMr; }
            set { mMr = value; }
        }

        public double Mt
        {
            get { return mMt; }
            set { mMt = value; }
        }

        public double Ps
        {
            get { return mPs; }
            set { mPs = value; }
        }

        public double Vr
        {
            get { return mVr; }
            set { mVr = value; }
        }

        public double Vt
        {
            get { return mVt; }
            set { mVt = value; }
        }

        public double Ms
        {
            get { return mMs; }
            set { mMs = value; }
        }

        public double PsCompression
        {
            // Negative Ps is compression: Ps = -30 gives 30, and any positive Ps gives 0.
            get { return Math.Abs(Math.Min(0, mPs)); }
        }

        public double PsTension
        {
            // Ps = 30 gives 30 and negative Ps gives 0, so at most one of the two parts is
            // non-zero.
            get { return Math.Max(0, mPs); }
        }
    }
}
