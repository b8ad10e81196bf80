using System;
using System.Runtime.InteropServices;

namespace JalnoVio.DAL
{
    /// <summary>
    /// Length runs along the skew and width perpendicular to it, so they are not interchangeable
    /// when the skew is nonzero.
    /// </summary>
    [
        ComVisible(true),
        Guid("C8EE7F33-69BB-4c9b-A80F-3B76DF9802A3"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface ICrashWall : ICompWithDim
    {
		// length of crash wall along skew
		[DispId(100)]
        double Length();
		[DispId(101)]
		void Length(double length);

		// width of crash wall perpendicular to skew
		[DispId(102)]
        double Width();
		[DispId(103)]
		void Width(double width);

		// plan radius of crash wall
		[DispId(104)]
        double Radius();
		[DispId(105)]
		void Radius(double radius);

		// thickness of crash wall
		[DispId(106)]
        double Thickness();
		[DispId(107)]
		void Thickness(double thickness);

		/// <summary>
		/// Keep DispId 20 fixed; late-bound callers invoke SelectAll by this number.
		/// </summary>
		[DispId(20)]
        void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF);
    }
};
