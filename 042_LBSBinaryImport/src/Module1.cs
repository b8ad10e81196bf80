/*
 * Helper routines that connect a shared CtrlSysData block to an engine-side pier document. The
 * routines cover unmanaged allocation with 32-byte alignment for large arrays, GCHandle slots that
 * keep managed data objects reachable from native structs, raw vectors with 4-byte elements, and
 * typed reads at fixed offsets of pier and column records. CtrlSysData holds three handle slots:
 * CtrlSysToRcp at offset 0, RcpToCtrlSys at 4 and RcpExportToCtrlSys at 8. PrepareEngineData runs
 * the setup stages and reports the first failure into the RcpToCtrlSys slot. Each vector keeps its
 * start, end and capacity-end pointers in three consecutive 32-bit words, and its buffer goes back
 * through DeallocateArray with the capacity count so the alignment choice made at allocation is
 * undone.
 */
using JalnoVio.CtrlSysData;
using JalnoVio.CtrlSysToRcp;
using JalnoVio.RcpCapMultiLayerReinf;
using JalnoVio.RcpExportToCtrlSys;
using JalnoVio.RcpToCtrlSys;
using RCPLib;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Serves as both a relative and an absolute allowance: a value counts as within bound b when
	/// it lies no more than |b|*tol + tol past b. The stored double is roughly 1e-5.
	/// </summary>
	private const double DimensionTolerance = 9.999999747378752E-06;

	internal static unsafe void delete(void* A_0, void* A_1)
	{
	}

	internal static unsafe void ConstructObject(CObject* i)
	{
	}

	internal static unsafe void FreeMemory(void* p)
	{
		delete(p);
	}

	internal static unsafe void* AllocateMemory(uint nSize)
	{
		return @new(nSize);
	}

	internal static unsafe void RegisterCleanup()
	{
		_atexit_m((delegate*<void>)(&idc));
	}

	/// <summary>
	/// Returns null for a zero count. When alignment is requested and the block is 4096 bytes or
	/// more, it over-allocates by 35 bytes, aligns the result to 32 bytes and stores the raw block
	/// address in the 4 bytes just below the returned pointer, so DeallocateArray can recover it.
	/// </summary>
	internal static unsafe void* AllocateArray(uint _Count, uint _Sz, [MarshalAs(UnmanagedType.U1)] bool _Try_aligned_allocation)
	{
		void* result;
		if (_Count == 0u)
		{
			result = null;
		}
		else
		{
			// Rejects a count whose byte size would not fit in 32 bits. ThrowBadAlloc is expected not to
			// return, so the multiply below cannot wrap.
			if (uint.MaxValue / _Sz < _Count)
			{
				ThrowBadAlloc();
			}
			uint size = _Count * _Sz;
			void* ptr;
			if (_Try_aligned_allocation && size >= 4096uL)
			{
				// The 35 extra bytes are 31 bytes of alignment slack plus 4 for the stored block
				// address. The check below catches the addition wrapping past uint.MaxValue.
				uint paddedSize = size + 35u;
				if (paddedSize <= size)
				{
					ThrowBadAlloc();
				}
				uint block = (uint)@new(paddedSize);
				if (block == 0u)
				{
					_invalid_parameter_noinfo_noreturn();
				}
				// Clearing the low five bits rounds down to a multiple of 32. For block 4100, 4135
				// rounds to 4128, which leaves 28 bytes below the result, enough for the 4-byte
				// header.
				ptr = (void*)(block + 35u & 4294967264u);
				*(int*)((byte*)ptr - 4) = (int)block;
			}
			else
			{
				ptr = @new(size);
				if (ptr == null)
				{
					_invalid_parameter_noinfo_noreturn();
				}
			}
			result = ptr;
		}
		return result;
	}

	/// <summary>
	/// Must receive the same count and size used at allocation, because the 4096-byte threshold
	/// decides whether _Ptr is an aligned pointer with a header in front of it. A different count
	/// could pick the other path and free the wrong address.
	/// </summary>
	internal static unsafe void DeallocateArray(void* _Ptr, uint _Count, uint _Sz)
	{
		if (_Count <= uint.MaxValue / _Sz)
		{
			if (_Count * _Sz >= 4096uL)
			{
				// Accepts only the layout AllocateArray produces: a 32-byte-aligned pointer, a
				// stored block address below it, and a gap of 4 to 35 bytes. Anything else ends in
				// _invalid_parameter_noinfo_noreturn.
				if (((uint)_Ptr & 31u) != 0u)
				{
					_invalid_parameter_noinfo_noreturn();
				}
				uint block = (uint)(*(int*)((byte*)_Ptr - 4));
				if (block >= (nuint)_Ptr)
				{
					_invalid_parameter_noinfo_noreturn();
				}
				uint shift = (uint)((byte*)_Ptr - (byte*)block);
				if (shift < 4u)
				{
					_invalid_parameter_noinfo_noreturn();
				}
				if (shift > 35u)
				{
					_invalid_parameter_noinfo_noreturn();
				}
				_Ptr = (void*)block;
			}
			delete(_Ptr);
			return;
		}
		_invalid_parameter_noinfo_noreturn();
	}

	/// <summary>
	/// Compares the data that starts 4 bytes into each type_info and reports equality only when
	/// __std_type_info_compare returns zero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool TypeInfoEquals(type_info* i, type_info* _Other)
	{
		return __std_type_info_compare((__std_type_info_data*)((byte*)i + 4), (__std_type_info_data*)((byte*)_Other + 4)) == 0;
	}

	/// <summary>
	/// Returns the address of the export handle slot, 8 bytes into CtrlSysData, without reading the
	/// handle stored there.
	/// </summary>
	internal static unsafe RcpExportToCtrlSysDataHandle* GetExportDataHandle(CtrlSysData* i)
	{
		return (RcpExportToCtrlSysDataHandle*)((byte*)i + 8);
	}

	internal static unsafe void RegisterSecondCleanup()
	{
		_atexit_m((delegate*<void>)(&ife));
	}

	/// <summary>
	/// Reaches the design code through the CtrlSysToRcp slot at the very start of the block that
	/// GetCtrlSysData returns, not through i. The result is 1 whatever the code is.
	/// </summary>
	internal static unsafe int CheckDesignCode(ICtrlSysData* i)
	{
		_ = GetCtrlSysToRcpData((CtrlSysToRcpDataHandle*)GetCtrlSysData()).CtrlSysPrjData.ProjectData.DesignCode;
		return 1;
	}

	/// <summary>
	/// Runs seven stages in order. Each calls knd with the first word of i, a stage index from 0 to
	/// 6, and 1, and the sequence stops at the first failure. IsSolved must pass between the
	/// analysis stage and the cap design stage. Returns 1 only when every stage succeeds.
	/// </summary>
	internal static unsafe int PrepareEngineData(ICtrlSysData* i)
	{
		if (knd(*(int*)i, 0, 1) == 0 || SetProjectData(i) == 0)
		{
			return SetEngineError("Engine error while setting Project data.");
		}
		// In this stage, SetGeometryData runs before knd, the reverse of the other stages. Because ||
		// short-circuits, a failing SetGeometryData skips that knd call.
		if (SetGeometryData(i) == 0 || knd(*(int*)i, 1, 1) == 0)
		{
			return SetEngineError("Engine error while setting Geometry data.");
		}
		if (knd(*(int*)i, 2, 1) == 0 || PrepareLoadsData(i) == 0)
		{
			return SetEngineError("Engine error while preparing Loads data.");
		}
		if (knd(*(int*)i, 3, 1) == 0 || PrepareAnalysisData(i) == 0)
		{
			return SetEngineError("Engine error while preparing Analysis data.");
		}
		if (IsSolved() == 0)
		{
			return SetEngineError("Engine internal analysis cannot be done.");
		}
		if (knd(*(int*)i, 4, 1) == 0 || PrepareCapDesignData(i) == 0)
		{
			return SetEngineError("Engine error while preparing Cap Design data.");
		}
		if (knd(*(int*)i, 5, 1) == 0 || PrepareColumnDesignData(i) == 0)
		{
			return SetEngineError("Engine error while preparing Column Design data.");
		}
		if (knd(*(int*)i, 6, 1) == 0 || SetFootingData(i) == 0)
		{
			return SetEngineError("Engine error while setting Footing data.");
		}
		return 1;
	}

	/// <summary>
	/// Sets the status to ERROR and stores the message on the RcpToCtrlSys data, whose handle sits
	/// 4 bytes into the shared block. Returns 0 so that callers can pass the result straight back
	/// as their failure code.
	/// </summary>
	private static unsafe int SetEngineError(string message)
	{
		GetRcpToCtrlSysData((RcpToCtrlSysDataHandle*)((byte*)GetCtrlSysData() + 4)).GeneralStatus = GeneralStatusTypes.ERROR;
		GetRcpToCtrlSysData((RcpToCtrlSysDataHandle*)((byte*)GetCtrlSysData() + 4)).GeneralStatusInfo = message;
		return 0;
	}

	/// <summary>
	/// Each handle struct keeps a GCHandle as a 32-bit value in its first word. The getters rebuild
	/// the GCHandle and cast its target, so a slot that was allocated but never set yields null. A
	/// zeroed slot makes the IntPtr-to-GCHandle conversion throw InvalidOperationException.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe CapMultiLayerReinfSteelItem GetReinfSteelItem(CapMultiLayerReinfSteelItemHandle* i)
	{
		nint p = new System.IntPtr(*(int*)i);
		GCHandle r = (GCHandle)p;
		return (CapMultiLayerReinfSteelItem)r.Target;
	}

	/// <summary>
	/// Performs the same lookup as GetReinfSteelItem and leaves the slot unchanged.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe CapMultiLayerReinfSteelItem GetReinfSteelItemConst(CapMultiLayerReinfSteelItemHandle* i)
	{
		nint p = new System.IntPtr(*(int*)i);
		GCHandle r = (GCHandle)p;
		return (CapMultiLayerReinfSteelItem)r.Target;
	}

	/// <summary>
	/// Frees the GCHandle so the managed object can be collected, then zeroes the slot. A slot
	/// freed this way cannot be read again until it is allocated anew.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeReinfSteelItemHandle(CapMultiLayerReinfSteelItemHandle* i)
	{
		nint p = new System.IntPtr(*(int*)i);
		GCHandle r = (GCHandle)p;
		r.Free();
		*(int*)i = 0;
	}

	/// <summary>
	/// Uses the same slot layout as the reinforcement item handle. If the target is not a
	/// GeometryData, the cast throws InvalidCastException.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe GeometryData GetGeometryData(GeometryDataHandle* i)
	{
		nint p = new System.IntPtr(*(int*)i);
		GCHandle r = (GCHandle)p;
		return (GeometryData)r.Target;
	}

	[SecuritySafeCritical]
	internal static unsafe GeometryData GetGeometryDataConst(GeometryDataHandle* i)
	{
		nint p = new System.IntPtr(*(int*)i);
		GCHandle r = (GCHandle)p;
		return (GeometryData)r.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeGeometryDataHandle(GeometryDataHandle* i)
	{
		nint p = new System.IntPtr(*(int*)i);
		GCHandle r = (GCHandle)p;
		r.Free();
		*(int*)i = 0;
	}

	/// <summary>
	/// Deletes the owned CtrlSysData when the pointer word is non-null. The word itself is not
	/// zeroed.
	/// </summary>
	internal static unsafe void ReleaseCtrlSysData(std.CtrlSysDataPtr* i)
	{
		CtrlSysData* data = (CtrlSysData*)*(int*)i;
		if (data != null)
		{
			DeleteCtrlSysData(data, 1u);
		}
	}

	/// <summary>
	/// Transfers ownership: _Right is emptied, i takes the pointer, and the object i held before is
	/// deleted only after the new one is installed. Assigning a pointer to itself changes nothing,
	/// so the object it still holds is not deleted.
	/// </summary>
	internal static unsafe std.CtrlSysDataPtr* MoveAssignCtrlSysData(std.CtrlSysDataPtr* i, std.CtrlSysDataPtr* _Right)
	{
		if (i != _Right)
		{
			CtrlSysData* moved = (CtrlSysData*)*(int*)_Right;
			*(int*)_Right = 0;
			CtrlSysData* previous = (CtrlSysData*)*(int*)i;
			*(int*)i = (int)moved;
			if (previous != null)
			{
				DeleteCtrlSysData(previous, 1u);
			}
		}
		return i;
	}

	[SecuritySafeCritical]
	internal static unsafe RcpExportToCtrlSysData GetExportData(RcpExportToCtrlSysDataHandle* i)
	{
		nint p = new System.IntPtr(*(int*)i);
		GCHandle r = (GCHandle)p;
		return (RcpExportToCtrlSysData)r.Target;
	}

	[SecuritySafeCritical]
	internal static unsafe RcpExportToCtrlSysData GetExportDataConst(RcpExportToCtrlSysDataHandle* i)
	{
		nint p = new System.IntPtr(*(int*)i);
		GCHandle r = (GCHandle)p;
		return (RcpExportToCtrlSysData)r.Target;
	}

	/// <summary>
	/// Replaces the target of a handle that already exists. The slot must come from
	/// AllocateExportDataHandle, because a zero slot cannot be converted into a GCHandle.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe RcpExportToCtrlSysDataHandle* SetExportData(RcpExportToCtrlSysDataHandle* i, RcpExportToCtrlSysData t)
	{
		nint p = new System.IntPtr(*(int*)i);
		GCHandle r = (GCHandle)p;
		r.Target = t;
		return i;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeExportDataHandle(RcpExportToCtrlSysDataHandle* i)
	{
		nint p = new System.IntPtr(*(int*)i);
		GCHandle r = (GCHandle)p;
		r.Free();
		*(int*)i = 0;
	}

	/// <summary>
	/// Allocates a GCHandle with no target and stores it in the slot as a 32-bit value. The target
	/// is filled in later by SetExportData.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static unsafe RcpExportToCtrlSysDataHandle* AllocateExportDataHandle(RcpExportToCtrlSysDataHandle* i)
	{
		System.IntPtr p = (nint)GCHandle.Alloc(null);
		*(int*)i = (int)p.ToPointer();
		return i;
	}

	[SecuritySafeCritical]
	internal static unsafe RcpToCtrlSysData GetRcpToCtrlSysData(RcpToCtrlSysDataHandle* i)
	{
		nint p = new System.IntPtr(*(int*)i);
		GCHandle r = (GCHandle)p;
		return (RcpToCtrlSysData)r.Target;
	}

	[SecuritySafeCritical]
	internal static unsafe RcpToCtrlSysData GetRcpToCtrlSysDataConst(RcpToCtrlSysDataHandle* i)
	{
		nint p = new System.IntPtr(*(int*)i);
		GCHandle r = (GCHandle)p;
		return (RcpToCtrlSysData)r.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe RcpToCtrlSysDataHandle* SetRcpToCtrlSysData(RcpToCtrlSysDataHandle* i, RcpToCtrlSysData t)
	{
		nint p = new System.IntPtr(*(int*)i);
		GCHandle r = (GCHandle)p;
		r.Target = t;
		return i;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeRcpToCtrlSysDataHandle(RcpToCtrlSysDataHandle* i)
	{
		nint p = new System.IntPtr(*(int*)i);
		GCHandle r = (GCHandle)p;
		r.Free();
		*(int*)i = 0;
	}

	/// <summary>
	/// Follows the same allocate-then-set pattern as the export handle, here for the RcpToCtrlSys
	/// slot that SetEngineError writes to.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static unsafe RcpToCtrlSysDataHandle* AllocateRcpToCtrlSysDataHandle(RcpToCtrlSysDataHandle* i)
	{
		System.IntPtr p = (nint)GCHandle.Alloc(null);
		*(int*)i = (int)p.ToPointer();
		return i;
	}

	[SecuritySafeCritical]
	internal static unsafe CtrlSysToRcpData GetCtrlSysToRcpData(CtrlSysToRcpDataHandle* i)
	{
		nint p = new System.IntPtr(*(int*)i);
		GCHandle r = (GCHandle)p;
		return (CtrlSysToRcpData)r.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe CtrlSysToRcpDataHandle* SetCtrlSysToRcpData(CtrlSysToRcpDataHandle* i, CtrlSysToRcpData t)
	{
		nint p = new System.IntPtr(*(int*)i);
		GCHandle r = (GCHandle)p;
		r.Target = t;
		return i;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeCtrlSysToRcpDataHandle(CtrlSysToRcpDataHandle* i)
	{
		nint p = new System.IntPtr(*(int*)i);
		GCHandle r = (GCHandle)p;
		r.Free();
		*(int*)i = 0;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static unsafe CtrlSysToRcpDataHandle* AllocateCtrlSysToRcpDataHandle(CtrlSysToRcpDataHandle* i)
	{
		System.IntPtr p = (nint)GCHandle.Alloc(null);
		*(int*)i = (int)p.ToPointer();
		return i;
	}

	/// <summary>
	/// Moves the end word back to the start. No element is destroyed and the capacity stays, so
	/// later pushes reuse the same buffer.
	/// </summary>
	internal static unsafe void ClearVector(std.co* i)
	{
		*(int*)((byte*)i + 4) = *(int*)i;
	}

	internal static unsafe void DestroyVector(std.co* i)
	{
		TidyVector(i);
	}

	internal static unsafe void ClearVector(std.FloatVector* i)
	{
		*(int*)((byte*)i + 4) = *(int*)i;
	}

	/// <summary>
	/// Writes the vector's end word into iterator p and returns p. The GetBegin overloads do the
	/// same with the start word.
	/// </summary>
	internal static unsafe std.ax* GetEnd(std.FloatVector* i, std.ax* p)
	{
		*(int*)p = *(int*)((byte*)i + 4);
		return p;
	}

	internal static unsafe std.ax* GetBegin(std.FloatVector* i, std.ax* p)
	{
		*(int*)p = *(int*)i;
		return p;
	}

	internal static unsafe void DestroyVector(std.FloatVector* i)
	{
		TidyVector(i);
	}

	/// <summary>
	/// Destroys each 4-byte element with DestroyCString before resetting the end to the start. Capacity is
	/// kept.
	/// </summary>
	internal static unsafe void ClearVector(std.CStringVector* i)
	{
		ATL.CStringT* end = (ATL.CStringT*)*(int*)((byte*)i + 4);
		ATL.CStringT* current = (ATL.CStringT*)*(int*)i;
		while (current != end)
		{
			DestroyCString(current);
			current = (ATL.CStringT*)((byte*)current + 4);
		}
		*(int*)((byte*)i + 4) = *(int*)i;
	}

	/// <summary>
	/// When _Val points into this vector's own storage, its index is taken before Reserve may grow and
	/// move the buffer. The source is then re-derived from the new base, so copying does not read
	/// freed memory.
	/// </summary>
	internal static unsafe void PushBack(std.CStringVector* i, ATL.CStringT* _Val)
	{
		int last = *(int*)((byte*)i + 4);
		byte* first = (byte*)*(int*)i;
		bool insideVector = (byte*)_Val < (byte*)last && first <= (byte*)_Val;
		if (insideVector)
		{
			long index = ((byte*)_Val - first) >> 2;
			// When the end word equals the capacity-end word the vector is full, so Reserve grows
			// it before the copy.
			if (last == *(int*)((byte*)i + 8))
			{
				Reserve(i, 1u);
			}
			ATL.CStringT* dest = (ATL.CStringT*)*(int*)((byte*)i + 4);
			// Example: a _Val 8 bytes past the old start gives index 2, so the source becomes
			// start+8 in the possibly moved buffer.
			ATL.CStringT* source = (ATL.CStringT*)(index * 4 + *(int*)i);
			bool constructed = false;
			try
			{
				if (dest != null)
				{
					CopyCString(dest, source);
				}
				constructed = true;
			}
			finally
			{
				// The end word is advanced only after the copy returns. If CopyCString throws, the
				// exception leaves before the increment, and the slot is not counted as an
				// element.
				if (!constructed)
				{
					delete(dest, dest);
				}
			}
			*(int*)((byte*)i + 4) = *(int*)((byte*)i + 4) + 4;
		}
		else
		{
			if (last == *(int*)((byte*)i + 8))
			{
				Reserve(i, 1u);
			}
			ATL.CStringT* dest = (ATL.CStringT*)*(int*)((byte*)i + 4);
			bool constructed = false;
			try
			{
				if (dest != null)
				{
					CopyCString(dest, _Val);
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					delete(dest, dest);
				}
			}
			*(int*)((byte*)i + 4) = *(int*)((byte*)i + 4) + 4;
		}
	}

	/// <summary>
	/// Element _Pos sits _Pos*4 bytes past the start word; for example, _Pos 3 is at start+12.
	/// </summary>
	internal static unsafe ATL.CStringT* GetElementAt(std.CStringVector* i, uint _Pos)
	{
		return (ATL.CStringT*)((int)(_Pos * 4u) + *(int*)i);
	}

	/// <summary>
	/// Divides the byte distance between end and start by 4; a 12-byte span gives 3.
	/// </summary>
	internal static unsafe uint GetSize(std.CStringVector* i)
	{
		return (uint)(*(int*)((byte*)i + 4) - *(int*)i >> 2);
	}

	internal static unsafe void DestroyVector(std.CStringVector* i)
	{
		TidyVector(i);
	}

	/// <summary>
	/// Follows the same steps as PushBack. A source that lies inside the vector is located by
	/// index, because Reserve may move the buffer.
	/// </summary>
	internal static unsafe void EmplaceBack(std.CStringVector* i, ATL.CStringT* _Val)
	{
		int last = *(int*)((byte*)i + 4);
		byte* first = (byte*)*(int*)i;
		bool insideVector = (byte*)_Val < (byte*)last && first <= (byte*)_Val;
		if (insideVector)
		{
			long index = ((byte*)_Val - first) >> 2;
			if (last == *(int*)((byte*)i + 8))
			{
				Reserve(i, 1u);
			}
			ATL.CStringT* source = (ATL.CStringT*)(index * 4 + *(int*)i);
			ATL.CStringT* dest = (ATL.CStringT*)*(int*)((byte*)i + 4);
			bool constructed = false;
			try
			{
				if (dest != null)
				{
					CopyCString(dest, source);
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					delete(dest, dest);
				}
			}
			*(int*)((byte*)i + 4) = *(int*)((byte*)i + 4) + 4;
		}
		else
		{
			if (last == *(int*)((byte*)i + 8))
			{
				Reserve(i, 1u);
			}
			ATL.CStringT* dest = (ATL.CStringT*)*(int*)((byte*)i + 4);
			bool constructed = false;
			try
			{
				if (dest != null)
				{
					CopyCString(dest, _Val);
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					delete(dest, dest);
				}
			}
			*(int*)((byte*)i + 4) = *(int*)((byte*)i + 4) + 4;
		}
	}

	/// <summary>
	/// Passes the second word to idn only when it is non-zero.
	/// </summary>
	internal static unsafe void ReleaseCq(std.cq* i)
	{
		uint handle = (uint)(*(int*)((byte*)i + 4));
		if (handle != 0u)
		{
			idn(handle);
		}
	}

	/// <summary>
	/// Releases the buffer in the first word as a single 12-byte element. Since that is below 4096
	/// bytes, DeallocateArray takes its plain path and deletes the pointer directly.
	/// </summary>
	internal static unsafe void FreeCyBuffer(std.cy* i)
	{
		DeallocateArray((void*)*(int*)i, 1u, 12u);
	}

	/// <summary>
	/// Runs DestroyPierData before delete. The pointer word is left unchanged afterwards.
	/// </summary>
	internal static unsafe void DeletePierData(std.PierDataPtr* i)
	{
		RCPLib.CPierData* pierData = (RCPLib.CPierData*)*(int*)i;
		if (pierData != null)
		{
			DestroyPierData(pierData);
			delete(pierData, 25016u);
		}
	}

	/// <summary>
	/// Frees the buffer using the capacity count ((capacity-end - start) / 4) rather than the size.
	/// This makes DeallocateArray choose the same aligned or plain path as the allocation did; for
	/// example, a 1024-element capacity is 4096 bytes and takes the aligned path. All three words
	/// are then zeroed, so a second call does nothing.
	/// </summary>
	internal static unsafe void TidyVector(std.co* i)
	{
		uint first = (uint)(*(int*)i);
		if (first != 0u)
		{
			DeallocateArray((void*)first, (uint)((int)((uint)(*(int*)((byte*)i + 8)) - first) >> 2), 4u);
			*(int*)i = 0;
			*(int*)((byte*)i + 4) = 0;
			*(int*)((byte*)i + 8) = 0;
		}
	}

	internal static unsafe std.bb* GetEnd(std.co* i, std.bb* p)
	{
		*(int*)p = *(int*)((byte*)i + 4);
		return p;
	}

	internal static unsafe std.bb* GetBegin(std.co* i, std.bb* p)
	{
		*(int*)p = *(int*)i;
		return p;
	}

	internal static unsafe void TidyVector(std.FloatVector* i)
	{
		uint first = (uint)(*(int*)i);
		if (first != 0u)
		{
			DeallocateArray((void*)first, (uint)((int)((uint)(*(int*)((byte*)i + 8)) - first) >> 2), 4u);
			*(int*)i = 0;
			*(int*)((byte*)i + 4) = 0;
			*(int*)((byte*)i + 8) = 0;
		}
	}

	/// <summary>
	/// Destroys each string from start to end, then frees and zeroes the vector like the other
	/// TidyVector overloads. The start word is read again before freeing.
	/// </summary>
	internal static unsafe void TidyVector(std.CStringVector* i)
	{
		uint first = (uint)(*(int*)i);
		if (first != 0u)
		{
			ATL.CStringT* end = (ATL.CStringT*)*(int*)((byte*)i + 4);
			ATL.CStringT* current = (ATL.CStringT*)first;
			while (current != end)
			{
				DestroyCString(current);
				current = (ATL.CStringT*)((byte*)current + 4);
			}
			first = (uint)(*(int*)i);
			DeallocateArray((void*)first, (uint)((int)((uint)(*(int*)((byte*)i + 8)) - first) >> 2), 4u);
			*(int*)i = 0;
			*(int*)((byte*)i + 4) = 0;
			*(int*)((byte*)i + 8) = 0;
		}
	}

	internal static unsafe std.bi* GetEnd(std.CStringVector* i, std.bi* p)
	{
		*(int*)p = *(int*)((byte*)i + 4);
		return p;
	}

	internal static unsafe std.bi* GetBegin(std.CStringVector* i, std.bi* p)
	{
		*(int*)p = *(int*)i;
		return p;
	}

	/// <summary>
	/// Reinterprets the bits, so values above int.MaxValue come out negative; for example,
	/// 4294967295 gives -1.
	/// </summary>
	internal static int ToInt(uint val)
	{
		return (int)val;
	}

	/// <summary>
	/// Uses memmove, so overlapping ranges copy correctly. Returns one past the last element
	/// written, which is _Dest plus the byte count.
	/// </summary>
	internal static unsafe int* CopyInts(int* _First, int* _Last, int* _Dest)
	{
		uint byteCount = (uint)((byte*)_Last - (byte*)_First);
		memmove(_Dest, _First, byteCount);
		return (int*)((byte*)_Dest + (int)byteCount);
	}

	internal static unsafe float* CopyFloats(float* _First, float* _Last, float* _Dest, std.db* _Al)
	{
		uint byteCount = (uint)((byte*)_Last - (byte*)_First);
		memmove(_Dest, _First, byteCount);
		return (float*)((byte*)_Dest + (int)byteCount);
	}

	internal static unsafe float* CopyFloats(float* _First, float* _Last, float* _Dest)
	{
		uint byteCount = (uint)((byte*)_Last - (byte*)_First);
		memmove(_Dest, _First, byteCount);
		return (float*)((byte*)_Dest + (int)byteCount);
	}

	internal static unsafe std.ca* GetEnd(std.FloatVector* i, std.ca* p)
	{
		*(int*)p = *(int*)((byte*)i + 4);
		return p;
	}

	internal static unsafe std.ca* GetBegin(std.FloatVector* i, std.ca* p)
	{
		*(int*)p = *(int*)i;
		return p;
	}

	internal static double abs(double _Xx)
	{
		return Math.Abs(_Xx);
	}

	/// <summary>
	/// Passes its flag and mask values to SetStreamFlags and returns the same stream so that calls
	/// can be chained.
	/// </summary>
	internal static unsafe std.ios_base* SetFixedFormat(std.ios_base* _Iosbase)
	{
		SetStreamFlags(_Iosbase, 8192, 12288);
		return _Iosbase;
	}

	/// <summary>
	/// Gives AssignProfile the profile member 184 bytes into the roadway, together with the new
	/// profile.
	/// </summary>
	internal static unsafe void SetRoadwayProfile(CRoadway* i, CProfile* pProfile)
	{
		AssignProfile((CProfile*)((byte*)i + 184), pProfile);
	}

	/// <summary>
	/// Copies the base part, then the two strings at offsets 32 and 36, then ten doubles at offsets
	/// 40 through 112 in 8-byte steps. Returns i so that assignments can be chained.
	/// </summary>
	internal static unsafe CMaterial* AssignMaterial(CMaterial* i, CMaterial* A_0)
	{
		AssignLSIBase((CLSIBase*)i, (CLSIBase*)A_0);
		AssignCString((ATL.CStringT*)((byte*)i + 32), (ATL.CStringT*)((byte*)A_0 + 32));
		AssignCString((ATL.CStringT*)((byte*)i + 36), (ATL.CStringT*)((byte*)A_0 + 36));
		for (int offset = 40; offset <= 112; offset += 8)
		{
			*(double*)((byte*)i + offset) = *(double*)((byte*)A_0 + offset);
		}
		return i;
	}

	/// <summary>
	/// Reads the 16-bit code at offset 2828 of the pier document; both 4 and 1 count as LRFD. The
	/// overload below applies the same test to a code the caller supplies.
	/// </summary>
	internal static unsafe int isLRFDCode()
	{
		int code = *(short*)((byte*)GetPierDocument() + 2828);
		return (code == 4 || code == 1) ? 1 : 0;
	}

	internal static unsafe int isLRFDCode(int code)
	{
		return (code == 4 || code == 1) ? 1 : 0;
	}

	/// <summary>
	/// Reads the same code field: LFD is 0 here, IRC is 2 and CHBDC is 3 in the checks that follow.
	/// </summary>
	internal static unsafe int isLFDCode()
	{
		int code = *(short*)((byte*)GetPierDocument() + 2828);
		return (code == 0) ? 1 : 0;
	}

	internal static unsafe int isIRCCode()
	{
		int code = *(short*)((byte*)GetPierDocument() + 2828);
		return (code == 2) ? 1 : 0;
	}

	internal static unsafe int isCHBDCCode()
	{
		int code = *(short*)((byte*)GetPierDocument() + 2828);
		return (code == 3) ? 1 : 0;
	}

	/// <summary>
	/// Goes on only when the code is LRFD. The int at offset 2840 then selects the specification: 1
	/// here, 2 for Texas, 3 for Mississippi.
	/// </summary>
	internal static unsafe int isCaltransSpecification()
	{
		if (isLRFDCode() != 0)
		{
			RCPLib.CPierData* pierData = GetPierDocument();
			if (1 == *(int*)((byte*)pierData + 2840))
			{
				return 1;
			}
		}
		return 0;
	}

	internal static unsafe int isTexasSpecification()
	{
		if (isLRFDCode() != 0)
		{
			RCPLib.CPierData* pierData = GetPierDocument();
			if (2 == *(int*)((byte*)pierData + 2840))
			{
				return 1;
			}
		}
		return 0;
	}

	internal static unsafe int isMississippiSpecification()
	{
		if (isLRFDCode() != 0)
		{
			RCPLib.CPierData* pierData = GetPierDocument();
			if (3 == *(int*)((byte*)pierData + 2840))
			{
				return 1;
			}
		}
		return 0;
	}

	/// <summary>
	/// Applies only under the IRC code, and then tests the 16-bit value at offset 2942 for 1.
	/// </summary>
	internal static unsafe int isLSDSpecification()
	{
		if (isIRCCode() != 0)
		{
			RCPLib.CPierData* pierData = GetPierDocument();
			if (1 == *(short*)((byte*)pierData + 2942))
			{
				return 1;
			}
		}
		return 0;
	}

	internal static unsafe void DestroyStreamMember(std.ie* i)
	{
		std.ie* member = (std.ie*)((byte*)i + 104);
		ivc(member);
		kod((std.cw*)member);
	}

	/// <summary>
	/// Sums the double at offset 40 of columns 1 through count-1, so column 0 is skipped. A null
	/// bent, or one with fewer than two columns, gives 0. Example: values 10, 12 and 15 give 12+15
	/// = 27.
	/// </summary>
	internal static unsafe double GetStrutLength1(CBent* pBent)
	{
		double length = 0.0;
		if (pBent == null)
		{
			return 0.0;
		}
		CColumnList* columns = (CColumnList*)((byte*)pBent + 360);
		int count = *(int*)((byte*)columns + 36);
		for (int i = 1; i < count; i++)
		{
			length = *(double*)((byte*)GetColumnItem(columns, i) + 40) + length;
		}
		return length;
	}

	/// <summary>
	/// Maps each position through GetColumnItemIndex to a 232-byte record and appends the float at
	/// offset 8 of that record to colLocVect. Existing entries are kept, and a zero count appends
	/// nothing.
	/// </summary>
	internal static unsafe void GetRCPColLoc1(RCPLib.CPierData* pDoc, std.FloatVector* colLocVect)
	{
		RCPLib.CColumnData* columnData = (RCPLib.CColumnData*)((byte*)pDoc + 21376);
		int count = GetColumnCount(columnData);
		if (0 < count)
		{
			RCPLib.CColumnData* items = (RCPLib.CColumnData*)((byte*)columnData + 8);
			int i = 0;
			do
			{
				int itemIndex = GetColumnItemIndex(columnData, i);
				uint itemsBase = (uint)(*(int*)items);
				ST_COL_ITEM* item = (itemsBase != 0u) ? (ST_COL_ITEM*)(itemIndex * 232 + (int)itemsBase) : null;
				PushBack(colLocVect, (float*)((byte*)item + 8));
				i++;
			}
			while (i < count);
		}
	}

	/// <summary>
	/// Writes the width to bw and the depth to hw, after first setting secNum to 0. With shaftFlag
	/// set, both come from the floats at offsets 52 and 56 of the chosen record. Otherwise the
	/// first int of the column data decides: 0 uses the float at offset 20 for both, 1 uses offsets
	/// 20 and 24, and any other value walks all the records.
	/// </summary>
	internal static unsafe void GetColumnMimDim1(RCPLib.CPierData* pDoc, int colIndex, float* bw, float* hw, int* secNum, float start, float end, [MarshalAs(UnmanagedType.U1)] bool shaftFlag)
	{
		int itemIndex = GetColumnItemIndex((RCPLib.CColumnData*)((byte*)pDoc + 21376), colIndex);
		uint itemsBase = (uint)(*(int*)((byte*)pDoc + 21376 + 8));
		byte* column = (itemsBase != 0u) ? (byte*)(itemIndex * 232 + (int)itemsBase) : null;
		float width = 0f;
		float depth = 0f;
		int found = 0;
		*secNum = 0;
		if (!shaftFlag)
		{
			int columnType = *(int*)((byte*)pDoc + 21376);
			if (columnType == 0)
			{
				depth = *(float*)(column + 20);
				width = depth;
			}
			else if (columnType == 1)
			{
				width = *(float*)(column + 20);
				depth = *(float*)(column + 24);
			}
			else
			{
				float top = 0f;
				// Only records whose float at offset 8 exactly equals the chosen column's take
				// part. The others are skipped before top is updated, so bottom is a running sum
				// of the heights at offset 28 of matching records only. Example: heights 10, 10
				// and 10 give bottoms 10, 20 and 30.
				for (int n = 0, offset = 0; n < *(int*)((byte*)pDoc + 21380); n++, offset += 232)
				{
					uint currentBase = (uint)(*(int*)((byte*)pDoc + 21376 + 8));
					byte* item = (currentBase != 0u) ? (byte*)(offset + (int)currentBase) : null;
					if ((double)(*(float*)(column + 8)) != (double)(*(float*)(item + 8)))
					{
						continue;
					}
					double bottom = (double)(*(float*)(item + 28)) + (double)top;
					// Counts bottoms that lie strictly between start and end. With start 0 and end
					// 20, the example counts only 10, and the final +2 makes secNum 3.
					if (bottom > start && bottom < end)
					{
						*secNum = *secNum + 1;
					}
					float startMargin = (float)Math.Abs((double)start);
					// Widens the range on both sides by the relative tolerance. With end 20 the
					// allowance is 20*1e-5 + 1e-5, about 0.00021, so both bottoms 10 and 20
					// qualify.
					if (bottom >= start - (startMargin * DimensionTolerance + DimensionTolerance))
					{
						float endMargin = (float)Math.Abs((double)end);
						if (bottom <= endMargin * DimensionTolerance + DimensionTolerance + end)
						{
							if (found == 0)
							{
								// The first record in range sets width and depth to its dimensions
								// at offsets 20 and 24, minus twice the values at offsets 72 and
								// 76.
								width = (float)(*(float*)(item + 20) - *(float*)(item + 72) * 2.0);
								depth = (float)(*(float*)(item + 24) - *(float*)(item + 76) * 2.0);
								found = 1;
							}
							else
							{
								float itemWidth = *(float*)(item + 20);
								float widthMargin = (float)Math.Abs((double)itemWidth);
								// A later record replaces the current value only when that value
								// exceeds the record's full dimension plus tolerance. The
								// replacement again subtracts twice the value at offset 72 or 76.
								if (width > widthMargin * DimensionTolerance + DimensionTolerance + itemWidth)
								{
									width = (float)(itemWidth - *(float*)(item + 72) * 2.0);
								}
								float itemDepth = *(float*)(item + 24);
								float depthMargin = (float)Math.Abs((double)itemDepth);
								if (depth > depthMargin * DimensionTolerance + DimensionTolerance + itemDepth)
								{
									depth = (float)(itemDepth - *(float*)(item + 76) * 2.0);
								}
							}
						}
					}
					top = (float)bottom;
				}
				*secNum = *secNum + 2;
			}
		}
		else
		{
			width = *(float*)(column + 52);
			depth = *(float*)(column + 56);
		}
		*bw = width;
		*hw = depth;
	}
}
