/*
 * Declares the GDI calls and native structures that build an offscreen drawing surface.
 * CreateCompatibleDC makes a memory device context, and CreateDIBSection allocates a bitmap whose
 * pixel memory comes back through ppvBits. SelectObject puts that bitmap into the context, and
 * ChoosePixelFormat followed by SetPixelFormat gives it an OpenGL-capable format. The structs use
 * sequential layout, so field order and types must stay as declared for the native side to read
 * them; DeleteObject and DeleteDC release the bitmap and the context.
 */
using System;
using System.Runtime.InteropServices;

namespace EvdaDex
{
    /// <summary>
    /// The GDI functions and structures the offscreen renderer calls: a memory device context with a
    /// DIB section selected into it, and the pixel format that lets OpenGL draw into that bitmap.
    /// Windows only (gdi32).
    /// </summary>
    internal static class Win32APIDefs
    {
        /// <summary>
        /// These flags are OR-ed into PIXELFORMATDESCRIPTOR.dwFlags. Drawing into a DIB needs
        /// PFD_DRAW_TO_BITMAP, not a window flag.
        /// </summary>
        public const uint PFD_DRAW_TO_BITMAP = 0x00000008;
        public const uint PFD_SUPPORT_GDI = 0x00000010;
        public const uint PFD_SUPPORT_OPENGL = 0x00000020;

        public enum BitmapCompressionMode : uint
        {
            BI_RGB = 0,
        }

        public enum DIB_Color_Mode : uint
        {
            DIB_RGB_COLORS = 0,
        }

        public enum PixelType : byte
        {
            PFD_TYPE_RGBA = 0,
        }

        public enum LayerType : byte
        {
            PFD_MAIN_PLANE = 0,
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct BITMAPINFOHEADER
        {
            /// <summary>
            /// Must be set to the marshalled size of this struct, 40 bytes, before the call.
            /// </summary>
            public uint biSize;
            public int biWidth;
            /// <summary>
            /// A positive height gives a bottom-up bitmap and a negative one a top-down bitmap.
            /// </summary>
            public int biHeight;
            public short biPlanes;
            public short biBitCount;
            public uint biCompression;
            public uint biSizeImage;
            public int biXPelsPerMeter;
            public int biYPelsPerMeter;
            public uint biClrUsed;
            public uint biClrImportant;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct BITMAPINFO
        {
            public BITMAPINFOHEADER bmiHeader;
            /// <summary>
            /// Holds one 32-bit slot for the first colour table entry. With BI_RGB at 24 or 32 bits
            /// per pixel, no table is read.
            /// </summary>
            public uint bmiColors;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct PIXELFORMATDESCRIPTOR
        {
            /// <summary>
            /// nSize takes the struct's marshalled size of 40, and nVersion takes 1.
            /// </summary>
            public ushort nSize;
            public ushort nVersion;
            public uint dwFlags;
            public byte iPixelType;
            public byte cColorBits;
            public byte cRedBits;
            public byte cRedShift;
            public byte cGreenBits;
            public byte cGreenShift;
            public byte cBlueBits;
            public byte cBlueShift;
            public byte cAlphaBits;
            public byte cAlphaShift;
            public byte cAccumBits;
            public byte cAccumRedBits;
            public byte cAccumGreenBits;
            public byte cAccumBlueBits;
            public byte cAccumAlphaBits;
            public byte cDepthBits;
            public byte cStencilBits;
            public byte cAuxBuffers;
            public byte iLayerType;
            public byte bReserved;
            public uint dwLayerMask;
            public uint dwVisibleMask;
            public uint dwDamageMask;
        }

        [DllImport("gdi32.dll")] public static extern IntPtr CreateCompatibleDC(IntPtr hdc);
        /// <summary>
        /// ppvBits receives the pixel memory, which stays valid until DeleteObject is called on the
        /// returned bitmap.
        /// </summary>
        [DllImport("gdi32.dll")] public static extern IntPtr CreateDIBSection(IntPtr hdc, ref BITMAPINFO pbmi, uint usage, out IntPtr ppvBits, IntPtr hSection, uint offset);
        /// <summary>
        /// Returns the object that was previously selected into the context.
        /// </summary>
        [DllImport("gdi32.dll")] public static extern IntPtr SelectObject(IntPtr hdc, IntPtr h);
        [DllImport("gdi32.dll")] public static extern bool DeleteObject(IntPtr ho);
        [DllImport("gdi32.dll")] public static extern bool DeleteDC(IntPtr hdc);
        /// <summary>
        /// Returns a 1-based index of the closest matching format, or 0 on failure. SetPixelFormat
        /// then applies that index, and a device context accepts it only once.
        /// </summary>
        [DllImport("gdi32.dll")] public static extern int ChoosePixelFormat(IntPtr hdc, ref PIXELFORMATDESCRIPTOR ppfd);
        [DllImport("gdi32.dll")] public static extern bool SetPixelFormat(IntPtr hdc, int format, ref PIXELFORMATDESCRIPTOR ppfd);
    }
}
