using MathExtensions.XYZ;
using CoordinateSystem.Space;
using Bentley.SXPlatform.Core.Structural;
using SteelFrameConnectionElements.Drawing.Back.Bolts;
using Bentley.SXPlatform.Data.Spreadsheets;
using Geometries.Geometry;
using SteelFrameConnectionElements.Drawing.Geometry;
using Bentley.SXPlatform.Core.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Utility;
using SteelFrameConnectionElements.Utility.SectionProperties;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.GeometryClasses;
using CoordinateSystem.Point.Origin;
using static SteelFrameConnectionElements.Utility.CommonUtils;

namespace SteelFrameConnectionElements.Drawing.Geometry
{ 
}
