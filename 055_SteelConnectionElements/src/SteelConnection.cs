using System;
using System.Collections.Generic;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;

using MathExtensions;

using Quantity = Bentley.Structural.Units.Quantity;

namespace SteelConnectionElements
{
	/// <summary>
	/// Base for steel connection checks; every lookup goes through the database passed in, so all
	/// name checks depend on its indexers.
	/// </summary>
	public abstract class SteelConnection : CDFConnection
	{
		public SteelConnection(Guid guid, IConnectionDatabase database)
			: base(guid)
		{
			m_database = database;
		}

		/// <summary>
		/// Bolt class names accepted in a grade list, matched ignoring case. Only the keys are read
		/// here; AreValidBoltGrades checks membership and never uses the mapped grade.
		/// </summary>
		static Dictionary<string, BoltGrade> m_classesDictionary = new Dictionary<string, BoltGrade>(StringComparer.OrdinalIgnoreCase)
		{
			{ "class 4.6", BoltGrade.A307 },		//NA 
			{ "class 4.8", BoltGrade.CLASS_4_8 },		//NA
			{ "class 5.6", BoltGrade.CLASS_5_6 },	//NA
			{ "class 5.8", BoltGrade.CLASS_5_8 },		//NA
			{ "class 6.8", BoltGrade.CLASS_6_8 },		//NA 
			{ "class 8.8", BoltGrade.CLASS_8_8 },		//NA 
			{ "class 10.9", BoltGrade.CLASS_10_9 }		//NA
		};

		#region Handle Angles

		/// <summary>
		/// The connected angle leg length is either angle.a 
		/// or angle.b depending on whether it is the long
		/// leg attached or not
		/// </summary>
		double GetConnectedAngleLegLength(Section section, bool longLegAttached)
		{
			return longLegAttached ? section.a : section.b;
		}

		/// <summary>
		/// Gets the width of a horizontal brace connection: for a W/Channel section it is
		/// the flanges width and for an Angle is the connected leg size
		/// </summary>
		double GetHorizontalBraceSectionWidth(string name, bool longLegAttached)
		{
			// The section is not checked for null here; callers look it up first. For a double
			// angle the width is twice the connected leg, e.g. a 4 inch leg gives 8.
			Section section = m_database.Sections[name];
			switch (section.Shape)
			{
				case SectionShapes.I:
				case SectionShapes.C:
				case SectionShapes.T:
					return section.bf;
				case SectionShapes.L:
					return GetConnectedAngleLegLength(section, longLegAttached);
				case SectionShapes.T2L:
					return 2 * GetConnectedAngleLegLength(section, longLegAttached);
				default:
					throw new ArgumentException();
			}
		}

		#endregion

		#region Valid shapes

		protected bool MatchesShape(string SectionName, params SectionShapes[] Shapes)
		{
			// A name missing from the database makes the match false instead of throwing.
			if (m_database.Sections[SectionName] == null)
				return false;
			return Array.IndexOf(Shapes, m_database.Sections[SectionName].Shape) != -1;
		}

		/// <summary>
		/// Determines whether a section is an HSS section.
		/// </summary>
		protected bool IsHSS(string SectionName)
		{
			if (m_database.Sections[SectionName] == null)
				return false;

			return m_database.Sections[SectionName].Shape == SectionShapes.HSS_CIRC || m_database.Sections[SectionName].Shape == SectionShapes.HSS_RECT;
		}

		protected bool IsAngleLessThan(double Angle, double MaxAngleLimit)
		{
			// MathEx.ZERO widens the limit by a tolerance, so an angle equal to the limit still
			// counts as less. The sign is ignored, so -30 and 30 give the same result.
			return Math.Abs(Angle) < MaxAngleLimit + MathEx.ZERO;
		}

		#endregion

		#region BracingCleatAssembly

