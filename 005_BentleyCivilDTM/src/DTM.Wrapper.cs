using System;
using System.Runtime.CompilerServices;
using Bentley.Geometry;
using Bentley.Exceptions;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Bentley.Civil.DTM {
    /// <summary>
    /// Represents the Digital Terrain Model class. 
    /// </summary>
    public partial class DTM : IDisposable {

        #region Private Fields

        /// <summary>
        /// Native terrain object owned by this wrapper. It is null once ReleaseNativeDtm has run or
        /// when none was attached, and NativeDTM turns that null state into an exception.
        /// </summary>
        unsafe IBcDTM* m_nativeDtm;
        unsafe IBcDTMInput* m_nativeDtmInput;
        /// <summary>
        /// Byte count last reported for memory pressure.
        /// </summary>
        uint m_memoryUsed;
        bool m_disposed;
        bool m_autoUpdateMemoryPressure;
        #endregion


        /// <summary>
        ///   Gets the native version of this object.
        /// </summary>
        protected virtual unsafe IBcDTM* NativeDTM {
            // Reads the field once into a local, so the null test and the returned value always
            // agree.
            get {
                IBcDTM* nativeDtm = m_nativeDtm;
                if (nativeDtm == null)
                    throw ThrowingPolicy.Apply (new System.ArgumentNullException ("m_nativeDtm"));
                return nativeDtm;
            }
        }

        /// <summary>
        ///   Gets the native version of this object.
        /// </summary>
        protected virtual unsafe IBcDTMInput* NativeDTMInput {
            // Same pattern as NativeDTM, applied to the input interface.
            get {
                IBcDTMInput* nativeDtmInput = m_nativeDtmInput;
                if (nativeDtmInput == null)
                    throw ThrowingPolicy.Apply (new System.ArgumentNullException ("m_nativeDtmInput"));
                return nativeDtmInput;
            }
        }

        /// <summary>
        /// Releasing first and then suppressing means the finalizer cannot release the same native
        /// object a second time.
        /// </summary>
        private void InternalDispose () {
            ReleaseNativeDtm ();
            GC.SuppressFinalize (this);
        }

        /// <summary>
        /// Unlike NativeDTM, this returns the raw field without a check, so callers must accept a
        /// null pointer.
        /// </summary>
        internal unsafe IBcDTM* Handle {
            get {
                return m_nativeDtm;
            }
        }

        /// <summary>
        /// Allows external applications access to the native DTM object.
        /// </summary>
        /// <remarks>
        /// This property was included to be used when passing the DTM to external code.<br/>
        /// Using this property to break the Pointer of a managed DTM can greatly affect the stability of the application.  
        /// This property should not be used by any C# code that is generating a new DTM for use in the application.  
        /// This is a read only property.
        /// </remarks>
        public unsafe IntPtr ExternalHandle {
            get {
                // Returns IntPtr.Zero when no native object is attached. The pointer stays owned
                // by this instance and becomes stale after Dispose.
                IntPtr returnValue = new System.IntPtr (m_nativeDtm);
                return returnValue;
            }
        }

        /// <summary>
        /// Exports the DTM to the specified storage object.
        /// </summary>
        /// <exception cref="DTMException">
        /// If an internal DTM error occurs while exporting.
        /// </exception>
        /// <param name="object">
        /// Specifies the object to which the DTM should be exported.</param>
        public void ExportToObject (IDTMExportProvider @object) {
            // All the work happens in the provider. The argument is not checked, so a null
            // provider fails with a NullReferenceException.
            @object.DTMExport (this);
        }


        /// <summary>
        /// Browses triangles of the DTM for a specified criteria.
        /// </summary>
        /// <exception cref="System.ArgumentNullException">
        /// Either <paramref name="criteria"/> parameter or <paramref name="hdlP"/> parameter is set to null.
        /// </exception>
        /// <param name="criteria">
        /// Defines the optional parameters for browsing triangle features.</param>
        /// <param name="hdlP">
        /// The delegate to be called.</param>
        /// <param name="oArg">
        /// The user parameter to be passed on to <paramref name="hdlP"/>.</param>
        public void BrowseTriangles (TrianglesBrowsingCriteria criteria, DynamicFeaturesBrowsingDelegate hdlP, object oArg) {
            // Arguments are checked before the triangulation check, so null arguments are reported
            // first even on an untriangulated model.
            if (criteria == null)
                throw new ArgumentNullException ("criteria");
            if (hdlP == null)
                throw new ArgumentNullException ("hdlP");

            // Triangles only exist after triangulation, so browsing is refused on a model that
            // holds only data.
            CheckIsTriangulated ();
            BrowseDynamicFeatures (criteria, DTMDynamicFeatureType.Triangle, hdlP, oArg);
        }

        /// <summary>
        /// Browses each unique edge of triangles of the DTM for a specified criteria.
        /// </summary>
        /// <exception cref="System.ArgumentNullException">
        /// Either <paramref name="criteria"/> parameter or <paramref name="hdlP"/> parameter is set to null.
        /// </exception>
        /// <param name="criteria">
        /// Defines the optional parameters for browsing triangle edge features.</param>
        /// <param name="hdlP">
        /// The delegate to be called.</param>
        /// <param name="oArg">
        /// The user parameter to be passed on to <paramref name="hdlP"/>.</param>
        public void BrowseTriangleEdges (TriangleEdgesBrowsingCriteria criteria, DynamicFeaturesBrowsingDelegate hdlP, object oArg) {
            if (criteria == null)
                throw new ArgumentNullException ("criteria");
            if (hdlP == null)
                throw new ArgumentNullException ("hdlP");

            // Edges come from the triangulation, so the same precondition applies as for
            // triangles.
            CheckIsTriangulated ();
            BrowseDynamicFeatures (criteria, DTMDynamicFeatureType.TriangleEdge, hdlP, oArg);
        }

        /// <summary>
        /// Creates a DTM from a DTM object located in memory.
        /// </summary>
        /// <exception cref="System.ArgumentNullException">
        /// The <paramref name="memoryBlock"/> memory block is a null pointer.
        /// </exception>
        /// <exception cref="DTMException">
        /// If the reconstitution of a DTM failed.
        /// </exception>
        /// <param name="memoryBlock">
        /// Points to the DTM memory block.You can call ToPointer on the IntPtr object to retrieve
        /// a pointer to void.</param>
        /// <param name="blockSize">
        /// The exact size of the memory block, in bytes.</param>
        /// <returns>
        /// Returns a reference to the DTM that was created from this memory.
        /// A null value will be returned if the memory allocated to call this
        /// function is not sufficient for the DTM.</returns>
        /// <remarks>
        /// This method creates a managed DTM from a DTM object in memory.
        /// The memory block (<paramref name="memoryBlock"/>) manipulated by the  function
        /// is allocated by the application; it can be on the stack, on the global heap, or in
        /// memory mapped file. 
        /// If a memory mapped file is used, it is the recommended method for sharing a DTM
        /// object between several applications. When all applications have finished using the
        /// DTM object, the memory mapped file must be unmapped.
        /// The method used to allocate the memory must be compatible with the
        /// method used to generate the DTM object; DTM objects are not always relocatable.</remarks>
        public unsafe static DTM ImportFromNativeMemoryBlock (IntPtr memoryBlock, uint blockSize) {
            // A zero pointer is rejected before any native call reads from the block.
            if (memoryBlock == IntPtr.Zero)
                throw ThrowingPolicy.Apply (new System.ArgumentNullException ("memoryBlock"));

            // The native side reads blockSize bytes from this address. The size must be exact and
            // the memory must stay valid for as long as the native side needs it.
            IBcDTM* handle = BcDTM_reconstituteFromDTMObject ((sbyte*)memoryBlock.ToPointer (), blockSize);
            // A null handle means reconstitution failed. The status 1 is passed so that the error
            // is reported through DTMException; if that call returns normally, the method falls
            // through to return null.
            if (handle == null)
                DTMException.CheckForErrorStatus (1);
            else
                return new DTM (handle);
            return null;
        }

        /// <summary>
        /// Create a DTM from an user implemented import object.
        /// </summary>
        /// <exception cref="DTMException">
        /// If an internal DTM error occurs while importing.
        /// </exception>
        /// <param name="object">
        /// Specifies the object to import into a managed DTM.</param>
        /// <returns>
        /// A managed DTM that is a representation of the import format.</returns>
        public static DTM ImportFromObject (IDTMImportProvider @object) {
            // The empty DTM is created before import so that the provider fills an existing
            // instance. If DTMImport throws, that instance is not returned.
            DTM theDTM = new DTM ();
            @object.DTMImport (theDTM);
            return theDTM;
        }

        /// <summary>
        /// Create a DTM from an user implemented import object.
        /// </summary>
        /// <exception cref="System.ArgumentNullException">
        /// <paramref name="handles"/> is null.</exception>
        /// <param name="handles">
        /// Specifies object containing the handles to import into a managed DTM.</param>
        /// <returns>
        /// A managed DTM that is a representation of the import format.</returns>
        public unsafe static DTM CreateFromHandles (DTMHandles handles) {
            if (handles == null)
                throw new ArgumentNullException ("handles");
            // Each handle array is copied into a native table of pointer-sized slots. For example,
            // 3 feature handles on a 64-bit process need 3 * 8 = 24 bytes. A null managed array
            // leaves its table as a null pointer, and the native call receives that null.
            void** featureArrays = null;
            if (handles.FeatureArrays != null) {
                // The product is cast to uint, so the byte count is computed in int first. The
                // loop writes exactly Length slots, matching the allocation.
                featureArrays = (void**)malloc ((uint)(handles.FeatureArrays.Length * IntPtr.Size));
                for (int index = 0; index < handles.FeatureArrays.Length; index++)
                    featureArrays[index] = handles.FeatureArrays[index].ToPointer ();
            }
            void** pointArrays = null;
            if (handles.PointArrays != null) {
                pointArrays = (void**)malloc ((uint)(handles.PointArrays.Length * IntPtr.Size));
                for (int index = 0; index < handles.PointArrays.Length; index++)
                    pointArrays[index] = handles.PointArrays[index].ToPointer ();
            }
            void** nodeArrays = null;
            if (handles.NodeArrays != null) {
                nodeArrays = (void**)malloc ((uint)(handles.NodeArrays.Length * IntPtr.Size));
                for (int index = 0; index < handles.NodeArrays.Length; index++)
                    nodeArrays[index] = handles.NodeArrays[index].ToPointer ();
            }
            void** fListArrays = null;
            if (handles.FListArrays != null) {
                fListArrays = (void**)malloc ((uint)(handles.FListArrays.Length * IntPtr.Size));
                for (int index = 0; index < handles.FListArrays.Length; index++)
                    fListArrays[index] = handles.FListArrays[index].ToPointer ();
            }
            void** cListArrays = null;
            if (handles.CListArrays != null) {
                cListArrays = (void**)malloc ((uint)(handles.CListArrays.Length * IntPtr.Size));
                for (int index = 0; index < handles.CListArrays.Length; index++)
                    cListArrays[index] = handles.CListArrays[index].ToPointer ();
            }
            // The header is converted through IntPtr so a raw pointer can be passed. The five
            // tables are passed in a fixed order: feature, point, node, fList, cList.
            return new DTM (BcDTM_createFromHandles (((IntPtr)handles.Header).ToPointer (), featureArrays, pointArrays, nodeArrays, fListArrays, cListArrays));
        }

        /// <summary>
        /// Creates a wrapper to a native DTM handle (IBcDTM *). Note that this will 
        /// not free, destroy or otherwise manage the native DTM memory.  
        /// </summary>
        /// <exception cref="System.ArgumentNullException"><paramref name="handle"/> is null.</exception>
        /// <param name="handle">Native DTM handle. Note that owning of this handle is given to this class and management of this handle should be left to this wrapper.</param>
        public unsafe static DTM FromHandle (IntPtr handle) {
            // Only a zero pointer is rejected; any other value is wrapped as given.
            if (handle.ToPointer () == null)
                throw ThrowingPolicy.Apply (new ArgumentNullException ("handle"));

            return new DTM ((IBcDTM*)handle.ToPointer ());
        }

        /// <summary>
        /// Creates a managed DTM wrapper from a native DTM_OBJ (BC_DTM_OBJ *). Note that this will 
        /// not free, destroy or otherwise manage the native DTM memory.  
        /// </summary>
        /// <exception cref="System.ArgumentNullException"><paramref name="handle"/> is null.</exception>
        /// <param name="handle">Native DTM_OBJ handle. Note that owning of this handle is given to this class and management of this handle should be left to this wrapper.</param>
        public unsafe static DTM FromNativeDtmHandle (IntPtr handle) {
            if (handle.ToPointer () == null)
                throw ThrowingPolicy.Apply (new ArgumentNullException ("handle"));

            // The BC_DTM_OBJ is converted to an IBcDTM before wrapping.
            IBcDTM *dtm = BcDTM_dtmFromTinObject ((BC_DTM_OBJ *)
                                                    handle.ToPointer ());

            // A failed conversion yields null rather than an exception.
            return dtm != null ? new DTM (dtm) : null;
        }


        /// <summary>
        /// Gets the corresponding tin editor for this dtm.
        /// </summary>
        /// <see cref="DTMTinEditor"/>
        /// <returns>
        /// An instance of the DTMTinEditor class.</returns>
        public unsafe DTMTinEditor GetTinEditor () {
            // Passes the raw field, not NativeDTM, so no null check occurs here.
            return new DTMTinEditor (m_nativeDtm);
        }

        /// <summary>
        /// Gets or sets auto update memory pressure.
        /// </summary>
        /// <value>
        /// Boolean variable indicating whether or not to automatically update memory pressure. 
        /// The default value is false.</value>
        /// <remarks>
        /// This property is used to indicate whether or not
        /// you want the application to automatically update memory pressure internally or
        /// not and this is better used along with 
        /// <see cref="CheckMemoryPressure"/>. Its value defaults to false.</remarks>
        public bool AutoUpdateMemoryPressure {
            get { return m_autoUpdateMemoryPressure; }
            set {
                // The flag is stored before the check runs, so CheckMemoryPressure sees the new
                // value. Setting false stores the flag only and does not trigger a check.
                m_autoUpdateMemoryPressure = value;
                if (value) {
                    CheckMemoryPressure ();
                }
            }
        }
        #region Deprecated

        /// <summary>
        /// Adds a spot feature/3d point feature to the dtm.
        /// This method was deprecated, please use AddPointFeature instead.
        /// </summary>
        [Obsolete ("Use AddPointFeature")]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public DTMFeatureId AddSpotFeature (DPoint3d[] point) {

            return AddPointFeature (point);
        }

        /// <summary>
        /// Adds a spot feature/3d point feature to the dtm.
        /// This method was deprecated, please use AddPointFeature instead.
        /// </summary>
        [Obsolete ("Use AddPointFeature")]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public DTMFeatureId AddSpotFeature (DPoint3d point) {

            return AddPointFeature (point);
        }

        /// <summary>
        /// Adds a spot feature/3d point feature to the dtm.
        /// This method was deprecated, please use AddPointFeature instead.
        /// </summary>
         [Obsolete ("Use AddPointFeature")]
         [EditorBrowsable (EditorBrowsableState.Never)]
        public DTMFeatureId AddSpotFeature (DPoint3d[] point, Int64 userTag) {

            return AddPointFeature (point,userTag );
        }

        /// <summary>
        /// Adds a spot feature/3d point feature to the dtm.
        /// This method was deprecated, please use AddPointFeature instead.
        /// </summary>
        [Obsolete ("Use AddPointFeature")]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public DTMFeatureId AddSpotFeature (DPoint3d point, Int64 userTag) {

            return AddPointFeature (point, userTag);
        }
        /// <summary>
        /// Adds a random spot/3d point to the dtm.
        /// This method was deprecated please use AddPoint instead.
        /// </summary>
        [Obsolete("Use AddPoint")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void
            AddRandomSpot(DPoint3d point) {
            AddPoint(point);
        }

        /// <summary>
        /// Adds a random spots/3d points to the dtm.
        /// This method was deprecated please use AddPoints instead.
        /// </summary>
        [Obsolete("Use AddPoints")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void
            AddRandomSpots(DPoint3d[] points) {
            AddPoints (points);
        }

        /// <summary>
        /// This method was depcrecated, please use BrowseLinearFeatures instead.
        /// </summary>
        [Obsolete ("Use BrowseLinearFeatures")]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public void BrowseFeatures(FeaturesBrowsingCriteria criteria, DTMFeatureType featureType, FeaturesBrowsingDelegate hdlP, object oArg)
        {
           // Adapts the old callback shape to LinearFeaturesBrowsingDelegate. The convertor stays
           // reachable through the bound method for the length of the browse call.
           FeatureToLinearFeatureBrowsingDelegateConvertor convertor = new FeatureToLinearFeatureBrowsingDelegateConvertor(hdlP);
           // Passes FeaturesBrowsingCriteria where LinearFeaturesBrowsingCriteria is expected,
           // which works because it derives from that class.
           BrowseLinearFeatures(criteria, featureType, convertor.Delegate, oArg);
        }

        /// <summary>
        /// Filter random spots from the selected points of the DTM based on the criterion specified by the
        /// filter criteria.
        /// This method was deprecated please use TinFilterPoints instead.
        /// </summary>
        [Obsolete ("Use TinFilterPoints")]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public FilterResult TinFilterRandomSpots (FilterCriteria criteria) {
            return TinFilterPoints (criteria);
        }
        /// <summary>
        /// Filter random spots from the selected points of the DTM based on the criterion specified by the
        /// filter criteria.
        /// This method was deprecated please use TileFilterPoints instead.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Use TileFilterPoints")]
        public FilterResult TileFilterRandomSpots (TileFilterCriteria criteria) {
            return TileFilterPoints (criteria);
        }

        /// <summary>
        /// Filter spots from the selected feature points of the DTM based on the criterion specified by the
        /// filter criteria.
        /// This method was deprecated please use TinFilterSinglePointPointFeatures instead.
        /// </summary>
        [Obsolete ("Use TinFilterSinglePointPointFeatures")]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public FilterResult TinFilterSinglePointGroupSpots (FilterCriteria criteria) {
            return TinFilterSinglePointPointFeatures (criteria);
        }

        /// <summary>
        /// Filter spots from the selected feature points of the DTM based on the criterion specified by the
        /// filter criteria.
        /// This method was deprecated please use TileFilterSinglePointPointFeatures instead.
        /// </summary>
        [Obsolete ("Use TileFilterSinglePointPointFeatures")]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public FilterResult TileFilterSinglePointGroupSpots (TileFilterCriteria criteria) {
            return TileFilterSinglePointPointFeatures (criteria);
        }
        #endregion


        #region IDisposable Members

        /// <summary>
        /// Runs only if neither Dispose nor InternalDispose suppressed finalization.
        /// </summary>
        ~DTM () {

            // During finalization other managed objects may already be collected, so only the
            // native object is released.
            Dispose (false);
        }

        /// <summary>
        /// Releases resources used by the DTM object.
        /// </summary>
        protected virtual void Dispose ([MarshalAs (UnmanagedType.U1)] bool disposing) {
            // Both paths release the native object; the disposing path also suppresses the
            // finalizer through InternalDispose.
            if (disposing) {
                InternalDispose ();
            } else {
                ReleaseNativeDtm ();
            }
        }

        /// <summary>
        /// Releases resources used by the DTM object.
        /// </summary>
        public void Dispose () {
            Dispose (true);
            // This is a repeat of the suppression already done in InternalDispose, and it has no
            // further effect.
            GC.SuppressFinalize (this);
        }
        #endregion
    }

    /// <summary>
    /// Class representing the specific Dtm Exceptions.
    /// </summary>
    [Serializable]
    public partial class DTMException : ProgrammerException {
        /// <summary>
        /// Native status and error number are kept separately from the message, so callers can
        /// branch on them.
        /// </summary>
        private int m_errorStatus;
        private int m_errorNumber;

        /// <summary>
        /// Creates a new instance of a DTM exceptions.
        /// </summary>
        /// <param name="errorStatus">
        /// The status code for the error from the Dtm.</param>
        /// <param name="errorNumber">
        /// The error code for the error from the Dtm.</param>
        /// <param name="message">
        /// The error message to be displayed.</param>
        public DTMException (int errorStatus, int errorNumber, string message) : base (message) {
            this.m_errorStatus = errorStatus;
            this.m_errorNumber = errorNumber;
        }

        /// <summary>
        /// Gets the native error status from the DTM.
        /// </summary>
        public int ErrorStatus {
            get { return m_errorStatus; }
        }

        /// <summary>
        /// The Native error number from the DTM.
        /// </summary>
        public int ErrorNumber {
            get { return m_errorNumber; }
        }
    }
}
