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
        Guid("875a0394-3f59-4ad1-9b5c-189a7ae8e7a7"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface IConMomentEL : IElementLoad
    {
        [DispId(20)]
        void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF);
    };
}
