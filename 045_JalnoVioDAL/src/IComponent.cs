/*
 * Declares a dual COM interface for a structure component that extends ILeapComp. It pairs a
 * getter and a setter under one method name for the in and out interval stages and for the list of
 * calculation POIs. Each member has its own DispId, so late-bound callers can reach either
 * overload.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalnoVio.DAL
{
    [
        Guid("D2D31A44-75AA-475b-B9C0-A4B7FCED6273"),
        InterfaceType(ComInterfaceType.InterfaceIsDual),
        ComVisible(true)
    ]
    public interface IComponent : ILeapComp
    {
        [
            DispId(100),
            Description("Interval In stage")
        ]
        int IntervalIn();

        [DispId(101)]
        void IntervalIn(int interval);

        [
            DispId(102),
            Description("Interval Out stage")
        ]
        int IntervalOut();

        [DispId(103)]
        void IntervalOut(int interval);

        [
            DispId(104),
            Description("Collection of calculation POIs for this structure component")
        ]
        ICompPOIList CompPOIList();

        [DispId(105)]
        void CompPOIList(ICompPOIList pPOIList);

        /// <summary>
        /// Shares its description text with CompPOIList but has DispId 106 and no matching setter;
        /// DeleteAllPOIs follows at 107.
        /// </summary>
        [
            DispId(106),
            Description("Collection of calculation POIs for this structure component")
        ]
        ICompPOIList RealCompPOIList();
        [DispId(107)]
        void DeleteAllPOIs();
    };
}
