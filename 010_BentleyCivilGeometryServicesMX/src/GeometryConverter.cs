// This class contains operations which convert between Geometry 2.0
// elements in MX and Bentley.Civil.Geometry.Linear elements in SS4.

using System;
using System.Collections;
using System.Collections.Generic;
using Bentley.Civil.MX.ModelFile;
using Bentley.Civil.MX.StyleSetReader;
using Bentley.Geometry;
using Bentley.Civil.Geometry.Linear;

namespace Bentley.Civil.Geometry.Services.MX
{
	/// <summary>
	/// Static helper that turns geometry string points into linear and profile elements
	/// (GetGeometry, GetVerticalGeometry) and turns linear elements into HALGN command lines plus
	/// geometry, master or 3D string points (CreateFromGeometry, CreateFromPseudoGeometry). Every
	/// setting is held in a static field, so a value set by one caller stays in force for every
	/// later call in the same process. CreateFromGeometry itself overwrites the chord-to-arc
	/// tolerance.
	/// </summary>
	public sealed class GeometryConverter
	{
		/// <summary>
		/// Metres-to-feet factor. It is applied only to numbers written into command lines and 3D
		/// string output lines when IsImperial is set; the point objects keep the unscaled
		/// coordinates.
		/// </summary>
		private const Double METERSTOFEET = 3.2808399;

		/// <summary>
		/// Static like every setting in this class, so one assignment applies to all later callers
		/// in the process.
		/// </summary>
		public static Double negCoords_xShift
		{
			get { return m_negCoords_xShift; }
			set	{ m_negCoords_xShift = value; }
		}

		public static Double negCoords_yShift
		{
			get { return m_negCoords_yShift; }
			set { m_negCoords_yShift = value; }
		}

		/// <summary>
		/// Passed to ToString for the numbers written into HALGN lines, so they use a period as the
		/// decimal separator whatever the current culture is.
		/// </summary>
		static private System.IFormatProvider  formatProvider = System.Globalization.NumberFormatInfo.InvariantInfo;

		static private Double m_negCoords_xShift = 0;
		static private Double m_negCoords_yShift = 0;

		/// <summary>
		/// Largest allowed gap between a chord and its arc, in the same units as the radii.
		/// ExtraChordToArcPoints uses it to decide how densely arcs and spirals are stroked, and
		/// the header writes it as TL=. CreateFromGeometry replaces it with its chordToArc argument
		/// on every call.
		/// </summary>
		static private Double m_chordToArcTolerance = .010;
		/// <summary>
		/// Default stroke spacing. CreateFromGeometry writes it into the header as CE=, and
		/// CreateFromPseudoGeometry uses it as the station step between stroked points.
		/// </summary>
		static private Double m_strokeInterval = 10.00;
		/// <summary>
		/// Angle passed to CircularArc.Create1 as the start of the full circle that FixArcGeometry
		/// rebuilds for a closed arc.
		/// </summary>
		static private Double m_startBearing = Math.PI / 2.0;
		/// <summary>
		/// Turning direction of that rebuilt circle: CounterClockwise gives a positive full sweep
		/// and any other value a negative one.
		/// </summary>
		static private Hand m_closeCircularArcHand = Hand.CounterClockwise;
		/// <summary>
		/// When true, command-line numbers are multiplied by METERSTOFEET and the options line gets
		/// an ", IM" suffix.
		/// </summary>
		static private bool m_isImperial = false;
		/// <summary>
		/// Selects how SwapHALGNXY rewrites the X and Y labels in HALGN lines and how
		/// CreateFromPseudoGeometry orders and signs coordinates; XY leaves both unchanged.
		/// </summary>
		static private CoOrdinateSystem m_coOrdinateSystem = CoOrdinateSystem.XY;

		static public bool IsImperial
		{
			get { return m_isImperial; }
			set { m_isImperial = value; }
		}

		static public Double ChordToArcTolerance
		{
			get { return m_chordToArcTolerance; }
			set	{ m_chordToArcTolerance = value; }
		}

		static public Double StrokeInterval
		{
			get { return m_strokeInterval; }
			set { m_strokeInterval = value; }
		}

		static public Double CircularGeometryStartBearing
		{
			get { return m_startBearing; }
			set { m_startBearing = value; }
		}
	
		static public Hand CloseCircularArcHand
		{
			get { return m_closeCircularArcHand; }
			set { m_closeCircularArcHand = value; }
		}

		static public CoOrdinateSystem CurrentCoOrdinateSystem
		{
			get { return m_coOrdinateSystem; }
			set { m_coOrdinateSystem = value; }
		}
		
		
		/// <summary>
		/// Private, so no instance can be created; every member is used through the type.
		/// </summary>
		private GeometryConverter()
		{
		}


		/// <summary>
		/// Builds a straight element between two geometry string points from their X and Y only. Z
		/// is set to zero, so any level on the points is dropped. GetGeometry calls it with an
		/// element's start point and the next significant point.
		/// </summary>
		private static LinearElement ConvertLine (
			GeometryStringPoint GeometryStringPoint1,
			GeometryStringPoint GeometryStringPoint2
			)

		{
			DPoint3d tPoint1 = new DPoint3d();
			DPoint3d tPoint2 = new DPoint3d();
			tPoint1.X = GeometryStringPoint1.X;
			tPoint1.Y = GeometryStringPoint1.Y;
			tPoint1.Z = 0.0;
			tPoint2.X = GeometryStringPoint2.X;
			tPoint2.Y = GeometryStringPoint2.Y;
			tPoint2.Z = 0.0;
			return new Line(tPoint1,tPoint2);
		}


		/// <summary>
		/// Builds a circular arc between two points. The start point's stored radius gives both its
		/// size and its hand; the second point contributes only its position.
		/// </summary>
		private static LinearElement ConvertArc (
			GeometryStringPoint GeometryStringPoint1,
			GeometryStringPoint GeometryStringPoint2
			)

		{
			DPoint3d tPoint1 = new DPoint3d();
			DPoint3d tPoint2 = new DPoint3d();
			double radius;
			Hand hand = Hand.Clockwise;
			tPoint1.X = GeometryStringPoint1.X;
			tPoint1.Y = GeometryStringPoint1.Y;
			tPoint1.Z = 0.0;
			tPoint2.X = GeometryStringPoint2.X;
			tPoint2.Y = GeometryStringPoint2.Y;
			tPoint2.Z = 0.0;
			// Uses the sign convention that CreateFromGeometry writes. An arc with positive sweep
			// is stored with a negative radius, and a negative radius is read back here as
			// counter-clockwise; zero or positive stays clockwise. Example: radius -250 gives a
			// counter-clockwise arc of radius 250.
			radius = GeometryStringPoint1.Radius;
			if (radius < 0.0)
			{
				hand = Hand.CounterClockwise;
			}
			CircularArc arc =
				CircularArc.Create4(tPoint1,tPoint2,Math.Abs(radius),hand);
			return arc;
		}


		private static LinearElement ConvertSpiral (
			GeometryStringPoint GeometryStringPoint1,
			GeometryStringPoint GeometryStringPoint2,
			String code
			)

		{
			DPoint3d tPoint1 = new DPoint3d();
			double Radius1, Radius2;
			// Radius value that marks a straight end. Any radius above infinity - eps (999999.899)
			// is treated as zero curvature at that end.
			double infinity = 999999.9;
			double length;
			double bearing;
			double Radius = 0.0;
			double eps = 0.001;
			tPoint1.X = GeometryStringPoint1.X;
			tPoint1.Y = GeometryStringPoint1.Y;
			tPoint1.Z = 0.0;
			Radius1 = GeometryStringPoint1.Radius;
			Radius2 = GeometryStringPoint2.Radius;
			// A straight start sets Radius1 to zero and takes Radius from the curved end; a
			// straight end does the reverse. Example: start 999999.9 and end -300 give Radius1 0
			// and Radius -300.
			if (Radius1 > (infinity - eps))
			{
				Radius1 = 0.0;
				Radius = Radius2;
			}
			if (Radius2 > (infinity - eps))
			{
				Radius2 = 0.0;
				Radius = Radius1;
			}
			// Stored bearings are measured clockwise from the Y axis. Subtracting from π/2 turns
			// one back into a direction measured counter-clockwise from the X axis, the inverse of
			// the conversion CreateFromGeometry applies. Example: bearing 0 gives π/2, and bearing
			// π/2 gives 0.
			bearing = Math.PI / 2.0 - GeometryStringPoint1.Bearing;
			// The spiral length comes from the chainage difference between the two points, not
			// from their straight-line distance.
			length = GeometryStringPoint2.Chainage - GeometryStringPoint1.Chainage;
			Spiral spiral = null;
			Hand turnHand = Hand.Clockwise;
			// A negative radius at either end marks a counter-clockwise turn. Both radii are then
			// negated, so radii that share a negative sign reach the constructors as positive
			// values. Example: 0 and -300 become 0 and 300 with CounterClockwise.
			if ((Radius1 < 0) || (Radius2 < 0))
			{
				Radius1 = -Radius1;
				Radius2 = -Radius2;
				turnHand = Hand.CounterClockwise;
			}
			double kd = Math.Abs(Radius * length);
			kd = Math.Sqrt(kd);
			string code2 = code;
			// The two-character code taken from positions 2–3 of the tangent code picks the spiral
			// family, the reverse of the transitionType mapping in CreateFromGeometry. Several
			// clothoid variants are all written there as 00, so they come back here as a plain
			// Clothoid. Two spaces or any unlisted code also give a clothoid.
			switch (code2)
			{
			case "00":
			case "  ":
				//Clothoid
				spiral = new Clothoid(tPoint1, Radius1, Radius2, length, bearing, turnHand);
				break;
			case "01":
				//Bloss
				spiral = new Bloss(tPoint1, Radius1, Radius2, length, bearing, turnHand);
				break;
			case "02":
				//Cubic Parabola
				spiral =new CubicParabola(tPoint1, Radius1, Radius2, length, bearing, turnHand);
				break;
			case "12":
				//Czech Cubic Parabola
				spiral = new CzechCubicParabola(tPoint1, Radius1, Radius2, length, bearing, turnHand);
				break;
			case "32":
				//NSW Cubic Parabola
				spiral = new NswCubicParabola(tPoint1, Radius1, Radius2, length, bearing, turnHand);
				break;
			case "03":
				//Biquadratic
				spiral = new Biquadratic(tPoint1, Radius1, Radius2, length, bearing, turnHand);
				break;
			case "04":
				//Sine
				spiral = new Cosine(tPoint1, Radius1, Radius2, length, bearing, turnHand);
				break;
			default:
				//Use clothoid as default
				spiral = new Clothoid (tPoint1,Radius1, Radius2, length, bearing, turnHand);
				break;
			}

			return spiral;
		}


		
		/// <summary>
		/// Packs the first four characters into a long, one byte per character: character 0 goes in
		/// bits 0–7 and character 3 in bits 24–31. Example: "ABCD" gives 0x44434241. The name needs
		/// at least four characters, or the array read throws. A character above 255 spills into
		/// the next byte's bits, because the OR is not masked.
		/// </summary>
		private static long GetUserTag(string name)
		{
			int shift = 0;
			long tag = 0;
			char[] chArr = name.ToCharArray();
			for (int i = 0; i < 4; i++)
			{
				tag |= (uint)(chArr[i] << shift);
				shift += 8;
			}
			return tag;
		}

		/// <summary>
		/// Retrieve an SM4 geometry object from a MX Geometry String
		/// </summary>
		/// <param name="MxGeometryString"></param>
		/// <param name="startStation"></param>
		/// <returns></returns>
		public static LinearElement GetGeometry(GeometryString MxGeometryString, out double startStation)
		{
			// Rebuilds a linear complex from the horizontal tangent codes in two passes. The first
			// pass links each element start point to the next significant point. The second pass
			// builds one line, arc or spiral from each start and its linked point. Points with
			// unlisted codes, such as "DS  " design-speed points, are skipped in both passes.
			// Every point must be a GeometryStringPoint, because of the casts. startStation
			// receives the first point's chainage, or stays 0 for an empty string.
			int count, indexPoints;
			int startIndex = 0;
			int contentCount = 0;
			count = MxGeometryString.Count;
			StringPoint[] array = MxGeometryString.Points;
			// geometryPoints[i] holds the index of the point where the element starting at i ends.
			// The second pass reads the entries of start points only, so entries left at zero for
			// other points have no effect.
			int[] geometryPoints = new int[count];
			//	Only store the index of significant geometry points
			startStation = 0.0;
			GeometryStringPoint point1, point2;
			for (indexPoints = 0; indexPoints < count; indexPoints++)
			{
				point1 = (GeometryStringPoint)array[indexPoints];
				if (indexPoints == 0)
				{
					startStation = point1.Chainage;
				}
				string s = point1.HorizontalTangentPointCode;
				String type;
				// The first two characters classify the point, and codes shorter than two
				// characters match nothing below. Spiral-related codes carry a family code in
				// positions 2–3 (for example "TS00"), so they are turned into the padded form
				// before the switch compares whole codes.
				if (s.Length >= 2)
				{
					type = s.Substring(0, 2);
				}
				else
				{
					type = "";
				}
				//Handle SS4 4Space tangent types
				if (type == "ST")
				{
					s = "ST  ";
				}
				if (type == "SC")
				{
					s = "SC  ";
				}
				if (type == "TS")
				{
					s = "TS  ";
				}
				if (type == "CS")
				{
					s = "CS  ";
				}
				if (type == "SS")
				{
					s = "SS  ";
				}
				switch (s)
				{
					case "PBT ":	//Line->Line/Arc-Spiral
					case "ST  ":
					case "PT  ":	//Arc/Spiral->Spiral/Arc
					case "TT  ":	//Spiral/Arc->Line
					case "PB T":
						// Links the previous start (startIndex) to this point and makes this point
						// the new start. Example: codes PBT, PC and PAC at indices 0, 1 and 2 give
						// geometryPoints [1, 2, 0], so the line runs from 0 to 1 and the arc from
						// 1 to 2.
						geometryPoints[startIndex] = indexPoints;
						contentCount ++;	//Increase count by 1
						startIndex = indexPoints;
						break;
					case "SC  ":	//Line<->Arc
					case "PBC ":
					case "PC  ":	//Arc->Arc/Line
					case "PRC ":	//Arc->Arc/Line
					case "PCC ":	//Arc->Arc/Line
					case "PB C":
						geometryPoints[startIndex] = indexPoints;
						contentCount++;	//Increase count by 1
						startIndex = indexPoints;
						break;
					case "TS  ":    //Spiral->Arc ect.
					case "CS  ":
					case "SS  ":
						geometryPoints[startIndex] = indexPoints;
						contentCount ++;	//Increase count by 1
						startIndex = indexPoints;
						break;
					// End codes close the last open element but start no new one, so startIndex is
					// left unchanged.
					case "PAT ":	//Any element->Line end point
					case "PA T":	//3.5 - no interest
						geometryPoints[startIndex] = indexPoints;
						break;
					case "PAC ":	//Any element->Arc/Spiral end point
					case "PA C":	//3.5 - no interest
						geometryPoints[startIndex] = indexPoints;
						break;
				}
			}
			// Allocate a list for the linear elements to be contained in the complex.
			List<LinearElement> AcceleratedList = new List<LinearElement>();
			// Second pass. Elements are appended in point order, each from a start point to the
			// end found for it in the first pass. With the example above, index 0 gives
			// ConvertLine(p0, p1), index 1 gives ConvertArc(p1, p2), and index 2 (PAC) builds
			// nothing.
			for (indexPoints = 0; indexPoints < count; indexPoints++)
			{
				startIndex = geometryPoints[indexPoints];

				point1 = (GeometryStringPoint)array[indexPoints];
				point2 = (GeometryStringPoint)array[startIndex];

				string s = point1.HorizontalTangentPointCode;
				String type;
				String typeCode = "";
				if (s.Length >= 2)
				{
					type = s.Substring(0, 2);
				}
				else
				{
					type = "";
				}
				// Only a four-character code carries a family suffix. For "TS00", typeCode is
				// "00"; for shorter codes it stays empty, and ConvertSpiral falls back to its
				// default clothoid.
				if (s.Length == 4)
				{
					typeCode = s.Substring(2, 2);
				}

				//Handle SS4 4Space tangent types
				if (type == "ST")
				{
					s = "ST  ";
				}
				if (type == "SC")
				{
					s = "SC  ";
				}
				if (type == "TS")
				{
					s = "TS  ";
				}
				if (type == "CS")
				{
					s = "CS  ";
				}
				if (type == "SS")
				{
					s = "SS  ";
				}
				switch (s)
				{
					case "PBT ":	//Line->Line/Arc-Spiral
					case "ST  ":
					case "PT  ":	//Arc/Spiral->Spiral/Arc
					case "TT  ":	//Spiral/Arc->Line
					case "PB T":
						AcceleratedList.Add(ConvertLine(point1, point2));
						break;
					case "SC  ":	//Line<->Arc
					case "PBC ":
					case "PC  ":	//Arc->Arc/Line
					case "PRC ":	//Arc->Arc/Line
					case "PCC ":	//Arc->Arc/Line
					case "PB C":
						AcceleratedList.Add(ConvertArc(point1, point2));
						break;
					case "TS  ":    //Spiral->Arc ect.
					case "CS  ":
					case "SS  ":
						AcceleratedList.Add(ConvertSpiral(point1, point2, typeCode));
						break;
				 }
			}
			// An empty list means there were no points or no recognised start codes, and the
			// caller gets null rather than an empty complex.
			if (AcceleratedList.Count > 0)
			{
				return new LinearComplex(AcceleratedList.ToArray());
			}
			else 
				return null;
		}

