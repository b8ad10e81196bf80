/*
 * Holds a list of surfaces that UpdateSurfaces fills during construction, enumerates that list,
 * and sets the native active surface. Two static helpers pass file names to native code as
 * unmanaged UTF-16 strings. One imports LandXML with a feature seed name; the other reads a
 * surface file's format version. SdkManager.Surfaces builds a new instance on every read, so each
 * read constructs and fills a fresh list.
 */
using System;
using System.Collections.Generic;
using Bentley.InRoads.Sdk.Common;
using System.Collections;
using System.Runtime.InteropServices;

namespace Bentley.InRoads.Sdk.Dtm
{
    public partial class SurfaceCollection : IEnumerable
    {
        List<Surface> Surfaces;

        internal SurfaceCollection()
        {
            Surfaces = new List<Surface>();
            // The list is filled here, before any enumeration can happen.
            UpdateSurfaces();
        }

        /// <summary>
        /// Write-only, with no getter. The value's UnmanagedPointer supplies the native surface
        /// handle.
        /// </summary>
        public unsafe Surface Active
        {
            set
            {
                Error.CheckStandard(Module1.scadSDK_dtmSetActiveSurface(value.UnmanagedPointer));
            }
        }

        public virtual IEnumerator GetEnumerator()
        {
            return this.Surfaces.GetEnumerator();
        }

        public unsafe static void ImportLandXml(string filename, string featureSeedName)
        {
            IntPtr pFilename = Marshal.StringToHGlobalUni(filename);
            char* pFilenameChar = (char*)pFilename.ToPointer();

            IntPtr pFeatureSeedName = Marshal.StringToHGlobalUni(featureSeedName);
            char* pFeatureSeedNameChar = (char*)pFeatureSeedName.ToPointer();

            // Both strings are freed before the status is examined, so the buffers are released
            // whether or not the import succeeds.
            int status = Module1.scadSDK_LandXMLToInRoads(pFilenameChar, pFeatureSeedNameChar);

            Marshal.FreeHGlobal(pFilename);
            Marshal.FreeHGlobal(pFeatureSeedName);

            // Only a status of 1 counts as failure, and it raises an Exception with no message;
            // any other value returns normally.
            if (status == 1)
            {
                throw new Exception();
            }
        }

        public enum FileVersion
        {
            Unknown = 0,
            Unsupported = 1,
            Version7x = 2,
            Version80to81 = 3,
            Version82to84 = 4,
            Version85 = 5,
            Version87to811 = 6,
        }

        /// <summary>
        /// Unlike the project version check, this does not first test that the file exists. The
        /// native enum is cast directly, so its numbers must match this one: for example, a native
        /// 5 maps to Version85.
        /// </summary>
        public unsafe static FileVersion GetFileVersion(string filename)
        {
            IntPtr ip = Marshal.StringToHGlobalUni(filename);
            DtmFileVersion.DtmFileVersionEnum version = Module1.scadSDK_dtmGetFileVersion((char*)ip.ToPointer());
            Marshal.FreeHGlobal(ip);
            return (FileVersion)version;
        }
    }
}
