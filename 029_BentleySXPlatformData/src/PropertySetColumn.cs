using System;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
    /// <summary>
    /// This class represents a column that has IPropertySet as desired type.
    /// </summary>
    public class PropertySetColumn : DataColumn<IPropertySet>
    {
        /// <summary>
        /// Rejects null before storing, because rows use PropertySet.Empty to mean no properties. A
        /// null value would break that default.
        /// </summary>
        protected override void SetValue(Guid guid, IPropertySet value)
        {
            if (object.ReferenceEquals(value, null))
            {
                // The text is passed as the parameter name, which is the single-argument
                // constructor's meaning.
                throw new ArgumentNullException("Null is not a valid value for setting the set of properties associated to this row");
            }

            base.SetValue(guid, value);
        }

        /// <summary>
        /// Constructor of this object 
        /// </summary>
        /// <param name="name">The column name</param>
        /// <param name="rowSet">The row set</param>
        /// <param name="transactions">The transactions</param>
        /// <param name="indexer">An indexer</param>
        /// <param name="conversor">The object conversor or null if it will be set later</param>
        public PropertySetColumn(string name, IRowSet rowSet, ITransactionStack transactions, IIndexer<IPropertySet> indexer,
                                 IConversor conversor): base(name, rowSet, transactions, EqualityComparer<IPropertySet>.Default, PropertySet.Empty, indexer, conversor)
        {
 
        }

        /// <summary>
        /// When setting this property, the way to convert from memory data to something that can be stored 
        /// in a database is specified here.
        /// </summary>
        public override IConversor Conversor
        {
            // Only a setter is overridden here. Reading the property still uses the base
            // implementation.
            set
            {
                SetConversor(value);
            }
        }
    }
}
