namespace ConnectionDesignFramework.Framework
{
}
