/*
 * Static helpers connect native structures, read at fixed byte offsets through raw pointers, with
 * managed library and data-access objects. Managed objects such as a DAL, a string or a patterns
 * library are kept in native memory as a GCHandle stored as a 32-bit int at offset 0. Get*
 * recovers the object, Free* releases the handle and zeroes the slot, and Copy/Assign allocates a
 * second handle. Vector helpers treat a container as first, last and end pointers at offsets 0, 4
 * and 8. Polygon routines sum per-edge strip contributions into area and moment values. The
 * LSI_XML_DAL wrappers forward to an inner object at offset 4 and skip the call when that pointer
 * is zero.
 */
using System;
using System.Windows.Forms;
using JalnoVio.DAL;
using JalnoVio.ObjModel;
using JalnoVio;
using System.Runtime.InteropServices;
using JalnoVio.LibStrands;

unsafe partial class Module1
{
	/// <summary>
	/// Returns true only when every checked property of the two bars matches. Checks run in a fixed
	/// order and the first mismatch returns false. The bool is marshalled as one byte for native
	/// callers.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool SameRebar(IReinforcement pObjModel, IReinforcement pObjModelMatch)
	{
		ReinforcementType pTpObjModel = pObjModel.ObjModelData() as ReinforcementType;
		ReinforcementType pTpObjModelMatch = pObjModelMatch.ObjModelData() as ReinforcementType;

		// If either bar lacks ReinforcementType data, the two count as different, even when both
		// lack it.
		if (null == pTpObjModel || null == pTpObjModelMatch)
		{
			return false;
		}

		BaseType pMaterialData;
		BaseType pMaterialData2;
		IMaterial pMaterial2;
		IMaterial pMaterial;

		// Type is compared with Equals, while diameter and area use exact equality with no
		// tolerance.
		if (
			(pObjModel.ReinfType().Equals(pObjModelMatch.ReinfType()) != true)
			|| pObjModel.ReinfDiameter() != pObjModelMatch.ReinfDiameter()
			|| pObjModel.ReinfArea() != pObjModelMatch.ReinfArea()
			)
		{
			return false;
		}

		pMaterial = pObjModel.ReinfMaterial();
		pMaterial2 = pObjModelMatch.ReinfMaterial();

		// Both materials null counts as a match and exactly one null as a mismatch. When both are
		// present, their model data follow the same null rule and are then compared by ObjectID
		// converted to int.
		if (null != pMaterial || null != pMaterial2)
		{
			if (null == pMaterial || null == pMaterial2)
			{
				return false;
			}

			pMaterialData = pMaterial.ObjModelData();
			pMaterialData2 = pMaterial2.ObjModelData();

			if (null != pMaterialData || null != pMaterialData2)
			{
				if (null == pMaterialData || null == pMaterialData2)
				{
					return false;
				}

				if (Convert.ToInt32(pMaterialData.ObjectID) != Convert.ToInt32(pMaterialData2.ObjectID))
				{
					return false;
				}
			}
		}

		// Both bars must agree on RefEndSpecified. RefType is compared only when both have it set.
		bool pBool = pTpObjModel.RefEndSpecified;

		if ((pBool && pTpObjModelMatch.RefEndSpecified == false)
			|| (!pBool && pTpObjModelMatch.RefEndSpecified == true))
		{
			return false;
		}

		if ((pBool && pTpObjModelMatch.RefEndSpecified)
			&& (pObjModel.RefType() != pObjModelMatch.RefType())
			)
		{
			return false;
		}

		// These reference and location fields are compared whatever the RefEndSpecified flags are.
		if (pObjModel.RefNum() != pObjModelMatch.RefNum())
		{
			return false;
		}

		if (pObjModel.RefStart() != pObjModelMatch.RefStart())
		{
			return false;
		}

		if (pObjModel.RefEnd() != pObjModelMatch.RefEnd())
		{
			return false;
		}

		if (pObjModel.RefLocatedBy() != pObjModelMatch.RefLocatedBy())
		{
			return false;
		}

		if (pObjModel.StartLoc() != pObjModelMatch.StartLoc())
		{
			return false;
		}

		if (pObjModel.EndLoc() != pObjModelMatch.EndLoc())
		{
			return false;
		}

		if (pObjModel.StartLoc() != pObjModelMatch.StartLoc())
		{
			return false;
		}

		if (pObjModel.StartLoc() != pObjModelMatch.StartLoc())
		{
			return false;
		}

		IPathList pObjModelRealPathList;
		IPathList pObjModelMatchRealPathList;
		pObjModelRealPathList = pObjModel.RealPathList();
		pObjModelMatchRealPathList = pObjModelMatch.RealPathList();

		// When neither bar has a real path list, the bars are equal on the fields above alone.
		if (null == pObjModelRealPathList && null == pObjModelMatchRealPathList)
		{
			return true;
		}

		if (null == pObjModelRealPathList || null == pObjModelMatchRealPathList)
		{
			return false;
		}

		int nPath;
		nPath = pObjModelMatchRealPathList.NumberOfSectPaths();
		if (pObjModelRealPathList.NumberOfSectPaths() != nPath)
		{
			return false;
		}

		// Path positions are 1-based, so GetRealByPos is called with 1 through nPath.
		for (int n = 1; n <= nPath; n++)
		{
			ISectPath pSectPath;
			ISectPath pSectPathMatch;

			pSectPath = pObjModelRealPathList.GetRealByPos(n);
			pSectPathMatch = pObjModelMatchRealPathList.GetRealByPos(n);
			// A pair of null paths at the same position counts as equal.
			if (null == pSectPath && null == pSectPathMatch)
			{
				continue;
			}

			if (null == pSectPath || null == pSectPathMatch)
			{
				return false;
			}

			if (pSectPath.Location() != pSectPathMatch.Location())
			{
				return false;
			}

			if (pSectPath.IsLocFromEnd() != pSectPathMatch.IsLocFromEnd())
			{
				return false;
			}

			if (pSectPath.RecallSectPathPos() != pSectPathMatch.RecallSectPathPos())
			{
				return false;
			}

			IPathPointList pObjPathPointList;
			IPathPointList pObjMatchPathPointList;
			pObjPathPointList = pSectPath.SectPath();
			pObjMatchPathPointList = pSectPathMatch.SectPath();

			// Two section paths that both lack a point list count as equal, and the loop moves on
			// to the next path.
			if (null == pObjPathPointList && null == pObjMatchPathPointList)
			{
				continue;
			}

			if (null == pObjPathPointList || null == pObjMatchPathPointList)
			{
				return false;
			}

			int nPoint;
			nPoint = pObjMatchPathPointList.NumberOfPathPoints();
			if (pObjPathPointList.NumberOfPathPoints() != nPoint)
			{
				return false;
			}

			// The loop index is 0-based and GetRealByPos is 1-based, hence the +1. Points must
			// match on eccentricity, horizontal location and the ending flag.
			for (int pointCount = 0; pointCount < nPoint; pointCount++)
			{
				IPathPoint pObjPathPoint;
				IPathPoint pObjMatchPathPoint;

				pObjPathPoint = pObjPathPointList.GetRealByPos(pointCount + 1);
				pObjMatchPathPoint = pObjMatchPathPointList.GetRealByPos(pointCount + 1);

				if (null == pObjPathPoint && null == pObjMatchPathPoint)
				{
					continue;
				}

				if ((null == pObjPathPoint || null == pObjMatchPathPoint)
					|| (pObjPathPoint.Eccentricity() != pObjMatchPathPoint.Eccentricity())
					|| (pObjPathPoint.HorizontalLocation() != pObjMatchPathPoint.HorizontalLocation())
					|| (pObjPathPoint.IsEndingPt() != pObjMatchPathPoint.IsEndingPt())
					)
				{
					return false;
				}
			}
		}

		return true;
	}

