// The native records of the GEOPAK job reader stand-in (src/GpkReader.cs), as its C header lays them out: names
// and texts are fixed character arrays, a record's name comes first, chains are linked lists of their points,
// curves and spirals, survey chains hold an array of points, and profiles hold their tangents and vertical
// curves (x the distance along the profile, y the elevation) and their station regions.
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential)]
public unsafe struct gpktext
{
    public fixed sbyte text[64];
}

[StructLayout(LayoutKind.Sequential)]
public struct gpkpoint
{
    public gpktext runName;
    public gpktext point_name;
    public gpktext feature;
    public gpktext description;
    public gpktext descriptionLabel;
    public gpktext cogoChain;
    public gpktext cogoCurve;
    public gpktext cogoParcel;
    public gpktext surveyChain;
    public double xCoord;
    public double yCoord;
    public double zCoord;
    public double station;
    public double beginStation;
    public int zone;
    public int fieldAttribute;
    public int geomCode;
}

[StructLayout(LayoutKind.Sequential)]
public struct gpkline
{
    public gpktext name;
    public gpktext beginPointName;
    public gpktext endPointName;
    public gpktext feature;
    public gpktext description;
    public double beginStation;
    public gpkpoint beginPoint;
    public gpkpoint endPoint;
}

[StructLayout(LayoutKind.Sequential)]
public struct gpkcurve
{
    public gpktext name;
    public gpktext feature;
    public gpktext description;
    public gpktext cogoChain;
    public gpktext cogoParcel;
    public double ccXCood;
    public double ccYCood;
    public double pcXCood;
    public double pcYCood;
    public double ptXCood;
    public double ptYCood;
    public double degree;
    public double radius;
    public double deltang;
    public double sweep;
    public double beginStation;
    public double chordLength;
    public double super_e;
    public double dsgn_v;
}

[StructLayout(LayoutKind.Sequential)]
public struct gpkspiral
{
    public gpktext name;
    public gpktext feature;
    public gpktext description;
    public gpktext cogoChain;
    public int type;
    public double length;
    public double r1;
    public double r2;
    public double r1XCood;
    public double r1YCood;
    public double r2XCood;
    public double r2YCood;
    public double piXCood;
    public double piYCood;
    public double c1XCood;
    public double c1YCood;
    public double c2XCood;
    public double c2YCood;
    public double azb;
    public double azh;
    public double beginStation;
    public double super_e;
    public double dsgn_v;
}

/// <summary>One entry of a chain: recType says which of point, curve and spiral it holds.</summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct gpkchainlist
{
    public int recType;
    public gpkpoint point;
    public gpkcurve curve;
    public gpkspiral spiral;
    public gpkchainlist* next;
}

[StructLayout(LayoutKind.Sequential)]
public unsafe struct gpkchain
{
    public gpktext name;
    public gpktext feature;
    public gpktext description;
    public int unsuppComponents;
    public gpkchainlist* firstP;
}

[StructLayout(LayoutKind.Sequential)]
public unsafe struct gpksurveychain
{
    public gpktext runName;
    public gpktext point_name;
    public gpktext feature;
    public gpktext description;
    public int zone;
    public int fieldAttribute;
    public int unsuppComponents;
    public int nPoints;
    public gpkpoint* pointP;
}

/// <summary>A tangent (recType 0: from x1, y1 to x2, y2) or a vertical curve (recType 1: its VPI, the directions of
/// its two tangents and its length) of a profile.</summary>
[StructLayout(LayoutKind.Sequential)]
public struct gpkprofileelement
{
    public int recType;
    public double x1, y1, z1;
    public double x2, y2, z2;
    public double vpiX, vpiY, vpiZ;
    public double leftX, leftY, leftZ;
    public double rightX, rightY, rightZ;
    public double length;
}

/// <summary>A station region of a profile: its stations and the distances along the profile where it begins and ends.</summary>
[StructLayout(LayoutKind.Sequential)]
public struct gpkvpistation
{
    public int region;
    public double beginStation;
    public double beginAbsStation;
    public double endStation;
    public double endAbsStation;
}

[StructLayout(LayoutKind.Sequential)]
public unsafe struct gpkprofile
{
    public gpktext name;
    public gpktext feature;
    public gpktext description;
    public int nElements;
    public gpkprofileelement* elementP;
    public int nRegions;
    public gpkvpistation* regionP;
    public double totalAbsLength;
}
