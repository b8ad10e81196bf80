using System;
using System.Collections;
using System.Runtime.InteropServices;
using Bentley.InRoads.Sdk;
using Bentley.InRoads.Sdk.Cogo;
using Bentley.InRoads.Sdk.Common;
using Bentley.InRoads.Sdk.MarshalMethods;

namespace Bentley.InRoads.Sdk.Profile
{
    /// <summary>
    /// ProfileSetCollection as iterator.  Also used to name the profile sets
    /// over a horizontal alignment.
    /// </summary>
    public partial class ProfileSetCollection : IEnumerable,IDisposable
    {
        /// <summary>
        /// The same object is returned to every caller, so a filter set through it stays for all of
        /// them until cleared.
        /// </summary>
        internal static ProfileSetCollection Instance
        {
            get
            {
                return ProfileSetCollection._Instance;
            }

        }        


        /// <summary>
        /// Constructor generates the internal list each time it is called.  This
        /// is meant as a read method so that no state is kept.
        /// </summary>
        internal ProfileSetCollection()
        {
            HorzAlg = null;
            RescanProfileSets();
        }//-----------ProfileSetCollection()

		private void FreeProfileSets()
        {
            Error.CheckStandard(MarshalMethods.Module1.scadSDK_profileSetsFree());
        }

        private HorizontalAlignment HorzAlg = null;

        /// <summary>
        /// A null alignment acts like ClearHorizontalAlignmentFilter.
        /// </summary>
        public void SetHorizontalAlignmentFilter(HorizontalAlignment horizontalAlignement)
        {
            HorzAlg = horizontalAlignement;
            RescanProfileSets();
        }//------------------SetHorizontalAlignmentFilter

        public void ClearHorizontalAlignmentFilter()
        {
            HorzAlg = null;
            RescanProfileSets();
        }//------------------ClearHorizontalAlignmentFilter



        //for IEnumerable
        public virtual IEnumerator GetEnumerator()
        {
            // Rescanning on each enumeration picks up the current filter. Count is copied as an
            // int, so a later rescan leaves a returned enumerator unchanged.
            RescanProfileSets();

            return new ProfileSetCollectionEnum(this.Count);
        }//----------GetEnumerator(.)

        /// <summary>
        /// The initializer runs the constructor, and with it a first unfiltered scan, before
        /// Instance is first read.
        /// </summary>
        private static readonly ProfileSetCollection _Instance = new ProfileSetCollection();

        private int Count;

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Error.CheckStandard(MarshalMethods.Module1.scadSDK_profileSetsFree());
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }



    };



}
