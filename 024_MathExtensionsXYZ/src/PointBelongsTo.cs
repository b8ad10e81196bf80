/*
 * Names the line cases a point may belong to, numbered zero to three.
 */
namespace MathExtensions.XYZ
{
    public enum  PointBelongsTo
    {
        AnyLine=0,
        InitialLine=1,
        FinalLine=2,
        BothLines=3
    }
}
