/*
 * Declares a COM interop interface, matched by its GUID, with one command method called through
 * dispatch.
 */
using System.Runtime.InteropServices;

namespace mshtml
{
    [ComImport, TypeIdentifier, Guid("332C4425-26CB-11D0-B483-00C04FD90119")]
    public interface IHTMLDocument2 : IHTMLDocument
    {
        /// <summary>
        /// If omitted, showUI becomes false; value marshals as a VARIANT.
        /// </summary>
        [DispId(0x429)]
        bool execCommand([In, MarshalAs(UnmanagedType.BStr)] string cmdID, [In, Optional, DefaultParameterValue(false)] bool showUI, [In, Optional, MarshalAs(UnmanagedType.Struct)] object value);
    }
}