		/// <summary>
		/// Converts a linear element into HALGN command lines, returned as a string array, and
		/// fills the two referenced strings with matching geometry and master points. Pieces are
		/// walked in order. A running station, plus flags that record the previous piece's type,
		/// choose each point's tangent code. Master points are stroked at the interval for the
		/// piece's type and, on arcs and spirals, densified so that chords stay within the
		/// chord-to-arc tolerance. Input rejected by IsLinearElementValid returns null before
		/// either string is created.
		/// </summary>
		public static string [] CreateFromGeometry(string modelName, 
                                                   string stringName, 
                                                   string description, 
                                                   double startStation, 
                                                   double strokeIntervalLine,
                                                   double strokeIntervalArc,
                                                   double strokeIntervalTranstion,
                                                   double chordToArc,
												   Dictionary<double, double> designSpeeds, 
                                                   LinearElement linearElement, 
                                                   ref GeometryString newGString, 
                                                   ref MasterString newMString)
		{
			int i;
			int k = 0;
			int tangentElements = 0;
			int splitMode;
			double stationAdjustment;
			double remainingLength;
			bool startTransition = false;
			bool exitTransitionToArc = false;
			bool exitTransitionToSpiral = false;
			bool startTrailTransition = false;
			bool startLead = false;
			string returnPoints = "";
			string transitionLength = "";
			string spiralLength = "";
			string transitionType = "  ";
			string arcHand = "";
			string arcLength = "   ";
			string forcedDescription = "    ";
			double interval = strokeIntervalLine;
			// Next interval multiple strictly after startStation: a start of 123 with interval 10
			// gives 130, and a start of 120 also gives 130. Each element case recomputes it for
			// its own interval.
			double stationEnd = (Math.Floor(startStation / interval) * interval) + interval;
			double stationEnd0 = stationEnd;
			double stationStep = 0;
			double minimumRadius = 0.0;
			double radius;
			double bearing;
			// Radius stored for straight pieces, and the cap applied to spiral radii.
			double infinity = 999999.9;
			double k_double;
			int arcSplits;
			bool notValid = true;
			GeometryStringPoint tGeometryStringPoint1 = null;
			MasterStringPoint tMasterStringPoint1 = null;
			GeometryStringPoint tGeometryStringPoint2 = null;
			MasterStringPoint tMasterStringPoint2 = null;
			LinearPoint startPoint;
			LinearPoint endPoint;
			DPoint3d cart0;
			DPoint3d cart1;
			LinearPoint point0 = null;
			// Level given to every point this method creates; no profile is applied here.
			double zInfinity = -999;
			// Overwrites the shared static tolerance. From here on the TL= header value and every
			// ExtraChordToArcPoints call use chordToArc, and the new value stays in force after
			// the method returns.
			m_chordToArcTolerance = chordToArc;
			List<string> internalStringArray = new List<string>();

			// Check for valid element
            if (!IsLinearElementValid(linearElement))
			{
				// Rejected input returns before any line is built or either ref string is touched.
				return null;
			}

			// Consecutive arcs of the same radius are joined and closed circles are opened, then
			// collinear consecutive lines are joined. Both steps return flattened complexes, so
			// the pieces walked below are the ones actually written. The geometry validity check
			// near the end runs on this adjusted element.
			linearElement = FixArcGeometry(linearElement);
			linearElement = FixStraightGeometry(linearElement);


			// Both string names keep characters 1–3 of stringName behind a new first letter, so
			// stringName needs at least four characters. Example: "HAB1" gives "MAB1" and "GAB1".
			string halgnMSName = "M" + stringName.Substring(1, 3);
			string halgnGSName = "G" + stringName.Substring(1, 3);

			//Add a title developer string
			internalStringArray.Add("   " + description);

			//Add the header
			Double kfactor = 1.00;
			if (IsImperial)
			{
				kfactor = METERSTOFEET;
			}
			// Header order: the description line added just above, then HALGN with the model name
			// twice, then the 300 options line. Element lines follow, and "999" closes the list.
			internalStringArray.Add("HALGN," + modelName + "," + modelName);

			// CE= uses the static StrokeInterval, not the per-type stroke interval arguments,
			// while TL= shows the chordToArc value stored above. Both are written with three
			// decimals in the invariant format.
			String Option1 = "CE=" + StrokeInterval.ToString("0.000", formatProvider);
			String Option2 = "TL=" + ChordToArcTolerance.ToString("0.000", formatProvider);
			String Option3 = "300,LB=" + stringName + ",SC=0.000,CF=0.000," +
				Option1 + "," + Option2;
			
			if (IsImperial)
			{
				Option3 += ", IM";
			}
			internalStringArray.Add(Option3);
			// A string passed in by reference is filled in place and keeps its name; only a
			// missing one is created under the derived name.
			if (newMString == null)
			{
				//The new string doesn't exist, so it will need to be created.
				newMString = new MasterString();
				newMString.StringName = halgnMSName;
			}
			if (newGString == null)
			{
				//The new string doesn't exist, so it will need to be created.
				newGString = new GeometryString();
				newGString.StringName = halgnGSName;
			}

			// Each string records the other's name, which links the geometry string to its master
			// string.
			newGString.SubReference = newMString.StringName;
			newMString.SubReference = newGString.StringName;

			// ExtType is 0 when every consecutive pair of pieces has matching tangent directions,
			// and 4 otherwise. The value 4 also enables the coordinate negation at the bottom of
			// the loop.
			if (IsTangentialElement(linearElement))
			{
				newMString.ExtType = 0;
				newGString.ExtType = 0;
			}
			else
			{
				newMString.ExtType = 4;
				newGString.ExtType = 4;
			}

			// After the adjustments above this is normally already a complex; a single element is
			// wrapped so both cases are handled alike. FlattenElement's result is cast back, so it
			// must be a LinearComplex.
			LinearComplex linearComplex = linearElement as LinearComplex;
			if (linearComplex == null)
			{
				linearComplex = new LinearComplex(new LinearElement[1] { linearElement});
			}
			linearComplex = (LinearComplex)Tools.FlattenElement(linearComplex);
			LinearElement[] elements = linearComplex.GetSubLinearElements();
			int count = elements.Length;
			// Running station at the start of the current piece. It begins at startStation and
			// grows by each handled piece's length, so the chainages written to points are
			// absolute stations.
			double elementStationEnd = startStation;
			// Counts handled pieces from 1. Together with tangentElements it forms the three-digit
			// element number in each point name and 301 line, for example 1 → "001".
			int stringPointIndex = 1;
			List<GeometryStringPoint> xyStringPoints = new List<GeometryStringPoint>();
			List<MasterStringPoint> zStringPoints = new List<MasterStringPoint>();
			// Index, in each point list, of the first point written for the current piece; that
			// point is negated when the piece starts at a kink.
			int xyStringPointsIndexStart = 0, zStringPointsIndexStart = 0;
			for (i = 0; i < count; i++)
			{
				LinearElement element = elements[i];
				string typeName = element.GetType().ToString();
				tGeometryStringPoint1 = new GeometryStringPoint();
				tMasterStringPoint1 = new MasterStringPoint();
				notValid = false;
				bool isSpiral = false;

				// The switch compares exact runtime type names. LineString and BSpline pieces,
				// which IsLinearElementValid accepts, reach the default case here and produce no
				// points or lines. Spiral types only record their family code in the switch; their
				// work is done after it.
				switch (typeName)
				{
					case "Bentley.Civil.Geometry.Linear.Line":
						interval = strokeIntervalLine;
						// First interval multiple at or after the piece start: a start of 123 with
						// interval 10 gives 130, and a start of exactly 120 gives 120 itself.
						k_double = Math.Ceiling(elementStationEnd / interval);
						stationEnd = (k_double * interval);
						stationEnd0 = stationEnd;
						// Element number: stringPointIndex plus any extra numbers taken by split
						// arcs, in three digits. It names the point (for example "A001") and
						// numbers the 301 line; forcedDescription keeps the name for a following
						// spiral, which reuses it.
						k = stringPointIndex + tangentElements;
						arcLength = k.ToString("000");
						tGeometryStringPoint1.HorizontalElementName = "A";
						tGeometryStringPoint1.HorizontalElementName =
							tGeometryStringPoint1.HorizontalElementName.Insert(1, arcLength);
						forcedDescription = tGeometryStringPoint1.HorizontalElementName;
						Line tLine = element as Line;
						startPoint = tLine.StartPoint;
						endPoint = tLine.EndPoint;
						cart0 = startPoint.Coordinates;
						cart1 = endPoint.Coordinates;
						tGeometryStringPoint1.X = cart0.X;
						tGeometryStringPoint1.Y = cart0.Y;
						tGeometryStringPoint1.Z = zInfinity;
						// Converts a direction measured counter-clockwise from X into a bearing
						// measured clockwise from Y; a tangent direction of 0 (along +X) gives
						// π/2.
						tGeometryStringPoint1.Bearing = (Math.PI / 2.0) - startPoint.TangentDirection;
						tGeometryStringPoint1.Radius = infinity;
						tGeometryStringPoint1.Chainage = elementStationEnd;
						// The start code depends on the previous piece, read from the flags its
						// case set: after a line "TT  ", after an arc "PT  ", after a spiral "ST"
						// plus that spiral's family code, for example "ST00". The first piece gets
						// "PBT ".
						if (i == 0)
						{
							//First element
							tGeometryStringPoint1.HorizontalTangentPointCode = "PBT ";
						}
						else if (startTrailTransition == true)
						{
							tGeometryStringPoint1.HorizontalTangentPointCode = "TT  ";
						}
						else if (startLead == true)
						{
							//Transitions to Line
							tGeometryStringPoint1.HorizontalTangentPointCode = "PT  ";
						}
						else if (exitTransitionToSpiral == true)
						{
							//Arcs to Line
							tGeometryStringPoint1.HorizontalTangentPointCode = "PT  ";
						}
						else if (startTransition == true)
						{
							//Arc/Spiral to Spiral/Arc
							tGeometryStringPoint1.HorizontalTangentPointCode = "ST";
							tGeometryStringPoint1.HorizontalTangentPointCode =
								tGeometryStringPoint1.HorizontalTangentPointCode.Insert(2, transitionType);
						}
						else if (exitTransitionToArc == true)
						{
							//Spiral/Arc to Line
							tGeometryStringPoint1.HorizontalTangentPointCode = "TT  ";
						}

						tMasterStringPoint1.X = cart0.X;
						tMasterStringPoint1.Y = cart0.Y;
						tMasterStringPoint1.Z = zInfinity;
						tMasterStringPoint1.Bearing = (Math.PI / 2.0) - startPoint.TangentDirection;
						tMasterStringPoint1.Radius = infinity;
						tMasterStringPoint1.Chainage = elementStationEnd;


						elementStationEnd += tLine.Length;
						// For the first piece the first tagged station is moved one interval
						// further on.
						if (i == 0)
						{
							//Turn off first station tag
							stationEnd += interval;
							stationEnd0 = stationEnd;
						}
						// Each pass stores the pending master point and creates a new pending one
						// at stationEnd, so master points fall on every interval multiple strictly
						// inside the piece. The last pending point is stored after the switch.
						// Example with interval 10 and a piece from 123 to 148 that is not first:
						// points at 123, 130 and 140, with 140 stored after the switch.
						while (elementStationEnd > stationEnd)
						{
							zStringPoints.Add(tMasterStringPoint1);
							tMasterStringPoint1 = new MasterStringPoint();
							// GetPointAtDistanceOffset takes a distance from the start of the
							// whole complex, so startStation is subtracted from the absolute
							// station; a zero offset keeps the point on the alignment.
							point0 = linearComplex.GetPointAtDistanceOffset(stationEnd - startStation,0.0);
							tMasterStringPoint1.X = point0.Coordinates.X;
							tMasterStringPoint1.Y = point0.Coordinates.Y;
							tMasterStringPoint1.Z = zInfinity;
							tMasterStringPoint1.Bearing = (Math.PI / 2.0) - point0.TangentDirection;
							tMasterStringPoint1.Radius = infinity;
							tMasterStringPoint1.Chainage = stationEnd;
							stationEnd += interval;
							stationEnd0 = stationEnd;
						}
						// Only the final piece makes an end point. It is held in
						// tGeometryStringPoint2 and tMasterStringPoint2 and added after the loop,
						// coded "PAT " for a line end.
						if (i == count - 1)
						{

							// Last element 
							tGeometryStringPoint2 = new GeometryStringPoint();
							tMasterStringPoint2 = new MasterStringPoint();
							tGeometryStringPoint2.X = cart1.X;
							tGeometryStringPoint2.Y = cart1.Y;
							tGeometryStringPoint2.Z = zInfinity;
							tGeometryStringPoint2.Bearing = (Math.PI / 2.0) - startPoint.TangentDirection;
							tGeometryStringPoint2.Radius = infinity;
							tGeometryStringPoint2.Chainage = elementStationEnd;
							tGeometryStringPoint2.HorizontalTangentPointCode = "PAT ";
							tGeometryStringPoint2.HorizontalElementName = "A";
							tGeometryStringPoint2.HorizontalElementName =
								tGeometryStringPoint1.HorizontalElementName.Insert(1, arcLength);
							forcedDescription = tGeometryStringPoint2.HorizontalElementName;
							tMasterStringPoint2.X = cart1.X;
							tMasterStringPoint2.Y = cart1.Y;
							tMasterStringPoint2.Z = zInfinity;
							tMasterStringPoint2.Bearing = (Math.PI / 2.0) - startPoint.TangentDirection;
							tMasterStringPoint2.Radius = infinity;
							tMasterStringPoint2.Chainage = elementStationEnd;					
						}		
				

						// Flags for the next piece. A line sets only startTrailTransition, which
						// codes a following arc as "PC  ", a following line as "TT  " and a
						// following spiral as "TS" plus its family code.
						startTransition = false;
						exitTransitionToSpiral = false;
						exitTransitionToArc = false;
						startTrailTransition = true;
						startLead = false;
						// The first piece is written with both ends (SX with X1, Y1, X2, Y2);
						// later lines give only their end (SL with X1, Y1), since they start where
						// the previous piece ended. Numbers are scaled by kfactor and written with
						// at least one and up to six decimals, for example 12.5 → "12.5" and 3 →
						// "3.0".
						if (i == 0)
						{
							transitionLength = "301," + arcLength + ",SX,X1=" +
								(cart0.X * kfactor).ToString("######0.0#####", formatProvider) + ",Y1=" + (cart0.Y * kfactor).ToString("######0.0#####", formatProvider)
								+ ",X2=" + (cart1.X * kfactor).ToString("######0.0#####", formatProvider) + ",Y2=" + (cart1.Y * kfactor).ToString("######0.0#####", formatProvider);
						}
						else
						{
							transitionLength = "301," + arcLength + ",SL,X1=" +
								(cart1.X * kfactor).ToString("######0.0#####", formatProvider) + ",Y1=" + (cart1.Y * kfactor).ToString("######0.0#####", formatProvider);
						}
						// A line over 80 characters is split into continuation lines, and each
						// part then has its X and Y labels rewritten for the current coordinate
						// system.
						foreach (string concatOption in ConcatHALGNOption(transitionLength))
						{
							returnPoints = SwapHALGNXY(concatOption);
							internalStringArray.Add(returnPoints);
						}
						break;
					// A Line3d piece is handled as a Line; the Z of its coordinates is not used,
					// and every point gets zInfinity.
					case "Bentley.Civil.Geometry.Linear.Line3d":
						interval = strokeIntervalLine;
						k_double = Math.Ceiling(elementStationEnd / interval);
						stationEnd = (k_double * interval);
						stationEnd0 = stationEnd;
						k = stringPointIndex + tangentElements;
						arcLength = k.ToString("000");
						tGeometryStringPoint1.HorizontalElementName = "A";
						tGeometryStringPoint1.HorizontalElementName =
							tGeometryStringPoint1.HorizontalElementName.Insert(1, arcLength);
						forcedDescription = tGeometryStringPoint1.HorizontalElementName;
						Line3d tLine3d = element as Line3d;
						startPoint = tLine3d.StartPoint;
						endPoint = tLine3d.EndPoint;
						cart0 = startPoint.Coordinates;
						cart1 = endPoint.Coordinates;
						tGeometryStringPoint1.X = cart0.X;
						tGeometryStringPoint1.Y = cart0.Y;
						tGeometryStringPoint1.Z = zInfinity;
						tGeometryStringPoint1.Bearing = (Math.PI / 2.0) - startPoint.TangentDirection;
						tGeometryStringPoint1.Radius = infinity;
						tGeometryStringPoint1.Chainage = elementStationEnd;
						if (i == 0)
						{
							//First element
							tGeometryStringPoint1.HorizontalTangentPointCode = "PBT ";
						}
						else if (startTrailTransition == true)
						{
							tGeometryStringPoint1.HorizontalTangentPointCode = "TT  ";
						}
						else if (startLead == true)
						{
							//Transitions to Line
							tGeometryStringPoint1.HorizontalTangentPointCode = "PT  ";
						}
						else if (exitTransitionToSpiral == true)
						{
							//Arcs to Line
							tGeometryStringPoint1.HorizontalTangentPointCode = "PT  ";
						}
						else if (startTransition == true)
						{
							//Arc/Spiral to Spiral/Arc
							tGeometryStringPoint1.HorizontalTangentPointCode = "ST";
							tGeometryStringPoint1.HorizontalTangentPointCode =
								tGeometryStringPoint1.HorizontalTangentPointCode.Insert(2, transitionType);
						}
						else if (exitTransitionToArc == true)
						{
							//Spiral/Arc to Line
							tGeometryStringPoint1.HorizontalTangentPointCode = "TT  ";
						}

						tMasterStringPoint1.X = cart0.X;
						tMasterStringPoint1.Y = cart0.Y;
						tMasterStringPoint1.Z = zInfinity;
						tMasterStringPoint1.Bearing = (Math.PI / 2.0) - startPoint.TangentDirection;
						tMasterStringPoint1.Radius = infinity;
						tMasterStringPoint1.Chainage = elementStationEnd;


						// Unlike the Line case, no extra interval is added for a first piece here,
						// so the first tagged station can be the rounded-up start station itself.
						elementStationEnd += tLine3d.Length;
						while (elementStationEnd > stationEnd)
						{
							zStringPoints.Add(tMasterStringPoint1);
							tMasterStringPoint1 = new MasterStringPoint();
							point0 = linearComplex.GetPointAtDistanceOffset(stationEnd - startStation,0.0);
							tMasterStringPoint1.X = point0.Coordinates.X;
							tMasterStringPoint1.Y = point0.Coordinates.Y;
							tMasterStringPoint1.Z = zInfinity;
							tMasterStringPoint1.Bearing = (Math.PI / 2.0) - point0.TangentDirection;
							tMasterStringPoint1.Radius = infinity;
							tMasterStringPoint1.Chainage = stationEnd;
							stationEnd += interval;
							stationEnd0 = stationEnd;
						}
						if (i == count - 1)
						{

							// Last element 
							tGeometryStringPoint2 = new GeometryStringPoint();
							tMasterStringPoint2 = new MasterStringPoint();
							tGeometryStringPoint2.X = cart1.X;
							tGeometryStringPoint2.Y = cart1.Y;
							tGeometryStringPoint2.Z = zInfinity;
							tGeometryStringPoint2.Bearing = (Math.PI / 2.0) - startPoint.TangentDirection;
							tGeometryStringPoint2.Radius = infinity;
							tGeometryStringPoint2.Chainage = elementStationEnd;
							tGeometryStringPoint2.HorizontalTangentPointCode = "PAT ";
							tGeometryStringPoint2.HorizontalElementName = "A";
							tGeometryStringPoint2.HorizontalElementName =
								tGeometryStringPoint1.HorizontalElementName.Insert(1, arcLength);
							forcedDescription = tGeometryStringPoint2.HorizontalElementName;
							tMasterStringPoint2.X = cart1.X;
							tMasterStringPoint2.Y = cart1.Y;
							tMasterStringPoint2.Z = zInfinity;
							tMasterStringPoint2.Bearing = (Math.PI / 2.0) - startPoint.TangentDirection;
							tMasterStringPoint2.Radius = infinity;
							tMasterStringPoint2.Chainage = elementStationEnd;					
						}		
						startTransition = false;
						exitTransitionToSpiral = false;
						exitTransitionToArc = false;
						startTrailTransition = true;
						startLead = false;
						if (i == 0)
						{
							transitionLength = "301," + arcLength + ",SX,X1=" +
								(cart0.X * kfactor).ToString("######0.0#####", formatProvider) + ",Y1=" + (cart0.Y * kfactor).ToString("######0.0#####", formatProvider)
								+ ",X2=" + (cart1.X * kfactor).ToString("######0.0#####", formatProvider) + ",Y2=" + (cart1.Y * kfactor).ToString("######0.0#####", formatProvider);
						}
						else
						{
							transitionLength = "301," + arcLength + ",SL,X1=" +
								(cart1.X * kfactor).ToString("######0.0#####", formatProvider) + ",Y1=" + (cart1.Y * kfactor).ToString("######0.0#####", formatProvider);
						}
						foreach (string concatOption in ConcatHALGNOption(transitionLength))
						{
							returnPoints = SwapHALGNXY(concatOption);
							internalStringArray.Add(returnPoints);
						}
						break;
					// Arcs use the arc stroke interval and add tolerance-driven extra points
					// between interval stations.
					case "Bentley.Civil.Geometry.Linear.CircularArc":
						interval = strokeIntervalArc;
						k_double = Math.Ceiling(elementStationEnd / interval);
						stationEnd = (k_double * interval);
						stationEnd0 = stationEnd;
						k = stringPointIndex + tangentElements;
						arcLength = k.ToString("000");
						tGeometryStringPoint1.HorizontalElementName = "A";
						tGeometryStringPoint1.HorizontalElementName =
							tGeometryStringPoint1.HorizontalElementName.Insert(1, arcLength);
						forcedDescription = tGeometryStringPoint1.HorizontalElementName;
						CircularArc arc = element as CircularArc;
						startPoint = arc.StartPoint;
						endPoint = arc.EndPoint;
						cart0 = startPoint.Coordinates;
						cart1 = endPoint.Coordinates;
						tGeometryStringPoint1.X = cart0.X;
						tGeometryStringPoint1.Y = cart0.Y;
						tGeometryStringPoint1.Z = zInfinity;
						tGeometryStringPoint1.Bearing = (Math.PI / 2.0) - startPoint.TangentDirection;
						// An arc with positive sweep is stored with a negative radius, which
						// ConvertArc reads back as counter-clockwise. Example: radius 250 with
						// sweep 0.4 is stored as -250.
						tGeometryStringPoint1.Radius = arc.Radius;
						if (arc.SweepAngle > 0.0)
						{
							tGeometryStringPoint1.Radius = -arc.Radius;
						}
						tGeometryStringPoint1.Chainage = elementStationEnd;
						// Arc start codes: "PBC " for the first piece, "PC  " after a line, and
						// "SC" plus the family code after a spiral. After another arc the code
						// depends on both sweep signs: the same sign gives "PCC " and opposite
						// signs give "PRC ".
						if (i == 0)
						{
							//First element
							tGeometryStringPoint1.HorizontalTangentPointCode = "PBC ";
						}
						else if (startTrailTransition == true)
						{
							tGeometryStringPoint1.HorizontalTangentPointCode = "PC  ";
						}
						else if (startLead == true && arc.SweepAngle < 0.0)
						{
							//Transitions to Counter Clockwise Arc
							tGeometryStringPoint1.HorizontalTangentPointCode = "PCC ";
						}
						else if (startLead == true && arc.SweepAngle > 0.0)
						{
							//Transitions to Clockwise Arc
							tGeometryStringPoint1.HorizontalTangentPointCode = "PRC ";
						}
						else if (exitTransitionToSpiral == true && arc.SweepAngle < 0.0)
						{
							//Counter Clockwise Arcs to
							tGeometryStringPoint1.HorizontalTangentPointCode = "PRC ";
						}
						else if (exitTransitionToSpiral == true && arc.SweepAngle > 0.0)
						{
							//Clockwise Arcs to
							tGeometryStringPoint1.HorizontalTangentPointCode = "PCC ";
						}
						else if (startTransition == true)
						{
							//Arc/Spiral to Spiral/Arc
							tGeometryStringPoint1.HorizontalTangentPointCode = "SC";
							tGeometryStringPoint1.HorizontalTangentPointCode =
								tGeometryStringPoint1.HorizontalTangentPointCode.Insert(2, transitionType);
						}
						else if (exitTransitionToArc == true)
						{
							//Spiral/Arc to 
							tGeometryStringPoint1.HorizontalTangentPointCode = "PC  ";
						}

						tMasterStringPoint1.X = cart0.X;
						tMasterStringPoint1.Y = cart0.Y;
						tMasterStringPoint1.Z = zInfinity;
						tMasterStringPoint1.Bearing = (Math.PI / 2.0) - startPoint.TangentDirection;
						tMasterStringPoint1.Radius = arc.Radius;
						if (arc.SweepAngle > 0.0)
						{
							tMasterStringPoint1.Radius = -arc.Radius;
						}
						tMasterStringPoint1.Chainage = elementStationEnd;


						elementStationEnd += arc.Length;

						// Adjust for additional stations overlapped in arc
						stationAdjustment = arc.Length;
						remainingLength = arc.Length;
						splitMode = 0;
						if (arc.Length > interval)
						{
							stationAdjustment = interval;
						}
						if (stationAdjustment > stationEnd - tMasterStringPoint1.Chainage)
						{
							stationAdjustment = stationEnd - tMasterStringPoint1.Chainage;
							remainingLength -= stationAdjustment;
							splitMode = 1;
						}
						minimumRadius = Math.Abs(tMasterStringPoint1.Radius);
						// The extra-point count depends on the arc radius only through its
						// magnitude.
						arcSplits = ExtraChordToArcPoints(stationAdjustment, minimumRadius);
						if (arcSplits > 0)
						{
							stationStep = stationAdjustment / (arcSplits + 1);
							stationEnd = tMasterStringPoint1.Chainage + stationStep;
							// stationEnd0 steps back one interval, because the current gap ends at
							// stationEnd0 + interval; in the example it goes from 130 to 120.
							stationEnd0 -= interval;
							if (splitMode == 1)
							{
								splitMode = 2;
							}
						}
						// Each pass stores a point and works out the next gap and its split.
						// Continuing the example, 130–140 gets points at 132.5, 135 and 137.5.
						// Once remainingLength drops below the interval, the last gap runs to the
						// arc end, so 140–148 gets points at 142.67 and 145.33.
						while (elementStationEnd > stationEnd)
						{
							zStringPoints.Add(tMasterStringPoint1);
							tMasterStringPoint1 = new MasterStringPoint();
							point0 = linearComplex.GetPointAtDistanceOffset(stationEnd - startStation,0.0);
							tMasterStringPoint1.X = point0.Coordinates.X;
							tMasterStringPoint1.Y = point0.Coordinates.Y;
							tMasterStringPoint1.Z = zInfinity;
							tMasterStringPoint1.Bearing = (Math.PI / 2.0) - point0.TangentDirection;
							tMasterStringPoint1.Radius = arc.Radius;
							if (arc.SweepAngle > 0.0)
							{
								tMasterStringPoint1.Radius = -arc.Radius;
							}
							tMasterStringPoint1.Chainage = stationEnd;
							// In splitMode 2 the gap ends at the interval station just past the
							// start; otherwise it ends at the next interval station, or at the arc
							// end when less than an interval of arc remains.
							if (splitMode == 2)
							{
								stationAdjustment = stationEnd0 + interval - stationEnd;
							}
							else if (remainingLength < interval)
							{
								stationAdjustment = elementStationEnd - stationEnd;
							}
							else
							{
								stationAdjustment = stationEnd0 + interval - stationEnd;
							}
							minimumRadius = Math.Abs(tMasterStringPoint1.Radius);
							arcSplits = ExtraChordToArcPoints(stationAdjustment, minimumRadius);
							if (arcSplits > 0)
							{
								stationStep = stationAdjustment / (arcSplits + 1);
								stationEnd += stationStep;
							}
							else
							{
								// When the current gap needs no more splits, the next point is the
								// next interval station. remainingLength shrinks by one interval,
								// except when the gap just finished was the shortened first one.
								stationEnd0 += interval;
								stationEnd = stationEnd0;
								if (splitMode == 2)
								{
									splitMode = 0;
								}
								else
								{
									remainingLength -= interval;
								}
							}
						}
						if (i == count - 1)
						{

							// Last element 
							tGeometryStringPoint2 = new GeometryStringPoint();
							tMasterStringPoint2 = new MasterStringPoint();
							tGeometryStringPoint2.X = cart1.X;
							tGeometryStringPoint2.Y = cart1.Y;
							tGeometryStringPoint2.Z = zInfinity;
							// The start direction plus the sweep gives the end tangent direction
							// before it is converted to a bearing; the end point is coded "PAC ".
							tGeometryStringPoint2.Bearing = (Math.PI / 2.0) - (startPoint.TangentDirection + arc.SweepAngle);
							tGeometryStringPoint2.Radius = arc.Radius;
							if (arc.SweepAngle > 0.0)
							{
								tGeometryStringPoint2.Radius = -arc.Radius;
							}
							tGeometryStringPoint2.Chainage = elementStationEnd;
							tGeometryStringPoint2.HorizontalTangentPointCode = "PAC ";
							tGeometryStringPoint2.HorizontalElementName = "A";
							tGeometryStringPoint2.HorizontalElementName =
								tGeometryStringPoint1.HorizontalElementName.Insert(1, arcLength);
							forcedDescription = tGeometryStringPoint2.HorizontalElementName;
							tMasterStringPoint2.X = cart1.X;
							tMasterStringPoint2.Y = cart1.Y;
							tMasterStringPoint2.Z = zInfinity;
							tMasterStringPoint2.Bearing = (Math.PI / 2.0) - (startPoint.TangentDirection + arc.SweepAngle);
							tMasterStringPoint2.Radius = arc.Radius;
							if (arc.SweepAngle > 0.0)
							{
								tMasterStringPoint2.Radius = -arc.Radius;
							}
							tMasterStringPoint2.Chainage = elementStationEnd;					
						
						}		
						// Flags for the next piece come from this arc's sweep. A negative sweep
						// sets startLead and hand "R"; a zero or positive sweep sets
						// exitTransitionToSpiral and hand "L".
						arcHand = "";
						if (arc.SweepAngle < 0.0)
						{
							startLead = true;
							exitTransitionToSpiral = false;
							arcHand = "R";
						}
						else
						{
							startLead = false;
							exitTransitionToSpiral = true;
							arcHand = "L";
						}
						startTransition = false;
						exitTransitionToArc = false;
						startTrailTransition = false;
						if (i == 0)
						{
							// An arc of up to a half turn is written as one 301 line. A first arc
							// gives its start, end and radius (hand plus "X"); later arcs give
							// their end and radius (hand plus "L"). Larger arcs are halved below.
							if (Math.Abs(arc.SweepAngle) <= Math.PI)
							{
								transitionLength = "301," + arcLength + "," + arcHand + "X,X1=" +
									(cart0.X * kfactor).ToString("######0.0#####", formatProvider) + ",Y1=" + (cart0.Y * kfactor).ToString("######0.0#####", formatProvider)
									+ ",X2=" + (cart1.X * kfactor).ToString("######0.0#####", formatProvider) + ",Y2=" + (cart1.Y * kfactor).ToString("######0.0#####", formatProvider)
									+ ",RA=" + (tGeometryStringPoint1.Radius * kfactor).ToString("######0.0#####", formatProvider);
								foreach (string concatOption in ConcatHALGNOption(transitionLength))
								{
									returnPoints = SwapHALGNXY(concatOption);
									internalStringArray.Add(returnPoints);
								}
							}
							else
							{
								// Over a half turn, the arc is split at half its length. For a
								// first piece a single line gives the start, middle and end of the
								// whole arc as X1 to X3. From here on, arc refers to the second
								// half.
								LinearElement arcHalf = arc.GetPartialByDistances(0, arc.Length / 2.0);
								arc = arc.GetPartialByDistances(arc.Length / 2.0, arc.Length) as CircularArc;

								transitionLength = "301," + arcLength + "," + arcHand + "X,X1=" +
									(arcHalf.StartPoint.Coordinates.X * kfactor).ToString("######0.0#####", formatProvider) + ",Y1=" + (arcHalf.StartPoint.Coordinates.Y * kfactor).ToString("######0.0#####", formatProvider)
									+ ",X2=" + (arcHalf.EndPoint.Coordinates.X * kfactor).ToString("######0.0#####", formatProvider) + ",Y2=" + (arcHalf.EndPoint.Coordinates.Y * kfactor).ToString("######0.0#####", formatProvider)
									+ ",X3=" + (arc.EndPoint.Coordinates.X * kfactor).ToString("######0.0#####", formatProvider) + ",Y3=" + (arc.EndPoint.Coordinates.Y * kfactor).ToString("######0.0#####", formatProvider);
								foreach (string concatOption in ConcatHALGNOption(transitionLength))
								{
									returnPoints = SwapHALGNXY(concatOption);
									internalStringArray.Add(returnPoints);
								}
							}

						}
						else
						{
							if (Math.Abs(arc.SweepAngle) <= Math.PI)
							{
								transitionLength = "301," + arcLength + "," + arcHand + "L,X1=" +
									(cart1.X * kfactor).ToString("######0.0#####", formatProvider) + ",Y1=" + (cart1.Y * kfactor).ToString("######0.0#####", formatProvider)
									+ ",RA=" + (tGeometryStringPoint1.Radius * kfactor).ToString("######0.0#####", formatProvider) + spiralLength;
								foreach (string concatOption in ConcatHALGNOption(transitionLength))
								{
									returnPoints = SwapHALGNXY(concatOption);
									internalStringArray.Add(returnPoints);
								}
							}
							else
							{
								LinearElement arcHalf = arc.GetPartialByDistances(0, arc.Length / 2.0);
								arc = arc.GetPartialByDistances(arc.Length / 2.0,
                                    arc.Length) as CircularArc;
								// For a later arc over a half turn, the middle point and the end
								// point are written as two lines. Both carry the same radius and
								// any pending spiral length.
								transitionLength = "301," + arcLength + "," + arcHand + "L,X1=" +
									(arcHalf.EndPoint.Coordinates.X * kfactor).ToString("######0.0#####", formatProvider) +
									",Y1=" + (arcHalf.EndPoint.Coordinates.Y * kfactor).ToString("######0.0#####", formatProvider)
									+ ",RA=" + (tGeometryStringPoint1.Radius * kfactor).ToString("######0.0#####", formatProvider) + spiralLength;
								foreach (string concatOption in ConcatHALGNOption(transitionLength))
								{
									returnPoints = SwapHALGNXY(concatOption);
									internalStringArray.Add(returnPoints);
								}
								// The extra line takes another element number, so tangentElements
								// grows and every later number shifts by one. Example: an arc
								// numbered 003 uses 003 and 004, and the next piece becomes 005.
								tangentElements ++;
								k = stringPointIndex + tangentElements;
								arcLength = k.ToString("000");
								transitionLength = "301," + arcLength + "," + arcHand + "L,X1=" +
									(arc.EndPoint.Coordinates.X * kfactor).ToString("######0.0#####", formatProvider) +
									",Y1=" + (arc.EndPoint.Coordinates.Y * kfactor).ToString("######0.0#####", formatProvider)
									+ ",RA=" + (tGeometryStringPoint1.Radius * kfactor).ToString("######0.0#####", formatProvider) + spiralLength;
								foreach (string concatOption in ConcatHALGNOption(transitionLength))
								{
									returnPoints = SwapHALGNXY(concatOption);
									internalStringArray.Add(returnPoints);
								}
							}
						}
						// Any spiral length carried from a preceding spiral has been written on
						// this arc's line, so it is cleared.
						spiralLength = "";
						break;

					// Spiral cases only record the two-character family code that follows TS, CS,
					// SS, SC or ST in the tangent codes; ConvertSpiral reads it back. The base
					// Spiral type records two spaces, which come back as a clothoid.
					case "Bentley.Civil.Geometry.Linear.Spiral":
						transitionType = "  ";
						isSpiral = true;
						break;
					case "Bentley.Civil.Geometry.Linear.Clothoid":
						transitionType = "00";
						isSpiral = true;
						break;
					case "Bentley.Civil.Geometry.Linear.GeopakClothoid":
						transitionType = "00";
						isSpiral = true;
						break;
					case "Bentley.Civil.Geometry.Linear.GeomacaoClothoid":
						transitionType = "00";
						isSpiral = true;
						break;
					case "Bentley.Civil.Geometry.Linear.Clothoid2":
						transitionType = "00";
						isSpiral = true;
						break;
					case "Bentley.Civil.Geometry.Linear.Bloss":
						transitionType = "01";
						isSpiral = true;
						break;
					case "Bentley.Civil.Geometry.Linear.Biquadratic":
						transitionType = "03";
						isSpiral = true;
						break;
					case "Bentley.Civil.Geometry.Linear.Cosine":
						transitionType = "04";
						isSpiral = true;
						break;
					case "Bentley.Civil.Geometry.Linear.CubicParabola":
						transitionType = "02";
						isSpiral = true;
						break;
					case "Bentley.Civil.Geometry.Linear.CzechCubicParabola":
						transitionType = "12";
						isSpiral = true;
						break;
					case "Bentley.Civil.Geometry.Linear.NswCubicParabola":
						transitionType = "32";
						isSpiral = true;
						break;
						
					// Any other type sets notValid, so the piece adds no points and no line, and
					// stringPointIndex does not advance.
					default:
						notValid = true;
						break;
				}
				
				// Shared handling for every listed spiral type. It uses the transition stroke
				// interval and the arc densifying scheme, but the radius of each stroked point
				// comes from the curvature there.
				if (isSpiral)
				{								
					interval = strokeIntervalTranstion;
					k_double = Math.Ceiling(elementStationEnd / interval);
					stationEnd = (k_double * interval);
					stationEnd0 = stationEnd;
					Spiral spiral = element as Spiral;
					startPoint = spiral.StartPoint;
					endPoint = spiral.EndPoint;
					cart0 = startPoint.Coordinates;
					cart1 = endPoint.Coordinates;

					bearing = Math.PI / 2.0 - spiral.StartPoint.TangentDirection;
					// A start radius below 0.00001 or above the infinity value in magnitude is
					// stored as 999999.9, the value used for straight ends; the sign is lost in
					// those two cases.
					radius = spiral.StartRadius;
					if (Math.Abs(radius) < 0.00001)
					{
						radius = infinity;
					}
					if (Math.Abs(radius) > infinity)
					{
						radius = infinity;
					}
					tGeometryStringPoint1.X = cart0.X;
					tGeometryStringPoint1.Y = cart0.Y;
					tGeometryStringPoint1.Z = zInfinity;
					tGeometryStringPoint1.Bearing = bearing;
					tGeometryStringPoint1.Radius = radius;
					tGeometryStringPoint1.Chainage = elementStationEnd;
					// A spiral reuses the name of the piece before it.
					tGeometryStringPoint1.HorizontalElementName = forcedDescription;				
					// Spiral start codes come from the previous piece: "TS" after a line, "CS"
					// after an arc and "SS" after a spiral, each followed by the family code, for
					// example "CS00". A spiral that is the first piece gets no code assigned here.
					if (startTrailTransition == true)
					{
						tGeometryStringPoint1.HorizontalTangentPointCode = "TS";
						tGeometryStringPoint1.HorizontalTangentPointCode =
							tGeometryStringPoint1.HorizontalTangentPointCode.Insert(2, transitionType);
					}
					else if (exitTransitionToSpiral == true)
					{
						tGeometryStringPoint1.HorizontalTangentPointCode = "CS";
						tGeometryStringPoint1.HorizontalTangentPointCode =
							tGeometryStringPoint1.HorizontalTangentPointCode.Insert(2, transitionType);
					}
					else if (startLead == true)
					{
						tGeometryStringPoint1.HorizontalTangentPointCode = "CS";
						tGeometryStringPoint1.HorizontalTangentPointCode =
							tGeometryStringPoint1.HorizontalTangentPointCode.Insert(2, transitionType);
					}
					else if (startTransition == true)
					{
						tGeometryStringPoint1.HorizontalTangentPointCode = "SS";
						tGeometryStringPoint1.HorizontalTangentPointCode =
							tGeometryStringPoint1.HorizontalTangentPointCode.Insert(2, transitionType);
					}
					tMasterStringPoint1.X = cart0.X;
					tMasterStringPoint1.Y = cart0.Y;
					tMasterStringPoint1.Z = zInfinity;
					tMasterStringPoint1.Bearing = bearing;
					tMasterStringPoint1.Radius = radius;
					tMasterStringPoint1.Chainage = elementStationEnd;


					elementStationEnd += spiral.Length;

					// Adjust for additional stations overlapped in spiral
					stationAdjustment = spiral.Length;
					remainingLength = spiral.Length;
					splitMode = 0;
					if (spiral.Length > interval)
					{
						stationAdjustment = interval;
					}
					if (stationAdjustment > stationEnd - tMasterStringPoint1.Chainage)
					{
						stationAdjustment = stationEnd - tMasterStringPoint1.Chainage;
						remainingLength -= stationAdjustment;
						splitMode = 1;
					}
					// The first gap is sized with the start radius. Inside the loop each point's
					// own radius feeds the next gap, so tighter parts of the spiral get more
					// points.
					minimumRadius = Math.Abs(tMasterStringPoint1.Radius);
					arcSplits = ExtraChordToArcPoints(stationAdjustment, minimumRadius);
					if (arcSplits > 0)
					{
						stationStep = stationAdjustment / (arcSplits + 1);
						stationEnd = tMasterStringPoint1.Chainage + stationStep;
						stationEnd0 -= interval;
						if (splitMode == 1)
						{
							splitMode = 2;
						}
					}

					while (elementStationEnd > stationEnd)
					{
						zStringPoints.Add(tMasterStringPoint1);
						tMasterStringPoint1 = new MasterStringPoint();
						point0 = linearComplex.GetPointAtDistanceOffset(stationEnd - startStation,0.0);
						tMasterStringPoint1.X = point0.Coordinates.X;
						tMasterStringPoint1.Y = point0.Coordinates.Y;
						tMasterStringPoint1.Z = zInfinity;
						tMasterStringPoint1.Bearing = (Math.PI / 2.0) - point0.TangentDirection;
						// Zero curvature gives an infinite double, which the clamp below turns
						// into 999999.9.
						radius = 1.0 / point0.Curvature;
						if (Math.Abs(radius) < 0.00001)
						{
							radius = infinity;
						}
						if (Math.Abs(radius) > infinity)
						{
							radius = infinity;
						}
						tMasterStringPoint1.Radius = radius;
						tMasterStringPoint1.Chainage = stationEnd;
						if (splitMode == 2)
						{
							stationAdjustment = stationEnd0 + interval - stationEnd;
						}
						else if (remainingLength < interval)
						{
							stationAdjustment = elementStationEnd - stationEnd;
						}
						else
						{
							stationAdjustment = stationEnd0 + interval - stationEnd;
						}
						minimumRadius = Math.Abs(tMasterStringPoint1.Radius);
						arcSplits = ExtraChordToArcPoints(stationAdjustment, minimumRadius);
						if (arcSplits > 0)
						{
							stationStep = stationAdjustment / (arcSplits + 1);
							stationEnd += stationStep;
						}
						else
						{
							stationEnd0 += interval;
							stationEnd = stationEnd0;
							if (splitMode == 2)
							{
								splitMode = 0;
							}
							else
							{
								remainingLength -= interval;
							}
						}
					}
					if (i == count - 1)
					{

						// Last element 
						tGeometryStringPoint2 = new GeometryStringPoint();
						tMasterStringPoint2 = new MasterStringPoint();
						tGeometryStringPoint2.X = cart1.X;
						tGeometryStringPoint2.Y = cart1.Y;
						tGeometryStringPoint2.Z = zInfinity;
						tGeometryStringPoint2.Bearing = (Math.PI / 2.0) - endPoint.TangentDirection;
						tGeometryStringPoint2.Radius = 1.0 / endPoint.Curvature;
						tGeometryStringPoint2.Chainage = elementStationEnd;
						tGeometryStringPoint2.HorizontalTangentPointCode = "PAT ";
						tGeometryStringPoint2.HorizontalElementName = "A";
						tGeometryStringPoint2.HorizontalElementName =
							tGeometryStringPoint1.HorizontalElementName.Insert(1, arcLength);
						forcedDescription = tGeometryStringPoint2.HorizontalElementName;
						tMasterStringPoint2.X = cart1.X;
						tMasterStringPoint2.Y = cart1.Y;
						tMasterStringPoint2.Z = zInfinity;
						tMasterStringPoint2.Bearing = (Math.PI / 2.0) - endPoint.TangentDirection;
						tMasterStringPoint2.Radius = 1.0 / endPoint.Curvature;
						tMasterStringPoint2.Chainage = elementStationEnd;					
					}		
					// A spiral after an arc gets its own "305,T1=" line with its length straight
					// away. Otherwise the length is held as ",L1=" and appended to the next arc's
					// 301 line. Example: a 60-long spiral after a line makes the following arc
					// line end in ",L1=60.0".
					if (startLead == true || exitTransitionToSpiral == true)
					{
						transitionLength = "305,T1=" + (spiral.Length * kfactor).ToString("######0.0#####", formatProvider);			
						internalStringArray.Add(transitionLength);
						spiralLength = "";
					}
					else
					{
						spiralLength = ",L1=" + (spiral.Length * kfactor).ToString("######0.0#####", formatProvider);			
					}

					// Sets startTransition, so the next piece is coded as leaving a spiral ("ST",
					// "SC" or "SS" plus the family code).
					startTransition = true;
					exitTransitionToSpiral = false;
					exitTransitionToArc = false;
					startLead = false;
					startTrailTransition = false;
				}
				// Adds the piece's start geometry point and its last pending master point, which
				// is the piece start itself when no station fell inside the piece.
				if (notValid == false)
				{
					xyStringPoints.Add(tGeometryStringPoint1);
					zStringPoints.Add(tMasterStringPoint1);

					// With ExtType 4, when this piece's start tangent differs from the previous
					// piece's end tangent by more than 0.001, the start point written for this
					// piece has X and Y negated in both lists. Example: a start at (1000, 2000)
					// after a kink is stored as (-1000, -2000).
					if (newMString.ExtType == 4)
					{
						if (i > 0)
						{
							LinearElement previousElement = elements[i - 1];
							LinearElement currentElement = elements[i];
							if (!AreTangentialElements(previousElement, currentElement))
							{
								xyStringPoints[xyStringPointsIndexStart].X = -1.0 * xyStringPoints[xyStringPointsIndexStart].X;
								xyStringPoints[xyStringPointsIndexStart].Y = -1.0 * xyStringPoints[xyStringPointsIndexStart].Y;
								zStringPoints[zStringPointsIndexStart].X = -1.0 * zStringPoints[zStringPointsIndexStart].X;
								zStringPoints[zStringPointsIndexStart].Y = -1.0 * zStringPoints[zStringPointsIndexStart].Y;
							}
						}
					}
					// Advances the element number and records where the next piece's points will
					// begin in both lists.
					stringPointIndex ++;
					xyStringPointsIndexStart = xyStringPoints.Count;
					zStringPointsIndexStart = zStringPoints.Count;
				}
			}
			// "999" ends the command list.
			internalStringArray.Add("999");

			// notValid here reflects only the last piece, so the end point is added only when the
			// final piece was handled by a case.
			if (notValid == false)
			{
				xyStringPoints.Add(tGeometryStringPoint2);
				zStringPoints.Add(tMasterStringPoint2);
			}
			//TR 253134
			//When we add our geometry and profile, we introduce 2 extra masterstring points while creating the ovelap
			//Lets remove those
			if (zStringPoints.Count > 2)
			{
				// Chainages are compared exactly, and the check runs only when there are more than
				// two master points.
				if (zStringPoints[0].Chainage == zStringPoints[1].Chainage)
				{
					zStringPoints.Remove(zStringPoints[0]);
				}
			}
			

			// Add station elements for the design speed
			newMString.Points = zStringPoints.ToArray();
			// With design speeds, each geometry point is followed by a "DS  " point at the same
			// chainage and position whose VerticalGradient holds the speed there. This happens
			// only when the speed at key 0 is positive. The dictionary needs a key 0, or the
			// indexer throws KeyNotFoundException.
			if (designSpeeds != null && designSpeeds.Count > 0)
			{
				if (designSpeeds[0] > 0)
				{
					List< GeometryStringPoint> newXYStringPoints = new List<GeometryStringPoint>();
					foreach (GeometryStringPoint pt in xyStringPoints)
					{
						newXYStringPoints.Add(pt);
						GeometryStringPoint tmpGPt = new GeometryStringPoint();
						tmpGPt.VerticalGradient = GetDesignSpeedAtChainage(designSpeeds, pt.Chainage);
						tmpGPt.HorizontalTangentPointCode = "DS  ";
						tmpGPt.Chainage = pt.Chainage;
						tmpGPt.X = pt.X;
						tmpGPt.Y = pt.Y;
						tmpGPt.Z = pt.Z;
						tmpGPt.Bearing = pt.Bearing;
						tmpGPt.Radius = pt.Radius;
                        // Every point's tangent code needs at least two characters here, or
                        // Substring throws. Spiral starts are recognised by their TS, CS or SS
                        // prefix and also get the speed in VerticalMValue.
                        if (pt.HorizontalTangentPointCode.Substring(0, 2).ToUpper() == "TS" || pt.HorizontalTangentPointCode.Substring(0, 2).ToUpper() == "CS" || pt.HorizontalTangentPointCode.Substring(0, 2).ToUpper() == "SS")
                        {
                            tmpGPt.VerticalMValue = tmpGPt.VerticalGradient;
                        }   

						newXYStringPoints.Add(tmpGPt);
					}
					
					newGString.Points = newXYStringPoints.ToArray();
				}
				else
				{
					newGString.Points = xyStringPoints.ToArray();
				}
			}
			else
			{
				newGString.Points = xyStringPoints.ToArray();
			}
			//Determine Geometry Validity
			if (IsLinearElementGeometryValid(linearElement) == false)
			{
				// Geometry that IsLinearElementGeometryValid rejects (a clothoid first, or last of
				// several pieces) keeps its command lines and master points but gets an empty
				// geometry string.
				newGString.Points = (new List<GeometryStringPoint>()).ToArray();
			}



			return internalStringArray.ToArray();
		}

