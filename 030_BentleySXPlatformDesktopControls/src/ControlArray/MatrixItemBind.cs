/*
 * Binds one matrix-toolbar item to a MatrixStructure and a linked checked flag, plus the base
 * enabled, visible and undefined flags. Its caption is never shown, and its icon is a plain stored
 * value with no behavior filter.
 */
using System.Windows.Media.Imaging;
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Constructs.MatrixToolbar;

namespace Bentley.SXPlatform.DesktopControls.ControlArray
  {
  internal class MatrixItemBind : BaseItemBind
    {

    public MatrixItemBind (MatrixStructure matrixStructure, IPropertyLinker<bool> linker, IPropertyLinker<bool> isEnabled,
      IPropertyLinker<bool> isVisible, IPropertyLinker<bool> isUndefined) : base (isEnabled, isVisible, isUndefined)
      {
      m_matrixStructure = matrixStructure;
      m_linker = linker;
      }

    public MatrixStructure MatrixStrucutre
      {
      get { return m_matrixStructure; }
      }

    public bool Checked
      {
      get
        {
        return m_linker.Value;
        }
      // Unlike the check and split-button binds, this writes straight to the linker with no
      // preview, no IsUndefined handling and no change notification.
      set
        {
        m_linker.Value = value;
        }
      }

    public BitmapSource Icon
      {
      get;
      set;
      }

    protected override bool IsCaptionVisible ()
      {
      return false;
      }

    protected override void UpdateLayout ()
      {
      NotifyChange("IsEnabled");
      }

    private readonly MatrixStructure m_matrixStructure;
    private readonly IPropertyLinker<bool> m_linker;

    }
  }
