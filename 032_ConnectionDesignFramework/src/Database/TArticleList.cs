using System;
using System.Collections.Generic;

namespace ConnectionDesignFramework.Database
{
    /// <summary>
    ///		<para>
    ///		Provides functions for data (or article) list
    ///		management. This class should never be instantiated.
    ///		</para>
    /// </summary>
    public abstract class TArticleList<T, E> where T : Article
    {
        public abstract void AssignFilters(E Filter, out Type[] SelectedFilters);
        #region Members
        /// <summary>
        /// Position in this list is the DataBaseIndex stored on each article, so databases must not
        /// be removed or reordered individually; only Clear empties it.
        /// </summary>
        private readonly List<TArticleDatabase<T>> mDatabaseList = new List<TArticleDatabase<T>>();
        /// <summary>
        /// Names are unique across all databases and tables of one list, compared without regard to
        /// case.
        /// </summary>
        private readonly Dictionary<string, T> mArticles = new Dictionary<string, T>(System.StringComparer.OrdinalIgnoreCase);
        #endregion
        #region Constructor
        /// <summary>
        ///		Constructs a new instance of TArticleList.
        /// </summary>
        protected TArticleList()
        {
        }
        #endregion
        #region Internal Methods
        private bool DatabaseExists(string DatabaseName)
        {
            for (int i = 0; i < mDatabaseList.Count; i++)
            {
                if (String.Compare(mDatabaseList[i].Name, DatabaseName, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    return true;
                }
            }
            return false;
        }
        protected void AddItem(T Article)
        {
            // Checked before the table insert so a duplicate leaves both the dictionary and the
            // tables unchanged.
            if (mArticles.ContainsKey(Article.Name))
            {
                // DataBaseIndex must be a valid position here, otherwise this throws
                // ArgumentOutOfRangeException instead.
                throw new DatabaseItemAlreadyExistsException(Article.Name, mDatabaseList[Article.DataBaseIndex].Name);
            }
            this.mArticles.Add(Article.Name, Article);
            // The dictionary entry is added first; if the table insert throws, the name stays
            // registered without a table position.
            mDatabaseList[Article.DataBaseIndex].AddArticle(Article);
        }
        protected string GetName(T Article)
        {
            if (Article == null) return string.Empty;
            return Article.Name;
        }
        #endregion
        #region Properties
        /// <summary>
        ///		Returns the number of database in the
        ///		list of available databases.
        /// </summary>
        public int DataBaseCount { get { return mDatabaseList.Count; } }
        /// <summary>
        ///		Resolves an article from the database list by
        ///		its direct position within the database list.
        /// </summary>
        /// <param name="DataBaseIndex">Parent database position.</param>
        /// <param name="TableIndex">Parent table position of the
        ///		article within the specified database.</param>
        /// <param name="Index">Article position with the
        ///		specified table of the specified database.</param>
        public T ItemByIndex(int DataBaseIndex, int TableIndex, int Index)
        {
            // No range checks; out-of-range indices throw from the list indexer.
            return mDatabaseList[DataBaseIndex][TableIndex, Index];
        }
        /// <summary>
        ///		Resolves an article from the database list by its name.
        ///		This property allows for fast article referencing
        ///		when the position of the article is not known
        ///		in advance.
        /// </summary>
        /// <param name="NameItem">Name of the article to resolve.</param>
        public T this[string NameItem]
        {
            get
            {
                // Null or empty names return null instead of throwing from the dictionary.
                if (String.IsNullOrEmpty(NameItem)) return null;

                T article;
                if (mArticles.TryGetValue(NameItem, out article))
                {
                    return article;
                }
                else
                {
                    return null;
                }
            }
        }
        #endregion
        #region Methods
        public virtual void Clear()
        {
            mArticles.Clear();
            this.mDatabaseList.Clear();
        }

        /// <summary>
        ///		Resolves the location of the item specified by this reference
        ///		within the types of database articles that are selected through
        ///		the content selection filter by the user of the application.
        /// </summary>
        public void GetItemLocation(string ItemName, out int DataBaseIndex, out int TableIndex, out int ItemIndex)
        {
            // All three outputs stay -1 when the name is unknown.
            DataBaseIndex = -1;
            TableIndex = -1;
            ItemIndex = -1;

            T article;
            // A null ItemName makes TryGetValue throw ArgumentNullException, unlike the name
            // indexer.
            mArticles.TryGetValue(ItemName, out article);

            if (article == null) return;

            DataBaseIndex = article.DataBaseIndex;
            mDatabaseList[DataBaseIndex].GetItemLocation(article, out TableIndex, out ItemIndex);
        }

        /// <summary>
        ///		Resolves the first item from the currently
        ///		selected list of databases and tables.
        /// </summary>
        public T FirstItem(T AItem)
        {
            // AItem must not be null; its DataBaseIndex selects the database.
            return mDatabaseList[AItem.DataBaseIndex].FirstItem(AItem);
        }
        /// <summary>
        ///		Resolves the next item from the currently
        ///		selected list of databases and tables.
        /// </summary>
        public T NextItem(T AItem)
        {
            return mDatabaseList[AItem.DataBaseIndex].NextItem(AItem);
        }
        /// <summary>
        ///		Resolves the previous item from the currently
        ///		selected list of databases and tables.
        /// </summary>
        public T PreviousItem(T AItem)
        {
            return mDatabaseList[AItem.DataBaseIndex].PreviousItem(AItem);
        }
        /// <summary>
        ///		Invalidates all article items from all tables and databases
        ///		currently loaded.
        /// </summary>
        public void InvalidateAllItems()
        {
            // Walks every registered article in all databases and tables, not only a filtered
            // selection.
            foreach (T Article in mArticles.Values)
            {
                Article article = Article;
                article.Invalidate();
            }
        }
        /// <summary>
        ///		Resolves a database name.
        /// </summary>
        /// <returns>
        ///		Returns the parent database name of
        ///		the specified index.
        /// </returns>
        public string DataBaseName(int Index)
        {
            return mDatabaseList[Index].Name;
        }
        /// <summary>
        ///		Resolves a database bitmap name.
        /// </summary>
        /// <returns>
        ///		Returns the parent database bitmap of
        ///		the specified index.
        /// </returns>
        public string DataBaseBitmapName(int Index)
        {
            return mDatabaseList[Index].BitmapName;
        }
        /// <summary>
        ///		Resolves the number of tables currently
        ///		available in the specified database.
        /// </summary>
        /// <param name="DataBaseIndex">Index position of
        ///		the parent database where the specified
        ///		tables are found.</param>
        public int TableCount(int DataBaseIndex)
        {
            return mDatabaseList[DataBaseIndex].TableCount;
        }
        /// <summary>
        ///		Resolves an item name by its ID.
        /// </summary>
        public string ItemNameByID(int ID)
        {
            // Linear scan; IDs are not required to be unique, so the first match in dictionary
            // order wins. Returns an empty string when nothing matches.
            foreach (T Article in mArticles.Values)
            {
                Article article = Article;
                if (article.ID == ID)
                {
                    return article.Name;
                }
            }
            return String.Empty;
        }
        /// <summary>
        ///		Adds a database to the database articles list.
        /// </summary>
        public int AddDatabase(string Name, string BitmapName)
        {
            // Database names are compared ignoring case, so "Main" and "MAIN" collide.
            if (DatabaseExists(Name))
                throw new DatabaseAlreadyExistsException(Name);

            mDatabaseList.Add(new TArticleDatabase<T>(Name, BitmapName));
            // The returned index is what callers pass as DataBaseIndex when adding tables and
            // items.
            return mDatabaseList.Count - 1;
        }
        /// <summary>
        ///		Adds a table list to the database indicated by
        ///		the specified index position.
        /// </summary>
        public int AddTable(int DatabaseIndex, string Name, string BitmapName)
        {
            return mDatabaseList[DatabaseIndex].AddTable(Name, BitmapName);
        }
        /// <summary>
        ///		Resolves a table bitmap name from the specified
        ///		parent table and parent database.
        /// </summary>
        public string TableBitmapName(int DataBaseIndex, int Index)
        {
            return mDatabaseList[DataBaseIndex].TableBitmap(Index);
        }
        /// <summary>
        ///     Returns the class type of the table with the specified index position.
        /// </summary>
        public Type TableClassType(int DataBaseIndex, int Index)
        {
            return mDatabaseList[DataBaseIndex].TableClassType(Index);
        }
        /// <summary>
        ///		Resolves a table name from the specified
        ///		parent table and parent database.
        /// </summary>
        public string TableName(int DataBaseIndex, int Index)
        {
            return mDatabaseList[DataBaseIndex].TableName(Index);
        }
        /// <summary>
        ///		Resolves the item count within the specified table
        ///		of the specified database.
        /// </summary>
        public int ItemCount(int DataBaseIndex, int TableIndex)
        {
            return mDatabaseList[DataBaseIndex].ItemCount(TableIndex);
        }
        #endregion
    }
}
