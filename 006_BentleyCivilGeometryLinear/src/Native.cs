/*
 * Adapts calls written against native pointer types to managed core objects. Each pointer returned
 * here comes from NativeCell.New, and its GCHandle keeps the core alive until NativeCell.Free. The
 * entry-point functions copy native point arrays into managed DPoint3d arrays. They build core
 * objects from those points, or clone cores reached through other cells, and return new cells. The
 * caller owns each returned cell and frees it once. Input cells passed in are cloned from, never
 * taken over.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Bentley.Geometry;

namespace Bentley.Civil.Geometry.Linear
{
    // The native side of this assembly: the geometry core's objects as the managed classes see them.
    // Each IBc* pointer points to a cell of unmanaged memory that holds a GCHandle to the core object
    // (GeometryCore.cs); the classes keep and pass these pointers as they did the native objects.

    /// <summary>A native point, three packed doubles (24 bytes).</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct _dPoint3d
    {
        public double x;
        public double y;
        public double z;
    }

    /// <summary>
    /// Each tag struct has one pointer-sized field, the size of a cell, so a T* from NativeCell.New
    /// points straight at the stored handle.
    /// </summary>
    public struct IBcLinearEl { IntPtr m_core; }
    public struct IBcLinearLine { IntPtr m_core; }
    public struct IBcLinearCircle { IntPtr m_core; }
    public struct IBcLinearSpiral { IntPtr m_core; }
    public struct IBcLinearClothoid { IntPtr m_core; }
    public struct IBcLinearLineString { IntPtr m_core; }
    public struct IBcLinearClosedLineString { IntPtr m_core; }
    public struct IBcLinearComplex { IntPtr m_core; }
    public struct IBcLinearBSpline { IntPtr m_core; }
    public struct IBcLinearLine3d { IntPtr m_core; }
    public struct IBcLinearLineString3d { IntPtr m_core; }
    public struct IBcProfiledLinearEl { IntPtr m_core; }
    public struct IBcCompoundElement { IntPtr m_core; }
    public struct IBcVLinearEl { IntPtr m_core; }
    public struct IBcVLinearLine { IntPtr m_core; }
    public struct IBcVLinearParabola { IntPtr m_core; }
    public struct IBcVLinearCircle { IntPtr m_core; }
    public struct IBcVLinearLineString { IntPtr m_core; }
    public struct IBcVLinearComplex { IntPtr m_core; }
    public struct IBcLinearElPointArray { IntPtr m_core; }
    public struct IBcLinearElInters2d { IntPtr m_core; }
    public struct IBcRegionList { IntPtr m_core; }
    public struct BCLINEARELCOLLECTION { IntPtr m_core; }

    /// <summary>
    /// A closed complex holds its complex part 4 bytes in (ClosedLinearComplex steps over the header).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct IBcLinearClosedComplex
    {
        /// <summary>
        /// With Pack = 4, this int takes four bytes, so m_complex starts at offset 4.
        /// </summary>
        int m_header;
        IBcLinearComplex m_complex;
    }

    /// <summary>Cells: unmanaged memory holding a GCHandle to a core object.</summary>
    internal static unsafe class NativeCell
    {
        // Headroom in front of every cell, so a closed complex (its header 4 bytes before the cell) lies in owned memory.
        const int Headroom = 8;

        internal static T* New<T>(object core) where T : unmanaged
        {
            // Headroom plus one pointer is allocated; the cell begins after the headroom, and the
            // returned pointer is the cell, not the block start.
            byte* block = (byte*)Marshal.AllocHGlobal(Headroom + IntPtr.Size);
            IntPtr* cell = (IntPtr*)(block + Headroom);
            *cell = GCHandle.ToIntPtr(GCHandle.Alloc(core));
            // Free must get this exact pointer, because it steps back Headroom bytes to find the
            // allocation.
            return (T*)cell;
        }

        internal static object Target(void* cell)
        {
            // A null cell yields null, so a cast on the result gives null rather than throwing.
            return cell == null ? null : GCHandle.FromIntPtr(*(IntPtr*)cell).Target;
        }

        internal static void Free(void* cell)
        {
            // A null cell is ignored, which makes release after a pointer has been cleared a
            // no-op.
            if (cell == null)
                return;
            // The handle is freed before the block, because the handle's value is read from inside
            // the block.
            GCHandle.FromIntPtr(*(IntPtr*)cell).Free();
            Marshal.FreeHGlobal((IntPtr)((byte*)cell - Headroom));
        }

        /// <summary>
        /// Copies count points out of native memory; zero gives an empty array, and the source must
        /// hold at least count points.
        /// </summary>
        internal static _dPoint3d[] Points(_dPoint3d* points, int count)
        {
            _dPoint3d[] result = new _dPoint3d[count];
            for (int i = 0; i < count; i++)
                result[i] = points[i];
            return result;
        }

        internal static DPoint3d[] ToManaged(_dPoint3d[] points)
        {
            DPoint3d[] result = new DPoint3d[points.Length];
            for (int i = 0; i < points.Length; i++)
                result[i] = new DPoint3d(points[i].x, points[i].y, points[i].z);
            return result;
        }
    }

    /// <summary>Native entry points of the geometry library (memory, line strings, complexes, splines).</summary>
    internal static unsafe class Bstatic
    {
        internal static void* bcMem_malloc(uint size)
        {
            return (void*)Marshal.AllocHGlobal((int)size);
        }

        internal static void bcMem_free(void* memory)
        {
            Marshal.FreeHGlobal((IntPtr)memory);
        }

        internal static IBcLinearLineString* bcLxStr_createFrom(_dPoint3d* points, int count)
        {
            return NativeCell.New<IBcLinearLineString>(new BcLineString(NativeCell.ToManaged(NativeCell.Points(points, count)), false));
        }

        internal static IBcLinearClosedLineString* bcLxStr_createClosed(_dPoint3d* points, int count)
        {
            return NativeCell.New<IBcLinearClosedLineString>(new BcLineString(NativeCell.ToManaged(NativeCell.Points(points, count)), true));
        }

        internal static IBcLinearComplex* bcCpx_create(IBcLinearEl** components, int count)
        {
            // Components are cloned, so the complex owns copies and the caller's cells stay valid
            // and remain the caller's to free.
            return NativeCell.New<IBcLinearComplex>(new BcComplex(Cores(components, count), false));
        }

        internal static IBcLinearClosedComplex* bcCpx_createClosed(IBcLinearEl** components, int count)
        {
            IBcLinearComplex* complex = NativeCell.New<IBcLinearComplex>(new BcComplex(Cores(components, count), true));
            // The returned pointer sits 4 bytes before the cell, so m_complex lands on the cell
            // and the header on headroom bytes; freeing needs this pointer plus 4.
            return (IBcLinearClosedComplex*)((byte*)complex - 4);
        }

        static BcLinearEl[] Cores(IBcLinearEl** components, int count)
        {
            BcLinearEl[] cores = new BcLinearEl[count];
            for (int i = 0; i < count; i++)
                cores[i] = ((BcLinearEl)NativeCell.Target(components[i])).Clone();
            return cores;
        }

        internal static double bcClothLengthFromConstant(double startRadius, double endRadius, double spiralConstant)
        {
            // Length is the constant squared times the change in curvature between the two radii;
            // constant 100 with curvatures 0 and 0.002 gives 10000 × 0.002 = 20.
            return spiralConstant * spiralConstant * Math.Abs(BcSpiral.CurvatureOf(startRadius) - BcSpiral.CurvatureOf(endRadius));
        }

        internal static IBcLinearBSpline* bcalIntp_interpolateBcurve(_dPoint3d* poles, int count, _dPoint3d* tangents, int closed,
            int chordLenKnots, int colinearTangents, int chordLenTangents, int naturalTangents, double tolerance)
        {
            // Exactly two vectors, start and end tangent, are read from tangents, so it must point
            // to at least two points.
            DPoint3d[] tg = NativeCell.ToManaged(NativeCell.Points(tangents, 2));
            return NativeCell.New<IBcLinearBSpline>(new BcBSpline(NativeCell.ToManaged(NativeCell.Points(poles, count)), tg[0], tg[1],
                closed != 0, chordLenKnots != 0, naturalTangents != 0));
        }

        /// <summary>A curve given as a native spline of this library: its copy.</summary>
        internal static IBcLinearBSpline* bcalIntp_interpolateBcurve(void* bspline)
        {
            // Returns a new cell on a clone, leaving the given cell's core with its owner.
            return NativeCell.New<IBcLinearBSpline>(((BcLinearEl)NativeCell.Target(bspline)).Clone());
        }
    }

    /// <summary>The module's own native functions (profiles, 3d elements, stationing, collections).</summary>
    internal static unsafe class Module1
    {
        internal static void bcMem_free(void* memory)
        {
            Bstatic.bcMem_free(memory);
        }

        /// <summary>A 3d line string.</summary>
        internal static IBcLinearLineString3d* CreateLineString3d(_dPoint3d* points, int count)
        {
            return NativeCell.New<IBcLinearLineString3d>(new BcLineString3d(NativeCell.ToManaged(NativeCell.Points(points, count))));
        }

        /// <summary>A profile line string (X station, Y elevation).</summary>
        internal static IBcVLinearLineString* CreateProfileLineString(_dPoint3d* points, int count)
        {
            return NativeCell.New<IBcVLinearLineString>(new BcVLineString(NativeCell.ToManaged(NativeCell.Points(points, count))));
        }

        /// <summary>A plan element with a profile over its length.</summary>
        internal static IBcCompoundElement* CreateCompoundElement(IBcLinearEl* plan, IBcVLinearEl* profile)
        {
            // Both plan and profile are cloned, so the compound is independent of the cells passed
            // in.
            return NativeCell.New<IBcCompoundElement>(new BcCompound(((BcLinearEl)NativeCell.Target(plan)).Clone(),
                ((BcLinearEl)NativeCell.Target(profile)).Clone()));
        }

        /// <summary>A vertical circular curve tangent to both tangents at the given radius.</summary>
        internal static IBcVLinearCircle* CreateProfileCircularArc(_dPoint3d vpi, _dPoint3d leftTangent, _dPoint3d rightTangent, double radius)
        {
            // Tangent directions become angles, and their difference is normalized to a signed
            // deflection; positive means a counterclockwise turn.
            double d1 = Math.Atan2(leftTangent.y, leftTangent.x), d2 = Math.Atan2(rightTangent.y, rightTangent.x);
            double deflection = BcLinearEl.NormalizeSigned(d2 - d1);
            // Tangent length T = R·tan(|Δ|/2); radius 1000 and deflection 0.02 give T ≈ 10.0003.
            double t = radius * Math.Tan(Math.Abs(deflection) / 2.0);
            // The curve starts T back from the intersection point along the left tangent
            // direction.
            DPoint3d start = new DPoint3d(vpi.x - t * Math.Cos(d1), vpi.y - t * Math.Sin(d1), vpi.z);
            double side = deflection >= 0.0 ? 1.0 : -1.0;
            // The center lies one radius to the left of the start direction for a positive
            // deflection and to the right for a negative one; z comes from the intersection point.
            DPoint3d center = new DPoint3d(start.X - side * radius * Math.Sin(d1), start.Y + side * radius * Math.Cos(d1), vpi.z);
            // The start angle runs from center to start, and the sweep equals the signed
            // deflection.
            return NativeCell.New<IBcVLinearCircle>(new BcVCircle(center, radius, Math.Atan2(start.Y - center.Y, start.X - center.X), deflection));
        }

        /// <summary>Sets the distance tolerance of the profile constructors back to its default.</summary>
        internal static void ResetDistanceTolerance()
        {
            BcLinearEl.DistanceTolerance = 0.001;
        }

        internal static IBcRegionList* CreateRegionList(double totalLength, int byName, double tolerance)
        {
            // A nonzero byName becomes true.
            return NativeCell.New<IBcRegionList>(new BcRegionList(totalLength, byName != 0, tolerance));
        }

        internal static IBcRegionList* CreateRegionList(double totalLength, double tolerance)
        {
            return CreateRegionList(totalLength, 0, tolerance);
        }

        internal static BCLINEARELCOLLECTION* bcLinearElCollection_create()
        {
            // An empty list in a new cell; LinearElementCollection's constructor starts from it.
            return NativeCell.New<BCLINEARELCOLLECTION>(new List<BcLinearEl>());
        }

        internal static int bcLinearElCollection_addLinearEl(BCLINEARELCOLLECTION* collection, IBcLinearEl* element)
        {
            BcLinearEl core = (BcLinearEl)NativeCell.Target(element);
            // A null or empty element cell returns 1 and adds nothing; otherwise a clone is stored
            // and 0 is returned.
            if (core == null)
                return 1;
            ((List<BcLinearEl>)NativeCell.Target(collection)).Add(core.Clone());
            return 0;
        }

        internal static int bcLinearElCollection_getSize(BCLINEARELCOLLECTION* collection)
        {
            // The size is the number of chain members, gap lines included, so it can exceed the
            // number of elements added.
            return BcChain.Build((List<BcLinearEl>)NativeCell.Target(collection)).Count;
        }
    }
}
