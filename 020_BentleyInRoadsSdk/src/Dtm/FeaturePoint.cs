/*
 * Addresses one point of a native feature by the feature handle plus the point's position in that
 * feature. Move and the discontinuity flag each call the native feature functions with that handle
 * and index, and route the status through Error.
 */
using System;
using System.Runtime.InteropServices;
using Bentley.InRoads.Sdk.Common;

namespace Bentley.InRoads.Sdk.Dtm
{
    public class FeaturePoint
    {
        private int InternalIndex;

        private unsafe void* Handle;

        public unsafe void Move(double deltaX, double deltaY, double deltaZ)
        {
            int index = InternalIndex;
            // Count 1 limits the move to this single point, shifting it by the three deltas.
            Error.CheckStandard(NativeMethods.scadSDK_ftrMovePoints(Handle, index, 1, deltaX, deltaY, deltaZ));
        }

        public unsafe bool IsDiscontinuous
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                int index = InternalIndex;
                return Error.CheckBool(NativeMethods.scadSDK_ftrIsDiscontinuity(Handle, index));
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // The native setter takes an int, so true becomes 1 and false becomes 0; the
                // getter relies on CheckBool, where any status other than 1 or 0 goes to Throw.
                int boolean = (value ? 1 : 0);
                int index = InternalIndex;
                Error.CheckStandard(NativeMethods.scadSDK_ftrSetDiscontinuity(Handle, index, boolean));
            }
        }

        internal unsafe FeaturePoint(void* featureHandle, int index)
        {
            Handle = featureHandle;
            InternalIndex = index;
        }

        /// <summary>
        /// The internal setters let the owner point this wrapper at another feature or position
        /// without creating a new object.
        /// </summary>
        internal unsafe void* UnmanagedPointer
        {
            get { return Handle; }

            set { Handle = value; }
        }

        internal int Index
        {
            get { return InternalIndex; }

            set { InternalIndex = value; }
        }
    }
}
