/*
 * Holds one entry of a dropdown list: an icon, a main and a secondary description, and a
 * selectable flag. All of these are plain stored values with no change notification. The enabled
 * and undefined state come through the base class's linkers.
 */
using Bentley.SXPlatform.Constructs;
using System.Windows.Media.Imaging;

namespace Bentley.SXPlatform.DesktopControls.ControlArray
{
    public class DropdownListItemBind : BaseItemBind
    {
        private BitmapSource m_icon;

        private string m_mainDescription;

        private string m_secondaryDescription;

        /// <summary>
        /// Defaults to false, so a new item is not selectable until IsSelectable is set.
        /// </summary>
        private bool m_isSelectable;

        /// <summary>
        /// Passes null for both linkers, leaving enabled and undefined state to the base class's
        /// handling of a missing linker.
        /// </summary>
        public DropdownListItemBind()
            : this(null, null)
        {
        }

        /// <summary>
        /// The visibility linker is always null here; only enabled and undefined can be linked for
        /// a list item.
        /// </summary>
        public DropdownListItemBind(IPropertyLinker<bool> isEnabled, IPropertyLinker<bool> isUndefined)
            : base(isEnabled, null, isUndefined)
        {            
        }

        public BitmapSource Icon
        {
            get
            {
                return m_icon;
            }
            set
            {
                m_icon = value;
            }
        }

        public string MainDescription
        {
            get
            {
                return m_mainDescription;
            }

            set
            {
                m_mainDescription = value;
            }
        }

        public string SecondaryDescription
        {
            get
            {
                return m_secondaryDescription;
            }

            set
            {
                m_secondaryDescription = value;
            }
        }

        public bool IsSelectable
        {
            get
            {
                return m_isSelectable;
            }

            set
            {
                m_isSelectable = value;
            }
        }

        protected override void UpdateLayout()
        {
            NotifyChange("IsEnabled");
        }

        /// <summary>
        /// List entries always show their caption.
        /// </summary>
        protected override bool IsCaptionVisible()
        {
            return true;
        }
    }
}