		protected bool BracingCleatAssemblyComply(bool hasRightBeam, bool hasLeftBeam, bool hasUpperRight, bool hasUpperLeft, bool hasLowerLeft, bool hasLowerRight)
		{
			// One beam on one side plus exactly one cleat (upper or lower) on the opposite side,
			// with no beam there. Two cleats on that side fail this term.
			bool d1 = (hasRightBeam && ((hasUpperLeft == true && hasLowerLeft == false || hasUpperLeft == false && hasLowerLeft == true)) && hasLeftBeam == false);

			bool d2 = (hasLeftBeam && ((hasUpperRight == true && hasLowerRight == false || hasUpperRight == false && hasLowerRight == true)) && hasRightBeam == false);

			// d3 to d6: a single cleat and no beams at all.
			bool d3 = hasUpperRight == true && hasUpperLeft == false && hasLowerLeft == false && hasLowerRight == false && hasRightBeam == false && hasLeftBeam == false;
			bool d4 = hasUpperRight == false && hasUpperLeft == true && hasLowerLeft == false && hasLowerRight == false && hasRightBeam == false && hasLeftBeam == false;
			bool d5 = hasUpperRight == false && hasUpperLeft == false && hasLowerLeft == true && hasLowerRight == false && hasRightBeam == false && hasLeftBeam == false;
			bool d6 = hasUpperRight == false && hasUpperLeft == false && hasLowerLeft == false && hasLowerRight == true && hasRightBeam == false && hasLeftBeam == false;

			bool d7 = d3 || d4 || d5 || d6;

			// Diagonal cleat pairs. Both pairs (upper right with lower left, and upper left with
			// lower right) require no beams.
			bool d8 =
				hasUpperRight == true && hasUpperLeft == false && hasLowerLeft == true && hasLowerRight == false && hasRightBeam == false && hasLeftBeam == false ||
				hasUpperRight == false && hasUpperLeft == true && hasLowerLeft == false && hasLowerRight == true && hasRightBeam == false && hasLeftBeam == false;

			return (d7 || d8 || d1 || d2) ? true : false;
		}

		#endregion

		#region Haunch_Stiffener

		/// <summary>
		/// Determines whether the depths of two sections are the same or not
		/// </summary>
		protected bool AreDepthsDifferent(string Section1, string Section2)
		{
			return m_database.Sections.AreDepthsDifferent(Section1, Section2);
		}

		/// <summary>
		/// Determines whether the depth of the first section is greater or equal than the depth of the second one
		/// </summary>
		protected bool IsDepthGreaterOrEqual(string Section1, string Section2)
		{
			return m_database.Sections.IsDepthGreaterOrEqual(Section1, Section2);
		}

		/// <summary>
		/// Determines whether the flanges of two sections are aligned or not
		/// </summary>
		protected bool PrismaticFlangesCoincide(string Section1, string Section2)
		{
			return m_database.Sections.PrismaticFlangesCoincide(Section1, Section2);
		}

		/// <summary>
		/// Determines if both flanges are equal, a section is prismatic
		/// and the other haunched
		/// </summary>
		protected bool IsDepthEqualPrismaticHaunched(string Section1, string Section2, Quantity Section2HaunchInitialDepth)
		{
			return m_database.Sections.IsDepthEqualPrismaticHaunched(
				Section1, Section2, Section2HaunchInitialDepth.ToDouble());
		}

		/// <summary>
		/// Determines if both flanges are equal and a section is prismatic and the other tapered
		/// </summary>
		protected bool IsDepthEqualPrismaticTapered(string Section1, string Section2, double Section2InitialDepth)
		{
			return m_database.Sections.IsDepthEqualPrismaticTapered(
				Section1, Section2, Section2InitialDepth);
		}

		/// <summary>
		/// Determines if both flanges are equal and a section is tapered and the other haunched
		/// </summary>
		protected bool IsDepthEqualTaperedHaunched(
			double Section1InitialDepth,
			string Section2,
			Quantity Section2HaunchInitialDepth)
		{
			return m_database.Sections.IsDepthEqualTaperedHaunched(
				Section1InitialDepth, Section2, Section2HaunchInitialDepth.ToDouble());
		}

		/// <summary>
		/// Determines if both flanges are equal and both sections are tapered
		/// </summary>
		protected bool IsDepthEqualTaperedTapered(
			string Section1,
			string Section2,
			double Section1InitialDepth,
			double Section2InitialDepth)
		{
			return m_database.Sections.IsDepthEqualTaperedTapered(
				Section1, Section2, Section1InitialDepth, Section2InitialDepth);
		}

		/// <summary>
		/// Determines if both flanges are equal and both sections are haunched
		/// </summary>
		protected bool IsDepthEqualHaunchedHaunched(
			string Section1,
			string Section2,
			double Section1HaunchInitialDepth,
			double Section2HaunchInitialDepth)
		{
			return m_database.Sections.IsDepthEqualHaunchedHaunched(
				Section1, Section2, Section1HaunchInitialDepth, Section2HaunchInitialDepth);
		}

		#endregion

		#region Endplate

		protected bool HasBothAngles(double FirstAngle, double SecondAngle)
		{
			// Angles at or below CNX_MIN_SLANT_ANGLE (1 degree) count as no slant. An angle of
			// exactly 1 is neither present here nor absent in HasNoneAngle.
			return Math.Abs(FirstAngle) > CNX_MIN_SLANT_ANGLE && Math.Abs(SecondAngle) > CNX_MIN_SLANT_ANGLE;
		}

