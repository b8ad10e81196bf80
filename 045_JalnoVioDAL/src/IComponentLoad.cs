/*
 * Declares two dual COM interfaces. IComponentLoad holds an element load item list.
 * IComponentLoadList is a collection of such loads, reached by position or by ID, with separate
 * real lookups and with deletion and update. Both carry SelectAll, whose bool parameter is
 * marshaled as a single byte.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVio.DAL
{
    [
        Guid("78443C0B-D637-4E49-BA24-B45DA5A1419B"),
        InterfaceType(ComInterfaceType.InterfaceIsDual),
        ComVisible(true)
    ]

    public interface IComponentLoad : ICompWithoutDim
    {

        [DispId(10)]
        IElementLoadItemList ElementLoadItemList();
        [DispId(11)]
        void ElementLoadItemList(IElementLoadItemList pElementLoadItemList);

        /// <summary>
        /// UnmanagedType.U1 marshals the bool as one byte, so native callers must pass a one-byte
        /// value.
        /// </summary>
        [DispId(20)]
        void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF);
    };

    [
        Guid("DF6336AE-D619-41dc-9188-B8BD561749C1"),
        InterfaceType(ComInterfaceType.InterfaceIsDual),
        ComVisible(true)
    ]
    public interface IComponentLoadList : ILeapComp
    {
        // Get the number of Component Loads
        [DispId(100)]
        int NumberOfComponentLoads();

        // Add a Component Load
        [DispId(101)]
        int Add(IComponentLoad pComponentLoad);

        // Retrieve a Component Load
        [DispId(102)]
        IComponentLoad GetByPos(int pos);

        [DispId(103)]
        IComponentLoad GetByID(int ID);

        // Get real Component Loads
        [DispId(104)]
        IComponentLoad GetRealByPos(int pos);

        [DispId(105)]
        IComponentLoad GetRealByID(int ID);

        // Delete a Component Load
        [DispId(106)]
        void DeleteByPos(int pos);

        [DispId(107)]
        void DeleteByID(int ID);

        // Update Component Loads
        [DispId(108)]
        void Update(IComponentLoad pComponentLoad);

        /// <summary>
        /// SelectAll keeps DispId 20, below the list's 100 to 108 range and equal to the DispId it
        /// has on IComponentLoad.
        /// </summary>
        [DispId(20)]
        void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF);
    };
}
