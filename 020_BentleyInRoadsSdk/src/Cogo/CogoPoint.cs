/*
 * Exposes the native element behind a COGO point as an IntPtr, so callers can hold it without
 * writing unsafe code.
 */
using System;
using Bentley.InRoads.Sdk.Common;

namespace Bentley.InRoads.Sdk.Cogo
{
    public partial class CogoPoint : AlignmentElement
    {
        public unsafe IntPtr GetUnmanagedPointer()
        {
           return new IntPtr(UnmanagedPointer);
        }

        internal unsafe CogoPoint(ALGele* pointer) : base(pointer) { }
    }
}