		protected bool HasNoneAngle(double FirstAngle, double SecondAngle)
		{
			return Math.Abs(FirstAngle) < CNX_MIN_SLANT_ANGLE && Math.Abs(SecondAngle) < CNX_MIN_SLANT_ANGLE;
		}

		//one angle or none
		protected bool HasOnlyOneOrNoneAngle(double FirstAngle, double SecondAngle)
		{
			// The XOR holds when exactly one angle exceeds the minimum; the second term adds the
			// case where neither does.
			return //angles are exclusive
				Math.Abs(FirstAngle) > CNX_MIN_SLANT_ANGLE ^ Math.Abs(SecondAngle) > CNX_MIN_SLANT_ANGLE
				|| HasNoneAngle(FirstAngle, SecondAngle);
		}

		#endregion

		#region BuiltUpSection

		/// <summary>
		/// Determines whether a built up section has symmetric flanges or not
		/// </summary>
		protected bool IsBuiltUpSectionSymmetric(string Section)
		{
			// A null name returns false before the database is asked.
			return Section != null && m_database.Sections.SymmetricFlanges(Section);
		}

		#endregion

		#region Chord_Branch_1_2–4–5

		/// <summary>
		/// Determines if a branch section can be placed over the seam area of a chord, 
		/// this is only applied if the chord is rectangular or hss
		/// </summary>
		protected bool ChordBranchConfigurationApply(string branchSectionName, string chordSectionName)
		{
			if (m_database.Sections[branchSectionName] == null)
				return false;
			if (m_database.Sections[chordSectionName] == null)
				return false;
			var branch = m_database.Sections[branchSectionName];
			var chord = m_database.Sections[chordSectionName];
			// The branch must share the chord's shape, except that a round (HSS_CIRC) branch is also
			// accepted on a rectangular (HSS_RECT) chord.
			return branch.Shape == chord.Shape
				|| chord.Shape == SectionShapes.HSS_RECT && branch.Shape == SectionShapes.HSS_CIRC; // true rectangular chord can not have a seam
		}

		/// <summary>
		/// Determines if the chord depth is larger or equal than the branch depth
		/// </summary>
		protected bool ChordWiderThanBranch(string chordSectionName, string branchSectionName, bool chordRotated, bool branchRotated)
		{
			if (m_database.Sections[branchSectionName] == null)
				return false;
			if (m_database.Sections[chordSectionName] == null)
				return false;
			var branch = m_database.Sections[branchSectionName];
			var chord = m_database.Sections[chordSectionName];
			// check whether main post section is HSSRND or HSSRECT
			double chordDepth;
			// Chord and branch must both be HSS_CIRC or HSS_RECT; any other shape throws instead of
			// returning false, so callers should check shapes first.
			switch (chord.Shape)
			{
				case SectionShapes.HSS_CIRC:
					chordDepth = chord.d; break;
				case SectionShapes.HSS_RECT:
					// For HSS_RECT the depth is leg a when rotated and b otherwise; HSS_CIRC always uses
					// d.
					chordDepth = chordRotated ? chord.a : chord.b; break;
				default:
					throw new ArgumentException();
			}

			double branchDepth;
			switch (branch.Shape)
			{
				case SectionShapes.HSS_CIRC:
					branchDepth = branch.d; break;
				case SectionShapes.HSS_RECT:
					branchDepth = branchRotated ? branch.a : branch.b; break;
				default:
					throw new ArgumentException();
			}

			// Equal depths pass; the comparison is tolerance based.
			return MathEx.IsGreaterOrEqualThan(chordDepth, branchDepth);
		}

		#endregion

		#region WBraces

