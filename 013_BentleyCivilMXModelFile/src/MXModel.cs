using System;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Bentley.Geometry;

namespace Bentley.Civil.MX.ModelFile
{
	/// <summary>
	/// The MXModel class represents model within a Photogrammetry file.
	/// A model contains Gaussian or other measurments collected
	/// from aerial photogrammetric exposures.  This is a general class
	/// implementing IEnumerable to allow foreach enumeration.
	/// </summary>
	public unsafe partial class MXModel : IDisposable, IEnumerable<MXString>, IModelObjectNotifyHandler
	{
		internal ModelTableRecord* _modelTableRecord;
		private int _CloseCount;

		#region Events and event related methods

		/// <summary>
		/// Occurs when a string is added to the model.
		/// </summary>
		/// <remarks>
		/// After this event is raised the string object can be used to load the string.
		/// </remarks>
		public event StringAddedEventHandler StringAdded;

		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_StringAdded(System.Object value0, System.EventArgs value1) {
			// Same snapshot-then-invoke pattern as the other raise methods, so a concurrent
			// unsubscribe cannot null the delegate mid-call.
			StringAddedEventHandler tmp = StringAdded;
			if (tmp != null) {
				tmp(value0, value1);
			}
		}
		
		/// <summary>
		/// Occurs when a string is erased from the model.
		/// </summary>
		public event StringAddedEventHandler StringErased;

		/// <summary>
		/// StringErased is declared with StringAddedEventHandler, so subscribers must use that
		/// delegate type rather than StringErasedEventHandler.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_StringErased(System.Object value0, System.EventArgs value1) {
			StringAddedEventHandler tmp = StringErased;
			if (tmp != null) {
				tmp(value0, value1);
			}
		}
		
		/// <summary>
		/// Occurs when a string is modified.
		/// </summary>
		public event StringModifiedEventHandler StringModified;

		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_StringModified(System.Object value0, System.EventArgs value1) {
			StringModifiedEventHandler tmp = StringModified;
			if (tmp != null) {
				tmp(value0, value1);
			}
		}
		
		/// <summary>
		/// Occurs when the string is about to be named.
		/// </summary>
		public event StringRenamingEventHandler StringRenaming;

		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_StringRenaming(System.Object value0, RenameEventArgs value1) {
			StringRenamingEventHandler tmp = StringRenaming;
			if (tmp != null) {
				tmp(value0, value1);
			}
		}
		
		/// <summary>
		/// Occurs when the model is erased from the Photogrammetry model.
		/// </summary>
		public event ModelErasedEventHandler ModelErased;
		
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_ModelErased(System.Object value0, System.EventArgs value1) {
			ModelErasedEventHandler tmp = ModelErased;
			if (tmp != null) {
				tmp(value0, value1);
			}
		}
		
		/// <summary>
		/// Occurs when the model is renamed.
		/// </summary>
		public event ModelRenamingEventHandler ModelRenaming;

		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_ModelRenaming(System.Object value0, RenameEventArgs value1) {
			ModelRenamingEventHandler tmp = ModelRenaming;
			if (tmp != null) {
				tmp(value0, value1);
			}
		}
		#endregion
		
		#region Constructors
		
