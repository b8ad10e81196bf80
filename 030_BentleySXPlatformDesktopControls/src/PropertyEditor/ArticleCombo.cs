/*
 * Builds a three-level catalogue of regions, tables and items, each keyed by its caption, under
 * one title. Regions are added first. AddTable finds its region by caption, and AddItem finds the
 * region and then the table, so a caller must add parents before children. Items keep only the
 * caption of the pair they are given, while regions and tables keep both caption and icon.
 */
using System.Collections.Generic;
using System.Windows.Media;

namespace Bentley.SXPlatform.DesktopControls.PropertyEditor
{
    public class NameImagePair
    {
        public NameImagePair(string Caption, ImageSource Icon)
        {
            this.Caption = Caption;
            this.Icon = Icon;
        }

        public string Caption { get; private set; }

        public ImageSource Icon { get; private set; }
    }

    public class ArticleCombo
    {
        private readonly List<ArticleRegion> mArticleRegions;
        private readonly string mTitle;

        public ArticleCombo(string Title)
        {
            mArticleRegions = new List<ArticleRegion>();
            mTitle = Title;
        }

        /// <summary>
        /// Exact, case-sensitive string match. With duplicate captions the first one added wins,
        /// and no match returns null.
        /// </summary>
        private ArticleRegion GetRegionForCaption(string Caption)
        {
            foreach (ArticleRegion item in mArticleRegions)
                if (item.RegionCaption.Equals(Caption))
                    return item;

            return null;
        }

        private ArticleTable GetTableForCaption(ArticleRegion Region, string Caption)
        {
            foreach (ArticleTable item in Region.TableList)
            {
                if (item.TableCaption.Equals(Caption))
                    return item;
            }

            return null;
        }

        public void AddRegion(NameImagePair ValueRegion)
        {
            ArticleRegion r = new ArticleRegion(ValueRegion.Caption, ValueRegion.Icon);
            mArticleRegions.Add(r);
        }

        public void AddTable(string CaptionRegion, NameImagePair ValueTable)
        {
            // An unknown region caption gives null here, so the AddTable call below throws
            // NullReferenceException.
            ArticleRegion r = GetRegionForCaption(CaptionRegion);
            ArticleTable t = new ArticleTable(ValueTable.Caption, ValueTable.Icon);
            r.AddTable(t);
        }

        public void AddItem(string CaptionRegion, string CaptionTable, NameImagePair ValueItem)
        {
            ArticleRegion r = GetRegionForCaption(CaptionRegion);
            ArticleTable t = GetTableForCaption(r, CaptionTable);
            ArticleItem i = new ArticleItem(ValueItem.Caption);
            t.AddItem(i);
        }

        public ArticleRegion[] Collection
        {
            // Returns a new array on each call, so regions added later do not change an array
            // already handed out.
            get { return mArticleRegions.ToArray(); }
        }

        public string Title
        {
            get { return mTitle; }
        }
    }
}
