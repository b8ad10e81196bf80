/*
 * Holds a named material's constants as settable values, and derives the shear modulus G from E
 * and Mu unless G has been set explicitly.
 */
namespace EvdaDex
{
    public class CMaterial : IMaterial
    {
        private string mName;
        private double mE;
        private double mMu;
        private double mFu;
        private double? mG;
        public CMaterial(string Name)
        {
            mName = Name;
        }

        public string Name => mName;

        public double E
        {
            get => mE;
            set => mE = value;
        }

        public double Mu
        {
            get => mMu;
            set => mMu = value;
        }

        public double Fu
        {
            get => mFu;
            set => mFu = value;
        }

        /// <summary>
        /// Once G is set, the stored value always wins and cannot be cleared back to derivation.
        /// Otherwise G = E / (2(1 + Mu)): E = 29000 and Mu = 0.3 give about 11154, while Mu = 0
        /// returns 0 rather than E / 2.
        /// </summary>
        public double G
        {
            get
            {
                if (mG.HasValue)
                {
                    return mG.Value;
                }
                if (Mu == 0)
                {
                    return 0;
                }
                return E / 2 / (1 + Mu);
            }
            set => mG = value;
        }
    }
}
