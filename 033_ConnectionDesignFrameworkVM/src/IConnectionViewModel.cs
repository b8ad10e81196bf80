/*
 * Contract for a connection view model: an editable name and optimize flag, a change event that
 * can be raised for all values, and assembly into regions.
 */
using Bentley.SXPlatform.DesktopControls.RegionZonesControl ;

using System ;

namespace ConnectionDesignFrameworkVM
  {
  public interface IConnectionViewModel
    {
    #region Public methods

    event EventHandler DataValueChanged ;

    string Name
      {
      get ;
      set ;
      }

    bool Optimize
      {
      get ;
      set ;
      }

    void NotifyAllDataValueChanged() ;

    IRegion[] Assemble();

    #endregion
    }
  }
