/*
 * Reports counts for one triangulated surface, each property passing one member of the totals-type
 * enum to GetValue. Every count comes as an active and a deleted pair: triangles, six kinds of
 * point and five kinds of feature, twenty-four properties in all. No value is kept between reads,
 * so each property access goes through GetValue again.
 */
using Bentley.InRoads.Sdk.Dtm;

namespace Bentley.InRoads.Sdk.Dtm
{
    public partial class SurfaceTotals
    {
        /// <summary>
        /// The surface these totals describe; the constructor stores it and UnmanagedPointer
        /// returns it unchanged.
        /// </summary>
        private unsafe CIVdtmsrf* SurfacePointer;

        /// <summary>
        /// Active and deleted triangle counts are read as two separate totals, each with its own
        /// enum member.
        /// </summary>
        public int ActiveTriangles
        {
            get { return GetValue(TcivdtmsrfTotalsType.activeTriangleTotal); }
        }

        public int DeletedTriangles
        {
            get { return GetValue(TcivdtmsrfTotalsType.deletedTriangleTotal); }
        }

        /// <summary>
        /// The point totals follow, with one active and one deleted property for each of random,
        /// break, inferred, contour, interior and exterior points.
        /// </summary>
        public int ActiveRandomPoints
        {
            get { return GetValue(TcivdtmsrfTotalsType.activeRndPntTotal); }
        }

        public int DeletedRandomPoints
        {
            get { return GetValue(TcivdtmsrfTotalsType.deletedRndPntTotal); }
        }

        public int ActiveBreakPoints
        {
            get { return GetValue(TcivdtmsrfTotalsType.activeBkPntTotal); }
        }

        public int DeletedBreakPoints
        {
            get { return GetValue(TcivdtmsrfTotalsType.deletedBkPntTotal); }
        }

        public int ActiveInferredPoints
        {
            get { return GetValue(TcivdtmsrfTotalsType.activeInfPntTotal); }
        }

        public int DeletedInferredPoints
        {
            get { return GetValue(TcivdtmsrfTotalsType.deletedInfPntTotal); }
        }

        public int ActiveContourPoints
        {
            get { return GetValue(TcivdtmsrfTotalsType.activeCntrPntTotal); }
        }

        public int DeletedContourPoints
        {
            get { return GetValue(TcivdtmsrfTotalsType.deletedCntrPntTotal); }
        }

        public int ActiveInteriorPoints
        {
            get { return GetValue(TcivdtmsrfTotalsType.activeIntrPntTotal); }
        }

        public int DeletedInteriorPoints
        {
            get { return GetValue(TcivdtmsrfTotalsType.deletedIntrPntTotal); }
        }

        public int ActiveExteriorPoints
        {
            get { return GetValue(TcivdtmsrfTotalsType.activeExtrPntTotal); }
        }

        public int DeletedExteriorPoints
        {
            get { return GetValue(TcivdtmsrfTotalsType.deletedExtrPntTotal); }
        }

        /// <summary>
        /// The feature totals cover random, break, contour, interior and exterior features; unlike
        /// the point totals, there is no inferred pair.
        /// </summary>
        public int ActiveRandomFeatures
        {
            get { return GetValue(TcivdtmsrfTotalsType.activeRndFtrTotal); }
        }

        public int DeletedRandomFeatures
        {
            get { return GetValue(TcivdtmsrfTotalsType.deletedRndFtrTotal); }
        }

        public int ActiveBreakFeatures
        {
            get { return GetValue(TcivdtmsrfTotalsType.activeBkFtrTotal); }
        }

        public int DeletedBreakFeatures
        {
            get { return GetValue(TcivdtmsrfTotalsType.deletedBkFtrTotal); }
        }

        public int ActiveContourFeatures
        {
            get { return GetValue(TcivdtmsrfTotalsType.activeCntrFtrTotal); }
        }

        public int DeletedContourFeatures
        {
            get { return GetValue(TcivdtmsrfTotalsType.deletedCntrFtrTotal); }
        }

        public int ActiveInteriorFeatures
        {
            get { return GetValue(TcivdtmsrfTotalsType.activeIntrFtrTotal); }
        }

        public int DeletedInteriorFeatures
        {
            get { return GetValue(TcivdtmsrfTotalsType.deletedIntrFtrTotal); }
        }

        public int ActiveExteriorFeatures
        {
            get { return GetValue(TcivdtmsrfTotalsType.activeExtrFtrTotal); }
        }

        public int DeletedExteriorFeatures
        {
            get { return GetValue(TcivdtmsrfTotalsType.deletedExtrFtrTotal); }
        }

        /// <summary>
        /// Only internal code can build totals, and it must supply a surface pointer it already
        /// holds.
        /// </summary>
        internal unsafe SurfaceTotals(CIVdtmsrf* surface)
        {
            SurfacePointer = surface;
        }

        /// <summary>
        /// Hands the stored surface pointer back to other SDK code so it can make further native
        /// calls on the same surface.
        /// </summary>
        internal unsafe CIVdtmsrf* UnmanagedPointer
        {
            get { return SurfacePointer; }
        }
    }
}
