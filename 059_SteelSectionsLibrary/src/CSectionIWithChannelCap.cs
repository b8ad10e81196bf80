/*
 * Holds two groups of four dimensions for a built-up section tagged EShape.IWithChannelCap: a W
 * group (Wd, Wbf, Wtw, Wtf) and a C group (Cd, Cbf, Ctw, Ctf). The groups are stored side by side
 * and are not combined or checked against each other. Fields are readonly, and scaled variants
 * come from InternalCloneScaled via the protected copy constructor.
 */
namespace SteelSectionsLibrary
{
    internal class CSectionIWithChannelCap:CSectionBuiltUp, ISectionIWithChannelCap
    {
        private readonly double mWd;
        private readonly double mWbf;
        private readonly double mWtw;
        private readonly double mWtf;

        private readonly double mCd;
        private readonly double mCbf;
        private readonly double mCtw;
        private readonly double mCtf;

       
        /// <summary>
        /// Arguments are positional: the four W values come first, then the four C values, each
        /// group in d, bf, tw, tf order. All are double, so a swapped argument goes unnoticed.
        /// </summary>
        public CSectionIWithChannelCap(string Name, double Wd, double Wbf, double Wtw, double Wtf, double Cd, double Cbf, double Ctw, double Ctf)
            :  base(Name, EShape.IWithChannelCap)
        {
            mWd = Wd;
            mWbf = Wbf;
            mWtw = Wtw;
            mWtf = Wtf;
            mCd = Cd;
            mCbf = Cbf;
            mCtw = Ctw;
            mCtf = Ctf;
        }

        /// <summary>
        /// Both groups scale by the same factor, so W and C stay in proportion. For example, Wd 300
        /// and Cd 250 at factor 2 become 600 and 500.
        /// </summary>
        protected CSectionIWithChannelCap(CSectionIWithChannelCap sectionToClone, double scaleFactor)
            : base(sectionToClone, scaleFactor)
        {
            mWd = scaleFactor * sectionToClone.mWd;
            mWbf = scaleFactor * sectionToClone.mWbf;
            mWtw = scaleFactor * sectionToClone.mWtw;
            mWtf = scaleFactor * sectionToClone.mWtf;
            mCd = scaleFactor * sectionToClone.mCd;
            mCbf = scaleFactor * sectionToClone.mCbf;
            mCtw = scaleFactor * sectionToClone.mCtw;
            mCtf = scaleFactor * sectionToClone.mCtf;
        }

        protected override CSection InternalCloneScaled(double scaleFactor)
        {
            return new CSectionIWithChannelCap(this, scaleFactor);
        }

        public double Wd { get { return mWd; } }
        public double Wbf { get { return mWbf; } }
        public double Wtw { get { return mWtw; } }
        public double Wtf { get { return mWtf; } }

        public double Cd { get { return mCd; } }
        public double Cbf { get { return mCbf; } }
        public double Ctw { get { return mCtw; } }
        public double Ctf { get { return mCtf; } }

    }
}
