using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Permissions;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Bentley.Geometry;

namespace Bentley.Civil.MX.ModelFile
{
	/// <summary>
	/// Represents a string (label) within a photogrammetry model.
	/// </summary>
	[Serializable]
	public unsafe partial class MXString
		: IModelObjectNotifyHandler, IDisposable, ISerializable
	{
		/// <summary>
		/// This is the native record that every accessor reads through. Detach sets it to null, and
		/// nothing here checks for that before use.
		/// </summary>
		private StringTableRecord* _stringTableRecord;
		private int _CloseCount;
		private bool _disableConvert;

		#region Serialization

		/// <summary>
		/// This method implements the ISerializable interface
		/// and provides the behaviour when serialization takes place for this class.
		/// </summary>
		[SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter=true)]
		public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			Serialize(info, context);
		}

		/// <summary>
		/// Restores the string from serialized data.
		/// </summary>
		public void Deserialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Write access is held for the whole restore and released once DoDeserialize returns.
			OpenString(ModelObject.OpenStatus.OpenForWrite);
			DoDeserialize(info, context);
			CloseString();
		}

		#endregion
		
		#region Event Declarations

		/// <summary>
		/// Occurs when the "string" item is modified.
		/// </summary>
		public event StringModifiedEventHandler StringModified;
		
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_StringModified(System.Object value0, System.EventArgs value1) {
			// The delegate is copied to a local before the null check, so a handler removed
			// between the check and the call cannot leave a null invocation.
			StringModifiedEventHandler tmp = StringModified;
			if (tmp != null) {
				tmp(value0, value1);
			}
		}
		
		/// <summary>
		/// Occurs when the "string" item is erased from the Photogrammetry model file.
		/// </summary>
		public event StringErasedEventHandler StringErased;
		
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_StringErased(System.Object value0, System.EventArgs value1) {
			StringErasedEventHandler tmp = StringErased;
			if (tmp != null) {
				tmp(value0, value1);
			}
		}

		/// <summary>
		/// Occurs when the "string" item is renamed.
		/// </summary>
		public event StringRenamingEventHandler StringRenaming;
		
		[System.Runtime.CompilerServices.SpecialName]
		protected void raise_StringRenaming(System.Object value0, RenameEventArgs value1) {
			StringRenamingEventHandler tmp = StringRenaming;
			if (tmp != null) {
				tmp(value0, value1);
			}
		}
		#endregion
		
		#region IDisposable Members
		
		/// <summary>
		/// Releases any locks held by the "string" item.
		/// </summary>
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

		[EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
		public virtual object Object()
		{
			return this;
		}

		[EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
		public virtual void Detach()
		{
			_stringTableRecord = null;
		}

		#region Public Property

		/// <summary>
		/// Returns the number of points making up the string.
		/// </summary>
		public int Count {
			get
			{
				return NumPoints;
			}
		}

		/// <summary>
		/// Returns whether the item is locked for write access.
		/// </summary>
		public bool IsReadOnly {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				// Defaults to read-only when the record has no owning model file.
				bool toReturn = true;

				if (MXModelFile.GetModelFile((ModelObject*)_StringTableRecord()) != null)
				{
					toReturn = MXModelFile.GetIsReadOnly(MXModelFile.GetModelFile((ModelObject*)_StringTableRecord()));
				}

				return toReturn;
			}
		} // end of IsReadOnly()


		/// <summary>
		/// Computes a checksum for the data contained in this "string" item.
		/// </summary>
		/// <remarks>
		/// The checksum is a 64 bit number that is calculated based on the geometric data in the
		/// "string" item.  The checksum serves the purpose of being a signature of the "string" item.
		/// It can be used to compare the "string" items from two Photogrammetry model files to see
		/// whether they represent the same "string" item.  Please note that checksum value would
		/// change once the "string" item is modified.
		/// </remarks>
		public ulong Checksum {
			get {
				// The string is opened and its load lock taken before the checksum is read.
				OpenString(ModelObject.OpenStatus.OpenForRead);
				StringTable.AcquireLoadLock((ModelObject*)_StringTableRecord());
				long checkSum = GetStringChecksum(_StringTableRecord());
				CloseString();
				// The signed 64-bit value is reinterpreted as unsigned, so negative values become
				// large ones. For example, -1 becomes 18446744073709551615.
				return (ulong) checkSum;
			}
		} // end of Checksum
		#endregion

		public StringPoint this[int index] { get { return GetPoint(index); } }

		#region Public methods
		public void Open()
		{
			OpenString(ModelObject.OpenStatus.OpenForRead);
		}
		public void Open(bool forWrite)
		{
			if (forWrite)
			{
				OpenString(ModelObject.OpenStatus.OpenForWrite);
			}
			else
			{
				OpenString(ModelObject.OpenStatus.OpenForRead);
			}
		}
		public void Close()
		{
			CloseString();
		}

		#region CivilMath conversion methods
		/// <summary>
		/// Get the MX string as an array of DPoint3d
		/// </summary>
		public DPoint3d[] ToDPoint3dArray()
		{
			DiscoType[] discoTypes = null;
			DPoint3d[] rval;

			rval = null;
			// Discontinuity types are fetched alongside the points but discarded here.
			GetDPoint3dAndDiscos(ref rval, ref discoTypes);
			return rval;
		}
		#endregion

		/// <summary>
		/// Name of the 3d string in the photogrammetry model file where the string is located.
		/// </summary>
		/// <remarks>
		/// If the string is placed on the top of model, the string name is NULL
		/// (zero length string, or empty string).
		/// </remarks>
		public virtual unsafe string StringName {
			get {
				string strReturn;

				OpenString(ModelObject.OpenStatus.OpenForRead);
				strReturn = new string(StringTable.GetName(_StringTableRecord()));
				CloseString();
				return strReturn;
			}
			set {
				OpenString(ModelObject.OpenStatus.OpenForWrite);
				StringTable.SetName(_StringTableRecord(), value);
				CloseString();
			}
		} // end of GetStringName


		/// <summary>
		/// Subreference of the 3d string in the photogrammetry model file where the string is located.
		/// </summary>
		public virtual unsafe string SubReference {
			get {
				// Stays empty unless GetStringTable returns null for this record.
				string strReturn = "";

				OpenString(ModelObject.OpenStatus.OpenForRead);
				if (MXModelFile.GetStringTable((MXRunTimeObject*)_StringTableRecord()) == null)
				{
					strReturn = new string(StringTable.GetSubReference(_StringTableRecord()));
				}
				CloseString();
				return strReturn;
			}
			set {
				OpenString(ModelObject.OpenStatus.OpenForWrite);
				StringTable.SetSubReference(_StringTableRecord(), value);
				CloseString();
			}
		} // end of GetSubReference()

		public int NumPoints {
			get {
				int numPoints;

				OpenString(ModelObject.OpenStatus.OpenForRead);
				numPoints = StringTable.GetNumPoints(_StringTableRecord());
				CloseString();
				
				return numPoints;
			}
		}
		
		public int NumberDimensions {
			get {
				int numDimensions;
				
				OpenString(ModelObject.OpenStatus.OpenForRead);

				// Extract the number of dimensions for the string.
				numDimensions = StringTable.GetDimensions(_StringTableRecord()) % 100;
				
				CloseString();
				
				return numDimensions;
			}
		}
		
		/// <summary>
		/// Unlike NumberDimensions, this returns the stored value unreduced, so a stored 203 yields
		/// 203 rather than 3.
		/// </summary>
		public int DimensionID {
			get {
				int id;
				
				// Open this string item with read only access
				OpenString(ModelObject.OpenStatus.OpenForRead);
				
				// Extract the number of dimensions for the string.
				id = StringTable.GetDimensions(_StringTableRecord());
				
				// Close this string item
				CloseString();
				
				return id;
				
			}
		}

		/// <summary>
		/// What type of string this is (linear, linearpolygon, elliptic, etc.)
		/// </summary>
		public int ExtType {
			// Each accessor opens and closes the string around a single read, so values from
			// separate properties come from separate opens.
			get {
				int type;
				OpenString(ModelObject.OpenStatus.OpenForRead);
				type = StringTable.GetExtType(_StringTableRecord());
				CloseString();
				return type;
			}
			set {
				OpenString(ModelObject.OpenStatus.OpenForWrite);
				StringTable.SetExtType(_StringTableRecord(), value);
				CloseString();
			}
		} // end of property ExtType
		
		/// <summary>
		/// Cached X-minimum value for the string's extents.
		/// </summary>
		public int MinX {
			get {
				int minX;
				OpenString(ModelObject.OpenStatus.OpenForRead);
				minX = StringTable.GetXMin(_StringTableRecord());
				CloseString();
				return minX;
			}
		}//End of MinX Property

		/// <summary>
		/// Cached X-maximum value for the string's extents.
		/// </summary>
		public int MaxX {
			get {
				int maxX;
				OpenString(ModelObject.OpenStatus.OpenForRead);
				maxX = StringTable.GetXMax(_StringTableRecord());
				CloseString();
				return maxX;
			}
		}//End of MaxX Property
		
		/// <summary>
		/// Cached Y-minimum value for the string's extents.
		/// </summary>
		public int MinY {
			get {
				int minY;
				OpenString(ModelObject.OpenStatus.OpenForRead);
				minY = StringTable.GetYMin(_StringTableRecord());
				CloseString();
				return minY;
			}
		}//End of MinY Property

		/// <summary>
		/// Cached Y-maximum value for the string's extents.
		/// </summary>
		public int MaxY {
			get {
				int maxY;
				OpenString(ModelObject.OpenStatus.OpenForRead);
				maxY = StringTable.GetYMax(_StringTableRecord());
				CloseString();
				return maxY;
			}
		}//End of MaxY Property
		
		/// <summary>
		/// Split a string into segments based on discos.  Note that split points themselves
		/// are duplicated between segments.  For example, a linear string with no discos
		/// retuns the entire string in one array.  A string with 3 discos returns 4 arrays.
		/// </summary>
		/// <returns>Array of string segments</returns>
		public List<DPoint3d[]> GetSegmentedToDPoint3dArray([MarshalAs(UnmanagedType.U1)] bool includeNULLSegments)
		{
			int numPoints;
			int curPoint;
			int segBeginIndex;
			bool includeLast;
			bool bRet;
			DPoint3d[] all;
			DPoint3d[] segments;
			DiscoType[] discoTypes = null;
			
			all  = null;
			// Assumes discoTypes holds one entry per point, since both arrays are indexed by
			// curPoint. Points with z below -998 form null runs. Segments break where null-ness
			// changes, at a Bearing point, or at a Start point. Points from a Start up to the next
			// End are skipped.
			List<DPoint3d[]> segmentsList = new List<DPoint3d[]>();

			GetDPoint3dAndDiscos(ref all, ref discoTypes);
			numPoints = all.Length;
			if (numPoints == 0)
			{
				// An empty string gives an empty list, and the indexing of element 0 below is
				// never reached.
				return segmentsList;
			}

			curPoint      = 0;
			segBeginIndex = 0;
			includeLast   = all[0].z < -998.0;
			bRet          = (discoTypes[0] == DiscoType.Start);
			for ( ; ; )
			{
				if (bRet)
				{
					if (curPoint < numPoints)
					{
						// Skips the gap that opens at a Start disco. With no later End, scanning
						// stops and no further segments are produced.
						while (discoTypes[curPoint] != DiscoType.End)
						{
							++curPoint;
							if (curPoint >= numPoints)
							{
								break;
							}
						}
					}
					if (curPoint == numPoints)
					{
						break;
					}
					
					includeLast = all[curPoint].z < -998.0;
					segBeginIndex = curPoint;
					bRet = false;
				} // end bRet
				
				if (curPoint < numPoints)
				{
					for ( ; ; )
					{
						if (includeLast != (all[curPoint].z < -998.0))
						{
							// When a real run meets a null point, the run ends at its last real
							// point. When a null run meets a real point, the null run keeps that
							// real point as its end.
							if (!includeLast)
							{
								--curPoint;
							}
							break;
						}
						if (discoTypes[curPoint] == DiscoType.Start)
						{
							bRet = true;
							break;
						}
						if (discoTypes[curPoint] == DiscoType.Bearing)
						{
							break;
						}
						++curPoint;
						if (curPoint >= numPoints)
						{
							break;
						}
					}  // end for ever
				}

				if (curPoint == numPoints)
				{
					// Running off the end leaves curPoint one past the last index, so it is pulled
					// back to close the final segment.
					--curPoint;
				}
		
				// A null run is dropped when includeNULLSegments is false, but segBeginIndex still
				// advances past it.
				if (includeLast && !includeNULLSegments)
				{
					segBeginIndex = curPoint;
				}
				else
				{
					// Segment bounds are inclusive, and segBeginIndex is set to the break point,
					// so split points appear in both neighbouring segments. For example, 5 points
					// with a Bearing at index 2 give [0..2] and [2..4]. The z values 10, 10, -999,
					// -999, 10 give [0..1] and, when null segments are included, [1..4].
					segments = new DPoint3d[curPoint - segBeginIndex + 1];
					Array.ConstrainedCopy(all, segBeginIndex, segments, 0, segments.Length);
					if (includeLast)
					{
						// The copy holds its own DPoint3d values, so forcing the end z values to
						// -999 marks the bridging run without changing all.
						segments[0].z = -999.0;
						segments[segments.Length - 1].z = -999.0;
					}
					segBeginIndex = curPoint;
					segmentsList.Add(segments);
				}
	
				++curPoint;
				if (curPoint == numPoints)
				{
					break;
				}

				includeLast = all[curPoint].z < -998.0;

			}
			return segmentsList;
		} // end of GetSegmentedToArray

		/// <summary>
		/// Return string of discos as an array.
		/// </summary>
		/// <returns>
		/// Returns a DiscoInfo array for the discontinuities of this string.
		/// </returns>
		public unsafe DiscoInfo[] GetDiscoInfo()
		{
			int c;
			DiscoType[] discoTypes = null;
			DiscoInfo[] rval;
			DiscoInfo[] rval1;
			DiscoInfo discoInfo;
			DPoint3d[] all	 = null;

			GetDPoint3dAndDiscos(ref all, ref discoTypes);
			
			// The buffer is sized for the worst case, where every point carries a discontinuity.
			// It is then trimmed to the c entries actually filled.
			rval1 = new DiscoInfo[StringTable.GetNumPoints(_StringTableRecord())];
			
			c = 0;
			for (int i = 0; i < discoTypes.Length; ++i)
			{
				// Only non-Null entries are kept, each with its point index. For example, Null,
				// Bearing, Null, Start gives (1, Bearing) and (3, Start).
				if (discoTypes[i] != DiscoType.None)
				{
					discoInfo = new DiscoInfo(i, discoTypes[i]);
					rval1[c++] = discoInfo;
				}
			}
			rval = new DiscoInfo[c];
			Array.Copy(rval1, rval, c);
			
			return rval;
		} // end of GetDiscoInfo()

		
		/// <summary>
		/// Returns whether the item is erased.
		/// </summary>
		public unsafe bool IsErased{
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool toReturn = false;
	
				OpenString(ModelObject.OpenStatus.OpenForRead);
				if (GetStringIsErased((ModelObject*)_StringTableRecord()) != 0)
				{
					toReturn = true;
				}
				CloseString();
				
				return toReturn;
			}
		} // end of IsErased

		#endregion
		
		#region Internal Properties and Methods
		/// <summary>
		/// Get a pointer to the internal structure
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
		internal unsafe StringTableRecord* _StringTableRecord()
		{
			return _stringTableRecord;
		}

		/// <summary>
		/// Create new string item
		/// </summary>
		/// <returns>A pointer to the internal structure that represents the newly created string item.</returns>
		[EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
		internal virtual unsafe StringTableRecord* CreateNew()
		{
			// If allocation returns null, construction is skipped and null is returned. If
			// Construct throws, constructed stays false and the block is freed before the
			// exception propagates.
			MX3dString* pMX3dString = (MX3dString*) GCHeap.Alloc(sizeof(MX3dString));
			StringTableRecord* stringTableItem = null;

			bool constructed = false;
			try {
				if (pMX3dString != null)
				{
					stringTableItem = (StringTableRecord*) MX3dString.Construct(pMX3dString);
				}
				constructed = true;
			}
			finally {
				if (!constructed)
				{
					GCHeap.Free(pMX3dString);
				}
			}
			return stringTableItem;
		}
		#endregion
		
		/// <summary>
		/// The get_array method.
		/// </summary>
		/// <returns>The retrieved array.</returns>
		internal virtual StringPoint[] getArray(int numPoints)
		{
			return new StringPoint[numPoints];
		}
		
		[EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool a)
		{
			// Both branches reach Free followed by GC.SuppressFinalize.
			if (a) {
				Dispose_Private();
			}
			else {
				Dispose_Private_0();
			}
		}

		/// <summary>
		/// Releases any locks held by this element and deletes the item.	
		/// </summary>
		/// <remarks>
		///<para>
		///After this method is called, the Bentley.Civil.MX.ModelFile.MXString object that represents this model item is invalid.
		///</para>
		///</remarks>
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		
	    public virtual IEnumerator GetEnumerator()
	    {
			// Each call returns a new enumerator over this string.
			return new StringEnum(this);
		}

		#region Event Handlers
		
		internal void OnStringModified()
		{
			raise_StringModified(this, new EventArgs());
		}

		internal void OnStringErased()
		{
			raise_StringErased(this, new EventArgs());
		}

		internal void OnStringRenaming(string newName)
		{
			// The sender is this string, and the args carry the proposed new name.
			raise_StringRenaming(this, new RenameEventArgs(newName));
		}

		#endregion
	}
}
