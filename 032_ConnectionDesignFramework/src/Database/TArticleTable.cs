/*
 * Keeps an ordered list of articles and lets callers that hold only an article walk to its first,
 * last, next or previous neighbour. Add appends the article and hands it this table as its
 * crawler, so the article can later navigate through the ITableCrawler members, which cast and
 * forward to the typed methods. Lookups match by name, ignoring case, rather than by reference, so
 * with duplicate names the first one is always found. At either end of the list, or when the item
 * isn't in it, the walking methods return default(T), which is null for a reference type.
 */
using ConnectionDesignFramework.Registry;
using System;
using System.Collections.Generic;

namespace ConnectionDesignFramework.Database
{
    public class TArticleTable<T> : ITableCrawler where T : Article
    {
        // private data
        private readonly string mName;
        private readonly string mBitmapName;
        private readonly List<T> mArticles = new List<T>();

        // constructor
        public TArticleTable(string Name, string BitmapName)
        {
            mName = Name;
            mBitmapName = BitmapName;
        }

        public int Add(T Article)
        {
            mArticles.Add(Article);
            // From here on the article can reach its neighbours through this table's ITableCrawler
            // methods.
            Article.AssignTableCrawler(this);
            return mArticles.Count - 1;
        }

        // regular
        public T FirstItem(T AItem)
        {
            // AItem is not used; an empty table yields default(T).
            if (ItemCount == 0)
                return default(T);
            else return this[0];
        }

        /// <summary>
        /// AItem is not used; an empty table yields default(T).
        /// </summary>
        public T LastItem(T AItem)
        {
            if (ItemCount == 0)
                return default(T);
            else return this[ItemCount - 1];            
        }

        public T NextItem(T AItem)
        {
            T lItem = default(T);

            int k = ItemIndexOf(AItem);
            if (k == -1) return lItem;

            // Only positions before the last have a next item; with 3 items, k = 2 returns
            // default(T).
            if (k < ItemCount - 1)
                lItem = this[k + 1];

            return lItem;
        }

        public T PreviousItem(T AItem)
        {
            T lItem = default(T);

            int k = ItemIndexOf(AItem);
            if (k == -1) return lItem;

            // Position 0 has no predecessor, so default(T) is returned.
            if (k < 1) return lItem;

            lItem = this[k - 1];

            return lItem;
        }

        public int ItemIndexOf(T AItem)
        {
            for (int k = 0; k < ItemCount; k++)
            {
                T lItem = this[k];
                // Comparison is by Name, ordinal and case-insensitive; a null AItem throws
                // NullReferenceException as soon as the table has any item.
                if (string.Compare(lItem.Name, AItem.Name, StringComparison.OrdinalIgnoreCase) == 0)
                    return k;
            }

            return -1;
        }

        public Type ItemClassType()
        {
            // The result is the first item's runtime type, which can be a subclass of T; an empty
            // table gives null.
            if (ItemCount == 0)
                return null;

            T Item = this[0];

            return Item.GetType();
        }

        public string Name
        { get { return mName; } }

        public string BitmapName
        { get { return mBitmapName; } }

        public int ItemCount
        { get { return mArticles.Count; } }

        public T this[int Index]
        {
            get { return mArticles[Index]; }
        }

        #region ITableCrawler Members

        object ITableCrawler.First(object Item)
        {
            // The as cast yields null for an object that is not a T.
            return FirstItem(Item as T);
        }

        object ITableCrawler.Last(object Item)
        {
            return LastItem(Item as T);
        }

        object ITableCrawler.Previous(object Item)
        {
            return PreviousItem(Item as T);
        }

        object ITableCrawler.Next(object Item)
        {
            return NextItem(Item as T);
        }
        #endregion
    }
}
