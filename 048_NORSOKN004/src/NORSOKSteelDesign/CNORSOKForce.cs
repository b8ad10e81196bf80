/*
 * Extends the library force with one extra stored value, Psd, which the wrapper's HydPress
 * property and the hydrostatic designer read and write.
 */
using SteelDesignLibrary;

namespace NORSOKSteelDesign
{
  class CNORSOKForce : CForceBase, INORSOKForce
  {
    #region Data Members

    private double mPsd;

    #endregion

    #region Properties

    public double Psd
    {
      get
      {
        return mPsd;
      }
      set
      {
        mPsd = value;
      }
    }

    #endregion

    #region Constructors

    public CNORSOKForce()
    {
    }

    #endregion
  }
}
