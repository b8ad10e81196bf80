using System.Windows;
using System.Windows.Data;

namespace Bentley.SXPlatform.DesktopControls.VisualizationToolbar
{
    /// <summary>
    /// Represents a group of CheckItems.
    /// </summary>
    public class CheckItemGroup
    {
        //Members:
        readonly string     mTitle;
        /// <summary>
        /// Title shown for the controlling item of the group.
        /// </summary>
        readonly string     mControllerTitle;
        readonly CheckItem[] mItems;
        /// <summary>
        /// Object the enabling binding reads its property from; may be null, which disables the
        /// controller.
        /// </summary>
        readonly object     mOwner;
        readonly string     mEnablingControllerPropertyName;

        //Constructs:
        public CheckItemGroup(object     Owner, 
                              string     Title, 
                              string     ControllerTitle,
                              string     EnablingControllerPropertyName,
                              CheckItem[] Items)
        {
            mOwner                           = Owner;
            mTitle                           = Title;
            mControllerTitle                 = ControllerTitle;
            mEnablingControllerPropertyName  = EnablingControllerPropertyName;
            mItems                           = Items;
        }

        /// <summary>
        /// Returns group title.
        /// </summary>
        public string Title                                           { get { return mTitle;           } }

        /// <summary>
        /// Returns controller title.
        /// </summary>
        public string ControllerTitle                                 { get { return mControllerTitle; } } 

        /// <summary>
        /// Returns items of group.
        /// </summary>
        public CheckItem [] Items                                     { get { return mItems;           } }
            
        /// <summary>
        /// If this group is controlling by some of its items.
        /// </summary>
        public bool     HasEnablingController
        {
            get
            {
                // Both a property name and an owner are required; if either is missing no binding
                // is made.
                return !string.IsNullOrEmpty(mEnablingControllerPropertyName) && null != mOwner;
            }
        }
        /// <summary>
        /// Getter of binding, configurating as EnableingController.
        /// </summary>
        public Binding  EnablingControllerBinding
        {
            get
            {
                Binding binding = null;
                if (HasEnablingController)
                {
                    // The path is resolved against the owner by name at runtime, so a misspelled
                    // name only shows as a binding error, not a compile error.
                    binding = new Binding(mEnablingControllerPropertyName);
                    binding.Source = mOwner;
                }
                // Null when there is no enabling controller, so callers must check before applying
                // it.
                return binding;
            }
        }
    }
}
