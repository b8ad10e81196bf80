/*
 * Adds operations and related collections to a horizontal alignment, each forwarding to the native
 * COGO library through the alignment's unmanaged pointer. The vertical and cant collections also
 * take the project pointer, while the event buffer and station equations take only the alignment.
 * Every property get builds a new wrapper object around the same native data instead of returning
 * a stored one.
 */
using Bentley.InRoads.Sdk.Common;

namespace Bentley.InRoads.Sdk.Cogo
{
    public partial class HorizontalAlignment : Alignment
    {
        public unsafe void SetInitialStationing(double startStation)
        {
            Error.CheckStandard(NativeMethods.scadSDK_cogoSetInitialStationing(UnmanagedPointer, startStation));
        }

        public unsafe VerticalAlignmentCollection VerticalAlignments
        {
            get { return new VerticalAlignmentCollection(UnmanagedProjectPointer, UnmanagedPointer); }
        }

        public unsafe HorizontalEventBuffer EventBuffer
        {
            get { return new HorizontalEventBuffer(UnmanagedPointer); }
        }

        public unsafe CantAlignmentCollection CantAlignments
        {
            get { return new CantAlignmentCollection(UnmanagedProjectPointer, UnmanagedPointer); }
        }

        public unsafe StationEquationCollection StationEquations
        {
            get
            {
                return new StationEquationCollection(UnmanagedPointer);
            }
        }

        /// <summary>
        /// This call needs the project pointer as well as the alignment; the six numbers go across
        /// in the order given, with scale factors for x and z only.
        /// </summary>
        public unsafe void Transform(double rotationAngle, double xTranslation, double yTranslation, double zTranslation, double xScale, double zScale)
        {
            NativeMethods.scadSDK_cogoTransformHorizontalAlignment(UnmanagedProjectPointer, UnmanagedPointer, rotationAngle, xTranslation, yTranslation, zTranslation, xScale, zScale);

        }

        /// <summary>
        /// Works in place on the native alignment and returns nothing, so a failure shows only
        /// through CheckStandard; Transpose below follows the same pattern.
        /// </summary>
        public unsafe void FixDiscontinuities()
        {
            Error.CheckStandard(NativeMethods.scadSDK_cogoFixDiscontinuities(UnmanagedPointer));
        }


        public unsafe void Transpose()
        {
            Error.CheckStandard(NativeMethods.scadSDK_cogoAlignmentTranspose(UnmanagedPointer));
        }
    }
}