	/// <summary>
	/// Sets the element named attrName on ilc to attrValue. It adds the element when it is missing
	/// and otherwise overwrites its value. A null ilc does nothing. attrName is a null-terminated
	/// wide string, copied into a new managed string on each use.
	/// </summary>
	internal static void AddRCPierLeapGUID(JalnoVio.DAL.IDAL pDAL, JalnoVio.DAL.ILeapComp ilc, char* attrName, string attrValue)
	{
		if (null != ilc)
		{
			if (!pDAL.ElementExists(ilc, new string(attrName)))
			{
				pDAL.AddElement(ilc, new string(attrName), attrValue);
			}
			else
			{
				pDAL.ElementValue(ilc, new string(attrName), attrValue);
			}
		}
	}

	internal static void CallRCPierHandler(RCPierDAL* pDAL)
	{
		jdv(pDAL);
	}

	/// <summary>
	/// Merges tmpBrgData into brgRCPData. The first int of each is its item count, and the int at
	/// byte 8 of an item is the bearing id. An item whose id matches an existing one is merged into
	/// that item with AssignBearingItem. Any other item, including every item with id -1, is inserted by InsertBearingItem at
	/// insertPos. insertPos goes up on both paths, so new items keep their source order among the
	/// merged ones.
	/// </summary>
	internal static void MergeBearingData(CBearingData* brgRCPData, CBearingData* tmpBrgData)
	{
		// Only the target is checked for null; tmpBrgData is read without a check.
		if (brgRCPData == null)
		{
			return;
		}

		int insertPos = 0;
		for (int s = 0; s < *(int*)tmpBrgData; s++)
		{
			ST_BEARING_ITEM* tmpItem = GetBearingItem(tmpBrgData, s);
			bool merged = false;

			for (int p = 0; p < *(int*)brgRCPData; p++)
			{
				ST_BEARING_ITEM* rcpItem = GetBearingItem(brgRCPData, p);
				// Example: target ids 3,7 and source ids 7,-1,5. Id 7 merges into the existing
				// item and insertPos becomes 1. Id -1 is inserted at 1 and insertPos becomes 2. Id
				// 5 is inserted at 2.
				int bearingId = *(int*)((byte*)tmpItem + 8);
				if (bearingId != -1 && *(int*)((byte*)rcpItem + 8) == bearingId)
				{
					AssignBearingItem(rcpItem, tmpItem);
					insertPos = insertPos + 1;
					// Inside this branch the id is never -1, so merged becomes true and the item
					// is not inserted.
					merged = *(int*)((byte*)tmpItem + 8) != -1;
					break;
				}
			}

			if (!merged)
			{
				InsertBearingItem(brgRCPData, tmpItem, insertPos);
				insertPos = insertPos + 1;
			}
		}
	}

