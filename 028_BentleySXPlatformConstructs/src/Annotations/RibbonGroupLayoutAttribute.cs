/*
 * Marks a method or property with layout settings for its ribbon group: the group number, whether
 * it starts a panel, a button-group name and a gap type.
 */
using System;

namespace Bentley.SXPlatform.Constructs.Annotations
{
  [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
  public  class RibbonGroupLayoutAttribute : Attribute
  {
    public RibbonGroupLayoutAttribute()
    {
    }

    public int AssignedGroup { get; set; }
    public bool PanelStart { get; set; }
    public string ButtonGroupName { get; set; }
    public string GapType { get; set; }

  }
}
