namespace SteelFrameConnectionElements.Connector
{
    // A step of the older connector drawing template (TConnectorTemplateDXFOld) handed to a handler.
    public delegate double TMoveConnectorValues();
}