	/// <summary>
	/// Copies one int from source to target and returns target, so calls can be chained.
	/// </summary>
	internal static std.lt* CopyIntValue(std.lv* source, std.lt* target)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	[System.Security.SecuritySafeCritical]
	internal static IDAL GetDALFromHandle(DALHandle* handle)
	{
		// The handle slot holds the GCHandle's IntPtr as a 32-bit int. The recovered Target is
		// cast to IDAL, and the cast throws if the slot holds some other object.
		GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		return (IDAL)gcHandle.Target;
	}

	/// <summary>
	/// Clears a three-pointer vector laid out as first, last and end at offsets 0, 4 and 8, each
	/// element 16 bytes. Every element from first up to last is passed to DestroyPileAbut, then last is reset
	/// to first; capacity is kept.
	/// </summary>
	internal static void ClearPileAbutVector(std.PileAbutVector* vector)
	{
		// Last is read once, before the loop. Items are 16 bytes apart, so the loop walks the
		// slots from first up to last.
		tag_PILE_ABUT* last = *(tag_PILE_ABUT**)((byte*)vector + 4);
		for (tag_PILE_ABUT* item = *(tag_PILE_ABUT**)vector; item != last; item = (tag_PILE_ABUT*)((byte*)item + 16))
		{
			DestroyPileAbut(item);
		}
		*(int*)((byte*)vector + 4) = *(int*)vector;
	}

	internal static void ReleaseNode(std.ly* node)
	{
		// Frees the block whose address is at the node's offset 0, as one element of 12 bytes.
		DeallocateArray((void*)*(int*)node, 1u, 12u);
	}

	/// <summary>
	/// Both words are zeroed before CreateHeadNode runs, so the tree is empty while the head node
	/// is built. The head node's address then goes into offset 0.
	/// </summary>
	internal static std.ma* InitializeTree(std.ma* tree)
	{
		*(int*)tree = 0;
		*(int*)((byte*)tree + 4) = 0;
		*(int*)tree = (int)CreateHeadNode(tree, 0, 0);
		return tree;
	}

	internal static double StartRSS(ATL.CStringT* appName, [MarshalAs(UnmanagedType.U1)] bool startup, int date, int version, [MarshalAs(UnmanagedType.U1)] bool silent)
	{
		// Converts the CString application name to a managed string and returns whatever
		// ShowReader returns.
		return RSSFeedReader.RSSReaderStart.ShowReader(CStringToString(appName), startup, date, version, silent);
	}

	internal static long GetTime64(long* _Time)
	{
		// Calls the CRT _time64, which returns the current time in seconds and also stores it
		// through _Time when that pointer is not null.
		return _time64(_Time);
	}

	/// <summary>
	/// CUnits holds its metric flag as the int at offset 0. InitUnits, GetMetric and SetMetric all
	/// read or write only that field.
	/// </summary>
	internal static CUnits* InitUnits(CUnits* units, int metric)
	{
		*(int*)units = metric;
		return units;
	}

	internal static int GetMetric(CUnits* units)
	{
		return *(int*)units;
	}

	internal static void SetMetric(CUnits* units, int metric)
	{
		*(int*)units = metric;
	}

	internal static ST_SECTION_PROP* GetSectionProp(CDrawingSection* section)
	{
		// Returns a pointer into the section at byte 8, not a copy, so writes through it change
		// the section.
		return (ST_SECTION_PROP*)((byte*)section + 8);
	}

	internal static int GetDrawingSectionId(CDrawingSection* section)
	{
		return *(int*)section;
	}

	internal static int GetTemplateId(CSectionTemplate* template)
	{
		return *(int*)template;
	}

	/// <summary>
	/// Returns a pointer into the same buffer, just past the last backslash. "C:\lib\a.dat" gives
	/// "a.dat". A string without a backslash comes back unchanged, null returns null, and a
	/// trailing backslash gives a pointer to the terminator. Forward slashes are not separators.
	/// </summary>
	internal static char* extract_file_name(char* str)
	{
		char* fileName = str;
		if (str != null)
		{
			for (; *str != '\0'; str++)
			{
				if (*str == '\\')
				{
					fileName = str + 1;
				}
			}
		}
		return fileName;
	}

	internal static int file_exist(char* filename)
	{
		// Opens with GENERIC_READ, FILE_SHARE_READ, OPEN_EXISTING and FILE_ATTRIBUTE_NORMAL. A
		// file that exists but cannot be opened this way also yields 0.
		void* hFile = CreateFileW(filename, 0x80000000u, 1u, null, 3u, 32u, null);
		if ((IntPtr)hFile != new IntPtr(-1))
		{
			CloseHandle(hFile);
			return 1;
		}
		return 0;
	}

	/// <summary>
	/// Returns 1 when |val1 - val2| &lt;= small_number, bound included. The difference is taken in
	/// double and then rounded to float. Example: 1.0 and 1.05 with 0.1 gives 0.05 &lt;= 0.1, so 1.
	/// </summary>
	internal static int IsEqualF(float val1, float val2, float small_number)
	{
		float diff = (float)((double)val1 - (double)val2);
		if (diff < 0f)
		{
			diff = -diff;
		}
		return (double)diff <= (double)small_number ? 1 : 0;
	}

