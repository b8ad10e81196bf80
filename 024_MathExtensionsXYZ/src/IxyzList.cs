/*
 * Defines a dual COM interface for a collection of Ixyz points that can be added by coordinates or
 * as a point, then read by index and counted.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace MathExtensions.XYZ
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("3ABEA7C2-AC59-475A-AE98-8C6F4E31F538")]
    public interface IxyzList
    {
        [DispId(1)]
        void Add(double x, double y, double z);
        [DispId(2)]
        void Add(double x, double y);
        [DispId(3)]
        void Add(Ixyz Point);
        [DispId(4)]
        Ixyz this[int index] { get; }
        [DispId(5)]
        int Count { get; }
        /// <summary>
        /// Kept out of COM because a generic List enumerator type cannot be exposed to COM clients.
        /// </summary>
        [ComVisible(false)]
        List<Ixyz>.Enumerator GetEnumarator();
    }
}
