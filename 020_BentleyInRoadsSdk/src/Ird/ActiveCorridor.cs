/*
 * Gives access to the active corridor. Two methods build point and super-section collections. Two
 * others register controls: they copy point names into unmanaged UTF-16 strings and pass them to
 * the corridor library with stations, offsets and native pointers. A failing status from those
 * calls reaches CheckStandard.
 */
using System;
using System.Runtime.InteropServices;
using Bentley.InRoads.Sdk.Cogo;
using Bentley.InRoads.Sdk.Common;

namespace Bentley.InRoads.Sdk.Ird
{
    public class ActiveCorridor
    {
        public unsafe TopCrossSectionPointCollection GetTopCrossSectionPointsAtStation(double dStation)
        {


            // Only the station is passed, so the collection gets nothing from this instance.
            return new TopCrossSectionPointCollection(dStation);
        }


        public unsafe SuperSectionCollection GetSuperSections()
        {
            return new SuperSectionCollection();
        }


        public unsafe void AddSuperElevationControl(string superedPoint, string pivotPoint, void* controlLine, double dStartStation, double dStopStation)
        {

            IntPtr superedpoint = Marshal.StringToHGlobalUni(superedPoint);
            void* pSuperedpoint = superedpoint.ToPointer();


            IntPtr pivotpoint = Marshal.StringToHGlobalUni(pivotPoint);
            char* pPivotpoint = (char*)pivotpoint.ToPointer();


            // The control line goes through unchanged as a raw pointer, followed by the start and
            // stop stations in that order.
            Error.CheckStandard(NativeMethods.scadSDK_irdAddSuperElevationControl((char*)pSuperedpoint, pPivotpoint, controlLine, dStartStation, dStopStation));



        }


        public unsafe void AddHorizontalAlignmentControl(string point, HorizontalAlignment alg, double dStartStation, double dStopStation, double dStartOffset, double dStopOffset)
        {
            IntPtr HorizAlignPoint = Marshal.StringToHGlobalUni(point);

            // The alignment is passed by its unmanaged pointer, so a null alg throws
            // NullReferenceException before the native call is made.
            Error.CheckStandard(NativeMethods.scadSDK_irdAddHorizontalAlignmentControl( (char*)HorizAlignPoint.ToPointer(), alg.UnmanagedPointer, dStartStation, dStopStation, dStartOffset, dStopOffset));
        }



        // end of class
    }
}