	/// <summary>
	/// Reads or writes in one fixed order: the int at offset 0, then the point count at 4. The next
	/// 4 bytes in the file, matching the pointer slot at offset 8, are skipped with FILE_CURRENT.
	/// On write the pointer is left as is. On read it is cleared, so a count of zero leaves it
	/// null.
	/// </summary>
	internal static void SerializePolygon(void* hFile, tagST_F_POLYGON* polygon, int bRead)
	{
		SerializeInts(hFile, (int*)polygon, 1, bRead);
		int* pointCount = (int*)((byte*)polygon + 4);
		SerializeInts(hFile, pointCount, 1, bRead);
		SetFilePointer(hFile, 4, null, 1u);
		if (bRead != 0)
		{
			*(int*)((byte*)polygon + 8) = 0;
		}

		// Each point is two floats, 8 bytes, so count << 3 is the buffer size: 5 points take 40
		// bytes.
		if (*pointCount != 0)
		{
			if (bRead != 0)
			{
				*(int*)((byte*)polygon + 8) = (int)malloc((uint)(*pointCount << 3));
			}
			SerializePoints(hFile, *(int*)((byte*)polygon + 8), *pointCount, bRead);
		}
	}

	/// <summary>
	/// Each library record is 100 bytes, with a wide-character id at its start. A type field of 0
	/// means low relaxation and any other value means stress relieved. An fpu within 1e-6 of 250
	/// maps to enFPU_250, and every other value maps to enFPU_06_07.
	/// </summary>
	internal static StrandsLibrary ConvertPrestressingLib(CPrestressingLib* lib)
	{
		StrandsLibrary strandsLib = new StrandsLibrary();
		for (int n = 0; n < GetStrandCount(lib); n++)
		{
			// The record base pointer sits at byte 8 of lib, and record n starts n*100 bytes on:
			// record 2 is at base+200. The id is read up to its null character. The floats at 72
			// to 84 are widened to double.
			byte* item = (byte*)(*(int*)((byte*)lib + 8) + n * 100);
			StrandItem strand = new StrandItem();
			strand.StrandId = new string((char*)item);
			if (*(int*)(item + 64) == 0)
			{
				strand.StrandType = EnStrandTypes.enSTLOW_RELAXATION;
			}
			else
			{
				strand.StrandType = EnStrandTypes.enSTSTRESS_RELIEVED;
			}

			if (SameAs(*(float*)(item + 68), 250d, 1e-06))
			{
				strand.FpuType = EnFpuTypes.enFPU_250;
			}
			else
			{
				strand.FpuType = EnFpuTypes.enFPU_06_07;
			}

			strand.Jacking = (double)*(float*)(item + 72);
			strand.Es = (double)*(float*)(item + 76);
			strand.Diameter = (double)*(float*)(item + 80);
			strand.Area = (double)*(float*)(item + 84);
			strandsLib.StrandsAdd(strand);
		}
		return strandsLib;
	}

	/// <summary>
	/// Sums, for each edge, a strip from y=0 up to the edge, and the last vertex wraps to the
	/// first. The area term (y + dy/2)*dx is signed, so the absolute value makes the result
	/// independent of vertex order. Unit square (0,0),(1,0),(1,1),(0,1): only the top edge counts,
	/// giving -1, and the method returns 1. A count of 0 returns 0.
	/// </summary>
	internal static float get_polygon_area(FPOINT* p, int count, float* ix, float* mx)
	{
		float area = 0f;
		if (ix != null)
		{
			*ix = 0f;
		}
		if (mx != null)
		{
			*mx = 0f;
		}

		for (int n = 0; n < count; n++)
		{
			int next = (n == count - 1) ? 0 : n + 1;
			float* current = (float*)p + n * 2;
			float* following = (float*)p + next * 2;

			float dx = (float)((double)following[0] - (double)current[0]);
			float y = current[1];
			float dy = (float)((double)following[1] - (double)y);
			area = (float)((dy * 0.5 + y) * dx + area);

			// Each strip is a rectangle of height y plus a triangle of height dy. ix adds y^3*dx/3
			// for the rectangle, dy^3*dx/36 for the triangle itself, and the triangle area times
			// the square of its centroid height y+dy/3. For the unit square, ix is 1/3.
			if (ix != null)
			{
				double yBase = y;
				double dyTri = dy;
				double yTri = dy / 3d + y;
				*ix = (float)((double)*ix
					- (double)(float)(yBase * yBase * y * dx / 3d)
					- (float)(dyTri * dyTri * dy * dx / 36d)
					- (float)((double)dy * (double)dx * 0.5 * yTri * yTri));
			}

			if (mx != null)
			{
				float yCur = current[1];
				*mx = (float)((double)*mx
					- (double)(float)((double)yCur * (double)dx * yCur * 0.5)
					- (float)((dy / 3d + yCur) * ((double)dy * (double)dx * 0.5)));
			}
		}

		// mx is negated, not made absolute, so its sign follows vertex order. The
		// counter-clockwise unit square gives -0.5.
		if (mx != null)
		{
			*mx = -*mx;
		}
		if (ix != null)
		{
			float inertia = *ix;
			*ix = inertia >= 0f ? inertia : -inertia;
		}
		return area >= 0f ? area : -area;
	}

