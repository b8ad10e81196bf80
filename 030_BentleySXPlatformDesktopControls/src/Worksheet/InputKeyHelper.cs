using System.Windows;
using System.Windows.Input;

namespace Bentley.SXPlatform.DesktopControls.Worksheet
{
    internal class InputKeyHelper
    {
        /// <summary>
        /// Gets a value indicating whether the space bar key is pressed.
        /// </summary>
        /// <param name="e">Any RoutedEventArgs.</param>
        /// <returns>
        /// A value indicating whether the space bar key is pressed.
        /// </returns>
        public static bool IsSpaceKeyDown(RoutedEventArgs e)
        {
            KeyEventArgs eventArgs = e as KeyEventArgs;
            if (eventArgs == null)
            {
                return false;
            }

            // Bit 1 of KeyStates is the Down flag, so this is true only while Space is held.
            return (((byte)eventArgs.KeyStates) & 1) == 1 && eventArgs.Key == Key.Space;
        }

        /// <summary>
        /// Gets a value indicating whether the shift key is pressed.
        /// </summary>
        /// <returns>
        /// A value indicating whether the shift key is pressed.
        /// </returns>
        public static bool IsShiftKeyDown()
        {
            return Keyboard.IsKeyDown(Key.LeftShift) || Keyboard.IsKeyDown(Key.RightShift);
        }

        /// <summary>
        /// Gets a value indicating whether the escape key is pressed.
        /// </summary>
        /// <returns>
        /// A value indicating whether the escape key is pressed.
        /// </returns>
        public static bool IsEscapeKeyDown()
        {
            return Keyboard.IsKeyDown(Key.Escape);
        }

        internal static bool IsEnterKeyDown()
        {
            return Keyboard.IsKeyDown(Key.Return);
        }

        internal static bool IsControlKeyDown()
        {
            // Only the left Ctrl key is checked.
            return Keyboard.IsKeyDown(Key.LeftCtrl);
        }
    }
}