        /// <summary>
        /// Returns the design speed for input chainage using "designSpeeds" as source data
        /// </summary>
        /// <param name="designSpeeds"></param>
        /// <param name="chainage"></param>
        /// <returns></returns>
		private static double GetDesignSpeedAtChainage(Dictionary<double, double> designSpeeds, double chainage)
		{
			double designSpeed = 0;
			if (designSpeeds != null && designSpeeds.Count > 0)
			{
				// Needs a key of 0.0, or the indexer throws KeyNotFoundException. Entries whose
				// value is 0 fall back to the speed at key 0. Example: {0: 80, 100: 0, 200: 60}
				// gives 80 at chainage 150 and 60 at chainage 250.
				designSpeed = designSpeeds[0.0];
				double minDSpeed = designSpeed;
				// Walks the entries in insertion order and keeps the speed of each entry it
				// passes. It stops at the first key beyond the chainage, so the speed in force
				// there is the one returned. The result is only correct when keys were inserted in
				// increasing chainage order.
				foreach (KeyValuePair<double, double> kvp in designSpeeds)
				{
					if (kvp.Key > chainage)
					{
						break;
					}
					if (kvp.Value != 0.0)
					{
						designSpeed = kvp.Value;
					}
					else
					{
						designSpeed = minDSpeed;
					}
				}
			}
			return designSpeed;
		}

