/*
 * Wraps an IConnection so a property grid can show its name read-only, under the "Basic" group at
 * order zero.
 */
using ConnectionDesignFramework.Framework ;

using System.ComponentModel.DataAnnotations ;

namespace ConnectionDesignFrameworkVM
  {
  public class ConnectionVM
    {
    readonly IConnection mConnection ;

    public ConnectionVM(IConnection Connection)
      {
      mConnection = Connection ;
      }

    [System.ComponentModel.DisplayName(@"Name")]
    [Display(Order = 0 , GroupName = "Basic")]
    public string Name
      {
      get { return mConnection.Name ; }
      }

    }
  }
