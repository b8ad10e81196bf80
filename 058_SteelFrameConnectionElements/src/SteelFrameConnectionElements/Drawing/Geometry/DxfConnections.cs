using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Geometry;
using Bentley.SXPlatform.Core.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using ConnectionDesignFramework.Framework;

namespace SteelFrameConnectionElements.Drawing.Geometry
{ 
}
