using System.Windows.Input;
using Bentley.SXPlatform.Constructs.ControlArray;

namespace Bentley.SXPlatform.Constructs.ControlArray
{
    /// <summary>
    /// Describes a toggle-buttom
    /// </summary>
    public class CheckItem : BaseItem
    {
        /// <summary>
        /// Helper routine, which allows to toggle boolean values, which is next to the toggle button.
        /// </summary>
        public void CheckToggleExecute()
        {
            // LinkedValue must be set before this is called; it reads and writes the linked value
            // once each, so two calls restore the starting value.
            LinkedValue.Value = !LinkedValue.Value;
        }

        /// <summary>
        /// Toggle value linker.
        /// </summary>
        public IPropertyLinker<bool> LinkedValue { get; set; }

        /// <summary>
        /// Caption value linker.
        /// </summary>
        public IPropertyLinker<string> CaptionValue { get; set; }

        /// <summary>
        /// Constructs.Icon to be displayed.
        /// </summary>
        public IconDescriptor Icon { get; set; }

        /// <summary>
        /// Toggle style check=>button.
        /// </summary>
        public ToggleStyle ToggleStyle { get; set; }

        /// <summary>
        /// Button behavior type (altert vs persist)
        /// </summary>
        public ButtonBehaviorType ButtonBehaviorType { get; set; }

        /// <summary>
        /// Keyboard key assignment for the button.
        /// </summary>
        public KeyGesture Shortcut { get; set; }

        protected override EditorType GetEditorType()
        {
            // Check and CollapsableButton are tested explicitly; any other ToggleStyle value ends
            // up as a toggle button.
            if(ToggleStyle == ToggleStyle.Check)
                return EditorType.CheckBox;
            if (ToggleStyle == ToggleStyle.CollapsableButton)
                return EditorType.CollapsableButton;
            return EditorType.ToggleButton;
        }
    }
}
