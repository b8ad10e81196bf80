/*
 * Exception that carries only the localized ConnectorTypeNotDefined message and adds no data of
 * its own to its base.
 */
namespace ConnectionDesignFramework.Joint
{
    using SteelFrameConnectionElements;
    using SteelFrameConnectionElements.LanguageStrings;

    public class GussetJointConnectorTypeNotDefined : SteelFrameConnectionElementsException
    {
        public GussetJointConnectorTypeNotDefined()
            : base(Exceptions.ConnectorTypeNotDefined)
        {
        }
    }
}