		/// <summary>
		/// Rewrites the X and Y labels in one HALGN command for the current coordinate system.
		/// Czech2 swaps the labels and flips the sign of each value, and any system other than XY,
		/// YX or Czech2 only swaps the labels. "@" and "%" serve as temporary markers, so the
		/// command must not contain them itself.
		/// </summary>
		private static string SwapHALGNXY(string halgnCommand)
		{
			//If not Czech swap of X and Y then, return the original command
			if (CurrentCoOrdinateSystem == CoOrdinateSystem.XY)
			{
				// XY and YX both return the command unchanged.
				return halgnCommand;
			}
			if (CurrentCoOrdinateSystem == CoOrdinateSystem.YX)
			{
				return halgnCommand;
			}

			// Labels numbered 1 to 9 are handled. Example: "X1=5,Y1=-3" becomes "Y1=-5,X1=3"; a
			// negative value loses its minus and a positive one gains one.
			if (CurrentCoOrdinateSystem == CoOrdinateSystem.Czech2)
			{
				//Handle Czech second system for all 9 XnYn possibilities
				for (int i = 1; i < 10; i++)
				{
					halgnCommand = halgnCommand.Replace("X" + i.ToString() + "=-", "@=-");
					halgnCommand = halgnCommand.Replace("X" + i.ToString() + "=", "@=");
					halgnCommand = halgnCommand.Replace("Y" + i.ToString() + "=-", "%=-");
					halgnCommand = halgnCommand.Replace("Y" + i.ToString() + "=", "%=");
					halgnCommand = halgnCommand.Replace("@=-", "Y" + i.ToString() + "=");
					halgnCommand = halgnCommand.Replace("@=", "Y" + i.ToString() + "=-");
					halgnCommand = halgnCommand.Replace("%=-", "X" + i.ToString() + "=");
					halgnCommand = halgnCommand.Replace("%=", "X" + i.ToString() + "=-");
				}
			}
			else
			{
				//Handle Czech first system for all 9 XnYn possibilities
				for (int i = 1; i < 10; i++)
				{
					// Labels only, with signs kept: "X1=5,Y1=-3" becomes "Y1=5,X1=-3".
					halgnCommand = halgnCommand.Replace("X" + i.ToString(), "@");
					halgnCommand = halgnCommand.Replace("Y" + i.ToString(), "%");
					halgnCommand = halgnCommand.Replace("%", "X" + i.ToString());
					halgnCommand = halgnCommand.Replace("@", "Y" + i.ToString());
				}
			}

			return halgnCommand;
		}

        /// <summary>
        /// Checks whether the first element or, for more than one element, the final element
        /// of the LinearElement is a clothoid. Such geometry is not valid in MX and is
        /// therefore not saved.
        /// </summary>
        /// <param name="linearElement"></param>
        /// <returns></returns>
        public static bool IsLinearElementGeometryValid(LinearElement linearElement)
        {
            // Null is invalid. A single element is wrapped so that the same checks apply to it.
            if (linearElement == null)
                return false;

            LinearComplex linearComplex = linearElement as LinearComplex;
            if (linearComplex == null)
            {
                linearComplex = new LinearComplex(new LinearElement[1] { linearElement });
            }

            LinearElement[] elements = linearComplex.GetSubLinearElements();
            // The is test also matches any type derived from Clothoid.
            if (elements.Length > 0 && elements[0] is Clothoid)
                return false; 

            //Note on MX string validity: When we save a valid HALGN geometry
            //string e.g. [Line-Spiral-Arc-Line], we export it to MX in str2 format

            //MX is based on PC line stationing and will generate a PI in the GX
            //At this location, the element which follows the PI is evaluated.
            //In this example the first PI will be an intersection of the of two lines.
            //This generates an invalid MX string

            if (elements.Length > 1 && elements[elements.Length - 1] is Clothoid)
                return false;

            return true;    
        }

