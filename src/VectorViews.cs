/*
 * Helpers for container-like structs that are worked on through raw pointers: byte, int, uint,
 * double and CompX vectors, their 2-D and 3-D nestings, a char string and an int deque. Most
 * accessors return the argument's own address retyped as another struct, so they rely on the
 * wanted field sitting at offset zero. Allocation helpers turn an element count into a byte count,
 * saturate it on overflow, send 4096 bytes or more to AllocateLargeBlock and smaller nonzero sizes
 * to AllocateMemory, and return null for zero. Iterator helpers set or move a raw position pointer
 * kept in the iterator's first pointer-sized slot. The remaining members forward to Resize,
 * DestroyRange, Tidy, PushBack, EmplaceBack or Sort, or wrap LoadRaw so that any exception becomes
 * false.
 */
using System;
using System.Runtime.InteropServices;
using std;

partial class Module1
{
    /// <summary>
    /// Copies the first 8 bytes of a into b as a single long and returns b. Whatever position value
    /// a keeps at offset zero is now in b too. Nothing in a is written.
    /// </summary>
    unsafe internal static DoubleIterator* CopyDoublePosition(DsElement* a, DoubleIterator* b)
    {
        *(long*)(b) = *(long*)(a);
        return b;
    }
    /// <summary>
    /// Writes the container address _This into the iterator's first pointer slot and returns a. Any
    /// other fields of a keep their earlier contents, so a caller that needs a fully set iterator
    /// must fill the rest itself.
    /// </summary>
    unsafe internal static std.DoubleVectorRef* InitIterator(std.DoubleVectorRef* a, DsElement* _This)
    {
        *(DsElement**)(a) = _This;
        return a;
    }
    /// <summary>
    /// Passes both pointers straight to PushBack. AppendDoubleForward below has the same shape but
    /// calls EmplaceBack, so the choice between the two picks which of those overloads handles the
    /// value at _Val.
    /// </summary>
    unsafe internal static void AppendDouble(DsElement* a, double* _Val)
    {
        PushBack(a, _Val);
    }
    unsafe internal static void AppendDoubleForward(DsElement* a, double* _Val)
    {
        EmplaceBack(a, _Val);
    }
    /// <summary>
    /// All cleanup of a is left to the DsElement overload of Tidy; nothing else happens here.
    /// </summary>
    unsafe internal static void ReleaseDsElement(DsElement* a)
    {
        Tidy(a);
    }
    /// <summary>
    /// Identity: returns a unchanged, so a caller asking for an allocator gets back the same
    /// address it passed in.
    /// </summary>
    unsafe internal static DoubleAllocator* ReturnSelf(DoubleAllocator* a)
    {
        return a;
    }
    /// <summary>
    /// Reads the data pointer kept at offset zero of a and adds _Pos elements to it. C# pointer
    /// arithmetic scales by the size of CompX, so _Pos 3 lands 3 * sizeof(CompX) bytes past the
    /// start. _Pos is not checked against the vector's size, so an index past the end yields an
    /// address outside the elements.
    /// </summary>
    unsafe internal static CompX* ElementAddress(CompXVector* a, ulong _Pos)
    {
        return (*(CompX**)(a)) + _Pos;
    }
    /// <summary>
    /// CompXVector overload: stores _This in the iterator's first slot and returns a for chaining.
    /// </summary>
    unsafe internal static std.Slots.Slot* InitIterator(std.Slots.Slot* a, CompXVector* _This)
    {
        *(CompXVector**)(a) = _This;
        return a;
    }
    /// <summary>
    /// Cleanup of a is left entirely to the CompXVector overload of Tidy.
    /// </summary>
    unsafe internal static void ReleaseCompXVector(CompXVector* a)
    {
        Tidy(a);
    }
    unsafe internal static CompXAllocator* ReturnSelf(CompXAllocator* a)
    {
        return a;
    }
    /// <summary>
    /// Empty body, like the other Reset overloads for strings, pairs and deques below. A call
    /// leaves a untouched, so repeated calls or calls in any order have no effect.
    /// </summary>
    unsafe internal static void Reset(IntDequeIterator* a)
    { }
    unsafe internal static void Reset(CharString* a)
    { }
    unsafe internal static void Reset(IntDequeConstIterator* a)
    { }
    unsafe internal static void Reset(CharStringPair* a)
    { }
    unsafe internal static void Reset(CharStringVal* a)
    { }
    /// <summary>
    /// Retypes the iterator as the const iterator type and defers to that overload of Dereference.
    /// This relies on both iterator types sharing one layout. The int pointer that comes back
    /// allows writes.
    /// </summary>
    unsafe internal static int* Dereference(IntDequeIterator* a)
    {
        return Dereference((IntDequeConstIterator*)(a));
    }
    /// <summary>
    /// Returns the deque's own address as an IntAllocator, so the allocator view starts at offset
    /// zero of the deque. Nothing is read.
    /// </summary>
    unsafe internal static IntAllocator* GetAllocator(IntDeque* a)
    {
        return ((IntAllocator*)(a));
    }
    unsafe internal static void Reset(IntDeque* a)
    { }
    /// <summary>
    /// Frees the deque's proxy through FreeProxy, which also clears the stored pointer. Afterwards
    /// the deque holds null in that slot.
    /// </summary>
    unsafe internal static void ReleaseProxy(IntDeque* a)
    {
        FreeProxy(a);
    }
    /// <summary>
    /// Retypes a at the same address. No field is read, so a null a comes back as null.
    /// </summary>
    unsafe internal static SbytePtrAllocator* GetAllocator(SbyteRawAllocator* a)
    {
        return ((SbytePtrAllocator*)(a));
    }
    /// <summary>
    /// Empty body: neither the range _First to _Last nor a is read or written.
    /// </summary>
    unsafe internal static void NoOpRange(SbytePtrVector* a, sbyte** _First, sbyte** _Last)
    { }
    /// <summary>
    /// Returns the base's own address typed as a pointer to its first CompXVector2D pointer, which
    /// is the field at offset zero.
    /// </summary>
    unsafe internal static CompXVector2D** GetFirstPointer(CompXVector3DBase* a)
    {
        return (CompXVector2D**)(a);
    }
    /// <summary>
    /// Same body and same mutable return type as GetFirstPointer. The Const in the name does not
    /// restrict what a caller can do with the result.
    /// </summary>
    unsafe internal static CompXVector2D** GetFirstPointerConst(CompXVector3DBase* a)
    {
        return (CompXVector2D**)(a);
    }
    /// <summary>
    /// Treats offset zero of the 3-D base as a DvVectorBase24 and returns that address without
    /// reading it.
    /// </summary>
    unsafe internal static DvVectorBase24* GetAllocator(CompXVector3DBase* a)
    {
        return ((DvVectorBase24*)(a));
    }
    /// <summary>
    /// Same offset-zero retyping for the double 3-D base. Callers read the pointed-to value as the
    /// first DoubleVector2D pointer.
    /// </summary>
    unsafe internal static DoubleVector2D** GetFirstPointer(DoubleVector3DBase* a)
    {
        return (DoubleVector2D**)(a);
    }
    unsafe internal static DoubleVector2D** GetFirstPointerConst(DoubleVector3DBase* a)
    {
        return (DoubleVector2D**)(a);
    }
    unsafe internal static DoubleVector2DAllocator* GetAllocator(DoubleVector3DBase* a)
    {
        return ((DoubleVector2DAllocator*)(a));
    }
    /// <summary>
    /// Uint 3-D counterpart: the returned address is the base itself, read as its first
    /// UintVector2D pointer.
    /// </summary>
    unsafe internal static UintVector2D** GetFirstPointer(UintVector3DBase* a)
    {
        return (UintVector2D**)(a);
    }
    unsafe internal static UintVector2D** GetFirstPointerConst(UintVector3DBase* a)
    {
        return (UintVector2D**)(a);
    }
    unsafe internal static UintVector2DAllocator* GetAllocator(UintVector3DBase* a)
    {
        return ((UintVector2DAllocator*)(a));
    }
    /// <summary>
    /// Int 3-D counterpart of the offset-zero accessor pattern.
    /// </summary>
    unsafe internal static IntVector2D** GetFirstPointer(IntVector3DBase* a)
    {
        return (IntVector2D**)(a);
    }
    unsafe internal static IntVector2D** GetFirstPointerConst(IntVector3DBase* a)
    {
        return (IntVector2D**)(a);
    }
    unsafe internal static IntVector2DAllocator* GetAllocator(IntVector3DBase* a)
    {
        return ((IntVector2DAllocator*)(a));
    }
    /// <summary>
    /// Byte 3-D base: offset zero is read as the first DyElement pointer.
    /// </summary>
    unsafe internal static DyElement** GetFirstPointer(ByteVector3DBase* a)
    {
        return (DyElement**)(a);
    }
    unsafe internal static DyElement** GetFirstPointerConst(ByteVector3DBase* a)
    {
        return (DyElement**)(a);
    }
    unsafe internal static DyVectorBase* GetAllocator(ByteVector3DBase* a)
    {
        return ((DyVectorBase*)(a));
    }
    /// <summary>
    /// Empty body: the DyElement range is not touched.
    /// </summary>
    unsafe internal static void NoOpDyElementRange(ByteVector3D* a, DyElement* _First, DyElement* _Last)
    { }
    /// <summary>
    /// The start-of-data pointer of a uint vector base is taken to be its first field, so the base
    /// address doubles as uint**.
    /// </summary>
    unsafe internal static uint** GetFirstPointer(UintVectorBase* a)
    {
        return (uint**)(a);
    }
    unsafe internal static uint** GetFirstPointerConst(UintVectorBase* a)
    {
        return (uint**)(a);
    }
    /// <summary>
    /// Uint 2-D base: the first field is read as the UintVector pointer at the start of its data.
    /// </summary>
    unsafe internal static UintVector** GetFirstPointer(UintVector2DBase* a)
    {
        return (UintVector**)(a);
    }
    unsafe internal static UintVector** GetFirstPointerConst(UintVector2DBase* a)
    {
        return (UintVector**)(a);
    }
    unsafe internal static UintVectorAllocator* GetAllocator(UintVector2DBase* a)
    {
        return ((UintVectorAllocator*)(a));
    }
    /// <summary>
    /// Returns a and never reads _Al, so no state from the second allocator is copied.
    /// </summary>
    unsafe internal static ByteVectorAllocator* ReturnFirstByteVectorAlloc(ByteVectorAllocator* a, ByteVectorAllocator* _Al)
    {
        return a;
    }
    /// <summary>
    /// Byte 2-D base: offset zero is read as the first ByteVector pointer.
    /// </summary>
    unsafe internal static ByteVector** GetFirstPointer(ByteVector2DBase* a)
    {
        return (ByteVector**)(a);
    }
    unsafe internal static ByteVector** GetFirstPointerConst(ByteVector2DBase* a)
    {
        return (ByteVector**)(a);
    }
    unsafe internal static ByteVectorAllocator* GetAllocator(ByteVector2DBase* a)
    {
        return ((ByteVectorAllocator*)(a));
    }
    /// <summary>
    /// Same cast as GetAllocator. Both names give the same address.
    /// </summary>
    unsafe internal static ByteVectorAllocator* GetAllocatorConst(ByteVector2DBase* a)
    {
        return ((ByteVectorAllocator*)(a));
    }
    unsafe internal static IntVector** GetFirstPointer(IntVector2DBase* a)
    {
        return (IntVector**)(a);
    }
    unsafe internal static IntVector** GetFirstPointerConst(IntVector2DBase* a)
    {
        return (IntVector**)(a);
    }
    unsafe internal static IntVectorAllocator* GetAllocator(IntVector2DBase* a)
    {
        return ((IntVectorAllocator*)(a));
    }
    /// <summary>
    /// Double 2-D base: offset zero is read as the first DsElement pointer.
    /// </summary>
    unsafe internal static DsElement** GetFirstPointer(DoubleVector2DBase* a)
    {
        return ((DsElement**)(a));
    }
    unsafe internal static DsElement** GetFirstPointerConst(DoubleVector2DBase* a)
    {
        return ((DsElement**)(a));
    }
    unsafe internal static DsVectorBase* GetAllocator(DoubleVector2DBase* a)
    {
        return ((DsVectorBase*)(a));
    }
    /// <summary>
    /// Empty body: nothing in a is reset.
    /// </summary>
    unsafe internal static void ResetBase(DoubleVector2DBase* a)
    { }
    /// <summary>
    /// CompX 2-D base: offset zero is read as the first CompXVector pointer.
    /// </summary>
    unsafe internal static CompXVector** GetFirstPointer(CompXVector2DBase* a)
    {
        return (CompXVector**)(a);
    }
    unsafe internal static CompXVector** GetFirstPointerConst(CompXVector2DBase* a)
    {
        return (CompXVector**)(a);
    }
    unsafe internal static CompXVectorAllocator* GetAllocator(CompXVector2DBase* a)
    {
        return ((CompXVectorAllocator*)(a));
    }
    /// <summary>
    /// Empty body: the ByteVector range and a are left as they are.
    /// </summary>
    unsafe internal static void NoOpByteVectorRange(DyElement* a, ByteVector* _First, ByteVector* _Last)
    { }
    /// <summary>
    /// Adds _Off to the raw pointer value kept in the first 8 bytes of a. A byte is one unit, so no
    /// scaling is needed: an _Off of -2 moves back 2 bytes. Returns a so calls can chain.
    /// </summary>
    unsafe internal static ByteIterator* AdvanceByteIter(ByteIterator* a, long _Off)
    {
        *(long*)(a) = *(long*)(a) + _Off;
        return a;
    }
    /// <summary>
    /// Stores _Parg as the iterator's position and returns a. _Pvector is never stored, so the
    /// iterator keeps no link back to its container.
    /// </summary>
    unsafe internal static ByteIterator* InitByteIter(ByteIterator* a, byte* _Parg, _Container_base0* _Pvector)
    {
        *(byte**)(a) = _Parg;
        return a;
    }
    unsafe internal static ByteAllocator* ReturnFirstByteAlloc(ByteAllocator* a, ByteAllocator* _Al)
    {
        return a;
    }
    /// <summary>
    /// Byte vector base: offset zero is read as the pointer to the first byte.
    /// </summary>
    unsafe internal static byte** GetFirstPointer(ByteVectorBase* a)
    {
        return (byte**)(a);
    }
    unsafe internal static byte** GetFirstPointerConst(ByteVectorBase* a)
    {
        return (byte**)(a);
    }
    /// <summary>
    /// The value part is taken to start at offset zero of the base. This is a retyping only;
    /// nothing is read.
    /// </summary>
    unsafe internal static ByteVectorVal* GetVal(ByteVectorBase* a)
    {
        return ((ByteVectorVal*)(a));
    }
    unsafe internal static ByteAllocator* GetAllocator(ByteVectorBase* a)
    {
        return ((ByteAllocator*)(a));
    }
    unsafe internal static ByteAllocator* GetAllocatorConst(ByteVectorBase* a)
    {
        return ((ByteAllocator*)(a));
    }
    /// <summary>
    /// Empty body: _Al is neither stored nor compared with anything in a.
    /// </summary>
    unsafe internal static void NoOpAllocator(ByteVectorBase* a, ByteAllocator* _Al)
    { }
    /// <summary>
    /// Int counterpart of InitByteIter: it writes only the position and ignores _Pvector.
    /// </summary>
    unsafe internal static IntIterator* InitIntIter(IntIterator* a, int* _Parg, _Container_base0* _Pvector)
    {
        *(int**)(a) = _Parg;
        return a;
    }
    unsafe internal static IntAllocator* ReturnFirstIntAlloc(IntAllocator* a, IntAllocator* _Al)
    {
        return a;
    }
    /// <summary>
    /// Int vector base: offset zero is read as the pointer to the first int.
    /// </summary>
    unsafe internal static int** GetFirstPointer(IntVectorBase* a)
    {
        return (int**)(a);
    }
    unsafe internal static int** GetFirstPointerConst(IntVectorBase* a)
    {
        return (int**)(a);
    }
    unsafe internal static IntVectorVal* GetVal(IntVectorBase* a)
    {
        return ((IntVectorVal*)(a));
    }
    unsafe internal static IntAllocator* GetAllocator(IntVectorBase* a)
    {
        return ((IntAllocator*)(a));
    }
    unsafe internal static IntAllocator* GetAllocatorConst(IntVectorBase* a)
    {
        return ((IntAllocator*)(a));
    }
    unsafe internal static void NoOpAllocator(IntVectorBase* a, IntAllocator* _Al)
    { }
    /// <summary>
    /// Treats the stored pointer as a raw long, so the offset has to be scaled by hand. An _Off of
    /// 3 adds 3 * 8 = 24 bytes, three doubles forward. Without the sizeof(double) factor the
    /// position would stop partway into an element.
    /// </summary>
    unsafe internal static DoubleIterator* AdvanceDoubleIter(DoubleIterator* a, long _Off)
    {
        *(long*)(a) = *(long*)(a) + _Off * sizeof(double);
        return a;
    }
    /// <summary>
    /// Sets the position to _Parg and ignores _Pvector, like the byte and int versions.
    /// </summary>
    unsafe internal static DoubleIterator* InitDoubleIter(DoubleIterator* a, double* _Parg, _Container_base0* _Pvector)
    {
        *(double**)(a) = _Parg;
        return a;
    }
    unsafe internal static DoubleAllocator* ReturnFirstDoubleAlloc(DoubleAllocator* a, DoubleAllocator* _Al)
    {
        return a;
    }
    /// <summary>
    /// Double vector base: offset zero is read as the pointer to the first double.
    /// </summary>
    unsafe internal static double** GetFirstPointer(DoubleVectorBase* a)
    {
        return (double**)(a);
    }
    unsafe internal static double** GetFirstPointerConst(DoubleVectorBase* a)
    {
        return (double**)(a);
    }
    unsafe internal static DoubleVectorVal* GetVal(DoubleVectorBase* a)
    {
        return ((DoubleVectorVal*)(a));
    }
    unsafe internal static DoubleAllocator* GetAllocator(DoubleVectorBase* a)
    {
        return ((DoubleAllocator*)(a));
    }
    unsafe internal static DoubleAllocator* GetAllocatorConst(DoubleVectorBase* a)
    {
        return ((DoubleAllocator*)(a));
    }
    unsafe internal static void NoOpAllocator(DoubleVectorBase* a, DoubleAllocator* _Al)
    { }
    /// <summary>
    /// CompX vector base: offset zero is read as the pointer to the first CompX.
    /// </summary>
    unsafe internal static CompX** GetFirstPointer(CompXVectorBase* a)
    {
        return (CompX**)(a);
    }
    unsafe internal static CompX** GetFirstPointerConst(CompXVectorBase* a)
    {
        return (CompX**)(a);
    }
    unsafe internal static CompXAllocator* GetAllocator(CompXVectorBase* a)
    {
        return ((CompXAllocator*)(a));
    }
    /// <summary>
    /// Empty body. It and NoOpByteFirstLast below leave the range and the vector unchanged.
    /// </summary>
    unsafe internal static void NoOpByteRange(ByteVector* a, byte* _First, byte* _Last)
    { }
    unsafe internal static void NoOpByteFirstLast(ByteVector* a, byte* _First, byte* _Last)
    { }
    unsafe internal static void NoOpIntFirstLast(IntVector* a, int* _First, int* _Last)
    { }
    /// <summary>
    /// Reserves space for _Count ints through the shared allocation helpers. The allocator a is
    /// never read.
    /// </summary>
    unsafe internal static int* AllocateIntBlock(IntAllocator* a, ulong _Count)
    {
        // Each int is counted as 4 bytes, so 1000 ints need 4000 bytes. For huge counts the
        // product wraps, which the next check deals with.
        ulong _Nbytes = _Count * 4;
        // 4611686018427387903 is the largest count whose product with 4 still fits in a ulong. A
        // count of 2^62 would otherwise wrap to 0 bytes. Here the size saturates to
        // ulong.MaxValue, so a huge request is never turned into a small one.
        if (4611686018427387903 < _Count)
        {
            _Nbytes = ulong.MaxValue;
        }
        void* p0;
        // 1024 ints make exactly 4096 bytes and take this branch. 1023 ints make 4092 bytes and go
        // to AllocateMemory instead.
        if (_Nbytes >= 4096)
        {
            p0 = AllocateLargeBlock(_Nbytes);
        }
        else if (_Nbytes != 0)
        {
            p0 = AllocateMemory(_Nbytes);
        }
        else
        {
            // A zero count calls neither allocator and yields null, so callers must accept a null
            // block for an empty request.
            p0 = null;
        }
        return ((int*)(p0));
    }
    /// <summary>
    /// Returns the pointer to the larger value, not the value itself. On a tie the &gt;= lets _Left
    /// win: two pointers to 5 return _Left.
    /// </summary>
    unsafe internal static ulong* MaxUlongPointer(ulong* _Left, ulong* _Right)
    {
        if (*_Left >= *_Right)
        {
            return _Left;
        }
        return _Right;
    }
    unsafe internal static void NoOpDsElementRange(DoubleVector2D* a, DsElement* _First, DsElement* _Last)
    { }
    /// <summary>
    /// Destroys _First up to _Last through DestroyRange, passing the 2-D vector retyped as the
    /// DsVectorBase that owns the range.
    /// </summary>
    unsafe internal static void DestroyElements(DoubleVector2D* a, DsElement* _First, DsElement* _Last)
    {
        DestroyRange(_First, _Last, ((DsVectorBase*)(a)));
    }
    /// <summary>
    /// Empty body. It and NoOpDoubleFirstLast below change nothing in the range.
    /// </summary>
    unsafe internal static void NoOpDoubleRange(DsElement* a, double* _First, double* _Last)
    { }
    unsafe internal static void NoOpDoubleFirstLast(DsElement* a, double* _First, double* _Last)
    { }
    /// <summary>
    /// Empty body: the string's buffer union is not touched.
    /// </summary>
    unsafe internal static void NoOpBxtyBuffer(CharStringVal._Bxty* a)
    { }
    /// <summary>
    /// Returns a and ignores _Al.
    /// </summary>
    unsafe internal static CharAllocator* ReturnFirstCharAlloc(CharAllocator* a, CharAllocator* _Al)
    {
        return a;
    }
    /// <summary>
    /// The string's value storage starts at offset zero, so GetVal and GetValConst return the same
    /// address.
    /// </summary>
    unsafe internal static CharStringVal* GetVal(CharString* a)
    {
        return ((CharStringVal*)(a));
    }
    unsafe internal static CharStringVal* GetValConst(CharString* a)
    {
        return ((CharStringVal*)(a));
    }
    unsafe internal static CharAllocator* GetAllocator(CharString* a)
    {
        return ((CharAllocator*)(a));
    }
    unsafe internal static CharAllocator* GetAllocatorConst(CharString* a)
    {
        return ((CharAllocator*)(a));
    }
    /// <summary>
    /// Empty body: the string's allocator is not reset.
    /// </summary>
    unsafe internal static void ResetCharAllocator(CharString* a)
    { }
    /// <summary>
    /// Reports long.MaxValue widened to ulong, which is lower than the ulong.MaxValue given by
    /// MaxSizeOfCharAlloc. a is not read.
    /// </summary>
    unsafe internal static ulong MaxSizeOfChar(LongLimits* a)
    {
        return long.MaxValue;
    }
    /// <summary>
    /// Chars are one byte, so _Count is already the byte count and no overflow check is needed.
    /// 4096 or more goes to AllocateLargeBlock, 1 to 4095 goes to AllocateMemory, and 0 gives null.
    /// </summary>
    unsafe internal static sbyte* AllocateCharBlock(CharAllocator* a, ulong _Count)
    {
        void* p0;
        if (_Count >= 4096)
        {
            p0 = AllocateLargeBlock(_Count);
        }
        else if (_Count != 0)
        {
            p0 = AllocateMemory(_Count);
        }
        else
        {
            p0 = null;
        }
        return ((sbyte*)(p0));
    }
    /// <summary>
    /// The pair's allocator view starts at offset zero, the same address as the pair.
    /// </summary>
    unsafe internal static IntAllocator* GetAllocator(IntDequePair* a)
    {
        return ((IntAllocator*)(a));
    }
    unsafe internal static int** AllocateIntPtrBlock(IntPtrAllocator* a, ulong _Count)
    {
        // Each pointer is counted as 8 bytes, so 10 pointers need 80 bytes.
        ulong _Nbytes = _Count * 8;
        // 2305843009213693951 is ulong.MaxValue / 8 rounded down. Any larger count would wrap the
        // product, so the size saturates to ulong.MaxValue instead.
        if (2305843009213693951 < _Count)
        {
            _Nbytes = ulong.MaxValue;
        }
        void* p0;
        // 512 pointers, exactly 4096 bytes, is the smallest count sent to AllocateLargeBlock.
        if (_Nbytes >= 4096)
        {
            p0 = AllocateLargeBlock(_Nbytes);
        }
        else if (_Nbytes != 0)
        {
            p0 = AllocateMemory(_Nbytes);
        }
        else
        {
            // A zero count yields null without calling either allocator.
            p0 = null;
        }
        return ((int**)(p0));
    }
    /// <summary>
    /// The deque's value part starts at offset zero. GetValConst returns the same address.
    /// </summary>
    unsafe internal static IntDequeVal* GetVal(IntDeque* a)
    {
        return ((IntDequeVal*)(a));
    }
    unsafe internal static IntDequeVal* GetValConst(IntDeque* a)
    {
        return ((IntDequeVal*)(a));
    }
    unsafe internal static void FreeProxy(IntDeque* a)
    {
        // Deletes the block whose address is kept at offset zero of the deque, passing 16 as its
        // size. The next statement sets that field to null so the deque stops holding the freed
        // address.
        delete(*(void**)(a), 16);
        *(byte**)(a) = null;
    }
    /// <summary>
    /// The same fixed limit as MaxSizeInts and MaxSizeOfInt, equal to the overflow bound used in
    /// AllocateIntBlock. a is not read.
    /// </summary>
    unsafe internal static ulong MaxSizeOfDequeMap(IntAllocatorTraits* a)
    {
        return 4611686018427387903;
    }
    unsafe internal static SbytePtrAllocator* GetAllocator(SbytePtrVectorPair* a)
    {
        return ((SbytePtrAllocator*)(a));
    }
    /// <summary>
    /// The raw allocator's address is read as the vector value that starts there.
    /// </summary>
    unsafe internal static SbytePtrVectorVal* GetVal(SbyteRawAllocator* a)
    {
        return ((SbytePtrVectorVal*)(a));
    }
    unsafe internal static DvVectorBase24* GetAllocator(CompXVector3DPair* a)
    {
        return ((DvVectorBase24*)(a));
    }
    /// <summary>
    /// The 3-D value part starts at offset zero of the base. GetValConst returns the same address.
    /// </summary>
    unsafe internal static CompXVector3DVal* GetVal(CompXVector3DBase* a)
    {
        return ((CompXVector3DVal*)(a));
    }
    unsafe internal static CompXVector3DVal* GetValConst(CompXVector3DBase* a)
    {
        return ((CompXVector3DVal*)(a));
    }
    /// <summary>
    /// Empty body: neither a nor _Right is touched, so this assignment copies no state. The other
    /// AssignBase overloads below do the same.
    /// </summary>
    unsafe internal static void AssignBase(CompXVector3DBase* a, CompXVector3DBase* _Right)
    { }
    /// <summary>
    /// Empty body, like every ResetBase overload in this class.
    /// </summary>
    unsafe internal static void ResetBase(CompXVector3DBase* a)
    { }
    unsafe internal static DoubleVector2DAllocator* GetAllocator(DoubleVector3DPair* a)
    {
        return ((DoubleVector2DAllocator*)(a));
    }
    unsafe internal static DoubleVector3DVal* GetVal(DoubleVector3DBase* a)
    {
        return ((DoubleVector3DVal*)(a));
    }
    unsafe internal static DoubleVector3DVal* GetValConst(DoubleVector3DBase* a)
    {
        return ((DoubleVector3DVal*)(a));
    }
    unsafe internal static void AssignBase(DoubleVector3DBase* a, DoubleVector3DBase* _Right)
    { }
    unsafe internal static void ResetBase(DoubleVector3DBase* a)
    { }
    unsafe internal static UintVector2DAllocator* GetAllocator(UintVector3DPair* a)
    {
        return ((UintVector2DAllocator*)(a));
    }
    unsafe internal static UintVector3DVal* GetVal(UintVector3DBase* a)
    {
        return ((UintVector3DVal*)(a));
    }
    unsafe internal static UintVector3DVal* GetValConst(UintVector3DBase* a)
    {
        return ((UintVector3DVal*)(a));
    }
    unsafe internal static void AssignBase(UintVector3DBase* a, UintVector3DBase* _Right)
    { }
    unsafe internal static void ResetBase(UintVector3DBase* a)
    { }
    unsafe internal static IntVector2DAllocator* GetAllocator(IntVector3DPair* a)
    {
        return ((IntVector2DAllocator*)(a));
    }
    unsafe internal static IntVector3DVal* GetVal(IntVector3DBase* a)
    {
        return ((IntVector3DVal*)(a));
    }
    unsafe internal static IntVector3DVal* GetValConst(IntVector3DBase* a)
    {
        return ((IntVector3DVal*)(a));
    }
    unsafe internal static void AssignBase(IntVector3DBase* a, IntVector3DBase* _Right)
    { }
    unsafe internal static void ResetBase(IntVector3DBase* a)
    { }
    unsafe internal static DyVectorBase* GetAllocator(ByteVector3DPair* a)
    {
        return ((DyVectorBase*)(a));
    }
    unsafe internal static ByteVector3DVal* GetVal(ByteVector3DBase* a)
    {
        return ((ByteVector3DVal*)(a));
    }
    unsafe internal static ByteVector3DVal* GetValConst(ByteVector3DBase* a)
    {
        return ((ByteVector3DVal*)(a));
    }
    unsafe internal static void AssignBase(ByteVector3DBase* a, ByteVector3DBase* _Right)
    { }
    unsafe internal static void ResetBase(ByteVector3DBase* a)
    { }
    /// <summary>
    /// Hands the range to DestroyRange with a retyped as DvVectorBase24. This relies on that
    /// allocator view sitting at offset zero.
    /// </summary>
    unsafe internal static void DestroyElements(DvVectorBase* a, CompXVector2D* _First, CompXVector2D* _Last)
    {
        DestroyRange(_First, _Last, ((DvVectorBase24*)(a)));
    }
    /// <summary>
    /// Byte 3-D case: the vector is passed to DestroyRange as its DyVectorBase view.
    /// </summary>
    unsafe internal static void DestroyElements(ByteVector3D* a, DyElement* _First, DyElement* _Last)
    {
        DestroyRange(_First, _Last, ((DyVectorBase*)(a)));
    }
    /// <summary>
    /// The uint, int and double 3-D overloads follow the same forwarding pattern, each with its own
    /// allocator type.
    /// </summary>
    unsafe internal static void DestroyElements(UintVector3D* a, UintVector2D* _First, UintVector2D* _Last)
    {
        DestroyRange(_First, _Last, ((UintVector2DAllocator*)(a)));
    }
    unsafe internal static void DestroyElements(IntVector3D* a, IntVector2D* _First, IntVector2D* _Last)
    {
        DestroyRange(_First, _Last, ((IntVector2DAllocator*)(a)));
    }
    unsafe internal static void DestroyElements(DoubleVector3D* a, DoubleVector2D* _First, DoubleVector2D* _Last)
    {
        DestroyRange(_First, _Last, ((DoubleVector2DAllocator*)(a)));
    }
    /// <summary>
    /// Uint vector base: value storage is at offset zero.
    /// </summary>
    unsafe internal static UintVectorVal* GetVal(UintVectorBase* a)
    {
        return ((UintVectorVal*)(a));
    }
    unsafe internal static UintVectorVal* GetValConst(UintVectorBase* a)
    {
        return ((UintVectorVal*)(a));
    }
    unsafe internal static UintAllocator* GetAllocator(UintVectorBase* a)
    {
        return ((UintAllocator*)(a));
    }
    /// <summary>
    /// The uint 2-D pair's allocator view is at the pair's own address.
    /// </summary>
    unsafe internal static UintVectorAllocator* GetAllocator(UintVector2DPair* a)
    {
        return ((UintVectorAllocator*)(a));
    }
    unsafe internal static UintVector2DVal* GetVal(UintVector2DBase* a)
    {
        return ((UintVector2DVal*)(a));
    }
    unsafe internal static UintVector2DVal* GetValConst(UintVector2DBase* a)
    {
        return ((UintVector2DVal*)(a));
    }
    unsafe internal static void AssignBase(UintVector2DBase* a, UintVector2DBase* _Right)
    { }
    unsafe internal static void ResetBase(UintVector2DBase* a)
    { }
    /// <summary>
    /// GetAllocatorConst below returns the same address as this.
    /// </summary>
    unsafe internal static ByteVectorAllocator* GetAllocator(ByteVector2DPair* a)
    {
        return ((ByteVectorAllocator*)(a));
    }
    unsafe internal static ByteVectorAllocator* GetAllocatorConst(ByteVector2DPair* a)
    {
        return ((ByteVectorAllocator*)(a));
    }
    unsafe internal static ByteVector2DVal* GetVal(ByteVector2DBase* a)
    {
        return ((ByteVector2DVal*)(a));
    }
    unsafe internal static ByteVector2DVal* GetValConst(ByteVector2DBase* a)
    {
        return ((ByteVector2DVal*)(a));
    }
    unsafe internal static void AssignBase(ByteVector2DBase* a, ByteVector2DBase* _Right)
    { }
    unsafe internal static void ResetBase(ByteVector2DBase* a)
    { }
    unsafe internal static IntVectorAllocator* GetAllocator(IntVector2DPair* a)
    {
        return ((IntVectorAllocator*)(a));
    }
    unsafe internal static IntVector2DVal* GetVal(IntVector2DBase* a)
    {
        return ((IntVector2DVal*)(a));
    }
    unsafe internal static IntVector2DVal* GetValConst(IntVector2DBase* a)
    {
        return ((IntVector2DVal*)(a));
    }
    unsafe internal static void AssignBase(IntVector2DBase* a, IntVector2DBase* _Right)
    { }
    unsafe internal static void ResetBase(IntVector2DBase* a)
    { }
    unsafe internal static DsVectorBase* GetAllocator(DoubleVector2DPair* a)
    {
        return ((DsVectorBase*)(a));
    }
    unsafe internal static DoubleVector2DVal* GetVal(DoubleVector2DBase* a)
    {
        return ((DoubleVector2DVal*)(a));
    }
    unsafe internal static DoubleVector2DVal* GetValConst(DoubleVector2DBase* a)
    {
        return ((DoubleVector2DVal*)(a));
    }
    unsafe internal static void AssignBase(DoubleVector2DBase* a, DoubleVector2DBase* _Right)
    { }
    unsafe internal static CompXVectorAllocator* GetAllocator(CompXVector2DPair* a)
    {
        return ((CompXVectorAllocator*)(a));
    }
    unsafe internal static CompXVector2DVal* GetVal(CompXVector2DBase* a)
    {
        return ((CompXVector2DVal*)(a));
    }
    unsafe internal static CompXVector2DVal* GetValConst(CompXVector2DBase* a)
    {
        return ((CompXVector2DVal*)(a));
    }
    unsafe internal static void AssignBase(CompXVector2DBase* a, CompXVector2DBase* _Right)
    { }
    unsafe internal static void ResetBase(CompXVector2DBase* a)
    { }
    /// <summary>
    /// Destroys a range of ByteVector elements. The DyElement is passed as their allocator.
    /// </summary>
    unsafe internal static void DestroyElements(DyElement* a, ByteVector* _First, ByteVector* _Last)
    {
        DestroyRange(_First, _Last, ((ByteVectorAllocator*)(a)));
    }
    /// <summary>
    /// The same bound AllocateByteVectorBlock checks, so any count up to this value keeps count *
    /// 24 inside a ulong.
    /// </summary>
    unsafe internal static ulong MaxSizeByteVectors(DyElement* a)
    {
        return 768614336404564650;
    }
    unsafe internal static ByteVector* AllocateByteVectorBlock(ByteVectorAllocator* a, ulong _Count)
    {
        // Each element is counted as 24 bytes. 170 elements need 4080 bytes and go to
        // AllocateMemory; 171 need 4104 bytes and go to AllocateLargeBlock.
        ulong _Nbytes = _Count * 24;
        // 768614336404564650 is ulong.MaxValue / 24 rounded down. One more element would make the
        // product exceed ulong.MaxValue, so larger counts saturate.
        if (768614336404564650 < _Count)
        {
            _Nbytes = ulong.MaxValue;
        }
        void* p0;
        if (_Nbytes >= 4096)
        {
            p0 = AllocateLargeBlock(_Nbytes);
        }
        else if (_Nbytes != 0)
        {
            p0 = AllocateMemory(_Nbytes);
        }
        else
        {
            // A zero count gives null, matching the other allocation helpers.
            p0 = null;
        }
        return ((ByteVector*)(p0));
    }
    /// <summary>
    /// The uint, int and CompX 2-D overloads that follow forward in the same way, retyping a as the
    /// allocator for the inner vectors.
    /// </summary>
    unsafe internal static void DestroyElements(UintVector2D* a, UintVector* _First, UintVector* _Last)
    {
        DestroyRange(_First, _Last, ((UintVectorAllocator*)(a)));
    }
    unsafe internal static void DestroyElements(IntVector2D* a, IntVector* _First, IntVector* _Last)
    {
        DestroyRange(_First, _Last, ((IntVectorAllocator*)(a)));
    }
    unsafe internal static void DestroyElements(CompXVector2D* a, CompXVector* _First, CompXVector* _Last)
    {
        DestroyRange(_First, _Last, ((CompXVectorAllocator*)(a)));
    }
    /// <summary>
    /// The pair, value and allocator views of a byte vector all share one address.
    /// </summary>
    unsafe internal static ByteVectorVal* GetVal(ByteVectorPair* a)
    {
        return ((ByteVectorVal*)(a));
    }
    unsafe internal static ByteAllocator* GetAllocator(ByteVectorPair* a)
    {
        return ((ByteAllocator*)(a));
    }
    unsafe internal static ByteAllocator* GetAllocatorConst(ByteVectorPair* a)
    {
        return ((ByteAllocator*)(a));
    }
    /// <summary>
    /// Const twin of AdvanceByteIter, with the same unscaled byte arithmetic on the stored
    /// position.
    /// </summary>
    unsafe internal static ByteConstIterator* AdvanceByteConstIter(ByteConstIterator* a, long _Off)
    {
        *(long*)(a) = *(long*)(a) + _Off;
        return a;
    }
    /// <summary>
    /// Stores only _Parg. _Pvector is ignored.
    /// </summary>
    unsafe internal static ByteConstIterator* InitByteConstIter(ByteConstIterator* a, byte* _Parg, _Container_base0* _Pvector)
    {
        *(byte**)(a) = _Parg;
        return a;
    }
    unsafe internal static ByteVectorVal* GetValConst(ByteVectorBase* a)
    {
        return ((ByteVectorVal*)(a));
    }
    unsafe internal static void AssignBase(ByteVectorBase* a, ByteVectorBase* _Right)
    { }
    unsafe internal static void ResetBase(ByteVectorBase* a)
    { }
    unsafe internal static IntVectorVal* GetVal(IntVectorPair* a)
    {
        return ((IntVectorVal*)(a));
    }
    unsafe internal static IntAllocator* GetAllocator(IntVectorPair* a)
    {
        return ((IntAllocator*)(a));
    }
    unsafe internal static IntAllocator* GetAllocatorConst(IntVectorPair* a)
    {
        return ((IntAllocator*)(a));
    }
    /// <summary>
    /// Const int iterator: only the position is written.
    /// </summary>
    unsafe internal static IntConstIterator* InitIntConstIter(IntConstIterator* a, int* _Parg, _Container_base0* _Pvector)
    {
        *(int**)(a) = _Parg;
        return a;
    }
    unsafe internal static IntVectorVal* GetValConst(IntVectorBase* a)
    {
        return ((IntVectorVal*)(a));
    }
    unsafe internal static void AssignBase(IntVectorBase* a, IntVectorBase* _Right)
    { }
    unsafe internal static void ResetBase(IntVectorBase* a)
    { }
    unsafe internal static DoubleVectorVal* GetVal(DoubleVectorPair* a)
    {
        return ((DoubleVectorVal*)(a));
    }
    unsafe internal static DoubleAllocator* GetAllocator(DoubleVectorPair* a)
    {
        return ((DoubleAllocator*)(a));
    }
    unsafe internal static DoubleAllocator* GetAllocatorConst(DoubleVectorPair* a)
    {
        return ((DoubleAllocator*)(a));
    }
    /// <summary>
    /// Unlike AdvanceDoubleIter, this adds _Off to a typed double pointer, so C# scales by 8
    /// itself. Both versions give the same address for the same offset.
    /// </summary>
    unsafe internal static DoubleConstIterator* AdvanceDoubleConstIter(DoubleConstIterator* a, long _Off)
    {
        *(double**)(a) = *(double**)(a) + _Off;
        return a;
    }
    unsafe internal static DoubleConstIterator* InitDoubleConstIter(DoubleConstIterator* a, double* _Parg, _Container_base0* _Pvector)
    {
        *(double**)(a) = _Parg;
        return a;
    }
    unsafe internal static DoubleVectorVal* GetValConst(DoubleVectorBase* a)
    {
        return ((DoubleVectorVal*)(a));
    }
    unsafe internal static void AssignBase(DoubleVectorBase* a, DoubleVectorBase* _Right)
    { }
    unsafe internal static void ResetBase(DoubleVectorBase* a)
    { }
    unsafe internal static CompXAllocator* GetAllocator(CompXVectorPair* a)
    {
        return ((CompXAllocator*)(a));
    }
    unsafe internal static CompXVectorVal* GetVal(CompXVectorBase* a)
    {
        return ((CompXVectorVal*)(a));
    }
    unsafe internal static CompXVectorVal* GetValConst(CompXVectorBase* a)
    {
        return ((CompXVectorVal*)(a));
    }
    unsafe internal static void AssignBase(CompXVectorBase* a, CompXVectorBase* _Right)
    { }
    unsafe internal static void ResetBase(CompXVectorBase* a)
    { }
    /// <summary>
    /// long.MaxValue is reported for byte vectors, while the byte allocator reports ulong.MaxValue
    /// in MaxSizeOfByte.
    /// </summary>
    unsafe internal static ulong MaxSizeBytes(ByteVector* a)
    {
        return long.MaxValue;
    }
    /// <summary>
    /// Byte elements make _Count the byte count. 4096 or more goes to AllocateLargeBlock, 1 to 4095
    /// goes to AllocateMemory, and 0 gives null.
    /// </summary>
    unsafe internal static byte* AllocateByteBlock(ByteAllocator* a, ulong _Count)
    {
        void* p0;
        if (_Count >= 4096)
        {
            p0 = AllocateLargeBlock(_Count);
        }
        else if (_Count != 0)
        {
            p0 = AllocateMemory(_Count);
        }
        else
        {
            p0 = null;
        }
        return ((byte*)(p0));
    }
    unsafe internal static void NoOpIntRange(IntVector* a, int* _First, int* _Last)
    { }
    /// <summary>
    /// This bound keeps count * 4 inside a ulong in AllocateIntBlock.
    /// </summary>
    unsafe internal static ulong MaxSizeInts(IntVector* a)
    {
        return 4611686018427387903;
    }
    /// <summary>
    /// Equals the overflow bound used in AllocateDoubleBlock.
    /// </summary>
    unsafe internal static ulong MaxSizeDoubles(DsElement* a)
    {
        return 2305843009213693951;
    }
    unsafe internal static double* AllocateDoubleBlock(DoubleAllocator* a, ulong _Count)
    {
        // At 8 bytes per double, 512 doubles make exactly 4096 bytes and take the large-block
        // path, while 511 make 4088 bytes and take AllocateMemory.
        ulong _Nbytes = _Count * 8;
        // Counts above ulong.MaxValue / 8 would wrap the product, so the size saturates to
        // ulong.MaxValue instead.
        if (2305843009213693951 < _Count)
        {
            _Nbytes = ulong.MaxValue;
        }
        void* p0;
        if (_Nbytes >= 4096)
        {
            p0 = AllocateLargeBlock(_Nbytes);
        }
        else if (_Nbytes != 0)
        {
            p0 = AllocateMemory(_Nbytes);
        }
        else
        {
            p0 = null;
        }
        return ((double*)(p0));
    }
    unsafe internal static void NoOpCompXRange(CompXVector* a, CompX* _First, CompX* _Last)
    { }
    /// <summary>
    /// 1152921504606846975 is ulong.MaxValue / 16 rounded down, the same bound AllocateCompXBlock
    /// checks.
    /// </summary>
    unsafe internal static ulong MaxSizeOfCompX(CompXVector* a)
    {
        return 1152921504606846975;
    }
    unsafe internal static CompX* AllocateCompXBlock(CompXAllocator* a, ulong _Count)
    {
        // CompX elements are counted as 16 bytes: 256 of them fill exactly 4096 bytes and go to
        // AllocateLargeBlock.
        ulong _Nbytes = _Count * 16;
        // Above this count, count * 16 would wrap, so the byte size saturates.
        if (1152921504606846975 < _Count)
        {
            _Nbytes = ulong.MaxValue;
        }
        void* p0;
        if (_Nbytes >= 4096)
        {
            p0 = AllocateLargeBlock(_Nbytes);
        }
        else if (_Nbytes != 0)
        {
            p0 = AllocateMemory(_Nbytes);
        }
        else
        {
            p0 = null;
        }
        return ((CompX*)(p0));
    }
    unsafe internal static CharStringVal* GetVal(CharStringPair* a)
    {
        return ((CharStringVal*)(a));
    }
    unsafe internal static CharStringVal* GetValConst(CharStringPair* a)
    {
        return ((CharStringVal*)(a));
    }
    unsafe internal static CharAllocator* GetAllocator(CharStringPair* a)
    {
        return ((CharAllocator*)(a));
    }
    unsafe internal static CharAllocator* GetAllocatorConst(CharStringPair* a)
    {
        return ((CharAllocator*)(a));
    }
    /// <summary>
    /// Reports ulong.MaxValue with no division by element size, because each char is counted as one
    /// byte.
    /// </summary>
    unsafe internal static ulong MaxSizeOfCharAlloc(CharAllocator* a)
    {
        return ulong.MaxValue;
    }
    unsafe internal static IntDequeVal* GetVal(IntDequePair* a)
    {
        return ((IntDequeVal*)(a));
    }
    unsafe internal static IntDequeVal* GetValConst(IntDequePair* a)
    {
        return ((IntDequeVal*)(a));
    }
    unsafe internal static IntAllocator* GetAllocatorConst(IntDeque* a)
    {
        return ((IntAllocator*)(a));
    }
    /// <summary>
    /// The proxy pointer sits at offset zero of the deque, the same slot FreeProxy deletes and
    /// clears.
    /// </summary>
    unsafe internal static _Container_proxy** GetProxy(IntDeque* a)
    {
        return ((_Container_proxy**)(a));
    }
    unsafe internal static SbytePtrVectorVal* GetVal(SbytePtrVectorPair* a)
    {
        return ((SbytePtrVectorVal*)(a));
    }
    unsafe internal static SbytePtrVectorVal* GetValConst(SbyteRawAllocator* a)
    {
        return ((SbytePtrVectorVal*)(a));
    }
    unsafe internal static CompXVector3DVal* GetVal(CompXVector3DPair* a)
    {
        return ((CompXVector3DVal*)(a));
    }
    unsafe internal static CompXVector3DVal* GetValConst(CompXVector3DPair* a)
    {
        return ((CompXVector3DVal*)(a));
    }
    unsafe internal static DoubleVector3DVal* GetVal(DoubleVector3DPair* a)
    {
        return ((DoubleVector3DVal*)(a));
    }
    unsafe internal static DoubleVector3DVal* GetValConst(DoubleVector3DPair* a)
    {
        return ((DoubleVector3DVal*)(a));
    }
    unsafe internal static UintVector3DVal* GetVal(UintVector3DPair* a)
    {
        return ((UintVector3DVal*)(a));
    }
    unsafe internal static UintVector3DVal* GetValConst(UintVector3DPair* a)
    {
        return ((UintVector3DVal*)(a));
    }
    unsafe internal static IntVector3DVal* GetVal(IntVector3DPair* a)
    {
        return ((IntVector3DVal*)(a));
    }
    unsafe internal static IntVector3DVal* GetValConst(IntVector3DPair* a)
    {
        return ((IntVector3DVal*)(a));
    }
    unsafe internal static ByteVector3DVal* GetVal(ByteVector3DPair* a)
    {
        return ((ByteVector3DVal*)(a));
    }
    unsafe internal static ByteVector3DVal* GetValConst(ByteVector3DPair* a)
    {
        return ((ByteVector3DVal*)(a));
    }
    unsafe internal static UintVectorVal* GetVal(UintVectorPair* a)
    {
        return ((UintVectorVal*)(a));
    }
    unsafe internal static UintVectorVal* GetValConst(UintVectorPair* a)
    {
        return ((UintVectorVal*)(a));
    }
    unsafe internal static UintAllocator* GetAllocator(UintVectorPair* a)
    {
        return ((UintAllocator*)(a));
    }
    unsafe internal static UintVector2DVal* GetVal(UintVector2DPair* a)
    {
        return ((UintVector2DVal*)(a));
    }
    unsafe internal static UintVector2DVal* GetValConst(UintVector2DPair* a)
    {
        return ((UintVector2DVal*)(a));
    }
    unsafe internal static ByteVector2DVal* GetVal(ByteVector2DPair* a)
    {
        return ((ByteVector2DVal*)(a));
    }
    unsafe internal static ByteVector2DVal* GetValConst(ByteVector2DPair* a)
    {
        return ((ByteVector2DVal*)(a));
    }
    /// <summary>
    /// The same value as MaxSizeByteVectors and the bound in AllocateByteVectorBlock.
    /// </summary>
    unsafe internal static ulong MaxSizeOfByteVector(ByteVectorAllocator* a)
    {
        return 768614336404564650;
    }
    unsafe internal static IntVector2DVal* GetVal(IntVector2DPair* a)
    {
        return ((IntVector2DVal*)(a));
    }
    unsafe internal static IntVector2DVal* GetValConst(IntVector2DPair* a)
    {
        return ((IntVector2DVal*)(a));
    }
    unsafe internal static DoubleVector2DVal* GetVal(DoubleVector2DPair* a)
    {
        return ((DoubleVector2DVal*)(a));
    }
    unsafe internal static DoubleVector2DVal* GetValConst(DoubleVector2DPair* a)
    {
        return ((DoubleVector2DVal*)(a));
    }
    unsafe internal static CompXVector2DVal* GetVal(CompXVector2DPair* a)
    {
        return ((CompXVector2DVal*)(a));
    }
    unsafe internal static CompXVector2DVal* GetValConst(CompXVector2DPair* a)
    {
        return ((CompXVector2DVal*)(a));
    }
    unsafe internal static ByteVectorVal* GetValConst(ByteVectorPair* a)
    {
        return ((ByteVectorVal*)(a));
    }
    /// <summary>
    /// Empty body: _Off is ignored and the iterator does not move, unlike AdvanceByteConstIter.
    /// </summary>
    unsafe internal static void NoOpByteConstIterAdvance(ByteConstIterator* a, long _Off)
    { }
    unsafe internal static ulong MaxSizeOfByte(ByteAllocator* a)
    {
        return ulong.MaxValue;
    }
    unsafe internal static IntVectorVal* GetValConst(IntVectorPair* a)
    {
        return ((IntVectorVal*)(a));
    }
    /// <summary>
    /// The same limit as MaxSizeOfDequeMap and MaxSizeInts.
    /// </summary>
    unsafe internal static ulong MaxSizeOfInt(IntAllocator* a)
    {
        return 4611686018427387903;
    }
    unsafe internal static DoubleVectorVal* GetValConst(DoubleVectorPair* a)
    {
        return ((DoubleVectorVal*)(a));
    }
    /// <summary>
    /// Empty body: the iterator is not advanced.
    /// </summary>
    unsafe internal static void NoOpDoubleConstIterAdvance(DoubleConstIterator* a, long _Off)
    { }
    unsafe internal static ulong MaxSizeOfDouble(DoubleAllocator* a)
    {
        return 2305843009213693951;
    }
    unsafe internal static CompXVectorVal* GetVal(CompXVectorPair* a)
    {
        return ((CompXVectorVal*)(a));
    }
    unsafe internal static CompXVectorVal* GetValConst(CompXVectorPair* a)
    {
        return ((CompXVectorVal*)(a));
    }
    unsafe internal static ulong MaxSizeOfCompX(CompXAllocator* a)
    {
        return 1152921504606846975;
    }
    unsafe internal static CompXAllocator* GetAllocatorConst(CompXVectorBase* a)
    {
        return ((CompXAllocator*)(a));
    }
    unsafe internal static _Container_proxy* AllocateProxyBlock(ProxyAllocator* a, ulong _Count)
    {
        // Each proxy is counted as 16 bytes, the same size FreeProxy passes to delete. One proxy
        // is far below 4096 bytes, so it goes through AllocateMemory.
        ulong _Nbytes = _Count * 16;
        // The same 16-byte overflow bound as AllocateCompXBlock. Larger counts saturate to
        // ulong.MaxValue.
        if (1152921504606846975 < _Count)
        {
            _Nbytes = ulong.MaxValue;
        }
        void* p0;
        if (_Nbytes >= 4096)
        {
            p0 = AllocateLargeBlock(_Nbytes);
        }
        else if (_Nbytes != 0)
        {
            p0 = AllocateMemory(_Nbytes);
        }
        else
        {
            p0 = null;
        }
        return ((_Container_proxy*)(p0));
    }
    unsafe internal static IntAllocator* GetAllocatorConst(IntDequePair* a)
    {
        return ((IntAllocator*)(a));
    }
    /// <summary>
    /// Copies the deque value's first pointer-sized field into the iterator. A null _Pdeque skips
    /// the copy and leaves the iterator's earlier contents in place rather than clearing them.
    /// </summary>
    unsafe internal static void AdoptDeque(IntDequeConstIterator* a, IntDequeVal* _Pdeque)
    {
        if (_Pdeque != null)
        {
            *(byte**)(a) = *(byte**)(_Pdeque);
        }
    }
    unsafe internal static SbytePtrVectorVal* GetValConst(SbytePtrVectorPair* a)
    {
        return ((SbytePtrVectorVal*)(a));
    }
    unsafe internal static CompXAllocator* GetAllocatorConst(CompXVectorPair* a)
    {
        return ((CompXAllocator*)(a));
    }
    /// <summary>
    /// Sorts the range in the order given by a default Less comparator through the three-argument
    /// Sort. The iterators are passed by value.
    /// </summary>
    internal static void Sort(IntIterator _First, IntIterator _Last)
    {
        Sort(_First, _Last, new Less());
    }
    /// <summary>
    /// Returns the pointer to the smaller value. The &gt;= test lets _Left win ties: 7 and 7 return
    /// _Left, 9 and 4 return _Right.
    /// </summary>
    unsafe internal static ulong* MinUlongPointer(ulong* _Left, ulong* _Right)
    {
        if (*_Right >= *_Left)
        {
            return _Left;
        }
        return _Right;
    }
    /// <summary>
    /// Swaps through a temporary. When both pointers name the same int, its value is unchanged.
    /// </summary>
    unsafe internal static void SwapInts(int* _Left, int* _Right)
    {
        int _Val = *_Left;
        *_Left = *_Right;
        *_Right = _Val;
    }
    /// <summary>
    /// The two-dimensional overloads pass int W and H unchanged to the matching Resize. Zero or
    /// negative sizes are not checked here.
    /// </summary>
    unsafe internal static void ResizeGrid(IntBufferView* T, int W, int H)
    {
        Resize(T, W, H);
    }
    unsafe internal static void ResizeGrid(DoubleBufferView* T, int W, int H)
    {
        Resize(T, W, H);
    }
    unsafe internal static void ResizeGrid(CompXBuffer* T, int W, int H)
    {
        Resize(T, W, H);
    }
    unsafe internal static void ResizeGrid(FileOpenOptionsA* T, int W, int H)
    {
        Resize(T, W, H);
    }
    /// <summary>
    /// The three-dimensional overloads add Z. The stream types take int sizes and the later handle
    /// types take long ones, so the overload chosen also sets the range of sizes that can pass
    /// through.
    /// </summary>
    unsafe internal static void ResizeGrid(ShortStream* T, int W, int H, int Z)
    {
        Resize(T, W, H, Z);
    }
    unsafe internal static void ResizeGrid(IntStream* T, int W, int H, int Z)
    {
        Resize(T, W, H, Z);
    }
    unsafe internal static void ResizeGrid(LongStream* T, int W, int H, int Z)
    {
        Resize(T, W, H, Z);
    }
    unsafe internal static void ResizeGrid(FloatStream* T, int W, int H, int Z)
    {
        Resize(T, W, H, Z);
    }
    unsafe internal static void ResizeGrid(ByteStream* T, int W, int H, int Z)
    {
        Resize(T, W, H, Z);
    }
    /// <summary>
    /// The long-sized overloads follow, forwarding W, H and Z without conversion.
    /// </summary>
    unsafe internal static void ResizeGrid(FileOpenOptionsD* T, long W, long H, long Z)
    {
        Resize(T, W, H, Z);
    }
    unsafe internal static void ResizeGrid(FileOpenOptionsE* T, long W, long H, long Z)
    {
        Resize(T, W, H, Z);
    }
    unsafe internal static void ResizeGrid(DoubleBufferHandle* T, long W, long H, long Z)
    {
        Resize(T, W, H, Z);
    }
    unsafe internal static void ResizeGrid(CompXBufferHandle* T, long W, long H, long Z)
    {
        Resize(T, W, H, Z);
    }
    unsafe internal static void ResizeGrid(ByteBufferHandle* T, long W, long H, long Z)
    {
        Resize(T, W, H, Z);
    }
    /// <summary>
    /// U1 marshals the bool result as a single byte for unmanaged callers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool TryLoadImage(string fn, FloatBuffer* R)
    {
        // Any exception from LoadRaw is caught and turned into false. Callers therefore cannot
        // tell a thrown error from a load that returned false, and the exception details are lost.
        try
        {
            return LoadRaw(fn, R);
        }
        catch (Exception)
        {
            return false;
        }
    }
    /// <summary>
    /// The same wrapper for an IntBufferView target, with the same one-byte bool and the same
    /// handling of exceptions.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool TryLoadImage(string fn, IntBufferView* R)
    {
        try
        {
            return LoadRaw(fn, R);
        }
        catch (Exception)
        {
            return false;
        }
    }
}
