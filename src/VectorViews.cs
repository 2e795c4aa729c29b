using System;
using System.Runtime.InteropServices;
using std;

partial class Module1
{
    unsafe internal static DoubleIterator* AssignPointer(DsElement* a, DoubleIterator* b)
    {
        *(long*)(b) = *(long*)(a);
        return b;
    }
    unsafe internal static std.DoubleVectorRef* SetPointerTarget(std.DoubleVectorRef* a, DsElement* _This)
    {
        *(DsElement**)(a) = _This;
        return a;
    }
    unsafe internal static void StoreDouble(DsElement* a, double* _Val)
    {
        dkv(a, _Val);
    }
    unsafe internal static void StoreDoubleForward(DsElement* a, double* _Val)
    {
        dkx(a, _Val);
    }
    unsafe internal static void ReleaseBuffer(DsElement* a)
    {
        drm(a);
    }
    unsafe internal static DoubleAllocator* ReturnSelf(DoubleAllocator* a)
    {
        return a;
    }
    unsafe internal static CompX* ElementAddress(CompXVector* a, ulong _Pos)
    {
        return (*(CompX**)(a)) + _Pos;
    }
    unsafe internal static std.Slots.Slot* InitIterator(std.Slots.Slot* a, CompXVector* _This)
    {
        *(CompXVector**)(a) = _This;
        return a;
    }
    unsafe internal static void FreeStorage(CompXVector* a)
    {
        drt(a);
    }
    unsafe internal static CompXAllocator* ReturnSelfGf(CompXAllocator* a)
    {
        return a;
    }
    unsafe internal static void ResetQueueHead(IntDequeIterator* a)
    { }
    unsafe internal static void ResetListNode(CharString* a)
    { }
    unsafe internal static void ResetTreeNode(IntDequeConstIterator* a)
    { }
    unsafe internal static void ResetIterBase(CharStringPair* a)
    { }
    unsafe internal static void ResetStringBuffer(CharStringVal* a)
    { }
    unsafe internal static int* FindNodeCount(IntDequeIterator* a)
    {
        return dsm((IntDequeConstIterator*)(a));
    }
    unsafe internal static IntAllocator* AsDequeMap(IntDeque* a)
    {
        return ((IntAllocator*)(a));
    }
    unsafe internal static void ResetDequeMap(IntDeque* a)
    { }
    unsafe internal static void ReleaseDequeMap(IntDeque* a)
    {
        FreeDequeMap(a);
    }
    unsafe internal static SbytePtrAllocator* AsDequeIterator(SbyteRawAllocator* a)
    {
        return ((SbytePtrAllocator*)(a));
    }
    unsafe internal static void NoOpRange(SbytePtrVector* a, sbyte** A_0, sbyte** A_1)
    { }
    unsafe internal static CompXVector2D** AsVectorPointers(CompXVector3DBase* a)
    {
        return (CompXVector2D**)(a);
    }
    unsafe internal static CompXVector2D** AsVectorPointersAlt(CompXVector3DBase* a)
    {
        return (CompXVector2D**)(a);
    }
    unsafe internal static DvVectorBase24* AsVectorBase(CompXVector3DBase* a)
    {
        return ((DvVectorBase24*)(a));
    }
    unsafe internal static DoubleVector2D** AsListPointers(DoubleVector3DBase* a)
    {
        return (DoubleVector2D**)(a);
    }
    unsafe internal static DoubleVector2D** AsListPointersAlt(DoubleVector3DBase* a)
    {
        return (DoubleVector2D**)(a);
    }
    unsafe internal static DoubleVector2DAllocator* AsListBase(DoubleVector3DBase* a)
    {
        return ((DoubleVector2DAllocator*)(a));
    }
    unsafe internal static UintVector2D** AsSetPointers(UintVector3DBase* a)
    {
        return (UintVector2D**)(a);
    }
    unsafe internal static UintVector2D** AsSetPointersAlt(UintVector3DBase* a)
    {
        return (UintVector2D**)(a);
    }
    unsafe internal static UintVector2DAllocator* AsSetBase(UintVector3DBase* a)
    {
        return ((UintVector2DAllocator*)(a));
    }
    unsafe internal static IntVector2D** AsMapPointers(IntVector3DBase* a)
    {
        return (IntVector2D**)(a);
    }
    unsafe internal static IntVector2D** AsMapPointersAlt(IntVector3DBase* a)
    {
        return (IntVector2D**)(a);
    }
    unsafe internal static IntVector2DAllocator* AsMapBase(IntVector3DBase* a)
    {
        return ((IntVector2DAllocator*)(a));
    }
    unsafe internal static DyElement** AsMultisetPointers(ByteVector3DBase* a)
    {
        return (DyElement**)(a);
    }
    unsafe internal static DyElement** AsMultisetPointersAlt(ByteVector3DBase* a)
    {
        return (DyElement**)(a);
    }
    unsafe internal static DyVectorBase* AsMultisetBase(ByteVector3DBase* a)
    {
        return ((DyVectorBase*)(a));
    }
    unsafe internal static void NoOpIntRange(ByteVector3D* a, DyElement* A_0, DyElement* A_1)
    { }
    unsafe internal static uint** AsHashPointers(UintVectorBase* a)
    {
        return (uint**)(a);
    }
    unsafe internal static uint** AsHashPointersAlt(UintVectorBase* a)
    {
        return (uint**)(a);
    }
    unsafe internal static UintVector** AsHashBucketPointers(UintVector2DBase* a)
    {
        return (UintVector**)(a);
    }
    unsafe internal static UintVector** AsHashBucketPointersAlt(UintVector2DBase* a)
    {
        return (UintVector**)(a);
    }
    unsafe internal static UintVectorAllocator* AsHashBucketBase(UintVector2DBase* a)
    {
        return ((UintVectorAllocator*)(a));
    }
    unsafe internal static ByteVectorAllocator* ReturnFirstAllocator(ByteVectorAllocator* a, ByteVectorAllocator* _Al)
    {
        return a;
    }
    unsafe internal static ByteVector** AsTreePointers(ByteVector2DBase* a)
    {
        return (ByteVector**)(a);
    }
    unsafe internal static ByteVector** AsTreePointersAlt(ByteVector2DBase* a)
    {
        return (ByteVector**)(a);
    }
    unsafe internal static ByteVectorAllocator* AsTreeBase(ByteVector2DBase* a)
    {
        return ((ByteVectorAllocator*)(a));
    }
    unsafe internal static ByteVectorAllocator* AsTreeBaseAlt(ByteVector2DBase* a)
    {
        return ((ByteVectorAllocator*)(a));
    }
    unsafe internal static IntVector** AsStackPointers(IntVector2DBase* a)
    {
        return (IntVector**)(a);
    }
    unsafe internal static IntVector** AsStackPointersAlt(IntVector2DBase* a)
    {
        return (IntVector**)(a);
    }
    unsafe internal static IntVectorAllocator* AsStackBase(IntVector2DBase* a)
    {
        return ((IntVectorAllocator*)(a));
    }
    unsafe internal static DsElement** AsQueuePointers(DoubleVector2DBase* a)
    {
        return ((DsElement**)(a));
    }
    unsafe internal static DsElement** AsQueuePointersAlt(DoubleVector2DBase* a)
    {
        return ((DsElement**)(a));
    }
    unsafe internal static DsVectorBase* AsQueueBase(DoubleVector2DBase* a)
    {
        return ((DsVectorBase*)(a));
    }
    unsafe internal static void ResetQueueBase(DoubleVector2DBase* a)
    { }
    unsafe internal static CompXVector** AsPriorityPointers(CompXVector2DBase* a)
    {
        return (CompXVector**)(a);
    }
    unsafe internal static CompXVector** AsPriorityPointersAlt(CompXVector2DBase* a)
    {
        return (CompXVector**)(a);
    }
    unsafe internal static CompXVectorAllocator* AsPriorityBase(CompXVector2DBase* a)
    {
        return ((CompXVectorAllocator*)(a));
    }
    unsafe internal static void NoOpPointerRange(DyElement* a, ByteVector* A_0, ByteVector* A_1)
    { }
    unsafe internal static ByteIterator* AdvanceStringIter(ByteIterator* a, long _Off)
    {
        *(long*)(a) = *(long*)(a) + _Off;
        return a;
    }
    unsafe internal static ByteIterator* InitStringIter(ByteIterator* a, byte* _Parg, _Container_base0* _Pvector)
    {
        *(byte**)(a) = _Parg;
        return a;
    }
    unsafe internal static ByteAllocator* ReturnFirstStringAlloc(ByteAllocator* a, ByteAllocator* _Al)
    {
        return a;
    }
    unsafe internal static byte** AsStringPointers(ByteVectorBase* a)
    {
        return (byte**)(a);
    }
    unsafe internal static byte** AsStringPointersAlt(ByteVectorBase* a)
    {
        return (byte**)(a);
    }
    unsafe internal static ByteVectorVal* AsStringBase(ByteVectorBase* a)
    {
        return ((ByteVectorVal*)(a));
    }
    unsafe internal static ByteAllocator* AsStringAllocator(ByteVectorBase* a)
    {
        return ((ByteAllocator*)(a));
    }
    unsafe internal static ByteAllocator* AsStringAllocatorAlt(ByteVectorBase* a)
    {
        return ((ByteAllocator*)(a));
    }
    unsafe internal static void NoOpStringAllocator(ByteVectorBase* a, ByteAllocator* _Al)
    { }
    unsafe internal static IntIterator* InitIntIter(IntIterator* a, int* _Parg, _Container_base0* _Pvector)
    {
        *(int**)(a) = _Parg;
        return a;
    }
    unsafe internal static IntAllocator* ReturnFirstIntAlloc(IntAllocator* a, IntAllocator* _Al)
    {
        return a;
    }
    unsafe internal static int** AsIntPointers(IntVectorBase* a)
    {
        return (int**)(a);
    }
    unsafe internal static int** AsIntPointersAlt(IntVectorBase* a)
    {
        return (int**)(a);
    }
    unsafe internal static IntVectorVal* AsIntBase(IntVectorBase* a)
    {
        return ((IntVectorVal*)(a));
    }
    unsafe internal static IntAllocator* AsIntAllocator(IntVectorBase* a)
    {
        return ((IntAllocator*)(a));
    }
    unsafe internal static IntAllocator* AsIntAllocatorAlt(IntVectorBase* a)
    {
        return ((IntAllocator*)(a));
    }
    unsafe internal static void NoOpIntAllocator(IntVectorBase* a, IntAllocator* _Al)
    { }
    unsafe internal static DoubleIterator* AdvanceDoubleIter(DoubleIterator* a, long _Off)
    {
        *(long*)(a) = *(long*)(a) + _Off * (long)(8);
        return a;
    }
    unsafe internal static DoubleIterator* InitDoubleIter(DoubleIterator* a, double* _Parg, _Container_base0* _Pvector)
    {
        *(double**)(a) = _Parg;
        return a;
    }
    unsafe internal static DoubleAllocator* ReturnFirstDoubleAlloc(DoubleAllocator* a, DoubleAllocator* _Al)
    {
        return a;
    }
    unsafe internal static double** AsDoublePointers(DoubleVectorBase* a)
    {
        return (double**)(a);
    }
    unsafe internal static double** AsDoublePointersAlt(DoubleVectorBase* a)
    {
        return (double**)(a);
    }
    unsafe internal static DoubleVectorVal* AsDoubleBase(DoubleVectorBase* a)
    {
        return ((DoubleVectorVal*)(a));
    }
    unsafe internal static DoubleAllocator* AsDoubleAllocator(DoubleVectorBase* a)
    {
        return ((DoubleAllocator*)(a));
    }
    unsafe internal static DoubleAllocator* AsDoubleAllocatorAlt(DoubleVectorBase* a)
    {
        return ((DoubleAllocator*)(a));
    }
    unsafe internal static void NoOpDoubleAllocator(DoubleVectorBase* a, DoubleAllocator* _Al)
    { }
    unsafe internal static CompX** AsCompXPointers(CompXVectorBase* a)
    {
        return (CompX**)(a);
    }
    unsafe internal static CompX** AsCompXPointersAlt(CompXVectorBase* a)
    {
        return (CompX**)(a);
    }
    unsafe internal static CompXAllocator* AsCompXBase(CompXVectorBase* a)
    {
        return ((CompXAllocator*)(a));
    }
    unsafe internal static void NoOpByteRange(ByteVector* a, byte* A_0, byte* A_1)
    { }
    unsafe internal static void NoOpByteFirstLast(ByteVector* a, byte* _First, byte* _Last)
    { }
    unsafe internal static void NoOpIntFirstLast(IntVector* a, int* A_0, int* A_1)
    { }
    unsafe internal static int* AllocateIntBlock(IntAllocator* a, ulong _Count)
    {
        ulong _Nbytes = _Count * 4;
        if (4611686018427387903 < _Count)
        {
            _Nbytes = unchecked((ulong)(-1));
        }
        void* p0;
        if (_Nbytes >= 4096)
        {
            p0 = erv(_Nbytes);
        }
        else if (_Nbytes != 0)
        {
            p0 = AllocateMemory(_Nbytes);
        }
        else
        {
            p0 = null;
        }
        return ((int*)(p0));
    }
    unsafe internal static ulong* MaxUlongPointer(ulong* _Left, ulong* _Right)
    {
        ulong* A_2;
        if (*(ulong*)(_Left) >= *(ulong*)(_Right))
        {
            A_2 = _Left;
        }
        else
        {
            A_2 = _Right;
        }
        return A_2;
    }
    unsafe internal static void NoOpPointerPairRange(DoubleVector2D* a, DsElement* A_0, DsElement* A_1)
    { }
    unsafe internal static void CopyPointerRange(DoubleVector2D* a, DsElement* _First, DsElement* _Last)
    {
        egp(_First, _Last, ((DsVectorBase*)(a)));
    }
    unsafe internal static void NoOpDoubleRange(DsElement* a, double* A_0, double* A_1)
    { }
    unsafe internal static void NoOpDoubleFirstLast(DsElement* a, double* _First, double* _Last)
    { }
    unsafe internal static void NoOpBxtyBuffer(CharStringVal._Bxty* a)
    { }
    unsafe internal static CharAllocator* ReturnFirstCharAlloc(CharAllocator* a, CharAllocator* _Al)
    {
        return a;
    }
    unsafe internal static CharStringVal* AsStringBufferBase(CharString* a)
    {
        return ((CharStringVal*)(a));
    }
    unsafe internal static CharStringVal* AsStringBufferBaseAlt(CharString* a)
    {
        return ((CharStringVal*)(a));
    }
    unsafe internal static CharAllocator* AsCharAllocator(CharString* a)
    {
        return ((CharAllocator*)(a));
    }
    unsafe internal static CharAllocator* AsCharAllocatorAlt(CharString* a)
    {
        return ((CharAllocator*)(a));
    }
    unsafe internal static void ResetCharAllocator(CharString* a)
    { }
    unsafe internal static ulong MaxSizeOfChar(LongLimits* a)
    {
        return 9223372036854775807;
    }
    unsafe internal static sbyte* AllocateCharBlock(CharAllocator* a, ulong _Count)
    {
        void* p0;
        if (_Count >= (ulong)(4096))
        {
            p0 = erv(_Count);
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
    unsafe internal static IntAllocator* AsMapIterBase(IntDequePair* a)
    {
        return ((IntAllocator*)(a));
    }
    unsafe internal static int** AllocateIntPtrBlock(IntPtrAllocator* a, ulong _Count)
    {
        ulong _Nbytes = _Count * 8;
        if (2305843009213693951 < _Count)
        {
            _Nbytes = unchecked((ulong)(-1));
        }
        void* p0;
        if (_Nbytes >= 4096)
        {
            p0 = erv(_Nbytes);
        }
        else if (_Nbytes != 0)
        {
            p0 = AllocateMemory(_Nbytes);
        }
        else
        {
            p0 = null;
        }
        return ((int**)(p0));
    }
    unsafe internal static IntDequeVal* AsDequeIteratorBase(IntDeque* a)
    {
        return ((IntDequeVal*)(a));
    }
    unsafe internal static IntDequeVal* AsDequeIteratorBaseAlt(IntDeque* a)
    {
        return ((IntDequeVal*)(a));
    }
    unsafe internal static void FreeDequeMap(IntDeque* a)
    {
        ulong _Nbytes = 16;
        delete(*(void**)(a), _Nbytes);
        *(byte**)(a) = null;
    }
    unsafe internal static ulong MaxSizeOfDequeMap(IntAllocatorTraits* a)
    {
        return 4611686018427387903;
    }
    unsafe internal static SbytePtrAllocator* AsListIterator(SbytePtrVectorPair* a)
    {
        return ((SbytePtrAllocator*)(a));
    }
    unsafe internal static SbytePtrVectorVal* AsVectorIterator(SbyteRawAllocator* a)
    {
        return ((SbytePtrVectorVal*)(a));
    }
    unsafe internal static DvVectorBase24* AsVectorBaseRaw(CompXVector3DPair* a)
    {
        return ((DvVectorBase24*)(a));
    }
    unsafe internal static CompXVector3DVal* AsVectorAllocator(CompXVector3DBase* a)
    {
        return ((CompXVector3DVal*)(a));
    }
    unsafe internal static CompXVector3DVal* AsVectorAllocatorAlt(CompXVector3DBase* a)
    {
        return ((CompXVector3DVal*)(a));
    }
    unsafe internal static void AssignVectorBase(CompXVector3DBase* a, CompXVector3DBase* _Right)
    { }
    unsafe internal static void ResetVectorBase(CompXVector3DBase* a)
    { }
    unsafe internal static DoubleVector2DAllocator* AsSetBaseRaw(DoubleVector3DPair* a)
    {
        return ((DoubleVector2DAllocator*)(a));
    }
    unsafe internal static DoubleVector3DVal* AsListAllocator(DoubleVector3DBase* a)
    {
        return ((DoubleVector3DVal*)(a));
    }
    unsafe internal static DoubleVector3DVal* AsListAllocatorAlt(DoubleVector3DBase* a)
    {
        return ((DoubleVector3DVal*)(a));
    }
    unsafe internal static void AssignListBase(DoubleVector3DBase* a, DoubleVector3DBase* _Right)
    { }
    unsafe internal static void ResetListBase(DoubleVector3DBase* a)
    { }
    unsafe internal static UintVector2DAllocator* AsDequeNodeBase(UintVector3DPair* a)
    {
        return ((UintVector2DAllocator*)(a));
    }
    unsafe internal static UintVector3DVal* AsSetAllocator(UintVector3DBase* a)
    {
        return ((UintVector3DVal*)(a));
    }
    unsafe internal static UintVector3DVal* AsSetAllocatorAlt(UintVector3DBase* a)
    {
        return ((UintVector3DVal*)(a));
    }
    unsafe internal static void AssignSetBase(UintVector3DBase* a, UintVector3DBase* _Right)
    { }
    unsafe internal static void ResetSetBase(UintVector3DBase* a)
    { }
    unsafe internal static IntVector2DAllocator* AsMapNodeBase(IntVector3DPair* a)
    {
        return ((IntVector2DAllocator*)(a));
    }
    unsafe internal static IntVector3DVal* AsMapAllocator(IntVector3DBase* a)
    {
        return ((IntVector3DVal*)(a));
    }
    unsafe internal static IntVector3DVal* AsMapAllocatorAlt(IntVector3DBase* a)
    {
        return ((IntVector3DVal*)(a));
    }
    unsafe internal static void AssignMapBase(IntVector3DBase* a, IntVector3DBase* _Right)
    { }
    unsafe internal static void ResetMapBase(IntVector3DBase* a)
    { }
    unsafe internal static DyVectorBase* AsMultisetNodeBase(ByteVector3DPair* a)
    {
        return ((DyVectorBase*)(a));
    }
    unsafe internal static ByteVector3DVal* AsMultisetAllocator(ByteVector3DBase* a)
    {
        return ((ByteVector3DVal*)(a));
    }
    unsafe internal static ByteVector3DVal* AsMultisetAllocatorAlt(ByteVector3DBase* a)
    {
        return ((ByteVector3DVal*)(a));
    }
    unsafe internal static void AssignMultisetBase(ByteVector3DBase* a, ByteVector3DBase* _Right)
    { }
    unsafe internal static void ResetMultisetBase(ByteVector3DBase* a)
    { }
    unsafe internal static void CopyVectorRange(DvVectorBase* a, CompXVector2D* _First, CompXVector2D* _Last)
    {
        ehe(_First, _Last, ((DvVectorBase24*)(a)));
    }
    unsafe internal static void CopyIntRange(ByteVector3D* a, DyElement* _First, DyElement* _Last)
    {
        ehf(_First, _Last, ((DyVectorBase*)(a)));
    }
    unsafe internal static void CopyListRange(UintVector3D* a, UintVector2D* _First, UintVector2D* _Last)
    {
        ehg(_First, _Last, ((UintVector2DAllocator*)(a)));
    }
    unsafe internal static void CopySetRange(IntVector3D* a, IntVector2D* _First, IntVector2D* _Last)
    {
        ehh(_First, _Last, ((IntVector2DAllocator*)(a)));
    }
    unsafe internal static void CopyMapRange(DoubleVector3D* a, DoubleVector2D* _First, DoubleVector2D* _Last)
    {
        ehi(_First, _Last, ((DoubleVector2DAllocator*)(a)));
    }
    unsafe internal static UintVectorVal* AsHashAllocator(UintVectorBase* a)
    {
        return ((UintVectorVal*)(a));
    }
    unsafe internal static UintVectorVal* AsHashAllocatorAlt(UintVectorBase* a)
    {
        return ((UintVectorVal*)(a));
    }
    unsafe internal static UintAllocator* AsHashBase(UintVectorBase* a)
    {
        return ((UintAllocator*)(a));
    }
    unsafe internal static UintVectorAllocator* AsHashBucketBaseRaw(UintVector2DPair* a)
    {
        return ((UintVectorAllocator*)(a));
    }
    unsafe internal static UintVector2DVal* AsHashBucketAllocator(UintVector2DBase* a)
    {
        return ((UintVector2DVal*)(a));
    }
    unsafe internal static UintVector2DVal* AsHashBucketAllocatorAlt(UintVector2DBase* a)
    {
        return ((UintVector2DVal*)(a));
    }
    unsafe internal static void AssignHashBucketBase(UintVector2DBase* a, UintVector2DBase* _Right)
    { }
    unsafe internal static void ResetHashBucketBase(UintVector2DBase* a)
    { }
    unsafe internal static ByteVectorAllocator* AsTreeNodeBase(ByteVector2DPair* a)
    {
        return ((ByteVectorAllocator*)(a));
    }
    unsafe internal static ByteVectorAllocator* AsTreeNodeBaseAlt2(ByteVector2DPair* a)
    {
        return ((ByteVectorAllocator*)(a));
    }
    unsafe internal static ByteVector2DVal* AsTreeAllocator(ByteVector2DBase* a)
    {
        return ((ByteVector2DVal*)(a));
    }
    unsafe internal static ByteVector2DVal* AsTreeAllocatorAlt(ByteVector2DBase* a)
    {
        return ((ByteVector2DVal*)(a));
    }
    unsafe internal static void AssignTreeBase(ByteVector2DBase* a, ByteVector2DBase* _Right)
    { }
    unsafe internal static void ResetTreeBase(ByteVector2DBase* a)
    { }
    unsafe internal static IntVectorAllocator* AsStackNodeBase(IntVector2DPair* a)
    {
        return ((IntVectorAllocator*)(a));
    }
    unsafe internal static IntVector2DVal* AsStackAllocator(IntVector2DBase* a)
    {
        return ((IntVector2DVal*)(a));
    }
    unsafe internal static IntVector2DVal* AsStackAllocatorAlt(IntVector2DBase* a)
    {
        return ((IntVector2DVal*)(a));
    }
    unsafe internal static void AssignStackBase(IntVector2DBase* a, IntVector2DBase* _Right)
    { }
    unsafe internal static void ResetStackBase(IntVector2DBase* a)
    { }
    unsafe internal static DsVectorBase* AsQueueNodeBase(DoubleVector2DPair* a)
    {
        return ((DsVectorBase*)(a));
    }
    unsafe internal static DoubleVector2DVal* AsQueueAllocator(DoubleVector2DBase* a)
    {
        return ((DoubleVector2DVal*)(a));
    }
    unsafe internal static DoubleVector2DVal* AsQueueAllocatorAlt(DoubleVector2DBase* a)
    {
        return ((DoubleVector2DVal*)(a));
    }
    unsafe internal static void AssignQueueBase(DoubleVector2DBase* a, DoubleVector2DBase* _Right)
    { }
    unsafe internal static CompXVectorAllocator* AsPriorityNodeBase(CompXVector2DPair* a)
    {
        return ((CompXVectorAllocator*)(a));
    }
    unsafe internal static CompXVector2DVal* AsPriorityAllocator(CompXVector2DBase* a)
    {
        return ((CompXVector2DVal*)(a));
    }
    unsafe internal static CompXVector2DVal* AsPriorityAllocatorAlt(CompXVector2DBase* a)
    {
        return ((CompXVector2DVal*)(a));
    }
    unsafe internal static void AssignPriorityBase(CompXVector2DBase* a, CompXVector2DBase* _Right)
    { }
    unsafe internal static void ResetPriorityBase(CompXVector2DBase* a)
    { }
    unsafe internal static void CopyByteRange(DyElement* a, ByteVector* _First, ByteVector* _Last)
    {
        ehj(_First, _Last, ((ByteVectorAllocator*)(a)));
    }
    unsafe internal static ulong MaxSizeOfIntNode(DyElement* a)
    {
        return 768614336404564650;
    }
    unsafe internal static ByteVector* AllocateNodeBlock(ByteVectorAllocator* a, ulong _Count)
    {
        ulong _Nbytes = _Count * 24;
        if (768614336404564650 < _Count)
        {
            _Nbytes = unchecked((ulong)(-1));
        }
        void* p0;
        if (_Nbytes >= 4096)
        {
            p0 = erv(_Nbytes);
        }
        else if (_Nbytes != 0)
        {
            p0 = AllocateMemory(_Nbytes);
        }
        else
        {
            p0 = null;
        }
        return ((ByteVector*)(p0));
    }
    unsafe internal static void CopyListNodeRange(UintVector2D* a, UintVector* _First, UintVector* _Last)
    {
        ehl(_First, _Last, ((UintVectorAllocator*)(a)));
    }
    unsafe internal static void CopySetNodeRange(IntVector2D* a, IntVector* _First, IntVector* _Last)
    {
        ehm(_First, _Last, ((IntVectorAllocator*)(a)));
    }
    unsafe internal static void CopyVectorNodeRange(CompXVector2D* a, CompXVector* _First, CompXVector* _Last)
    {
        ehn(_First, _Last, ((CompXVectorAllocator*)(a)));
    }
    unsafe internal static ByteVectorVal* AsTreeIteratorBase(ByteVectorPair* a)
    {
        return ((ByteVectorVal*)(a));
    }
    unsafe internal static ByteAllocator* AsTreeIteratorAllocator(ByteVectorPair* a)
    {
        return ((ByteAllocator*)(a));
    }
    unsafe internal static ByteAllocator* AsTreeIteratorAllocatorAlt(ByteVectorPair* a)
    {
        return ((ByteAllocator*)(a));
    }
    unsafe internal static ByteConstIterator* AdvanceCharIter(ByteConstIterator* a, long _Off)
    {
        *(long*)(a) = *(long*)(a) + _Off;
        return a;
    }
    unsafe internal static ByteConstIterator* InitCharIter(ByteConstIterator* a, byte* _Parg, _Container_base0* _Pvector)
    {
        *(byte**)(a) = _Parg;
        return a;
    }
    unsafe internal static ByteVectorVal* AsStringIteratorBase(ByteVectorBase* a)
    {
        return ((ByteVectorVal*)(a));
    }
    unsafe internal static void AssignStringBase(ByteVectorBase* a, ByteVectorBase* _Right)
    { }
    unsafe internal static void ResetStringBase(ByteVectorBase* a)
    { }
    unsafe internal static IntVectorVal* AsIntIteratorBase(IntVectorPair* a)
    {
        return ((IntVectorVal*)(a));
    }
    unsafe internal static IntAllocator* AsIntIteratorAllocator(IntVectorPair* a)
    {
        return ((IntAllocator*)(a));
    }
    unsafe internal static IntAllocator* AsIntIteratorAllocatorAlt(IntVectorPair* a)
    {
        return ((IntAllocator*)(a));
    }
    unsafe internal static IntConstIterator* InitIntIterRaw(IntConstIterator* a, int* _Parg, _Container_base0* _Pvector)
    {
        *(int**)(a) = _Parg;
        return a;
    }
    unsafe internal static IntVectorVal* AsIntBaseAlt(IntVectorBase* a)
    {
        return ((IntVectorVal*)(a));
    }
    unsafe internal static void AssignIntBase(IntVectorBase* a, IntVectorBase* _Right)
    { }
    unsafe internal static void ResetIntBase(IntVectorBase* a)
    { }
    unsafe internal static DoubleVectorVal* AsDoubleIteratorBase(DoubleVectorPair* a)
    {
        return ((DoubleVectorVal*)(a));
    }
    unsafe internal static DoubleAllocator* AsDoubleIteratorAllocator(DoubleVectorPair* a)
    {
        return ((DoubleAllocator*)(a));
    }
    unsafe internal static DoubleAllocator* AsDoubleIteratorAllocatorAlt(DoubleVectorPair* a)
    {
        return ((DoubleAllocator*)(a));
    }
    unsafe internal static DoubleConstIterator* AdvanceDoubleIterRaw(DoubleConstIterator* a, long _Off)
    {
        *(double**)(a) = *(double**)(a) + _Off;
        return a;
    }
    unsafe internal static DoubleConstIterator* InitDoubleIterRaw(DoubleConstIterator* a, double* _Parg, _Container_base0* _Pvector)
    {
        *(double**)(a) = _Parg;
        return a;
    }
    unsafe internal static DoubleVectorVal* AsDoubleBaseAlt(DoubleVectorBase* a)
    {
        return ((DoubleVectorVal*)(a));
    }
    unsafe internal static void AssignDoubleBase(DoubleVectorBase* a, DoubleVectorBase* _Right)
    { }
    unsafe internal static void ResetDoubleBase(DoubleVectorBase* a)
    { }
    unsafe internal static CompXAllocator* AsCompXIteratorBase(CompXVectorPair* a)
    {
        return ((CompXAllocator*)(a));
    }
    unsafe internal static CompXVectorVal* AsCompXAllocator(CompXVectorBase* a)
    {
        return ((CompXVectorVal*)(a));
    }
    unsafe internal static CompXVectorVal* AsCompXAllocatorAlt(CompXVectorBase* a)
    {
        return ((CompXVectorVal*)(a));
    }
    unsafe internal static void AssignCompXBase(CompXVectorBase* a, CompXVectorBase* _Right)
    { }
    unsafe internal static void ResetCompXBase(CompXVectorBase* a)
    { }
    unsafe internal static ulong MaxSizeOfByteNode(ByteVector* a)
    {
        return 9223372036854775807;
    }
    unsafe internal static byte* AllocateByteBlock(ByteAllocator* a, ulong _Count)
    {
        void* p0;
        if (_Count >= (ulong)(4096))
        {
            p0 = erv(_Count);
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
    unsafe internal static void NoOpIntNodeRange(IntVector* a, int* _First, int* _Last)
    { }
    unsafe internal static ulong MaxSizeOfIntNodePtr(IntVector* a)
    {
        return 4611686018427387903;
    }
    unsafe internal static ulong MaxSizeOfPointer(DsElement* a)
    {
        return 2305843009213693951;
    }
    unsafe internal static double* AllocateDoubleBlock(DoubleAllocator* a, ulong _Count)
    {
        ulong _Nbytes = _Count * 8;
        if (2305843009213693951 < _Count)
        {
            _Nbytes = unchecked((ulong)(-1));
        }
        void* p0;
        if (_Nbytes >= 4096)
        {
            p0 = erv(_Nbytes);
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
    unsafe internal static ulong MaxSizeOfCompX(CompXVector* a)
    {
        return 1152921504606846975;
    }
    unsafe internal static CompX* AllocateCompXBlock(CompXAllocator* a, ulong _Count)
    {
        ulong _Nbytes = _Count * 16;
        if (1152921504606846975 < _Count)
        {
            _Nbytes = unchecked((ulong)(-1));
        }
        void* p0;
        if (_Nbytes >= 4096)
        {
            p0 = erv(_Nbytes);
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
    unsafe internal static CharStringVal* AsStringBufferIterBase(CharStringPair* a)
    {
        return ((CharStringVal*)(a));
    }
    unsafe internal static CharStringVal* AsStringBufferIterBaseAlt(CharStringPair* a)
    {
        return ((CharStringVal*)(a));
    }
    unsafe internal static CharAllocator* AsCharIterBase(CharStringPair* a)
    {
        return ((CharAllocator*)(a));
    }
    unsafe internal static CharAllocator* AsCharIterBaseAlt(CharStringPair* a)
    {
        return ((CharAllocator*)(a));
    }
    unsafe internal static ulong MaxSizeOfCharAlloc(CharAllocator* A_0)
    {
        return unchecked((ulong)(-1));
    }
    unsafe internal static IntDequeVal* AsMapIteratorRaw(IntDequePair* a)
    {
        return ((IntDequeVal*)(a));
    }
    unsafe internal static IntDequeVal* AsMapIteratorRawAlt(IntDequePair* a)
    {
        return ((IntDequeVal*)(a));
    }
    unsafe internal static IntAllocator* AsDequeMapAlt(IntDeque* a)
    {
        return ((IntAllocator*)(a));
    }
    unsafe internal static _Container_proxy** AsDequeProxyPointers(IntDeque* a)
    {
        return ((_Container_proxy**)(a));
    }
    unsafe internal static SbytePtrVectorVal* AsListIteratorRaw(SbytePtrVectorPair* a)
    {
        return ((SbytePtrVectorVal*)(a));
    }
    unsafe internal static SbytePtrVectorVal* AsVectorIteratorRaw(SbyteRawAllocator* a)
    {
        return ((SbytePtrVectorVal*)(a));
    }
    unsafe internal static CompXVector3DVal* AsVectorBaseRawAlt(CompXVector3DPair* a)
    {
        return ((CompXVector3DVal*)(a));
    }
    unsafe internal static CompXVector3DVal* AsVectorBaseRawAlt2(CompXVector3DPair* a)
    {
        return ((CompXVector3DVal*)(a));
    }
    unsafe internal static DoubleVector3DVal* AsSetBaseRawAlt(DoubleVector3DPair* a)
    {
        return ((DoubleVector3DVal*)(a));
    }
    unsafe internal static DoubleVector3DVal* AsSetBaseRawAlt2(DoubleVector3DPair* a)
    {
        return ((DoubleVector3DVal*)(a));
    }
    unsafe internal static UintVector3DVal* AsDequeNodeBaseAlt(UintVector3DPair* a)
    {
        return ((UintVector3DVal*)(a));
    }
    unsafe internal static UintVector3DVal* AsDequeNodeBaseAlt2(UintVector3DPair* a)
    {
        return ((UintVector3DVal*)(a));
    }
    unsafe internal static IntVector3DVal* AsMapNodeBaseAlt(IntVector3DPair* a)
    {
        return ((IntVector3DVal*)(a));
    }
    unsafe internal static IntVector3DVal* AsMapNodeBaseAlt2(IntVector3DPair* a)
    {
        return ((IntVector3DVal*)(a));
    }
    unsafe internal static ByteVector3DVal* AsMultisetNodeBaseAlt(ByteVector3DPair* a)
    {
        return ((ByteVector3DVal*)(a));
    }
    unsafe internal static ByteVector3DVal* AsMultisetNodeBaseAlt2(ByteVector3DPair* a)
    {
        return ((ByteVector3DVal*)(a));
    }
    unsafe internal static UintVectorVal* AsHashNodeBase(UintVectorPair* a)
    {
        return ((UintVectorVal*)(a));
    }
    unsafe internal static UintVectorVal* AsHashNodeBaseAlt(UintVectorPair* a)
    {
        return ((UintVectorVal*)(a));
    }
    unsafe internal static UintAllocator* AsHashNodeAllocator(UintVectorPair* a)
    {
        return ((UintAllocator*)(a));
    }
    unsafe internal static UintVector2DVal* AsHashBucketBaseAlt(UintVector2DPair* a)
    {
        return ((UintVector2DVal*)(a));
    }
    unsafe internal static UintVector2DVal* AsHashBucketBaseAlt2(UintVector2DPair* a)
    {
        return ((UintVector2DVal*)(a));
    }
    unsafe internal static ByteVector2DVal* AsTreeNodeBaseAlt(ByteVector2DPair* a)
    {
        return ((ByteVector2DVal*)(a));
    }
    unsafe internal static ByteVector2DVal* AsTreeNodeBaseAlt22(ByteVector2DPair* a)
    {
        return ((ByteVector2DVal*)(a));
    }
    unsafe internal static ulong MaxSizeOfNode(ByteVectorAllocator* A_0)
    {
        return 768614336404564650;
    }
    unsafe internal static IntVector2DVal* AsStackNodeBaseAlt(IntVector2DPair* a)
    {
        return ((IntVector2DVal*)(a));
    }
    unsafe internal static IntVector2DVal* AsStackNodeBaseAlt2(IntVector2DPair* a)
    {
        return ((IntVector2DVal*)(a));
    }
    unsafe internal static DoubleVector2DVal* AsQueueNodeBaseAlt(DoubleVector2DPair* a)
    {
        return ((DoubleVector2DVal*)(a));
    }
    unsafe internal static DoubleVector2DVal* AsQueueNodeBaseAlt2(DoubleVector2DPair* a)
    {
        return ((DoubleVector2DVal*)(a));
    }
    unsafe internal static CompXVector2DVal* AsPriorityNodeBaseAlt(CompXVector2DPair* a)
    {
        return ((CompXVector2DVal*)(a));
    }
    unsafe internal static CompXVector2DVal* AsPriorityNodeBaseAlt2(CompXVector2DPair* a)
    {
        return ((CompXVector2DVal*)(a));
    }
    unsafe internal static ByteVectorVal* AsTreeIteratorBaseAlt(ByteVectorPair* a)
    {
        return ((ByteVectorVal*)(a));
    }
    unsafe internal static void NoOpCharIterAdvance(ByteConstIterator* a, long _Off)
    { }
    unsafe internal static ulong MaxSizeOfByte(ByteAllocator* A_0)
    {
        return unchecked((ulong)(-1));
    }
    unsafe internal static IntVectorVal* AsIntIteratorBaseAlt(IntVectorPair* a)
    {
        return ((IntVectorVal*)(a));
    }
    unsafe internal static ulong MaxSizeOfInt(IntAllocator* A_0)
    {
        return 4611686018427387903;
    }
    unsafe internal static DoubleVectorVal* AsDoubleIteratorBaseAlt(DoubleVectorPair* a)
    {
        return ((DoubleVectorVal*)(a));
    }
    unsafe internal static void NoOpDoubleIterAdvance(DoubleConstIterator* a, long _Off)
    { }
    unsafe internal static ulong MaxSizeOfDouble(DoubleAllocator* A_0)
    {
        return 2305843009213693951;
    }
    unsafe internal static CompXVectorVal* AsCompXIteratorBaseAlt(CompXVectorPair* a)
    {
        return ((CompXVectorVal*)(a));
    }
    unsafe internal static CompXVectorVal* AsCompXIteratorBaseAlt2(CompXVectorPair* a)
    {
        return ((CompXVectorVal*)(a));
    }
    unsafe internal static ulong MaxSizeOfCompX(CompXAllocator* A_0)
    {
        return 1152921504606846975;
    }
    unsafe internal static CompXAllocator* AsCompXBaseAlt(CompXVectorBase* a)
    {
        return ((CompXAllocator*)(a));
    }
    unsafe internal static _Container_proxy* AllocateProxyBlock(ProxyAllocator* a, ulong _Count)
    {
        ulong _Nbytes = _Count * 16;
        if (1152921504606846975 < _Count)
        {
            _Nbytes = unchecked((ulong)(-1));
        }
        void* p0;
        if (_Nbytes >= 4096)
        {
            p0 = erv(_Nbytes);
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
    unsafe internal static IntAllocator* AsMapBaseRaw(IntDequePair* a)
    {
        return ((IntAllocator*)(a));
    }
    unsafe internal static void AssignTreeFromDeque(IntDequeConstIterator* a, IntDequeVal* _Pdeque)
    {
        if (_Pdeque != null)
        {
            *(byte**)(a) = *(byte**)(_Pdeque);
        }
    }
    unsafe internal static SbytePtrVectorVal* AsListIteratorBaseAlt(SbytePtrVectorPair* a)
    {
        return ((SbytePtrVectorVal*)(a));
    }
    unsafe internal static CompXAllocator* AsCompXIteratorRaw(CompXVectorPair* a)
    {
        return ((CompXAllocator*)(a));
    }
    internal static void DestroyIntRange(IntIterator _First, IntIterator _Last)
    {
        Less _Unguarded = new Less();
        eoi(_First, _Last, _Unguarded);
    }
    unsafe internal static ulong* MinUlongPointer(ulong* _Left, ulong* _Right)
    {
        ulong* A_2;
        if (*(ulong*)(_Right) >= *(ulong*)(_Left))
        {
            A_2 = _Left;
        }
        else
        {
            A_2 = _Right;
        }
        return A_2;
    }
    unsafe internal static void SwapInts(int* _Left, int* _Right)
    {
        int _Val = *(int*)(_Left);
        *(int*)(_Left) = *(int*)(_Right);
        *(int*)(_Right) = _Val;
    }
    unsafe internal static void ResizeGrid2D(IntBufferView* T, int W, int H)
    {
        Resize(T, W, H);
    }
    unsafe internal static void ResizeGridAlt2D(DoubleBufferView* T, int W, int H)
    {
        Resize(T, W, H);
    }
    unsafe internal static void ResizeGridAlt2D2(CompXBuffer* T, int W, int H)
    {
        Resize(T, W, H);
    }
    unsafe internal static void ResizeGridAlt2D3(FileOpenOptionsA* T, int W, int H)
    {
        Resize(T, W, H);
    }
    unsafe internal static void ResizeGrid3D(ShortStream* T, int W, int H, int Z)
    {
        eom(T, W, H, Z);
    }
    unsafe internal static void ResizeGridAlt3D(IntStream* T, int W, int H, int Z)
    {
        dzo(T, W, H, Z);
    }
    unsafe internal static void ResizeGridAlt3D2(LongStream* T, int W, int H, int Z)
    {
        dzp(T, W, H, Z);
    }
    unsafe internal static void ResizeGridAlt3D3(FloatStream* T, int W, int H, int Z)
    {
        eon(T, W, H, Z);
    }
    unsafe internal static void ResizeGridAlt3D4(ByteStream* T, int W, int H, int Z)
    {
        dzn(T, W, H, Z);
    }
    unsafe internal static void ResizeGridLong3D(FileOpenOptionsD* T, long W, long H, long Z)
    {
        Resize(T, W, H, Z);
    }
    unsafe internal static void ResizeGridLongAlt3D(FileOpenOptionsE* T, long W, long H, long Z)
    {
        Resize(T, W, H, Z);
    }
    unsafe internal static void ResizeGridLongAlt3D2(DoubleBufferHandle* T, long W, long H, long Z)
    {
        Resize(T, W, H, Z);
    }
    unsafe internal static void ResizeGridLongAlt3D3(CompXBufferHandle* T, long W, long H, long Z)
    {
        Resize(T, W, H, Z);
    }
    unsafe internal static void ResizeGridLongAlt3D4(ByteBufferHandle* T, long W, long H, long Z)
    {
        Resize(T, W, H, Z);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool TryLoadImage(string fn, FloatBuffer* R)
    {
        try
        {
            return eop(fn, R);
        }
        catch (Exception)
        {
            return false;
        }
    }
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool TrySaveImage(string fn, IntBufferView* R)
    {
        try
        {
            return eoq(fn, R);
        }
        catch (Exception)
        {
            return false;
        }
    }
}
