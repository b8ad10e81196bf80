/*
 * Helper routines that work on native object layouts through fixed byte offsets and 32-bit pointer
 * slots. Managed objects are reached through GCHandle values stored in those slots. A string
 * sorting core (median guess, three-way partition, heap sift-down and push-up) compares ATL
 * strings through CompareString and GetString and moves them with SwapStrings and AssignString.
 * Geometry routines add up polygon area, first moments and second moments edge by edge. Other
 * helpers replace or free owned native objects, copy material records field by field, serialize
 * polygons to a file handle and convert a native prestressing table into a managed strands
 * library.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Security;
using ATL;
using std;
using UtilLib;
using JalnoVio.LibSections;
using JalnoVio.LibStrands;

internal partial class Module1
{
	/// <summary>
	/// The slot holds a 32-bit pointer. DestroyLBIntegration tears the object down before its 76
	/// bytes are released. A null slot does nothing, and the slot itself is not cleared.
	/// </summary>
	internal static unsafe void DeleteLBIntegration(std.LBIntegrationPtr* i)
	{
		CLBIntegration* integration = (CLBIntegration*)(*(int*)i);
		if (integration != null)
		{
			DestroyLBIntegration(integration);
			delete(integration, 76u);
		}
	}

	/// <summary>
	/// Copies the 32-bit word at byte offset 4 of i into p and returns p. GetBegin does the same
	/// with offset 0.
	/// </summary>
	internal static unsafe std.fq* GetEnd(std.az* i, std.fq* p)
	{
		*(int*)p = *(int*)((byte*)i + 4);
		return p;
	}

	internal static unsafe std.fq* GetBegin(std.az* i, std.fq* p)
	{
		*(int*)p = *(int*)i;
		return p;
	}

	/// <summary>
	/// The new pointer is stored before the old object is destroyed, so _Ptr must differ from the
	/// current pointer. The old CompIntegration is passed to DeleteLBIntegration as an
	/// LBIntegrationPtr slot, so its first word is read as the CLBIntegration it owns. That object
	/// is freed first, then the 4-byte CompIntegration itself.
	/// </summary>
	internal static unsafe void ResetCompIntegration(std.CompIntegrationPtr* i, CompIntegration* _Ptr)
	{
		CompIntegration* previous = (CompIntegration*)(*(int*)i);
		*(int*)i = (int)_Ptr;
		if (previous != null)
		{
			DeleteLBIntegration((std.LBIntegrationPtr*)previous);
			delete(previous, 4u);
		}
	}

	/// <summary>
	/// Same replace-then-destroy order as ResetCompIntegration. The old CLBIntegration is cleaned up
	/// by DestroyLBIntegration and then its 76 bytes are freed.
	/// </summary>
	internal static unsafe void ResetLBIntegration(std.LBIntegrationPtr* i, CLBIntegration* _Ptr)
	{
		CLBIntegration* previous = (CLBIntegration*)(*(int*)i);
		*(int*)i = (int)_Ptr;
		if (previous != null)
		{
			DestroyLBIntegration(previous);
			delete(previous, 76u);
		}
	}

	/// <summary>
	/// Three-way partition around a median pivot. On return, i holds [pivotFirst, pivotLast), the
	/// run of elements equivalent to the pivot. Elements before the run compare less and elements
	/// after it compare greater. "Equivalent" means neither compares less than the other under
	/// CompareString/GetString. _Last is one past the end.
	/// </summary>
	internal static unsafe std.StringRange* PartitionByMedian(std.StringRange* i, ATL.CStringT* _First, ATL.CStringT* _Last, std.StringLess* _Pred)
	{
		// mid is the middle element: for 7 elements in [0,7) it is index 3, and for 8 elements it
		// is index 4.
		ATL.CStringT* mid = _First + (_Last - _First) / 2;
		// _Last - 1 is passed because GuessMedian takes an inclusive last element.
		GuessMedian(_First, mid, _Last - 1, _Pred);
		ATL.CStringT* pivotFirst = mid;
		ATL.CStringT* pivotLast = mid + 1;
		// Grows the pivot run leftward over neighbours equivalent to the pivot, stopping at
		// _First.
		if (_First < mid)
		{
			while (CompareString(pivotFirst - 1, GetString((ATL.CSimpleStringT*)pivotFirst)) >= 0 &&
				CompareString(pivotFirst, GetString((ATL.CSimpleStringT*)(pivotFirst - 1))) >= 0)
			{
				pivotFirst--;
				if (_First >= pivotFirst)
				{
					break;
				}
			}
		}
		// Grows the run rightward the same way, stopping before _Last.
		if (pivotLast < _Last)
		{
			while (CompareString(pivotLast, GetString((ATL.CSimpleStringT*)pivotFirst)) >= 0 &&
				CompareString(pivotFirst, GetString((ATL.CSimpleStringT*)pivotLast)) >= 0)
			{
				pivotLast++;
				if (pivotLast >= _Last)
				{
					break;
				}
			}
		}
		// greaterLast scans right of the run and greaterFirst scans left of it. Elements already
		// passed on the right compare greater, and those passed on the left compare less.
		ATL.CStringT* greaterLast = pivotLast;
		ATL.CStringT* greaterFirst = pivotFirst;
		while (true)
		{
			// The right scan skips greater elements and swaps equivalent ones onto the end of the
			// run. It stops at the first element less than the pivot.
			if (greaterLast < _Last)
			{
				do
				{
					if (CompareString(pivotFirst, GetString((ATL.CSimpleStringT*)greaterLast)) >= 0)
					{
						if (CompareString(greaterLast, GetString((ATL.CSimpleStringT*)pivotFirst)) < 0)
						{
							break;
						}
						ATL.CStringT* target = pivotLast;
						pivotLast++;
						if (target != greaterLast)
						{
							SwapStrings(target, greaterLast);
						}
					}
					greaterLast++;
				} while (greaterLast < _Last);
			}
			// The left scan mirrors the right one: less elements are skipped and equivalent ones
			// join the start of the run. It stops when greaterFirst - 1 compares greater than the
			// pivot.
			if (_First < greaterFirst)
			{
				ATL.CStringT* previous = greaterFirst - 1;
				do
				{
					if (CompareString(previous, GetString((ATL.CSimpleStringT*)pivotFirst)) >= 0)
					{
						if (CompareString(pivotFirst, GetString((ATL.CSimpleStringT*)previous)) < 0)
						{
							break;
						}
						pivotFirst--;
						if (pivotFirst != previous)
						{
							SwapStrings(pivotFirst, previous);
						}
					}
					greaterFirst--;
					previous--;
				} while (_First < greaterFirst);
			}
			// When the left side is exhausted but a smaller element waits at greaterLast, the run
			// shifts one place right. Example: with the run at [3,5) and a smaller element at 7,
			// index 3 swaps with 5 and then with 7. The smaller element ends at 3, the run at
			// [4,6) and the displaced greater element at 7.
			if (greaterFirst == _First)
			{
				if (greaterLast == _Last)
				{
					break;
				}
				if (pivotLast != greaterLast)
				{
					SwapStrings(pivotFirst, pivotLast);
				}
				pivotLast++;
				ATL.CStringT* moved = greaterLast;
				ATL.CStringT* slot = pivotFirst;
				pivotFirst++;
				greaterLast++;
				SwapStrings(slot, moved);
			}
			else if (greaterLast == _Last)
			{
				// When the right side is exhausted but a greater element sits at greaterFirst - 1,
				// it is moved past the run, which shifts one place left.
				greaterFirst--;
				pivotFirst--;
				if (greaterFirst != pivotFirst)
				{
					SwapStrings(greaterFirst, pivotFirst);
				}
				pivotLast--;
				SwapStrings(pivotFirst, pivotLast);
			}
			else
			{
				// Both scans stopped on misplaced elements, so the smaller one on the right and
				// the greater one on the left trade places and both scans go on.
				greaterFirst--;
				SwapStrings(greaterLast, greaterFirst);
				greaterLast++;
			}
		}
		*(int*)i = (int)pivotFirst;
		*((int*)i + 1) = (int)pivotLast;
		return i;
	}

	internal static unsafe void GuessMedian(ATL.CStringT* _First, ATL.CStringT* _Mid, ATL.CStringT* _Last, std.StringLess* _Pred)
	{
		// _Last is inclusive here, so count is one less than the number of elements.
		int count = (int)(_Last - _First);
		// Above 40, the pivot is a median of three medians of three taken over nine spread
		// samples. Example: 49 elements give count 48 and step 6. The samples are offsets 0, 6 and
		// 12; mid - 6, mid and mid + 6; and 36, 42 and 48.
		if (40 < count)
		{
			uint step = (uint)((count + 1) / 8);
			ATL.CStringT* lowMid = _First + step;
			MedianOfThree(_First, lowMid, _First + step * 2, _Pred);
			MedianOfThree(_Mid - step, _Mid, _Mid + step, _Pred);
			ATL.CStringT* highMid = _Last - step;
			MedianOfThree(_Last - step * 2, highMid, _Last, _Pred);
			// The median of the three group medians ends at _Mid, which PartitionByMedian then
			// uses as the pivot.
			MedianOfThree(lowMid, _Mid, highMid, _Pred);
		}
		else
		{
			MedianOfThree(_First, _Mid, _Last, _Pred);
		}
	}

	/// <summary>
	/// Heap sift-down. The hole at _Hole is moved to a leaf by always promoting the larger child.
	/// _Val is then pushed back up with PushHeap, but no higher than the starting index. _Bottom is the
	/// heap size.
	/// </summary>
	internal static unsafe void AdjustHeap(ATL.CStringT* _First, int _Hole, int _Bottom, ATL.CStringT* _Val, std.StringLess* _Pred)
	{
		int child;
		int top = (child = _Hole);
		// The descent goes on while the hole has two children. Example: _Bottom 6 gives lastParent
		// 2, whose only child is index 5.
		int lastParent = (_Bottom - 1) / 2;
		if (_Hole < lastParent)
		{
			do
			{
				// The right child is taken first. The left one is chosen only when the right
				// compares less, so ties favour the right child.
				child = child * 2 + 2;
				if (CompareString(_First + child, GetString((ATL.CSimpleStringT*)(_First + child - 1))) < 0)
				{
					child--;
				}
				AssignString(_First + _Hole, _First + child);
				_Hole = child;
			} while (child < lastParent);
		}
		// With an even _Bottom, the node at lastParent has a lone left child at _Bottom - 1 that
		// the loop never visits, so that child is pulled up here.
		if (child == lastParent && _Bottom % 2 == 0)
		{
			AssignString(_First + _Hole, _First + _Bottom - 1);
			_Hole = _Bottom - 1;
		}
		// PushHeap sifts _Val up from the leaf hole, bounded by top, which restores the heap
		// order.
		PushHeap(_First, _Hole, top, _Val, _Pred);
	}

	/// <summary>
	/// After the three conditional swaps the three slots are in nondecreasing order, so the median
	/// sits at _Mid. Equivalent elements are never swapped.
	/// </summary>
	internal static unsafe void MedianOfThree(ATL.CStringT* _First, ATL.CStringT* _Mid, ATL.CStringT* _Last, std.StringLess* _Pred)
	{
		if (CompareString(_Mid, GetString((ATL.CSimpleStringT*)_First)) < 0)
		{
			SwapStrings(_Mid, _First);
		}
		if (CompareString(_Last, GetString((ATL.CSimpleStringT*)_Mid)) < 0)
		{
			SwapStrings(_Last, _Mid);
			if (CompareString(_Mid, GetString((ATL.CSimpleStringT*)_First)) < 0)
			{
				SwapStrings(_Mid, _First);
			}
		}
	}

	/// <summary>
	/// Moves parents down into the hole while they compare less than _Val, stopping once the hole
	/// reaches _Top, then writes _Val. The parent of index h is (h - 1) / 2; example: from hole 6
	/// the parents visited are 2 and 0.
	/// </summary>
	internal static unsafe void PushHeap(ATL.CStringT* _First, int _Hole, int _Top, ATL.CStringT* _Val, std.StringLess* _Pred)
	{
		int parent = (_Hole - 1) / 2;
		if (_Top < _Hole)
		{
			while (CompareString(_First + parent, GetString((ATL.CSimpleStringT*)_Val)) < 0)
			{
				AssignString(_First + _Hole, _First + parent);
				_Hole = parent;
				parent = (parent - 1) / 2;
				if (_Top >= _Hole)
				{
					break;
				}
			}
		}
		AssignString(_First + _Hole, _Val);
	}

	internal static unsafe long GetTime64(long* _Time)
	{
		return _time64(_Time);
	}

	/// <summary>
	/// Walks the null-terminated UTF-16 string and remembers the position after the last character
	/// 92 (backslash). Example: "dir\sub\a.txt" yields a pointer to "a.txt" inside the same buffer.
	/// With no separator the whole string is returned, and null input returns null.
	/// </summary>
	internal static unsafe char* extract_file_name(char* str)
	{
		char* name = str;
		if (str != null)
		{
			while (true)
			{
				ushort ch = *(ushort*)str;
				if (ch == 0)
				{
					break;
				}
				if (ch == 92)
				{
					name = (str = str + 1);
				}
				else
				{
					str++;
				}
				if (str == null)
				{
					break;
				}
			}
		}
		return name;
	}

	/// <summary>
	/// The handle is closed at once, so 1 only means the path could be opened with these access and
	/// share flags. The value -1 is the invalid-handle result of CreateFileW.
	/// </summary>
	internal static unsafe int file_exist(char* filename)
	{
		void* handle = CreateFileW(filename, 2147483648u, 1u, 0, 3u, 32u, 0);
		if ((nint)handle != -1)
		{
			CloseHandle(handle);
			return 1;
		}
		return 0;
	}

	/// <summary>
	/// Returns 1 when the absolute difference is at most small_number, bounds included. Example:
	/// 1.0 and 1.05 with 0.1 give a difference of 0.05 and return 1. A NaN difference fails the
	/// comparison and returns 0.
	/// </summary>
	internal static int IsEqualF(float val1, float val2, float small_number)
	{
		float diff = val1 - val2;
		if (diff < 0f)
		{
			diff = 0f - diff;
		}
		if (!((double)diff <= (double)small_number))
		{
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// The layout is an int at offset 0, the point count at 4 and the point buffer pointer at 8. On
	/// read, the buffer is allocated at 8 bytes per point, so count 5 gives 40 bytes. A zero count
	/// leaves the pointer 0.
	/// </summary>
	internal static unsafe void SerializePolygon(void* hFile, tagST_F_POLYGON* polygon, int bRead)
	{
		SerializeInts(hFile, (int*)polygon, 1, bRead);
		tagST_F_POLYGON* countField = (tagST_F_POLYGON*)((byte*)polygon + 4);
		SerializeInts(hFile, (int*)countField, 1, bRead);
		// The file position moves 4 bytes past the pointer slot, so the file keeps the same
		// offsets as memory without storing the pointer value.
		SetFilePointer(hFile, 4, 0, 1u);
		if (bRead != 0)
		{
			*(int*)((byte*)polygon + 8) = 0;
		}
		int count = *(int*)countField;
		if (count != 0)
		{
			if (bRead != 0)
			{
				int size = count << 3;
				*(int*)((byte*)polygon + 8) = (int)malloc((uint)size);
			}
			SerializePoints(hFile, *(int*)((byte*)polygon + 8), *(int*)countField, bRead);
		}
	}

	/// <summary>
	/// Items are 100-byte records reached through the array pointer at offset 8 of lib, and each
	/// starts with a null-terminated wide-char id. A nonzero int at 64 selects low relaxation. A
	/// float at 68 equal to 250 within 1e-06 selects enFPU_250, and any other value selects
	/// enFPU_06_07. The floats at 72 to 84 are copied as Jacking, Es, Diameter and Area. The count
	/// is read again on every iteration.
	/// </summary>
	internal static unsafe JalnoVio.LibStrands.StrandsLibrary ConvertPrestressingLib(CPrestressingLib* lib)
	{
		JalnoVio.LibStrands.StrandsLibrary strandsLibrary = new JalnoVio.LibStrands.StrandsLibrary();
		for (int index = 0; index < GetPrestressingItemCount(lib); index++)
		{
			tagST_PRESTRESSING_ITEM* item = (tagST_PRESTRESSING_ITEM*)(*(int*)((byte*)lib + 8) + index * 100);
			StrandItem strandItem = new StrandItem();
			strandItem.StrandId = new string((char*)item);
			strandItem.StrandType = ((*(int*)((byte*)item + 64) != 0) ? EnStrandTypes.enSTLOW_RELAXATION : EnStrandTypes.enSTSTRESS_RELIEVED);
			strandItem.FpuType = (SameAs(*(float*)((byte*)item + 68), 250.0, 1e-06) ? EnFpuTypes.enFPU_250 : EnFpuTypes.enFPU_06_07);
			strandItem.Jacking = *(float*)((byte*)item + 72);
			strandItem.Es = *(float*)((byte*)item + 76);
			strandItem.Diameter = *(float*)((byte*)item + 80);
			strandItem.Area = *(float*)((byte*)item + 84);
			strandsLibrary.StrandsAdd(strandItem);
		}
		return strandsLibrary;
	}

	/// <summary>
	/// Walks each edge to the next point, wrapping the last back to 0, and splits the region under
	/// the edge into a rectangle of height y and a triangle of height dy. area adds the signed
	/// trapezoid (y + dy/2)·dx. The optional ix and mx collect second and first moments about the
	/// x-axis. Example: the unit square (0,0),(1,0),(1,1),(0,1) gives area 1, ix 1/3 and mx -0.5.
	/// Only area and ix are made nonnegative, so the sign of mx follows the vertex order.
	/// </summary>
	internal static unsafe float get_polygon_area(FPOINT* p, int count, float* ix, float* mx)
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
		for (int index = 0; index < count; index++)
		{
			int nextX = index + 1;
			if (index == count - 1)
			{
				nextX = 0;
			}
			float dx = *(float*)((byte*)p + nextX * 8) - *(float*)((byte*)p + index * 8);
			int nextY = index + 1;
			if (index == count - 1)
			{
				nextY = 0;
			}
			float y = *(float*)((byte*)p + 4 + index * 8);
			float dy = *(float*)((byte*)p + 4 + nextY * 8) - y;
			area = (float)((dy * 0.5 + y) * dx + area);
			if (ix != null)
			{
				double centroid = dy / 3.0 + y;
				double yValue = y;
				double dyValue = dy;
				*ix = (float)((double)(*ix) - (double)(float)(yValue * yValue * y * (double)dx / 3.0) - (double)(float)(dyValue * dyValue * dy * (double)dx / 36.0) - (double)(float)((double)dy * (double)dx * 0.5 * centroid * centroid));
			}
			if (mx != null)
			{
				float pointY = *(float*)((byte*)p + 4 + index * 8);
				*mx = (float)((double)(*mx) - (double)(float)((double)pointY * (double)dx * (double)pointY * 0.5) - (double)(float)((dy / 3.0 + pointY) * ((double)dy * (double)dx * 0.5)));
			}
		}
		if (mx != null)
		{
			*mx = 0f - *mx;
		}
		if (ix != null)
		{
			float inertia = *ix;
			if (0f > inertia)
			{
				inertia = 0f - inertia;
			}
			*ix = inertia;
		}
		if (0f > area)
		{
			area = 0f - area;
		}
		return area;
	}

	/// <summary>
	/// Uses the same edge split as get_polygon_area on coordinates already shifted to the reference
	/// point, and adds this edge's share to each accumulator. iy and my are the mirrored terms
	/// about the y-axis, and p collects the product of inertia. area, ix, p and mx are subtracted
	/// while iy and my are added, and get_polygon_prop takes absolute values afterwards.
	/// </summary>
	internal static unsafe void calc_for_one(float x, float y, float dx, float dy, float* area, float* ix, float* iy, float* p, float* mx, float* my)
	{
		*area = (float)((double)(*area) - ((double)dy * 0.5 + y) * (double)dx);
		double yValue = y;
		double dySquared = (double)dy * (double)dy;
		double yCentroid = (double)dy / 3.0 + y;
		double triangleArea = (double)dx * (double)dy * 0.5;
		double triangleMoment = triangleArea * yCentroid;
		*ix = (float)((double)(*ix) - (double)(float)(yValue * yValue * (double)y * (double)dx / 3.0) - (double)(float)((double)dy * dySquared * (double)dx / 36.0) - (double)(float)(triangleMoment * yCentroid));
		double xValue = x;
		double dxValue = dx;
		double dxThird = (double)dx / 3.0;
		double xCentroid = (double)x + dxThird;
		double halfDx = (double)dx * 0.5;
		double halfRect = (double)dy * halfDx;
		*iy = (float)((double)(float)(xValue * xValue * (double)x * (double)dy / 3.0) + (double)(*iy) + (double)(float)(dxValue * dxValue * (double)dx * (double)dy / 36.0) + (double)(float)(halfRect * xCentroid * xCentroid));
		*p = (float)((double)(*p) - (double)(float)((double)(x + halfDx) * (y * 0.5) * (double)dx * y) - (double)(float)((double)dx * dySquared * (double)dx / 72.0) - (double)(float)((dxThird * 2.0 + (double)x) * halfRect * yCentroid));
		*mx = (float)((double)(*mx) - (double)(float)((double)y * (double)dx * (double)y * 0.5) - (double)(float)triangleMoment);
		*my = (float)((double)(float)((double)x * (double)dy * (double)x * 0.5) + (double)(*my) + (double)(float)(xCentroid * triangleArea));
	}

	/// <summary>
	/// The accumulators are not reset here, so the caller must zero them first. Each vertex is
	/// shifted by fp before calc_for_one, so the moments are about axes through fp. px fills
	/// calc_for_one's p slot. With count 0 or less, the inputs are only sign-corrected.
	/// </summary>
	internal static unsafe void get_polygon_prop(FPOINT* p, int count, float* area, float* ix, float* iy, float* mx, float* my, float* px, FPOINT* fp)
	{
		int index = 0;
		if (0 < count)
		{
			FPOINT* originY = (FPOINT*)((byte*)fp + 4);
			do
			{
				int nextX = index + 1;
				if (index == count - 1)
				{
					nextX = 0;
				}
				float x = *(float*)((byte*)p + index * 8);
				float dx = *(float*)((byte*)p + nextX * 8) - x;
				int nextY = index + 1;
				if (index == count - 1)
				{
					nextY = 0;
				}
				float y = *(float*)((byte*)p + index * 8 + 4);
				calc_for_one(x - *(float*)fp, y - *(float*)originY, dx, *(float*)((byte*)p + nextY * 8 + 4) - y, area, ix, iy, px, mx, my);
				index++;
			}
			while (index < count);
		}
		float areaValue = *area;
		if (areaValue < 0f)
		{
			*area = 0f - areaValue;
		}
		float ixValue = *ix;
		if (ixValue < 0f)
		{
			*ix = 0f - ixValue;
		}
		float iyValue = *iy;
		if (iyValue < 0f)
		{
			*iy = 0f - iyValue;
		}
		float myValue = *my;
		if (myValue < 0f)
		{
			*my = 0f - myValue;
		}
		float mxValue = *mx;
		if (mxValue < 0f)
		{
			*mx = 0f - mxValue;
		}
		float pxValue = *px;
		if (pxValue < 0f)
		{
			*px = 0f - pxValue;
		}
	}

	/// <summary>
	/// Averages the x of points 0, 4, 8 and 12 of an 8-byte point array (byte offsets 0, 32, 64 and
	/// 96). Null gives 0, and get_circle_y does the same for y.
	/// </summary>
	internal static unsafe float get_circle_x(FPOINT* p)
	{
		if (p == null)
		{
			return 0f;
		}
		return (float)((double)(*(float*)((byte*)p + 32)) + (double)(*(float*)p) + (double)(*(float*)((byte*)p + 64)) + (double)(*(float*)((byte*)p + 96))) * 0.25f;
	}

	internal static unsafe float get_circle_y(FPOINT* p)
	{
		if (p == null)
		{
			return 0f;
		}
		return (float)((double)(*(float*)((byte*)p + 36)) + (double)(*(float*)((byte*)p + 4)) + (double)(*(float*)((byte*)p + 68)) + (double)(*(float*)((byte*)p + 100))) * 0.25f;
	}

	/// <summary>
	/// Returns half the distance between point 0 and point 8; example: (0,0) and (6,8) give 5. Null
	/// gives 0.
	/// </summary>
	internal static unsafe float get_circle_r(FPOINT* p)
	{
		if (p == null)
		{
			return 0f;
		}
		double dx = (double)(*(float*)p) - (double)(*(float*)((byte*)p + 64));
		double dy = (double)(*(float*)((byte*)p + 4)) - (double)(*(float*)((byte*)p + 68));
		return (float)System.Math.Sqrt((double)(float)((float)(dx * dx) + dy * dy)) * 0.5f;
	}

	/// <summary>
	/// Allocates a new GCHandle to the target of r's handle, so i and r own separate handles to the
	/// same object and each must be freed on its own. Handles are stored as 32-bit ints.
	/// </summary>
	[SpecialName]
	internal static unsafe ek* CopyHandle(ek* i, ek* r)
	{
		GCHandle handle = (GCHandle)(IntPtr)(*(int*)r);
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(handle.Target);
		*(int*)i = (int)intPtr.ToPointer();
		return i;
	}

	/// <summary>
	/// The normal GCHandle keeps t reachable from native memory until it is freed, which
	/// FreePredefinedPatterns does through FreePatternsLibHandle.
	/// </summary>
	internal static unsafe PatternsLibHandle* AllocatePatternsLibHandle(PatternsLibHandle* i, JalnoVio.LibSections.PredefinedPatternsLib t)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
		*(int*)i = (int)intPtr.ToPointer();
		return i;
	}

	/// <summary>
	/// The first word of CPredefinedPatterns is its library handle, so freeing that handle is its
	/// whole cleanup here.
	/// </summary>
	internal static unsafe void FreePredefinedPatterns(CPredefinedPatterns* i)
	{
		FreePatternsLibHandle((PatternsLibHandle*)i);
	}

	/// <summary>
	/// Both objects must already hold handles. The target of i's handle becomes a Clone of the
	/// source library, or null when the source has none, so the two never share one library.
	/// </summary>
	internal static unsafe void CopyPredefinedPatterns(CPredefinedPatterns* i, CPredefinedPatterns* source)
	{
		if (GetPatternsLib((PatternsLibHandle*)source) == null)
		{
			SetPatternsLib((PatternsLibHandle*)i, null);
		}
		else
		{
			SetPatternsLib((PatternsLibHandle*)i, (JalnoVio.LibSections.PredefinedPatternsLib)GetPatternsLib((PatternsLibHandle*)source).Clone());
		}
	}

	[SecuritySafeCritical]
	internal static unsafe JalnoVio.LibSections.StrandsPatternItem GetStrandsPatternItem(StrandsPatternItemHandle* i)
	{
		GCHandle handle = (GCHandle)(IntPtr)(*(int*)i);
		return (JalnoVio.LibSections.StrandsPatternItem)handle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeStrandsPatternItemHandle(StrandsPatternItemHandle* i)
	{
		// The slot is set to 0 after Free so it no longer holds the released handle value.
		GCHandle handle = (GCHandle)(IntPtr)(*(int*)i);
		handle.Free();
		*(int*)i = 0;
	}

	[SecuritySafeCritical]
	internal static unsafe JalnoVio.LibSections.PredefinedPatternsLib GetPatternsLib(PatternsLibHandle* i)
	{
		GCHandle handle = (GCHandle)(IntPtr)(*(int*)i);
		return (JalnoVio.LibSections.PredefinedPatternsLib)handle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe PatternsLibHandle* SetPatternsLib(PatternsLibHandle* i, JalnoVio.LibSections.PredefinedPatternsLib t)
	{
		// Keeps the existing handle and only replaces its target, so no handle is allocated or
		// freed.
		GCHandle handle = (GCHandle)(IntPtr)(*(int*)i);
		handle.Target = t;
		return i;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal static unsafe PatternsLibHandle* AllocatePatternsLibHandle(PatternsLibHandle* i)
	{
		// Creates a handle with a null target, which SetPatternsLib can fill later.
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(int*)i = (int)intPtr.ToPointer();
		return i;
	}

	internal static unsafe void ConstructObject(CObject* i)
	{
	}

	/// <summary>
	/// The ID is the 32-bit word at byte offset 56, which GetSpecLoadCombId reads back.
	/// </summary>
	internal static unsafe void SetSpecLoadCombId(CSpecLoadComb* i, int ID)
	{
		*((int*)i + 14) = ID;
	}

	internal static unsafe int GetSpecLoadCombId(CSpecLoadComb* i)
	{
		return *((int*)i + 14);
	}

	/// <summary>
	/// The ID is the 32-bit word at byte offset 176, shared with GetLLDistItemId.
	/// </summary>
	internal static unsafe void SetLLDistItemId(CLLDistItem* i, int ID)
	{
		*((int*)i + 44) = ID;
	}

	internal static unsafe int GetLLDistItemId(CLLDistItem* i)
	{
		return *((int*)i + 44);
	}

	/// <summary>
	/// Allocates 144 raw bytes and passes the rebar's int at offset 12 to ConstructMatSteel. If the
	/// constructor throws, constructed stays false and the finally block releases the memory
	/// through FreeMemory. A null allocation returns null.
	/// </summary>
	internal static unsafe CMaterial* CreateRebarMaterial(CRebar* i)
	{
		CMatSteel* memory = (CMatSteel*)@new(144u);
		bool constructed = false;
		CMaterial* result;
		try
		{
			result = ((memory != null) ? ((CMaterial*)ConstructMatSteel(memory, *(int*)((byte*)i + 12)))
				: ((CMaterial*)null));
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), memory);
			}
		}
		return result;
	}

	/// <summary>
	/// Sets the int at byte 8 and six doubles at 16 to 56 to fixed defaults. Other bytes are
	/// untouched, and CopyPriceUnit copies exactly these fields.
	/// </summary>
	internal static unsafe void InitPriceUnit(SPriceUnit* i)
	{
		*((int*)i + 2) = 0;
		*(double*)((byte*)i + 16) = 780.0;
		*(double*)((byte*)i + 24) = 1140.0;
		*(double*)((byte*)i + 32) = 80.0;
		*(double*)((byte*)i + 40) = 0.85;
		*(double*)((byte*)i + 48) = 0.77;
		*(double*)((byte*)i + 56) = 1150.0;
	}

	internal static unsafe SPriceUnit* CopyPriceUnit(SPriceUnit* i, SPriceUnit* src)
	{
		*((int*)i + 2) = *((int*)src + 2);
		*(double*)((byte*)i + 16) = *(double*)((byte*)src + 16);
		*(double*)((byte*)i + 24) = *(double*)((byte*)src + 24);
		*(double*)((byte*)i + 32) = *(double*)((byte*)src + 32);
		*(double*)((byte*)i + 40) = *(double*)((byte*)src + 40);
		*(double*)((byte*)i + 48) = *(double*)((byte*)src + 48);
		*(double*)((byte*)i + 56) = *(double*)((byte*)src + 56);
		return i;
	}

	/// <summary>
	/// The setter and getter share the int at byte offset 3316 (word 829) and differ only in arity.
	/// </summary>
	internal static unsafe void SuperstructureId(CSuperstructure* i, int ID)
	{
		*((int*)i + 829) = ID;
	}

	internal static unsafe int SuperstructureId(CSuperstructure* i)
	{
		return *((int*)i + 829);
	}

	/// <summary>
	/// Copying goes base first through AssignMatConcrete and AssignMaterial, then the derived fields.
	/// The string at offset 248 is assigned with AssignString rather than copied bitwise.
	/// </summary>
	internal static unsafe CMatConc_td* AssignMatConcTd(CMatConc_td* i, CMatConc_td* A_0)
	{
		AssignMatConcrete((CMatConcrete*)i, (CMatConcrete*)A_0);
		*((double*)i + 28) = *((double*)A_0 + 28);
		*((double*)i + 29) = *((double*)A_0 + 29);
		*((double*)i + 30) = *((double*)A_0 + 30);
		AssignString((ATL.CStringT*)((byte*)i + 248), (ATL.CStringT*)((byte*)A_0 + 248));
		*((int*)i + 63) = *((int*)A_0 + 63);
		*((int*)i + 64) = *((int*)A_0 + 64);
		*((int*)i + 65) = *((int*)A_0 + 65);
		*((double*)i + 33) = *((double*)A_0 + 33);
		*((double*)i + 34) = *((double*)A_0 + 34);
		*((double*)i + 35) = *((double*)A_0 + 35);
		*((double*)i + 36) = *((double*)A_0 + 36);
		*((double*)i + 37) = *((double*)A_0 + 37);
		*((double*)i + 38) = *((double*)A_0 + 38);
		*((double*)i + 39) = *((double*)A_0 + 39);
		*((double*)i + 40) = *((double*)A_0 + 40);
		*((double*)i + 41) = *((double*)A_0 + 41);
		*((double*)i + 42) = *((double*)A_0 + 42);
		return i;
	}

	/// <summary>
	/// Copies the CMaterial part first. Then it copies doubles at bytes 120 to 191, ints at 192 to
	/// 207, the double at 208 and the int at 216, leaving the bytes between untouched.
	/// </summary>
	internal static unsafe CMatConcrete* AssignMatConcrete(CMatConcrete* i, CMatConcrete* A_0)
	{
		AssignMaterial((CMaterial*)i, (CMaterial*)A_0);
		*((double*)i + 15) = *((double*)A_0 + 15);
		*((double*)i + 16) = *((double*)A_0 + 16);
		*((double*)i + 17) = *((double*)A_0 + 17);
		*((double*)i + 18) = *((double*)A_0 + 18);
		*((double*)i + 19) = *((double*)A_0 + 19);
		*((double*)i + 20) = *((double*)A_0 + 20);
		*((double*)i + 21) = *((double*)A_0 + 21);
		*((double*)i + 22) = *((double*)A_0 + 22);
		*((double*)i + 23) = *((double*)A_0 + 23);
		*((int*)i + 48) = *((int*)A_0 + 48);
		*((int*)i + 49) = *((int*)A_0 + 49);
		*((int*)i + 50) = *((int*)A_0 + 50);
		*((int*)i + 51) = *((int*)A_0 + 51);
		*((double*)i + 26) = *((double*)A_0 + 26);
		*((int*)i + 54) = *((int*)A_0 + 54);
		return i;
	}

	internal static unsafe CMaterial* AssignMaterial(CMaterial* i, CMaterial* A_0)
	{
		// The strings at 32 and 36 go through AssignString, while the ten doubles at bytes 40 to
		// 119 are copied bitwise.
		AssignLSIBase((CLSIBase*)i, (CLSIBase*)A_0);
		AssignString((ATL.CStringT*)((byte*)i + 32), (ATL.CStringT*)((byte*)A_0 + 32));
		AssignString((ATL.CStringT*)((byte*)i + 36), (ATL.CStringT*)((byte*)A_0 + 36));
		*((double*)i + 5) = *((double*)A_0 + 5);
		*((double*)i + 6) = *((double*)A_0 + 6);
		*((double*)i + 7) = *((double*)A_0 + 7);
		*((double*)i + 8) = *((double*)A_0 + 8);
		*((double*)i + 9) = *((double*)A_0 + 9);
		*((double*)i + 10) = *((double*)A_0 + 10);
		*((double*)i + 11) = *((double*)A_0 + 11);
		*((double*)i + 12) = *((double*)A_0 + 12);
		*((double*)i + 13) = *((double*)A_0 + 13);
		*((double*)i + 14) = *((double*)A_0 + 14);
		return i;
	}

	/// <summary>
	/// Destroys the object embedded at byte 16 through DestroyCoord.
	/// </summary>
	internal static unsafe void DestroyProfNode(tagProfNode* i)
	{
		tagPARAB* parabola = (tagPARAB*)((byte*)i + 16);
		DestroyCoord((CCoord*)parabola);
	}

	internal static unsafe void DestroyParabola(tagPARAB* i)
	{
		DestroyCoord((CCoord*)i);
	}

	internal static unsafe void cgi(iw* i)
	{
		DestroyObArray((CObArray*)i);
	}

	internal static unsafe void PersistLoad(LSIBase_Persistor* i, ILSIBase_Persistor* p, CFElementLoad* pObj, int pos)
	{
	}

	internal static unsafe void PersistLoad(LSIBase_Persistor* i, ILSIBase_Persistor* p, CFElemPtLoad* pObj, int pos)
	{
	}

	internal static unsafe void PersistLoad(LSIBase_Persistor* i, ILSIBase_Persistor* p, CFETrapLoad* pObj, int pos)
	{
	}

	internal static unsafe void PersistLoad(LSIBase_Persistor* i, ILSIBase_Persistor* p, CPermLoad* pObj, int pos)
	{
	}

	internal static unsafe void PersistSpecLoadComb(LSIBase_Persistor* i, ILSIBase_Persistor* p, CSpecLoadComb* pSpecLoadComb, CCompLoadList* pCompLoadList, JalnoVio.DAL.ILoadCombGroupItem pObjModelLCGroupItem)
	{
	}

	internal static unsafe void crz(std.bf* i)
	{
		csk(i);
	}

	[SecuritySafeCritical]
	internal static unsafe JalnoVio.DAL.IDAL GetDALFromHandle(DALHandle* i)
	{
		GCHandle handle = (GCHandle)(IntPtr)(*(int*)i);
		return (JalnoVio.DAL.IDAL)handle.Target;
	}

	/// <summary>
	/// Each overload releases one node through DeallocateArray with count 1. The overloads differ
	/// only in node size: 32 bytes here and 12 in the others.
	/// </summary>
	internal static unsafe void FreeHeadNode(std.ji* i)
	{
		DeallocateArray(*(int*)i, 1u, 32u);
	}

	internal static unsafe void FreeHeadNode(std.jj* i)
	{
		DeallocateArray(*(int*)i, 1u, 12u);
	}

	internal static unsafe void FreeHeadNode(std.jk* i)
	{
		DeallocateArray(*(int*)i, 1u, 12u);
	}

	internal static unsafe void FreeHeadNode(std.jl* i)
	{
		DeallocateArray(*(int*)i, 1u, 12u);
	}

	internal static unsafe void FreeHeadNode(std.jm* i)
	{
		DeallocateArray(*(int*)i, 1u, 12u);
	}

	internal static unsafe void FreeHeadNode(std.jn* i)
	{
		DeallocateArray(*(int*)i, 1u, 12u);
	}

	internal static unsafe void FreeHeadNode(std.jo* i)
	{
		DeallocateArray(*(int*)i, 1u, 12u);
	}

	internal static unsafe void FreeHeadNode(std.jp* i)
	{
		DeallocateArray(*(int*)i, 1u, 12u);
	}

	/// <summary>
	/// The resource id is cut to its low 16 bits before both the resource-handle lookup and
	/// LoadBitmapW. The loaded bitmap is attached to i, and the attach result is returned.
	/// </summary>
	internal static unsafe int LoadBitmap(CBitmap* i, uint nIDResource)
	{
		ushort resourceId = (ushort)nIDResource;
		return AttachGdiObject((CGdiObject*)i, LoadBitmapW(AfxFindResourceHandle(resourceId, 2), resourceId));
	}

	internal static unsafe AFX_MSGMAP* GetMessageMap(UtilLib.CBeamSectionDlg* i)
	{
		return GetThisMessageMap();
	}

	/// <summary>
	/// Creates the patterns object lazily in the pointer slot at byte 340 and reports whether the
	/// slot is now nonzero. If the constructor throws, the 4 bytes are freed and the slot stays
	/// unchanged while the exception propagates. A null allocation leaves the slot 0 and returns
	/// false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CheckPattern(ST_BEAM_SECTION* beam)
	{
		if (*(int*)((byte*)beam + 340) == 0)
		{
			CPredefinedPatterns* memory = (CPredefinedPatterns*)@new(4u);
			bool constructed = false;
			CPredefinedPatterns* patterns;
			try
			{
				patterns = ((memory != null) ? (ConstructPredefinedPatterns(memory))
					: ((CPredefinedPatterns*)null));
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					delete(memory, 4u);
				}
			}
			*(int*)((byte*)beam + 340) = (int)patterns;
		}
		return *(int*)((byte*)beam + 340) != 0;
	}

}
