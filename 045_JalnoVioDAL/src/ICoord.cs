/*
 * Declares a dual COM interface for a coordinate that extends ILeapComp. It has getter and setter
 * pairs for X, Y, Z and a string ID on DispIds 100 to 107.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVio.DAL
{
    [
        ComVisible(true),
        Guid("BC06603E-9266-4380-8EA4-4DAF0ACE58ED"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface ICoord : ILeapComp
    {
		[DispId(100)]
        double X();
		[DispId(101)]
		void X(double a);

		[DispId(102)]
        double Y();
		[DispId(103)]
		void Y(double a);

		[DispId(104)]
        double Z();
		[DispId(105)]
		void Z(double a);

        [DispId(106)]
        string ID();
        [DispId(107)]
        void ID(string s);

    }
};
