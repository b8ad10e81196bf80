/*
 * Receives 3D transform commands over COM, and IConnections.Render3D takes one as its Drawer. It
 * keeps a matrix stack through PushMatrix and PopMatrix. It can rotate by an angle about an Ixyz
 * vector or about the X, Y or Z axis. It can translate by three coordinates, by two coordinates or
 * by an Ixyz point.
 */
using System;
using Bentley.SXPlatform.Core.Drawing;
using MathExtensions.XYZ;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Drawing
{
	[ComVisible(true)]
	[Guid("74BA915B-0A04-4B35-8D7C-A56554544EC3")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IDrawing3DCallback
	{
		[DispId(1)]
		void PushMatrix();
		[DispId(2)]
		void PopMatrix();
		[DispId(3)]
		void Rotate( double Angle, Ixyz Vector );
		[DispId(4)]
		void RotateAboutX( double Angle );
		[DispId(5)]
		void RotateAboutY( double Angle );
		[DispId(6)]
		void RotateAboutZ( double Angle );
		[DispId(7)]
		void Translate( double X, double Y, double Z );
		[DispId(8)]
		void Translate( double X, double Y );
		[DispId(9)]
		void Translate( Ixyz P );
	}
}
