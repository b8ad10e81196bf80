/*
 * Places one IGirder in a girder range. It records spacing to the next girder at the begin and
 * end, end offsets, haunch dimensions as an ICoord and an integer position. A RealGirder accessor
 * and SelectAll are also present.
 */
using System.Runtime.InteropServices;

namespace JalnoVio.DAL
{
    public interface IGirderItem : ILeapComp
    {
        IGirder Girder();
        void Girder(IGirder pGirder);
        /// <summary>
        /// Each spacing has its own MeasureTypes value, so begin and end spacing can be given in
        /// different coordinate systems.
        /// </summary>
        double BegSpacingToNext();
        void BegSpacingToNext(double a);
        MeasureTypes BegSpacingToNextCoordSystem();
        void BegSpacingToNextCoordSystem(MeasureTypes system);
        double EndSpacingToNext();
        void EndSpacingToNext(double a);
        MeasureTypes EndSpacingToNextCoordSystem();
        void EndSpacingToNextCoordSystem(MeasureTypes system);
        /// <summary>
        /// Begin and end offsets have no coordinate-system setting, unlike the spacings.
        /// </summary>
        double BegOffset();
        void BegOffset(double a);
        double EndOffset();
        void EndOffset(double a);
        /// <summary>
        /// Haunch dimensions are passed as one ICoord object.
        /// </summary>
        ICoord HaunchDim();
        void HaunchDim(ICoord pDim);
        /// <summary>
        /// Position is a plain int held on the item, separate from its place in IGirderList.
        /// </summary>
        int Position();
        void Position(int pos);

        IGirder RealGirder();
        void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);
    }
}
