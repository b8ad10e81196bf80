/*
 * Provides low-level helpers for native structures reached through raw pointers. Most helpers read
 * or write an 8-byte slot at the start of a structure: iterators, handles, string managers and
 * error-info pointers. Element copy helpers construct a value in place and release the storage if
 * the copy throws. LSI_DAL objects keep a GCHandle in their first slot, which reaches a managed
 * IDAL: AllocDalHandle must run before SetDalTarget or GetDalTarget, and FreeDalHandle ends that
 * use. The remaining code wraps MFC and ATL calls for archives, CRT error codes, HRESULTs,
 * critical sections, BSTRs and handles, and reads element text from object-model XML.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;
using NativeStandard;
using boost;
using boost.exception_detail;
using ATL;
using System.Security.Principal;
using System.Xml;
using JalnoVio.DAL;
using JalnoVio.ObjModel;

internal partial class Module1
{
	/// <summary>
	/// Writes the address _Src into the first 8 bytes of _Dest and returns _Dest, so the call can
	/// be chained.
	/// </summary>
	internal static unsafe Wheel** StorePointerValue(Wheel** _Dest, Wheel* _Src)
	{
		*(long*)_Dest = (long)_Src;
		return _Dest;
	}

	/// <summary>
	/// Returns its argument unchanged. Every Return... helper in this class likewise returns its
	/// first argument and does nothing else.
	/// </summary>
	internal static unsafe PatchUdlAllocatorWrapper* ReturnPatchUdlAllocatorWrapperPointer(PatchUdlAllocatorWrapper* _Arg)
	{
		return _Arg;
	}

	internal static unsafe VehicleLaneAllocatorWrapper* ReturnVehicleLaneAllocatorWrapperPointer(VehicleLaneAllocatorWrapper* _Arg)
	{
		return _Arg;
	}

	internal static unsafe aha* ReturnAhaPointer(aha* _Arg)
	{
		return _Arg;
	}

	internal static unsafe ahi* ReturnAhiPointer(ahi* _Arg)
	{
		return _Arg;
	}

	internal static unsafe adb* ReturnAdbPointer(adb* _Arg)
	{
		return _Arg;
	}

	internal static unsafe VehicleLaneAllocator* ReturnVehicleLaneAllocatorPointer(VehicleLaneAllocator* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Select...First helpers return self and never read the second argument, so nothing is taken
	/// from _Right.
	/// </summary>
	internal static unsafe aha* SelectFirstAha(aha* self, aha* _Right)
	{
		return self;
	}

	internal static unsafe PatchUdlAllocatorWrapper* SelectFirstPatchUdlAllocatorWrapper(PatchUdlAllocatorWrapper* self, PatchUdlAllocatorWrapper* _Right)
	{
		return self;
	}

	internal static unsafe VehicleLaneAllocatorWrapper* SelectFirstVehicleLaneAllocatorWrapper(VehicleLaneAllocatorWrapper* self, VehicleLaneAllocatorWrapper* _Right)
	{
		return self;
	}

	/// <summary>
	/// Returns the second argument. The first argument and the _Nil marker are not read.
	/// </summary>
	internal static unsafe AxleAllocatorWrapper* SelectSecondAxleAllocatorWrapper(AxleAllocatorWrapper* first, AxleAllocatorWrapper* second, _Nil nil)
	{
		return second;
	}

	/// <summary>
	/// Copies the 8-byte value at the start of the vector into the iterator, so the iterator holds
	/// the same address the vector stores first.
	/// </summary>
	internal static unsafe AxleIterator* CopyAxleVectorToIterator(AxleVector* source, AxleIterator* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	/// <summary>
	/// Stores _Parg as the iterator's address. _Pvector is not recorded, so the iterator keeps no
	/// link to a container.
	/// </summary>
	internal static unsafe AxleIterator* SetAxleIterator(AxleIterator* self, AxleDetail* _Parg, _Container_base0* _Pvector)
	{
		*(long*)self = (long)_Parg;
		return self;
	}

	internal static unsafe AxleAllocator* SelectFirstAxleAllocator(AxleAllocator* self, AxleAllocator* _Al)
	{
		return self;
	}

	/// <summary>
	/// Assignment copies nothing from source and returns self unchanged.
	/// </summary>
	[SpecialName]
	internal static unsafe AxleAllocator* AssignAxleAllocatorOperator(AxleAllocator* self, AxleAllocator* source)
	{
		return self;
	}

	/// <summary>
	/// Copy-constructs *value into _Ptr when _Ptr is non-null. A null _Ptr copies nothing and frees
	/// nothing. The allocator argument plays no part in the result.
	/// </summary>
	internal static unsafe void AllocateLaneLoadRange(LaneLoadAllocatorWrapper* allocator, LaneLoadDetails* _Ptr, LaneLoadDetails* value)
	{
		LaneLoadDetails* ptr = _Ptr;
		// Becomes true only after the copy returns, which lets the finally block tell a throwing
		// copy from a normal exit.
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				CopyLaneLoadDetails(_Ptr, value);
			}
			constructed = true;
		}
		finally
		{
			// Reached only when CopyLaneLoadDetails threw. The storage is released and the
			// exception then continues to the caller.
			if (!constructed)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	/// <summary>
	/// Same construct-or-release pattern as AllocateLaneLoadRange, here for CourbonBeamResult
	/// through CopyCourbonBeamResult.
	/// </summary>
	internal static unsafe void AllocateBeamResultRange(BeamResultAllocatorWrapper* allocator, CourbonBeamResult* _Ptr, CourbonBeamResult* value)
	{
		CourbonBeamResult* ptr = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				CopyCourbonBeamResult(_Ptr, value);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	/// <summary>
	/// Same construct-or-release pattern, here for NativeBlock17.
	/// </summary>
	internal static unsafe void AllocateNativeBlock17Range(NativeBlock17AllocatorWrapper* allocator, NativeBlock17* _Ptr, NativeBlock17* value)
	{
		NativeBlock17* ptr = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				CopyNativeBlock17(_Ptr, value);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	/// <summary>
	/// The two uninitialised tag locals only select the overload of CopyPatchUdlRangeUnchecked. The
	/// range, destination and allocator are passed through, and that call's result is returned.
	/// </summary>
	internal static unsafe PatchUDLprop* CopyPatchUdlRange(PatchUDLprop* _First, PatchUDLprop* _Last, PatchUDLprop* _Dest, PatchUdlAllocatorWrapper* _Al)
	{
		_General_ptr_iterator_tag _Pointer;
		_Any_tag _Val;
		return CopyPatchUdlRangeUnchecked(_First, _Last, _Dest, _Al, _Pointer, _Val);
	}

	internal static unsafe aha* ReturnAhaValue(aha* _Arg)
	{
		return _Arg;
	}

	internal static unsafe PatchUdlAllocatorWrapper* ReturnPatchUdlAllocatorWrapperValue(PatchUdlAllocatorWrapper* _Arg)
	{
		return _Arg;
	}

	internal static unsafe VehicleLaneAllocatorWrapper* ReturnVehicleLaneAllocatorWrapperValue(VehicleLaneAllocatorWrapper* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Reinterprets the vector pointer as its allocator wrapper and forwards it with the iterators
	/// to CopyAxleRangeFromIterators.
	/// </summary>
	internal static unsafe AxleDetail* CopyAxleRange(AxleVector* self, AxleIterator _First, AxleIterator _Last, AxleDetail* _Ptr)
	{
		return CopyAxleRangeFromIterators(_First, _Last, _Ptr, (AxleAllocatorWrapper*)self);
	}

	internal static unsafe AxleAllocatorWrapper* SelectAxleAllocatorWrapperFromAllocator(AxleAllocatorWrapper* self, AxleAllocator* _Right)
	{
		return self;
	}

	/// <summary>
	/// Reads the address held in the iterator's first 8 bytes and returns it as an element pointer,
	/// with no null or bounds check.
	/// </summary>
	internal static unsafe CourbonTrucksMoment* DerefCourbonTrucksMoment(TrucksMomentIterator* self)
	{
		return (CourbonTrucksMoment*)(*(long*)self);
	}

	internal static unsafe PatchUDLprop* DerefPatchUdlProp(PatchUdlIterator* self)
	{
		return (PatchUDLprop*)(*(long*)self);
	}

	internal static unsafe VehicleLaneDetails* DerefVehicleLaneDetails(VehicleLaneIterator* self)
	{
		return (VehicleLaneDetails*)(*(long*)self);
	}

	internal static unsafe Wheel* ReturnWheelPointer(Wheel* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe LaneLoadDetails* ReturnLaneLoadPointer(LaneLoadDetails* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same pattern as AllocateLaneLoadRange, taking the plain allocator type instead of the
	/// wrapper.
	/// </summary>
	internal static unsafe void AllocateLaneLoadRangeByAllocator(LaneLoadAllocator* _Al, LaneLoadDetails* _Ptr, LaneLoadDetails* value)
	{
		LaneLoadDetails* ptr = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				CopyLaneLoadDetails(_Ptr, value);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe CourbonBeamResult* ReturnBeamResultPointer(CourbonBeamResult* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same construct-or-release pattern for CourbonBeamResult, taking the plain allocator.
	/// </summary>
	internal static unsafe void AllocateBeamResultRangeByAllocator(BeamResultAllocator* _Al, CourbonBeamResult* _Ptr, CourbonBeamResult* value)
	{
		CourbonBeamResult* ptr = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				CopyCourbonBeamResult(_Ptr, value);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe NativeBlock17* ReturnNativeBlock17Pointer(NativeBlock17* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void AllocateNativeBlock17RangeByAllocator(NativeBlock17Allocator* _Al, NativeBlock17* _Ptr, NativeBlock17* value)
	{
		NativeBlock17* ptr = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				CopyNativeBlock17(_Ptr, value);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	/// <summary>
	/// Returns the tag pointer. The first and last range pointers are not read.
	/// </summary>
	internal static unsafe _Trivially_copyable_ptr_iterator_tag* ReturnTrivialPatchIterator(_Trivially_copyable_ptr_iterator_tag* self, PatchUDLprop** first, PatchUDLprop** last)
	{
		return self;
	}

	internal static unsafe _Really_trivial_ptr_iterator_tag* ReturnReallyTrivialMomentIterator(_Really_trivial_ptr_iterator_tag* self, CourbonTrucksMoment** first, CourbonTrucksMoment** last)
	{
		return self;
	}

	internal static unsafe AxleAllocatorWrapper* ReturnAxleAllocatorWrapperPointer(AxleAllocatorWrapper* _Arg)
	{
		return _Arg;
	}

	internal static unsafe AxleAllocator* ReturnAxleAllocatorPointer(AxleAllocator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe AxleAllocatorWrapper* SelectFirstAxleAllocatorWrapper(AxleAllocatorWrapper* self, AxleAllocatorWrapper* _Right)
	{
		return self;
	}

	internal static unsafe WheelAllocatorWrapper* SelectSecondWheelAllocatorWrapper(WheelAllocatorWrapper* first, WheelAllocatorWrapper* second, _Nil nil)
	{
		return second;
	}

	/// <summary>
	/// Copies the vector's first 8-byte value into the wheel iterator, the same way
	/// CopyAxleVectorToIterator does.
	/// </summary>
	internal static unsafe WheelIterator* CopyWheelVectorToIterator(WheelVector* source, WheelIterator* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	/// <summary>
	/// Stores _Parg in the iterator. The vector argument is not kept.
	/// </summary>
	internal static unsafe WheelIterator* SetWheelIterator(WheelIterator* self, Wheel* _Parg, _Container_base0* _Pvector)
	{
		*(long*)self = (long)_Parg;
		return self;
	}

	internal static unsafe WheelAllocator* SelectFirstWheelAllocator(WheelAllocator* self, WheelAllocator* _Al)
	{
		return self;
	}

	[SpecialName]
	internal static unsafe WheelAllocator* AssignWheelAllocatorOperator(WheelAllocator* self, WheelAllocator* source)
	{
		return self;
	}

	/// <summary>
	/// Constructs a LaneLoadDetails copy at _Ptr, and calls delete on it only if the copy throws.
	/// </summary>
	internal static unsafe void CopyLaneLoadRange(LaneLoadAllocator* allocator, LaneLoadDetails* _Ptr, LaneLoadDetails* value)
	{
		LaneLoadDetails* ptr = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				CopyLaneLoadDetails(_Ptr, value);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe void CopyBeamResultRange(BeamResultAllocator* allocator, CourbonBeamResult* _Ptr, CourbonBeamResult* value)
	{
		CourbonBeamResult* ptr = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				CopyCourbonBeamResult(_Ptr, value);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe void CopyNativeBlock17Range(NativeBlock17Allocator* allocator, NativeBlock17* _Ptr, NativeBlock17* value)
	{
		NativeBlock17* ptr = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				CopyNativeBlock17(_Ptr, value);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	/// <summary>
	/// Same construct-or-release pattern for VehicleLaneDetails through CopyVehicleLaneDetails.
	/// </summary>
	internal static unsafe void AllocateVehicleLaneRange(VehicleLaneAllocatorWrapper* allocator, VehicleLaneDetails* _Ptr, VehicleLaneDetails* value)
	{
		VehicleLaneDetails* ptr = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				CopyVehicleLaneDetails(_Ptr, value);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe AxleAllocatorWrapper* ReturnAxleAllocatorWrapperValue(AxleAllocatorWrapper* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Passes the vector, reinterpreted as its allocator wrapper, to CopyWheelRangeFromIterators
	/// together with the iterator range.
	/// </summary>
	internal static unsafe Wheel* CopyWheelRange(WheelVector* self, WheelIterator _First, WheelIterator _Last, Wheel* _Ptr)
	{
		return CopyWheelRangeFromIterators(_First, _Last, _Ptr, (WheelAllocatorWrapper*)self);
	}

	internal static unsafe WheelAllocatorWrapper* SelectWheelAllocatorWrapperFromAllocator(WheelAllocatorWrapper* self, WheelAllocator* _Right)
	{
		return self;
	}

	internal static unsafe AxleDetail* DerefAxleDetail(AxleIterator* self)
	{
		return (AxleDetail*)(*(long*)self);
	}

	internal static unsafe FloatAllocatorWrapper* SelectSecondFloatAllocatorWrapper(FloatAllocatorWrapper* first, FloatAllocatorWrapper* second, _Nil nil)
	{
		return second;
	}

	/// <summary>
	/// Reinterprets the vector base as its allocator wrapper. No bytes are moved or checked.
	/// </summary>
	internal static unsafe FloatAllocatorWrapper* CastToFloatAllocatorWrapperPointer(FloatVectorBase* self)
	{
		return (FloatAllocatorWrapper*)self;
	}

	internal static unsafe FloatIterator* CopyFloatVectorToIterator(FloatVector* source, FloatIterator* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe ca* SelectSecondCa(ca* first, ca* second, _Nil nil)
	{
		return second;
	}

	/// <summary>
	/// Copies the first 8 bytes of source into target and returns target.
	/// </summary>
	internal static unsafe ip* CopyNativeBlock06ToIp(NativeBlock06* source, ip* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe FloatAllocatorWrapper* CastFloatVectorPairToAllocatorWrapper(FloatVectorPair* self)
	{
		return (FloatAllocatorWrapper*)self;
	}

	internal static unsafe FloatIterator* SetFloatIterator(FloatIterator* self, float* _Parg, _Container_base0* _Pvector)
	{
		*(long*)self = (long)_Parg;
		return self;
	}

	internal static unsafe FloatAllocator* SelectFirstFloatAllocator(FloatAllocator* self, FloatAllocator* _Al)
	{
		return self;
	}

	/// <summary>
	/// Requests _Count elements of 4 bytes each from AllocateElements. For example, 10 floats ask
	/// for 40 bytes.
	/// </summary>
	internal static unsafe float* AllocateFloatRange(FloatAllocatorWrapper* self, ulong _Count)
	{
		return (float*)AllocateElements(_Count, 4uL, true);
	}

	internal static unsafe float** CastToFloatPointerPointer(FloatVectorBase* self)
	{
		return (float**)self;
	}

	internal static unsafe FloatVectorValues* CastToFloatVectorValuesPointer(FloatVectorBase* self)
	{
		return (FloatVectorValues*)self;
	}

	/// <summary>
	/// 0x3FFFFFFFFFFFFFFF is 2^62 - 1, the largest count whose size at 4 bytes per float still fits
	/// in 64 bits: (2^62 - 1) * 4 = 2^64 - 4.
	/// </summary>
	internal static unsafe ulong MaxFloatVectorCount(FloatVector* self)
	{
		return 0x3FFFFFFFFFFFFFFF;
	}

	internal static unsafe dh* SelectFirstDh(dh* self, dh* _Al)
	{
		return self;
	}

	internal static unsafe FloatVectorValues* CastFloatVectorPairToValues(FloatVectorPair* self)
	{
		return (FloatVectorValues*)self;
	}

	/// <summary>
	/// Reports the same 2^62 - 1 element limit as MaxFloatVectorCount, whatever the wrapper holds.
	/// </summary>
	internal static unsafe ulong MaxCountFloatAllocatorWrapper(FloatAllocatorWrapper* self, _Nil nil)
	{
		return 0x3FFFFFFFFFFFFFFF;
	}

	/// <summary>
	/// Same 4-byte-per-element allocation as AllocateFloatRange, called through the plain
	/// allocator.
	/// </summary>
	internal static unsafe float* AllocateFloatRangeByAllocator(FloatAllocator* self, ulong _Count)
	{
		return (float*)AllocateElements(_Count, 4uL, true);
	}

	[SpecialName]
	internal static unsafe FloatAllocator* AssignFloatAllocatorOperator(FloatAllocator* self, FloatAllocator* source)
	{
		return self;
	}

	/// <summary>
	/// Gives the same fixed limit and does not inspect _Al.
	/// </summary>
	internal static unsafe ulong MaxCountFloatAllocator(FloatAllocator* _Al)
	{
		return 0x3FFFFFFFFFFFFFFF;
	}

	internal static unsafe ulong MaxElementCountFloatAllocator(FloatAllocator* self)
	{
		return 0x3FFFFFFFFFFFFFFF;
	}

	internal static unsafe PatchUDLprop* ReturnPatchUdlPointer(PatchUDLprop* _Arg)
	{
		return _Arg;
	}

	internal static unsafe VehicleLaneDetails* ReturnVehicleLanePointer(VehicleLaneDetails* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void AllocateVehicleLaneRangeByAllocator(VehicleLaneAllocator* _Al, VehicleLaneDetails* _Ptr, VehicleLaneDetails* value)
	{
		VehicleLaneDetails* ptr = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				CopyVehicleLaneDetails(_Ptr, value);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe WheelAllocatorWrapper* ReturnWheelAllocatorWrapperValue(WheelAllocatorWrapper* _Arg)
	{
		return _Arg;
	}

	internal static unsafe WheelAllocator* ReturnWheelAllocatorValue(WheelAllocator* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Forwards the iterator range to CopyAuRangeFromIterators, with self reinterpreted as ca*.
	/// </summary>
	internal static unsafe au* CopyAuRange(NativeBlock06* self, ip _First, ip _Last, au* _Ptr)
	{
		return CopyAuRangeFromIterators(_First, _Last, _Ptr, (ca*)self);
	}

	internal static unsafe FloatAllocatorWrapper* SelectFloatAllocatorWrapperFromAllocator(FloatAllocatorWrapper* self, FloatAllocator* _Right)
	{
		return self;
	}

	internal static unsafe ca* SelectCaDh(ca* self, dh* _Right)
	{
		return self;
	}

	internal static unsafe WheelAllocatorWrapper* SelectFirstWheelAllocatorWrapper(WheelAllocatorWrapper* self, WheelAllocatorWrapper* _Right)
	{
		return self;
	}

	internal static unsafe void CopyVehicleLaneRange(VehicleLaneAllocator* allocator, VehicleLaneDetails* _Ptr, VehicleLaneDetails* value)
	{
		VehicleLaneDetails* ptr = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				CopyVehicleLaneDetails(_Ptr, value);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	/// <summary>
	/// Constructs an AxleDetail copy at _Ptr through CopyAxleDetail, and releases _Ptr if that copy
	/// throws.
	/// </summary>
	internal static unsafe void AllocateAxleRange(AxleAllocatorWrapper* allocator, AxleDetail* _Ptr, AxleDetail* value)
	{
		AxleDetail* ptr = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				CopyAxleDetail(_Ptr, value);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	/// <summary>
	/// As in CopyPatchUdlRange, the tag locals only pick the CopyWheelRangeUnchecked overload.
	/// </summary>
	internal static unsafe Wheel* CopyWheelRangeToDest(Wheel* _First, Wheel* _Last, Wheel* _Dest, WheelAllocatorWrapper* _Al)
	{
		_General_ptr_iterator_tag _Pointer;
		_Any_tag _Val;
		return CopyWheelRangeUnchecked(_First, _Last, _Dest, _Al, _Pointer, _Val);
	}

	internal static unsafe FloatAllocatorWrapper* ReturnFloatAllocatorWrapperValue(FloatAllocatorWrapper* _Arg)
	{
		return _Arg;
	}

	internal static unsafe FloatAllocator* ReturnFloatAllocatorValue(FloatAllocator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe dh* ReturnDhValue(dh* _Arg)
	{
		return _Arg;
	}

	internal static unsafe WheelAllocatorWrapper* ReturnWheelAllocatorWrapperPointer(WheelAllocatorWrapper* _Arg)
	{
		return _Arg;
	}

	internal static unsafe Wheel* DerefWheelPointer(WheelIterator* self)
	{
		return (Wheel*)(*(long*)self);
	}

	internal static unsafe FloatAllocatorWrapper* SelectFirstFloatAllocatorWrapper(FloatAllocatorWrapper* self, FloatAllocatorWrapper* _Right)
	{
		return self;
	}

	internal static unsafe AxleDetail* ReturnAxleDetailPointer(AxleDetail* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same pattern as AllocateAxleRange, taking the plain allocator.
	/// </summary>
	internal static unsafe void AllocateAxleRangeByAllocator(AxleAllocator* _Al, AxleDetail* _Ptr, AxleDetail* value)
	{
		AxleDetail* ptr = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				CopyAxleDetail(_Ptr, value);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe _Trivially_copyable_ptr_iterator_tag* ReturnTrivialWheelIterator(_Trivially_copyable_ptr_iterator_tag* self, Wheel** first, Wheel** last)
	{
		return self;
	}

	internal static unsafe float* ReturnFloatPointer(float* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Stores the float address in *_Dest and returns _Dest.
	/// </summary>
	internal static unsafe float** StoreFloatPointerValue(float** _Dest, float* _Src)
	{
		*(long*)_Dest = (long)_Src;
		return _Dest;
	}

	internal static unsafe FloatAllocatorWrapper* ReturnFloatAllocatorWrapperPointer(FloatAllocatorWrapper* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns the float address held in the iterator's first 8 bytes.
	/// </summary>
	internal static unsafe float* DerefFloatPointer(FloatIterator* self)
	{
		return (float*)(*(long*)self);
	}

	internal static unsafe au* DerefAuPointer(ip* self)
	{
		return (au*)(*(long*)self);
	}

	/// <summary>
	/// Same construct-or-release pattern for AxleDetail.
	/// </summary>
	internal static unsafe void CopyAxleRangeByAllocator(AxleAllocator* allocator, AxleDetail* _Ptr, AxleDetail* value)
	{
		AxleDetail* ptr = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				CopyAxleDetail(_Ptr, value);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe _Really_trivial_ptr_iterator_tag* ReturnReallyTrivialFloatIterator(_Really_trivial_ptr_iterator_tag* self, float** first, float** last)
	{
		return self;
	}

	internal static unsafe Wheel* ReturnWheelValue(Wheel* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Any read that returns fewer than nCount bytes, including a partial read, raises an archive
	/// exception with cause 3. The caller is never told how many bytes did arrive.
	/// </summary>
	internal static unsafe void ReadArchiveBuffer(CArchive* archive, void* lpBuf, uint nCount)
	{
		if (ReadArchive(archive, lpBuf, nCount) != nCount)
		{
			AfxThrowArchiveException(3, 0L);
		}
	}

	/// <summary>
	/// Always null, so an iterator of this kind reports no owning container.
	/// </summary>
	internal static unsafe _Container_base0* NullContainerBase(_Iterator_base0* self)
	{
		return null;
	}

	/// <summary>
	/// Serialization reads and writes nothing for this object.
	/// </summary>
	internal static unsafe void SerializeEmptyObject(CObject* self, CArchive* ar)
	{
	}

	/// <summary>
	/// Maps the status from CopyMemoryWithLimit. 0 and 80 are accepted, 12 raises a memory
	/// exception, and 22, 34 and every other value raise an invalid-argument exception. For
	/// example, err 5 falls to default and throws an invalid-argument exception.
	/// </summary>
	internal static unsafe void CopyMemoryChecked(void* _S1, ulong _S1max, void* _S2, ulong _N)
	{
		int err = CopyMemoryWithLimit(_S1, _S1max, _S2, _N);
		switch (err)
		{
			default:
				AfxThrowInvalidArgException();
				break;
			case 0:
			case 80:
				break;
			case 12:
				AfxThrowMemoryException();
				break;
			case 22:
			case 34:
				AfxThrowInvalidArgException();
				break;
		}
	}

	/// <summary>
	/// The int is read through the long reader, with the int pointer passed on unchanged.
	/// </summary>
	internal static unsafe CArchive* ReadArchiveInt(CArchive* archive, int* i)
	{
		return ReadArchiveLong(archive, i);
	}

	internal static unsafe CArchive* WriteArchiveInt(CArchive* archive, int i)
	{
		return WriteArchiveLong(archive, i);
	}

	/// <summary>
	/// Empties the array by setting its size to 0, passing -1 as the grow-by value.
	/// </summary>
	internal static unsafe void ClearObArray(CObArray* array)
	{
		SetObArraySize(array, 0L, -1L);
	}

	/// <summary>
	/// Same mapping as CopyMemoryChecked, but it returns the accepted code so callers can still
	/// tell 0 from 80.
	/// </summary>
	internal static int AfxCrtErrorCheck(int error)
	{
		switch (error)
		{
			default:
				AfxThrowInvalidArgException();
				break;
			case 0:
			case 80:
				break;
			case 12:
				AfxThrowMemoryException();
				break;
			case 22:
			case 34:
				AfxThrowInvalidArgException();
				break;
		}
		// For 0 and 80 the value is returned unchanged. For example, AfxCrtErrorCheck(80) returns
		// 80.
		return error;
	}

	internal static unsafe void NoOpObject(CObject* self)
	{
	}

	internal static unsafe CObject* ReturnObjectPointer(CObject* self)
	{
		return self;
	}

	internal static unsafe ILSIBase_Persistor* SelectFirstPersistor(ILSIBase_Persistor* self, ILSIBase_Persistor* source)
	{
		return self;
	}

	/// <summary>
	/// Destroys the persistor, then frees 56 bytes only when bit 0 of flags is set. Flags 1
	/// destroys and frees, and flags 0 only destroys. Self is returned in both cases.
	/// </summary>
	internal static unsafe void* ReleasePersistor(LSIBase_Persistor* self, uint flags)
	{
		DestroyPersistor(self);
		if ((flags & 1) != 0)
		{
			delete(self, 56uL);
		}
		return self;
	}

	internal static unsafe void SetDalWindowHandle(LSI_DAL* self, HWND__* hWnd)
	{
		// Each LSI_DAL wrapper resolves the IDAL through the GCHandle and skips the call when the
		// target is null. The lookup is repeated for the call, not cached.
		if (GetDalTarget((DalObject*)self) != null)
		{
			GetDalTarget((DalObject*)self).SetWindowHandle((nint)(void*)hWnd);
		}
	}

	/// <summary>
	/// Returns 0 when there is no target. Otherwise it returns the result of Open.
	/// </summary>
	internal static unsafe int OpenDal(LSI_DAL* self)
	{
		int result = 0;
		if (GetDalTarget((DalObject*)self) != null)
		{
			result = GetDalTarget((DalObject*)self).Open();
		}
		return result;
	}

	internal static unsafe void SaveDal(LSI_DAL* self)
	{
		if (GetDalTarget((DalObject*)self) != null)
		{
			GetDalTarget((DalObject*)self).Save();
		}
	}

	/// <summary>
	/// Passes the Name of the current Windows identity as the user, so no password is supplied on
	/// this path.
	/// </summary>
	internal static unsafe void ConnectDal(LSI_DAL* self, string connection, string app)
	{
		if (GetDalTarget((DalObject*)self) != null)
		{
			GetDalTarget((DalObject*)self).Connection(connection, WindowsIdentity.GetCurrent().Name, app);
		}
	}

	internal static unsafe void ConnectDalWithCredentials(LSI_DAL* self, string connection, string userName, string pwd, string app)
	{
		if (GetDalTarget((DalObject*)self) != null)
		{
			GetDalTarget((DalObject*)self).Connection(connection, userName, pwd, app);
		}
	}

	/// <summary>
	/// Returns an empty string, not null, when there is no target.
	/// </summary>
	internal static unsafe string GetConnectionString(LSI_DAL* self)
	{
		string result = "";
		if (GetDalTarget((DalObject*)self) != null)
		{
			result = GetDalTarget((DalObject*)self).Connection();
		}
		return result;
	}

	internal static unsafe void DeselectAllDal(LSI_DAL* self)
	{
		if (GetDalTarget((DalObject*)self) != null)
		{
			GetDalTarget((DalObject*)self).DeSelectAll();
		}
	}

	internal static unsafe void InitializeDal(LSI_DAL* self)
	{
		if (GetDalTarget((DalObject*)self) != null)
		{
			GetDalTarget((DalObject*)self).InitializeData();
		}
	}

	internal static unsafe void CloseDal(LSI_DAL* self)
	{
		if (GetDalTarget((DalObject*)self) != null)
		{
			GetDalTarget((DalObject*)self).Close();
		}
	}

	/// <summary>
	/// Reports false when no target is set, the same as an unsaved database.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDbSaved(LSI_DAL* self)
	{
		if (GetDalTarget((DalObject*)self) != null)
		{
			return GetDalTarget((DalObject*)self).IsDBsaved();
		}
		return false;
	}

	/// <summary>
	/// The first 8 bytes of the DAL object hold a GCHandle stored as an integer. Converting a zero
	/// value to GCHandle throws, so AllocDalHandle must have run and FreeDalHandle must not have.
	/// The cast to IDAL passes a null target through as null.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe IDAL GetDalTarget(DalObject* self)
	{
		nint handle = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)handle;
		return (IDAL)gCHandle.Target;
	}

	/// <summary>
	/// Replaces the handle's target in place. The stored handle value stays the same.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe DalObject* SetDalTarget(DalObject* self, IDAL t)
	{
		nint handle = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)handle;
		gCHandle.Target = t;
		return self;
	}

	/// <summary>
	/// Frees the handle and then zeroes the slot. A later lookup on this object then throws on the
	/// zero value instead of using a freed handle.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeDalHandle(DalObject* self)
	{
		nint handle = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)handle;
		gCHandle.Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Allocates a handle with a null target and stores it. Until SetDalTarget runs, every DAL
	/// wrapper sees null and does nothing.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal static unsafe DalObject* AllocDalHandle(DalObject* self)
	{
		nint value = (nint)GCHandle.Alloc(null);
		*(long*)self = value;
		return self;
	}

	/// <summary>
	/// Returns the InnerText of the first element in Any whose LocalName equals elementName,
	/// compared ordinally and case-sensitively. For example, given &lt;Span&gt;12&lt;/Span&gt;,
	/// "Span" yields "12" and "span" yields null. A null object, a null or empty name, null data, a
	/// null Any array or no match all give null.
	/// </summary>
	internal static string GetElementText(ILeapComp obj, string elementName)
	{
		if (null != obj && null != elementName && !(elementName == ""))
		{
			BaseType baseType = obj.ObjModelData();
			if (null != baseType)
			{
				XmlElement[] any = baseType.Any;
				if (any != null)
				{
					string result = null;
					// The count is read once, but each element is read again from baseType.Any
					// inside the loop.
					int count = any.Length;
					for (int i = 0; i < count; i++)
					{
						XmlElement xmlElement = baseType.Any[i];
						if (null != xmlElement && xmlElement.LocalName.Equals(elementName))
						{
							result = baseType.Any[i].InnerText;
							break;
						}
					}
					return result;
				}
			}
			return null;
		}
		return null;
	}

	/// <summary>
	/// True only if the base rebar fields match and the rebar type, spacing, top cover and end
	/// cover are equal under ==. Evaluation stops at the first mismatch, so the later getters are
	/// then not called.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool MatchWebRebarGroup(CWebRebarGroup* item, IWebRebarGroup pObjModel)
	{
		int result;
		if (MatchRebar((CRebar*)item, pObjModel) && (int)pObjModel.RebarType() == GetRebarType(item) && pObjModel.Spacing() == GetSpacing(item) && pObjModel.TopCover() == GetTopCover(item) && pObjModel.EndCover() == GetEndCover(item))
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return (byte)result != 0;
	}

	/// <summary>
	/// Reports readiness unconditionally.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsLandXmlReady(LSI_LandXML_DAL* self)
	{
		return true;
	}

	/// <summary>
	/// Destroys the object, then frees 16 bytes only when bit 0 of flags is set.
	/// </summary>
	internal static unsafe void* ReleaseLandXmlDal(LSI_LandXML_DAL* self, uint flags)
	{
		DestroyLandXmlDal(self);
		if ((flags & 1) != 0)
		{
			delete(self, 16uL);
		}
		return self;
	}

	internal static unsafe ILSI_DAL* SelectFirstIlsiDal(ILSI_DAL* self, ILSI_DAL* source)
	{
		return self;
	}

	/// <summary>
	/// Same destroy-then-optional-free order as ReleasePersistor, but freeing 8 bytes.
	/// </summary>
	internal static unsafe void* ReleaseDal(LSI_DAL* self, uint flags)
	{
		DestroyDal(self);
		if ((flags & 1) != 0)
		{
			delete(self, 8uL);
		}
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsXmlReady(LSI_XML_DAL* self)
	{
		return true;
	}

	/// <summary>
	/// Destroys the XML DAL, then frees 16 bytes when bit 0 of flags is set.
	/// </summary>
	internal static unsafe void* ReleaseXmlDal(LSI_XML_DAL* self, uint flags)
	{
		DestroyXmlDal(self);
		if ((flags & 1) != 0)
		{
			delete(self, 16uL);
		}
		return self;
	}

	/// <summary>
	/// A code that is positive as a signed int keeps its low 16 bits under 0x8007: 5 becomes
	/// 0x80070005. Zero and codes with the top bit already set are returned unchanged, so an
	/// existing HRESULT passes through.
	/// </summary>
	internal static int HRESULT_FROM_WIN32(uint x)
	{
		uint hresult;
		if ((int)x > 0)
		{
			hresult = ((x & 0xFFFFu) | 0x80070000u);
		}
		else
		{
			hresult = x;
		}
		return unchecked((int)hresult);
	}

	/// <summary>
	/// The product of two uints always fits in 64 bits, so the checked multiply cannot throw. A
	/// result above uint.MaxValue returns -2147024362 and leaves *piResult untouched. For example,
	/// 70000 * 70000 = 4,900,000,000 exceeds 4,294,967,295.
	/// </summary>
	internal static unsafe int MultiplyUnsignedChecked(uint* piResult, uint iLeft, uint iRight)
	{
		ulong product = checked(iLeft * (ulong)iRight);
		if (product > uint.MaxValue)
		{
			return -2147024362;
		}
		*piResult = checked((uint)product);
		return 0;
	}

	internal unsafe static void RaiseSehException(uint dwExceptionCode, uint dwExceptionFlags)
	{
		// Raises the exception with no arguments: the count is 0 and the argument pointer is 0.
		RaiseException(dwExceptionCode, dwExceptionFlags, 0u, 0L);
	}

	/// <summary>
	/// Every call ends in an exception. -2147024882 becomes a memory exception and any other value
	/// an OLE exception carrying hr, so pass only failure codes.
	/// </summary>
	internal static void ThrowOnFailedHresult(int hr)
	{
		if (hr == -2147024882)
		{
			AfxThrowMemoryException();
		}
		AfxThrowOleException(hr);
	}

	internal static unsafe void NoOpCriticalSection(CComCriticalSection* self)
	{
	}

	/// <summary>
	/// Returns 0 on success. On failure the last Win32 error is converted with the same rule as
	/// HRESULT_FROM_WIN32.
	/// </summary>
	internal static unsafe int InitCriticalSection(CComCriticalSection* self)
	{
		int result = 0;
		if (InitializeCriticalSectionNative((_RTL_CRITICAL_SECTION*)self, 0u, 0u) == 0)
		{
			uint error = GetLastError();
			uint hresult;
			if ((int)error > 0)
			{
				hresult = ((error & 0xFFFFu) | 0x80070000u);
			}
			else
			{
				hresult = error;
			}
			result = unchecked((int)hresult);
		}
		return result;
	}

	/// <summary>
	/// Deletes the section and reports success unconditionally.
	/// </summary>
	internal unsafe static int DeleteCriticalSectionWrapper(CComCriticalSection* self)
	{
		DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
		return 0;
	}

	/// <summary>
	/// A null BSTR gives null. Otherwise a new BSTR is allocated with the same byte length, which
	/// keeps embedded nulls and odd byte counts, and the caller owns the copy.
	/// </summary>
	internal static unsafe char* CopyBstr(CComBSTR* self)
	{
		ulong bstr = (ulong)(*(long*)self);
		if (bstr == 0L)
		{
			return null;
		}
		return SysAllocStringByteLen((sbyte*)bstr, SysStringByteLen((char*)bstr));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsBstrEmpty(CComBSTR* self)
	{
		// True only when no BSTR pointer is held. A non-null BSTR of length zero counts as not
		// empty.
		return *(long*)self == 0;
	}

	/// <summary>
	/// Treats self as a VARIANT and returns the HRESULT from VariantCopy unchanged.
	/// </summary>
	internal static unsafe int CopyVariant(CComVariant* self, tagVARIANT* pSrc)
	{
		return VariantCopy((tagVARIANT*)self, pSrc);
	}

	/// <summary>
	/// Stores the manager pointer in the first slot of the nil string data.
	/// </summary>
	internal static unsafe void SetStringManager(CNilStringData* self, IAtlStringMgr* pMgr)
	{
		*(long*)self = (long)pMgr;
	}

	/// <summary>
	/// Copies the 8-byte span value from span into self.
	/// </summary>
	[SpecialName]
	internal static unsafe CFileTimeSpan* AssignFileTimeSpan(CFileTimeSpan* self, CFileTimeSpan* span)
	{
		*(long*)self = *(long*)span;
		return self;
	}

	internal static int _AfxInitManaged()
	{
		return 0;
	}

	[SpecialName]
	internal static unsafe CDumpContext* AssignDumpContext(CDumpContext* self, CDumpContext* dcSrc)
	{
		return self;
	}

	/// <summary>
	/// Reads h's value, then clears h before storing the value in self, so only one CHandle holds
	/// it afterwards. If self and h are the same object, the value is written back and kept.
	/// Whatever self held before is overwritten, not closed, here.
	/// </summary>
	[SpecialName]
	internal static unsafe CHandle* MoveHandle(CHandle* self, CHandle* h)
	{
		void* value = (void*)(*(long*)h);
		*(long*)h = 0L;
		*(long*)self = (long)value;
		return self;
	}

	internal static unsafe void SetHandleValue(CHandle* self, void* h)
	{
		*(long*)self = (long)h;
	}

	/// <summary>
	/// Clears the slot and returns the old value, so the caller now owns the raw handle.
	/// </summary>
	internal static unsafe void* DetachHandle(CHandle* self)
	{
		long result = *(long*)self;
		*(long*)self = 0L;
		return (void*)result;
	}

	internal static unsafe CAtlReleaseManagedClassFactories* ReturnReleaseFactories(CAtlReleaseManagedClassFactories* self)
	{
		return self;
	}

	/// <summary>
	/// Registers ExitCleanup through _atexit_m by passing a function pointer.
	/// </summary>
	internal unsafe static void RegisterAtexitCleanup()
	{
		delegate* <void> value = &ExitCleanup;
		_atexit_m(value);
	}

	internal static unsafe IAtlStringMgr* CastToStringMgr(CAtlStringMgr* self)
	{
		return (IAtlStringMgr*)self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ResetAndSucceed()
	{
		// Calls mnu, then reports true.
		mnu();
		return true;
	}

	internal static unsafe void ResetAndMarkHya()
	{
		mnu();
		// hya is set only after mnu returns, so it stays unchanged if mnu throws.
		hya = true;
	}

	internal static unsafe void DestroyExceptionPtr(exception_ptr* self)
	{
		__ExceptionPtrDestroy(self);
	}

	[SpecialName]
	internal static unsafe exception_ptr* CopyExceptionPtr(exception_ptr* self, exception_ptr* _Rhs)
	{
		__ExceptionPtrCopy(self, _Rhs);
		return self;
	}

	/// <summary>
	/// A zero count returns _First1 without calling memmove. Otherwise memmove copies the bytes,
	/// overlapping ranges included, and its result is returned.
	/// </summary>
	internal static unsafe sbyte* MoveBytes(sbyte* _First1, sbyte* _First2, ulong _Count)
	{
		sbyte* result;
		if (_Count == 0)
		{
			result = _First1;
		}
		else
		{
			result = (sbyte*)memmove(_First1, _First2, _Count);
		}
		return result;
	}

	internal static unsafe void CopyByte(sbyte* _Left, sbyte* _Right)
	{
		*_Left = *_Right;
	}

	/// <summary>
	/// Assignment ignores source and zeroes self's first slot, so self never takes on source's
	/// stored pointer.
	/// </summary>
	[SpecialName]
	internal static unsafe _Container_base12* ResetContainerBase(_Container_base12* self, _Container_base12* source)
	{
		*(long*)self = 0L;
		return self;
	}

	internal static unsafe void AttachIteratorToContainer(_Iterator_base12* self, _Container_base12* _Parent)
	{
		// A null parent leaves the iterator as it was. Otherwise the iterator copies the parent's
		// first 8-byte value.
		if (_Parent != null)
		{
			*(long*)self = *(long*)_Parent;
		}
	}

	[SpecialName]
	internal static unsafe amg* AssignAmgOperator(amg* self, amg* source)
	{
		return self;
	}

	/// <summary>
	/// Returns the container address held in the pointer's first slot.
	/// </summary>
	internal static unsafe error_info_container* GetErrorInfoContainer(ErrorInfoRefCountPtr* self)
	{
		return (error_info_container*)(*(long*)self);
	}

	internal static unsafe ErrorInfoRefCountPtr* CopyErrorInfo(ErrorInfoRefCountPtr* self, ErrorInfoRefCountPtr* x)
	{
		// Hands x's raw container pointer to AdoptErrorInfoContainer, which decides how self takes
		// it over.
		AdoptErrorInfoContainer(self, *(long*)x);
		return self;
	}

	/// <summary>
	/// Only zeroes the pointer slot. No release call is made here.
	/// </summary>
	internal static unsafe ErrorInfoRefCountPtr* ClearErrorInfo(ErrorInfoRefCountPtr* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal static unsafe void NoOpStringStorage(StringStorage* self)
	{
	}

	internal static unsafe void NoOpValueBlock020(ValueBlock020* self)
	{
	}

	internal static unsafe void NoOpStringValue(StringValue* self)
	{
	}

	internal static unsafe void NoOpBxty(StringValue._Bxty* self)
	{
	}

	/// <summary>
	/// Returns second. The first argument and the marker are not read.
	/// </summary>
	internal static unsafe StringAllocatorWrapper* SelectSecondStringAllocatorWrapper(StringAllocatorWrapper* first, StringAllocatorWrapper* second, _Nil nil)
	{
		return second;
	}

	/// <summary>
	/// Reinterprets the storage as a StringValue without moving bytes.
	/// </summary>
	internal static unsafe StringValue* CastStringStorageToValue(StringStorage* self)
	{
		return (StringValue*)self;
	}

	internal static unsafe StringAllocatorWrapper* CastStringStorageToAllocatorWrapper(StringStorage* self)
	{
		return (StringAllocatorWrapper*)self;
	}

	/// <summary>
	/// Performs the same reinterpretation as CastStringStorageToAllocatorWrapper.
	/// </summary>
	internal static unsafe StringAllocatorWrapper* CastStringStorageToAllocatorWrapperAlt(StringStorage* self)
	{
		return (StringAllocatorWrapper*)self;
	}
}
