/*
 * Builds name-and-image lists from an article list arranged as regions, tables within regions and
 * items within tables, one overload per level. The parameterless CreateCollection lists every
 * region. The region overload lists tables that hold at least one active item. The
 * region-and-table overload lists active item names. Regions and tables are found by linear search
 * on their names, and an optional delegate decides which items count as active.
 */
using Bentley.SXPlatform.DesktopControls.PropertyEditor;

using ConnectionDesignFramework.Database;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace ConnectionDesignFrameworkVM.Database
  {
  public delegate bool IsActiveArticleItemDelegate(string ItemName) ;
  public class ArticleCollectionFactory<T , E> where T : Article
    {
    #region Data

    readonly TArticleList<T , E> mArticleSourceList ;
    readonly IsActiveArticleItemDelegate mIsActiveArticleItem ;
    readonly ResourceDictionary mImageResource = new ResourceDictionary() ;

    #endregion
    //
    #region Private methods

    private ImageSource GetImageSource(string ImageName)
      {
      if (string.IsNullOrWhiteSpace(ImageName))
        return null;
      if (!mImageResource.Contains(ImageName))
        return null;
      return mImageResource[ImageName] as ImageSource ;
      }

    /// <summary>
    /// A null delegate makes every item count as active.
    /// </summary>
    private bool IsActiveElementItem(string ItemName) =>
      (mIsActiveArticleItem == null) || mIsActiveArticleItem(ItemName) ;

    /// <summary>
    /// Gives the index of the first table in the region whose name equals Table (ordinal,
    /// case-sensitive string ==), or -1 when no table matches.
    /// </summary>
    private int GetIndexToTable(int RegionIndex , string Table)
      {
      for (int tableindex = 0 ; tableindex < mArticleSourceList.TableCount(RegionIndex) ; tableindex++)
        {
        if(mArticleSourceList.TableName(RegionIndex, tableindex) == Table)
          {
          return tableindex ;
          }
        }
      return -1 ;
      }

    /// <summary>
    /// Gives the index of the first region whose database name equals Region exactly, or -1 when
    /// none matches.
    /// </summary>
    private int GetIndexToRegion(string Region)
      {
      for (int regionindex = 0 ; regionindex < mArticleSourceList.DataBaseCount ; regionindex++)
        {
        if(mArticleSourceList.DataBaseName(regionindex) == Region)
          {
          return regionindex ;
          }
        }
      return -1 ;
      }

    #endregion
    //
    #region Public methods

    public ArticleCollectionFactory(TArticleList<T, E> ArticleList , IsActiveArticleItemDelegate IsActiveItem)
      {
      mArticleSourceList = ArticleList ;
      mIsActiveArticleItem = IsActiveItem ;
      }

    /// <summary>
    /// Lists all regions in index order, with no activity filter.
    /// </summary>
    public NameImagePair[] CreateCollection()
      {
      var NameList = new List<NameImagePair>() ;
      for (int regionindex = 0 ; regionindex < mArticleSourceList.DataBaseCount ; regionindex++)
        {
        NameList.Add(new NameImagePair(mArticleSourceList.DataBaseName(regionindex) ,
                                       GetImageSource(mArticleSourceList.DataBaseBitmapName(regionindex)))) ;
        }
      return NameList.ToArray();
      }

    /// <summary>
    /// Example: tables A (items x inactive, y active) and B (all items inactive) give [A]. A table
    /// with no active items is left out.
    /// </summary>
    public NameImagePair[] CreateCollection(string Region)
      {
      var NameList = new List<NameImagePair>() ;
      int regionindex = GetIndexToRegion(Region);
      for (int tableindex = 0 ; tableindex < mArticleSourceList.TableCount(regionindex) ; tableindex++)
        {
        int elementcount = mArticleSourceList.ItemCount(regionindex, tableindex) ;
        for (int index = 0 ; index < elementcount ; index++)
          {
          string itemname = mArticleSourceList.ItemByIndex(regionindex, tableindex , index).Name ;
          if(IsActiveElementItem(itemname))
            {
            NameList.Add(new NameImagePair(mArticleSourceList.TableName(regionindex, tableindex) ,
                                       GetImageSource(mArticleSourceList.TableBitmapName(regionindex, tableindex)))) ;
            // Stops scanning items once one is active, so each table is added at most once,
            // however many active items it holds.
            break ;
            }
          }
        }
      return NameList.ToArray();
      }

    /// <summary>
    /// Returns active item names in table order, each with a null image; a table with zero items
    /// gives an empty array.
    /// </summary>
    public NameImagePair[] CreateCollection(string Region , string Table)
      {
      var NameList = new List<NameImagePair>() ;
      int regionindex = GetIndexToRegion(Region);
      int tableindex = GetIndexToTable(regionindex , Table) ;

      int elementcount = mArticleSourceList.ItemCount(regionindex , tableindex) ;
      for (int index = 0 ; index < elementcount ; index++)
        {
        string itemname = mArticleSourceList.ItemByIndex(regionindex , tableindex , index).Name ;
        if (IsActiveElementItem(itemname))
          {
          NameList.Add(new NameImagePair(itemname , null)) ;
          }
        }
      return NameList.ToArray() ;
      }

    #endregion
    }
  }
