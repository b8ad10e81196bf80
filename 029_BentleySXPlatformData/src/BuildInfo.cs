using System;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
    // This class is an implementation of IBuildInfo that is used to build collections and other
    // associated and referential constructs on the heap
    // It is created and destroyed by the code that performs such construction
    // It works in a somewhat symmetric way, where an enclosing items (such as a collection) can locate
    // its children. It also will harvest any indexers that are created so then the items that reference
    // them can be created. Just as with collections, the indexers are locatable by name
    internal class BuildInfo : IBuildInfo
    {
        private readonly IBuildInfo m_externalCollectionsInfo;
        Dictionary<Type, List<object>>  m_collections = new Dictionary<Type, List<object>>();
        Dictionary<string, Object> m_indexers;

        public BuildInfo(IBuildInfo externalCollectionsInfo = null)
        {
            this.m_externalCollectionsInfo = externalCollectionsInfo;
        }

        #region IBuildInfo interface
        public void Add<C, OC>(C collection) where C : ObjectCollection<OC> where OC : ObjectItem
        {
            // Several collections of one type may be registered; looking them up by type then
            // fails.
            if (!m_collections.ContainsKey(typeof(C)))
                m_collections[typeof(C)] = new List<object>();

            m_collections[typeof(C)].Add(collection);
        }

        public C Collection<C, OC>() where C : ObjectCollection<OC> where OC : ObjectItem
        {
            List<object> list;
            // A collection missing here is looked up in the outer build info, if there is one,
            // before giving up.
            if (!m_collections.TryGetValue(typeof(C), out list))
            {
                // If not found, then try the return from the external builder
                // If there's no external builder we will assume that the developer wanted
                // to have the structure ready for a collection but it still doesn't exist
                if(m_externalCollectionsInfo != null)
                {
                    return m_externalCollectionsInfo.Collection<C,OC>();
                }
                else
                    throw new ArgumentException(string.Format("An object collection of type {0} was not found in this {1}", typeof(C).FullName, GetType().FullName));
            }
            else if (list.Count != 1)
            {
                throw new InvalidOperationException(string.Format("There is more than one instance of the collection of type {0} that were found in this {1}. Thus it can not be used to automatically get a reference", typeof(C).FullName, GetType().FullName));
            }
            // The "as" cast cannot fail here, because Add only stores values of type C under the
            // key typeof(C).
            return list[0] as C;
        }

        public void AddToRegistry<T>(IIndexer<T> indexer)
        {
            if (m_indexers == null)
                m_indexers = new Dictionary<string, object>();

            // A later indexer with the same name replaces the earlier one without error.
            m_indexers[indexer.Name] = indexer;
        }
    
        public IIndexer<T> IndexerNamed<T>(string name)
        {
            // When no indexer was ever registered, null is returned, but an unknown name with a
            // registry present throws.
            if (m_indexers == null)
                return null;

            if (!m_indexers.ContainsKey(name))
                throw new ArgumentException(string.Format("'{0}' does not contains an indexer called '{1}'", ToString(), name));

            // Indexers are stored as object; a name registered with another element type fails
            // this cast and throws.
            IIndexer<T> indexer = m_indexers[name] as IIndexer<T>;

            if(indexer == null)
                throw new ArgumentException(string.Format("'{0}' does not contains an indexer called '{1}' of type '{2}'", ToString(), name, typeof(T)));

            return indexer;
        }
        #endregion
    }
}
