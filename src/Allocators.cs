/*
 * Low-level helpers for pointer-based containers of bytes, ints, uints, doubles, sbyte pointers
 * and nested vectors, plus guarded loaders and a saver for raw buffer files. The Try* methods wrap
 * LoadRaw or SaveRaw and turn any exception into a false result, so callers only ever see a
 * one-byte success flag. Allocation requests first turn an element count into a byte size that
 * becomes ulong.MaxValue when the product would not fit. They are then routed by size: 4096 bytes
 * or more go to AllocateLargeBlock, smaller nonzero sizes go to AllocateMemory, and zero gives a
 * null pointer. Relocation and copy helpers reinterpret the owning container pointer as its
 * allocator and pass ranges to UninitializedMove or UninitializedCopy. The Forward, Move,
 * AddressOf, Unfancy and Rebind helpers return their argument unchanged, and every Destroy,
 * Propagate, Dispose and NoOp helper has an empty body.
 */
using System;
using System.Runtime.InteropServices;
using std;

internal partial class Module1 {
	/// <summary>
	/// Reads the file named fn into the structure at R through LoadRaw. Any exception thrown while
	/// loading is caught and reported as false, and a false returned by LoadRaw itself is passed
	/// through unchanged. The bool is marshaled as a single byte.
	/// </summary>
	[return : MarshalAs (UnmanagedType.U1)]
	internal unsafe static bool TryReadOptionsA (string fn, FileOpenOptionsA* R)
	{
		try {
			return Module1.LoadRaw (fn, R);
		} catch (Exception) {
			// The caught exception is discarded, so the caller cannot tell a thrown failure from a
			// plain false returned by LoadRaw.
			return false;
		}
	}

	/// <summary>
	/// Same guarded load as TryReadOptionsA, filling a DoubleBufferView; an exception inside
	/// LoadRaw becomes false.
	/// </summary>
	[return : MarshalAs (UnmanagedType.U1)]
	internal unsafe static bool TryReadDoubleView (string fn, DoubleBufferView* R)
	{
		try {
			return Module1.LoadRaw (fn, R);
		} catch (Exception) {
			return false;
		}
	}

	/// <summary>
	/// Guarded load into a ByteBufferHandle; an exception is turned into false rather than passed
	/// to the caller.
	/// </summary>
	[return : MarshalAs (UnmanagedType.U1)]
	internal unsafe static bool TryReadByteBuffer (string fn, ByteBufferHandle* R)
	{
		try {
			return Module1.LoadRaw (fn, R);
		} catch (Exception) {
			return false;
		}
	}

	/// <summary>
	/// Guarded load into FileOpenOptionsD, with the same exception-to-false rule as the other
	/// readers.
	/// </summary>
	[return : MarshalAs (UnmanagedType.U1)]
	internal unsafe static bool TryReadOptionsD (string fn, FileOpenOptionsD* R)
	{
		try {
			return Module1.LoadRaw (fn, R);
		} catch (Exception) {
			return false;
		}
	}

	/// <summary>
	/// Guarded load into FileOpenOptionsE; a thrown exception and a failed load both give false.
	/// </summary>
	[return : MarshalAs (UnmanagedType.U1)]
	internal unsafe static bool TryReadOptionsE (string fn, FileOpenOptionsE* R)
	{
		try {
			return Module1.LoadRaw (fn, R);
		} catch (Exception) {
			return false;
		}
	}

	/// <summary>
	/// Guarded load into a DoubleBufferHandle through the LoadRaw overload for that type.
	/// </summary>
	[return : MarshalAs (UnmanagedType.U1)]
	internal unsafe static bool TryReadDoubleBuffer (string fn, DoubleBufferHandle* R)
	{
		try {
			return Module1.LoadRaw (fn, R);
		} catch (Exception) {
			return false;
		}
	}

	/// <summary>
	/// Guarded load into a CompXBufferHandle; any exception from LoadRaw becomes false.
	/// </summary>
	[return : MarshalAs (UnmanagedType.U1)]
	internal unsafe static bool TryReadCompXBuffer (string fn, CompXBufferHandle* R)
	{
		try {
			return Module1.LoadRaw (fn, R);
		} catch (Exception) {
			return false;
		}
	}

	/// <summary>
	/// Passes straight through to Resize with the size W. Unlike the Try* helpers it has no
	/// exception guard, so an exception inside Resize reaches the caller.
	/// </summary>
	internal unsafe static void ResizeBuffer (BufferHandle* T, int W)
	{
		Module1.Resize (T, W);
	}

	/// <summary>
	/// Writes the buffer at R to the file fn through SaveRaw. Like the readers, it reports a thrown
	/// exception as false instead of letting it escape.
	/// </summary>
	[return : MarshalAs (UnmanagedType.U1)]
	internal unsafe static bool TryWriteFloatBuffer (FloatBuffer* R, string fn)
	{
		try {
			return Module1.SaveRaw (R, fn);
		} catch (Exception) {
			return false;
		}
	}

