/*
 * Defines four ribbon edit boxes, for string, double, Quantity and int values. Each one fixes the
 * generic value type and reports the matching EditorDataType. The Quantity box also carries an
 * example value.
 */
using Bentley.Structural.Units;
using System;

namespace Bentley.SXPlatform.Constructs.RibbonToolbar
{
  public class RibbonEditBoxStringItem : RibbonEditBoxItem<string>
  {
    public RibbonEditBoxStringItem(string caption, string hint) : base(caption, hint) { }
    public override EditorDataType EditorDataType
    {
      get
      {
        return EditorDataType.String;
      }
    }
  }

  public class RibbonEditBoxDoubleItem : RibbonEditBoxItem<double>
  {
    public RibbonEditBoxDoubleItem(string caption, string hint) : base(caption, hint) { }
    public override EditorDataType EditorDataType
    {
      get
      {
        return EditorDataType.Double;
      }
    }
  }

  public class RibbonEditBoxQuantityItem : RibbonEditBoxItem<Quantity>
  {
    public RibbonEditBoxQuantityItem(string caption, string hint) : base(caption, hint) { }
    public override EditorDataType EditorDataType
    {
      get
      {
        return EditorDataType.Quantity;
      }
    }

    /// <summary>
    /// An example Quantity value kept alongside the edit box; nothing else in this file reads it.
    /// </summary>
    public Quantity ExampleValue { get; set; }
  }

  public class RibbonEditBoxIntegerItem : RibbonEditBoxItem<int>
  {
    public RibbonEditBoxIntegerItem(string caption, string hint) : base(caption, hint) { }
    public override EditorDataType EditorDataType
    {
      get
      {
        return EditorDataType.Integer;
      }
    }
  }

}
