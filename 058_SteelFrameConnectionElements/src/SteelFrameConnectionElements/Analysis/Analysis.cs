/*
 * Holds plain geometry values: TAnchorData and TPoint are immutable coordinate records, and an
 * anchor also carries a diameter. TPolygon keeps points in the order they were added, and TCurves
 * keeps an indexed list of polygons. Points enter TCurves only through AddPoint, which creates
 * polygons as needed. X and Y read points back by polygon and point index and go straight to the
 * List indexers, so a bad index throws ArgumentOutOfRangeException.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SteelFrameConnectionElements.Analysis
{
    /// <summary>
    /// Fields are readonly and only getters are exposed, so an anchor's position and diameter are
    /// fixed once it is constructed.
    /// </summary>
    public class TAnchorData
    {
        private readonly double FX;
        private readonly double FY;
        private readonly double FDiameter;
        public TAnchorData(double X, double Y, double Diameter)
        {
            FX = X;
            FY = Y;
            FDiameter = Diameter;
        }
        public double X { get { return FX; } }
        public double Y { get { return FY; } }
        public double Diameter { get { return FDiameter; } }
    }
    public class TPoint
    {
        private readonly double FX;
        private readonly double FY;
        public TPoint(double X, double Y)
        {
            FX = X;
            FY = Y;
        }
        public double X { get { return FX; } }
        public double Y { get { return FY; } }
    }
    /// <summary>
    /// The point list is created in the constructor and never replaced, so AddPoint and the readers
    /// always work on the same list.
    /// </summary>
    public class TPolygon
    {
        private readonly List<TPoint> FPointList;
        public TPolygon()
        {
            FPointList = new List<TPoint>();
        }
        public void AddPoint(double X, double Y)
        {
            FPointList.Add(new TPoint(X, Y));
        }
        public int PointCount { get { return FPointList.Count; } }
        public double X(int Index) { return FPointList[Index].X; }
        public double Y(int Index) { return FPointList[Index].Y; }
    }
    public class TCurves
    {
        private readonly List<TPolygon> FSectionList;
        public TCurves()
        {
            FSectionList = new List<TPolygon>();
        }
        /// <summary>
        /// Index must name an existing polygon or be exactly Count, which opens a new one. With two
        /// polygons, Index 2 starts a third. The check adds at most one polygon, so Index 4 would
        /// still fail on the lookup below.
        /// </summary>
        public void AddPoint(int Index, double X, double Y)
        {
            if (FSectionList.Count < (Index + 1))
            {
                FSectionList.Add(new TPolygon());
            }
            FSectionList[Index].AddPoint(X, Y);
        }
        public void Clear()
        {
            // Removes all polygons, so the next AddPoint must start again at Index 0.
            FSectionList.Clear();
        }
        public int Count { get { return FSectionList.Count; } }
        public int PointCount(int Index)
        {
            return FSectionList[Index].PointCount;
        }
        public double X(int Polygon, int Point)
        {
            return FSectionList[Polygon].X(Point);
        }
        public double Y(int Polygon, int Point)
        {
            return FSectionList[Polygon].Y(Point);
        }
    }
}
