/*
 * Immutable event message carrying a single flag that says whether exception and error messages
 * are enabled.
 */
using Bentley.SXPlatform.Core;

namespace ConnectionVisualization.ViewModels
{
    class ExceptionsMessageErrorsEnabledEvent 
    {
        private readonly bool mEnabled;
        public ExceptionsMessageErrorsEnabledEvent(bool Enabled)
        {
            mEnabled = Enabled;
        }
        public bool Enabled
        {
            get { return mEnabled; }
        }
    }
}
