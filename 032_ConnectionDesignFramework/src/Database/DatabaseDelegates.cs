/*
 * Delegate signatures for fetching catalogue data for anchors, bolts, steel and concrete
 * materials, sections and welds. Each delegate returns its values only through out parameters,
 * never as a return value. Each takes the sending object first, and all but GetSectionDataDelegate
 * then take an ID and a Name that pick the entry. The section delegates share the same leading
 * eight properties, Area through Rz, and then add the dimensions of their own shape.
 */
namespace ConnectionDesignFramework.Database
{
	/// <summary>
	/// Outputs diameter, area and thread count, then one head size for each head style: square,
	/// hex, heavy square and heavy hex.
	/// </summary>
	public delegate void GetAnchorDataDelegate(object Sender, int ID, string Name, out double Diameter, out double Area,
		out double ThreadsNumber, out double SquareHeadSize, out double HexHeadSize, out double HeavySquareHeadSize, out double HeavyHexHeadSize);

	/// <summary>
	/// Yields four enum or flag values (grade, threads, slip-critical flag, slip class) and then
	/// fourteen doubles. A handler must assign all eighteen out values before it returns, as C#
	/// requires for out parameters.
	/// </summary>
	public delegate void GetBoltDataDelegate(object Sender, int ID, string Name, out BoltGrade Grade, out BoltThreads BoltThreads,
		out bool SlipCritical, out BoltSlipClass BoltSlipClass, out double Diameter, out double Area, out double MinimumPretension,
		out double ThreadRunOut, out double PitchOfThread, out double ThreadsPerLong, out double UnthreadedShankDiameter,
		out double WidthAcrossFlats, out double WidthAcrossCorners, out double HeadHeight, out double RadiusUnderHead,
		out double WasherDiameter, out double WasherThickness, out double NutHeight);

	public delegate void GetMaterialSteelDataDelegate(object Sender, int ID, string Name, out double Fy, out double Fu,
		out double E, out double Ry, out double Rt, out double FW);

	public delegate void TOnGetMaterialConcreteData(object Sender, int ID, string Name, out double Fc, out double E);

	/// <summary>
	/// Takes only Sender, with no ID or Name, and yields just the eight shared section properties
	/// with no shape dimensions.
	/// </summary>
	public delegate void GetSectionDataDelegate(object Sender, out double Area, out double Ixx, out double Iyy,
		out double Sxx, out double Syy, out double Zxx, out double Zyy, out double Rz);

	public delegate void GetSectionCDataDelegate(object Sender, int ID, string Name, out double Area, out double Ixx, out double Iyy,
		out double Sxx, out double Syy, out double Zxx, out double Zyy, out double Rz,
		out double d, out double tw, out double bf, out double tf, out double k);

	public delegate void GetSectionHSSCircDataDelegate(object Sender, int ID, string Name, out double Area, out double Ixx, out double Iyy,
		out double Sxx, out double Syy, out double Zxx, out double Zyy, out double Rz,
		out double D, out double t);

	public delegate void GetSectionHSSRectDataDelegate(object Sender, int ID, string Name, out double Area, out double Ixx, out double Iyy,
		out double Sxx, out double Syy, out double Zxx, out double Zyy, out double Rz,
		out double a, out double b, out double t);

	/// <summary>
	/// Top and bottom flanges have separate widths, thicknesses and k values, so a section with
	/// unequal flanges can be described.
	/// </summary>
	public delegate void GetSectionIDataDelegate(object Sender, int ID, string Name, out double Area, out double Ixx, out double Iyy,
		out double Sxx, out double Syy, out double Zxx, out double Zyy, out double Rz,
		out double D, out double Tw, out double BfTop, out double TfTop, out double BfBot, out double TfBot,
		out double kTop, out double kBot, out double k1, out double T);

	public delegate void GetSectionLDataDelegate(object Sender, int ID, string Name, out double Area, out double Ixx, out double Iyy,
		out double Sxx, out double Syy, out double Zxx, out double Zyy, out double Rz,
		out double a, out double b, out double t, out double k);

	public delegate void GetSectionTDataDelegate(object Sender, int ID, string Name, out double Area, out double Ixx, out double Iyy,
		out double Sxx, out double Syy, out double Zxx, out double Zyy, out double Rz,
		out double D, out double tw, out double bf, out double tf, out double k, out double k1);

	/// <summary>
	/// Yields the single weld value Fexx for the entry named by ID and Name.
	/// </summary>
	public delegate void GetWeldDataDelegate(object Sender, int ID, string Name, out double Fexx);
}