	/// <summary>
	/// Adds one edge's strip terms to every accumulator. Area here uses the opposite sign to
	/// get_polygon_area. ix and mx take horizontal strips over dx, while iy and my take vertical
	/// strips over dy, using x+dx/3 as the triangle's centroid. p gathers a term that uses both x
	/// and y.
	/// </summary>
	internal static void calc_for_one(float x, float y, float dx, float dy, float* area, float* ix, float* iy, float* p, float* mx, float* my)
	{
		*area = (float)(*area - (dy * 0.5 + y) * dx);

		double dySquared = (double)dy * dy;
		double yTri = dy / 3d + y;
		double triArea = (double)dx * (double)dy * 0.5;
		double triMomentX = triArea * yTri;
		*ix = (float)((double)*ix
			- (double)(float)((double)y * y * y * dx / 3d)
			- (float)(dy * dySquared * dx / 36d)
			- (float)(triMomentX * yTri));

		double dxThird = dx / 3d;
		double xTri = x + dxThird;
		double halfDx = dx * 0.5;
		double triAreaY = dy * halfDx;
		*iy = (float)((double)(float)((double)x * x * x * dy / 3d)
			+ (double)*iy
			+ (float)((double)dx * dx * dx * dy / 36d)
			+ (float)(triAreaY * xTri * xTri));

		*p = (float)((double)*p
			- (double)(float)((x + halfDx) * (y * 0.5) * dx * y)
			- (float)(dx * dySquared * dx / 72d)
			- (float)((dxThird * 2d + x) * triAreaY * yTri));

		*mx = (float)((double)*mx - (double)(float)((double)y * (double)dx * y * 0.5) - (float)triMomentX);
		*my = (float)((double)(float)((double)x * (double)dy * x * 0.5) + (double)*my + (float)(xTri * triArea));
	}

	/// <summary>
	/// Values are taken about axes through fp, because each vertex is shifted by fp before
	/// calc_for_one. The method adds to the caller's accumulators and never resets them, so callers
	/// must zero them first. All six are made absolute at the end.
	/// </summary>
	internal static void get_polygon_prop(FPOINT* p, int count, float* area, float* ix, float* iy, float* mx, float* my, float* px, FPOINT* fp)
	{
		float* origin = (float*)fp;
		for (int n = 0; n < count; n++)
		{
			int next = (n == count - 1) ? 0 : n + 1;
			float* current = (float*)p + n * 2;
			float* following = (float*)p + next * 2;

			float x0 = current[0];
			float y0 = current[1];
			float dx = (float)((double)following[0] - (double)x0);
			float dy = (float)((double)following[1] - (double)y0);
			// The argument order area, ix, iy, px, mx, my matches calc_for_one's parameters.
			calc_for_one((float)((double)x0 - (double)origin[0]), (float)((double)y0 - (double)origin[1]), dx, dy, area, ix, iy, px, mx, my);
		}

		if (*area < 0f)
		{
			*area = -*area;
		}
		if (*ix < 0f)
		{
			*ix = -*ix;
		}
		if (*iy < 0f)
		{
			*iy = -*iy;
		}
		if (*my < 0f)
		{
			*my = -*my;
		}
		if (*mx < 0f)
		{
			*mx = -*mx;
		}
		if (*px < 0f)
		{
			*px = -*px;
		}
	}

	/// <summary>
	/// Reads the x of points 0, 4, 8 and 12, since each point is two floats, so the array needs at
	/// least 13 points. Their average is the centre when those points sit at quarter turns. Points
	/// (3,3),(2,4),(1,3),(2,2) give x = 2.
	/// </summary>
	internal static float get_circle_x(FPOINT* p)
	{
		if (p == null)
		{
			return 0f;
		}
		float* f = (float*)p;
		return (float)(((double)f[8] + (double)f[0] + f[16] + f[24]) * 0.25);
	}

	internal static float get_circle_y(FPOINT* p)
	{
		if (p == null)
		{
			return 0f;
		}
		float* f = (float*)p;
		return (float)(((double)f[9] + (double)f[1] + f[17] + f[25]) * 0.25);
	}

	/// <summary>
	/// The radius is half the distance between points 0 and 8. With (3,3) and (1,3), that is 2 *
	/// 0.5 = 1.
	/// </summary>
	internal static float get_circle_r(FPOINT* p)
	{
		if (p == null)
		{
			return 0f;
		}
		float* f = (float*)p;
		double dx = (double)f[0] - (double)f[16];
		double dy = (double)f[1] - (double)f[17];
		return (float)Math.Sqrt((double)(float)((float)(dx * dx) + dy * dy)) * 0.5f;
	}

