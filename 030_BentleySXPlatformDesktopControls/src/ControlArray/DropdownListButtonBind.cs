/*
 * Binds a dropdown-list button. Its items come from a property linker, and its icon and caption
 * visibility follow ButtonBehaviorType. Both the Icon getter and IsCaptionVisible read the
 * behavior on each call, so changing ButtonBehaviorType alters them with no other update.
 */
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Constructs.ControlArray;
using System;
using System.Collections;
using System.Windows.Media.Imaging;

namespace Bentley.SXPlatform.DesktopControls.ControlArray
{
    internal class DropdownListButtonBind : BaseItemBind
    {
        /// <summary>
        /// Not cached: Items reads the linker's Value on every access, so the list always reflects
        /// the linker's current value.
        /// </summary>
        private readonly IPropertyLinker<IEnumerable> m_linkedItemList;

        /// <summary>
        /// Kept even while the getter hides it, so switching the behavior back to IconOnly shows
        /// the stored icon again.
        /// </summary>
        private BitmapSource m_icon;

        public DropdownListButtonBind(IPropertyLinker<IEnumerable> linkedItemList, IPropertyLinker<bool> isEnabled, IPropertyLinker<bool> isVisible, IPropertyLinker<bool> isUndefined)
            : base(isEnabled, isVisible, isUndefined)
        {
            m_linkedItemList = linkedItemList;
        }

        public IEnumerable Items
        {
            get
            {
                return m_linkedItemList.Value;
            }
        }

        public BitmapSource Icon
        {
            get
            {
                // The icon is exposed only for IconOnly and IconAndText behaviour; LargeIconOnly and
                // TextOnly always get null.
                if (ButtonBehaviorType == ButtonBehaviorType.IconOnly || ButtonBehaviorType == ButtonBehaviorType.IconAndText)
                    return m_icon;

                return null;
            }
            set
            {
                m_icon = value;
            }
        }

        public ButtonBehaviorType ButtonBehaviorType { get; set; }

        protected override bool IsCaptionVisible()
        {
            // IconOnly and LargeIconOnly hide the caption, IconAndText and TextOnly show it.
            switch (ButtonBehaviorType)
            {
                case ButtonBehaviorType.IconOnly:
                case ButtonBehaviorType.LargeIconOnly:
                    return false;
                case ButtonBehaviorType.IconAndText:
                case ButtonBehaviorType.TextOnly:
                    return true;
            }

            // Reached only for a value outside the four named members, such as an undefined number
            // cast to the enum; it throws rather than picking a visibility.
            throw new ArgumentException();
        }

        protected override void UpdateLayout()
        {
            NotifyChange("IsEnabled");
        }
    }
}
