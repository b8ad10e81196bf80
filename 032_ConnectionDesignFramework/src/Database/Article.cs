using System;

namespace ConnectionDesignFramework.Database
{

    #region Base Classes
    /// <summary>
    ///		<para>
    ///		Represents a single database item or article.
    ///		</para>
    ///		<para>
    ///		This class should never be instantiated. It
    ///		serves as a simple base class for derived
    ///		database article classes.
    ///		</para>
    /// </summary>
    public abstract class Article
    {
        #region Members
        private readonly string mName;
        private readonly int mID;
        private readonly int mTableIndex;
        private readonly int mDataBaseIndex;
        /// <summary>
        /// Not readonly because the table assigns it after construction.
        /// </summary>
        private ITableCrawler mTableCrawler;
        #endregion
        #region Constructors
        /// <summary>
        ///		Constructs a new Article class with
        ///		the specified properties.
        /// </summary>
        public Article(string Name, int ID, int TableIndex, int DataBaseIndex)
        {
            this.mName = Name;
            this.mID = ID;
            this.mTableIndex = TableIndex;
            this.mDataBaseIndex = DataBaseIndex;
        }
        #endregion
        #region Methods
        /// <summary>
        ///		Invalidates only the cached data values that are
        ///		currently being used by the article.
        /// </summary>
        public abstract void Invalidate();
        /// <summary>
        /// The key is the article name as given; lookups elsewhere compare it without regard to
        /// case.
        /// </summary>
        protected string GetKey()
        {
            return this.mName;
        }
        /// <summary>
        /// Ordinal, case-insensitive: "W8x10" and "w8X10" compare equal (result 0), matching the
        /// name dictionary in TArticleList.
        /// </summary>
        protected int CompareWith(string Key)
        {
            return String.Compare(mName, Key, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        ///		Resolves the first article in the current table.
        /// </summary>
        /// <returns>
        ///		Returns the first article in the article's parent table
        ///		or null if no table is currently assigned to this article.
        /// </returns>
        protected Article First()
        {
            // Until AssignTableCrawler is called, navigation has no table to walk and yields null
            // rather than throwing.
            if (mTableCrawler == null) return null;
            return mTableCrawler.First(this) as Article;
        }
        /// <summary>
        ///		Resolves the last article in the current table.
        /// </summary>
        /// <returns>
        ///		Returns the last article in the article's parent table
        ///		or null if no table is currently assigned to this article.
        /// </returns>
        protected Article Last()
        {
            if (mTableCrawler == null) return null;
            return mTableCrawler.Last(this) as Article;
        }
        /// <summary>
        ///		Resolves the next article in the current table.
        /// </summary>
        /// <returns>
        ///		Returns the next article in the article's parent table
        ///		or null if no table is currently assigned to this article.
        ///		If this article is the last one, the method returns null.
        /// </returns>
        protected Article Next()
        {
            if (mTableCrawler == null) return null;
            return mTableCrawler.Next(this) as Article;
        }
        /// <summary>
        ///		Resolves the previous article in the current table.
        /// </summary>
        /// <returns>
        ///		Returns the previous article in the article's parent table
        ///		or null if no table is currently assigned to this article.
        ///		If this article is the first one, the method returns null.
        /// </returns>
        protected Article Previous()
        {
            if (mTableCrawler == null) return null;
            return mTableCrawler.Previous(this) as Article;
        }
        #endregion
        /// <summary>
        /// Set by the owning table when the article is placed in it; without this call First, Last,
        /// Next and Previous always return null.
        /// </summary>
        internal void AssignTableCrawler(ITableCrawler Value)
        {
            this.mTableCrawler = Value;
        }
        #region Properties
        /// <summary>
        ///		Returns the name of the article.
        /// </summary>
        public string Name { get { return this.mName; } }
        /// <summary>
        ///		Returns the ID of the article. This property
        ///		is only used for internal implementations
        ///		involving communication with Staad or Tedibc.
        /// </summary>
        public int ID { get { return this.mID; } }
        /// <summary>
        ///		Returns the index of the parent table containing
        ///		the article.
        /// </summary>
        public int TableIndex { get { return this.mTableIndex; } }
        /// <summary>
        ///		Returns the index of the parent database containing
        ///		the article.
        /// </summary>
        public int DataBaseIndex { get { return this.mDataBaseIndex; } }
        #endregion
    }
    #endregion
}
