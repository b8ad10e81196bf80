/*
 * Declares fixed-size value types for blocks of native memory with set byte sizes, plus an empty
 * ILogger type that the context's logger pointer targets. Warning 1591 (missing XML comment) is
 * off until the end.
 */
#pragma warning disable 1591

/// <summary>
/// Size sets the struct at 36 bytes; the single long covers only the first 8, and the layout pads
/// the rest.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 36)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct NativeBlock36
{
    private long data;
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 66)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct NativeBlock66
{
    private long data;
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 76)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct NativeBlock76
{
    private long data;
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct NativeBlock8
{
    /// <summary>
    /// Here Size equals the long's 8 bytes, so the field fills the block exactly.
    /// </summary>
    private long data;
}


/// <summary>
/// The native logger class (C++) that the provider context points to; its layout is the native library's.
/// </summary>
[System.Runtime.CompilerServices.NativeCppClass]
internal struct ILogger
{
}

#pragma warning restore 1591