		[EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
		internal MXModel(ModelTableRecord* modelTableRecord) {
			_modelTableRecord = modelTableRecord;
			// Registration uses the record's root node and happens only after _modelTableRecord is
			// set. The public constructor follows the same order.
			RTreeParent.AddChild(modelTableRecord->__RootNodeObject(), this);
		}

		public MXModel() {
			ModelTableRecord* pModelTableRecord = (ModelTableRecord*) GCHeap.Alloc(sizeof(ModelTableRecord));
			ModelTableRecord* modelTableRecord = null;
	
			// The native block is freed only when Construct throws. On success, the constructed
			// record is kept by this wrapper.
			bool callConstructor = false;
			try {
				if (pModelTableRecord != null)
				{
					modelTableRecord = ModelTableRecord.Construct(pModelTableRecord);
				}
				callConstructor = true;
			}
			finally {
				if (!callConstructor)
				{
					GCHeap.Free(pModelTableRecord);
				}
			}
			_modelTableRecord = modelTableRecord;
			RTreeParent.AddChild(modelTableRecord->__RootNodeObject(), this);
		}
		#endregion

		#region Dispose
		private void Dispose_Private() {
			try {
				Dispose_Private_0();
			}
			finally {
			}
		}
		
		private void Dispose_Private_0() {
			Free();
			System.GC.SuppressFinalize(this);
		}
		#endregion
		
		/// <summary>
		/// Gets the Microstation.File that owns this Model.
		/// </summary>
		public File File
		{
			get
			{
				// Returns null when the record has no owning file, or when the stored managed
				// handle is no longer allocated.
				MXModelFile* pMXModelFile = MXModelFile.GetModelFile((ModelObject*)_modelTableRecord);

				if (pMXModelFile == null)
				{
					return null;
				}

				// The native file stores a GCHandle to its managed File as a raw pointer, and it
				// is turned back into a handle here.
				IntPtr ptr      = new IntPtr(MXModelFile.GetManagedHandle(pMXModelFile));
				GCHandle handle = GCHandle.FromIntPtr(ptr);
				
				if (handle.IsAllocated)
				{
					return (File)handle.Target;
				}

				return null;
			}
		}

		/// <summary>
		/// Returns whether the item is secured.
		/// </summary>
		public bool Secured {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				OpenModel(ModelObject.OpenStatus.OpenForRead);
				bool toReturn = ModelTable.GetIsSecured(_ModelTableRecord());
				CloseModel();
				return toReturn;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				OpenModel(ModelObject.OpenStatus.OpenForWrite);
				ModelTable.SetIsSecured(_ModelTableRecord(), value);
				CloseModel();
			}
		} // end of IsSecured()

		#region Merge Delta
		/// <summary>
		/// Performs a merging of a delta file into the model.
		/// </summary>
		/// <param name="delta">Delta (changes) file.  This file can be created with the GetDelta
		/// method.</param>
		/// <param name="checksum">Checksum file.  This file can be created with the GetChecksum
		/// method.</param>
		public void MergeDelta(Stream delta, Stream checksum)
		{
			// The intended exchange runs as follows. GetChecksum runs on the copy to be updated.
			// GetDelta then runs on the source copy with that checksum. Finally, MergeDelta runs
			// on the first copy with the delta and the same checksum.
			OpenModel(ModelObject.OpenStatus.OpenForWrite);
			// Write access is held for the whole merge and released afterwards.
			try {
				doMergeModelFile(_ModelTableRecord(), delta, checksum);
			}
			finally {
				CloseModel();
			}
		}

		/// <summary>
		/// Returns a stream containing checksum data about the contents of the model.
		/// </summary>
		/// <param name="checksum">Stream that contains the checksum data.</param>
		public void GetChecksum(Stream checksum)
		{
			OpenModel(ModelObject.OpenStatus.OpenForRead);
			doGetModelFileChecksum(_ModelTableRecord(), checksum);
			CloseModel();
		}

		/// <summary>
		/// Creates a delta between the current model and a model described by a checksum.
		/// </summary>
		/// <param name="output">Delta file to be created.</param>
		/// <param name="checksum">Checksum about the model from some other source.</param>
		/// <remarks>
		/// The returned output file would contain the changes to be made to a file that matches
		/// the checksum file parameter.
		/// </remarks>
		public void GetDelta(Stream output, Stream checksum)
		{
			OpenModel(ModelObject.OpenStatus.OpenForRead);
			// The delta holds the changes that would turn a model matching the checksum into this
			// model.
			try {
				doGetModelFileDelta(_ModelTableRecord(), output, checksum);
			}
			finally {
				CloseModel();
			}
		}
		#endregion

		/// <summary>
		/// Opens the model for reading.
		/// </summary>
		public void Open()
		{
			OpenModel(ModelObject.OpenStatus.OpenForRead);
		}

		/// <summary>
		/// Opens the model for reading or writing.
		/// </summary>
		public void Open(bool forWrite)
		{
			if (forWrite)
			{
				OpenModel(ModelObject.OpenStatus.OpenForWrite);
			}
			else
			{
				OpenModel(ModelObject.OpenStatus.OpenForRead);
			}
		}

