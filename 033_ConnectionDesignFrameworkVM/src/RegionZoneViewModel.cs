using Bentley.SXPlatform.Core ;
using Bentley.SXPlatform.DesktopControls.RegionZonesControl ;

using System ;

namespace ConnectionDesignFrameworkVM
  {
  /// <summary>
  /// Base for zone view models; subclasses report whether any of their data is active.
  /// </summary>
  public abstract class RegionZoneViewModel : NotifyObject , IZoneDataView
    {
    #region Data

    public event EventHandler DataValueChanged ;

    #endregion
    //
    #region Public methods

    public abstract bool IsAnyDataActive() ;

    /// <summary>
    /// Refreshes bindings and also raises DataValueChanged, whereas NotifyChange only refreshes
    /// bindings.
    /// </summary>
    public void NotifyPropertiesChanged()
      {
      NotifyAnyPropertyChanged() ;
      // Skipped when nothing is subscribed.
      if (DataValueChanged != null)
        DataValueChanged(this , new EventArgs()) ;
      }

    public void NotifyChange()
      {
      NotifyAnyPropertyChanged() ;
      }

    #endregion
    }
  }