        /// <summary>
        /// Check wether all the LinearElements of a complex type are really of one of the supported HALGN types:
        /// Lines, Circular Arcs, Spirals or BSplines. Other types are not recognized by the GX file and therefore the 
        /// geometry is omitted.
        /// </summary>
        /// <param name="linearElement"></param>
        /// <returns></returns>
        public static bool IsLinearElementValid(LinearElement linearElement)
        {
            // Null is rejected, as is any sub-element that is none of the listed types or a type
            // derived from them; a complex with no sub-elements passes.
            if (linearElement == null)
                return false;

            LinearComplex linearComplex = linearElement as LinearComplex;
            if (linearComplex == null)
            {
                linearComplex = new LinearComplex(new LinearElement[1] { linearElement });
            }

            LinearElement[] elements = linearComplex.GetSubLinearElements();
            foreach (LinearElement element in elements)
            {
                Line tLine = element as Line;
                Line3d tLine3d = element as Line3d;
                LineString tLs = element as LineString;
                CircularArc arc = element as CircularArc;
                Spiral spiral = element as Spiral;
                BSpline bspline = element as BSpline;

                if (tLine == null && tLine3d == null && tLs == null && arc == null && spiral == null && bspline == null)
                {
                    //Unsupported type
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// Strokes a linear element into 3D string points: one at each piece start, points at
        /// StrokeInterval multiples along each piece (densified on arcs, spirals and B-splines by
        /// chord tolerance), and the end of the last piece. Each point gets a level from
        /// profileElement where it is defined and -999 elsewhere. Returns a description line, an
        /// EDIT line, one "008" line per point and a closing "999", or null for invalid input.
        /// Distances here start at 0, not at a start station.
        /// </summary>
        public static string[] CreateFromPseudoGeometry(string modelName, 
                                                        string stringName, 
                                                        string description, 
                                                        LinearElement linearElement, 
                                                        ProfileElement profileElement,
                                                        ref MXString new3DString)
		{
			StringPoint stringPoint1 = null;	// For the linear element stroke.
			StringPoint stringPoint2 = null;	// End point of the last element.
			int i;
			double radius;
			double stationEnd0;
			double minimumRadius;
			double defaultInterval = StrokeInterval;
			// stationEnd1 is the next distance to stroke, and stationEnd is the interval station
			// the current gap is measured against. Both carry over from piece to piece instead of
			// being recomputed for each piece.
			double stationEnd1 = defaultInterval;
			double stationEnd = defaultInterval;
			double stationStep = 0.0;
			double stationAdjustment = 0.0;
			double kDouble;
			int arcSplits = 0;
			int starStations = 0;
			double infinity = 999999.9;
			double zInfinity = -999;
			CircularArc arc = null;
			DPoint3d tPoint1;
			DPoint3d tPoint2;
			LinearPoint point0 = null;
			LinearPoint point1, point2;
			
			// A missing 3D string is created here, before validation, and its name is not set by
			// this method.
			if (new3DString == null)
			{
				new3DString = new MXString();
			}

			List<string> internalStringArray = new List<string>();

            // Check for valid element
            if (!IsLinearElementValid(linearElement))
            {
                return null;
            }

			linearElement = FixArcGeometry(linearElement);
			linearElement = FixStraightGeometry(linearElement);
			
			//Add a title developer string
			internalStringArray.Add("   " + description);
			internalStringArray.Add("EDIT," + modelName);

			LinearComplex linearComplex = linearElement as LinearComplex;
			if (linearComplex == null)
			{
				linearComplex = new LinearComplex(new LinearElement[1] { linearElement});
			}
			linearComplex = (LinearComplex)Tools.FlattenElement(linearComplex);
			LinearElement[] elements = linearComplex.GetSubLinearElements();
			int count = elements.Length;
			// Distance along the complex from its start. It is also the X passed to the profile,
			// so profileElement must be measured from the same zero.
			double elementStationEnd = 0;
			List<StringPoint> returnMssPoints = new List<StringPoint>();
			for (i = 0; i < count; i++)
			{
				LinearElement element = elements[i];
				string typeName = element.GetType().ToString();
				stringPoint1 = new StringPoint();

				switch (typeName)
				{
					case "Bentley.Civil.Geometry.Linear.Line":
						Line tLine = element as Line;
						point1 = tLine.StartPoint;
						point2 = tLine.EndPoint;
						tPoint1 = point1.Coordinates;
						tPoint2 = point2.Coordinates;
						stringPoint1.X = tPoint1.X;
						stringPoint1.Y = tPoint1.Y;
						stringPoint1.Z = zInfinity;
						// The level comes from the profile where it is defined at this distance;
						// otherwise the point keeps -999.
						if (profileElement != null && profileElement.IsDefinedAtX(elementStationEnd) == true)
						{
							stringPoint1.Z = profileElement.GetYAtX(elementStationEnd);
						}
						elementStationEnd = elementStationEnd + tLine.Length;
						// Each pass stores the pending point and creates the next one at
						// stationEnd1. Example with interval 10: a first line of length 25 stores
						// points at 0 and 10 and leaves 20 pending.
						while (elementStationEnd > stationEnd1)
						{
							returnMssPoints.Add(stringPoint1);
							stringPoint1 = new StringPoint();
							point0 = linearComplex.GetPointAtDistanceOffset(stationEnd1, 0.0);
							stringPoint1.X = point0.Coordinates.X;
							stringPoint1.Y = point0.Coordinates.Y;
							stringPoint1.Z = zInfinity;
							if (profileElement != null && profileElement.IsDefinedAtX(stationEnd1) == true)
							{
								stringPoint1.Z = profileElement.GetYAtX(stationEnd1);
							}
							stationEnd = stationEnd + defaultInterval;
							stationEnd1 = stationEnd;
						}

						if (i == count - 1)
						{

							// Last element 
							stringPoint2 = new StringPoint();
							stringPoint2.X = tPoint2.X;
							stringPoint2.Y = tPoint2.Y;
							stringPoint2.Z = zInfinity;
							if (profileElement != null && profileElement.IsDefinedAtX(elementStationEnd) == true)
							{
								stringPoint2.Z = profileElement.GetYAtX(elementStationEnd);
							}
						}		
						break;

					case "Bentley.Civil.Geometry.Linear.Line3d":
						Line3d tLine3d = element as Line3d;
						point1 = tLine3d.StartPoint;
						point2 = tLine3d.EndPoint;
						tPoint1 = point1.Coordinates;
						tPoint2 = point2.Coordinates;
						stringPoint1.X = tPoint1.X;
						stringPoint1.Y = tPoint1.Y;
						stringPoint1.Z = zInfinity;
						if (profileElement != null && profileElement.IsDefinedAtX(elementStationEnd) == true)
						{
							stringPoint1.Z = profileElement.GetYAtX(elementStationEnd);
						}
						elementStationEnd = elementStationEnd + tLine3d.Length;
						while (elementStationEnd > stationEnd1)
						{
							returnMssPoints.Add(stringPoint1);
							stringPoint1 = new StringPoint();
							point0 = linearComplex.GetPointAtDistanceOffset(stationEnd1, 0.0);
							stringPoint1.X = point0.Coordinates.X;
							stringPoint1.Y = point0.Coordinates.Y;
							stringPoint1.Z = zInfinity;
							if (profileElement != null && profileElement.IsDefinedAtX(stationEnd1) == true)
							{
								stringPoint1.Z = profileElement.GetYAtX(stationEnd1);
							}
							stationEnd = stationEnd + defaultInterval;
							stationEnd1 = stationEnd;
						}

						if (i == count - 1)
						{

							// Last element 
							stringPoint2 = new StringPoint();
							stringPoint2.X = tPoint2.X;
							stringPoint2.Y = tPoint2.Y;
							stringPoint2.Z = zInfinity;
							if (profileElement != null && profileElement.IsDefinedAtX(elementStationEnd) == true)
							{
								stringPoint2.Z = profileElement.GetYAtX(elementStationEnd);
							}
						}		
						break;

					// A line string is stroked by distance like a single line; its inner vertices
					// are written only when a stroked distance falls on them.
					case "Bentley.Civil.Geometry.Linear.LineString":
						LineString tLs = element as LineString;
						point1 = tLs.StartPoint;
						point2 = tLs.EndPoint;
						tPoint1 = point1.Coordinates;
						tPoint2 = point2.Coordinates;
						stringPoint1.X = tPoint1.X;
						stringPoint1.Y = tPoint1.Y;
						stringPoint1.Z = zInfinity;
						if (profileElement != null && profileElement.IsDefinedAtX(elementStationEnd) == true)
						{
							stringPoint1.Z = profileElement.GetYAtX(elementStationEnd);
						}
						elementStationEnd = elementStationEnd + tLs.Length;				
						while (elementStationEnd > stationEnd1)
						{
							returnMssPoints.Add(stringPoint1);
							stringPoint1 = new StringPoint();
							point0 = linearComplex.GetPointAtDistanceOffset(stationEnd1, 0.0);
							stringPoint1.X = point0.Coordinates.X;
							stringPoint1.Y = point0.Coordinates.Y;
							stringPoint1.Z = zInfinity;
							if (profileElement != null && profileElement.IsDefinedAtX(stationEnd1) == true)
							{
								stringPoint1.Z = profileElement.GetYAtX(stationEnd1);
							}
							stationEnd = stationEnd + defaultInterval;
							stationEnd1 = stationEnd;
						}

						if (i == count - 1)
						{

							// Last element 
							stringPoint2 = new StringPoint();
							stringPoint2.X = tPoint2.X;
							stringPoint2.Y = tPoint2.Y;
							stringPoint2.Z = zInfinity;
							if (profileElement != null && profileElement.IsDefinedAtX(elementStationEnd) == true)
							{
								stringPoint2.Z = profileElement.GetYAtX(elementStationEnd);
							}
						}		
						break;

					case "Bentley.Civil.Geometry.Linear.CircularArc":
						arc = element as CircularArc;
						point1 = arc.StartPoint;
						point2 = arc.EndPoint;
						tPoint1 = point1.Coordinates;
						tPoint2 = point2.Coordinates;
						stringPoint1.X = tPoint1.X;
						stringPoint1.Y = tPoint1.Y;
						stringPoint1.Z = zInfinity;
						if (profileElement != null && profileElement.IsDefinedAtX(elementStationEnd) == true)
						{
							stringPoint1.Z = profileElement.GetYAtX(elementStationEnd);
						}
						radius = arc.Radius;
						if (arc.SweepAngle > 0.0)
						{
							radius = -arc.Radius;
						}
						// stationEnd0 holds the arc's start distance here. Densifying follows the
						// scheme used in CreateFromGeometry, with kDouble as the remaining length
						// and starStations as the split mode.
						stationEnd0 = elementStationEnd;
						elementStationEnd = elementStationEnd + arc.Length;
						stationAdjustment = arc.Length;
						kDouble = arc.Length;
						starStations = 0;
		
						// Adjust for additional stations overlapped in this arc
						if (arc.Length > defaultInterval)
						{
							stationAdjustment = defaultInterval;
						}
						if (stationAdjustment > stationEnd - stationEnd0)
						{
							stationAdjustment = stationEnd - stationEnd0;
							kDouble -= stationAdjustment;
							starStations = 1;
						}
						minimumRadius = Math.Abs(radius);
						arcSplits = ExtraChordToArcPoints(stationAdjustment, minimumRadius);
						if (arcSplits > 0)
						{
							stationStep = stationAdjustment / (arcSplits + 1);
							stationEnd1 = stationEnd0 + stationStep;
							stationEnd -= defaultInterval;
							if (starStations == 1)
							{
								starStations = 2;
							}
						}
						while (elementStationEnd > stationEnd1)
						{
							returnMssPoints.Add(stringPoint1);
							stringPoint1 = new StringPoint();
							point0 = linearComplex.GetPointAtDistanceOffset(stationEnd1, 0.0);
							stringPoint1.X = point0.Coordinates.X;
							stringPoint1.Y = point0.Coordinates.Y;
							stringPoint1.Z = zInfinity;
							if (profileElement != null && profileElement.IsDefinedAtX(stationEnd1) == true)
							{
								stringPoint1.Z = profileElement.GetYAtX(stationEnd1);
							}
							if (starStations == 2)
							{
								stationAdjustment = stationEnd + defaultInterval - stationEnd1;
							}
							else if (kDouble < defaultInterval)
							{
								stationAdjustment = elementStationEnd - stationEnd1;
							}
							else
							{
								stationAdjustment = stationEnd + defaultInterval - stationEnd1;
							}
							minimumRadius = Math.Abs(radius);
							arcSplits = ExtraChordToArcPoints(stationAdjustment, minimumRadius);
							if (arcSplits > 0)
							{
								stationStep = stationAdjustment / (arcSplits + 1);
								stationEnd1 += stationStep;
							}
							else
							{
								stationEnd += defaultInterval;
								stationEnd1 = stationEnd;
								if (starStations == 2)
								{
									starStations = 0;
								}
								else
								{
									kDouble -= defaultInterval;
								}
							}
						}
						if (i == count - 1)
						{

							// Last element 
							stringPoint2 = new StringPoint();
							stringPoint2.X = tPoint2.X;
							stringPoint2.Y = tPoint2.Y;
							stringPoint2.Z = zInfinity;
							if (profileElement != null && profileElement.IsDefinedAtX(elementStationEnd) == true)
							{
								stringPoint2.Z = profileElement.GetYAtX(elementStationEnd);
							}
						}		
						break;

					// All spiral types share one case. Unlike CreateFromGeometry, the clamped
					// start radius sizes every gap, not the curvature at each stroked point.
					case "Bentley.Civil.Geometry.Linear.Spiral":
					case "Bentley.Civil.Geometry.Linear.Clothoid":
					case "Bentley.Civil.Geometry.Linear.GeopakClothoid":
					case "Bentley.Civil.Geometry.Linear.GeomacaoClothoid":
					case "Bentley.Civil.Geometry.Linear.Clothoid2":
					case "Bentley.Civil.Geometry.Linear.Bloss":
					case "Bentley.Civil.Geometry.Linear.Biquadratic":
					case "Bentley.Civil.Geometry.Linear.Cosine":
					case "Bentley.Civil.Geometry.Linear.CubicParabola":
					case "Bentley.Civil.Geometry.Linear.CzechCubicParabola":
					case "Bentley.Civil.Geometry.Linear.NswCubicParabola":
						Spiral spiral = element as Spiral;
						point1 = spiral.StartPoint;
						point2 = spiral.EndPoint;
						tPoint1 = point1.Coordinates;
						tPoint2 = point2.Coordinates;
						radius = spiral.StartRadius;
						if (Math.Abs(radius) < 0.00001)
						{
							radius = infinity;
						}
						if (Math.Abs(radius) > infinity)
						{
							radius = infinity;
						}
						stringPoint1.X = tPoint1.X;
						stringPoint1.Y = tPoint1.Y;
						stringPoint1.Z = zInfinity;
						if (profileElement != null && profileElement.IsDefinedAtX(elementStationEnd) == true)
						{
							stringPoint1.Z = profileElement.GetYAtX(elementStationEnd);
						}
						stationEnd0 = elementStationEnd;
						elementStationEnd = elementStationEnd + spiral.Length;
						stationAdjustment = spiral.Length;
						kDouble = spiral.Length;
						starStations = 0;

						// Adjust for additional stations overlapped in this spiral
						if (spiral.Length > defaultInterval)
						{
							stationAdjustment = defaultInterval;
						}
						if (stationAdjustment > stationEnd - stationEnd0)
						{
							stationAdjustment = stationEnd - stationEnd0;
							kDouble -= stationAdjustment;
							starStations = 1;
						}
						minimumRadius = Math.Abs(radius);
						arcSplits = ExtraChordToArcPoints(stationAdjustment, minimumRadius);
						if (arcSplits > 0)
						{
							stationStep = stationAdjustment / (arcSplits + 1);
							stationEnd1 = stationEnd0 + stationStep;
							stationEnd -= defaultInterval;
							if (starStations == 1)
							{
								starStations = 2;
							}
						}

						while (elementStationEnd > stationEnd1)
						{
							returnMssPoints.Add(stringPoint1);
							stringPoint1 = new StringPoint();
							point0 = linearComplex.GetPointAtDistanceOffset(stationEnd1, 0.0);
							stringPoint1.X = point0.Coordinates.X;
							stringPoint1.Y = point0.Coordinates.Y;
							stringPoint1.Z = zInfinity;
							if (profileElement != null && profileElement.IsDefinedAtX(stationEnd1) == true)
							{
								stringPoint1.Z = profileElement.GetYAtX(stationEnd1);
							}
							if (starStations == 2)
							{
								stationAdjustment = stationEnd + defaultInterval - stationEnd1;
							}
							else if (kDouble < defaultInterval)
							{
								stationAdjustment = elementStationEnd - stationEnd1;
							}
							else
							{
								stationAdjustment = stationEnd + defaultInterval - stationEnd1;
							}
							minimumRadius = Math.Abs(radius);
							arcSplits = ExtraChordToArcPoints(stationAdjustment, minimumRadius);
							if (arcSplits > 0)
							{
								stationStep = stationAdjustment / (arcSplits + 1);
								stationEnd1 += stationStep;
							}
							else
							{
								stationEnd += defaultInterval;
								stationEnd1 = stationEnd;
								if (starStations == 2)
								{
									starStations = 0;
								}
								else
								{
									kDouble -= defaultInterval;
								}
							}
						}
						if (i == count - 1)
						{

							// Last element 
							stringPoint2 = new StringPoint();
							stringPoint2.X = tPoint2.X;
							stringPoint2.Y = tPoint2.Y;
							stringPoint2.Z = zInfinity;
							if (profileElement != null && profileElement.IsDefinedAtX(elementStationEnd) == true)
							{
								stringPoint2.Z = profileElement.GetYAtX(elementStationEnd);
							}
						}		
						break;

					case "Bentley.Civil.Geometry.Linear.BSpline":
						BSpline tBSpline = element as BSpline;
						point1 = tBSpline.StartPoint;
						point2 = tBSpline.EndPoint;
						tPoint1 = point1.Coordinates;
						tPoint2 = point2.Coordinates;
						stringPoint1.X = tPoint1.X;
						stringPoint1.Y = tPoint1.Y;
						stringPoint1.Z = zInfinity;
						if (profileElement != null && profileElement.IsDefinedAtX(elementStationEnd) == true)
						{
							stringPoint1.Z = profileElement.GetYAtX(elementStationEnd);
						}
						// The B-spline's radius comes from the curvature at its start. Zero
						// curvature gives an infinite radius, for which ExtraChordToArcPoints
						// returns 0, so no extra points are added.
						radius = 1.0 / point1.Curvature;
						stationEnd0 = elementStationEnd;
						elementStationEnd = elementStationEnd + tBSpline.Length;
						stationAdjustment = tBSpline.Length;
						kDouble = tBSpline.Length;
						starStations = 0;

						// Adjust for additional stations overlapped in this B-spline
						if (tBSpline.Length > defaultInterval)
						{
							stationAdjustment = defaultInterval;
						}
						if (stationAdjustment > stationEnd - stationEnd0)
						{
							stationAdjustment = stationEnd - stationEnd0;
							kDouble -= stationAdjustment;
							starStations = 1;
						}
						minimumRadius = Math.Abs(radius);
						arcSplits = ExtraChordToArcPoints(stationAdjustment, minimumRadius);
						if (arcSplits > 0)
						{
							stationStep = stationAdjustment / (arcSplits + 1);
							stationEnd1 = stationEnd0 + stationStep;
							stationEnd -= defaultInterval;
							if (starStations == 1)
							{
								starStations = 2;
							}
						}

						while (elementStationEnd > stationEnd1)
						{
							returnMssPoints.Add(stringPoint1);
							stringPoint1 = new StringPoint();
							point0 = linearComplex.GetPointAtDistanceOffset(stationEnd1, 0.0);
							stringPoint1.X = point0.Coordinates.X;
							stringPoint1.Y = point0.Coordinates.Y;
							stringPoint1.Z = zInfinity;
							if (profileElement != null && profileElement.IsDefinedAtX(stationEnd1) == true)
							{
								stringPoint1.Z = profileElement.GetYAtX(stationEnd1);
							}
							if (starStations == 2)
							{
								stationAdjustment = stationEnd + defaultInterval - stationEnd1;
							}
							else if (kDouble < defaultInterval)
							{
								stationAdjustment = elementStationEnd - stationEnd1;
							}
							else
							{
								stationAdjustment = stationEnd + defaultInterval - stationEnd1;
							}
							minimumRadius = Math.Abs(radius);
							arcSplits = ExtraChordToArcPoints(stationAdjustment, minimumRadius);
							if (arcSplits > 0)
							{
								stationStep = stationAdjustment / (arcSplits + 1);
								stationEnd1 += stationStep;
							}
							else
							{
								stationEnd += defaultInterval;
								stationEnd1 = stationEnd;
								if (starStations == 2)
								{
									starStations = 0;
								}
								else
								{
									kDouble -= defaultInterval;
								}
							}
						}
						if (i == count - 1)
						{

							// Last element 
							stringPoint2 = new StringPoint();
							stringPoint2.X = tPoint2.X;
							stringPoint2.Y = tPoint2.Y;
							stringPoint2.Z = zInfinity;
							if (profileElement != null && profileElement.IsDefinedAtX(elementStationEnd) == true)
							{
								stringPoint2.Z = profileElement.GetYAtX(elementStationEnd);
							}
						}		
						break;

				}

				// After each piece its last pending point is stored; stringPoint2, the end of the
				// last piece, follows the loop.
				returnMssPoints.Add(stringPoint1);
			}
			returnMssPoints.Add(stringPoint2);
			new3DString.Points = returnMssPoints.ToArray();

			// One "008" line per point: the string name after "3=", the coordinates after "5=" and
			// "6=", and the level after "7=". The -999 marker is written literally. In imperial
			// mode coordinates and real levels are scaled by METERSTOFEET.
			foreach (StringPoint tmpPt in returnMssPoints)
			{
				string output = "008,3=" + stringName + ",5=";
				double kFactor = 1.0;
				if (IsImperial)
				{
					kFactor = METERSTOFEET;
				}

				// XY and Danish write X then Y; YX, Czech1 and Japanese write Y first; Czech2
				// keeps the order and negates both. Any other system leaves the line ending at
				// "5=".
				switch (CurrentCoOrdinateSystem)
				{
					case CoOrdinateSystem.XY:
					case CoOrdinateSystem.Danish:
						if (tmpPt.Z == -999.0)
						{
							output = output + tmpPt.X*kFactor + ",6=" + tmpPt.Y*kFactor + ",7=-999";
						}
						else
						{
							output = output + tmpPt.X*kFactor + ",6=" + tmpPt.Y*kFactor + ",7=" + tmpPt.Z*kFactor;
						}
						break;
					case CoOrdinateSystem.YX:
					case CoOrdinateSystem.Czech1:
					case CoOrdinateSystem.Japanese:
						if (tmpPt.Z == -999.0)
						{
							output = output + tmpPt.Y*kFactor + ",6=" + tmpPt.X*kFactor + ",7=-999";
						}
						else
						{
							output = output + tmpPt.Y*kFactor + ",6=" + tmpPt.X*kFactor + ",7=" + tmpPt.Z*kFactor;
						}
						break;
					case CoOrdinateSystem.Czech2:
						if (tmpPt.Z == -999.0)
						{
							output = output + -tmpPt.X*kFactor + ",6=" + -tmpPt.Y*kFactor + ",7=-999";
						}
						else
						{
							output = output + -tmpPt.X*kFactor + ",6=" + -tmpPt.Y*kFactor + ",7=" + tmpPt.Z*kFactor;
						}
						break;
				}
				internalStringArray.Add(output);
			}
			internalStringArray.Add("999");
			return internalStringArray.ToArray();
		}


		/// <summary>
		/// Builds a profile from the vertical tangent codes in two passes, like GetGeometry: each
		/// start point is linked to the next significant point, then a profile line or parabola is
		/// created per start. Profile X is the chainage and Y is the point's Z. Spiral codes are
		/// not recognised here, and the result is null when nothing is built.
		/// </summary>
		public static ProfileElement GetVerticalGeometry(GeometryString MxGeometryString)
		{
			int count, j;
			int l = 0;
			int contentCount = 0;
			count = MxGeometryString.Count;
			StringPoint[] array = MxGeometryString.Points;
			int[] geometryPoints = new int[count];
			GeometryStringPoint point1, point2;
			for (j = 0; j < count; j++)
			{
				point1 = (GeometryStringPoint)array[j];
				string s = point1.VerticalTangentPointCode;
				switch (s)
				{
					case "PBT ":	//Line->Line/Arc-Spiral
					case "ST  ":
					case "PT  ":	//Arc/Spiral->Spiral/Arc
					case "TT  ":	//Spiral/Arc->Line
					case "PB T":
						geometryPoints[l] = j;
						contentCount ++;	//Increase count by 1
						l = j;
						break;
					case "SC  ":	//Line<->Arc
					case "PBC ":
					case "PC  ":	//Arc->Arc/Line
					case "PRC ":	//Arc->Arc/Line
					case "PCC ":	//Arc->Arc/Line
					case "PB C":
						geometryPoints[l] = j;
						contentCount ++;	//Increase count by 1
						l = j;
						break;
					case "PAT ":	//Any element->Line end point
					case "PA T":	//3.5 - no interest
						geometryPoints[l] = j;
						break;
					case "PAC ":	//Any element->Arc/Spiral end point
					case "PA C":	//3.5 - no interest
						geometryPoints[l] = j;
						break;
				}
			}
			// Allocate an array for the profile elements to be contained in the complex.
			ProfileElement[] elements = new ProfileElement[contentCount];
			int elmOut = 0;
			double length;
			double k1, k2, jk, det;
			double radius1, radius2;
			for (j = 0; j < count; j++)
			{
				l = geometryPoints[j];
				point1 = (GeometryStringPoint)array[j];
				point2 = (GeometryStringPoint)array[l];
				string s = point1.VerticalTangentPointCode;
				DPoint3d tPoint1 = new DPoint3d();
				DPoint3d tPoint2 = new DPoint3d();
				DPoint3d stationBias = new DPoint3d();
				DPoint3d normal1 = new DPoint3d();
				DPoint3d normal2 = new DPoint3d();
				switch (s)
				{
					case "PBT ":	//Line->Line/Arc-Spiral
					case "ST  ":
					case "PT  ":	//Arc/Spiral->Spiral/Arc
					case "TT  ":	//Spiral/Arc->Line
					case "PB T":
						//Create a Line
						tPoint1.X = point1.Chainage;
						tPoint1.Y = point1.Z;
						tPoint1.Z = 0.0;
						tPoint2.X = point2.Chainage;
						tPoint2.Y = point2.Z;
						tPoint2.Z = 0.0;
						ProfileLine tLine = new ProfileLine(tPoint1, tPoint2);
						elements[elmOut] = tLine;
						elmOut ++;
						break;
					case "SC  ":	//Line<->Arc
					case "PBC ":
					case "PC  ":	//Arc->Arc/Line
					case "PRC ":	//Arc->Arc/Line
					case "PCC ":	//Arc->Arc/Line
					case "PB C":
						//Create a parabola from the intersection of the two grade lines
						tPoint1.X = point1.Chainage;
						tPoint1.Y = point1.Z;
						tPoint1.Z = 0.0;
						tPoint2.X = point2.Chainage;
						tPoint2.Y = point2.Z;
						tPoint2.Z = 0.0;
						k1 = point1.VerticalGradient;
						k2 = point2.VerticalGradient;
						jk = -1.0;
						// radius1 and radius2 hold the intercepts b of the two grade lines z =
						// gradient × chainage + b.
						radius1 = point1.Z - (point1.VerticalGradient * point1.Chainage);
						radius2 = point2.Z - (point2.VerticalGradient * point2.Chainage);
						// Intersects the two grade lines with jk = -1, so det is k2 − k1, X = (b1
						// − b2)/(k2 − k1) and Y is the level there. Example: grade 0.02 through
						// (100, 50) and grade −0.01 through (200, 50) meet at chainage 133.33 and
						// level 50.67. Equal grades make det zero, which gives infinite or NaN
						// coordinates rather than an exception.
						det = (k1 * jk) - (k2 * jk);
						stationBias.X = ((jk * radius2) - (jk * radius1)) / det;
						// Y is the level
						stationBias.Y = ((k2 * radius1) - (k1 * radius2)) / det;

						// Unit vectors (1, k)/√(1 + k²) along each grade; grade 0.02 gives
						// (0.9998, 0.019996). They go to ProfileParabola with the intersection and
						// the chainage length.
						det = (k1 * k1) + (jk * jk);
						det = Math.Sqrt(det);
						normal1.X = -jk / det;
						normal1.Y = k1 / det;
						normal1.Z = 0.0;

						det = (k2 * k2) + (jk * jk);
						det = Math.Sqrt(det);
						normal2.X = -jk / det;
						normal2.Y = k2 / det;
						normal2.Z = 0.0;

						length = point2.Chainage - point1.Chainage;
						ProfileParabola tParabola = new ProfileParabola (
							stationBias,
							normal1,
							normal2,
							length);
						elements[elmOut]= tParabola;
						elmOut ++;
						break;
				}
			}
			if (elmOut == 0)
			{
				return null;
			}
			return new ProfileComplex(elements);
		}


		/// <summary>
		/// Rebuilds the geometry and master strings of a model string with levels from a profile
		/// complex. The stored geometry string is converted back to horizontal elements, then the
		/// profile elements are walked in order. Before each profile element, the horizontal
		/// boundary points passed so far are added with level and slope, and stored master points
		/// of lower chainage are interleaved with updated levels. Each profile element adds a named
		/// vertical point at its start, and the last one also adds its end and the remaining
		/// horizontal points. profileElement must be a ProfileComplex.
		/// </summary>
		public static void CreateFromGeometryNotUsedNeedsToBeChecked(MXModel newModel, 
																	 string description, 
																	 string stringName, 
																	 double startStation,
																	 ProfileElement profileElement, 
																	 ref GeometryString newGString, 
																	 ref MasterString newMString)
		
		{
			int j, k = 0;
			int stringPointIndex2 = 0;
			int count;
			double radius;
			double stationEnd = 0.0;
			double elementStationEnd = startStation;
			double stationDynamic;
			double coefficient1 = 0.0;
			double zInfinity = -999;
			bool startLead = false;
			bool startTrailTransition = false;
			bool exitTransitionToSpiral = false;
			string forcedDescription = "   ";
			string transitionType;
			double turnHand = 0;
			CircularArc arc = null;
			double infinity = 999999.9;
			GeometryStringPoint tGeometryStringPoint1 = null;
			MasterStringPoint tMasterStringPoint1 = null;
			DPoint3d tPoint1;
			DPoint3d tPoint2;
			DPoint3d tPoint3;
			LinearPoint point0 = null;
			LinearPoint point1, point2;

			string halgnMSName = "M" + stringName.Substring(1, 3);
			string halgnGSName = "G" + stringName.Substring(1, 3);
						
			GeometryString tempGString = (GeometryString)

				newModel.String(halgnGSName);

			double startStation2 = startStation;
			// startStation2 is overwritten by GetGeometry, and the result must be a LinearComplex
			// for the cast below.
			LinearElement linearElement = GetGeometry(tempGString, out startStation2);
			LinearComplex linearComplex = (LinearComplex)linearElement;
			LinearElement[] elements = linearComplex.GetSubLinearElements();
			
			MasterString tempMString = (MasterString)

				newModel.String(halgnMSName);

			MasterStringPoint[] tempMStringPoints =
				(MasterStringPoint[])tempMString.Points;

			if(newModel.Contains(halgnMSName))
			{
				newMString = (MasterString)newModel.String(halgnMSName);


				if(newModel.Contains(halgnGSName))
				{
					newGString = (GeometryString)newModel.String(halgnGSName);
					ProfileComplex verticalElement = (ProfileComplex)profileElement;
					ProfileElement[] verticalElements = verticalElement.GetSubProfileElements();
					int count2 = verticalElements.GetUpperBound(0) + 1;
					GeometryStringPoint[] HALGNGStringArray =
						(GeometryStringPoint[])newGString.Points;
					System.Collections.ArrayList GStringArray = 
						new System.Collections.ArrayList();
					System.Collections.ArrayList MStringArray = 
						new System.Collections.ArrayList();

					tMasterStringPoint1 = new MasterStringPoint();
					tGeometryStringPoint1 = HALGNGStringArray[0];
					tGeometryStringPoint1.Z = zInfinity;
					// The first level is looked up at the chainage less startStation.
					if (verticalElement.IsDefinedAtX((tGeometryStringPoint1.Chainage - startStation)) == true)
					{
						tGeometryStringPoint1.Z = verticalElement.GetYAtX(tGeometryStringPoint1.Chainage - startStation);
					}

					//If there are more master elements in the profile, 
					//then write them out prior to writing out the first element. 
		
					tMasterStringPoint1.X = tGeometryStringPoint1.X;
					tMasterStringPoint1.Y = tGeometryStringPoint1.Y;
					tMasterStringPoint1.Z = tGeometryStringPoint1.Z;
					tMasterStringPoint1.Bearing = tGeometryStringPoint1.Bearing;
					tMasterStringPoint1.Radius = tGeometryStringPoint1.Radius;
					tMasterStringPoint1.Chainage = tGeometryStringPoint1.Chainage;

					// Copies stored master points lying before the current point, with profile
					// levels where defined, so the rebuilt master string stays in chainage order.
					while(tempMStringPoints[stringPointIndex2].Chainage < tMasterStringPoint1.Chainage)
					{
						if (verticalElement.IsDefinedAtX((tempMStringPoints[stringPointIndex2].Chainage - startStation)) == true)
						{
							tempMStringPoints[stringPointIndex2].Z = verticalElement.GetYAtX(tempMStringPoints[stringPointIndex2].Chainage - startStation);
						}
						MStringArray.Add(tempMStringPoints[stringPointIndex2]);
						stringPointIndex2++;
					}
					// Steps past the stored master point taken to match the current point.
					stringPointIndex2++;
		
					GStringArray.Add(tGeometryStringPoint1);
					MStringArray.Add(tMasterStringPoint1);
					for (j = 0; j < count2; j ++)
					{
						tGeometryStringPoint1 = new GeometryStringPoint();
						tMasterStringPoint1 = new MasterStringPoint();
						string name = verticalElements[j].GetType().ToString();
						switch (name)
						{
							case "Bentley.Civil.Geometry.Linear.ProfileLine":

								ProfileLine tLine = (ProfileLine)verticalElements[j];
								point1 = tLine.StartPoint;
								point2 = tLine.EndPoint;
								tPoint1 = point1.Coordinates;
								tPoint2 = point2.Coordinates;
								elementStationEnd = tPoint1.X;

								// k is the horizontal element containing the profile element's
								// start, and stationEnd the distance where that element begins.
								// Each boundary passed adds the k-th stored geometry point with
								// level, slope and the last M value (coefficient1), so the k-th
								// stored point is taken as the start of the k-th element.
								while (elementStationEnd > (stationEnd + elements[k].Length))
								{
									stationEnd = stationEnd + elements[k].Length;
									k++;

									tGeometryStringPoint1 = HALGNGStringArray[k];
									tGeometryStringPoint1.Z = zInfinity;
									tMasterStringPoint1.X = tGeometryStringPoint1.X;
									tMasterStringPoint1.Y = tGeometryStringPoint1.Y;
									tMasterStringPoint1.Z = tGeometryStringPoint1.Z;
									tMasterStringPoint1.Bearing = tGeometryStringPoint1.Bearing;
									tMasterStringPoint1.Radius = tGeometryStringPoint1.Radius;
									tMasterStringPoint1.Chainage = tGeometryStringPoint1.Chainage;

									stationDynamic = tGeometryStringPoint1.Chainage;
									if (profileElement.IsDefinedAtX(stationDynamic) == true)
									{
										tGeometryStringPoint1.Z = profileElement.GetYAtX(stationDynamic);
										tMasterStringPoint1.Z = tGeometryStringPoint1.Z;
										tGeometryStringPoint1.VerticalGradient = profileElement.GetSlopeAtX(stationDynamic);					
										tGeometryStringPoint1.VerticalMValue = coefficient1;
									}
									while(tempMStringPoints[stringPointIndex2].Chainage < tMasterStringPoint1.Chainage)
									{
										if (profileElement.IsDefinedAtX(tempMStringPoints[stringPointIndex2].Chainage) == true)
										{
											tempMStringPoints[stringPointIndex2].Z = profileElement.GetYAtX(tempMStringPoints[stringPointIndex2].Chainage);
										}
										MStringArray.Add(tempMStringPoints[stringPointIndex2]);
										stringPointIndex2++;
									}
									stringPointIndex2++;
									GStringArray.Add(tGeometryStringPoint1);
									MStringArray.Add(tMasterStringPoint1);
									tGeometryStringPoint1 = new GeometryStringPoint();
									tMasterStringPoint1 = new MasterStringPoint();
								}
								// Vertical points are named "B" plus the profile element index in
								// three digits, for example "B000" for the first.
								forcedDescription = j.ToString("000");
								tGeometryStringPoint1.VerticalElementName = "B";
								tGeometryStringPoint1.VerticalElementName =
									tGeometryStringPoint1.VerticalElementName.Insert(1, forcedDescription);
								transitionType = elements[k].GetType().ToString();
								point0 = linearComplex.GetPointAtDistanceOffset(elementStationEnd,0.0);
								tPoint3 = point0.Coordinates;
								tGeometryStringPoint1.X = tPoint3.X;
								tGeometryStringPoint1.Y = tPoint3.Y;
								tGeometryStringPoint1.Z = tPoint1.Y;
								tGeometryStringPoint1.Bearing = (Math.PI / 2.0) - point0.TangentDirection;
								if (transitionType == "Bentley.Civil.Geometry.Linear.CircularArc")
								{
									arc = (CircularArc)elements[k];
									// turnHand keeps the sweep of the last arc met, so later
									// points take that arc's radius sign until another arc is
									// reached.
									turnHand = arc.SweepAngle;
								}
								// The radius comes from the horizontal curvature at this distance.
								// It is negated when turnHand is positive and capped at 999999.9.
								tGeometryStringPoint1.Radius = 1.0 / point0.Curvature;
								if (turnHand > 0.0)
								{
									tGeometryStringPoint1.Radius = -1.0 / point0.Curvature;
								}
								if (Math.Abs(tGeometryStringPoint1.Radius) > infinity)
								{
									tGeometryStringPoint1.Radius = infinity;
								}
								tGeometryStringPoint1.Chainage = elementStationEnd;
								// The gradient is the profile tangent's Y over X at the start.
								// VerticalMValue is 0 for a straight grade, and coefficient1
								// carries it on to later horizontal points.
								tGeometryStringPoint1.VerticalGradient = point1.Tangent.Y / point1.Tangent.X;
								tGeometryStringPoint1.VerticalMValue = 0.0;
								coefficient1 = tGeometryStringPoint1.VerticalMValue;
								// Vertical codes follow the horizontal pattern: "PBT " for the
								// first element, "TT  " after a line, and "PT  " after a parabola.
								if (j == 0)
								{
									//First element
									tGeometryStringPoint1.VerticalTangentPointCode = "PBT ";
								}
								else if (startTrailTransition == true)
								{
									tGeometryStringPoint1.VerticalTangentPointCode = "TT  ";
								}
								else if (exitTransitionToSpiral == true)
								{
									tGeometryStringPoint1.VerticalTangentPointCode = "PT  ";
								}
								else if (startLead == true)
								{
									tGeometryStringPoint1.VerticalTangentPointCode = "PT  ";
								}
								tMasterStringPoint1.X = tPoint3.X;
								tMasterStringPoint1.Y = tPoint3.Y;
								tMasterStringPoint1.Z = tPoint1.Y;
								tMasterStringPoint1.Bearing = (Math.PI / 2.0) - point0.TangentDirection;
								tMasterStringPoint1.Radius = 1.0 / point0.Curvature;
								if (turnHand > 0.0)
								{
									tMasterStringPoint1.Radius = -1.0 / point0.Curvature;
								}
								if (Math.Abs(tMasterStringPoint1.Radius) > infinity)
								{
									tMasterStringPoint1.Radius = infinity;
								}
								tMasterStringPoint1.Chainage = elementStationEnd;
								// The last profile element also writes its end: the remaining
								// boundaries up to the end, then the "PAT " end point, then every
								// later horizontal point with level -999.
								if (j == count2 - 1)
								{
									//Last element 
									while(tempMStringPoints[stringPointIndex2].Chainage < tMasterStringPoint1.Chainage)
									{
										if (profileElement.IsDefinedAtX(tempMStringPoints[stringPointIndex2].Chainage) == true)
										{
											tempMStringPoints[stringPointIndex2].Z = profileElement.GetYAtX(tempMStringPoints[stringPointIndex2].Chainage);
										}
										MStringArray.Add(tempMStringPoints[stringPointIndex2]);
										stringPointIndex2++;
									}
									GStringArray.Add(tGeometryStringPoint1);
									MStringArray.Add(tMasterStringPoint1);
									tGeometryStringPoint1 = new GeometryStringPoint();
									tMasterStringPoint1 = new MasterStringPoint();
								
									elementStationEnd = tPoint2.X;
									while (elementStationEnd > (stationEnd + elements[k].Length))
									{
										stationEnd = stationEnd + elements[k].Length;
										k++;

										tGeometryStringPoint1 = HALGNGStringArray[k];
										tGeometryStringPoint1.Z = zInfinity;
										tMasterStringPoint1.X = tGeometryStringPoint1.X;
										tMasterStringPoint1.Y = tGeometryStringPoint1.Y;
										tMasterStringPoint1.Z = tGeometryStringPoint1.Z;
										tMasterStringPoint1.Bearing = tGeometryStringPoint1.Bearing;
										tMasterStringPoint1.Radius = tGeometryStringPoint1.Radius;
										tMasterStringPoint1.Chainage = tGeometryStringPoint1.Chainage;

										stationDynamic = tGeometryStringPoint1.Chainage;
										if (profileElement.IsDefinedAtX(stationDynamic) == true)
										{
											tGeometryStringPoint1.Z = profileElement.GetYAtX(stationDynamic);
											tMasterStringPoint1.Z = tGeometryStringPoint1.Z;
											tGeometryStringPoint1.VerticalGradient = profileElement.GetSlopeAtX(stationDynamic);					
											tGeometryStringPoint1.VerticalMValue = coefficient1;
										}
										while(tempMStringPoints[stringPointIndex2].Chainage < tMasterStringPoint1.Chainage)
										{
											if (profileElement.IsDefinedAtX(tempMStringPoints[stringPointIndex2].Chainage) == true)
											{
												tempMStringPoints[stringPointIndex2].Z = profileElement.GetYAtX(tempMStringPoints[stringPointIndex2].Chainage);
											}
											MStringArray.Add(tempMStringPoints[stringPointIndex2]);
											stringPointIndex2++;
										}
										stringPointIndex2++;
										GStringArray.Add(tGeometryStringPoint1);
										MStringArray.Add(tMasterStringPoint1);
										tGeometryStringPoint1 = new GeometryStringPoint();
										tMasterStringPoint1 = new MasterStringPoint();
									}

									transitionType = elements[k].GetType().ToString();
									point0 = linearComplex.GetPointAtDistanceOffset(elementStationEnd,0.0);
									tPoint3 = point0.Coordinates;
									tGeometryStringPoint1.X = tPoint3.X;
									tGeometryStringPoint1.Y = tPoint3.Y;
									tGeometryStringPoint1.Z = tPoint2.Y;
									tGeometryStringPoint1.Bearing = (Math.PI / 2.0) - point0.TangentDirection;
									if (transitionType == "Bentley.Civil.Geometry.Linear.CircularArc")
									{
										arc = (CircularArc)elements[k];
										turnHand = arc.SweepAngle;
									}
									tGeometryStringPoint1.Radius = 1.0 / point0.Curvature;
									if (turnHand > 0.0)
									{
										tGeometryStringPoint1.Radius = -1.0 / point0.Curvature;
									}
									if (Math.Abs(tGeometryStringPoint1.Radius) > infinity)
									{
										tGeometryStringPoint1.Radius = infinity;
									}
									tGeometryStringPoint1.Chainage = elementStationEnd;
									tGeometryStringPoint1.VerticalGradient = point2.Tangent.Y / point2.Tangent.X;
									tGeometryStringPoint1.VerticalMValue = 0.0;
									coefficient1 = tGeometryStringPoint1.VerticalMValue;
									tGeometryStringPoint1.VerticalTangentPointCode = "PAT ";
									tGeometryStringPoint1.VerticalElementName = "B";
									tGeometryStringPoint1.VerticalElementName =
										tGeometryStringPoint1.VerticalElementName.Insert(1, forcedDescription);
									tMasterStringPoint1.X = tPoint3.X;
									tMasterStringPoint1.Y = tPoint3.Y;
									tMasterStringPoint1.Z = tPoint2.Y;
									tMasterStringPoint1.Bearing = (Math.PI / 2.0) - point0.TangentDirection;
									tMasterStringPoint1.Radius = 1.0 / point0.Curvature;
									if (turnHand > 0.0)
									{
										tMasterStringPoint1.Radius = -1.0 / point0.Curvature;
									}
									if (Math.Abs(tMasterStringPoint1.Radius) > infinity)
									{
										tMasterStringPoint1.Radius = infinity;
									}
									tMasterStringPoint1.Chainage = elementStationEnd;
								
									count = elements.GetUpperBound(0) + 1;
									while(k < count)
									{
										while(tempMStringPoints[stringPointIndex2].Chainage < tMasterStringPoint1.Chainage)
										{
											if (profileElement.IsDefinedAtX(tempMStringPoints[stringPointIndex2].Chainage) == true)
											{
												tempMStringPoints[stringPointIndex2].Z = profileElement.GetYAtX(tempMStringPoints[stringPointIndex2].Chainage);
											}
											MStringArray.Add(tempMStringPoints[stringPointIndex2]);
											stringPointIndex2++;
										} 
										stringPointIndex2++; 
										GStringArray.Add(tGeometryStringPoint1);
										MStringArray.Add(tMasterStringPoint1);
										tGeometryStringPoint1 = new GeometryStringPoint();
										tMasterStringPoint1 = new MasterStringPoint();			
										// Reads index k + 1, so the stored geometry string needs
										// one more point than there are horizontal elements.
										tGeometryStringPoint1 = HALGNGStringArray[k+1];						
										tGeometryStringPoint1.Z = zInfinity;
										tMasterStringPoint1.X = tGeometryStringPoint1.X;
										tMasterStringPoint1.Y = tGeometryStringPoint1.Y;
										tMasterStringPoint1.Z = tGeometryStringPoint1.Z;
										tMasterStringPoint1.Bearing = tGeometryStringPoint1.Bearing;
										tMasterStringPoint1.Radius = tGeometryStringPoint1.Radius;
										tMasterStringPoint1.Chainage = tGeometryStringPoint1.Chainage;
										k ++;
									} 
								}
								startTrailTransition = true;
								exitTransitionToSpiral = false;
								startLead = false;
								break;
							case "Bentley.Civil.Geometry.Linear.ProfileParabola":
								ProfileParabola tParabola = (ProfileParabola)verticalElements[j];
								point1 = tParabola.StartPoint;
								point2 = tParabola.EndPoint;
								tPoint1 = point1.Coordinates;
								tPoint2 = point2.Coordinates;
								elementStationEnd = tPoint1.X;

								while (elementStationEnd > (stationEnd + elements[k].Length))
								{
									stationEnd = stationEnd + elements[k].Length;
									k++;

									tGeometryStringPoint1 = HALGNGStringArray[k];
									tGeometryStringPoint1.Z = zInfinity;
									tMasterStringPoint1.X = tGeometryStringPoint1.X;
									tMasterStringPoint1.Y = tGeometryStringPoint1.Y;
									tMasterStringPoint1.Z = tGeometryStringPoint1.Z;
									tMasterStringPoint1.Bearing = tGeometryStringPoint1.Bearing;
									tMasterStringPoint1.Radius = tGeometryStringPoint1.Radius;
									tMasterStringPoint1.Chainage = tGeometryStringPoint1.Chainage;

									stationDynamic = tGeometryStringPoint1.Chainage;
									if (profileElement.IsDefinedAtX(stationDynamic) == true)
									{
										tGeometryStringPoint1.Z = profileElement.GetYAtX(stationDynamic);
										tMasterStringPoint1.Z = tGeometryStringPoint1.Z;
	                                    tGeometryStringPoint1.VerticalGradient = profileElement.GetSlopeAtX(stationDynamic);					
										tGeometryStringPoint1.VerticalMValue = coefficient1;
									}
									while(tempMStringPoints[stringPointIndex2].Chainage < tMasterStringPoint1.Chainage)
									{
										if (profileElement.IsDefinedAtX(tempMStringPoints[stringPointIndex2].Chainage) == true)
										{
											tempMStringPoints[stringPointIndex2].Z = profileElement.GetYAtX(tempMStringPoints[stringPointIndex2].Chainage);
										}
										MStringArray.Add(tempMStringPoints[stringPointIndex2]);
										stringPointIndex2++;
									}
									stringPointIndex2++;
									GStringArray.Add(tGeometryStringPoint1);
									MStringArray.Add(tMasterStringPoint1);
									tGeometryStringPoint1 = new GeometryStringPoint();
									tMasterStringPoint1 = new MasterStringPoint();
								}
								forcedDescription = j.ToString("000");
								tGeometryStringPoint1.VerticalElementName = "B";
								tGeometryStringPoint1.VerticalElementName =
									tGeometryStringPoint1.VerticalElementName.Insert(1, forcedDescription);
								transitionType = elements[k].GetType().ToString();
								point0 = linearComplex.GetPointAtDistanceOffset(elementStationEnd,0.0);
								tPoint3 = point0.Coordinates;
								tGeometryStringPoint1.X = tPoint3.X;
								tGeometryStringPoint1.Y = tPoint3.Y;
								tGeometryStringPoint1.Z = tPoint1.Y;
								tGeometryStringPoint1.Bearing = (Math.PI / 2.0) - point0.TangentDirection;
								if (transitionType == "Bentley.Civil.Geometry.Linear.CircularArc")
								{
									arc = (CircularArc)elements[k];
									turnHand = arc.SweepAngle;
								}
								tGeometryStringPoint1.Radius = 1.0 / point0.Curvature;
								if (turnHand > 0.0)
								{
									tGeometryStringPoint1.Radius = -1.0 / point0.Curvature;
								}
								if (Math.Abs(tGeometryStringPoint1.Radius) > infinity)
								{
									tGeometryStringPoint1.Radius = infinity;
								}
								tGeometryStringPoint1.Chainage = elementStationEnd;
								tGeometryStringPoint1.VerticalGradient = point1.Tangent.Y / point1.Tangent.X;
								// For a parabola, VerticalMValue is 20000 times its coefficient.
								// The same value is reused at the parabola's end point and at
								// horizontal points met afterwards.
								radius = 20000.0 * tParabola.Coefficient;
								tGeometryStringPoint1.VerticalMValue = radius;
								coefficient1 = tGeometryStringPoint1.VerticalMValue;
								// Parabola codes: "PBC " for the first element and "PC  " after a
								// line. After another parabola, coefficients of the same sign give
								// "PCC " and opposite signs give "PRC ".
								if (j == 0)
								{
									//First element
									tGeometryStringPoint1.VerticalTangentPointCode = "PBC ";
								}
								else if (startTrailTransition == true)
								{
									tGeometryStringPoint1.VerticalTangentPointCode = "PC  ";
								}
								else if (exitTransitionToSpiral == true && tParabola.Coefficient > 0.0)
								{
									tGeometryStringPoint1.VerticalTangentPointCode = "PCC ";
								}
								else if (exitTransitionToSpiral == true && tParabola.Coefficient < 0.0)
								{
									tGeometryStringPoint1.VerticalTangentPointCode = "PRC ";
								}
								else if (startLead == true && tParabola.Coefficient > 0.0)
								{
									tGeometryStringPoint1.VerticalTangentPointCode = "PRC ";
								}
								else if (startLead == true && tParabola.Coefficient < 0.0)
								{
									tGeometryStringPoint1.VerticalTangentPointCode = "PCC ";
								}

								tMasterStringPoint1.X = tPoint3.X;
								tMasterStringPoint1.Y = tPoint3.Y;
								tMasterStringPoint1.Z = tPoint1.Y;
								tMasterStringPoint1.Bearing = (Math.PI / 2.0) - point0.TangentDirection;
								tMasterStringPoint1.Radius = 1.0 / point0.Curvature;
								if (turnHand > 0.0)
								{
									tMasterStringPoint1.Radius = -1.0 / point0.Curvature;
								}
								if (Math.Abs(tMasterStringPoint1.Radius) > infinity)
								{
									tMasterStringPoint1.Radius = infinity;
								}
								tMasterStringPoint1.Chainage = elementStationEnd;
								if (j == count2 - 1)
								{
									//Last element 
									while(tempMStringPoints[stringPointIndex2].Chainage < tMasterStringPoint1.Chainage)
									{
										if (profileElement.IsDefinedAtX(tempMStringPoints[stringPointIndex2].Chainage) == true)
										{
											tempMStringPoints[stringPointIndex2].Z = profileElement.GetYAtX(tempMStringPoints[stringPointIndex2].Chainage);
										}
										MStringArray.Add(tempMStringPoints[stringPointIndex2]);
										stringPointIndex2++;
									}
									GStringArray.Add(tGeometryStringPoint1);
									MStringArray.Add(tMasterStringPoint1);
									tGeometryStringPoint1 = new GeometryStringPoint();
									tMasterStringPoint1 = new MasterStringPoint();
								
									elementStationEnd = tPoint2.X;
									while (elementStationEnd > (stationEnd + elements[k].Length))
									{
										stationEnd = stationEnd + elements[k].Length;
										k++;

										tGeometryStringPoint1 = HALGNGStringArray[k];
										tGeometryStringPoint1.Z = zInfinity;
										tMasterStringPoint1.X = tGeometryStringPoint1.X;
										tMasterStringPoint1.Y = tGeometryStringPoint1.Y;
										tMasterStringPoint1.Z = tGeometryStringPoint1.Z;
										tMasterStringPoint1.Bearing = tGeometryStringPoint1.Bearing;
										tMasterStringPoint1.Radius = tGeometryStringPoint1.Radius;
										tMasterStringPoint1.Chainage = tGeometryStringPoint1.Chainage;

										stationDynamic = tGeometryStringPoint1.Chainage;
										if (profileElement.IsDefinedAtX(stationDynamic) == true)
										{
											tGeometryStringPoint1.Z = profileElement.GetYAtX(stationDynamic);
											tMasterStringPoint1.Z = tGeometryStringPoint1.Z;
	                                        tGeometryStringPoint1.VerticalGradient = profileElement.GetSlopeAtX(stationDynamic);					
											tGeometryStringPoint1.VerticalMValue = coefficient1;
										}
										while(tempMStringPoints[stringPointIndex2].Chainage < tMasterStringPoint1.Chainage)
										{
											if (profileElement.IsDefinedAtX(tempMStringPoints[stringPointIndex2].Chainage) == true)
											{
												tempMStringPoints[stringPointIndex2].Z = profileElement.GetYAtX(tempMStringPoints[stringPointIndex2].Chainage);
											}
											MStringArray.Add(tempMStringPoints[stringPointIndex2]);
											stringPointIndex2++;
										}
										stringPointIndex2++;
										GStringArray.Add(tGeometryStringPoint1);
										MStringArray.Add(tMasterStringPoint1);
										tGeometryStringPoint1 = new GeometryStringPoint();
										tMasterStringPoint1 = new MasterStringPoint();
									}

									transitionType = elements[k].GetType().ToString();
									point0 = linearComplex.GetPointAtDistanceOffset(elementStationEnd,0.0);
									tPoint3 = point0.Coordinates;
									tGeometryStringPoint1.X = tPoint3.X;
									tGeometryStringPoint1.Y = tPoint3.Y;
									tGeometryStringPoint1.Z = tPoint2.Y;
									tGeometryStringPoint1.Bearing = (Math.PI / 2.0) - point0.TangentDirection;
									if (transitionType == "Bentley.Civil.Geometry.Linear.CircularArc")
									{
										arc = (CircularArc)elements[k];
										turnHand = arc.SweepAngle;
									}
									tGeometryStringPoint1.Radius = 1.0 / point0.Curvature;
									if (turnHand > 0.0)
									{
										tGeometryStringPoint1.Radius = -1.0 / point0.Curvature;
									}
									if (Math.Abs(tGeometryStringPoint1.Radius) > infinity)
									{
										tGeometryStringPoint1.Radius = infinity;
									}
									tGeometryStringPoint1.Chainage = elementStationEnd;
									tGeometryStringPoint1.VerticalGradient = point2.Tangent.Y / point2.Tangent.X;
									tGeometryStringPoint1.VerticalMValue = radius;
									coefficient1 = tGeometryStringPoint1.VerticalMValue;
									tGeometryStringPoint1.VerticalTangentPointCode = "PAC ";
									tGeometryStringPoint1.VerticalElementName = "B";
									tGeometryStringPoint1.VerticalElementName =
										tGeometryStringPoint1.VerticalElementName.Insert(1, forcedDescription);
									tMasterStringPoint1.X = tPoint3.X;
									tMasterStringPoint1.Y = tPoint3.Y;
									tMasterStringPoint1.Z = tPoint2.Y;
									tMasterStringPoint1.Bearing = (Math.PI / 2.0) - point0.TangentDirection;
									tMasterStringPoint1.Radius = 1.0 / point0.Curvature;
									if (turnHand > 0.0)
									{
										tMasterStringPoint1.Radius = -1.0 / point0.Curvature;
									}
									if (Math.Abs(tMasterStringPoint1.Radius) > infinity)
									{
										tMasterStringPoint1.Radius = infinity;
									}
									tMasterStringPoint1.Chainage = elementStationEnd;
								
									count = elements.GetUpperBound(0) + 1;
									while(k < count)
									{
										while(tempMStringPoints[stringPointIndex2].Chainage < tMasterStringPoint1.Chainage)
										{
											if (profileElement.IsDefinedAtX(tempMStringPoints[stringPointIndex2].Chainage) == true)
											{
												tempMStringPoints[stringPointIndex2].Z = profileElement.GetYAtX(tempMStringPoints[stringPointIndex2].Chainage);
											}
											MStringArray.Add(tempMStringPoints[stringPointIndex2]);
											stringPointIndex2++;
										}
										stringPointIndex2++;
										GStringArray.Add(tGeometryStringPoint1);
										MStringArray.Add(tMasterStringPoint1);
										tGeometryStringPoint1 = new GeometryStringPoint();
										tMasterStringPoint1 = new MasterStringPoint();			
										tGeometryStringPoint1 = HALGNGStringArray[k + 1];						
										tGeometryStringPoint1.Z = zInfinity;
										tMasterStringPoint1.X = tGeometryStringPoint1.X;
										tMasterStringPoint1.Y = tGeometryStringPoint1.Y;
										tMasterStringPoint1.Z = tGeometryStringPoint1.Z;
										tMasterStringPoint1.Bearing = tGeometryStringPoint1.Bearing;
										tMasterStringPoint1.Radius = tGeometryStringPoint1.Radius;
										tMasterStringPoint1.Chainage = tGeometryStringPoint1.Chainage;
										k ++;
									} 
								}
								// A positive coefficient sets exitTransitionToSpiral, and zero or
								// negative sets startLead; the next profile element reads them.
								if (tParabola.Coefficient > 0.0)
								{
									startLead = false;
									exitTransitionToSpiral = true;
								}
								else
								{
									startLead = true;
									exitTransitionToSpiral = false;
								}
								startTrailTransition = false;
								break;
						}
						// When the stored master points run out, the index steps back to the last
						// one, so the loop below can still read it.
						if (stringPointIndex2 >= tempMStringPoints.Length)
						{
							stringPointIndex2--;
						}
						while (tempMStringPoints[stringPointIndex2].Chainage < tMasterStringPoint1.Chainage)
						{
							if (profileElement.IsDefinedAtX(tempMStringPoints[stringPointIndex2].Chainage) == true)
							{
								tempMStringPoints[stringPointIndex2].Z = profileElement.GetYAtX(tempMStringPoints[stringPointIndex2].Chainage);
							}
							MStringArray.Add(tempMStringPoints[stringPointIndex2]);
							stringPointIndex2++;
						}
						GStringArray.Add(tGeometryStringPoint1);
						MStringArray.Add(tMasterStringPoint1);
					}
					// Copies both ArrayLists into typed arrays and replaces both strings' points.
					GeometryStringPoint[] tGeometryStringPoints = new GeometryStringPoint[GStringArray.Count];
					MasterStringPoint[] tMasterStringPoints = new MasterStringPoint[MStringArray.Count];
					int stringPoints;
					stringPoints = 0;
					foreach (GeometryStringPoint grirve1 in GStringArray)
					{
						tGeometryStringPoints[stringPoints] = grirve1;
						stringPoints++;
					}
					stringPoints = 0;
					foreach (MasterStringPoint grirve1 in MStringArray)
					{
						tMasterStringPoints[stringPoints] = grirve1;
						stringPoints++;
					}
					newMString.Points = tMasterStringPoints;
					newGString.Points = tGeometryStringPoints;
				}
			}
		}

		/// <summary>
		/// Rebuilds the master string of a model string with levels from a profile and returns its
		/// geometry string, or null unless both derived names are in the model. The profile is
		/// stroked into vertices. For each vertex the master string gets the stored master points
		/// before it (levels updated where the profile is defined), the horizontal boundary points
		/// passed, and a point at the vertex with its level. A point within 0.001 in chainage of
		/// the previous one is dropped.
		/// </summary>
		public static GeometryString AddLevelsToMaster(MXModel 
													   newModel,
													   string stringName, 
													   ProfileElement profileElement)
		{
			MasterString newMString=null;
			int j, k = 0;
			int stringPointIndex2 = 0;
			double stationEnd = 0.0;
			double elementStationEnd = 0.0;
			// Chainage of the last master point handled; the distant start value lets the first
			// point through. Example: of stored points at 130.0000 and 130.0005, the second is
			// dropped.
			double qDouble = 99999999.0;
			double stationDynamic;
			double infinity = 999999.9;
			GeometryString returnValue = null;
			string transitionType;
			double turnHand = 0;
			double zInfinity = -999;
			CircularArc arc = null;
			GeometryStringPoint tGeometryStringPoint1 = null;
			MasterStringPoint tMasterStringPoint1 = null;
			DPoint3d tPoint1;
			DPoint3d tPoint3;
			LinearPoint point0 = null;
			string halgnMSName = "M";
			string halgnGSName = "G";
			halgnMSName = halgnMSName.Insert(1, stringName.Substring(1, 3));
			halgnGSName = halgnGSName.Insert(1, stringName.Substring(1, 3));

			GeometryString tempGString = (GeometryString)
				newModel.String(halgnGSName);

			double startStation2 = 0;
			LinearElement linearElement = GetGeometry(tempGString, out startStation2);
			LinearComplex linearComplex = (LinearComplex)linearElement;
			LinearElement[] elements = linearComplex.GetSubLinearElements();

			MasterString tempMString = (MasterString)
				newModel.String(halgnMSName);

			MasterStringPoint[] tempMStringPoints =
				(MasterStringPoint[])tempMString.Points;

			if(newModel.Contains(halgnMSName))
			{
				newMString = (MasterString)newModel.String(halgnMSName);

				if(newModel.Contains(halgnGSName))
				{
					returnValue = (GeometryString)newModel.String(halgnGSName);
					// count is GetUpperBound, one less than the vertex count, so the loop visits
					// every vertex but the last; five vertices give j from 0 to 3.
					DPoint3d[] pts = profileElement.StrokeByEndPoints().GetVertices();
					int count = pts.GetUpperBound(0);

					GeometryStringPoint[] HALGNGStringArray =
						(GeometryStringPoint[])returnValue.Points;
					System.Collections.ArrayList MStringArray = 
						new System.Collections.ArrayList();

					tMasterStringPoint1 = new MasterStringPoint();
					tGeometryStringPoint1 = HALGNGStringArray[0];
					tGeometryStringPoint1.Z = zInfinity;
					if (profileElement.IsDefinedAtX(tGeometryStringPoint1.Chainage) == true)
					{
						tGeometryStringPoint1.Z = profileElement.GetYAtX(tGeometryStringPoint1.Chainage);
					}
		
					tMasterStringPoint1.X = tGeometryStringPoint1.X;
					tMasterStringPoint1.Y = tGeometryStringPoint1.Y;
					tMasterStringPoint1.Z = tGeometryStringPoint1.Z;
					tMasterStringPoint1.Bearing = tGeometryStringPoint1.Bearing;
					tMasterStringPoint1.Radius = tGeometryStringPoint1.Radius;
					tMasterStringPoint1.Chainage = tGeometryStringPoint1.Chainage;

					while(tempMStringPoints[stringPointIndex2].Chainage < tMasterStringPoint1.Chainage)
					{
						if (profileElement.IsDefinedAtX(tempMStringPoints[stringPointIndex2].Chainage) == true)
						{
							tempMStringPoints[stringPointIndex2].Z = profileElement.GetYAtX(tempMStringPoints[stringPointIndex2].Chainage);
						}
						if (Math.Abs(tempMStringPoints[stringPointIndex2].Chainage - qDouble) > .001)
						{
							MStringArray.Add(tempMStringPoints[stringPointIndex2]);
						}
						qDouble = tempMStringPoints[stringPointIndex2].Chainage;
						stringPointIndex2++;
					}
					stringPointIndex2++;
					if (Math.Abs(tMasterStringPoint1.Chainage - qDouble) > .001)
					{
		
						MStringArray.Add(tMasterStringPoint1);
					}
					qDouble = tMasterStringPoint1.Chainage;
					for (j = 0; j < count; j ++)
					{
						tGeometryStringPoint1 = new GeometryStringPoint();
						tMasterStringPoint1 = new MasterStringPoint();
						// The switch tests the profile's own type, not the vertex. Only a
						// ProfileLineString adds vertex points; for any other type the loop adds
						// stored master points only.
						string sBStuff = profileElement.GetType().ToString();
						string name = sBStuff;

						switch (name)
						{
							case "Bentley.Civil.Geometry.Linear.ProfileLineString":

								tPoint1 = pts[j];
								elementStationEnd = tPoint1.X;

								// Advances through horizontal elements that end before the vertex.
								// Each one passed adds the next element's stored position with the
								// profile level to the master string.
								while (elementStationEnd > (stationEnd + elements[k].Length))
								{
									stationEnd = stationEnd + elements[k].Length;
									k++;

									tGeometryStringPoint1 = HALGNGStringArray[k];
									tGeometryStringPoint1.Z = zInfinity;
									tMasterStringPoint1.X = tGeometryStringPoint1.X;
									tMasterStringPoint1.Y = tGeometryStringPoint1.Y;
									tMasterStringPoint1.Z = tGeometryStringPoint1.Z;
									tMasterStringPoint1.Bearing = tGeometryStringPoint1.Bearing;
									tMasterStringPoint1.Radius = tGeometryStringPoint1.Radius;
									tMasterStringPoint1.Chainage = tGeometryStringPoint1.Chainage;

									stationDynamic = tGeometryStringPoint1.Chainage;
									if (profileElement.IsDefinedAtX(stationDynamic) == true)
									{
										tMasterStringPoint1.Z = profileElement.GetYAtX(stationDynamic);
									}
									while(tempMStringPoints[stringPointIndex2].Chainage < tMasterStringPoint1.Chainage)
									{
										if (profileElement.IsDefinedAtX(tempMStringPoints[stringPointIndex2].Chainage) == true)
										{
											tempMStringPoints[stringPointIndex2].Z = profileElement.GetYAtX(tempMStringPoints[stringPointIndex2].Chainage);
										}
										if (Math.Abs(tempMStringPoints[stringPointIndex2].Chainage - qDouble) > .001)
										{
											MStringArray.Add(tempMStringPoints[stringPointIndex2]);
										}
										qDouble = tempMStringPoints[stringPointIndex2].Chainage;
										stringPointIndex2++;
									}
									stringPointIndex2++;
									if (Math.Abs(tMasterStringPoint1.Chainage - qDouble) > .001)
									{
		
										MStringArray.Add(tMasterStringPoint1);
									}
									qDouble = tMasterStringPoint1.Chainage;
									tGeometryStringPoint1 = new GeometryStringPoint();
									tMasterStringPoint1 = new MasterStringPoint();
								}

								transitionType = elements[k].GetType().ToString();
								point0 = linearComplex.GetPointAtDistanceOffset(elementStationEnd, 0.0);
								tPoint3 = point0.Coordinates;
								if (transitionType == "Bentley.Civil.Geometry.Linear.CircularArc")
								{
									arc = (CircularArc)elements[k];
									turnHand = arc.SweepAngle;
								}
								tMasterStringPoint1.X = tPoint3.X;
								tMasterStringPoint1.Y = tPoint3.Y;
								// The level is the vertex Y, and the position is the alignment
								// point at the vertex's X taken as a distance along the complex.
								tMasterStringPoint1.Z = tPoint1.Y;
								tMasterStringPoint1.Bearing = (Math.PI / 2.0) - point0.TangentDirection;
								tMasterStringPoint1.Radius = 1.0 / point0.Curvature;
								if (turnHand > 0.0)
								{
									tMasterStringPoint1.Radius = -1.0 / point0.Curvature;
								}
								if (Math.Abs(tMasterStringPoint1.Radius) > infinity)
								{
									tMasterStringPoint1.Radius = infinity;
								}
								tMasterStringPoint1.Chainage = elementStationEnd;
								break;
							
						}
						if (stringPointIndex2 >= tempMStringPoints.Length)
						{
							stringPointIndex2--;
						}
						while (tempMStringPoints[stringPointIndex2].Chainage < tMasterStringPoint1.Chainage)
						{
							if (profileElement.IsDefinedAtX(tempMStringPoints[stringPointIndex2].Chainage) == true)
							{
								tempMStringPoints[stringPointIndex2].Z = profileElement.GetYAtX(tempMStringPoints[stringPointIndex2].Chainage);
							}
							if (Math.Abs(tempMStringPoints[stringPointIndex2].Chainage - qDouble) > .001)
							{
								MStringArray.Add(tempMStringPoints[stringPointIndex2]);
							}
							qDouble = tempMStringPoints[stringPointIndex2].Chainage;
							stringPointIndex2++;
						}
						if (Math.Abs(tMasterStringPoint1.Chainage - qDouble) > .001)
						{
							MStringArray.Add(tMasterStringPoint1);
						}
						qDouble = tMasterStringPoint1.Chainage;
					}
					MasterStringPoint[] tMasterStringPoints = new MasterStringPoint[MStringArray.Count];
					int stringPoints;
					stringPoints = 0;
					foreach (MasterStringPoint grirve1 in MStringArray)
					{
						tMasterStringPoints[stringPoints] = grirve1;
						stringPoints++;
					}
					// Only the master string's points are replaced; the geometry string is
					// returned without its point array being replaced.
					newMString.Points = tMasterStringPoints;
				}
			}
			return returnValue;

		}
	
		    /// <summary>
			/// An internal geometry normalizing utility to flatten all complexes
			/// down to a heap of simple elements.
			/// </summary>
			/// <param name="complex"></param>
			/// <param name="list"></param>
			private static void AddComplex(LinearComplex complex, ref ArrayList list)
			{
	            // Expands nested complexes depth-first in place, so the elements keep their order
	            // along the path.
	            LinearElement[] subElements = complex.GetSubLinearElements();
				foreach (LinearElement linearElement in subElements)
				{
					String ElementType;
					ElementType = linearElement.GetType().ToString();
					switch (ElementType)
					{
						case "Bentley.Civil.Geometry.Linear.LinearComplex":
							LinearComplex tComplex =(LinearComplex)linearElement;
							AddComplex(tComplex, ref list);
							break;
						default:
							AddElement(linearElement, ref list);
							break;
					}
				}
			}


			/// <summary>
			/// An internal geometry normalizing utility to flatten all complexes
			/// down to a heap of simple elements.
			/// </summary>
			/// <param name="element"></param>
			/// <param name="list"></param>
		private static void AddElement(LinearElement element, ref ArrayList list)
			{
				list.Add(element);
			}


		/// <summary>
		/// A chord of length c on radius R sags about c²/(8R); setting that equal to the tolerance
		/// gives c = 2√(2 × tol × R). The result is how many such chords fit in the length,
		/// truncated, and callers divide the gap into that count plus one equal steps. Example: tol
		/// 0.01 and R 100 give c ≈ 2.828, so a length of 10 gets 3 extra points at steps of 2.5. R
		/// 999999.9 gives c ≈ 282.8, so a length of 10 gets none.
		/// </summary>
		private static int ExtraChordToArcPoints (double arclength, double minimumRadius)
		{
			return (int)(arclength / (2.0 * Math.Sqrt(2.0 * ChordToArcTolerance * minimumRadius))); 
		}

			/// <summary>
			/// A Geometry normalizing utility to break any complex
			/// into a bunch of simple segments.
			/// </summary>
			/// <param name="complex"></param>
			/// <returns></returns>
			private static LinearComplex Split(LinearComplex complex)
			{
				// Flattens the complex into a list by recursion, then rebuilds it through
				// LinearElementCollection and wraps CreateLinearElement's result in a new complex.
				ArrayList list = new ArrayList();
				foreach (LinearElement element in complex)
				{
					String ElementType;
					ElementType = element.GetType().ToString();
					switch (ElementType)
					{
						case "Bentley.Civil.Geometry.Linear.LinearComplex":
							LinearComplex tComplex =(LinearComplex)element;
							AddComplex(tComplex, ref list);
							break;
						default:
							AddElement(element, ref list);
							break;
					}
				}
				LinearElementCollection newCollection = new LinearElementCollection();
				foreach (LinearElement element in list)
				{
					newCollection.AddLinearElement(element);
				}
				return new LinearComplex(newCollection.CreateLinearElement());
			}



		/// <summary>
		/// Flatten ELEMENT if it's complex and join consecutive arcs of the same radius and direction
		/// into a single arc. Closed circles are opened slightly.
		/// </summary>
		/// <param name="element"></param>
		/// <returns></returns>
		static LinearElement FixArcGeometry(LinearElement element)
		{
			// Walks the flattened pieces, keeping a run of arcs with equal radius (within 0.001)
			// and the same sweep sign. A run of two or more is replaced by one arc through its
			// start, its end and the end of its first arc. Example: Line, A1, A2, Line with A1 and
			// A2 matching gives Line, merged arc, Line. The result is always a new LinearComplex.
			List<LinearElement> elementList = new List<LinearElement>();
			List<LinearElement> subElements = new List<LinearElement>();
			if (element as LinearComplex != null)
				FlattenGeometry(element, elementList);
			else
				elementList.Add(element);
			CircularArc uniformCircularArc = null;
			bool mergedLast = false;
			List<CircularArc> circularElements = new List<CircularArc>();
			for (int i = 0; i < elementList.Count; i++)
			{
				LinearElement linearElement = elementList[i];
				if (linearElement as CircularArc != null)
				{
					CircularArc thisCircularArc = linearElement as CircularArc;
			
					//120:840 EPS fix
					double sweepAngle = Math.Abs(thisCircularArc.SweepAngle);
					sweepAngle = 2.0 * Math.PI - sweepAngle;
					// A near-full circle (sweep within 0.001 of a full turn) is rebuilt around the
					// same centre and radius, starting at CircularGeometryStartBearing and turning
					// by CloseCircularArcHand, then shortened at its end by 0.022 so it no longer
					// closes.
					if (sweepAngle < .001)
					{
						double hand = 1;
						if (m_closeCircularArcHand == Hand.CounterClockwise)
							hand = 1.0;
						else
							hand = -1.0;
						thisCircularArc = CircularArc.Create1(thisCircularArc.CenterPoint, thisCircularArc.Radius,
							m_startBearing, hand * Math.PI * 2.0);
						thisCircularArc = thisCircularArc.ExtendOrTrimEnd(-.022) as CircularArc;
						linearElement = thisCircularArc;
					}
				
					// An arc joins the current run only when its radius and sweep sign match the
					// last arc in the run; a joining arc that is not the last piece moves straight
					// on without flushing.
					if (uniformCircularArc != null)
					{
						double radDiff = Math.Abs(thisCircularArc.Radius - uniformCircularArc.Radius);
						if (radDiff <= .001)
						{
							if (Math.Sign(thisCircularArc.SweepAngle) == Math.Sign(uniformCircularArc.SweepAngle))
							{
								circularElements.Add(thisCircularArc);
								uniformCircularArc = thisCircularArc;
								if (i < elementList.Count - 1)
									continue;
								// A matching last piece sets mergedLast, so the flush below writes
								// the run and the arc is not written a second time.
								mergedLast = true;
							}
						}
					}
				}

				// Reached for every piece that did not join the run; a run of a single arc is
				// written unchanged.
				if (circularElements.Count > 1)
				{
					DPoint3d startOfCircularArc = circularElements[0].StartPoint.Coordinates;
					DPoint3d endOfCircularArc = circularElements[circularElements.Count - 1].EndPoint.Coordinates;
					DPoint3d middleOfCircularArc = circularElements[0].EndPoint.Coordinates;
					// The end of the first arc lies on the shared circle and serves as the middle
					// point for the three-point arc.
					CircularArc gApiArc = CircularArc.Create3(startOfCircularArc, endOfCircularArc, middleOfCircularArc);
					subElements.Add(gApiArc);
				}
				else if (circularElements.Count > 0)
					subElements.Add(circularElements[0]);

				uniformCircularArc = null;
				circularElements.Clear();
					
				// A non-final arc that did not join starts a new run; a final arc is written
				// directly unless it was merged.
				if (linearElement as CircularArc != null)
				{
					if (i < elementList.Count - 1)
					{
						uniformCircularArc = linearElement as CircularArc;
						circularElements.Add(uniformCircularArc);
					}
					else if (!mergedLast)
						subElements.Add(linearElement);
				}
				else
					subElements.Add(linearElement);
			}
			return new LinearComplex(subElements.ToArray());
		}

		/// <summary>
		/// Flatten ELEMENT if it's complex, joins lines where the tangentDirection of the previous element is the same 
		/// as that of the next element.
		/// </summary>
		/// <param name="element"></param>
		/// <returns></returns>
		static LinearElement FixStraightGeometry(LinearElement element)
		{
			// Merges each Line whose direction matches the last kept Line within 0.001 into it, so
			// a chain of collinear lines becomes one line from the first start to the last end.
			// Only Line pieces merge, and a complex of two or fewer pieces is returned flattened
			// but unmerged. In both callers shown, the input is the complex that FixArcGeometry
			// returns.
			List<LinearElement> elementList = new List<LinearElement>();
			List<LinearElement> subElements = new List<LinearElement>();
			if (element as LinearComplex != null)
				FlattenGeometry(element, elementList);
			else
				subElements.Add(element);
			if (elementList.Count > 2)
			{
				subElements.Add(elementList[0]);
				for (int i = 1; i < elementList.Count; i++)
				{
					Line line = elementList[i] as Line;
					Line previousLine = subElements[subElements.Count - 1] as Line;
					if (previousLine != null && line != null)
					{
						if (Math.Abs(previousLine.Direction - line.Direction) < .001)
						{
							Line newLine = new Line(previousLine.StartPoint.Coordinates,
								line.EndPoint.Coordinates);
							subElements[subElements.Count - 1] = newLine;
						}
						else
							subElements.Add(elementList[i]);
					}
					else
						subElements.Add(elementList[i]);
				}
			}
			else
				subElements = elementList;

			return new LinearComplex(subElements.ToArray());
		}

		/// <summary>
		/// Is linear element tangential to each of its sub linear elements.  If the endpoint of one LinearElement is equivalent to the startPoints
		/// of the sub LinearElement then the linearElement is tangential.
		/// </summary>
		/// <param name="element"></param>
		/// <returns></returns>
		static bool IsTangentialElement(LinearElement element)
		{
			// Checks each consecutive pair of flattened pieces with AreTangentialElements,
			// comparing tangent directions only, not positions. A non-complex element gives an
			// empty list and returns true.
			List<LinearElement> elementList = new List<LinearElement>();
			if (element as LinearComplex != null)
				FlattenGeometry(element, elementList);
			for(int i = 0; i < elementList.Count - 1; i++)
			{
				if (AreTangentialElements(elementList[i], elementList[i + 1]) == false)
					return false;
			}
			return true;
		}

		/// <summary>
		/// Are the tangent directions the same between firstElement and secondElement.  
		/// </summary>
		/// <param name="firstElement"></param>
		/// <param name="secondElement"></param>
		/// <returns></returns>
		static bool AreTangentialElements(LinearElement firstElement, LinearElement secondElement)
		{
			// Compares the first element's end tangent direction with the second's start
			// direction; a difference above 0.001 radians counts as a kink.
			if (Math.Abs(firstElement.EndPoint.TangentDirection - secondElement.StartPoint.TangentDirection) >  .001)
				return false;
			return true;
		}

		/// <summary>
		/// Flatten ELEMENT if it's complex.
		/// </summary>
		/// <param name="element"></param>
		/// <param name="elementList"></param>
		static void FlattenGeometry(LinearElement element, List<LinearElement> elementList)
		{
			// Requires a LinearComplex, which the callers check first. Nested complexes are
			// expanded depth-first in place, so the list keeps path order.
			LinearElement[] subElements = (element as LinearComplex).GetSubLinearElements();
			foreach (LinearElement subElement in subElements)
			{
				if (subElement as LinearComplex != null)
					FlattenGeometry(subElement, elementList);
				else
					elementList.Add(subElement);
			}
		}

		/// <summary>
		/// This is a work around to deal with input lines that exceed 80 characters
		/// when issuing commands to MX.
		/// </summary>
		/// <param name="mossOption"></param>
		/// <returns></returns>
		static string[] ConcatHALGNOption(string mossOption)
		{
			//accomodate long station names
			//Split each line at 80 characters
			List<string> subString = new List<string>();
			// While the command is longer than 80 characters, the first 80 are cut back to their
			// last comma, the part before it is emitted, and the rest continues as a "305," line.
			// Example: a 95-character command whose last comma in the first 80 is at index 70
			// gives a 70-character line and "305," plus the remaining 24 characters. The first 80
			// characters must contain a comma, or Substring gets -1 and throws.
			while (mossOption.Length > 80)
			{
				string command = mossOption.Substring(0, 80);
				string carryOver = mossOption.Substring(80);
				int lastComma = command.LastIndexOf(",");
				string newString = command.Substring(0, lastComma);
				subString.Add(newString);
				string lastString = command.Substring(lastComma + 1) + carryOver;
				mossOption = "305," + lastString;
			}
			subString.Add(mossOption);
			return subString.ToArray();
		}
	}
}
