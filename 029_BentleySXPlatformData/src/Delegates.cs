using System;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
    public delegate void TableChangeDelegate(TableChangeType type, Guid guid, int id);

    public delegate void ObjectCollectionChangeDelegate<O>(TableChangeType type, O obj) where O : ObjectItem;

    public delegate void ChangeValueInRowDelegate<T>(Guid guid, T value);

    public delegate void DeleteRowFromTableDelegate(Guid guid, int id);

    public delegate void InsertRowInTableDelegate(Guid reference, Guid guid, int id);

    public delegate void InsertOrDeleteOnTableLinkDelegate(TableChangeType type, Guid guid, int id);

    public delegate void ChangeIDOnTableDelegate(Guid guid, int id);

    public delegate void ChangeIDsOnTableDelegate(Dictionary<Guid, int> ids);

    public delegate void ChangeIDOnMapDelegate(ObjectItem obj, int id);

    /// <summary>
    /// Returns the property set that describes the properties (and their types) of an identifier.
    /// </summary>
    public delegate IPropertySet GetPropertiesForDelegate(object identifier);

    /// <summary>
    /// Returns the identifier of a property set stored without one, from its properties.
    /// </summary>
    public delegate object GetIdentifierInDelegate(Dictionary<string, object> properties);
}
