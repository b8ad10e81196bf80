using System;
using System.Collections;
using System.Runtime.InteropServices;
using Bentley.InRoads.Sdk;
using Bentley.InRoads.Sdk.Cogo;
using Bentley.InRoads.Sdk.Common;

namespace Bentley.InRoads.Sdk.CrossSection
{
    /// <summary>
    /// CrossSectionSetCollection as iterator.  Also used to name the section sets over
    /// a horizontal alignment.
    /// </summary>
    public partial class CrossSectionSetCollection : IEnumerable,IDisposable
    {
        /// <summary>
        /// Every caller receives this one object, so a filter set through it applies to all of them
        /// until it is cleared.
        /// </summary>
        internal static CrossSectionSetCollection Instance
        {
            get
            {
                return CrossSectionSetCollection._Instance;
            }

        }        

        /// <summary>
        /// Constructor generates the internal list each time it is called.  This
        /// is meant as a read method so that no state is kept.
        /// </summary>
        internal CrossSectionSetCollection()
        {
            HorzAlg = null;
            RescanCrossSectionSets();
        }//-----------CrossSectionSetCollection(.)

		private void FreeCrossSectionSets()
        {
            Error.CheckStandard(MarshalMethods.Module1.scadSDK_xsectionSetsFree());
        }

        private HorizontalAlignment HorzAlg = null;

        /// <summary>
        /// Passing null acts like ClearHorizontalAlignmentFilter.
        /// </summary>
        public void SetHorizontalAlignmentFilter(HorizontalAlignment horizontalAlignement)
        {
            HorzAlg = horizontalAlignement;
            RescanCrossSectionSets();
        }//------------------SetHorizontalAlignmentFilter(.)

        public void ClearHorizontalAlignmentFilter()
        {
            HorzAlg = null;
            RescanCrossSectionSets();
        }//------------------ClearHorizontalAlignmentFilter


        //for IEnumerable
        public virtual IEnumerator GetEnumerator()
        {
            // Each enumeration rescans, so it sees the current filter. Count is passed by value,
            // so later rescans do not change an enumerator already returned.
            RescanCrossSectionSets();

            return new CrossSectionSetCollectionEnum(this.Count);
        }//-----------GetEnumerator(.)

        /// <summary>
        /// Running the constructor here does a first unfiltered scan before Instance is first read.
        /// </summary>
        private static readonly CrossSectionSetCollection _Instance = new CrossSectionSetCollection();

        private int Count;

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Error.CheckStandard(MarshalMethods.Module1.scadSDK_xsectionSetsFree());
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

    };

}
