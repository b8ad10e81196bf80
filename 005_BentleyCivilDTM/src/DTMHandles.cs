#pragma warning disable 0108
#pragma warning disable SA1306


namespace Bentley.Civil.DTM
{
    /// <summary>
    /// This class is used to store a DTM Feature's extended information.
    /// </summary>
    public class DTMHandles
    {
        /// <summary>
        /// Pointer to FormatPtr.
        /// </summary>
        public System.IntPtr Header;

        /// <summary>
        /// DTM Header size.
        /// </summary>
        public int HeaderSize;

        /// <summary>
        /// DTM FeatureArrays pointer list.
        /// </summary>
        public System.IntPtr[] FeatureArrays;

        /// <summary>
        /// DTM FeatureArrays size.
        /// </summary>
        public int FeatureArraysSize;

        /// <summary>
        /// DTM Last FeatureArraysSize.
        /// </summary>
        public int LastFeatureArraysSize;

        /// <summary>
        /// DTM Point Arrays pointer list.
        /// </summary>
        public System.IntPtr[] PointArrays;

        /// <summary>
        /// DTM Point Arrays size.
        /// </summary>
        public int PointArraysSize;

        /// <summary>
        /// DTM Last PointArraysSize.
        /// </summary>
        public int LastPointArraysSize;

        /// <summary>
        /// DTM NodeArraysSize.
        /// </summary>
        public System.IntPtr[] NodeArrays;

        /// <summary>
        /// DTM node array size.
        /// </summary>
        public int NodeArraysSize;

        /// <summary>
        /// DTM Last NodeArraysSize.
        /// </summary>
        public int LastNodeArraysSize;

        /// <summary>
        /// DTM FListArrays pointer list.
        /// </summary>
        public System.IntPtr[] FListArrays;

        /// <summary>
        /// DTM FListArrays size.
        /// </summary>
        public int FListArraysSize;

        /// <summary>
        /// DTM Last FListArraysSize.
        /// </summary>
        public int LastFListArraysSize;

        /// <summary>
        /// DTM CListArrays pointer list.
        /// </summary>
        public System.IntPtr[] CListArrays;

        /// <summary>
        /// DTM ListArrays size.
        /// </summary>
        public int CListArraysSize;

        /// <summary>
        /// DTM Last CListArraysSize.
        /// </summary>
        public int LastCListArraysSize;
    }
}