		protected bool ValidTubularJointConfiguration(bool branch_1, bool branch_2, bool branch_3, bool branch_4, bool branch_5, bool branch_6)
		{
			// there are only two valid common configurations, either left or right of the chord
			bool d1left = branch_1 && !(branch_2 || branch_3 || branch_4 || branch_5 || branch_6);
			bool d3left = branch_3 && !(branch_1 || branch_2 || branch_4 || branch_5 || branch_6);
			bool d4right = branch_4 && !(branch_1 || branch_2 || branch_3 || branch_5 || branch_6);
			bool d6right = branch_6 && !(branch_1 || branch_2 || branch_3 || branch_4 || branch_5);
			bool d13left4right = d1left || d3left || d4right || d6right;

			// or branch_4 is the only one
			// or branch_2 is the only one
			bool d4 = branch_2 && !(branch_1 || branch_3 || branch_4 || branch_5 || branch_6);
			bool d2 = branch_4 && !(branch_1 || branch_2 || branch_3 || branch_5 || branch_6);
			bool d2d4 = d2 || d4;

			//  or diagonals occur on opposite sides (1 + 4 or 2 + 5 or 3 + 6)
			bool d1letd4right = branch_1 && branch_4 && !(branch_2 || branch_3 || branch_5 || branch_6);
			bool d3leftd6right = branch_3 && branch_6 && !(branch_1 || branch_2 || branch_4 || branch_5);
			bool d1leftd3leftd4rightd6right = branch_1 && branch_3 && branch_4 && branch_6 && !(branch_2 || branch_5);
			bool d2leftd5right = branch_2 && branch_5 && !(branch_1 || branch_3 || branch_4 || branch_6);
			bool d1letd4rightdiagonals24 = d1letd4right || d3leftd6right || d1leftd3leftd4rightd6right || d2leftd5right;

			//  1 + 3 both left or 4 + 6 both right
			bool d1leftd3left = branch_1 && branch_3 && !(branch_2 || branch_4 || branch_5 || branch_6);
			bool d4rightd6right = branch_4 && branch_6 && !(branch_1 || branch_2 || branch_3 || branch_5);
			bool d1leftd3leftd4rightd6rightleftright = d1leftd3left || d4rightd6right;

			//  1 + 2 both left or 2 + 3 both left or 4 + 5 both right or 5 + 6 both right
			bool d1leftd2left = branch_1 && branch_2 && !(branch_3 || branch_4 || branch_5 || branch_6);
			bool d2leftd3left = branch_2 && branch_3 && !(branch_1 || branch_4 || branch_5 || branch_6);
			bool d4rightd5right = branch_4 && branch_5 && !(branch_1 || branch_2 || branch_3 || branch_6);
			bool d5rightd6right = branch_5 && branch_6 && !(branch_1 || branch_2 || branch_3 || branch_4);
			bool d1leftd2leftd2leftd3leftd4rightd5rightd5rightd6rightleftright = d1leftd2left || d2leftd3left || d4rightd5right || d5rightd6right;

			//  1 + 2 + 3 left or 4 + 5 + 6 right
			bool d1leftd2leftd3left = branch_1 && branch_2 && branch_3 && !(branch_4 || branch_5 || branch_6);
			// Despite its name this term tests branches 4, 5 and 6.
			bool d1rightd2rightd3right = branch_4 && branch_5 && branch_6 && !(branch_1 || branch_2 || branch_3);
			bool d1leftd2leftd3leftd4rightd5rightd6rightleftright = d1leftd2leftd3left || d1rightd2rightd3right;

			return
				d13left4right ||
				d2d4 ||
				d1letd4rightdiagonals24 ||
				d1leftd3leftd4rightd6rightleftright ||
				d1leftd2leftd2leftd3leftd4rightd5rightd5rightd6rightleftright ||
				d1leftd2leftd3leftd4rightd5rightd6rightleftright;
		}

		#endregion

		#region Continuous Brace

		protected bool ValidContinuousBrace(
			bool check,
			string section1, string section2,
			string material1, string material2,
			double angle1, double angle2,
			bool topConnected1, bool topConnected2,
			bool longLegAttached1, bool longLegAttached2,
			bool inverted1, bool inverted2)
		{
			// With check false the brace is accepted without looking at any input.
			if (!check)
				return true;
			if (m_database.Sections[section1] == null)
				return false;
			if (m_database.Sections[section2] == null)
				return false;
			if (m_database.Materials[material1] == null)
				return false;
			if (m_database.Materials[material2] == null)
				return false;
			// Names compare ignoring case, matching the case-insensitive class lookup style.
			bool sameSection = section1.Equals(section2, StringComparison.OrdinalIgnoreCase);
			bool sameMaterial = material1.Equals(material2, StringComparison.OrdinalIgnoreCase);
			bool sameAngles = angle1.IsApproximatelyEqual(angle2);
			bool sameConnection = topConnected1 == topConnected2;
			// Width comes from GetHorizontalBraceSectionWidth, which throws for shapes other than
			// W, Channel, Hhs, single angle or back-to-back double angle, so such sections raise
			// an exception rather than fail the check.
			bool sameSectionSize = GetHorizontalBraceSectionWidth(section1, longLegAttached1).IsApproximatelyEqual(
				GetHorizontalBraceSectionWidth(section2, longLegAttached2));
			bool sameInverted = inverted1 == inverted2;

			return
				sameSection &&
				sameMaterial &&
				sameAngles &&
				sameConnection &&
				sameSectionSize &&
				sameInverted;
		}

