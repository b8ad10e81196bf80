/*
 * Sorts and partitions raw float ranges, copies blocks of records with memmove, converts angles,
 * spreads bearing reactions into a result array, and reads column and cap dimensions from a pier
 * document through fixed byte offsets. The float routines compare with the built-in `<` operator.
 * PartitionAroundPivot calls MedianOfNine, which calls MedianOfThree, and AdjustHeap ends by
 * calling PushHeap. All pointer arithmetic assumes 32-bit addresses: pointers are stored and
 * reloaded as 4-byte ints. The pier document pointer comes either from the caller or from
 * GetPierDocument; DistributeReactions reads a configuration field from that document.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;
using ATL;
internal partial class Module1
{
    /// <summary>
    /// Declared with no body and marked unmanaged, so the implementation is native code.
    /// GetRCPColLoc uses the returned count as its loop bound.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetColumnCount(RCPLib.CColumnData* p0);
    
    /// <summary>
    /// Native accessor. FillIntegerStructWithData calls it twice for cap type 2, once for offset 0
    /// of the output and once for offset 12.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe float GetCapDimension(RCPLib.CCapData* p0);

    /// <summary>
    /// Native accessor returning the pier document base pointer. DistributeReactions reads its
    /// configuration block at a fixed offset from this address.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe RCPLib.CPierData* GetPierDocument();

    /// <summary>
    /// Bound to the C runtime memmove with the cdecl convention. memmove allows the source and
    /// destination to overlap, which the range copies and the prefix shift in InsertionSort rely
    /// on.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt.dll", EntryPoint="memmove", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memmove(void* p0, void* p1, uint p2);

    /// <summary>
    /// Degrees to radians: the program's native helper, written here so that the angle functions run.
    /// </summary>
    internal static double Deg_Rad(double p0)
    {
        // Example: 180 gives π, and 90 gives about 1.5708.
        return p0 * Math.PI / 180.0;
    }

    /// <summary>
    /// Radians to degrees, the inverse of Deg_Rad.
    /// </summary>
    internal static double Rad_Deg(double p0)
    {
        // Example: π/2 gives 90. GetSkew uses it to express a radian difference in degrees.
        return p0 * 180.0 / Math.PI;
    }

    /// <summary>
    /// Maps a column position to an item index. Callers multiply that index by the 232-byte record
    /// size to address a record in the item array.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetColumnItemIndex(RCPLib.CColumnData* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe float GetCapDimensionAt(RCPLib.CCapData* p0, int p1);

    /// <summary>
    /// Native assignment of one station value to another. The Set…Station helpers pass the address
    /// of a station field embedded in the owning object as the first argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CStation* AssignStation(CStation* p0, CStation* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CountConnections(CSSConnectionList* p0, CONN_TYPES p1);

    /// <summary>
    /// Three-way partition of [_First, _Last) around a median pivot. It grows a band [pivotFirst,
    /// pivotLast) of elements equal to the pivot, with smaller elements to the left of the band and
    /// larger ones to the right. Two scans move outward from the band, and mismatched pairs are
    /// swapped across it. The band bounds are written into result as two 32-bit values. Elements
    /// that are neither less nor greater than the pivot, NaN included, join the band.
    /// </summary>
    internal unsafe static std.jy* PartitionAroundPivot(std.jy* result, float* _First, float* _Last, std.bk* _Pred)
    {
        float* pivotFirst;
        float* pivotLast;
        float* greater;
        float* less;
        float* lessScan;
        float value;
        float pivot;
        // Midpoint by element count. Example: 10 floats starting at 0x1000 span 40 bytes, 40>>2 =
        // 10, and 10/2 = 5 elements, so middle is 0x1000 + 20.
        float* middle = (float*)(((long)_Last - (long)_First >> 2) / 2 * 4 + (long)_First);
        // _Last - 4 is passed so the last real element takes part. After this call the median
        // candidate sits at middle.
        MedianOfNine(_First, middle, (float*)((long)_Last - 4), _Pred);
        // The equal band starts as the single pivot element at middle.
        pivotFirst = middle;
        pivotLast = (float*)((long)middle + 4);
        // Widens the band leftward over neighbours equal to the pivot, stopping at the first
        // strictly smaller or larger value.
        if ((ulong)(long)_First < (ulong)(long)middle)
        {
            do
            {
                float previous = *(float*)((long)pivotFirst - 4);
                pivot = *pivotFirst;
                if (previous < pivot)
                {
                    break;
                }
                if (pivot < previous)
                {
                    break;
                }
                pivotFirst = (float*)((long)pivotFirst - 4);
            }
            while ((ulong)(long)_First < (ulong)(long)pivotFirst);
        }
        // Widens the band rightward in the same way, comparing each element with the pivot value
        // at pivotFirst.
        if ((ulong)(long)pivotLast < (ulong)(long)_Last)
        {
            pivot = *pivotFirst;
            do
            {
                float next = *pivotLast;
                if (next < pivot)
                {
                    break;
                }
                if (pivot < next)
                {
                    break;
                }
                pivotLast = (float*)((long)pivotLast + 4);
            }
            while ((ulong)(long)pivotLast < (ulong)(long)_Last);
        }
        // greater scans rightward from the band's end and less scans leftward from its start. Both
        // advance until each finds an element on the wrong side.
        greater = pivotLast;
        less = pivotFirst;
        while (true)
        {
            float swap;
            if ((ulong)(long)greater < (ulong)(long)_Last)
            {
                // Larger elements are skipped in place. Equal ones are swapped to the band's right
                // end, which grows pivotLast. The scan stops at the first element smaller than the
                // pivot.
                do
                {
                    value = *pivotFirst;
                    float candidate = *greater;
                    if (!(value < candidate))
                    {
                        if (candidate < value)
                        {
                            break;
                        }
                        // If the band already reaches greater, the equal element is in place and
                        // pivotLast only moves forward, with no swap.
                        float* oldPivotLast = pivotLast;
                        float* greaterCopy = greater;
                        pivotLast = (float*)((long)pivotLast + 4);
                        if ((long)oldPivotLast != (long)greaterCopy)
                        {
                            swap = *(float*)((long)pivotLast - 4);
                            *(float*)((long)pivotLast - 4) = candidate;
                            *greater = swap;
                        }
                    }
                    greater = (float*)((long)greater + 4);
                }
                while ((ulong)(long)greater < (ulong)(long)_Last);
            }
            // Mirror scan on the left side. Smaller elements stay, equal ones are pulled into the
            // band by decrementing pivotFirst, and the scan stops at a larger element.
            if ((ulong)(long)_First < (ulong)(long)less)
            {
                lessScan = (float*)((long)less - 4);
                do
                {
                    float candidate = *lessScan;
                    value = *pivotFirst;
                    if (!(candidate < value))
                    {
                        if (value < candidate)
                        {
                            break;
                        }
                        pivotFirst = (float*)((long)pivotFirst - 4);
                        if ((long)pivotFirst != (long)lessScan)
                        {
                            swap = *pivotFirst;
                            *pivotFirst = candidate;
                            *lessScan = swap;
                        }
                    }
                    less = (float*)((long)less - 4);
                    lessScan = (float*)((long)lessScan - 4);
                }
                while ((ulong)(long)_First < (ulong)(long)less);
            }
            // Both scans have stopped. Which side ran out decides whether the band is shifted
            // right, shifted left, or a direct swap is made across it.
            if ((long)less == (long)_First)
            {
                if ((long)greater == (long)_Last)
                {
                    // Both sides are exhausted, so every element is on its correct side. The band
                    // [pivotFirst, pivotLast) is the result returned to the caller.
                    break;
                }
                // Only the right side holds a misplaced smaller element at greater. The first band
                // element rotates to the band's right end, and the smaller element takes its old
                // slot, which shifts the band one place right.
                if ((long)pivotLast != (long)greater)
                {
                    swap = *pivotFirst;
                    *pivotFirst = *pivotLast;
                    *pivotLast = swap;
                }
                // The order matters: pivotLast is advanced before the second swap, so the band
                // keeps its length while moving right by one.
                pivotLast = (float*)((long)pivotLast + 4);
                float* greaterCopy = greater;
                float* pivotCopy = pivotFirst;
                pivotFirst = (float*)((long)pivotFirst + 4);
                greater = (float*)((long)greater + 4);
                swap = *pivotCopy;
                *pivotCopy = *greaterCopy;
                *greaterCopy = swap;
            }
            else if ((long)greater == (long)_Last)
            {
                // Only the left side holds a larger element at less-1. The band shifts one place
                // left, and that element ends up just past the band's new right end.
                less = (float*)((long)less - 4);
                pivotFirst = (float*)((long)pivotFirst - 4);
                if ((long)less != (long)pivotFirst)
                {
                    swap = *less;
                    *less = *pivotFirst;
                    *pivotFirst = swap;
                }
                pivotLast = (float*)((long)pivotLast - 4);
                swap = *pivotFirst;
                *pivotFirst = *pivotLast;
                *pivotLast = swap;
            }
            else
            {
                // Both scans found a misplaced element: the larger one at less-1 and the smaller
                // one at greater. Swapping them puts both on their correct sides.
                less = (float*)((long)less - 4);
                swap = *greater;
                *greater = *less;
                *less = swap;
                greater = (float*)((long)greater + 4);
            }
        }
        *(int*)result = (int)(long)pivotFirst;
        *(int*)((long)result + 4) = (int)(long)pivotLast;
        return result;
    }

    /// <summary>
    /// Sorts [_First, _Last) ascending in place. Each new value either goes to the front through a
    /// block shift, or is moved back one slot at a time. An empty or single-element range is left
    /// unchanged.
    /// </summary>
    internal unsafe static void InsertionSort(float* _First, float* _Last, std.bk* _Pred)
    {
        if ((long)_First != (long)_Last)
        {
            float* current = (float*)((long)_First + 4);
            if ((long)current != (long)_Last)
            {
                do
                {
                    float* hole = current;
                    float value = *current;
                    // A value smaller than the first element moves the whole sorted prefix up by
                    // one float. Example: [3,5,1] with current at 1 shifts 8 bytes to give
                    // [3,3,5], then writes 1 to give [1,3,5].
                    if (value < *_First)
                    {
                        uint byteCount = (uint)((long)current - (long)_First);
                        // The destination is current - byteCount + 4, which is _First + 4. The
                        // regions overlap, so memmove is required.
                        memmove((float*)((long)current - (int)byteCount + 4), _First, byteCount);
                        *_First = value;
                    }
                    else
                    {
                        float* previous = current;
                        float previousValue;
                        // No lower-bound check is needed here. The branch above ensures *_First is
                        // not greater than value, so the backward walk always stops at or after
                        // _First.
                        while (true)
                        {
                            previous = (float*)((long)previous - 4);
                            previousValue = *previous;
                            if (!(value < previousValue))
                            {
                                break;
                            }
                            *hole = previousValue;
                            hole = previous;
                        }
                        *hole = value;
                    }
                    current = (float*)((long)current + 4);
                }
                while ((long)current != (long)_Last);
            }
        }
    }

    /// <summary>
    /// Copies [_First, _Last) to _Dest with memmove, so overlapping ranges are allowed. Returns
    /// _Dest advanced by the same byte count, which is one past the last copied entry, so calls can
    /// be chained.
    /// </summary>
    internal unsafe static tag_ST_COLUMN_TIE** CopyColumnTies(tag_ST_COLUMN_TIE** _First, tag_ST_COLUMN_TIE** _Last, tag_ST_COLUMN_TIE** _Dest)
    {
        uint byteCount = (uint)((long)_Last - (long)_First);
        memmove(_Dest, _First, byteCount);
        return (tag_ST_COLUMN_TIE**)((int)byteCount + (long)_Dest);
    }

    /// <summary>
    /// Same overlap-tolerant copy of a pointer range, returning the destination end.
    /// </summary>
    internal unsafe static tag_ST_COLUMN_BAR** CopyColumnBars(tag_ST_COLUMN_BAR** _First, tag_ST_COLUMN_BAR** _Last, tag_ST_COLUMN_BAR** _Dest)
    {
        uint byteCount = (uint)((long)_Last - (long)_First);
        memmove(_Dest, _First, byteCount);
        return (tag_ST_COLUMN_BAR**)((int)byteCount + (long)_Dest);
    }

    /// <summary>
    /// Same byte-wise copy for cap records. The element size is implied by the pointer difference,
    /// so the copy works for any record size.
    /// </summary>
    internal unsafe static ST_CAP_ITEM* CopyCapItems(ST_CAP_ITEM* _First, ST_CAP_ITEM* _Last, ST_CAP_ITEM* _Dest)
    {
        uint byteCount = (uint)((long)_Last - (long)_First);
        memmove(_Dest, _First, byteCount);
        return (ST_CAP_ITEM*)((int)byteCount + (long)_Dest);
    }

    /// <summary>
    /// Same memmove range copy for element records, returning the end of the written block.
    /// </summary>
    internal unsafe static ELEM* CopyElements(ELEM* _First, ELEM* _Last, ELEM* _Dest)
    {
        uint byteCount = (uint)((long)_Last - (long)_First);
        memmove(_Dest, _First, byteCount);
        return (ELEM*)((int)byteCount + (long)_Dest);
    }

    /// <summary>
    /// Same memmove range copy for column records.
    /// </summary>
    internal unsafe static COLUMN* CopyColumns(COLUMN* _First, COLUMN* _Last, COLUMN* _Dest)
    {
        uint byteCount = (uint)((long)_Last - (long)_First);
        memmove(_Dest, _First, byteCount);
        return (COLUMN*)((int)byteCount + (long)_Dest);
    }

    /// <summary>
    /// Same memmove range copy for pile records.
    /// </summary>
    internal unsafe static PILE* CopyPiles(PILE* _First, PILE* _Last, PILE* _Dest)
    {
        uint byteCount = (uint)((long)_Last - (long)_First);
        memmove(_Dest, _First, byteCount);
        return (PILE*)((int)byteCount + (long)_Dest);
    }

    /// <summary>
    /// Same memmove range copy for doubles. Example: three doubles are 24 bytes, so the result is
    /// _Dest + 24 bytes.
    /// </summary>
    internal unsafe static double* CopyDoubles(double* _First, double* _Last, double* _Dest)
    {
        uint byteCount = (uint)((long)_Last - (long)_First);
        memmove(_Dest, _First, byteCount);
        return (double*)((int)byteCount + (long)_Dest);
    }

    /// <summary>
    /// _Last is the final element itself, not one past it. count is therefore one less than the
    /// number of elements.
    /// </summary>
    internal unsafe static void MedianOfNine(float* _First, float* _Mid, float* _Last, std.bk* _Pred)
    {
        uint step;
        float* lastMid;
        float* firstMid;
        int count = (int)((long)_Last - (long)_First >> 2);
        // Large ranges use the median of three medians, taken from the start, middle and end
        // regions. Example: 100 elements give count 99 and step 12. The sample triples are
        // (0,12,24), (mid-12, mid, mid+12) and (last-24, last-12, last). Their medians are then
        // combined into _Mid.
        if (40L < count)
        {
            step = (uint)((count + 1) / 8);
            firstMid = (float*)((long)_First + (int)(step * 4));
            MedianOfThree(_First, firstMid, (float*)((int)(step * 8) + (long)_First), _Pred);
            MedianOfThree((float*)((long)_Mid - (int)(step * 4)), _Mid, (float*)((int)(step * 4) + (long)_Mid), _Pred);
            lastMid = (float*)((long)_Last - (int)(step * 4));
            MedianOfThree((float*)((long)_Last - (int)(step * 8)), lastMid, _Last, _Pred);
            MedianOfThree(firstMid, _Mid, lastMid, _Pred);
        }
        else
        {
            // With 41 or fewer elements, one median of three is enough.
            MedianOfThree(_First, _Mid, _Last, _Pred);
        }
    }

    /// <summary>
    /// Sifts a hole at _Hole down to a leaf of a max-heap of _Bottom floats, always moving the
    /// larger child up. It then places *_Val by sifting it back up toward top through PushHeap.
    /// </summary>
    internal unsafe static void AdjustHeap(float* _First, int _Hole, int _Bottom, float* _Val, std.bk* _Pred)
    {
        int child;
        int lastParent;
        int top = _Hole;
        child = _Hole;
        // lastParent is (_Bottom-1)/2. The loop only visits holes below it, whose right child
        // 2*hole+2 is inside the heap.
        lastParent = (_Bottom - 1) / 2;
        if (_Hole < lastParent)
        {
            do
            {
                child = child * 2 + 2;
                // Takes the right child unless it is smaller than the left child. Equal children
                // favour the right.
                if (*(float*)(child * 4 + (long)_First) < *(float*)(child * 4 + (long)_First - 4))
                {
                    child = child - 1;
                }
                *(float*)(_Hole * 4 + (long)_First) = *(float*)(child * 4 + (long)_First);
                _Hole = child;
            }
            while (child < lastParent);
        }
        // With an even count, the last parent has only a left child. Example: _Bottom = 6 gives
        // lastParent 2, whose only child is index 5, which is moved up into the hole.
        if (child == lastParent && _Bottom % 2 == 0)
        {
            *(float*)(_Hole * 4 + (long)_First) = *(float*)(_Bottom * 4 + (long)_First - 4);
            _Hole = _Bottom - 1;
        }
        PushHeap(_First, _Hole, top, _Val, _Pred);
    }

    /// <summary>
    /// Orders the three values ascending in place with at most three swaps. Example: 3,1,2 becomes
    /// 1,3,2, then 1,2,3, and the final check of first against mid leaves it unchanged.
    /// </summary>
    internal unsafe static void MedianOfThree(float* _First, float* _Mid, float* _Last, std.bk* _Pred)
    {
        float first;
        float swapValue;
        float last;
        float mid = *_Mid;
        float* firstPtr = _First;
        first = *firstPtr;
        if (mid < first)
        {
            float temp = mid;
            *_Mid = first;
            *firstPtr = temp;
        }
        // After the first step first ≤ mid. If last is smaller than mid, the two swap, and the new
        // mid must be checked against first again.
        last = *_Last;
        if (last < *_Mid)
        {
            swapValue = last;
            *_Last = *_Mid;
            *_Mid = swapValue;
            firstPtr = _First;
            first = *firstPtr;
            if (swapValue < first)
            {
                *_Mid = first;
                *firstPtr = swapValue;
            }
        }
    }

    /// <summary>
    /// Sift-up. Parents smaller than *_Val are moved down into the hole until a parent is not
    /// smaller or the hole reaches _Top. *_Val is then written into the final hole.
    /// </summary>
    internal unsafe static void PushHeap(float* _First, int _Hole, int _Top, float* _Val, std.bk* _Pred)
    {
        // Integer division gives the parent index. Example: holes 5 and 6 both have parent 2.
        int parent = (_Hole - 1) / 2;
        if (_Top < _Hole)
        {
            do
            {
                float* parentPtr = (float*)((long)_First + parent * 4);
                float parentValue = *parentPtr;
                if (!(parentValue < *_Val))
                {
                    break;
                }
                *(float*)(_Hole * 4 + (long)_First) = parentValue;
                _Hole = parent;
                parent = (parent - 1) / 2;
            }
            while (_Top < _Hole);
        }
        *(float*)(_Hole * 4 + (long)_First) = *_Val;
    }

    /// <summary>
    /// Copies three 32-bit words from _Right to target, then zeroes _Right. The storage those words
    /// refer to ends up referenced only by target.
    /// </summary>
    internal unsafe static std.ih* MoveVector(std.ih* target, std.ih* _Right)
    {
        *(int*)target = *(int*)_Right;
        *(int*)((long)target + 4) = *(int*)((long)_Right + 4);
        *(int*)((long)target + 8) = *(int*)((long)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((long)_Right + 4) = 0;
        *(int*)((long)_Right + 8) = 0;
        return target;
    }

    internal unsafe static void SetConnItemStation(CSSConnItem* item, CStation* station)
    {
        // The station field lies 368 bytes into the connection item. AssignStation writes the
        // given station into it.
        AssignStation((CStation*)((long)item + 368), station);
    }

    internal unsafe static int CountBridgeConnections(CBridge* bridge, CONN_TYPES connType)
    {
        // Counts connections of the given type in the connection list held 8040 bytes into the
        // bridge object.
        return CountConnections((CSSConnectionList*)((long)bridge + 8040), connType);
    }

    internal unsafe static void SetSuperstructureStartStation(CSuperstructure* superstructure, CStation* sta)
    {
        // Start and end stations sit 40 bytes apart (2464 and 2504) in the superstructure object.
        // Each is set through AssignStation.
        AssignStation((CStation*)((long)superstructure + 2464), sta);
    }

    internal unsafe static void SetSuperstructureEndStation(CSuperstructure* superstructure, CStation* sta)
    {
        AssignStation((CStation*)((long)superstructure + 2504), sta);
    }

    /// <summary>
    /// Fills R, which must hold at least 11 floats, from the reaction totals according to a short
    /// read from the pier configuration. If R or truck is null, nothing is written, not even the
    /// clearing. GetPierDocument is still called in that case.
    /// </summary>
    internal static unsafe void DistributeReactions(float* R, int currentBearingLine, ST_TRUCKLIB_ITEM_TO_MANAGED* truck, float totalMaxTruckLoadReaction, float totalMaxLaneLoadReaction, int generateReverseTrucks, float reactDistribTruckCaseA1, float reactDistribTruckCaseA2, float reactDistribLaneCaseA1, float reactDistribLaneCaseA2, float reactDistribTruckCaseB1, float reactDistribTruckCaseB2, float reactDistribLaneCaseB1, float reactDistribLaneCaseB2)
    {
        int index;
        short configType;
        tag_ST_STR_CONFIG* config = (tag_ST_STR_CONFIG*)((long)GetPierDocument() + 2956);
        if (R != null && truck != null)
        {
            // Clears R[0] to R[10] first, so slots the chosen configuration does not set read as
            // zero. An unknown configuration leaves all eleven slots at zero.
            index = 0;
            do
            {
                *(float*)(index * 4 + (long)R) = 0f;
                index++;
            }
            while (index <= 10);
            configType = *(short*)((long)config + 12);
            // Type 1: R[0] is the combined truck and lane reaction, R[1] the truck part and R[3]
            // the lane part. Example: truck 100 and lane 40 give R[0] = 140.
            if (configType == 1)
            {
                *R = (float)((double)totalMaxTruckLoadReaction + (double)totalMaxLaneLoadReaction);
                *(float*)((long)R + 4) = totalMaxTruckLoadReaction;
                *(float*)((long)R + 12) = totalMaxLaneLoadReaction;
                return;
            }
            else
            {
                // Type 2 writes the markers -2 and -1 into R[9] and R[10]. It sets R[0] to the
                // sum, then R[1] to R[8] to each total times its case factor. Example: truck 100
                // with A1 0.6 gives R[1] = 60. Sums and products are taken in double and narrowed
                // to float.
                if (configType != 2)
                {
                    return;
                }
                *(float*)((long)R + 36) = -2f;
                *(float*)((long)R + 40) = -1f;
                *R = (float)((double)totalMaxTruckLoadReaction + (double)totalMaxLaneLoadReaction);
                *(float*)((long)R + 4) = (float)((double)totalMaxTruckLoadReaction * (double)reactDistribTruckCaseA1);
                *(float*)((long)R + 12) = (float)((double)totalMaxLaneLoadReaction * (double)reactDistribLaneCaseA1);
                *(float*)((long)R + 8) = (float)((double)totalMaxTruckLoadReaction * (double)reactDistribTruckCaseA2);
                *(float*)((long)R + 16) = (float)((double)totalMaxLaneLoadReaction * (double)reactDistribLaneCaseA2);
                *(float*)((long)R + 20) = (float)((double)totalMaxTruckLoadReaction * (double)reactDistribTruckCaseB1);
                *(float*)((long)R + 28) = (float)((double)totalMaxLaneLoadReaction * (double)reactDistribLaneCaseB1);
                *(float*)((long)R + 24) = (float)((double)totalMaxTruckLoadReaction * (double)reactDistribTruckCaseB2);
                *(float*)((long)R + 32) = (float)((double)totalMaxLaneLoadReaction * (double)reactDistribLaneCaseB2);
                return;
            }
        }
        return;
    }

    /// <summary>
    /// Sets the second word equal to the first. The vector then reads as empty while its allocated
    /// block stays in place.
    /// </summary>
    internal unsafe static void ClearVector(std.lj* vector)
    {
        *(int*)((long)vector + 4) = *(int*)vector;
    }

    internal unsafe static void DestroyVector(std.lj* vector)
    {
        // Frees the storage through TidyVector and resets the vector to all-zero words.
        TidyVector(vector);
    }

    internal unsafe static void FreeNode(std.ln* node)
    {
        // Frees one 32-byte block whose address is held in the node's first word.
        DeallocateArray((void*)*(int*)node, 1u, 32u);
    }

    internal unsafe static void TidyVector(std.lj* vector)
    {
        uint first = (uint)(*(int*)vector);
        // A zero first word means nothing is allocated, and the call does nothing. Because of the
        // zeroing below, a second call is harmless.
        if (first != 0L)
        {
            // Capacity in 328-byte elements is (third word - first word) / 328. Example: a
            // 984-byte span frees 3 elements.
            DeallocateArray((void*)first, (uint)((*(int*)((long)vector + 8) - (long)(int)first) / 328), 328u);
            *(int*)vector = 0;
            *(int*)((long)vector + 4) = 0;
            *(int*)((long)vector + 8) = 0;
            return;
        }
        return;
    }

    /// <summary>
    /// memmove range copy of axle positions, returning the destination end.
    /// </summary>
    internal unsafe static ST_AXLE_POSITION* CopyAxlePositions(ST_AXLE_POSITION* _First, ST_AXLE_POSITION* _Last, ST_AXLE_POSITION* _Dest)
    {
        uint byteCount = (uint)((long)_Last - (long)_First);
        memmove(_Dest, _First, byteCount);
        return (ST_AXLE_POSITION*)((int)byteCount + (long)_Dest);
    }

    /// <summary>
    /// memmove range copy of vector items, returning the destination end.
    /// </summary>
    internal unsafe static std.lm* CopyVectorItems(std.lm* _First, std.lm* _Last, std.lm* _Dest)
    {
        uint byteCount = (uint)((long)_Last - (long)_First);
        memmove(_Dest, _First, byteCount);
        return (std.lm*)((int)byteCount + (long)_Dest);
    }

    /// <summary>
    /// Quadrant 1 to 4 of an angle in (0, 2π]. Each upper boundary belongs to the lower quadrant:
    /// π/2 gives 1 and π gives 2. Zero, negative angles and angles above 2π give 0.
    /// </summary>
    internal static int GetQuarter(double radians)
    {
        int quarter;
        quarter = 0;
        if (radians > 0 && radians <= 1.5707963267948966)
        {
            quarter = 1;
        }
        else if (radians > 1.5707963267948966 && radians <= 3.141592653589793)
        {
            quarter = 2;
        }
        else if (radians > 3.141592653589793 && radians <= 4.71238898038469)
        {
            quarter = 3;
        }
        else if (radians > 4.71238898038469 && radians <= 6.283185307179586)
        {
            quarter = 4;
        }
        return quarter;
    }

    /// <summary>
    /// Folds the difference between two radian angles, taken in degrees, into about [-90, 90]. Each
    /// bound is widened by roughly 1e-5 of its size plus 1e-5, so values just past 90 still count
    /// as inside. Example: 120 gives -60 and -100 gives 80. A difference at or beyond about ±270
    /// gives 0.
    /// </summary>
    internal static double GetSkew(double angleBearing, double angleNomalAlignement)
    {
        double angle;
        double result;
        double skew;
        skew = 0;
        angle = Rad_Deg(angleBearing - angleNomalAlignement);
        double limit = Math.Abs(90.0);
        // The float cast of limit only affects this first bound. The other bounds use the double
        // values directly.
        if (angle <= (double)((float)limit) * 9.999999747378752e-06 + 9.999999747378752e-06 + 90.0 && angle >= -90 - (Math.Abs(-90d) * 9.999999747378752e-06 + 9.999999747378752e-06))
        {
            skew = angle;
        }
        else if (angle > Math.Abs(-270d) * 9.999999747378752e-06 + 9.999999747378752e-06 - 270 && angle < -90 - (Math.Abs(-90d) * 9.999999747378752e-06 + 9.999999747378752e-06))
        {
            skew = angle + 180;
        }
        else if (angle > limit * 9.999999747378752e-06 + 9.999999747378752e-06 + 90 && angle < 270 - (Math.Abs(270d) * 9.999999747378752e-06 + 9.999999747378752e-06))
        {
            skew = angle - 180;
        }
        result = skew;
        return result;
    }

    /// <summary>
    /// Turns a quadrant and an angle in degrees into a radian bearing. Quadrants 1 and 3 subtract
    /// the angle from 90 or 270, and quadrants 2 and 4 add it. Example: quadrant 1 with 30 gives
    /// 60°, about 1.047 radians. Any other quadrant gives 0.
    /// </summary>
    internal static double GetBearing(int quarter, double degrees)
    {
        double angle;
        double result;
        angle = 0;
        if (quarter == 1)
        {
            angle = 90d - degrees;
        }
        else if (quarter == 2)
        {
            angle = degrees + 90d;
        }
        else if (quarter == 3)
        {
            angle = 270d - degrees;
        }
        else if (quarter == 4)
        {
            angle = degrees + 270d;
        }
        result = Deg_Rad(angle);
        return result;
    }

    internal static float Interpolate1(float x, float x1, float x2, float l1, float l2)
    {
        // Linear interpolation computed in double. Example: x = 5 between (0, 2) and (10, 4) gives
        // 3. Equal x1 and x2 divide by zero in double, which gives infinity or NaN rather than an
        // exception.
        return (float)((x - (double)x1) * ((double)l2 - (double)l1) / (x2 - (double)x1) + l1);
    }

    internal unsafe static void GetRCPColLoc(RCPLib.CPierData* pDoc, std.FloatVector* colLocVect)
    {
        int index;
        ST_COL_ITEM* item;
        uint itemsBase;
        int count;
        RCPLib.CColumnData* columns;
        // The column data block sits 21376 bytes into the pier document. Its item-array pointer is
        // 8 bytes further in.
        columns = (RCPLib.CColumnData*)((long)pDoc + 21376);
        count = GetColumnCount(columns);
        index = 0;
        if (0 < count)
        {
            int itemIndex;
            RCPLib.CColumnData* itemsField = (RCPLib.CColumnData*)((long)columns + 8);
            do
            {
                // Each column position maps to an item index. Items are 232-byte records, so index
                // 2 is 464 bytes past the array start.
                itemIndex = GetColumnItemIndex(columns, index);
                itemsBase = (uint)(*(int*)itemsField);
                if (itemsBase != 0L)
                {
                    item = (ST_COL_ITEM*)(itemIndex * 232 + (int)itemsBase);
                }
                else
                {
                    item = null;
                }
                // Appends the float at offset 8 of each item record, giving one entry per column
                // in column order.
                PushBack(colLocVect, (float*)((long)item + 8));
                index++;
            }
            while (index < count);
        }
    }

    internal unsafe static RCPierDAL* InitPierDAL(RCPierDAL* dal)
    {
        return dal;
    }

    internal unsafe static void DestroyPierDAL(RCPierDAL* dal)
    {
    }

    /// <summary>
    /// Stores the document pointer as a 32-bit value in the DAL's first word and returns the same
    /// DAL pointer.
    /// </summary>
    internal unsafe static RCPierDAL* InitPierDAL(RCPierDAL* dal, RCPLib.CPierData* pDoc)
    {
        *(int*)dal = (int)(long)pDoc;
        return dal;
    }

    internal unsafe static int ConnectPierDAL(RCPierDAL* dal, ATL.CStringT* connection, int* syncType, bool* connected)
    {
        // Returns 0 and leaves the connection flags and sync type untouched.
        return 0;
    }

    internal unsafe static int CommitPierDAL(RCPierDAL* dal)
    {
        return 0;
    }

    /// <summary>
    /// Adds SpacingToNext for the items at positions 1 to count-1, leaving out position 0. A null
    /// bent, or fewer than two items, gives 0. Example: three items with spacings a, b and c give b
    /// + c.
    /// </summary>
    internal static double GetStrutLength(JalnoVio.DAL.IBent pObjModelBent)
    {
        int index;
        double length;
        length = 0;
        if (pObjModelBent == null)
        {
            return 0;
        }
        int count;
        JalnoVio.DAL.IColumnItemList items = pObjModelBent.ColumnItemList();
        count = items.NumberOfColumnItems();
        index = 1;
        if (1 < count)
        {
            do
            {
                length = items.GetByPos(index).SpacingToNext() + length;
                index++;
            }
            while (index < count);
        }
        return length;
    }

    internal unsafe static void DisposePierDAL(RCPierDAL* dal)
    {
        jeb(dal);
    }

    internal unsafe static void FillIntegerStructWithData(RCPLib.CPierData* m_pDoc, ST_CAP_INTEGRAL* ptr)
    {
        // The cap data lies 3008 bytes into the document, with its values starting 4 bytes in. The
        // cap type is the short 6 bytes into the configuration block at 2956.
        RCPLib.CCapData* cap = (RCPLib.CCapData*)((long)m_pDoc + 3008);
        short capType = *(short*)((long)m_pDoc + 2956 + 6);
        // Type 4 copies the sixteen floats at offsets 0 to 60 one to one.
        if (capType == 4)
        {
            *(float*)((long)ptr + 60) = *(float*)((long)cap + 4 + 60);
            *(float*)((long)ptr + 4) = *(float*)((long)cap + 4 + 4);
            *(float*)((long)ptr + 52) = *(float*)((long)cap + 4 + 52);
            *(float*)((long)ptr + 56) = *(float*)((long)cap + 4 + 56);
            *(float*)((long)ptr + 48) = *(float*)((long)cap + 4 + 48);
            *(float*)((long)ptr + 8) = *(float*)((long)cap + 4 + 8);
            *(float*)(long)ptr = *(float*)((long)cap + 4);
            *(float*)((long)ptr + 12) = *(float*)((long)cap + 4 + 12);
            *(float*)((long)ptr + 16) = *(float*)((long)cap + 4 + 16);
            *(float*)((long)ptr + 20) = *(float*)((long)cap + 4 + 20);
            *(float*)((long)ptr + 24) = *(float*)((long)cap + 4 + 24);
            *(float*)((long)ptr + 28) = *(float*)((long)cap + 4 + 28);
            *(float*)((long)ptr + 32) = *(float*)((long)cap + 4 + 32);
            *(float*)((long)ptr + 36) = *(float*)((long)cap + 4 + 36);
            *(float*)((long)ptr + 40) = *(float*)((long)cap + 4 + 40);
            *(float*)((long)ptr + 44) = *(float*)((long)cap + 4 + 44);
            return;
        }
        // Type 0 fills offsets 0 and 12 from the same source value and writes integer 0 to offsets
        // 16 to 44. Those bits read as float +0.0.
        if (capType == 0)
        {
            *(float*)((long)ptr + 60) = *(float*)((long)cap + 4 + 16);
            *(float*)((long)ptr + 4) = *(float*)((long)cap + 4 + 24);
            *(float*)((long)ptr + 52) = *(float*)((long)cap + 4 + 8);
            *(float*)((long)ptr + 56) = *(float*)((long)cap + 4 + 12);
            *(float*)((long)ptr + 48) = *(float*)((long)cap + 4 + 4);
            *(float*)((long)ptr + 8) = *(float*)((long)cap + 4 + 20);
            *(float*)(long)ptr = *(float*)((long)cap + 4);
            *(float*)((long)ptr + 12) = *(float*)((long)cap + 4);
            *(int*)((long)ptr + 20) = 0;
            *(int*)((long)ptr + 16) = 0;
            *(int*)((long)ptr + 28) = 0;
            *(int*)((long)ptr + 24) = 0;
            *(int*)((long)ptr + 44) = 0;
            *(int*)((long)ptr + 40) = 0;
            *(int*)((long)ptr + 36) = 0;
            *(int*)((long)ptr + 32) = 0;
            return;
        }
        // Type 1 sets offsets 16 and 20 to half of (first value minus value 32). Example: 10 and 6
        // give 2 for both. Offsets 32 to 44 are zeroed.
        if (capType == 1)
        {
            *(float*)((long)ptr + 60) = *(float*)((long)cap + 4 + 16);
            *(float*)((long)ptr + 4) = *(float*)((long)cap + 4 + 28);
            *(float*)((long)ptr + 52) = *(float*)((long)cap + 4 + 8);
            *(float*)((long)ptr + 56) = *(float*)((long)cap + 4 + 12);
            *(float*)((long)ptr + 48) = *(float*)((long)cap + 4 + 4);
            *(float*)((long)ptr + 8) = *(float*)((long)cap + 4 + 20);
            *(float*)(long)ptr = *(float*)((long)cap + 4);
            *(float*)((long)ptr + 12) = *(float*)((long)cap + 4 + 32);
            float overhang = (float)(((double)(*(float*)((long)cap + 4)) - (double)(*(float*)((long)cap + 4 + 32))) * 0.5);
            *(float*)((long)ptr + 20) = overhang;
            *(float*)((long)ptr + 16) = overhang;
            *(float*)((long)ptr + 24) = *(float*)((long)cap + 4 + 24);
            *(float*)((long)ptr + 28) = *(float*)((long)cap + 4 + 28);
            *(int*)((long)ptr + 44) = 0;
            *(int*)((long)ptr + 40) = 0;
            *(int*)((long)ptr + 36) = 0;
            *(int*)((long)ptr + 32) = 0;
            return;
        }
        // Type 2 takes offset 4 from GetCapDimensionAt(cap, 0) and offsets 0 and 12 from
        // GetCapDimension. The remaining offsets come from cap fields or are zeroed. Any other cap
        // type leaves ptr unchanged.
        if (capType == 2)
        {
            *(float*)((long)ptr + 60) = *(float*)((long)cap + 4 + 12);
            *(float*)((long)ptr + 4) = GetCapDimensionAt(cap, 0);
            *(float*)((long)ptr + 52) = *(float*)((long)cap + 4 + 8);
            *(float*)((long)ptr + 56) = *(float*)((long)cap + 4 + 16);
            *(float*)((long)ptr + 48) = *(float*)((long)cap + 4 + 4);
            *(float*)((long)ptr + 8) = *(float*)((long)cap + 4);
            *(float*)(long)ptr = GetCapDimension(cap);
            *(float*)((long)ptr + 12) = GetCapDimension(cap);
            *(int*)((long)ptr + 20) = 0;
            *(int*)((long)ptr + 16) = 0;
            *(int*)((long)ptr + 28) = 0;
            *(int*)((long)ptr + 24) = 0;
            *(int*)((long)ptr + 44) = 0;
            *(int*)((long)ptr + 40) = 0;
            *(int*)((long)ptr + 36) = 0;
            *(int*)((long)ptr + 32) = 0;
        }
        return;
    }

    internal unsafe static void GetColumnMimDim(RCPLib.CPierData* pDoc, int colIndex, float* bw, float* hw, int* secNum, float start, float end, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool shaftFlag)
    {
        ST_COL_ITEM* item;
        float height = default(float);
        ST_COL_ITEM* column;
        double elevation;
        float width = default(float);
        float sectionWidth;
        float sectionHeight;
        int offset;
        int index;
        float baseElevation;
        uint itemsBase;
        int columnType;
        int found;
        uint columnsBase;
        float absStart;
        float absEnd;
        float absWidth;
        float absHeight;
        ST_COL_ITEM* columnIdField;
        RCPLib.CColumnData* itemsField;
        // Finds the selected column's 232-byte record. Its float at offset 8 is later used to pick
        // out the items that belong to it.
        int itemIndex = GetColumnItemIndex((RCPLib.CColumnData*)((long)pDoc + 21376), colIndex);
        columnsBase = (uint)(*(int*)((long)pDoc + 21376 + 8));
        if (columnsBase != 0L)
        {
            column = (ST_COL_ITEM*)(itemIndex * 232 + (int)columnsBase);
        }
        else
        {
            column = null;
        }
        found = 0;
        *secNum = 0;
        // With shaftFlag set, width and height come from offsets 52 and 56 and secNum stays 0.
        // Without it, the column type int at the start of the column block chooses the source.
        if (!shaftFlag)
        {
            columnType = *(int*)((long)pDoc + 21376);
            // Type 0 is square, so both dimensions are the float at offset 20. Type 1 reads width
            // and height from 20 and 24. Neither type changes secNum from 0.
            if (columnType == 0)
            {
                height = *(float*)((long)column + 20);
                width = height;
            }
            else if (columnType == 1)
            {
                width = *(float*)((long)column + 20);
                height = *(float*)((long)column + 24);
            }
            else
            {
                baseElevation = 0f;
                index = 0;
                // Scans every item, with the count at 21380, and keeps only those whose offset-8
                // float exactly equals the selected column's.
                if (0 < *(int*)((long)pDoc + 21380))
                {
                    itemsField = (RCPLib.CColumnData*)((long)pDoc + 21376 + 8);
                    columnIdField = (ST_COL_ITEM*)((long)column + 8);
                    offset = 0;
                    do
                    {
                        itemsBase = (uint)(*(int*)itemsField);
                        if (itemsBase != 0L)
                        {
                            item = (ST_COL_ITEM*)(offset + (int)itemsBase);
                        }
                        else
                        {
                            item = null;
                        }
                        if (*(float*)columnIdField == *(float*)((long)item + 8))
                        {
                            // An item's elevation is its offset-28 value added to the previous
                            // matching item's elevation, so elevations accumulate along the
                            // column. Example: values 10 and 5 give 10 and 15.
                            elevation = (double)(*(float*)((long)item + 28)) + (double)baseElevation;
                            // Items strictly between start and end are counted. With start 0 and
                            // end 12 in the example above, one item counts, and secNum ends as 1 +
                            // 2 = 3.
                            if (elevation > start && elevation < end)
                            {
                                (*secNum)++;
                            }
                            absStart = (float)Math.Abs((double)start);
                            elevation = (double)(*(float*)((long)item + 28)) + (double)baseElevation;
                            // The dimension range is inclusive and widened by about 1e-5 of each
                            // bound plus 1e-5, so items at start or end still qualify.
                            if (elevation >= start - (absStart * 9.999999747378752e-06 + 9.999999747378752e-06))
                            {
                                absEnd = (float)Math.Abs((double)end);
                                if (elevation <= absEnd * 9.999999747378752e-06 + 9.999999747378752e-06 + end)
                                {
                                    if (found == 0)
                                    {
                                        // The first qualifying item sets width and height to its
                                        // offset-20 and offset-24 values minus twice offsets 72
                                        // and 76. Example: 30 with 2 gives 26.
                                        width = (float)(*(float*)((long)item + 20) - *(float*)((long)item + 72) * 2d);
                                        height = (float)(*(float*)((long)item + 24) - *(float*)((long)item + 76) * 2d);
                                        found = 1;
                                    }
                                    else
                                    {
                                        sectionWidth = *(float*)((long)item + 20);
                                        absWidth = (float)Math.Abs((double)sectionWidth);
                                        // A later item replaces width only when the current width
                                        // exceeds that item's raw offset-20 value plus tolerance.
                                        // Height follows the same rule with offsets 24 and 76.
                                        if (width > absWidth * 9.999999747378752e-06 + 9.999999747378752e-06 + sectionWidth)
                                        {
                                            width = (float)(sectionWidth - *(float*)((long)item + 72) * 2d);
                                        }
                                        sectionHeight = *(float*)((long)item + 24);
                                        absHeight = (float)Math.Abs((double)sectionHeight);
                                        if (height > absHeight * 9.999999747378752e-06 + 9.999999747378752e-06 + sectionHeight)
                                        {
                                            height = (float)(sectionHeight - *(float*)((long)item + 76) * 2d);
                                        }
                                    }
                                }
                            }
                            // The running base is updated only for matching items, whether or not
                            // they fell inside the range.
                            baseElevation = (float)elevation;
                        }
                        index++;
                        offset = offset + 232;
                    }
                    while (index < *(int*)((long)pDoc + 21380));
                }
                *secNum = *secNum + 2;
            }
        }
        else
        {
            // Shaft dimensions skip the item scan, and both outputs are taken directly from the
            // column record.
            width = *(float*)((long)column + 52);
            height = *(float*)((long)column + 56);
        }
        *bw = width;
        *hw = height;
    }
}
