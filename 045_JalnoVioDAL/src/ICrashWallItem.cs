/*
 * Declares a dual COM interface for an item that refers to a crash wall, extending ILeapComp. It
 * has getter and setter pairs for the wall's reference ID, the ICrashWall object, the top
 * elevation, a rotation angle, an attachment point, and a rebar pattern and orientation.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVio.DAL
{
    [
        ComVisible(true),
        Guid("184C1FE1-0692-4328-940C-CE1C23822AB9"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface ICrashWallItem : ILeapComp
    {
        /// <summary>
        /// CrashWallRefID holds an int ID, while CrashWall holds the ICrashWall object; each has
        /// its own getter and setter.
        /// </summary>
        [DispId(100)]
        int CrashWallRefID();
        [DispId(101)]
		void CrashWallRefID(int ID);

		[DispId(102)]
        ICrashWall CrashWall();
		[DispId(103)]
		void CrashWall(ICrashWall pCrashWall);

		[DispId(104)]
        IElevationSpecification ElevTop();
		[DispId(105)]
		void ElevTop(IElevationSpecification pElevSpec);

        [DispId(106)]
        double RotationAngle();
        [DispId(107)]
        void RotationAngle(double factor);

        [DispId(108)]
        ICoord AttachmentPoint();
        [DispId(109)]
        void AttachmentPoint(ICoord pPoint);

        [DispId(110)]
        RebarPatterns RebarPattern();
        [DispId(111)]
        void RebarPattern(RebarPatterns type);

        [DispId(112)]
        RebarOrientations RebarOrientation();
        [DispId(113)]
        void RebarOrientation(RebarOrientations type);

        [DispId(30)]
        void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF);
    }
};
