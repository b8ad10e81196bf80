namespace JalnoVio.DAL_Imp
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using JalnoVio.DAL;

	/// <summary>
	/// Restores alignments (lines, and curves with the spirals beside them), profile points and
	/// parabolas, cross sections, grade surfaces and surface definitions, and saves surfaces.
	/// Points are "northing easting [elevation]" in the file and X easting, Y northing in the
	/// model. Directions are kept in decimal degrees, counter-clockwise from north as LandXML
	/// gives them. An alignment becomes a list of segments as the file lists them and a list of
	/// nodes: its start, one node per curve (or per turn between two lines) and its end.
	/// </summary>
	public partial class DAL_LandXML
	{
		private void RestoreAlignment(Alignment pAlignment, IAlignment pOMAlignment)
		{
			if (pAlignment != null && pOMAlignment != null)
			{
                pOMAlignment.Name(pAlignment.name);
				pOMAlignment.StaPOB(pAlignment.staStart);

				if (pAlignment.Items != null)
				{
					foreach (object curItem in pAlignment.Items)
					{
						if (curItem is CoordGeom pCoordGeom)
						{
							RestoreCoordGeom(pCoordGeom, pOMAlignment);
							// The alignment ends where its last segment ends.
							int numSegments = pOMAlignment.NumberOfSegments();
							if (numSegments > 0)
							{
								AddPointNode(pOMAlignment, pOMAlignment.GetSegmentByPos(numSegments).End(), SegmentsEnd(pOMAlignment));
							}
						}
						else if (curItem is Profile pProfile)
						{
							RestoreProfile(pProfile, pAlignment.name);
						}
						else if (curItem is CrossSects pCrossSects)
						{
							IRdwyCrossSect pOMRdwyCrossSect = CreateRdwyCrossSect();
							RestoreCrossSects(pCrossSects, pOMRdwyCrossSect);
							pOMRdwyCrossSect.AlignmentRefName(pAlignment.name);
							Add(pOMRdwyCrossSect);
						}
					}
				}
			}
		}

		unsafe private void RestoreLine(Line pLine, IAlignment pOMAlignment)
		{
			if (pLine != null && pOMAlignment != null)
			{
				LandXML_Point start = new LandXML_Point(), end = new LandXML_Point();
				PointCoords(pLine.Start, &start);
				PointCoords(pLine.End, &end);
				double dir = pLine.dirSpecified ? pLine.dir / m_directionCF : PointDir(start, end);
				double length = pLine.lengthSpecified ? pLine.length : Distance(start.x, start.y, end.x, end.y);

				// The first line starts the alignment, and a line that leaves the current tangent at
				// another direction turns at a node without a curve. Directions taken from rounded
				// coordinates differ by a few ten-thousandths of a degree, which is no turn.
				if (pOMAlignment.NumberOfNodes() == 0
					|| (m_tangentSet && Math.Abs(Math.IEEERemainder(dir - m_currentTangent, 360.0)) > 0.001))
				{
					AddPointNode(pOMAlignment, NewCoord(start), SegmentsEnd(pOMAlignment));
				}
				pOMAlignment.AddSegment(NewSegment(BCtoECShapeTypes.Tangent, start, end, length, dir, dir));

				m_currentTangent = dir;
				m_tangentSet = true;
			}
		}

		/// <summary>
		/// A curve at position pos (1-based) of the CoordGeom items becomes one node. A spiral just
		/// before or after it, not yet taken by another curve, is its spiral in or out; segs marks
		/// the items taken. Segments are added in file order: spiral in, arc, spiral out.
		/// </summary>
		unsafe private void RestoreCurve(Curve pCurve, IAlignment pOMAlignment, CoordGeom pCoordGeom, int pos, bool[] segs)
		{
			if (pCurve == null || pOMAlignment == null || pCurve.Items == null)
			{
				return;
			}
			LandXML_Point start = new LandXML_Point(), end = new LandXML_Point();
			LandXML_Point center = new LandXML_Point(), pi = new LandXML_Point();
			bool havePI = false;
			for (int i = 0; i < pCurve.Items.Length; i++)
			{
				LandXML_Point pt = new LandXML_Point();
				PointCoords(pCurve.Items[i], &pt);
				switch (pCurve.ItemsElementName[i])
				{
					case ItemsChoiceType.Start: start = pt; break;
					case ItemsChoiceType.End: end = pt; break;
					case ItemsChoiceType.Center: center = pt; break;
					case ItemsChoiceType.PI: pi = pt; havePI = true; break;
				}
			}
			bool cw = (pCurve.rot == clockwise.cw);
			double radius = pCurve.radiusSpecified ? pCurve.radius : Distance(center.x, center.y, start.x, start.y);
			// Without given directions the tangents stand square to the radius, turned with the curve.
			double turn = cw ? -90.0 : 90.0;
			double dirStart = pCurve.dirStartSpecified ? pCurve.dirStart / m_directionCF : (PointDir(center, start) + turn + 360.0) % 360.0;
			double dirEnd = pCurve.dirEndSpecified ? pCurve.dirEnd / m_directionCF : (PointDir(center, end) + turn + 360.0) % 360.0;
			double delta = (pCurve.lengthSpecified && !Zeroish(radius))
				? pCurve.length / radius
				: AngleVec(start.x - center.x, start.y - center.y, 0.0, end.x - center.x, end.y - center.y, 0.0);
			double length = pCurve.lengthSpecified ? pCurve.length : radius * delta;
			if (!havePI)
			{
				pi = TangentsMeet(start, dirStart, end, dirEnd);
			}

			ICurveNode pCurveNode = CreateCurveNode();
			LandXML_Point bs = start, es = end;
			double dirIn1 = dirStart, dirIn2 = dirStart, dirOut1 = dirEnd, dirOut2 = dirEnd;
			object[] items = pCoordGeom.Items;
			Spiral pSpiralIn = null, pSpiralOut = null;
			if (pos >= 2 && !segs[pos - 2] && items[pos - 2] is Spiral pIn)
			{
				pSpiralIn = pIn;
				segs[pos - 2] = true;
				RestorePreceedingSpiral(pCurveNode, pSpiralIn, &bs);
				pOMAlignment.AddSegment(SpiralSegment(pSpiralIn, &dirIn1, &dirIn2));
			}
			if (pos < items.Length && !segs[pos] && items[pos] is Spiral pOut)
			{
				pSpiralOut = pOut;
				segs[pos] = true;
				RestoreTrailingSpiral(pCurveNode, pSpiralOut, &es);
			}
			if (pOMAlignment.NumberOfNodes() == 0)
			{
				AddPointNode(pOMAlignment, NewCoord(bs), pOMAlignment.StaPOB());
			}

			IArc pArc = pCurveNode.Arc() ?? CreateArc();
			pArc.CC(NewCoord(center));
			pArc.BC(NewCoord(start));
			pArc.EC(NewCoord(end));
			IVector pCCtoBC = CreateVector();
			pCCtoBC.Distance(radius);
			pCCtoBC.Direction(PointDir(center, start));
			pArc.CCtoBC(pCCtoBC);
			pArc.Delta(delta * 180.0 / Math.PI);
			pArc.Clockwise(cw);
			pArc.LeftCC(!cw);

			IBCtoECSegment pArcSegment = NewSegment(BCtoECShapeTypes.Arc, start, end, length, dirStart, dirEnd);
			pArcSegment.Center(NewCoord(center));
			pArcSegment.PI(NewCoord(pi));
			pArcSegment.RadStart(radius);
			pArcSegment.RadEnd(radius);
			pArcSegment.Clockwise(cw);
			IBCtoECSegment pSpiralOutSegment = null;
			if (pSpiralOut != null)
			{
				pSpiralOutSegment = SpiralSegment(pSpiralOut, &dirOut1, &dirOut2);
				pArc.ES(NewCoord(es));
				pArc.DirOut1(dirOut1);
				pArc.DirOut2(dirOut2);
			}
			if (pSpiralIn != null)
			{
				pArc.BS(NewCoord(bs));
				pArc.DirIn1(dirIn1);
				pArc.DirIn2(dirIn2);
			}
			pCurveNode.Arc(pArc);

			// The node's PI is where the tangents outside the spirals meet.
			pCurveNode.PI(NewCoord(TangentsMeet(bs, dirIn1, es, dirOut2)));
			pCurveNode.BC(NewCoord(start));
			pCurveNode.EC(NewCoord(end));
			pCurveNode.ReqRad(radius);
			double bcStation = SegmentsEnd(pOMAlignment);
			pCurveNode.BCalg(bcStation);
			pCurveNode.ECalg(bcStation + length);
			pOMAlignment.AddNode(pCurveNode);

			pOMAlignment.AddSegment(pArcSegment);
			if (pSpiralOutSegment != null)
			{
				pOMAlignment.AddSegment(pSpiralOutSegment);
			}
			m_currentTangent = dirOut2;
			m_tangentSet = true;
		}

		/// <summary>
		/// A spiral segment; its directions run from the start to the spiral's PI and from there to
		/// its end, and are handed back through dirStart and dirEnd.
		/// </summary>
		unsafe private IBCtoECSegment SpiralSegment(Spiral pSpiral, double* dirStart, double* dirEnd)
		{
			LandXML_Point start = new LandXML_Point(), pi = new LandXML_Point(), end = new LandXML_Point();
			PointCoords(pSpiral.Start, &start);
			PointCoords(pSpiral.PI, &pi);
			PointCoords(pSpiral.End, &end);
			*dirStart = PointDir(start, pi);
			*dirEnd = PointDir(pi, end);
			IBCtoECSegment pSegment = NewSegment(BCtoECShapeTypes.Spiral, start, end, pSpiral.length, *dirStart, *dirEnd);
			pSegment.PI(NewCoord(pi));
			pSegment.RadStart(pSpiral.radiusStart);
			pSegment.RadEnd(pSpiral.radiusEnd);
			pSegment.Clockwise(pSpiral.rot == clockwise.cw);
			return pSegment;
		}

		private IBCtoECSegment NewSegment(BCtoECShapeTypes shape, LandXML_Point start, LandXML_Point end, double length, double dirStart, double dirEnd)
		{
			IBCtoECSegment pSegment = CreateBCtoECSegment();
			pSegment.Shape(shape);
			pSegment.Start(NewCoord(start));
			pSegment.End(NewCoord(end));
			pSegment.Length(length);
			pSegment.DirStart(dirStart);
			pSegment.DirEnd(dirEnd);
			return pSegment;
		}

		/// <summary>
		/// A node without a curve: the alignment's start or end, or a turn between two lines.
		/// </summary>
		private void AddPointNode(IAlignment pOMAlignment, ICoord pPoint, double station)
		{
			ICurveNode pNode = CreateCurveNode();
			pNode.PI(pPoint);
			pNode.BC(pPoint);
			pNode.EC(pPoint);
			pNode.BCalg(station);
			pNode.ECalg(station);
			pNode.ReqRad(0.0);
			pOMAlignment.AddNode(pNode);
		}

		/// <summary>
		/// The station where the segments restored so far end.
		/// </summary>
		private double SegmentsEnd(IAlignment pOMAlignment)
		{
			double station = pOMAlignment.StaPOB();
			for (int i = 1; i <= pOMAlignment.NumberOfSegments(); i++)
			{
				station += pOMAlignment.GetSegmentByPos(i).Length();
			}
			return station;
		}

		private ICoord NewCoord(LandXML_Point point)
		{
			ICoord pCoord = CreateCoord();
			pCoord.X(point.x);
			pCoord.Y(point.y);
			pCoord.Z(point.z);
			return pCoord;
		}

		/// <summary>
		/// Direction() measures from its first axis toward its second; with the northing first and
		/// the easting turned round, that is counter-clockwise from north, here in degrees.
		/// </summary>
		private double PointDir(LandXML_Point from, LandXML_Point to)
		{
			return Direction(from.y, -from.x, to.y, -to.x) * 180.0 / Math.PI;
		}

		/// <summary>
		/// Where the line through p1 at dir1 meets the line through p2 at dir2; p1 when they are
		/// parallel. A direction d points along (-sin d, cos d) in (easting, northing).
		/// </summary>
		private LandXML_Point TangentsMeet(LandXML_Point p1, double dir1, LandXML_Point p2, double dir2)
		{
			double a1 = dir1 * Math.PI / 180.0, a2 = dir2 * Math.PI / 180.0;
			double u1x = -Math.Sin(a1), u1y = Math.Cos(a1), u2x = -Math.Sin(a2), u2y = Math.Cos(a2);
			double cross = u1x * u2y - u1y * u2x;
			if (Zeroish(cross))
			{
				return p1;
			}
			double t = ((p2.x - p1.x) * u2y - (p2.y - p1.y) * u2x) / cross;
			return new LandXML_Point(p1.x + t * u1x, p1.y + t * u1y, p1.z);
		}

		private void RestorePVI(PVI pPVI, IProfile pOMProfile)
		{
			if (pPVI != null)
			{
				AddVPINode(pOMProfile, pPVI.Text, 0.0, 0.0);
			}
		}

		private void RestoreParaCurve(ParaCurve pParaCurve, IProfile pOMProfile)
		{
			// A symmetrical parabola keeps its whole length as LengthIn, as SaveProfAlign reads it.
			if (pParaCurve != null)
			{
				AddVPINode(pOMProfile, pParaCurve.Text, pParaCurve.length, 0.0);
			}
		}

		private void RestoreUnsymParaCurve(UnsymParaCurve pUnsym, IProfile pOMProfile)
		{
			if (pUnsym != null)
			{
				AddVPINode(pOMProfile, pUnsym.Text, pUnsym.lengthIn, pUnsym.lengthOut);
			}
		}

		/// <summary>
		/// Adds the point "station elevation" of the first non-null text entry to the profile.
		/// </summary>
		unsafe private void AddVPINode(IProfile pOMProfile, string[] text, double lengthIn, double lengthOut)
		{
			if (pOMProfile != null && text != null)
			{
				double station = 0.0, elevation = 0.0;
				foreach (string s in text)
				{
					if (s != null)
					{
						Parse2Fields(s, &station, &elevation);
						break;
					}
				}
				IVPINode pNode = CreateVPINode();
				pNode.Station(station);
				pNode.Elevation(elevation);
				pNode.LengthIn(lengthIn);
				pNode.LengthOut(lengthOut);
				IVPINodeList pNodeList = pOMProfile.ProfileNodeList() ?? CreateVPINodeList();
				pNodeList.AddNode(pNode);
				pOMProfile.ProfileNodeList(pNodeList);
			}
		}

		/// <summary>
		/// Each side lists its points outward from the grade point, as SaveCrossSect writes them:
		/// an optional "offset elevation" point for the grade point, then "slope distance" planes.
		/// The left planes are turned round into plane order and the right ones follow them.
		/// </summary>
		unsafe private void RestoreCrossSect(CrossSect pCrossSect, IRdwyXSection pOMRdwyXSection)
		{
			if (pCrossSect != null && pOMRdwyXSection != null)
			{
				pOMRdwyXSection.BegSta(pCrossSect.sta);
				List<IRdwyPlane> left = new List<IRdwyPlane>(), right = new List<IRdwyPlane>();
				if (pCrossSect.Items != null)
				{
					foreach (object curItem in pCrossSect.Items)
					{
						if (curItem is DesignCrossSectSurf pSurf && pSurf.CrossSectPnt != null)
						{
							foreach (CrossSectPnt pPnt in pSurf.CrossSectPnt)
							{
								if (pPnt != null && pPnt.Text != null && pPnt.Text.Length > 0)
								{
									double first = 0.0, second = 0.0;
									Parse2Fields(pPnt.Text[0], &first, &second);
									if (pPnt.dataFormat == dataFormatType.OffsetElevation)
									{
										pOMRdwyXSection.PGOff(first);
										pOMRdwyXSection.PGElev(second);
									}
									else
									{
										IRdwyPlane pPlane = CreateRdwyPlane();
										pPlane.Slope(first);
										pPlane.SlopeUserInput(true);
										pPlane.Distance(second);
										pPlane.DistUserInput(true);
										(pSurf.side == sideofRoadType.left ? left : right).Add(pPlane);
									}
								}
							}
						}
					}
				}
				left.Reverse();
				IRdwyPlaneList pPlaneList = CreateRdwyPlaneList();
				foreach (IRdwyPlane pPlane in left)
				{
					pPlaneList.AddPlane(pPlane);
				}
				foreach (IRdwyPlane pPlane in right)
				{
					pPlaneList.AddPlane(pPlane);
				}
				pOMRdwyXSection.PGNode(left.Count + 1);
				pOMRdwyXSection.RdwyPlaneList(pPlaneList);
			}
		}

		/// <summary>
		/// Each zone gives one plane along the roadway (RestoreZone), numbered outward from the grade
		/// point by its priority; left slopes were written with their sign turned. Every station of
		/// any zone gets a section with one plane per zone, the left zones from the outermost in,
		/// then the right ones; a plane a zone does not give at that station is filled from the
		/// nearest given ones by RecalcSects.
		/// </summary>
		unsafe private void RestoreGradeSurface(GradeSurface pGradeSurface, IRdwyCrossSect pIRCrossSect)
		{
			if (pGradeSurface == null || pIRCrossSect == null || pGradeSurface.Items == null)
			{
				return;
			}
			SortedDictionary<int, IRdwyXSectionList> left = new SortedDictionary<int, IRdwyXSectionList>();
			SortedDictionary<int, IRdwyXSectionList> right = new SortedDictionary<int, IRdwyXSectionList>();
			foreach (Zones pZones in pGradeSurface.Items)
			{
				if (pZones != null && pZones.Items != null)
				{
					foreach (Zone pZone in pZones.Items)
					{
						IRdwyXSectionList pZoneList = CreateRdwyXSectionList();
						int priority = 0;
						RestoreZone(pZone, pZoneList, &priority);
						if (priority > 0 && pZoneList.NumberOfSects() > 0)
						{
							if (pZones.side == sideofRoadType.left)
							{
								pZoneList.ChangeSign();
								left[priority] = pZoneList;
							}
							else
							{
								right[priority] = pZoneList;
							}
						}
					}
				}
			}
			List<IRdwyXSectionList> zones = new List<IRdwyXSectionList>(left.Values);
			zones.Reverse();
			zones.AddRange(right.Values);

			IRdwyXSectionList pSectList = CreateRdwyXSectionList();
			foreach (IRdwyXSectionList pZoneList in zones)
			{
				for (int i = 1; i <= pZoneList.NumberOfSects(); i++)
				{
					double station = pZoneList.GetRealSectByPos(i).BegSta();
					if (SectAtStation(pSectList, station) != null)
					{
						continue;
					}
					IRdwyXSection pSect = CreateRdwyXSection();
					pSect.BegSta(station);
					pSect.PGNode(left.Count + 1);
					IRdwyPlaneList pPlaneList = CreateRdwyPlaneList();
					foreach (IRdwyXSectionList pPlaneZone in zones)
					{
						IRdwyXSection pZoneSect = SectAtStation(pPlaneZone, station);
						pPlaneList.AddPlane(pZoneSect != null ? pZoneSect.RdwyPlaneList().GetPlaneByPos(1) : CreateRdwyPlane());
					}
					pSect.RdwyPlaneList(pPlaneList);
					pSectList.AddSect(pSect);
				}
			}
			for (int n = 1; n <= zones.Count; n++)
			{
				pSectList.RecalcSects(n);
			}
			pIRCrossSect.RdwyXSectionList(pSectList);
			pIRCrossSect.IsModel(true);
		}

		private IRdwyXSection SectAtStation(IRdwyXSectionList pSectList, double station)
		{
			for (int i = 1; i <= pSectList.NumberOfSects(); i++)
			{
				IRdwyXSection pSect = pSectList.GetRealSectByPos(i);
				if (pSect != null && Zeroish(pSect.BegSta() - station))
				{
					return pSect;
				}
			}
			return null;
		}

		/// <summary>
		/// Points become the ground's coordinates in file order; faces name points by their ids,
		/// which are turned into those positions.
		/// </summary>
		unsafe private void RestoreDefinition(Definition pDefinition, IGround pOMGround)
		{
			if (pDefinition != null && pOMGround != null)
			{
				Dictionary<int, int> posOfId = new Dictionary<int, int>();
				ICoordList pCoordList = CreateCoordList();
				if (pDefinition.Pnts != null && pDefinition.Pnts.P != null)
				{
					foreach (P pPnt in pDefinition.Pnts.P)
					{
						if (pPnt != null && pPnt.Text != null && pPnt.Text.Length > 0)
						{
							LandXML_Point point = new LandXML_Point();
							ParsePoint(pPnt.Text[0], &point);
							pCoordList.AddCoord(NewCoord(point));
							if (pPnt.id != null)
							{
								posOfId[Convert.ToInt32(pPnt.id, CultureInfo.InvariantCulture)] = pCoordList.NumberOfCoords();
							}
						}
					}
				}
				IFaceList pFaceList = CreateFaceList();
				if (pDefinition.Faces != null)
				{
					foreach (Faces pFaces in pDefinition.Faces)
					{
						if (pFaces != null && pFaces.F != null)
						{
							foreach (F pF in pFaces.F)
							{
								LandXML_Face face = new LandXML_Face();
								FacePoints(pF, &face);
								IFace pFace = CreateFace();
								pFace.F1(posOfId.TryGetValue(face.f1, out int p1) ? p1 : face.f1);
								pFace.F2(posOfId.TryGetValue(face.f2, out int p2) ? p2 : face.f2);
								pFace.F3(posOfId.TryGetValue(face.f3, out int p3) ? p3 : face.f3);
								pFace.F4(posOfId.TryGetValue(face.f4, out int p4) ? p4 : face.f4);
								pFaceList.AddFace(pFace);
							}
						}
					}
				}
				pOMGround.CoordList(pCoordList);
				pOMGround.FaceList(pFaceList);
			}
		}

		/// <summary>
		/// "northing easting [elevation]" into the point's y, x and z.
		/// </summary>
		unsafe private void ParsePoint(string pTextString, LandXML_Point* coords)
		{
			Parse2Fields(pTextString, &coords->y, &coords->x);
			string[] fields = pTextString.Trim().Split(' ');
			if (fields.Length >= 3 && fields[2].Length > 0)
			{
				coords->z = Convert.ToDouble(fields[2], CultureInfo.InvariantCulture);
			}
		}

		/// <summary>
		/// Three or four point numbers; a missing fourth stays 0.
		/// </summary>
		unsafe private void ParsePointIdx(string pTextString, LandXML_Face* face)
		{
			string[] fields = pTextString.Trim().Split(' ');
			int[] ids = new int[4];
			for (int i = 0; i < fields.Length && i < 4; i++)
			{
				ids[i] = Convert.ToInt32(fields[i], CultureInfo.InvariantCulture);
			}
			face->f1 = ids[0];
			face->f2 = ids[1];
			face->f3 = ids[2];
			face->f4 = ids[3];
		}

		/// <summary>
		/// The ground's coordinates as points numbered by position, and its faces by those numbers.
		/// </summary>
		private void SaveSurface(IGround pOMGround, Surface pSurface)
		{
			if (pOMGround != null && pSurface != null)
			{
				pSurface.name = pOMGround.Name();
				Definition pDefinition = new Definition();
				ICoordList pCoordList = pOMGround.CoordList();
				if (pCoordList != null)
				{
					int numCoords = pCoordList.NumberOfCoords();
					pDefinition.Pnts = new Pnts();
					pDefinition.Pnts.P = new P[numCoords];
					for (int i = 1; i <= numCoords; i++)
					{
						ICoord pCoord = pCoordList.GetRealCoordByPos(i);
						if (pCoord != null)
						{
							P pPnt = new P();
							pPnt.id = Convert.ToString(i, CultureInfo.InvariantCulture);
							pPnt.Text = new string[] { TextFrom2Fields(pCoord.Y(), pCoord.X()) + " " + Convert.ToString(pCoord.Z(), CultureInfo.InvariantCulture) };
							pDefinition.Pnts.P[i - 1] = pPnt;
						}
					}
				}
				IFaceList pFaceList = pOMGround.FaceList();
				if (pFaceList != null)
				{
					int numFaces = pFaceList.NumberOfFaces();
					Faces pFaces = new Faces();
					pFaces.F = new F[numFaces];
					for (int i = 1; i <= numFaces; i++)
					{
						IFace pFace = pFaceList.GetRealFaceByPos(i);
						if (pFace != null)
						{
							string ids = pFace.F1() + " " + pFace.F2() + " " + pFace.F3();
							if (pFace.F4() != 0)
							{
								ids += " " + pFace.F4();
							}
							F pF = new F();
							pF.Text = new string[] { ids };
							pFaces.F[i - 1] = pF;
						}
					}
					pDefinition.Faces = new Faces[] { pFaces };
				}
				pSurface.Items = new object[] { pDefinition };
			}
		}
	}
}