	/// <summary>
	/// The AddressOf, Forward, Move, Unfancy and Rebind helpers in this class all return the
	/// pointer they are given, unchanged.
	/// </summary>
	internal unsafe static int* AddressOfInt (int* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Empty body: the int at _Ptr is not changed and its memory is not released here.
	/// </summary>
	internal unsafe static void DestroyInt (IntAllocator* _Al, int* _Ptr)
	{
	}

	internal unsafe static int* ForwardInt (int* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies the int at a into the slot at _Ptr by plain assignment. The allocator is not read,
	/// and any earlier contents of the slot are overwritten.
	/// </summary>
	internal unsafe static void ConstructInt (IntAllocator* _Al, int* _Ptr, int* a)
	{
		*_Ptr = *a;
	}

	internal unsafe static sbyte** ForwardSbytePtr (sbyte** _Arg)
	{
		return _Arg;
	}

	internal unsafe static sbyte** MoveSbytePtr (sbyte** _Arg)
	{
		return _Arg;
	}

	internal unsafe static sbyte** AddressOfSbytePtr (sbyte** _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Stores the pointer value held at a into the slot at _Ptr. Only the pointer is copied, not
	/// the characters it refers to.
	/// </summary>
	internal unsafe static void ConstructSbytePtr (SbytePtrAllocator* _Al, sbyte** _Ptr, sbyte** a)
	{
		*_Ptr = *a;
	}

	internal unsafe static DvVectorBase24* ForwardDvVectorBase24 (DvVectorBase24* _Arg)
	{
		return _Arg;
	}

	internal unsafe static DvVectorBase* ForwardDvVectorBase (DvVectorBase* _Arg)
	{
		return _Arg;
	}

	internal unsafe static DyElement* ForwardDyElement (DyElement* _Arg)
	{
		return _Arg;
	}

	internal unsafe static DyElement* AddressOfDyElement (DyElement* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Builds a DyElement at _Ptr from a through CopyConstruct. The allocator argument is not read,
	/// so the result depends entirely on CopyConstruct.
	/// </summary>
	internal unsafe static void ConstructDyElement (DyVectorBase* _Al, DyElement* _Ptr, DyElement* a)
	{
		Module1.CopyConstruct (_Ptr, a);
	}

	internal unsafe static DyVectorBase* ForwardDyVectorBase (DyVectorBase* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ByteVector3D* ForwardByteVector3D (ByteVector3D* _Arg)
	{
		return _Arg;
	}

	internal unsafe static UintVector2DAllocator* ForwardUintVector2DAllocator (UintVector2DAllocator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static UintVector3D* ForwardUintVector3D (UintVector3D* _Arg)
	{
		return _Arg;
	}

	internal unsafe static IntVector2DAllocator* ForwardIntVector2DAllocator (IntVector2DAllocator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static IntVector3D* ForwardIntVector3D (IntVector3D* _Arg)
	{
		return _Arg;
	}

	internal unsafe static DoubleVector2DAllocator* ForwardDoubleVector2DAllocator (DoubleVector2DAllocator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static DoubleVector3D* ForwardDoubleVector3D (DoubleVector3D* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ByteVector* ForwardByteVector (ByteVector* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ByteVector* AddressOfByteVector (ByteVector* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Builds a ByteVector at _Ptr as a copy of a through CopyConstruct; the allocator argument is
	/// ignored.
	/// </summary>
	internal unsafe static void ConstructByteVector (ByteVectorAllocator* _Al, ByteVector* _Ptr, ByteVector* a)
	{
		Module1.CopyConstruct (_Ptr, a);
	}

	internal unsafe static ByteVectorAllocator* ForwardByteVectorAllocator (ByteVectorAllocator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static DyElement* MoveDyElement (DyElement* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies the ByteVector range [_First, _Last) into raw storage at _Dest and returns the result
	/// of UninitializedCopy. The DyElement pointer is reinterpreted as a ByteVectorAllocator, so
	/// the callee gets the same address as its allocator.
	/// </summary>
	internal unsafe static ByteVector* UninitializedCopyByteVectors (DyElement* a, ByteVector* _First, ByteVector* _Last, ByteVector* _Dest)
	{
		return Module1.UninitializedCopy (_First, _Last, _Dest, (ByteVectorAllocator*)a);
	}

	internal unsafe static UintVectorAllocator* ForwardUintVectorAllocator (UintVectorAllocator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static UintVector2D* ForwardUintVector2D (UintVector2D* _Arg)
	{
		return _Arg;
	}

	internal unsafe static IntVectorAllocator* ForwardIntVectorAllocator (IntVectorAllocator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static IntVector2D* ForwardIntVector2D (IntVector2D* _Arg)
	{
		return _Arg;
	}

	internal unsafe static CompXVectorAllocator* ForwardCompXVectorAllocator (CompXVectorAllocator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static CompXVector2D* ForwardCompXVector2D (CompXVector2D* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ByteVectorVal* AddressOfByteVectorVal (ByteVectorVal* _Val)
	{
		return _Val;
	}

	internal unsafe static byte* ForwardByte (byte* _Arg)
	{
		return _Arg;
	}

	internal unsafe static byte* MoveByte (byte* _Arg)
	{
		return _Arg;
	}

	internal unsafe static byte* AddressOfByte (byte* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Copies one byte from a into _Ptr by assignment; the allocator is unused.
	/// </summary>
	internal unsafe static void ConstructByte (ByteAllocator* _Al, byte* _Ptr, byte* a)
	{
		*_Ptr = *a;
	}

	internal unsafe static byte* UnfancyByte (byte* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Has the same effect as ConstructByte: both overwrite the byte at _Ptr with the byte at a.
	/// </summary>
	internal unsafe static void ConstructByteCopy (ByteAllocator* _Al, byte* _Ptr, byte* a)
	{
		*_Ptr = *a;
	}

	internal unsafe static ByteVector* UnfancyByteVector (ByteVector* _Val)
	{
		return _Val;
	}

	internal unsafe static ByteVector* MoveByteVector (ByteVector* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ByteAllocator* ForwardByteAllocator (ByteAllocator* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies the bytes in [_First, _Last) into uninitialized storage at _Dest, passing the
	/// ByteVector address on as its allocator, and returns the result of UninitializedCopy.
	/// </summary>
	internal unsafe static byte* UninitializedCopyBytes (ByteVector* a, byte* _First, byte* _Last, byte* _Dest)
	{
		return Module1.UninitializedCopy (_First, _Last, _Dest, (ByteAllocator*)a);
	}

	internal unsafe static IntVectorVal* AddressOfIntVectorVal (IntVectorVal* _Val)
	{
		return _Val;
	}

	internal unsafe static int* MoveInt (int* _Arg)
	{
		return _Arg;
	}

	internal unsafe static int* UnfancyInt (int* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Has the same effect as ConstructInt: a single int assignment from a into _Ptr.
	/// </summary>
	internal unsafe static void ConstructIntCopy (IntAllocator* _Al, int* _Ptr, int* a)
	{
		*_Ptr = *a;
	}

	internal unsafe static IntVector* AddressOfIntVector (IntVector* _Val)
	{
		return _Val;
	}

	internal unsafe static IntVector* ForwardIntVector (IntVector* _Arg)
	{
		return _Arg;
	}

	internal unsafe static IntAllocator* ForwardIntAllocator (IntAllocator* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies the int range [_First, _Last) to _Dest through UninitializedCopy. The IntVector
	/// pointer is handed over as the allocator.
	/// </summary>
	internal unsafe static int* UninitializedCopyInts (IntVector* a, int* _First, int* _Last, int* _Dest)
	{
		return Module1.UninitializedCopy (_First, _Last, _Dest, (IntAllocator*)a);
	}

	internal unsafe static DsElement* ForwardDsElement (DsElement* _Arg)
	{
		return _Arg;
	}

	internal unsafe static DsElement* AddressOfDsElement (DsElement* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Builds a DsElement at _Ptr as a copy of a using CopyConstruct; the DsVectorBase argument is
	/// not read.
	/// </summary>
	internal unsafe static void ConstructDsElement (DsVectorBase* _Al, DsElement* _Ptr, DsElement* a)
	{
		Module1.CopyConstruct (_Ptr, a);
	}

	internal unsafe static DsVectorBase* ForwardDsVectorBase (DsVectorBase* _Arg)
	{
		return _Arg;
	}

	internal unsafe static DoubleVector2D* ForwardDoubleVector2D (DoubleVector2D* _Arg)
	{
		return _Arg;
	}

	internal unsafe static DoubleVectorVal* AddressOfDoubleVectorVal (DoubleVectorVal* _Val)
	{
		return _Val;
	}

	internal unsafe static double* ForwardDouble (double* _Arg)
	{
		return _Arg;
	}

	internal unsafe static double* MoveDouble (double* _Arg)
	{
		return _Arg;
	}

	internal unsafe static double* AddressOfDouble (double* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Copies one double from a into _Ptr by assignment.
	/// </summary>
	internal unsafe static void ConstructDouble (DoubleAllocator* _Al, double* _Ptr, double* a)
	{
		*_Ptr = *a;
	}

	internal unsafe static double* UnfancyDouble (double* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same assignment as ConstructDouble; neither method reads the allocator.
	/// </summary>
	internal unsafe static void ConstructDoubleCopy (DoubleAllocator* _Al, double* _Ptr, double* a)
	{
		*_Ptr = *a;
	}

	internal unsafe static DsElement* UnfancyDsElement (DsElement* _Val)
	{
		return _Val;
	}

	internal unsafe static DsElement* MoveDsElement (DsElement* _Arg)
	{
		return _Arg;
	}

	internal unsafe static DoubleAllocator* ForwardDoubleAllocator (DoubleAllocator* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies the double range [_First, _Last) into raw storage at _Dest. The DsElement address is
	/// reinterpreted as its DoubleAllocator.
	/// </summary>
	internal unsafe static double* UninitializedCopyDoubles (DsElement* a, double* _First, double* _Last, double* _Dest)
	{
		return Module1.UninitializedCopy (_First, _Last, _Dest, (DoubleAllocator*)a);
	}

	internal unsafe static CompXAllocator* ForwardCompXAllocator (CompXAllocator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static CompXVector* ForwardCompXVector (CompXVector* _Arg)
	{
		return _Arg;
	}

	internal unsafe static sbyte* AddressOfSbyte (sbyte* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Returns a unchanged. _Other only selects this overload and is never read.
	/// </summary>
	internal unsafe static IntPtrAllocator* RebindIntPtrAllocator (IntPtrAllocator* a, IntAllocator* _Other)
	{
		return a;
	}

	internal unsafe static int** AddressOfIntPtr (int** _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Empty body: the pointer slot at _Ptr is left as is.
	/// </summary>
	internal unsafe static void DestroyIntPtr (IntPtrAllocator* _Al, int** _Ptr)
	{
	}

	/// <summary>
	/// Counts int* slots between two positions. Each argument points at a stored int**, and the
	/// difference of the dereferenced pointers is measured in elements, not bytes. For example, if
	/// *_First points at slot 2 of an array and *_Last at slot 5, the result is 3. The result is
	/// negative when *_Last comes before *_First.
	/// </summary>
	internal unsafe static long CountIntPointers (int*** _First, int*** _Last)
	{
		return *_Last - *_First;
	}

	/// <summary>
	/// Empty body: no slot in [_First, _Last) is read or changed.
	/// </summary>
	internal unsafe static void DestroyIntPtrRange (int** _First, int** _Last, IntPtrAllocator* _Al)
	{
	}

	internal unsafe static IntDequeVal* AddressOfIntDequeVal (IntDequeVal* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Does nothing; neither allocator is read or changed. The int and double versions below behave
	/// the same way.
	/// </summary>
	internal unsafe static void PropagateByteAllocator (ByteAllocator* a, ByteAllocator* _Other)
	{
	}

	internal unsafe static void PropagateIntAllocator (IntAllocator* a, IntAllocator* _Other)
	{
	}

	internal unsafe static void PropagateDoubleAllocator (DoubleAllocator* a, DoubleAllocator* _Other)
	{
	}

	/// <summary>
	/// Empty body: bytes in [_First, _Last) are left untouched and no memory is released.
	/// </summary>
	internal unsafe static void DestroyByteRange (byte* _First, byte* _Last, ByteAllocator* _Al)
	{
	}

	/// <summary>
	/// Converts an int count to a byte size at 4 bytes each. The bound is 2^62 - 1, the largest
	/// count whose product with 4 still fits in a ulong. Above it the result becomes ulong.MaxValue
	/// instead of a wrapped, too-small size. For example, 10 ints give 40 bytes.
	/// </summary>
	internal static ulong ComputeIntArrayBytes (ulong _Count)
	{
		if (4611686018427387903uL >= _Count) {
			return _Count * 4uL;
		}
		return ulong.MaxValue;
	}

	/// <summary>
	/// Routes a byte request by size. 4096 bytes or more go to AllocateLargeBlock, 1 to 4095 go to
	/// AllocateMemory, and 0 returns null without calling either one. For example, 40 bytes take
	/// the AllocateMemory path and 4800 bytes take the large-block path. A saturated size of
	/// ulong.MaxValue also takes the large-block path.
	/// </summary>
	internal unsafe static void* AllocateBytes (ulong _Bytes)
	{
		void* result;
		if (_Bytes >= 4096uL) {
			result = Module1.AllocateLargeBlock (_Bytes);
		} else if (_Bytes != 0uL) {
			result = Module1.AllocateMemory (_Bytes);
		} else {
			// A zero-byte request yields null, so an empty buffer may be a null pointer and must
			// not be dereferenced.
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Empty body: doubles in the range are not touched.
	/// </summary>
	internal unsafe static void DestroyDoubleRange (double* _First, double* _Last, DoubleAllocator* _Al)
	{
	}

	internal unsafe static sbyte** UnfancySbytePtr (sbyte** _Val)
	{
		return _Val;
	}

	internal unsafe static void DestroySbytePtr (CharAllocator* _Al, sbyte** _Ptr)
	{
	}

	/// <summary>
	/// Copies the pointer value at a into the slot at _Ptr; the character data it points to is not
	/// copied.
	/// </summary>
	internal unsafe static void ConstructSbytePtrCopy (CharAllocator* _Al, sbyte** _Ptr, sbyte** a)
	{
		*_Ptr = *a;
	}

	/// <summary>
	/// Byte size for an array of 8-byte pointers. The bound is 2^61 - 1, the largest count whose
	/// product with 8 fits in a ulong, and larger counts give ulong.MaxValue. For example, 3
	/// pointers give 24 bytes.
	/// </summary>
	internal static ulong ComputePointerArrayBytes (ulong _Count)
	{
		if (2305843009213693951uL >= _Count) {
			return _Count * 8uL;
		}
		return ulong.MaxValue;
	}

	/// <summary>
	/// Returns a unchanged; the int allocator argument is ignored.
	/// </summary>
	internal unsafe static ProxyAllocator* RebindProxyAllocator (ProxyAllocator* a, IntAllocator* _Other)
	{
		return a;
	}

	/// <summary>
	/// Empty body: the proxy object at _Ptr gets no cleanup step before it is deallocated.
	/// </summary>
	internal unsafe static void DestroyContainerProxy (ProxyAllocator* _Al, _Container_proxy* _Ptr)
	{
	}

	/// <summary>
	/// Hands the proxy to delete with a size of 16 bytes. DestroyContainerProxy is empty, so
	/// nothing else runs on the object before this call.
	/// </summary>
	internal unsafe static void DeallocateContainerProxy (ProxyAllocator* _Al, _Container_proxy* _Ptr)
	{
		Module1.delete (_Ptr, 16uL);
	}

	internal unsafe static _Container_proxy* AddressOfContainerProxy (_Container_proxy* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Byte size for 24-byte elements, the size used by the nested-vector allocators below. The
	/// bound 768614336404564650 is ulong.MaxValue / 24 rounded down, so the product never exceeds
	/// ulong.MaxValue. For example, 200 elements give 4800 bytes.
	/// </summary>
	internal static ulong ComputeTripleArrayBytes (ulong _Count)
	{
		if (768614336404564650uL >= _Count) {
			return _Count * 24uL;
		}
		return ulong.MaxValue;
	}

	internal unsafe static void DestroyIntRange (int* _First, int* _Last, IntAllocator* _Al)
	{
	}

	/// <summary>
	/// Empty body: CompX values in the range are left as they are.
	/// </summary>
	internal unsafe static void DestroyCompXRange (CompX* _First, CompX* _Last, CompXAllocator* _Al)
	{
	}

	/// <summary>
	/// Byte size for 16-byte elements, with a bound of 2^60 - 1 and ulong.MaxValue above it. For
	/// example, 4 elements give 64 bytes.
	/// </summary>
	internal static ulong ComputeCompXArrayBytes (ulong _Count)
	{
		if (1152921504606846975uL >= _Count) {
			return _Count * 16uL;
		}
		return ulong.MaxValue;
	}

	/// <summary>
	/// Reinterprets the allocator's address as the address of an sbyte** slot, so the caller can
	/// read or write the pointer stored at the start of that object.
	/// </summary>
	internal unsafe static sbyte*** FirstSbytePtrSlot (SbyteRawAllocator* a)
	{
		return (sbyte***)a;
	}

	internal unsafe static void DestroySbytePtrRange (SbytePtrVector* a, sbyte** _First, sbyte** _Last)
	{
	}

	/// <summary>
	/// Moves the sbyte pointers in [_First, _Last) into uninitialized storage at _Dest through
	/// UninitializedMove and discards its return value. The vector pointer a is passed on,
	/// reinterpreted as the allocator. UninitializedMoveSbytePtrs makes the same call but returns
	/// the result.
	/// </summary>
	internal unsafe static void RelocateSbytePtrs (SbytePtrVector* a, sbyte** _First, sbyte** _Last, sbyte** _Dest)
	{
		Module1.UninitializedMove (_First, _Last, _Dest, (SbytePtrAllocator*)a);
	}

	internal unsafe static sbyte** UninitializedMoveSbytePtrs (SbytePtrVector* a, sbyte** _First, sbyte** _Last, sbyte** _Dest)
	{
		return Module1.UninitializedMove (_First, _Last, _Dest, (SbytePtrAllocator*)a);
	}

	/// <summary>
	/// Largest count this vector reports. It equals the bound used in ComputePointerArrayBytes and
	/// AllocateSbytePtrs, so an accepted count needs at most ulong.MaxValue - 7 bytes.
	/// </summary>
	internal unsafe static ulong MaxSizeSbytePtrs (SbytePtrVector* a)
	{
		return 2305843009213693951uL;
	}

	/// <summary>
	/// Follows the same steps as ComputePointerArrayBytes and then AllocateBytes. When _Count is
	/// above 2^61 - 1, the computed product is replaced by ulong.MaxValue, so an oversized count
	/// never reaches the allocator as a small size. A zero count returns null, and _Al is never
	/// read.
	/// </summary>
	internal unsafe static sbyte** AllocateSbytePtrs (SbytePtrAllocator* _Al, ulong _Count)
	{
		ulong num = _Count * 8uL;
		if (2305843009213693951uL < _Count) {
			num = ulong.MaxValue;
		}
		void* ptr;
		if (num >= 4096uL) {
			ptr = Module1.AllocateLargeBlock (num);
		} else if (num != 0uL) {
			ptr = Module1.AllocateMemory (num);
		} else {
			ptr = null;
		}
		return (sbyte**)ptr;
	}

	internal unsafe static void NoOpCompXVector2DRange (DvVectorBase* a, CompXVector2D* _First, CompXVector2D* _Last)
	{
	}

	/// <summary>
	/// Moves CompXVector2D elements to _Dest through UninitializedMove, with the DvVectorBase
	/// pointer reinterpreted as a DvVectorBase24 allocator; the result is discarded.
	/// </summary>
	internal unsafe static void RelocateCompXVector2Ds (DvVectorBase* a, CompXVector2D* _First, CompXVector2D* _Last, CompXVector2D* _Dest)
	{
		Module1.UninitializedMove (_First, _Last, _Dest, (DvVectorBase24*)a);
	}

	/// <summary>
	/// Matches the 24-byte bound in ComputeTripleArrayBytes, so counts that pass this limit never
	/// overflow the byte size.
	/// </summary>
	internal unsafe static ulong MaxSizeCompXVector2Ds (DvVectorBase* a)
	{
		return 768614336404564650uL;
	}

	/// <summary>
	/// Uses the same sizing and routing as AllocateSbytePtrs, but with 24-byte elements. For
	/// example, 100 elements are 2400 bytes and go to AllocateMemory, while 200 are 4800 bytes and
	/// go to AllocateLargeBlock.
	/// </summary>
	internal unsafe static CompXVector2D* AllocateCompXVector2Ds (DvVectorBase24* _Al, ulong _Count)
	{
		ulong num = _Count * 24uL;
		if (768614336404564650uL < _Count) {
			num = ulong.MaxValue;
		}
		void* ptr;
		if (num >= 4096uL) {
			ptr = Module1.AllocateLargeBlock (num);
		} else if (num != 0uL) {
			ptr = Module1.AllocateMemory (num);
		} else {
			ptr = null;
		}
		return (CompXVector2D*)ptr;
	}

	internal unsafe static DvVectorBase24* RebindDvVectorBase24 (DvVectorBase24* a)
	{
		return a;
	}

	/// <summary>
	/// Moves DyElement items to _Dest, passing the ByteVector3D address on as the DyVectorBase
	/// allocator and discarding the result.
	/// </summary>
	internal unsafe static void RelocateDyElements (ByteVector3D* a, DyElement* _First, DyElement* _Last, DyElement* _Dest)
	{
		Module1.UninitializedMove (_First, _Last, _Dest, (DyVectorBase*)a);
	}

	/// <summary>
	/// Same move as RelocateDyElements, but it returns what UninitializedMove returns.
	/// </summary>
	internal unsafe static DyElement* UninitializedMoveDyElements (ByteVector3D* a, DyElement* _First, DyElement* _Last, DyElement* _Dest)
	{
		return Module1.UninitializedMove (_First, _Last, _Dest, (DyVectorBase*)a);
	}

	internal unsafe static ulong MaxSizeDyElements (ByteVector3D* a)
	{
		return 768614336404564650uL;
	}

	/// <summary>
	/// Sizes at 24 bytes per DyElement. A count above 768614336404564650 requests ulong.MaxValue
	/// bytes, and a count of 0 returns null.
	/// </summary>
	internal unsafe static DyElement* AllocateDyElements (DyVectorBase* _Al, ulong _Count)
	{
		ulong num = _Count * 24uL;
		if (768614336404564650uL < _Count) {
			num = ulong.MaxValue;
		}
		void* ptr;
		if (num >= 4096uL) {
			ptr = Module1.AllocateLargeBlock (num);
		} else if (num != 0uL) {
			ptr = Module1.AllocateMemory (num);
		} else {
			ptr = null;
		}
		return (DyElement*)ptr;
	}

	internal unsafe static DyVectorBase* RebindDyVectorBase (DyVectorBase* a)
	{
		return a;
	}

	internal unsafe static void NoOpUintVector2DRange (UintVector3D* a, UintVector2D* _First, UintVector2D* _Last)
	{
	}

	/// <summary>
	/// Moves UintVector2D items to _Dest with the UintVector3D pointer reinterpreted as their
	/// allocator.
	/// </summary>
	internal unsafe static void RelocateUintVector2Ds (UintVector3D* a, UintVector2D* _First, UintVector2D* _Last, UintVector2D* _Dest)
	{
		Module1.UninitializedMove (_First, _Last, _Dest, (UintVector2DAllocator*)a);
	}

	internal unsafe static ulong MaxSizeUintVector2Ds (UintVector3D* a)
	{
		return 768614336404564650uL;
	}

	/// <summary>
	/// 24-byte sizing and the same three-way routing as the other allocators; the allocator
	/// argument is ignored.
	/// </summary>
	internal unsafe static UintVector2D* AllocateUintVector2Ds (UintVector2DAllocator* _Al, ulong _Count)
	{
		ulong num = _Count * 24uL;
		if (768614336404564650uL < _Count) {
			num = ulong.MaxValue;
		}
		void* ptr;
		if (num >= 4096uL) {
			ptr = Module1.AllocateLargeBlock (num);
		} else if (num != 0uL) {
			ptr = Module1.AllocateMemory (num);
		} else {
			ptr = null;
		}
		return (UintVector2D*)ptr;
	}

	internal unsafe static UintVector2DAllocator* RebindUintVector2DAllocator (UintVector2DAllocator* a)
	{
		return a;
	}

	internal unsafe static void NoOpIntVector2DRange (IntVector3D* a, IntVector2D* _First, IntVector2D* _Last)
	{
	}

	/// <summary>
	/// Moves IntVector2D items to _Dest with the IntVector3D pointer used as their allocator.
	/// </summary>
	internal unsafe static void RelocateIntVector2Ds (IntVector3D* a, IntVector2D* _First, IntVector2D* _Last, IntVector2D* _Dest)
	{
		Module1.UninitializedMove (_First, _Last, _Dest, (IntVector2DAllocator*)a);
	}

	internal unsafe static ulong MaxSizeIntVector2Ds (IntVector3D* a)
	{
		return 768614336404564650uL;
	}

	/// <summary>
	/// Allocates 24-byte IntVector2D slots. An oversized count becomes a ulong.MaxValue request,
	/// and a zero count gives null.
	/// </summary>
	internal unsafe static IntVector2D* AllocateIntVector2Ds (IntVector2DAllocator* _Al, ulong _Count)
	{
		ulong num = _Count * 24uL;
		if (768614336404564650uL < _Count) {
			num = ulong.MaxValue;
		}
		void* ptr;
		if (num >= 4096uL) {
			ptr = Module1.AllocateLargeBlock (num);
		} else if (num != 0uL) {
			ptr = Module1.AllocateMemory (num);
		} else {
			ptr = null;
		}
		return (IntVector2D*)ptr;
	}

	internal unsafe static IntVector2DAllocator* RebindIntVector2DAllocator (IntVector2DAllocator* a)
	{
		return a;
	}

	internal unsafe static void NoOpDoubleVector2DRange (DoubleVector3D* a, DoubleVector2D* _First, DoubleVector2D* _Last)
	{
	}

	internal unsafe static void RelocateDoubleVector2Ds (DoubleVector3D* a, DoubleVector2D* _First, DoubleVector2D* _Last, DoubleVector2D* _Dest)
	{
		// Moves DoubleVector2D items to _Dest with the DoubleVector3D pointer used as their
		// allocator.
		Module1.UninitializedMove (_First, _Last, _Dest, (DoubleVector2DAllocator*)a);
	}

	internal unsafe static ulong MaxSizeDoubleVector2Ds (DoubleVector3D* a)
	{
		return 768614336404564650uL;
	}

	/// <summary>
	/// Allocates 24-byte DoubleVector2D slots using the same overflow bound and size routing.
	/// </summary>
	internal unsafe static DoubleVector2D* AllocateDoubleVector2Ds (DoubleVector2DAllocator* _Al, ulong _Count)
	{
		ulong num = _Count * 24uL;
		if (768614336404564650uL < _Count) {
			num = ulong.MaxValue;
		}
		void* ptr;
		if (num >= 4096uL) {
			ptr = Module1.AllocateLargeBlock (num);
		} else if (num != 0uL) {
			ptr = Module1.AllocateMemory (num);
		} else {
			ptr = null;
		}
		return (DoubleVector2D*)ptr;
	}

	internal unsafe static DoubleVector2DAllocator* RebindDoubleVector2DAllocator (DoubleVector2DAllocator* a)
	{
		return a;
	}

	internal unsafe static void RelocateByteVectors (DyElement* a, ByteVector* _First, ByteVector* _Last, ByteVector* _Dest)
	{
		// Moves ByteVector items to _Dest, with the DyElement pointer reinterpreted as a
		// ByteVectorAllocator; UninitializedMoveByteVectors returns the result instead.
		Module1.UninitializedMove (_First, _Last, _Dest, (ByteVectorAllocator*)a);
	}

	internal unsafe static ByteVector* UninitializedMoveByteVectors (DyElement* a, ByteVector* _First, ByteVector* _Last, ByteVector* _Dest)
	{
		return Module1.UninitializedMove (_First, _Last, _Dest, (ByteVectorAllocator*)a);
	}

	internal unsafe static ByteVectorAllocator* RebindByteVectorAllocator (ByteVectorAllocator* a)
	{
		return a;
	}

	internal unsafe static void NoOpUintVectorRange (UintVector2D* a, UintVector* _First, UintVector* _Last)
	{
	}

	internal unsafe static void RelocateUintVectors (UintVector2D* a, UintVector* _First, UintVector* _Last, UintVector* _Dest)
	{
		Module1.UninitializedMove (_First, _Last, _Dest, (UintVectorAllocator*)a);
	}

	internal unsafe static ulong MaxSizeUintVectors (UintVector2D* a)
	{
		return 768614336404564650uL;
	}

	/// <summary>
	/// Allocates 24-byte UintVector slots. Memory from AllocateMemory or AllocateLargeBlock is
	/// returned raw, so its elements must be constructed before use.
	/// </summary>
	internal unsafe static UintVector* AllocateUintVectors (UintVectorAllocator* _Al, ulong _Count)
	{
		ulong num = _Count * 24uL;
		if (768614336404564650uL < _Count) {
			num = ulong.MaxValue;
		}
		void* ptr;
		if (num >= 4096uL) {
			ptr = Module1.AllocateLargeBlock (num);
		} else if (num != 0uL) {
			ptr = Module1.AllocateMemory (num);
		} else {
			ptr = null;
		}
		return (UintVector*)ptr;
	}

	internal unsafe static UintVectorAllocator* RebindUintVectorAllocator (UintVectorAllocator* a)
	{
		return a;
	}

	/// <summary>
	/// Both this method and TidyUintRange have empty bodies and leave the uint range unchanged.
	/// </summary>
	internal unsafe static void DestroyUintRange (UintVector* a, uint* _First, uint* _Last)
	{
	}

	internal unsafe static void TidyUintRange (UintVector* a, uint* _First, uint* _Last)
	{
	}

	internal unsafe static void RelocateUints (UintVector* a, uint* _First, uint* _Last, uint* _Dest)
	{
		Module1.UninitializedMove (_First, _Last, _Dest, (UintAllocator*)a);
	}

	/// <summary>
	/// 2^62 - 1, the same bound as the 4-byte sizing in AllocateUints and ComputeIntArrayBytes.
	/// </summary>
	internal unsafe static ulong MaxSizeUints (UintVector* a)
	{
		return 4611686018427387903uL;
	}

	/// <summary>
	/// Sizes at 4 bytes per uint. For example, 1024 uints are exactly 4096 bytes and take the
	/// large-block path, while 1023 uints (4092 bytes) go to AllocateMemory.
	/// </summary>
	internal unsafe static uint* AllocateUints (UintAllocator* _Al, ulong _Count)
	{
		ulong num = _Count * 4uL;
		if (4611686018427387903uL < _Count) {
			num = ulong.MaxValue;
		}
		void* ptr;
		if (num >= 4096uL) {
			ptr = Module1.AllocateLargeBlock (num);
		} else if (num != 0uL) {
			ptr = Module1.AllocateMemory (num);
		} else {
			ptr = null;
		}
		return (uint*)ptr;
	}

	internal unsafe static void NoOpIntVectorRange (IntVector2D* a, IntVector* _First, IntVector* _Last)
	{
	}

	internal unsafe static void RelocateIntVectors (IntVector2D* a, IntVector* _First, IntVector* _Last, IntVector* _Dest)
	{
		Module1.UninitializedMove (_First, _Last, _Dest, (IntVectorAllocator*)a);
	}

	internal unsafe static ulong MaxSizeIntVectors (IntVector2D* a)
	{
		return 768614336404564650uL;
	}

	/// <summary>
	/// Allocates 24-byte IntVector slots, with the same overflow bound, null on zero and size
	/// routing.
	/// </summary>
	internal unsafe static IntVector* AllocateIntVectors (IntVectorAllocator* _Al, ulong _Count)
	{
		ulong num = _Count * 24uL;
		if (768614336404564650uL < _Count) {
			num = ulong.MaxValue;
		}
		void* ptr;
		if (num >= 4096uL) {
			ptr = Module1.AllocateLargeBlock (num);
		} else if (num != 0uL) {
			ptr = Module1.AllocateMemory (num);
		} else {
			ptr = null;
		}
		return (IntVector*)ptr;
	}

	internal unsafe static IntVectorAllocator* RebindIntVectorAllocator (IntVectorAllocator* a)
	{
		return a;
	}

	internal unsafe static void NoOpCompXVectorRange (CompXVector2D* a, CompXVector* _First, CompXVector* _Last)
	{
	}

	internal unsafe static void RelocateCompXVectors (CompXVector2D* a, CompXVector* _First, CompXVector* _Last, CompXVector* _Dest)
	{
		Module1.UninitializedMove (_First, _Last, _Dest, (CompXVectorAllocator*)a);
	}

	internal unsafe static ulong MaxSizeCompXVectors (CompXVector2D* a)
	{
		return 768614336404564650uL;
	}

	/// <summary>
	/// Allocates 24-byte CompXVector slots with the same rules as the other nested-vector
	/// allocators.
	/// </summary>
	internal unsafe static CompXVector* AllocateCompXVectors (CompXVectorAllocator* _Al, ulong _Count)
	{
		ulong num = _Count * 24uL;
		if (768614336404564650uL < _Count) {
			num = ulong.MaxValue;
		}
		void* ptr;
		if (num >= 4096uL) {
			ptr = Module1.AllocateLargeBlock (num);
		} else if (num != 0uL) {
			ptr = Module1.AllocateMemory (num);
		} else {
			ptr = null;
		}
		return (CompXVector*)ptr;
	}

	internal unsafe static CompXVectorAllocator* RebindCompXVectorAllocator (CompXVectorAllocator* a)
	{
		return a;
	}

	/// <summary>
	/// Writes _Ptr into the first pointer-sized field of the iterator at b and returns b. The
	/// container pointer a is never read, so no range or ownership check happens here.
	/// </summary>
	internal unsafe static ByteIterator* SetIteratorPointer (ByteVectorBase* a, ByteIterator* b, byte* _Ptr)
	{
		*(byte**)b = _Ptr;
		return b;
	}

	internal unsafe static void RelocateBytes (ByteVector* a, byte* _First, byte* _Last, byte* _Dest)
	{
		// Moves bytes to _Dest through UninitializedMove with the ByteVector address as allocator;
		// UninitializedMoveBytes returns the result instead.
		Module1.UninitializedMove (_First, _Last, _Dest, (ByteAllocator*)a);
	}

	internal unsafe static byte* UninitializedMoveBytes (ByteVector* a, byte* _First, byte* _Last, byte* _Dest)
	{
		return Module1.UninitializedMove (_First, _Last, _Dest, (ByteAllocator*)a);
	}

	internal unsafe static void RelocateInts (IntVector* a, int* _First, int* _Last, int* _Dest)
	{
		// Moves ints to _Dest, with the IntVector address passed on as its allocator.
		Module1.UninitializedMove (_First, _Last, _Dest, (IntAllocator*)a);
	}

	internal unsafe static int* UninitializedMoveInts (IntVector* a, int* _First, int* _Last, int* _Dest)
	{
		return Module1.UninitializedMove (_First, _Last, _Dest, (IntAllocator*)a);
	}

	internal unsafe static void RelocateDsElements (DoubleVector2D* a, DsElement* _First, DsElement* _Last, DsElement* _Dest)
	{
		// Moves DsElement items to _Dest, with the DoubleVector2D pointer reinterpreted as the
		// DsVectorBase allocator.
		Module1.UninitializedMove (_First, _Last, _Dest, (DsVectorBase*)a);
	}

	internal unsafe static DsElement* UninitializedMoveDsElements (DoubleVector2D* a, DsElement* _First, DsElement* _Last, DsElement* _Dest)
	{
		return Module1.UninitializedMove (_First, _Last, _Dest, (DsVectorBase*)a);
	}

	internal unsafe static ulong MaxSizeDsElements (DoubleVector2D* a)
	{
		return 768614336404564650uL;
	}

	/// <summary>
	/// Allocates 24-byte DsElement slots; a count above 768614336404564650 requests ulong.MaxValue
	/// bytes.
	/// </summary>
	internal unsafe static DsElement* AllocateDsElements (DsVectorBase* _Al, ulong _Count)
	{
		ulong num = _Count * 24uL;
		if (768614336404564650uL < _Count) {
			num = ulong.MaxValue;
		}
		void* ptr;
		if (num >= 4096uL) {
			ptr = Module1.AllocateLargeBlock (num);
		} else if (num != 0uL) {
			ptr = Module1.AllocateMemory (num);
		} else {
			ptr = null;
		}
		return (DsElement*)ptr;
	}

	internal unsafe static DsVectorBase* RebindDsVectorBase (DsVectorBase* a)
	{
		return a;
	}

	internal unsafe static void RelocateDoubles (DsElement* a, double* _First, double* _Last, double* _Dest)
	{
		// Moves doubles to _Dest, with the DsElement address passed on as the DoubleAllocator.
		Module1.UninitializedMove (_First, _Last, _Dest, (DoubleAllocator*)a);
	}

	internal unsafe static double* UninitializedMoveDoubles (DsElement* a, double* _First, double* _Last, double* _Dest)
	{
		return Module1.UninitializedMove (_First, _Last, _Dest, (DoubleAllocator*)a);
	}

	internal unsafe static void DestroyCompXElements (CompXVector* a, CompX* _First, CompX* _Last)
	{
	}

	internal unsafe static void RelocateCompXRange (CompXVector* a, CompX* _First, CompX* _Last, CompX* _Dest)
	{
		// Moves CompX values to _Dest through UninitializedMove, with the CompXVector address used
		// as the allocator.
		Module1.UninitializedMove (_First, _Last, _Dest, (CompXAllocator*)a);
	}

	/// <summary>
	/// Allocator-level limit; it matches MaxSizeSbytePtrs, so the vector and its allocator accept
	/// the same largest count.
	/// </summary>
	internal unsafe static ulong AllocatorMaxSizeSbytePtrs (SbytePtrAllocator* a)
	{
		return 2305843009213693951uL;
	}

	internal unsafe static sbyte*** SbytePtrSlots (SbyteRawAllocator* a)
	{
		return (sbyte***)a;
	}

	/// <summary>
	/// Reinterprets the raw allocator's address as an SbytePtrAllocator, so both names refer to the
	/// same memory.
	/// </summary>
	internal unsafe static SbytePtrAllocator* GetSbytePtrAllocator (SbyteRawAllocator* a)
	{
		return (SbytePtrAllocator*)a;
	}

	/// <summary>
	/// Empty body: nothing is released and the object is left as is.
	/// </summary>
	internal unsafe static void DisposeSbyteRawAllocator (SbyteRawAllocator* a)
	{
	}

	/// <summary>
	/// The MoveTag argument only selects this overload. The body makes the same UninitializedMove
	/// call as the untagged version and ignores the tag.
	/// </summary>
	internal unsafe static void RelocateSbytePtrs (SbytePtrVector* a, sbyte** _First, sbyte** _Last, sbyte** _Dest, MoveTag _Tag)
	{
		Module1.UninitializedMove (_First, _Last, _Dest, (SbytePtrAllocator*)a);
	}

	internal unsafe static ulong AllocatorMaxSizeCompXVector2Ds (DvVectorBase24* a)
	{
		return 768614336404564650uL;
	}

	/// <summary>
	/// Treats the base object's address as its CompXVector2D allocator; the caller gets back the
	/// same address.
	/// </summary>
	internal unsafe static DvVectorBase24* GetCompXVector2DAllocator (CompXVector3DBase* a)
	{
		return (DvVectorBase24*)a;
	}

	internal unsafe static ulong AllocatorMaxSizeDoubleVector2Ds (DoubleVector2DAllocator* a)
	{
		return 768614336404564650uL;
	}

	/// <summary>
	/// Returns the base object's own address, typed as its DoubleVector2D allocator.
	/// </summary>
	internal unsafe static DoubleVector2DAllocator* GetDoubleVector2DAllocator (DoubleVector3DBase* a)
	{
		return (DoubleVector2DAllocator*)a;
	}

	internal unsafe static ulong AllocatorMaxSizeUintVector2Ds (UintVector2DAllocator* a)
	{
		return 768614336404564650uL;
	}

	internal unsafe static UintVector2DAllocator* GetUintVector2DAllocator (UintVector3DBase* a)
	{
		return (UintVector2DAllocator*)a;
	}

	internal unsafe static ulong AllocatorMaxSizeIntVector2Ds (IntVector2DAllocator* a)
	{
		return 768614336404564650uL;
	}

	internal unsafe static IntVector2DAllocator* GetIntVector2DAllocator (IntVector3DBase* a)
	{
		return (IntVector2DAllocator*)a;
	}

	/// <summary>
	/// Matches MaxSizeDyElements, keeping the container and allocator limits the same.
	/// </summary>
	internal unsafe static ulong AllocatorMaxSizeDyElements (DyVectorBase* a)
	{
		return 768614336404564650uL;
	}

	internal unsafe static DyVectorBase* GetDyElementAllocator (ByteVector3DBase* a)
	{
		return (DyVectorBase*)a;
	}

	internal unsafe static void RelocateCompXVector2Ds (DvVectorBase* a, CompXVector2D* _First, CompXVector2D* _Last, CompXVector2D* _Dest, MoveTag _Tag)
	{
		Module1.UninitializedMove (_First, _Last, _Dest, (DvVectorBase24*)a);
	}

	internal unsafe static void RelocateDyElements (ByteVector3D* a, DyElement* _First, DyElement* _Last, DyElement* _Dest, MoveTag _Tag)
	{
		Module1.UninitializedMove (_First, _Last, _Dest, (DyVectorBase*)a);
	}

	internal unsafe static void RelocateUintVector2Ds (UintVector3D* a, UintVector2D* _First, UintVector2D* _Last, UintVector2D* _Dest, MoveTag _Tag)
	{
		Module1.UninitializedMove (_First, _Last, _Dest, (UintVector2DAllocator*)a);
	}

	internal unsafe static void RelocateIntVector2Ds (IntVector3D* a, IntVector2D* _First, IntVector2D* _Last, IntVector2D* _Dest, MoveTag _Tag)
	{
		Module1.UninitializedMove (_First, _Last, _Dest, (IntVector2DAllocator*)a);
	}

	internal unsafe static void RelocateDoubleVector2Ds (DoubleVector3D* a, DoubleVector2D* _First, DoubleVector2D* _Last, DoubleVector2D* _Dest, MoveTag _Tag)
	{
		Module1.UninitializedMove (_First, _Last, _Dest, (DoubleVector2DAllocator*)a);
	}

	/// <summary>
	/// Allocator limit for uints; equal to MaxSizeUints.
	/// </summary>
	internal unsafe static ulong AllocatorMaxSizeUints (UintAllocator* a)
	{
		return 4611686018427387903uL;
	}

	/// <summary>
	/// Reinterprets the vector base's address as its UintAllocator.
	/// </summary>
	internal unsafe static UintAllocator* GetUintAllocator (UintVectorBase* a)
	{
		return (UintAllocator*)a;
	}

	/// <summary>
	/// Empty body: the object at a is not read or changed.
	/// </summary>
	internal unsafe static void DisposeUintAllocatorPair (UintVectorBase* a)
	{
	}

	internal unsafe static ulong AllocatorMaxSizeUintVectors (UintVectorAllocator* a)
	{
		return 768614336404564650uL;
	}

	internal unsafe static UintVectorAllocator* GetUintVectorAllocator (UintVector2DBase* a)
	{
		return (UintVectorAllocator*)a;
	}

	internal unsafe static ulong AllocatorMaxSizeIntVectors (IntVectorAllocator* a)
	{
		return 768614336404564650uL;
	}

	internal unsafe static IntVectorAllocator* GetIntVectorAllocator (IntVector2DBase* a)
	{
		return (IntVectorAllocator*)a;
	}

	internal unsafe static ulong AllocatorMaxSizeDsElements (DsVectorBase* a)
	{
		return 768614336404564650uL;
	}

	/// <summary>
	/// Returns the DoubleVector2DBase address, typed as its DsElement allocator.
	/// </summary>
	internal unsafe static DsVectorBase* GetDsElementAllocator (DoubleVector2DBase* a)
	{
		return (DsVectorBase*)a;
	}

	internal unsafe static ulong AllocatorMaxSizeCompXVectors (CompXVectorAllocator* a)
	{
		return 768614336404564650uL;
	}

	internal unsafe static CompXVectorAllocator* GetCompXVectorAllocator (CompXVector2DBase* a)
	{
		return (CompXVectorAllocator*)a;
	}

	/// <summary>
	/// Tagged overload; it performs the same ByteVector move as the untagged version and ignores
	/// the tag.
	/// </summary>
	internal unsafe static void RelocateByteVectors (DyElement* a, ByteVector* _First, ByteVector* _Last, ByteVector* _Dest, MoveTag _Tag)
	{
		Module1.UninitializedMove (_First, _Last, _Dest, (ByteVectorAllocator*)a);
	}

	internal unsafe static void RelocateUintVectors (UintVector2D* a, UintVector* _First, UintVector* _Last, UintVector* _Dest, MoveTag _Tag)
	{
		Module1.UninitializedMove (_First, _Last, _Dest, (UintVectorAllocator*)a);
	}

	/// <summary>
	/// Tagged uint move; the tag is unused and the move result is dropped.
	/// </summary>
	internal unsafe static void RelocateUints (UintVector* a, uint* _First, uint* _Last, uint* _Dest, MoveTag _Tag)
	{
		Module1.UninitializedMove (_First, _Last, _Dest, (UintAllocator*)a);
	}

	internal unsafe static void RelocateIntVectors (IntVector2D* a, IntVector* _First, IntVector* _Last, IntVector* _Dest, MoveTag _Tag)
	{
		Module1.UninitializedMove (_First, _Last, _Dest, (IntVectorAllocator*)a);
	}

	internal unsafe static void RelocateCompXVectors (CompXVector2D* a, CompXVector* _First, CompXVector* _Last, CompXVector* _Dest, MoveTag _Tag)
	{
		Module1.UninitializedMove (_First, _Last, _Dest, (CompXVectorAllocator*)a);
	}

	/// <summary>
	/// Tagged byte move; it behaves the same as the untagged RelocateBytes.
	/// </summary>
	internal unsafe static void RelocateBytes (ByteVector* a, byte* _First, byte* _Last, byte* _Dest, MoveTag _Tag)
	{
		Module1.UninitializedMove (_First, _Last, _Dest, (ByteAllocator*)a);
	}

	internal unsafe static void RelocateInts (IntVector* a, int* _First, int* _Last, int* _Dest, MoveTag _Tag)
	{
		Module1.UninitializedMove (_First, _Last, _Dest, (IntAllocator*)a);
	}

	internal unsafe static void RelocateDsElements (DoubleVector2D* a, DsElement* _First, DsElement* _Last, DsElement* _Dest, MoveTag _Tag)
	{
		Module1.UninitializedMove (_First, _Last, _Dest, (DsVectorBase*)a);
	}

	/// <summary>
	/// Tagged double move; it makes the same UninitializedMove call as the untagged
	/// RelocateDoubles.
	/// </summary>
	internal unsafe static void RelocateDoubles (DsElement* a, double* _First, double* _Last, double* _Dest, MoveTag _Tag)
	{
		Module1.UninitializedMove (_First, _Last, _Dest, (DoubleAllocator*)a);
	}
}
