/*
 * Holds a three-level catalogue of regions containing tables containing caption-only items, plus a
 * selection object that ties one item back to its table and region. Regions and tables take a
 * caption and an image when they are built and expose their child lists directly. A selection is
 * either built from all three parts or built from a caption alone. A caption-only selection is
 * resolved later by AssignSelected against an array of regions.
 */
using System.Collections.Generic;
using System.Windows.Media;

namespace Bentley.SXPlatform.DesktopControls.PropertyEditor
    {
    public class ArticleItem
        {
        private string mCaption;

        public ArticleItem(string Caption)
            {
            mCaption = Caption;
            }
        public string ItemCaption
            {
            get { return mCaption; }
            set { mCaption = value; }
            }

        /// <summary>
        /// Returning the caption means anything that shows the item through ToString shows its
        /// caption.
        /// </summary>
        public override string ToString()
            {
            return this.ItemCaption;
            }
        }

    public class ArticleRegion
        {
        private readonly ImageSource mRegion;
        private readonly string mCaption;
        private readonly List<ArticleTable> mTableList = new List<ArticleTable>();
        public ArticleRegion(string Caption, ImageSource Image)
            {
            mCaption = Caption;
            mRegion = Image;
            }

        public void AddTable(ArticleTable Value)
            {
            mTableList.Add(Value);
            }

        /// <summary>
        /// The new table joins the region before the callback gets it, so items the callback adds
        /// end up in a table already listed. A null callback throws only after the table has been
        /// added.
        /// </summary>
        public void AddTable(string Caption, ImageSource Image, DOnNewTable Table)
            {
            ArticleTable NewTable = new ArticleTable(Caption, Image);
            AddTable(NewTable);
            Table(NewTable);
            }

        public string RegionCaption { get { return mCaption; } }

        public ImageSource RegionImage { get { return mRegion; } }

        /// <summary>
        /// This is the live list, not a copy, so callers that change it change the region.
        /// </summary>
        public List<ArticleTable> TableList { get { return mTableList; } }
        }

    public class ArticleTable
        {
        private readonly string mCaption;
        private readonly ImageSource mImage;
        private readonly List<ArticleItem> mItemList = new List<ArticleItem>();

        public ArticleTable(string TableCaption, ImageSource TableImage)
            {
            mCaption = TableCaption;
            mImage = TableImage;
            }

        public void AddItem(string Caption)
            {
            mItemList.Add(new ArticleItem(Caption));
            }
        public void AddItem(ArticleItem Item)
            {
            mItemList.Add(Item);
            }

        public List<ArticleItem> ItemList
            {
            get { return mItemList; }
            }

        public string TableCaption
            {
            get { return mCaption; }
            }

        public ImageSource TableImage
            {
            get { return mImage; }
            }
        }

    class ArticleSelectedItem
        {
        private readonly string mName;
        private ArticleItem mArticleItem;
        private ArticleRegion mArticleRegion;
        private ArticleTable mArticleTable;

        public ArticleSelectedItem(string Caption)
            {
            mName = Caption;
            }
        /// <summary>
        /// The name is copied from the item's caption, so Item must not be null.
        /// </summary>
        public ArticleSelectedItem(ArticleRegion Region, ArticleTable Table, ArticleItem Item)
            {
            mName = Item.ItemCaption;
            mArticleRegion = Region;
            mArticleTable = Table;
            mArticleItem = Item;
            }

        /// <summary>
        /// The search goes region by region, then table by table, then item by item, using ordinal
        /// string equality and stopping at the first match. With duplicate captions, the earliest
        /// item wins. If nothing matches, the fields keep their old values, so a caption-only
        /// selection stays invalid.
        /// </summary>
        public void AssignSelected(ArticleRegion[] Collection)
            {
            foreach (ArticleRegion Region in Collection)
                {
                foreach (ArticleTable Table in Region.TableList)
                    {
                    foreach (ArticleItem Item in Table.ItemList)
                        {
                        if (Item.ItemCaption == mName)
                            {
                            this.mArticleItem = Item;
                            this.mArticleRegion = Region;
                            this.mArticleTable = Table;
                            return;
                            }
                        }
                    }
                }
            }

        public string Name { get { return mName; } }

        /// <summary>
        /// This is true after the three-part constructor with non-null parts, or after a successful
        /// AssignSelected.
        /// </summary>
        public bool IsValid { get { return ((mArticleItem != null) && (mArticleTable != null) && (mArticleRegion != null)); } }

        public ArticleRegion ArticleRegion { get { return mArticleRegion; } }

        public ArticleTable ArticleTable { get { return mArticleTable; } }
        public ArticleItem ArticleItem { get { return mArticleItem; } }
        }
    }
