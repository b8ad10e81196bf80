/*
 * Small COM drawing sink for debug output. It sets a System.Drawing.Color, draws a point at an
 * Ixyz coordinate with a size, or draws a line between two Ixyz points.
 */
using System;
using System.Drawing;
using Bentley.SXPlatform.Core.Drawing;
using MathExtensions.XYZ;
using Bentley.SXPlatform.Core;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Drawing
{
	[ComVisible(true)]
	[Guid("E054A64F-F320-471E-BE32-5FF8DC0571FB")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IDrawing3DDebugCallback
	{
		[DispId(1)]
		void Color( Color Value );
		[DispId(2)]
		void Point( Ixyz Coord, double Size );
		[DispId(3)]
		void Line( Ixyz Point1, Ixyz Point2 );
	}
}
