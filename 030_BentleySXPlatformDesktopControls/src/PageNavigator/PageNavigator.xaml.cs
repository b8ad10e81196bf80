/*
 * A paging user control whose code only registers three integer dependency properties, FirstItem,
 * LastItem and TotalItems, for its XAML and callers to bind to. The values are stored and read
 * back through GetValue and SetValue. There are no change callbacks, no coercion and no check that
 * FirstItem ≤ LastItem ≤ TotalItems.
 */
using System.Windows;
using System.Windows.Controls;

namespace Bentley.SXPlatform.DesktopControls.PageNavigator
   {
   public partial class PageNavigator : UserControl
      {
      #region Constructors

      public PageNavigator ()
         {
         InitializeComponent ();
         }

      #endregion

      #region Dependency Properties

      /// <summary>
      /// Registered without metadata, so each of the three properties defaults to 0 until it is set
      /// or bound.
      /// </summary>
      public static readonly DependencyProperty FirstItemProperty = DependencyProperty.Register ("FirstItem", typeof (int), typeof (PageNavigator));

      public static readonly DependencyProperty LastItemProperty = DependencyProperty.Register ("LastItem", typeof (int), typeof (PageNavigator));

      public static readonly DependencyProperty TotalItemsProperty = DependencyProperty.Register ("TotalItems", typeof (int), typeof (PageNavigator));

      #endregion

      #region Properties

      public int FirstItem
         {
         get
            {
            return (int) GetValue (FirstItemProperty);
            }

         set
            {
            SetValue (FirstItemProperty, value);
            }
         }

      public int LastItem
         {
         get
            {
            return (int) GetValue (LastItemProperty);
            }

         set
            {
            SetValue (LastItemProperty, value);
            }
         }

      public int TotalItems
         {
         get
            {
            return (int) GetValue (TotalItemsProperty);
            }

         set
            {
            SetValue (TotalItemsProperty, value);
            }
         }

      #endregion
      }
   }
