using System;
using System.Windows;
using System.Windows.Controls;

namespace Bentley.SXPlatform.DesktopControls.ExpanderControl
{
    /// <summary>
    /// Represents a control that has a header and provides the ability to expand and collapse extra content within the header control. 
    /// </summary>
  public partial class ExpanderView : Expander
  {
    public ExpanderView() 
    { 
      InitializeComponent(); 
      // Each instance loads the dictionary from this assembly's resources. If the key is missing,
      // the as-cast gives null and the style becomes null.
      var resourceDictionaryExpander = new ResourceDictionary() 
        { Source = new Uri("/Bentley.SXP.DesktopControls;component/ExpanderControl/ResourcesDictionaryExpander.xaml", UriKind.RelativeOrAbsolute) }; 
      this.Style = resourceDictionaryExpander["ExpanderStyle1"] as Style; 
     }
  }
}
