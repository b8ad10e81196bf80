// Stand-in for the outside Bentley geometry library's .NET types (namespace Bentley.GeometryNET) that 030's model
// image support names, written from their callers.
namespace Bentley.GeometryNET
{
    /// <summary>A vector of the plane.</summary>
    public struct DVector2d
    {
        public DVector2d(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; }

        public double Y { get; }
    }

    /// <summary>A 3x3 matrix, here only carried by the view-matrix event of the model image.</summary>
    public struct DMatrix3d
    {
    }
}
