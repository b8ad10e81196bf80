/*
 * Model-joint exception raised when no template matches the required connector types, with its
 * message taken from Exceptions.MissingConnectorTypes.
 */
using System;
using SteelFrameConnectionElements.LanguageStrings;

namespace ConnectionDesignFramework.Model
{
    [Serializable]
    public class NoTemplateMatchesRequiredModelJointConnectorTypes : ModelJointException
    {
        public NoTemplateMatchesRequiredModelJointConnectorTypes() : base(Exceptions.MissingConnectorTypes)
        {            
        }
    }
}
