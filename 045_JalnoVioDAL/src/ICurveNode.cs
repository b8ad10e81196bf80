/*
 * Declares a dual COM interface for a curve node that extends ILeapComp. It has getter and setter
 * pairs for BCalg, ECalg and ReqRad as doubles, PI, BC and EC as ICoord points, and an IArc.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVio.DAL
{
    [
        ComVisible(true),
        Guid("75452550-829c-4d64-9e1f-7867f21ae737"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface ICurveNode : ILeapComp
    {
		[DispId(100)]
        double BCalg();
		[DispId(101)]
		void BCalg(double a);

		[DispId(102)]
        double ECalg();
		[DispId(103)]
		void ECalg(double a);

		[DispId(104)]
        double ReqRad();
		[DispId(105)]
		void ReqRad(double a);

		[DispId(106)]
        ICoord PI();
		[DispId(107)]
		void PI(ICoord a);

		[DispId(108)]
        ICoord BC();
		[DispId(109)]
		void BC(ICoord a);

		[DispId(110)]
        ICoord EC();
		[DispId(111)]
		void EC(ICoord a);

		[DispId(112)]
        IArc Arc();
		[DispId(113)]
		void Arc(IArc a);
    };
}
