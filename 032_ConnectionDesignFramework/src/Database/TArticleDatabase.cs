/*
 * Keeps a named, ordered list of article tables and routes every article operation to the table at
 * the article's own TableIndex. AddTable rejects a name already used, ignoring case, and returns
 * the new table's position. Articles must be added only after their table exists, because
 * AddArticle, the navigation calls and GetItemLocation all index mTables with Article.TableIndex
 * and never check it. Navigation and position lookups are forwarded to the table, which matches
 * items by name.
 */
using System;
using System.Collections.Generic;

namespace ConnectionDesignFramework.Database
{
    public class TArticleDatabase<T> where T : Article
    {
        // private data
        private readonly string mName;
        private readonly string mBitmapName;

        // private methods
        private TArticleTable<T> GetTableData(int Index)
        { return mTables[Index]; }

        /// <summary>
        /// Linear scan using ordinal, case-insensitive comparison, so "Bolts" and "BOLTS" count as
        /// the same table.
        /// </summary>
        private bool TableExists(string OtherTableName)
        {
            for (int k = 0; k < TableCount; k++)
                if (string.Compare(this.TableName(k), OtherTableName, StringComparison.OrdinalIgnoreCase) == 0)
                    return true;
            return false;
        }

        // tables
        private readonly List<TArticleTable<T>> mTables = new List<TArticleTable<T>>();

        // constructor
        public TArticleDatabase(string Name, string BitmapName)
        {
            mName = Name;
            mBitmapName = BitmapName;
        }

        // Articles

        public int AddArticle(T Article)
        {
            // Returns the article's position inside its table, not in the database. A TableIndex
            // with no matching AddTable makes the list indexer throw ArgumentOutOfRangeException.
            return mTables[Article.TableIndex].Add(Article);
        }

        // Tables

        public int AddTable(string TableName, string BitmapName)
        {
            if (TableExists(TableName))
                throw new DatabaseTableAlreadyExistsException(TableName, mName);

            mTables.Add(new TArticleTable<T>(TableName, BitmapName));
            // The index is the table's position in mTables; for example, the third table added
            // gets 2.
            return mTables.Count - 1;
        }


        #region IArticleDatabase Members

        public T FirstItem(T Article)
        { return mTables[Article.TableIndex].FirstItem(Article); }

        public T NextItem(T Article)
        { return mTables[Article.TableIndex].NextItem(Article); }

        public T PreviousItem(T Article)
        { return mTables[Article.TableIndex].PreviousItem(Article); }

        public void GetItemLocation(T Article, out int TableIndex, out int ItemIndex)
        {
            TableIndex = Article.TableIndex;
            // The table finds the article by name, ignoring case, so ItemIndex is the first
            // same-named article's position, or -1 when the table has none.
            ItemIndex = mTables[Article.TableIndex].ItemIndexOf(Article);
        }

        public string TableName(int Index)
        { return GetTableData(Index).Name; }

        public string TableBitmap(int Index)
        { return GetTableData(Index).BitmapName; }

        public Type TableClassType(int Index)
        { return GetTableData(Index).ItemClassType(); }

        public int ItemCount(int TableIndex)
        { return GetTableData(TableIndex).ItemCount; }

        public T this[int TableIndex, int Index]
        {
            get { return GetTableData(TableIndex)[Index]; }
        }

        public int TableCount
        { get { return mTables.Count; } }

        public string Name
        { get { return mName; } }

        public string BitmapName
        { get { return mBitmapName; } }
        #endregion
    }
}
