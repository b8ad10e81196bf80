using System.Windows.Input;
using Bentley.SXPlatform.Constructs.ControlArray;

namespace Bentley.SXPlatform.Constructs.ControlArray
{
    /// <summary>
    /// Describes toolbox button item.
    /// </summary>
    public class ButtonItem : BaseItem
    {
        /// <summary>
        /// Button action.
        /// </summary>
        public IMethodLinker Action { get; set; }

        /// <summary>
        /// Icon to be displayed.
        /// </summary>
        public IconDescriptor Icon { get; set; }

        /// <summary>
        /// Check if the button is a home button inside a ribbon panel sub-menu
        /// </summary>
        public bool IsHomeButton { get; set; }

        /// <summary>
        /// Button behavior type (altert vs persist)
        /// </summary>
        public ButtonBehaviorType ButtonBehaviorType { get; set; }

        /// <summary>
        /// Keyboard key assignment for the button.
        /// </summary>
        public KeyGesture Shortcut { get; set; }

        /// <summary>
        /// IsHomeButton takes precedence, so a home button is never reported as a plain Button.
        /// </summary>
        protected override EditorType GetEditorType()
        {
            if (IsHomeButton)
                return EditorType.HomeButton;
            return EditorType.Button;
        }
    }
}
