/*
 * Named material with settable E and Mu. Its G is either set explicitly or derived from E and Mu.
 */
namespace SteelDesignLibrary
{
    public class CMaterial : IMaterial
    {
        private string mName;
        private double mE;
        private double mMu;
        private double? mG;

        public CMaterial(string Name)
        {
            this.mName = Name;
        }

        public string Name
        {
            get { return mName; }
        }

        public double E
        {
            get { return mE; }
            set { mE = value; }
        }

        public double Mu
        {
            get { return mMu; }
            set { mMu = value; }
        }

        public double G
        {
            get
            {
               // Once G has been assigned, that value takes precedence over the derived one.
               if (mG.HasValue)
               {
                  return mG.Value;
               }

               if (MathExtensions.MathEx.IsZero(Mu))
               {
                  return 0;
               }

               // Example: E 200000 and Mu 0.3 give about 76923. A Mu of zero yields 0 instead.
               return E / 2 / (1 + Mu);
            }
            set { mG = value; }
        }
    }
}
