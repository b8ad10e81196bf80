/*
 * Wraps a native alignment as an enumerable buffer of COGO points. GetEnumerator hands the stored
 * alignment pointer to an AlignmentEnumerator. DeletePointByName goes straight to the native
 * library by point and project name. The project pointer is kept only for internal callers.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Bentley.InRoads.Sdk.Common;

namespace Bentley.InRoads.Sdk.Cogo
{
 

    public partial class CogoPointBuffer : IEnumerable
    {
         private unsafe ALGalign* Alignment;


         public unsafe void DeletePointByName(string name, string projectName)
         {
            // Both names are copied into unmanaged UTF-16 buffers, and the finally block frees
            // them whether or not CheckStandard throws.
            IntPtr wcName = Marshal.StringToHGlobalUni(name);
            void* pWcName = wcName.ToPointer();
            IntPtr wcProjectName = Marshal.StringToHGlobalUni(projectName);
             char* pWcProjectName = (char*)wcProjectName.ToPointer();
            try
            {
                Error.CheckStandard(NativeMethods.scadSDK_cogoDeleteCogoPointByName((char*)pWcName, pWcProjectName));
            }
            finally
            {
                Marshal.FreeHGlobal(wcName);
                Marshal.FreeHGlobal(wcProjectName);
            }
         }


         public virtual unsafe IEnumerator GetEnumerator()
         {
             return new AlignmentEnumerator(Alignment);
         }

         private unsafe ALGproject* ProjectPointer;
         internal unsafe ALGproject* UnmanagedProjectPointer
         {
             get { return ProjectPointer; }
         }


    }
}
