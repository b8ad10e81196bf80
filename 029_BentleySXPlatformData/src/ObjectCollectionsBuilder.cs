using System;

namespace Bentley.SXPlatform.Data
{
    /// <summary>
    /// Makes object collections. A collection type C is made through its constructor
    /// C(IFieldsBuilder&lt;CO&gt; fields, ITransactionStack transactions), which adds its fields with
    /// the builder and hands the builder's table to <see cref="ObjectCollection{O}"/>.
    /// </summary>
    public static class ObjectCollectionsBuilder
    {
        private static C Create<C, CO>(IFieldsBuilder<CO> fields, ITransactionStack transactions) where C : ObjectCollection<CO> where CO : ObjectItem
        {
            var collection = (C)Activator.CreateInstance(typeof(C), fields, transactions);
            fields.BuilderInfo.Add<C, CO>(collection);
            return collection;
        }

        /// <summary>
        /// A new collection with its own table. It is registered in buildInfo (a new one when
        /// null), where its fields also look up the collections they reference and register their
        /// indexers.
        /// </summary>
        public static C NewInstance<C, CO>(string name, IBuildInfo buildInfo, ITransactionStack transactions) where C : ObjectCollection<CO> where CO : ObjectItem
        {
            return Create<C, CO>(new FieldsBuilder<CO>(name, transactions, buildInfo ?? new BuildInfo()), transactions);
        }

        /// <summary>
        /// A new collection over a linked view of the table: it holds the table's rows and reads
        /// its values until they are changed in the view. parentInfo is the build info of the
        /// table's collection, whose indexers the view's indexers follow.
        /// </summary>
        public static C NewLinkedInstance<C, CO>(ITable table, IBuildInfo parentInfo, IBuildInfo buildInfo, ITransactionStack transactions) where C : ObjectCollection<CO> where CO : ObjectItem
        {
            var collection = Create<C, CO>(new FieldBuilderLink<CO>(table, parentInfo, transactions, buildInfo ?? new BuildInfo()), transactions);
            collection.FillMap();
            return collection;
        }
    }
}
