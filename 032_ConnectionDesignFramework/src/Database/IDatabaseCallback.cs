/*
 * Dual COM interface implemented by the host and passed to IDatabase.Connect. The framework uses
 * it to ask for catalogue values by ID and Name, and every method answers only through out
 * parameters. Section data comes in two steps: GetSectionProperties supplies the eight shared
 * properties, and a shape method such as GetSectionI supplies the dimensions. Each section
 * delegate in DatabaseDelegates carries both sets in a single call.
 */
using System;
using System.Runtime.InteropServices;


namespace ConnectionDesignFramework.Database
{
	[ComVisible(true)]
	[Guid("8F093BCF-BC69-4D83-A7C5-A9376F408A3A")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IDatabaseCallback
	{
		[DispId(1)]
		void GetMaterialSteel(int ID, System.String Name,
			out double Fy, out double Fu,
			out double E, out double Ry,
			out double Rt, out double W);

		[DispId(2)]
		void GetMaterialConcrete(int ID, System.String Name,
			out double Fc, out double E);

		/// <summary>
		/// Returns the same eight values as the leading outputs of every section delegate, Area
		/// through Rz.
		/// </summary>
		[DispId(3)]
		void GetSectionProperties(int ID,
			System.String Name, out double Area,
			out double Ixx, out double Iyy,
			out double Sxx, out double Syy,
			out double Zxx, out double Zyy,
			out double Rz);

		/// <summary>
		/// Yields the same shape dimensions, in the same order, as the tail of
		/// GetSectionIDataDelegate.
		/// </summary>
		[DispId(4)]
		void GetSectionI(int ID, System.String Name,
			out double D, out double Tw,
			out double BfTop, out double TfTop,
			out double BfBot, out double TfBot,
			out double kTop, out double kBot,
			out double k1, out double T);

		[DispId(5)]
		void GetSectionT(int ID,
			System.String Name, out double D,
			out double Tw,
			out double Bf, out double Tf,
			out double k, out double k1);

		[DispId(6)]
		void GetSectionHSSRect(int ID,
			System.String Name, out double a,
			out double b, out double t);

		[DispId(7)]
		void GetSectionHSSCirc(int ID,
			System.String Name, out double d,
			out double t);

		[DispId(8)]
		void GetSectionL(int ID,
			System.String Name, out double a,
			out double b, out double t,
			out double k);

		[DispId(9)]
		void GetSectionC(int ID,
			System.String Name, out double d,
			out double tw, out double bf,
			out double tf, out double k);

		/// <summary>
		/// The out values come in the same order as GetBoltDataDelegate, with the grade named
		/// Designation here.
		/// </summary>
		[DispId(10)]
		void GetBolt(int ID, System.String Name,
			out BoltGrade Designation,
			out BoltThreads Threads,
			out bool SlipCritical,
			out BoltSlipClass SlipClass,
			out double Diameter, out double Area, out double MimumPretension,
			out double ThreadRunOut, out double PitchOfThread, out double ThreadsPerLong,
			out double UnthreadedShankDiameter,
			out double WidthAcrossFlats,
			out double WidthAcrossCorners, out double HeadHeight,
			out double RadiusUnderHead,
			out double WasherDiameter, out double WasherThickness,
			out double NutHeight);

		[DispId(11)]
		void GetWeld(int ID, System.String Name, out double Fexx);

		/// <summary>
		/// Outputs diameter, area, effective area and one bearing area per head style, whereas
		/// GetAnchorDataDelegate outputs a thread count and head sizes.
		/// </summary>
		[DispId(12)]
		void GetAnchor(int ID,
			System.String Name, out double Diameter,
			out double Area,
			out double EffectiveArea,
			out double SquareBearingArea,
			out double HexBearingArea,
			out double HeavySquareBearingArea,
			out double HeavyHexBearingArea);
	}
}
