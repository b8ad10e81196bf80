/*
 * Two helpers for the article editor. ArticleRegionData collects ArticleRegion items under a title
 * and exposes them as an enumerable and as an array copy. ArticleCommands is a command that can
 * always execute and forwards execution to an article view model.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.SXPlatform.DesktopControls.PropertyEditor
{
    public class ArticleRegionData : IEnumerable
    {
        public ArticleRegionData(string Title)
        {
            mTitle = Title;
        }

        public void AddRegion(ArticleRegion Item)
        {
            mRegionList.Add(Item);
        }

        public string Title
        {
            get { return mTitle; }
        }

        public IEnumerator GetEnumerator()
        {
            return ((IEnumerable)mRegionList).GetEnumerator();
        }

        /// <summary>
        /// Returns a fresh array on each read, so callers cannot change the stored list through it.
        /// </summary>
        public ArticleRegion[] Collection
        {
            get { return mRegionList.ToArray(); }
        }
        private readonly string mTitle;
        private readonly List<ArticleRegion> mRegionList = new List<ArticleRegion>();
    }

    public class ArticleCommands : System.Windows.Input.ICommand
    {
        public ArticleCommands(IArticleViewModel ViewModel)
        {
            mViewModel = ViewModel;
        }

        public bool CanExecute(object parameter)
        {
            return true;

        }
        /// <summary>
        /// Handlers are attached to CommandManager.RequerySuggested, so WPF re-queries CanExecute
        /// whenever it suggests a requery.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { System.Windows.Input.CommandManager.RequerySuggested += value; }
            remove { System.Windows.Input.CommandManager.RequerySuggested -= value; }
        }

        public void Execute(object parameter)
        {
            mViewModel.ExecuteCommand();
        }
        private readonly IArticleViewModel mViewModel;
    }
}
