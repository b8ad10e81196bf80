/*
 * Declares a dual COM interface for a connection that extends ILeapComp. It has getter and setter
 * pairs for a type string, a stiffness array, a bearing layout list and an origin offset, plus
 * SelectAll.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVio.DAL
{
    [
        ComVisible(true),
        Guid("e57dae84-cf8c-4827-9565-308944336fb5"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface IConnection : ILeapComp
    {
        #region properties
		[DispId(100)]
        string ConnType();
		[DispId(101)]
		void ConnType(string conn);

		/// <summary>
		/// Stiffness crosses COM as a double array, and the interface fixes no length for it.
		/// </summary>
		[DispId(102)]
        double[] Stiffness();
		[DispId(103)]
		void Stiffness(double[] stiff);

        [DispId(104)]
        IBearingLayoutList BearingLayoutList();
        [DispId(105)]
        void BearingLayoutList(IBearingLayoutList pBearLayoutList);

        [DispId(106)]
        IOriginOffset ConnOffset();
        [DispId(107)]
        void ConnOffset(IOriginOffset pOrigOffset);
        #endregion

        [DispId(20)]
        void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF);
    };
}
