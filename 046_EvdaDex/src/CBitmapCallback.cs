/*
 * Holds a native-sized handle given at construction and returns it unchanged from Handle; nothing
 * in this class reassigns it.
 */
using ConnectionVisualization;
using System;

namespace EvdaDex
{
    class CBitmapCallback : IBitmapCallback
    {
        nint mHandle;

        public CBitmapCallback(nint _handle)
        {
            mHandle = _handle;
        }

        public nint Handle
        {
            get
            {
                return mHandle;
            }
        }
    }
}
