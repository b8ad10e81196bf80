/*
 * Base class for region zone view models, giving subclasses two ways to refresh bindings. Both
 * raise property-changed with an empty property name. Only NotifyPropertiesChanged also raises
 * DataValueChanged.
 */
using Bentley.SXPlatform.Core ;
using Bentley.SXPlatform.DesktopControls.RegionZonesControl ;

using System ;

namespace ConnectionDesignFrameworkVM
  {
  public abstract class RegionZoneViewModel : BaseViewModel , IZoneDataView
    {
    #region Data

    public event EventHandler DataValueChanged ;

    #endregion
    //
    #region Public methods

    public abstract bool IsAnyDataActive() ;

    public void NotifyPropertiesChanged()
      {
      OnPropertyChanged(string.Empty) ;
      // The null check skips raising the event when no handler is attached.
      if (DataValueChanged != null)
        DataValueChanged(this , new EventArgs()) ;
      }

    public void NotifyChange()
      {
      OnPropertyChanged(string.Empty) ;
      }

    #endregion
    }
  }