	[System.Security.SecuritySafeCritical]
	internal static string GetStringFromHandle(StringHandle* handle)
	{
		GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		return (string)gcHandle.Target;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static void FreeStringHandle(StringHandle* handle)
	{
		GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		gcHandle.Free();
		*(int*)handle = 0;
	}

	/// <summary>
	/// Allocates a second GCHandle to the same string object, so source and target each hold a
	/// handle that must be freed separately. The target slot is overwritten without reading its old
	/// value.
	/// </summary>
	internal static StringHandle* CopyStringHandle(StringHandle* target, StringHandle* source)
	{
		GCHandle sourceHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)source));
		*(int*)target = GCHandle.ToIntPtr(GCHandle.Alloc(sourceHandle.Target)).ToInt32();
		return target;
	}

	[System.Security.SecuritySafeCritical]
	internal static JalnoVio.LibSections.PredefinedPatternsLib GetPatternsLib(PredefinedPatternsLibHandle* handle)
	{
		GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		return (JalnoVio.LibSections.PredefinedPatternsLib)gcHandle.Target;
	}

	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal static void FreePatternsLibHandle(PredefinedPatternsLibHandle* handle)
	{
		GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		gcHandle.Free();
		*(int*)handle = 0;
	}

	internal static PredefinedPatternsLibHandle* AssignPatternsLibHandle(PredefinedPatternsLibHandle* target, PredefinedPatternsLibHandle* source)
	{
		GCHandle sourceHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)source));
		*(int*)target = GCHandle.ToIntPtr(GCHandle.Alloc(sourceHandle.Target)).ToInt32();
		return target;
	}

	/// <summary>
	/// Stores a new GCHandle to patternsLib. A null library gives a handle whose Target is null,
	/// which CopyPredefinedPatterns tests for.
	/// </summary>
	internal static PredefinedPatternsLibHandle* AssignPatternsLibHandle(PredefinedPatternsLibHandle* target, JalnoVio.LibSections.PredefinedPatternsLib patternsLib)
	{
		*(int*)target = GCHandle.ToIntPtr(GCHandle.Alloc(patternsLib)).ToInt32();
		return target;
	}

	internal static void DeleteCompIntegration(std.CompIntegrationPtr* owner)
	{
		// Reads the CompIntegration's first field as a CLBIntegration pointer and destroys that
		// object first. It then deletes the 4-byte outer object. The owner slot is not cleared.
		CompIntegration* comp = *(CompIntegration**)owner;
		if (comp != null)
		{
			DeleteLBIntegration((std.LBIntegrationPtr*)comp);
			delete(comp, 4u);
		}
	}

	internal static void DeleteLBIntegration(std.LBIntegrationPtr* owner)
	{
		CLBIntegration* integration = *(CLBIntegration**)owner;
		if (integration != null)
		{
			DestroyLBIntegration(integration);
			delete(integration, 76u);
		}
	}

	internal static void ResetCompIntegration(std.CompIntegrationPtr* owner, CompIntegration* _Ptr)
	{
		// The new pointer is stored before the old object is destroyed, so the owner never refers
		// to freed memory during teardown.
		CompIntegration* previous = *(CompIntegration**)owner;
		*(CompIntegration**)owner = _Ptr;
		if (previous != null)
		{
			DeleteLBIntegration((std.LBIntegrationPtr*)previous);
			delete(previous, 4u);
		}
	}

	internal static void ResetLBIntegration(std.LBIntegrationPtr* owner, CLBIntegration* _Ptr)
	{
		CLBIntegration* previous = *(CLBIntegration**)owner;
		*(CLBIntegration**)owner = _Ptr;
		if (previous != null)
		{
			DestroyLBIntegration(previous);
			delete(previous, 76u);
		}
	}

	/// <summary>
	/// Sets last back to first, which empties the vector without running element destructors and
	/// keeps its capacity.
	/// </summary>
	internal static void ClearVector24(std.ne* vector)
	{
		*(int*)((byte*)vector + 4) = *(int*)vector;
	}

	internal static void DestroyVector24(std.ne* vector)
	{
		DeallocateVector24(vector);
	}

	internal static void ClearVector40(std.nd* vector)
	{
		*(int*)((byte*)vector + 4) = *(int*)vector;
	}

	internal static void DestroyVector40(std.nd* vector)
	{
		DeallocateVector40(vector);
	}

	internal static void ClearVector72(std.nc* vector)
	{
		*(int*)((byte*)vector + 4) = *(int*)vector;
	}

	internal static void DestroyVector72(std.nc* vector)
	{
		DeallocateVector72(vector);
	}

	internal static void ClearVector(std.nf* vector)
	{
		*(int*)((byte*)vector + 4) = *(int*)vector;
	}

	/// <summary>
	/// Pushes a 32-byte CCoord onto a vector of first, last and end pointers. If _Val points inside
	/// the vector, its index is saved first, because Reserve may reallocate the storage and leave _Val
	/// dangling; the element is then read again from the new storage at the same index.
	/// </summary>
	internal static void PushBackCoord(std.CoordVector* vector, CCoord* _Val)
	{
		CCoord* first = *(CCoord**)vector;
		CCoord* last = *(CCoord**)((byte*)vector + 4);
		bool inside = _Val < last && first <= _Val;
		// Elements are 32 bytes, so >>5 turns the byte offset into an index: _Val at first+96
		// gives index 3.
		int index = inside ? (int)(((byte*)_Val - (byte*)first) >> 5) : 0;

		if (last == *(CCoord**)((byte*)vector + 8))
		{
			Reserve(vector, 1u);
		}

		CCoord* dest = *(CCoord**)((byte*)vector + 4);
		CCoord* source = inside ? (CCoord*)((byte*)*(CCoord**)vector + index * 32) : _Val;
		if (dest != null)
		{
			CopyCoord(dest, source);
		}
		*(int*)((byte*)vector + 4) = *(int*)((byte*)vector + 4) + 32;
	}

	internal static void DeallocateVector24(std.ne* vector)
	{
		// Capacity in elements is (end-first)/24: 240 bytes gives 10. A null first does nothing;
		// otherwise all three pointers are zeroed after the free.
		uint first = (uint)*(int*)vector;
		if (first != 0u)
		{
			DeallocateArray((void*)first, (uint)((*(int*)((byte*)vector + 8) - (int)first) / 24), 24u);
			*(int*)vector = 0;
			*(int*)((byte*)vector + 4) = 0;
			*(int*)((byte*)vector + 8) = 0;
		}
	}

	internal static void DeallocateVector40(std.nd* vector)
	{
		uint first = (uint)*(int*)vector;
		if (first != 0u)
		{
			DeallocateArray((void*)first, (uint)((*(int*)((byte*)vector + 8) - (int)first) / 40), 40u);
			*(int*)vector = 0;
			*(int*)((byte*)vector + 4) = 0;
			*(int*)((byte*)vector + 8) = 0;
		}
	}

	internal static void DeallocateVector72(std.nc* vector)
	{
		uint first = (uint)*(int*)vector;
		if (first != 0u)
		{
			DeallocateArray((void*)first, (uint)((*(int*)((byte*)vector + 8) - (int)first) / 72), 72u);
			*(int*)vector = 0;
			*(int*)((byte*)vector + 4) = 0;
			*(int*)((byte*)vector + 8) = 0;
		}
	}

	internal static sCivilProfNode* CopyProfNodes(sCivilProfNode* _First, sCivilProfNode* _Last, sCivilProfNode* _Dest, std.nh* _Al)
	{
		return jmk(_First, _Last, _Dest, _Al, default(std._General_ptr_iterator_tag), default(std._Any_tag));
	}

	internal static tagFace* CopyFaces(tagFace* _First, tagFace* _Last, tagFace* _Dest, std.ni* _Al)
	{
		return jml(_First, _Last, _Dest, _Al, default(std._General_ptr_iterator_tag), default(std._Any_tag));
	}

	internal static sCivilRegion* CopyRegions(sCivilRegion* _First, sCivilRegion* _Last, sCivilRegion* _Dest)
	{
		// memmove allows the ranges to overlap. The return value is the end of the destination
		// range, and an empty range returns _Dest unchanged.
		uint byteCount = (uint)((byte*)_Last - (byte*)_First);
		memmove(_Dest, _First, byteCount);
		return (sCivilRegion*)((byte*)_Dest + byteCount);
	}

	internal static sCivilAlignSeg* CopyAlignSegs(sCivilAlignSeg* _First, sCivilAlignSeg* _Last, sCivilAlignSeg* _Dest)
	{
		uint byteCount = (uint)((byte*)_Last - (byte*)_First);
		memmove(_Dest, _First, byteCount);
		return (sCivilAlignSeg*)((byte*)_Dest + byteCount);
	}

	internal static LSI_DAL* GetInnerDAL(LSI_XML_DAL* dal)
	{
		// The inner DAL pointer is at byte 4. The wrappers below do nothing when it is zero, and
		// GetDALState returns 0 in that case.
		return *(LSI_DAL**)((byte*)dal + 4);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDALReady(LSI_XML_DAL* dal)
	{
		// Returns true without reading dal.
		return true;
	}

	internal static int GetDALState(LSI_XML_DAL* dal)
	{
		int state = 0;
		uint inner = (uint)*(int*)((byte*)dal + 4);
		if (inner != 0u)
		{
			state = GetInnerDALState(inner);
		}
		return state;
	}

	internal static void SetDALOwner(LSI_XML_DAL* dal, HWND__* hWnd)
	{
		uint inner = (uint)*(int*)((byte*)dal + 4);
		if (inner != 0u)
		{
			SetInnerDALOwner(inner, hWnd);
		}
	}

	internal static void CloseDAL(LSI_XML_DAL* dal)
	{
		uint inner = (uint)*(int*)((byte*)dal + 4);
		if (inner != 0u)
		{
			CloseInnerDAL(inner);
		}
	}

	internal static void OpenDAL(LSI_XML_DAL* dal, ATL.CStringT* connection, ATL.CStringT* app)
	{
		// Both strings are built before the inner pointer is checked.
		string connectionText = new string(GetCStringChars((ATL.CSimpleStringT*)connection));
		string appText = new string(GetCStringChars((ATL.CSimpleStringT*)app));
		uint inner = (uint)*(int*)((byte*)dal + 4);
		if (inner != 0u)
		{
			OpenInnerDAL(inner, connectionText, appText);
		}
	}

	internal static void OpenDAL(LSI_XML_DAL* dal, ATL.CStringT* connection, ATL.CStringT* userName, ATL.CStringT* pwd, ATL.CStringT* app)
	{
		string connectionText = new string(GetCStringChars((ATL.CSimpleStringT*)connection));
		string userText = new string(GetCStringChars((ATL.CSimpleStringT*)userName));
		string pwdText = new string(GetCStringChars((ATL.CSimpleStringT*)pwd));
		string appText = new string(GetCStringChars((ATL.CSimpleStringT*)app));
		uint inner = (uint)*(int*)((byte*)dal + 4);
		if (inner != 0u)
		{
			OpenInnerDAL(inner, connectionText, userText, pwdText, appText);
		}
	}

	internal static void BeginDALTransaction(LSI_XML_DAL* dal)
	{
		uint inner = (uint)*(int*)((byte*)dal + 4);
		if (inner != 0u)
		{
			BeginInnerDALTransaction(inner);
		}
	}

	internal static void CommitDALTransaction(LSI_XML_DAL* dal)
	{
		uint inner = (uint)*(int*)((byte*)dal + 4);
		if (inner != 0u)
		{
			CommitInnerDALTransaction(inner);
		}
	}

	internal static void RollbackDALTransaction(LSI_XML_DAL* dal)
	{
		uint inner = (uint)*(int*)((byte*)dal + 4);
		if (inner != 0u)
		{
			RollbackInnerDALTransaction(inner);
		}
	}

	internal static int GetLibUnit(CBeamSectionLib* lib)
	{
		return *(int*)((byte*)lib + 8);
	}

	/// <summary>
	/// The file name is stored inline from byte 12, where LoadBeamSectionLibXml reads it back.
	/// </summary>
	internal static void SetLibFileName(CBeamSectionLib* lib, char* str)
	{
		lstrcpyW((char*)((byte*)lib + 12), str);
	}

	internal static ST_SECTION_TEMPLATE* GetTemplateData(CSectionTemplate* template)
	{
		return *(ST_SECTION_TEMPLATE**)((byte*)template + 4);
	}

	internal static int LoadBeamSectionLibXml(CBeamSectionLib* lib)
	{
		JalnoVio.LibSections.BeamSectionLibXml libXml = new JalnoVio.LibSections.BeamSectionLibXml();
		if (!libXml.Load(new string((char*)((byte*)lib + 12))))
		{
			return 0;
		}

		// Each section is 348 bytes, so 10 sections take 3480. The pointer goes into offset 4
		// before the null check, so a failed allocation leaves null there, and count and unit are
		// written only after it succeeds.
		void* sections = malloc((uint)(libXml.GetCount() * 348));
		*(int*)((byte*)lib + 4) = (int)sections;
		if (sections == null)
		{
			return 0;
		}

		*(int*)lib = libXml.GetCount();
		*(int*)((byte*)lib + 8) = libXml.GetUnit();
		for (int n = 0; n < libXml.GetCount(); n++)
		{
			// If any conversion fails, llm is called on lib and the method returns 0.
			if (!BeamSectionXml2BeamSection(libXml.GetBeam(n), *(int*)((byte*)lib + 4) + n * 348))
			{
				llm(lib);
				return 0;
			}
		}
		return 1;
	}

	/// <summary>
	/// Returns 0 when the file cannot be opened for reading. The handle is closed before the XML
	/// path, which opens the file by name.
	/// </summary>
	internal static int LoadBeamSectionLibFile(CBeamSectionLib* lib, char* filename)
	{
		void* hFile = CreateFileW(filename, 0x80000000u, 1u, null, 3u, 32u, null);
		if ((IntPtr)hFile == new IntPtr(-1))
		{
			return 0;
		}

		// A result of -1 from the binary reader sends the file to the XML loader. The XML loader
		// stores the sections, count and unit into lib.
		int result = ReadBeamSectionLib(lib, hFile);
		CloseHandle(hFile);
		if (result == -1)
		{
			SetLibFileName(lib, filename);
			result = LoadBeamSectionLibXml(lib);
		}
		return result;
	}

	internal static void FreePredefinedPatterns(CPredefinedPatterns* patterns)
	{
		FreePatternsLibHandle((PredefinedPatternsLibHandle*)patterns);
	}

	/// <summary>
	/// A non-null source library is cloned, so target and source own separate objects. A null
	/// source leaves target null.
	/// </summary>
	internal static void CopyPredefinedPatterns(CPredefinedPatterns* target, CPredefinedPatterns* source)
	{
		if (null == GetPatternsLib((PredefinedPatternsLibHandle*)source))
		{
			SetPatternsLib((PredefinedPatternsLibHandle*)target, null);
		}
		else
		{
			SetPatternsLib((PredefinedPatternsLibHandle*)target, (JalnoVio.LibSections.PredefinedPatternsLib)GetPatternsLib((PredefinedPatternsLibHandle*)source).Clone());
		}
	}

	[System.Security.SecuritySafeCritical]
	internal static JalnoVio.LibSections.StrandsPatternItem GetStrandsPatternItem(StrandsPatternItemHandle* handle)
	{
		// Same slot layout as the other handles: the GCHandle is stored as an int at offset 0 and
		// its Target is cast to StrandsPatternItem.
		GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		return (JalnoVio.LibSections.StrandsPatternItem)gcHandle.Target;
	}
}
