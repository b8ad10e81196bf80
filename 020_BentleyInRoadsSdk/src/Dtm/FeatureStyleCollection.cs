/*
 * Serves as both sequence and cursor over the style names of one native feature. Unlike the point
 * collection, it caches the style count, refreshing it in Reset, Add and Clear. MoveNext compares
 * the cursor against that cached value. RemoveCurrent and CurrentString act at the cursor
 * position.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Bentley.InRoads.Sdk.Common;

namespace Bentley.InRoads.Sdk.Dtm
{
    public partial class FeatureStyleCollection : IEnumerable, IEnumerator
    {
        private int Index;

        private int Count;

        private unsafe void* UnmanagedPointer;

        public virtual IEnumerator GetEnumerator()
        {
            Reset();
            return this;
        }

        public virtual unsafe void Reset()
        {
            Index = -1;
            // Count is cached here and used by MoveNext and Clear; a style added by other code is
            // not seen until the next refresh.
            Count = NativeMethods.scadSDK_ftrGetStyleCount(UnmanagedPointer);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool MoveNext()
        {
            if (Index < Count - 1)
            {
                ++Index;
                return true;
            }

            return false;
        }

        public unsafe void Add(string name)
        {
            char* wsName = (char*)Marshal.StringToHGlobalUni(name).ToPointer();
            
            int status = NativeMethods.scadSDK_ftrAddStyle(UnmanagedPointer, wsName);
            
            // The buffer is freed before the status is checked, so it is released even when
            // CheckStandard throws.
            Marshal.FreeHGlobal(new IntPtr(wsName));

            // Refreshed before the status check, so the cached count matches the native list even
            // after a failed add.
            Count = NativeMethods.scadSDK_ftrGetStyleCount(UnmanagedPointer);
            
            Error.CheckStandard(status);
        }

        public unsafe void RemoveCurrent()
        {
            Error.CheckStandard(NativeMethods.scadSDK_ftrRemoveStyles(UnmanagedPointer, Index, 1));

            // Reset puts the cursor back before the first style and recounts, so enumeration
            // restarts after a removal.
            Reset();
        }

        public unsafe void Clear()
        {
            Error.CheckStandard(NativeMethods.scadSDK_ftrRemoveStyles(UnmanagedPointer, 0, Count));

            Count = NativeMethods.scadSDK_ftrGetStyleCount(UnmanagedPointer);
        }

        /// <summary>Sets the name of the current DTM feature style.</summary>
        public unsafe string CurrentString
        {
            set
            {
                char* wsStrBuffer = (char*)Marshal.StringToHGlobalUni(value).ToPointer();

                // Writes at the cursor position, so a MoveNext must already have placed Index on a
                // style.
                int status = NativeMethods.scadSDK_ftrSetStyle(UnmanagedPointer, Index, wsStrBuffer);

                Marshal.FreeHGlobal(new IntPtr(wsStrBuffer));

                Error.CheckStandard(status);
            }
        }

        internal unsafe FeatureStyleCollection(void* featureHandle)
        {
            UnmanagedPointer = featureHandle;

            Reset();
        }
    }
}
