/*
 * Holds a group of anchor rod positions in local 2D coordinates, together with shared properties
 * such as diameter, length, type, head, nut and material that are fixed at construction. Points
 * are appended with Add. They are exposed as a plain array, as arrays sorted and thinned by y or
 * by x, and as a bounding box. HookOrientation is derived from the spread of the points, and
 * Geometry and Data bundle the points and properties into two data records.
 */
using System;
using System.Collections.Generic;
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using System.Linq;
using SteelFrameConnectionElements.Drawing._3D;

namespace SteelFrameConnectionElements.Plates
{
    public class TAnchorsGroup : TGroup
    {
        private readonly double FDiameter;
        private readonly double FLength;
        private readonly HoleTypes FHoleType;
        private readonly SlotDirection FSlotAlignment;
        private readonly AnchorTypes FAnchorType;
        private readonly bool FLockNutProvided;
        private readonly BasePlateAnchorsGeometry FDirection;
        private readonly AnchorHeadTypes FHeadType;
        private readonly Material FMaterial;
        private readonly List<xyz> FPoints;


        // --> methods
        private xyz[] SortedArrayOfRxyz(GetKey GetKey)
        {
            // Returns one point per distinct key, in ascending key order. GetKey maps a point
            // index to its key, and a key already seen is skipped, so the first point with a given
            // key wins and the result can be shorter than PointCount. Keys are compared by exact
            // double equality.
            var SL = new SortedList<double, xyz>(FPoints.Count);
            for (var i = 0; i < FPoints.Count; i++)
            {
                var y = GetKey(i);
                if (!SL.ContainsKey(y))
                {
                    SL.Add(y, FPoints[i]);
                }
            }

            var a = new xyz[SL.Count];
            SL.Values.CopyTo(a, 0);
            return a;
        }

        // --> constructors
        public TAnchorsGroup(xyz InsertionPoint, double Diameter, double Length, HoleTypes HoleType, SlotDirection SlotAlignment, AnchorTypes AnchorType, bool LockNutProvided, BasePlateAnchorsGeometry AnchorDirection, AnchorHeadTypes HeadType, Material Material) : base(InsertionPoint)
        {
            FDiameter = Diameter;
            FLength = Length;
            FHoleType = HoleType;
            FSlotAlignment = SlotAlignment;
            FAnchorType = AnchorType;
            FLockNutProvided = LockNutProvided;
            FDirection = AnchorDirection;
            FHeadType = HeadType;

            FPoints = new List<xyz>();
            FMaterial = Material;
        }


        // --> methods
        public override void GetLimits(out double MinX, out double MaxX, out double MinY, out double MaxY)
        {
            // All four limits are 0 for an empty group; otherwise they form the bounding box of
            // the points, without the insertion point.
            MinX = MaxX = MinY = MaxY = 0;
            if (FPoints.Count == 0)
            {
                return;
            }

            MinX = FPoints[0].x;
            MaxX = FPoints[0].x;
            MinY = FPoints[0].y;
            MaxY = FPoints[0].y;

            for (var i = 1; i < FPoints.Count; i++)
            {
                MinX = Math.Min(MinX, FPoints[i].x);
                MaxX = Math.Max(MaxX, FPoints[i].x);
                MinY = Math.Min(MinY, FPoints[i].y);
                MaxY = Math.Max(MaxY, FPoints[i].y);
            }
        }

        public void Add(xyz Point)
        {
            FPoints.Add(Point);
        }

        public xyz GetPoint(int Index)
        {
            return FPoints[Index];
        }

        // --> propiedades
        public double Diameter => FDiameter;
        public double Length => FLength;
        public int PointCount => FPoints.Count;

        public HoleTypes HoleType => FHoleType;

        public SlotDirection SlotAlignment => FSlotAlignment;

        public AnchorTypes AnchorType => FAnchorType;

        public bool LockNutProvided => FLockNutProvided;

        public BasePlateAnchorsGeometry Direction => FDirection;

        public AnchorHeadTypes HeadType => FHeadType;


        public BasePlateAnchorsHookOrientation HookOrientation
        {
            get
            {

                // Returns Transversal when the span aux4 - aux3 exceeds the span aux2 - aux1
                // reduced by MathEx.ZERO, and Longitudinal otherwise.
                MathXYZ.LimitsXY(AsArrayOfRxyz, out var aux1, out var aux2, out var aux3, out var aux4);
                var xxx = aux4 - aux3 > aux2 - aux1 - MathExtensions.MathEx.ZERO;
                return xxx ? BasePlateAnchorsHookOrientation.Transversal : BasePlateAnchorsHookOrientation.Longitudinal;
            }
        }

        public Material Material => FMaterial;

        public xyz[] AsArrayOfRxyz
        {
            get
            {
                var points = new xyz[FPoints.Count];
                for (var i = 0; i < FPoints.Count; i++)
                {
                    points[i] = FPoints[i];
                }
                return points;
            }
        }

        /// <summary>
        /// Keyed by y, so one point is kept per row: points (0,0), (100,0), (0,200) give (0,0),
        /// (0,200).
        /// </summary>
        public xyz[] AsArrayOfRxyzInX
        {
            get
            {
                GetKey GetKey = delegate (int index)
                {
                    return FPoints[index].y;
                };
                return SortedArrayOfRxyz(GetKey);
            }
        }

        /// <summary>
        /// Keyed by x, so one point is kept per column: the same points give (0,0), (100,0).
        /// </summary>
        public xyz[] AsArrayOfRxyzInY
        {
            get
            {
                GetKey GetKey = (index) => FPoints[index].x;
                return SortedArrayOfRxyz(GetKey);
            }
        }

        public RAnchorsGroupData Geometry
        {
            get
            {
                // FPoints is passed as the list itself, not through AsArrayOfRxyz.
                return new RAnchorsGroupData(FDiameter, FLength, FAnchorType, FLockNutProvided,
                    FHeadType, InsertionPoint, HookOrientation, FPoints);
            }
        }

        public RAnchorsGroupDXFData Data
        {
            get
            {
                // Each array property and HookOrientation is recomputed on every read of Data.
                return new RAnchorsGroupDXFData(InsertionPoint, AsArrayOfRxyz, AsArrayOfRxyzInY,
                    AsArrayOfRxyzInX,
                    HookOrientation, FAnchorType, FDiameter, FLength,
                    FLockNutProvided, FHeadType);
            }
        }
    }
}