		/// <summary>
		/// Closes the model.
		/// </summary>
		public void Close()
		{
			CloseModel();
		}
		
		[EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
		public virtual object Object()
		{
			return this;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never),
		Browsable(false)]
		public virtual void Detach()
		{
			_modelTableRecord = null;
		}
		#region Event Handlers

		internal void OnStringAdded(MXString sender)
		{
			// The sender is the string, not the model, so handlers can tell which string was
			// added.
			raise_StringAdded(sender, new EventArgs());;
		}
		
		internal void OnStringErased(MXString sender)
		{
			raise_StringErased(sender, new EventArgs());
		}
		
		internal void OnStringModified(MXString sender)
		{
			raise_StringModified(sender, new EventArgs());
		}

		internal void OnStringRenaming(MXString sender, string newName)
		{
			raise_StringRenaming(sender, new RenameEventArgs(newName));
		}
		
		internal void OnModelErased()
		{
			raise_ModelErased(this, new EventArgs());
		}

		internal void OnModelRenaming(string newName)
		{
			raise_ModelRenaming(this, new RenameEventArgs(newName));
		}
		#endregion



		/// <summary>
		/// Adds a string object to the Model's String collection.
		/// </summary>
		/// <param name="mxString">The string to add.</param>
		/// <remarks>
		/// The string is added under its own name.  On error, the item is not added and an
		/// exception is thrown, which must be caught by the caller.
		/// </remarks>
		public void Add(MXString mxString)
		{
			if (mxString == null)
			{
				// Checked here because reading StringName on a null reference would otherwise
				// throw NullReferenceException instead.
				throw new ArgumentNullException("mxString");
			}
			Add(mxString, mxString.StringName);
		}

		
		/// <summary>
		/// Returns the MXString object indexed by its name (string key).
		/// </summary>
		/// <param name="key">The name of a string in the model.</param>
		/// <returns>The indexed MXString object in the Model's String collection.</returns>
		public MXString String(string key)
		{
			return this[key];
		}

		/// <summary>
		/// Returns all items in the collection
		/// </summary>
		public ICollection Values {
			get {
				// Hands out _items directly rather than a snapshot.
				return _items;
			}
		}

		/// <summary>
		/// Returns whether the item is locked for write access.
		/// </summary>
		public bool IsReadOnly {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool toReturn = true;

				// Defaults to read-only when the model has no owning file.
				if (MXModelFile.GetModelFile((ModelObject*)_ModelTableRecord()) != null)
				{
					toReturn = MXModelFile.GetIsReadOnly(MXModelFile.GetModelFile((ModelObject*)_ModelTableRecord()));
				}

				return toReturn;
			}
		} // end of IsReadOnly()

		/// <summary>
		/// Name of the "model" item within a Microstation.File.
		/// </summary>
		public unsafe string ModelName {
			get {
				string strReturn;

				OpenModel(ModelObject.OpenStatus.OpenForRead);
				// Read access is held only while the name is copied into a managed string.
				strReturn = new string(ModelTable.GetName(_ModelTableRecord()));
				CloseModel();
				return strReturn;
			}
		} // end of GetModelName
		
		/// <summary>
		/// Returns the next available string label for the model.
		/// </summary>
		/// <param name="mask">Pattern used to construct the new string label.</param>
		/// <returns>
		/// The next available string label.
		/// </returns>
		public string GetNextStringLabel(string mask)
		{
			return GetNextStringLabel(mask, 0);
		}

		#region Internal Properties and Methods
		/// <summary>
		/// Get a pointer to the internal structure
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
		internal ModelTableRecord* _ModelTableRecord()
		{
			return _modelTableRecord;
		}
		#endregion
		
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool a) {
			if (a) {
				Dispose_Private();
			}
			else {
				Dispose_Private_0();
			}
		}

		/// <summary>
		/// Releases any locks held by this Microstation.Model object.
		/// </summary>
		public void Dispose() {
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
	} // end of class
} // End namespace
