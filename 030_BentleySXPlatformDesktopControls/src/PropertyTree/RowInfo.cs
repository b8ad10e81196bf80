/*
 * Wraps a cursor and an optional editor handler, passing edit preparation, commit and cancel
 * through to the handler and doing nothing when it is null.
 */
using System;
using System.Windows;

namespace Bentley.SXPlatform.DesktopControls.PropertyTree
   {
   class RowInfo
      {
      private readonly Int32 m_cursor;
      private readonly IDataEditorHandler m_data;

      public RowInfo (Int32 cursor, IDataEditorHandler data)
         {
         m_cursor = cursor;
         m_data = data;
         }

      public Boolean IsReadonly {get {return false;}}
      public Int32 Cursor { get { return m_cursor; } }

      public UIElement Control
         {
         get
            {
            if (null != m_data) return m_data.Control;
            return null;
            }
         }

      public void PrepareForEdition()
         {
         if (null != m_data) m_data.PrepareForEdition();
         }

      public void CommitEdition()
         {
         if (null != m_data) m_data.CommitEdition();
         }

      public void CancelEdition()
         {
         if (null != m_data) m_data.CancelEdition();
         }

      /// <summary>
      /// IsReadonly is always false, so this is true exactly when a handler exists and returns a
      /// non-null control.
      /// </summary>
      public Boolean CanEditControl()
         {
         return !IsReadonly && null != Control;
         }
      }
   }
