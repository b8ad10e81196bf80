/*
 * Extends IElementLoad with one member, SelectAll, whose bool parameter is marshaled as a single
 * byte.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVio.DAL
{
    [
        ComVisible(true),
        Guid("A9DBF58F-4159-42BF-94B8-9107473A1797"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface ICubicSplineEL : IElementLoad
    {
        [DispId(20)]
        void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF);
    };
}
