using System;


namespace Bentley.SXPlatform.Data
{
    /// <summary>
    /// This is the kind of column that will be used to store Bentley.SXP.Data.Enum properties and
    /// provide its identity
    /// </summary>
    public class EnumDataColumn
    {
    }
}
