/*
 * Moves a list of values between a source object and an editable copy: RefreshCollection
 * deep-copies the given values through a BinaryFormatter round trip into a new
 * ObservableCollection of the item type, and UpdateItemValuesToSource copies that collection into
 * an array of the item type and passes it to the setter on the source. RefreshCollection has to
 * run first, since the collection stays null until then. WorksheetData pairs a title with a
 * router, and WorksheetDlgClosingEventArgs carries a dialog result with the new elements.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Collections.ObjectModel;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Windows;

namespace Bentley.SXPlatform.DesktopControls.PropertyEditor
   {
   public class WorksheetRouter
      {
      private readonly Type mItemType;
      private readonly Object mSource;
      private readonly MethodInfo mSetMethod;
      private IList mCollection;

      /// <summary>
      /// Records and every item in it must be serializable or BinaryFormatter throws; the copy
      /// means edits to the collection leave the caller's values untouched until written back.
      /// </summary>
      private IEnumerable CreateClone(Object Records)
         {
         BinaryFormatter serializer = new BinaryFormatter();	

         MemoryStream Ms = new MemoryStream ();
         serializer.Serialize(Ms, Records);
         Byte[] buffer = Ms.ToArray ();
         return (IEnumerable) serializer.Deserialize (new MemoryStream (buffer));
         }

      /// <summary>
      /// For item type Foo this builds ObservableCollection&lt;Foo&gt;, so adding an item of
      /// another type through IList throws.
      /// </summary>
      private IList CreateObservableCollection()
         {
         Type firstGeneric = typeof (ObservableCollection<>);
         Type[] theTypeArgs = {mItemType};
         Type resGeneric = firstGeneric.MakeGenericType(theTypeArgs);
         return (IList) Activator.CreateInstance (resGeneric);
         }

      public WorksheetRouter(Object Source, Type ItemType, MethodInfo SetMethod)
         {
         mSource = Source;
         mItemType = ItemType;
         mSetMethod = SetMethod;
         }

      public IList Collection
         {
         get { return mCollection; }
         }

      private Array CreateArrayCollection(Int32 ElementCount)
         {
         Type theType = mItemType.MakeArrayType();
         return (Array) Activator.CreateInstance (theType, ElementCount);
         }

      public void RefreshCollection (IEnumerable ItemValues)
         {
         IList observableCollection = CreateObservableCollection();
         if (null != ItemValues)
            {
            IEnumerable clonedCollection = CreateClone(ItemValues);
            foreach (object item in clonedCollection)
               {
               observableCollection.Add(item);
               }
            }
         mCollection = observableCollection;
         }

      public Array UpdateItemValuesToSource ()
         {
         if (null == mSetMethod) return null;
         // Three items with item type Foo give a Foo[3], filled in collection order, which must
         // match the setter's single parameter.
         Array parameters = CreateArrayCollection (mCollection.Count);
         Int32 index = 0;
         foreach (Object item in mCollection)
            {
            parameters.SetValue (item, index);
            index ++;
            }

         try
            {
            mSetMethod.Invoke(mSource, new Object[] { parameters });
            }
         catch (TargetInvocationException ex)
            {
            // Unwraps the reflection wrapper so callers see the setter's own exception.
            if (null == ex.InnerException) throw ex;
            throw ex.InnerException;
            }

         return parameters;
         }

      public Object CreateNewItem ()
         {
         // Needs a public parameterless constructor on the item type.
         return Activator.CreateInstance (mItemType);
         }
      }

   public class WorksheetDlgClosingEventArgs : EventArgs
      {
      private readonly IEnumerable mNewElements;
      private readonly MessageBoxResult mResultType;

      public WorksheetDlgClosingEventArgs(IEnumerable Elements, MessageBoxResult ResultType)
         {
         mNewElements = Elements;
         mResultType = ResultType;
         }

      public MessageBoxResult ResultType
         {
         get { return mResultType; }
         }

      public IEnumerable NewElements
         {
         get { return mNewElements; }
         }
      }

   public struct WorksheetData
      {
      private readonly String mWorksheetTitle;
      private readonly WorksheetRouter mWorksheetRouter;

      public WorksheetData(String WorksheetTitle, WorksheetRouter WorksheetRouter)
         {
         mWorksheetTitle = WorksheetTitle;
         mWorksheetRouter = WorksheetRouter;
         }

      public String WorksheetTitle
         {
         get { return mWorksheetTitle; }
         }

      public WorksheetRouter WorksheetRouter
         {
         get { return mWorksheetRouter; }
         }

      public Boolean HasValue
         {
         // A default WorksheetData has no router, so this is how callers tell an empty value
         // apart.
         get { return null != mWorksheetRouter; }
         }
      }
   }
