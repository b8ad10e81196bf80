using Microsoft.Win32;

namespace ConnectionDesignFramework.Database
{
	/// <summary>
	///		Provides an abstract class definition for a database element list.
	/// </summary>
	abstract public class TDatabaseElementList<T, E> : TArticleList<T, E> where T : Article
	{
		#region Static Members
		/// <summary>
		/// Being static in a generic class, each closed type (for example the anchor list and the
		/// bolt list) keeps its own value, shared by all instances of that type.
		/// </summary>
		private static int FDesignCodeForDefaultElements    = 0;
		#endregion

        #region Static Properties
        /// <summary>
        ///     Storage for the constant design code for all created database elements.
        /// </summary>
        public static int DesignCodeForDefaultElements
		{
			get { return TDatabaseElementList<T, E>.FDesignCodeForDefaultElements; }
			set { TDatabaseElementList<T, E>.FDesignCodeForDefaultElements = value; }
		}
		#endregion

        #region Constructors
        /// <summary>
        ///     Constructs a new instance of TDatabaseElementList.
        /// </summary>
        protected TDatabaseElementList() : base()
        {
        }
        #endregion
    }
}
