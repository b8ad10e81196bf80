using System;
using System.Runtime.InteropServices;

namespace JalnoVio.DAL_Imp
{
	/// <summary>
	/// The native window handle type of the Win32 headers, as the C++/CLI module saw it.
	/// </summary>
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct HWND__
	{
		public int unused;
	}

	/// <summary>
	/// The module's native imports: user32's SendMessageW, which DAL_XML uses to tell the host
	/// window that the watched file was reloaded.
	/// </summary>
	internal static unsafe class Module1
	{
		[DllImport("user32.dll")]
		internal static extern nint SendMessageW(HWND__* hWnd, uint Msg, nuint wParam, nint lParam);
	}
}
