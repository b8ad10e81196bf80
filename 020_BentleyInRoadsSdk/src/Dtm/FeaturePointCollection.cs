/*
 * Serves as both sequence and cursor over the points of one native feature, identified by its
 * handle. MoveNext asks the native library for the point count on every call, so points added or
 * removed during a loop are seen at once. Current, CurrentPoint, Remove and Clear all act at, or
 * starting from, the cursor position held in Index.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Bentley.InRoads.Sdk.Common;

namespace Bentley.InRoads.Sdk.Dtm
{
    public class FeaturePointCollection : IEnumerable, IEnumerator
    {
        private int Index;

        private unsafe void* UnmanagedPointer;

        public virtual IEnumerator GetEnumerator()
        {
            // Starts before the first point, so the first MoveNext moves to index 0.
            Index = -1;
            return this;
        }

        public virtual unsafe Object Current
        {
            get { return new FeaturePoint(UnmanagedPointer, Index); }
        }

        public virtual void Reset()
        {
            Index = 0;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool MoveNext()
        {
            int count = NativeMethods.scadSDK_ftrGetPointCount(UnmanagedPointer);

            // With 3 points, Index goes from -1 to 0, 1 and 2, then stops at 2; with 0 points, -1
            // < -1 fails at once and nothing is yielded.
            if (Index < (count - 1) )
            {
                ++Index;
                return true;
            }

            return false;
        }

        /// <summary>Returns the current point in the collection.</summary>
        public unsafe FeaturePoint CurrentPoint
        {
            // Each read returns a new wrapper over the same handle and index, so the wrapper does
            // not follow later cursor moves.
            get { return new FeaturePoint(UnmanagedPointer, Index); }
        }

        /// <summary>Removes the current point from the collection.</summary>
        public unsafe void Remove()
        {
            Error.CheckStandard(NativeMethods.scadSDK_ftrRemovePoints(UnmanagedPointer, Index, 1));

            Reset();
        }

        /// <summary>Removes all the points from the collection.</summary>
        public unsafe void Clear()
        {
            // The count is read right before the removal, so the call covers every point present
            // at that moment.
            int count = NativeMethods.scadSDK_ftrGetPointCount(UnmanagedPointer);

            Error.CheckStandard(NativeMethods.scadSDK_ftrRemovePoints(UnmanagedPointer, 0, count));

            Reset();
        }

        /// <summary>Gets the count of points.</summary>
        public unsafe int Count
        {
            get { return NativeMethods.scadSDK_ftrGetPointCount(UnmanagedPointer); }
        }

        internal unsafe FeaturePointCollection(void* featureHandle)
        {
            UnmanagedPointer = featureHandle;

            Reset();
        }
    }
}
