/*
 * Wraps a native model file and the MXModel wrappers for its models. Open checks the optional
 * definition file, closes any file already open, and opens the new one through MXModelFile. It
 * then registers a GCHandle to this object on the native file and builds one wrapper per native
 * model. Close detaches the wrappers and closes the native file. It clears all state before
 * reporting a failed status, so the object stays reusable. Static events, raised through the
 * internal On methods, serve every open file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Bentley.Civil.MX.ModelFile
{
    /// <summary>
    /// A model file: its models, opened through the engine and closed when done. A file opened for editing is
    /// written when it is closed.
    /// </summary>
    public unsafe class File : IEnumerable, IDisposable
    {
        /// <summary>
        /// Null whenever no file is open; Close and Open both key off this.
        /// </summary>
        private MXModelFile* _modelFile;
        /// <summary>
        /// Allocated in Open and freed in Close; it is valid exactly while _modelFile is non-null.
        /// </summary>
        private GCHandle _handle;
        /// <summary>
        /// The wrappers, in the engine's model order, filled at Open and emptied at Close.
        /// </summary>
        private List<MXModel> _models = new List<MXModel>();

        public File()
        {
        }

        /// <summary>
        /// Whether values of a file in imperial units are converted to metric ones when it is opened. The engine's
        /// files hold metric values.
        /// </summary>
        public bool ConvertToMetric { get; set; }

        public void Open(string fileName, bool allowEditing)
        {
            Open(fileName, allowEditing, null);
        }

        /// <summary>
        /// Opens the file (null: a new file with no name); the model definition file, when given, must exist.
        /// </summary>
        public void Open(string fileName, bool allowEditing, string modelDefinitionFile)
        {
            // The check comes before Close, so a missing definition file leaves any file already
            // open untouched.
            if (modelDefinitionFile != null && !System.IO.File.Exists(modelDefinitionFile))
                throw new FileException(ErrorStatus.eInvalidArgument);
            // A failure closing the earlier file throws here, and the new file is not opened.
            Close();
            MXModelFile* modelFile;
            ErrorStatus status = MXModelFile.Open(fileName, !allowEditing, &modelFile);
            // After a failed open the object is closed, with _modelFile null, because the previous
            // file was already closed above.
            if (status != ErrorStatus.eOk)
                throw new FileException(status);
            _modelFile = modelFile;
            // A normal GCHandle keeps this object from being collected until Close frees it. Its
            // IntPtr lets the native file lead back to this File.
            _handle = GCHandle.Alloc(this);
            MXModelFile.SetManagedHandle(_modelFile, GCHandle.ToIntPtr(_handle));
            _models.Clear();
            int count = MXModelFile.GetNumModels(_modelFile);
            for (int i = 0; i < count; i++)
                _models.Add(new MXModel(MXModelFile.GetModel(_modelFile, i)));
        }

        public void Close()
        {
            // Close on a never-opened or already closed file does nothing, so Dispose and repeated
            // Close calls are harmless.
            if (_modelFile == null)
                return;
            // Each wrapper is detached while the native file still exists.
            foreach (MXModel model in _models)
                model.Detach();
            _models.Clear();
            ErrorStatus status = MXModelFile.Close(_modelFile);
            // State is cleared and the handle freed before the status is checked, so even a failed
            // close leaves the object closed.
            _modelFile = null;
            _handle.Free();
            if (status != ErrorStatus.eOk)
                throw new FileException(status);
        }

        public IEnumerator GetEnumerator()
        {
            // Yields the MXModel wrappers built at Open; it yields nothing when the file is
            // closed.
            return _models.GetEnumerator();
        }

        public bool Contains(string modelName)
        {
            // Names are compared with string ==, which is ordinal and case-sensitive.
            return _models.Exists(m => m.ModelName == modelName);
        }

        public MXModel this[string modelName]
        {
            // Null when no model has the name; with duplicate names, the first in engine order
            // wins.
            get { return _models.Find(m => m.ModelName == modelName); }
        }

        public void Dispose()
        {
            // Close may throw when the native close fails.
            Close();
        }

        #region Events of every open file
        /// <summary>
        /// Static, so one subscription covers every File instance, and subscribers stay referenced
        /// until removed.
        /// </summary>
        public static event StringModifiedEventHandler StringModified;
        public static event StringAddedEventHandler StringAdded;
        public static event StringErasedEventHandler StringErased;
        public static event StringRenamingEventHandler StringRenaming;
        public static event ModelAddedEventHandler ModelAdded;
        public static event ModelErasedEventHandler ModelErased;
        public static event ModelRenamingEventHandler ModelRenaming;

        /// <summary>
        /// The sender is the affected string or model; with no subscribers nothing is raised.
        /// </summary>
        internal static void OnStringModified(MXString mxString) { StringModified?.Invoke(mxString, EventArgs.Empty); }
        internal static void OnStringAdded(MXString mxString) { StringAdded?.Invoke(mxString, EventArgs.Empty); }
        internal static void OnStringErased(MXString mxString) { StringErased?.Invoke(mxString, EventArgs.Empty); }
        internal static void OnStringRenaming(MXString mxString, string newName) { StringRenaming?.Invoke(mxString, new RenameEventArgs(newName)); }
        internal static void OnModelAdded(MXModel model) { ModelAdded?.Invoke(model, EventArgs.Empty); }
        internal static void OnModelErased(MXModel model) { ModelErased?.Invoke(model, EventArgs.Empty); }
        internal static void OnModelRenaming(MXModel model, string newName) { ModelRenaming?.Invoke(model, new RenameEventArgs(newName)); }
        #endregion
    }
}
