using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Collections;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;


namespace Bentley.SXPlatform.DesktopControls.ControlArray
{
    /// <summary>
    /// Router class that serializes/deserializes between the Worksheet and the ObservableCollection Items source
    /// </summary>
    public class WorksheetRouter
    {
        
        private readonly Type mItemType;

        public WorksheetRouter(Type ItemType)
        {
            mItemType = ItemType;
        }

        private Func<object> m_newItemHandler;

        private IList mCollection;

        /// <summary>
        /// ObservableCollection instance
        /// </summary>
        public IList Collection
        {
            get { return mCollection; }
        }

        public Func<object> NewItemHandler
        {
            get { return m_newItemHandler; }
            set { m_newItemHandler = value; }
        }

        /// <summary>
        /// Receives the multidimensional array and refresh the ObservableCollection
        /// </summary>
        /// <param name="ItemValues"></param>
        public void RefreshCollection(IEnumerable ItemValues)
        {
            var collection = CreateObservableCollection();
            if (ItemValues != null)
            {
                // Items are deep-copied through a serialization round trip, so edits to the
                // collection never touch the caller's rows; every item and its fields must be
                // serializable.
                var Values = CreateClone(ItemValues);
                foreach (var value in Values)
                {
                    collection.Add(value);
                }
            }
            // Replaced only after all items are added, so a failing copy leaves the previous
            // collection in place.
            mCollection = collection;
        }

        /// <summary>
        /// Updates the multidimensional array to build the XSheet
        /// </summary>
        public Array UpdateItemValuesToSource()
        {
            // Throws if RefreshCollection has never run, because mCollection is still null.
            var RecordsList = CreateArrayCollection(mCollection.Count);
            int index = 0;
            foreach (var value in mCollection)
            {
                // The array element type is mItemType, so any item of another type throws here.
                RecordsList.SetValue(value, index);
                index++;
            }

            return RecordsList;
        }

        /// <summary>
        /// Based on whether a factory method NewItemHandler is configured and what the type of the
        /// item source is, creates a new item instance for the underlying item collection.
        /// </summary>
        /// <returns>item instance</returns>
        public object CreateNewItem()
        {
            if (m_newItemHandler != null)
            {
                return m_newItemHandler();
            }

            // Without a handler, mItemType needs a public parameterless constructor.
            return Activator.CreateInstance(mItemType);
        }

        private Array CreateArrayCollection(int ElementCount)
        {
            Type arrayType = mItemType.MakeArrayType(); 
            return (Array)Activator.CreateInstance(arrayType, new object[] { ElementCount });
            
        }

        /// <summary>
        /// Creates a ObservableCollection of the given Item type
        /// </summary>
        /// <returns>ObservableCollection instance</returns>
        private IList CreateObservableCollection()
        {
            Type listType = typeof(ObservableCollection<>);
            Type constructedType = listType.MakeGenericType(mItemType);
            var collection = (IList)Activator.CreateInstance(constructedType);
            return collection;
        }

        private IEnumerable CreateClone(object Records)
        {
            BinaryFormatter bf = new BinaryFormatter();
            MemoryStream ms = new MemoryStream();
            // Simple style writes only the assembly name, which WorksheetBinder then resolves
            // against the loaded assemblies.
            bf.AssemblyFormat = System.Runtime.Serialization.Formatters.FormatterAssemblyStyle.Simple;

            // serialize into memory
            bf.Serialize(ms, Records);
            byte[] buffer = ms.ToArray();

            // Deserialize back from memory
            bf.Binder = new WorksheetBinder();
            return (IEnumerable)bf.Deserialize(new MemoryStream(buffer));
        }
    }
}