		#endregion

		// Validations______________________________________________________ 

		/// <summary>
		/// Determines whether the name of a section is valid or not
		/// </summary>
		protected bool ValidSection(string Section)
		{
			if (string.IsNullOrWhiteSpace(Section))
				return false;
			if (m_database.Sections[Section] == null)
				return false;
			return true;
		}

		/// <summary>
		/// Determines whether the name of a material is valid or not
		/// </summary>
		protected bool ValidMaterial(string Material)
		{
			if (string.IsNullOrWhiteSpace(Material))
				return false;
			if (m_database.Materials[Material] == null)
				return false;
			return true;
		}

		/// <summary>
		/// Determines whether the name of a bolt is valid or not
		/// </summary>
		protected bool ValidBolt(string Bolt)
		{
			if (string.IsNullOrWhiteSpace(Bolt))
				return false;
			if (m_database.Bolts[Bolt] == null)
				return false;
			return true;
		}

		/// <summary>
		/// Determines whether the number of bolts is even or not
		/// </summary>
		protected bool EvenNumberOfBolts(int number)
		{
			// Zero counts as even; a negative odd number gives remainder -1 and so counts as odd.
			return number % 2 == 0;
		}

		/// <summary>
		/// Determines whether the name of a weld is valid or not
		/// </summary>
		protected bool ValidWelds(string Weld)
		{
			if (string.IsNullOrWhiteSpace(Weld))
				return false;
			if (m_database.Welds[Weld] == null)
				return false;
			return true;
		}

		/// <summary>
		/// Determines whether the name of an anchor is valid or not
		/// </summary>
		protected bool ValidAnchors(string Anchor)
		{
			if (string.IsNullOrWhiteSpace(Anchor))
				return false;
			if (m_database.Anchors[Anchor] == null)
				return false;
			return true;
		}

		/// <summary>
		/// Determines whether all the grades of all bolts are valid or not
		/// </summary>
		protected bool AreValidBoltGrades(string classes)
		{
			// Split always returns at least one element, so the length test never fails; an empty
			// string gives one empty entry, which is not a key and so is rejected. Entries are
			// trimmed before lookup, e.g. "class 8.8; class 10.9" passes.
			string[] classesList = classes.Split(';');
			if (classesList.Length < 1)
				return false;
			foreach (string stringclass in classesList)
			{
				if (!m_classesDictionary.ContainsKey(stringclass.Trim()))
					return false;
			}
			return true;
		}

		protected bool AreValidBucklingCurveLimits(string limits)
		{
			string[] limitsList = limits.Split(';');
			// One to three entries are accepted. "INF", in any case, stands for an unbounded
			// value; any other entry must parse as a double with the current culture, e.g.
			// "0.2;0.34;INF" passes.
			if (limitsList.Length < 1 || limitsList.Length > 3)
				return false;
			foreach (string lim in limitsList)
			{
				double temp;
				if (!lim.Trim().Equals("INF", StringComparison.OrdinalIgnoreCase) && !double.TryParse(lim, out temp))
					return false;
			}
			return true;
		}

		// ________________________________________________________________

		// Parameter constants

		public const double CNX_MIN_SLANT_ANGLE = 1.0; // [DEG]
		public const double CNX_MAX_SKEW_ANGLE = 60.0; // [DEG]
		public const double CNX_MAX_SLOPE_ANGLE = 45.0; // [DEG]

		public const double CNX_MAX_SKEW_ANGLE_BENT_PLATE = 70.0; // [DEG]
		public const double CNX_MIN_SKEW_ANGLE_BENT_PLATE = 5.0; // [DEG]

		public const double CNX_MAX_BEAM_SPLICE_SLOPE_ANGLE = 15.0; // [DEG]

		public const double CNX_MAX_BEAM_SPLICE_SLOPE_ANGLE_AISC = 30.0; // [DEG]

		public const double CNX_MAX_SLOPE_ANGLE_BS = 15.0; // [DEG]
		public const double CNX_BEVELED_EDGES_ANGLE_LIMIT = 30.0; // [DEG]  

		/// <summary>
		/// Member type codes are kept as doubles.
		/// </summary>
		public const double CNX_MEMBERTYPE_PRISMATIC = 0.0;
		public const double CNX_MEMBERTYPE_TAPERED = 1.0;
		public const double CNX_MEMBERTYPE_HAUNCHED = 2.0;

		private readonly IConnectionDatabase m_database;
	}
}
