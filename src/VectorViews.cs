using System;
using System.Runtime.InteropServices;
using std;

partial class Module1
{
    unsafe internal static gb* AssignPointer(DsElement* a, gb* b)
    {
        *(long*)(b) = *(long*)(a);
        return b;
    }
    unsafe internal static std.ab.__l2.cf* SetPointerTarget(std.ab.__l2.cf* a, DsElement* _This)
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
    unsafe internal static CompX* ElementAddress(dr* a, ulong _Pos)
    {
        return (*(CompX**)(a)) + _Pos;
    }
    unsafe internal static std.Slots.Slot* InitIterator(std.Slots.Slot* a, dr* _This)
    {
        *(dr**)(a) = _This;
        return a;
    }
    unsafe internal static void FreeStorage(dr* a)
    {
        drt(a);
    }
    unsafe internal static CompXAllocator* ReturnSelfGf(CompXAllocator* a)
    {
        return a;
    }
    unsafe internal static void ResetQueueHead(gq* a)
    { }
    unsafe internal static void ResetListNode(gr* a)
    { }
    unsafe internal static void ResetTreeNode(gs* a)
    { }
    unsafe internal static void ResetIterBase(gt* a)
    { }
    unsafe internal static void ResetStringBuffer(gu* a)
    { }
    unsafe internal static int* FindNodeCount(gq* a)
    {
        return dsm((gs*)(a));
    }
    unsafe internal static IntAllocator* AsDequeMap(gw* a)
    {
        return ((IntAllocator*)(a));
    }
    unsafe internal static void ResetDequeMap(gw* a)
    { }
    unsafe internal static void ReleaseDequeMap(gw* a)
    {
        FreeDequeMap(a);
    }
    unsafe internal static SbytePtrAllocator* AsDequeIterator(SbyteRawAllocator* a)
    {
        return ((SbytePtrAllocator*)(a));
    }
    unsafe internal static void NoOpRange(ef* a, sbyte** A_0, sbyte** A_1)
    { }
    unsafe internal static dv** AsVectorPointers(gz* a)
    {
        return (dv**)(a);
    }
    unsafe internal static dv** AsVectorPointersAlt(gz* a)
    {
        return (dv**)(a);
    }
    unsafe internal static DvVectorBase24* AsVectorBase(gz* a)
    {
        return ((DvVectorBase24*)(a));
    }
    unsafe internal static dw** AsListPointers(hb* a)
    {
        return (dw**)(a);
    }
    unsafe internal static dw** AsListPointersAlt(hb* a)
    {
        return (dw**)(a);
    }
    unsafe internal static hc* AsListBase(hb* a)
    {
        return ((hc*)(a));
    }
    unsafe internal static dz** AsSetPointers(hd* a)
    {
        return (dz**)(a);
    }
    unsafe internal static dz** AsSetPointersAlt(hd* a)
    {
        return (dz**)(a);
    }
    unsafe internal static he* AsSetBase(hd* a)
    {
        return ((he*)(a));
    }
    unsafe internal static dx** AsMapPointers(hf* a)
    {
        return (dx**)(a);
    }
    unsafe internal static dx** AsMapPointersAlt(hf* a)
    {
        return (dx**)(a);
    }
    unsafe internal static hg* AsMapBase(hf* a)
    {
        return ((hg*)(a));
    }
    unsafe internal static DyElement** AsMultisetPointers(hh* a)
    {
        return (DyElement**)(a);
    }
    unsafe internal static DyElement** AsMultisetPointersAlt(hh* a)
    {
        return (DyElement**)(a);
    }
    unsafe internal static DyVectorBase* AsMultisetBase(hh* a)
    {
        return ((DyVectorBase*)(a));
    }
    unsafe internal static void NoOpIntRange(ea* a, DyElement* A_0, DyElement* A_1)
    { }
    unsafe internal static uint** AsHashPointers(hj* a)
    {
        return (uint**)(a);
    }
    unsafe internal static uint** AsHashPointersAlt(hj* a)
    {
        return (uint**)(a);
    }
    unsafe internal static ga** AsHashBucketPointers(hk* a)
    {
        return (ga**)(a);
    }
    unsafe internal static ga** AsHashBucketPointersAlt(hk* a)
    {
        return (ga**)(a);
    }
    unsafe internal static hl* AsHashBucketBase(hk* a)
    {
        return ((hl*)(a));
    }
    unsafe internal static hn* ReturnFirstAllocator(hn* a, hn* _Al)
    {
        return a;
    }
    unsafe internal static du** AsTreePointers(ho* a)
    {
        return (du**)(a);
    }
    unsafe internal static du** AsTreePointersAlt(ho* a)
    {
        return (du**)(a);
    }
    unsafe internal static hn* AsTreeBase(ho* a)
    {
        return ((hn*)(a));
    }
    unsafe internal static hn* AsTreeBaseAlt(ho* a)
    {
        return ((hn*)(a));
    }
    unsafe internal static dt** AsStackPointers(hp* a)
    {
        return (dt**)(a);
    }
    unsafe internal static dt** AsStackPointersAlt(hp* a)
    {
        return (dt**)(a);
    }
    unsafe internal static hq* AsStackBase(hp* a)
    {
        return ((hq*)(a));
    }
    unsafe internal static DsElement** AsQueuePointers(hr* a)
    {
        return ((DsElement**)(a));
    }
    unsafe internal static DsElement** AsQueuePointersAlt(hr* a)
    {
        return ((DsElement**)(a));
    }
    unsafe internal static DsVectorBase* AsQueueBase(hr* a)
    {
        return ((DsVectorBase*)(a));
    }
    unsafe internal static void ResetQueueBase(hr* a)
    { }
    unsafe internal static dr** AsPriorityPointers(ht* a)
    {
        return (dr**)(a);
    }
    unsafe internal static dr** AsPriorityPointersAlt(ht* a)
    {
        return (dr**)(a);
    }
    unsafe internal static hu* AsPriorityBase(ht* a)
    {
        return ((hu*)(a));
    }
    unsafe internal static void NoOpPointerRange(DyElement* a, du* A_0, du* A_1)
    { }
    unsafe internal static aw* AdvanceStringIter(aw* a, long _Off)
    {
        *(long*)(a) = *(long*)(a) + _Off;
        return a;
    }
    unsafe internal static aw* InitStringIter(aw* a, byte* _Parg, _Container_base0* _Pvector)
    {
        *(byte**)(a) = _Parg;
        return a;
    }
    unsafe internal static ByteAllocator* ReturnFirstStringAlloc(ByteAllocator* a, ByteAllocator* _Al)
    {
        return a;
    }
    unsafe internal static byte** AsStringPointers(hw* a)
    {
        return (byte**)(a);
    }
    unsafe internal static byte** AsStringPointersAlt(hw* a)
    {
        return (byte**)(a);
    }
    unsafe internal static hx* AsStringBase(hw* a)
    {
        return ((hx*)(a));
    }
    unsafe internal static ByteAllocator* AsStringAllocator(hw* a)
    {
        return ((ByteAllocator*)(a));
    }
    unsafe internal static ByteAllocator* AsStringAllocatorAlt(hw* a)
    {
        return ((ByteAllocator*)(a));
    }
    unsafe internal static void NoOpStringAllocator(hw* a, ByteAllocator* _Al)
    { }
    unsafe internal static av* InitIntIter(av* a, int* _Parg, _Container_base0* _Pvector)
    {
        *(int**)(a) = _Parg;
        return a;
    }
    unsafe internal static IntAllocator* ReturnFirstIntAlloc(IntAllocator* a, IntAllocator* _Al)
    {
        return a;
    }
    unsafe internal static int** AsIntPointers(hz* a)
    {
        return (int**)(a);
    }
    unsafe internal static int** AsIntPointersAlt(hz* a)
    {
        return (int**)(a);
    }
    unsafe internal static ia* AsIntBase(hz* a)
    {
        return ((ia*)(a));
    }
    unsafe internal static IntAllocator* AsIntAllocator(hz* a)
    {
        return ((IntAllocator*)(a));
    }
    unsafe internal static IntAllocator* AsIntAllocatorAlt(hz* a)
    {
        return ((IntAllocator*)(a));
    }
    unsafe internal static void NoOpIntAllocator(hz* a, IntAllocator* _Al)
    { }
    unsafe internal static gb* AdvanceDoubleIter(gb* a, long _Off)
    {
        *(long*)(a) = *(long*)(a) + _Off * (long)(8);
        return a;
    }
    unsafe internal static gb* InitDoubleIter(gb* a, double* _Parg, _Container_base0* _Pvector)
    {
        *(double**)(a) = _Parg;
        return a;
    }
    unsafe internal static DoubleAllocator* ReturnFirstDoubleAlloc(DoubleAllocator* a, DoubleAllocator* _Al)
    {
        return a;
    }
    unsafe internal static double** AsDoublePointers(ic* a)
    {
        return (double**)(a);
    }
    unsafe internal static double** AsDoublePointersAlt(ic* a)
    {
        return (double**)(a);
    }
    unsafe internal static ie* AsDoubleBase(ic* a)
    {
        return ((ie*)(a));
    }
    unsafe internal static DoubleAllocator* AsDoubleAllocator(ic* a)
    {
        return ((DoubleAllocator*)(a));
    }
    unsafe internal static DoubleAllocator* AsDoubleAllocatorAlt(ic* a)
    {
        return ((DoubleAllocator*)(a));
    }
    unsafe internal static void NoOpDoubleAllocator(ic* a, DoubleAllocator* _Al)
    { }
    unsafe internal static CompX** AsCompXPointers(ig* a)
    {
        return (CompX**)(a);
    }
    unsafe internal static CompX** AsCompXPointersAlt(ig* a)
    {
        return (CompX**)(a);
    }
    unsafe internal static CompXAllocator* AsCompXBase(ig* a)
    {
        return ((CompXAllocator*)(a));
    }
    unsafe internal static void NoOpByteRange(du* a, byte* A_0, byte* A_1)
    { }
    unsafe internal static void NoOpByteFirstLast(du* a, byte* _First, byte* _Last)
    { }
    unsafe internal static void NoOpIntFirstLast(dt* a, int* A_0, int* A_1)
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
    unsafe internal static void NoOpPointerPairRange(dw* a, DsElement* A_0, DsElement* A_1)
    { }
    unsafe internal static void CopyPointerRange(dw* a, DsElement* _First, DsElement* _Last)
    {
        egp(_First, _Last, ((DsVectorBase*)(a)));
    }
    unsafe internal static void NoOpDoubleRange(DsElement* a, double* A_0, double* A_1)
    { }
    unsafe internal static void NoOpDoubleFirstLast(DsElement* a, double* _First, double* _Last)
    { }
    unsafe internal static void NoOpBxtyBuffer(gu._Bxty* a)
    { }
    unsafe internal static ii* ReturnFirstCharAlloc(ii* a, ii* _Al)
    {
        return a;
    }
    unsafe internal static gu* AsStringBufferBase(gr* a)
    {
        return ((gu*)(a));
    }
    unsafe internal static gu* AsStringBufferBaseAlt(gr* a)
    {
        return ((gu*)(a));
    }
    unsafe internal static ii* AsCharAllocator(gr* a)
    {
        return ((ii*)(a));
    }
    unsafe internal static ii* AsCharAllocatorAlt(gr* a)
    {
        return ((ii*)(a));
    }
    unsafe internal static void ResetCharAllocator(gr* a)
    { }
    unsafe internal static ulong MaxSizeOfChar(dq* a)
    {
        return 9223372036854775807;
    }
    unsafe internal static sbyte* AllocateCharBlock(ii* a, ulong _Count)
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
    unsafe internal static IntAllocator* AsMapIterBase(iq* a)
    {
        return ((IntAllocator*)(a));
    }
    unsafe internal static int** AllocateIntPtrBlock(it* a, ulong _Count)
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
    unsafe internal static ir* AsDequeIteratorBase(gw* a)
    {
        return ((ir*)(a));
    }
    unsafe internal static ir* AsDequeIteratorBaseAlt(gw* a)
    {
        return ((ir*)(a));
    }
    unsafe internal static void FreeDequeMap(gw* a)
    {
        ulong _Nbytes = 16;
        delete(*(void**)(a), _Nbytes);
        *(byte**)(a) = null;
    }
    unsafe internal static ulong MaxSizeOfDequeMap(fz* a)
    {
        return 4611686018427387903;
    }
    unsafe internal static SbytePtrAllocator* AsListIterator(iu* a)
    {
        return ((SbytePtrAllocator*)(a));
    }
    unsafe internal static iv* AsVectorIterator(SbyteRawAllocator* a)
    {
        return ((iv*)(a));
    }
    unsafe internal static DvVectorBase24* AsVectorBaseRaw(iw* a)
    {
        return ((DvVectorBase24*)(a));
    }
    unsafe internal static ix* AsVectorAllocator(gz* a)
    {
        return ((ix*)(a));
    }
    unsafe internal static ix* AsVectorAllocatorAlt(gz* a)
    {
        return ((ix*)(a));
    }
    unsafe internal static void AssignVectorBase(gz* a, gz* _Right)
    { }
    unsafe internal static void ResetVectorBase(gz* a)
    { }
    unsafe internal static hc* AsSetBaseRaw(iy* a)
    {
        return ((hc*)(a));
    }
    unsafe internal static iz* AsListAllocator(hb* a)
    {
        return ((iz*)(a));
    }
    unsafe internal static iz* AsListAllocatorAlt(hb* a)
    {
        return ((iz*)(a));
    }
    unsafe internal static void AssignListBase(hb* a, hb* _Right)
    { }
    unsafe internal static void ResetListBase(hb* a)
    { }
    unsafe internal static he* AsDequeNodeBase(ja* a)
    {
        return ((he*)(a));
    }
    unsafe internal static jb* AsSetAllocator(hd* a)
    {
        return ((jb*)(a));
    }
    unsafe internal static jb* AsSetAllocatorAlt(hd* a)
    {
        return ((jb*)(a));
    }
    unsafe internal static void AssignSetBase(hd* a, hd* _Right)
    { }
    unsafe internal static void ResetSetBase(hd* a)
    { }
    unsafe internal static hg* AsMapNodeBase(jc* a)
    {
        return ((hg*)(a));
    }
    unsafe internal static jd* AsMapAllocator(hf* a)
    {
        return ((jd*)(a));
    }
    unsafe internal static jd* AsMapAllocatorAlt(hf* a)
    {
        return ((jd*)(a));
    }
    unsafe internal static void AssignMapBase(hf* a, hf* _Right)
    { }
    unsafe internal static void ResetMapBase(hf* a)
    { }
    unsafe internal static DyVectorBase* AsMultisetNodeBase(je* a)
    {
        return ((DyVectorBase*)(a));
    }
    unsafe internal static jf* AsMultisetAllocator(hh* a)
    {
        return ((jf*)(a));
    }
    unsafe internal static jf* AsMultisetAllocatorAlt(hh* a)
    {
        return ((jf*)(a));
    }
    unsafe internal static void AssignMultisetBase(hh* a, hh* _Right)
    { }
    unsafe internal static void ResetMultisetBase(hh* a)
    { }
    unsafe internal static void CopyVectorRange(DvVectorBase* a, dv* _First, dv* _Last)
    {
        ehe(_First, _Last, ((DvVectorBase24*)(a)));
    }
    unsafe internal static void CopyIntRange(ea* a, DyElement* _First, DyElement* _Last)
    {
        ehf(_First, _Last, ((DyVectorBase*)(a)));
    }
    unsafe internal static void CopyListRange(ec* a, dz* _First, dz* _Last)
    {
        ehg(_First, _Last, ((he*)(a)));
    }
    unsafe internal static void CopySetRange(eb* a, dx* _First, dx* _Last)
    {
        ehh(_First, _Last, ((hg*)(a)));
    }
    unsafe internal static void CopyMapRange(ed* a, dw* _First, dw* _Last)
    {
        ehi(_First, _Last, ((hc*)(a)));
    }
    unsafe internal static jg* AsHashAllocator(hj* a)
    {
        return ((jg*)(a));
    }
    unsafe internal static jg* AsHashAllocatorAlt(hj* a)
    {
        return ((jg*)(a));
    }
    unsafe internal static jh* AsHashBase(hj* a)
    {
        return ((jh*)(a));
    }
    unsafe internal static hl* AsHashBucketBaseRaw(ji* a)
    {
        return ((hl*)(a));
    }
    unsafe internal static jj* AsHashBucketAllocator(hk* a)
    {
        return ((jj*)(a));
    }
    unsafe internal static jj* AsHashBucketAllocatorAlt(hk* a)
    {
        return ((jj*)(a));
    }
    unsafe internal static void AssignHashBucketBase(hk* a, hk* _Right)
    { }
    unsafe internal static void ResetHashBucketBase(hk* a)
    { }
    unsafe internal static hn* AsTreeNodeBase(jk* a)
    {
        return ((hn*)(a));
    }
    unsafe internal static hn* AsTreeNodeBaseAlt2(jk* a)
    {
        return ((hn*)(a));
    }
    unsafe internal static jl* AsTreeAllocator(ho* a)
    {
        return ((jl*)(a));
    }
    unsafe internal static jl* AsTreeAllocatorAlt(ho* a)
    {
        return ((jl*)(a));
    }
    unsafe internal static void AssignTreeBase(ho* a, ho* _Right)
    { }
    unsafe internal static void ResetTreeBase(ho* a)
    { }
    unsafe internal static hq* AsStackNodeBase(jm* a)
    {
        return ((hq*)(a));
    }
    unsafe internal static jn* AsStackAllocator(hp* a)
    {
        return ((jn*)(a));
    }
    unsafe internal static jn* AsStackAllocatorAlt(hp* a)
    {
        return ((jn*)(a));
    }
    unsafe internal static void AssignStackBase(hp* a, hp* _Right)
    { }
    unsafe internal static void ResetStackBase(hp* a)
    { }
    unsafe internal static DsVectorBase* AsQueueNodeBase(jo* a)
    {
        return ((DsVectorBase*)(a));
    }
    unsafe internal static jp* AsQueueAllocator(hr* a)
    {
        return ((jp*)(a));
    }
    unsafe internal static jp* AsQueueAllocatorAlt(hr* a)
    {
        return ((jp*)(a));
    }
    unsafe internal static void AssignQueueBase(hr* a, hr* _Right)
    { }
    unsafe internal static hu* AsPriorityNodeBase(jq* a)
    {
        return ((hu*)(a));
    }
    unsafe internal static jr* AsPriorityAllocator(ht* a)
    {
        return ((jr*)(a));
    }
    unsafe internal static jr* AsPriorityAllocatorAlt(ht* a)
    {
        return ((jr*)(a));
    }
    unsafe internal static void AssignPriorityBase(ht* a, ht* _Right)
    { }
    unsafe internal static void ResetPriorityBase(ht* a)
    { }
    unsafe internal static void CopyByteRange(DyElement* a, du* _First, du* _Last)
    {
        ehj(_First, _Last, ((hn*)(a)));
    }
    unsafe internal static ulong MaxSizeOfIntNode(DyElement* a)
    {
        return 768614336404564650;
    }
    unsafe internal static du* AllocateNodeBlock(hn* a, ulong _Count)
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
        return ((du*)(p0));
    }
    unsafe internal static void CopyListNodeRange(dz* a, ga* _First, ga* _Last)
    {
        ehl(_First, _Last, ((hl*)(a)));
    }
    unsafe internal static void CopySetNodeRange(dx* a, dt* _First, dt* _Last)
    {
        ehm(_First, _Last, ((hq*)(a)));
    }
    unsafe internal static void CopyVectorNodeRange(dv* a, dr* _First, dr* _Last)
    {
        ehn(_First, _Last, ((hu*)(a)));
    }
    unsafe internal static hx* AsTreeIteratorBase(js* a)
    {
        return ((hx*)(a));
    }
    unsafe internal static ByteAllocator* AsTreeIteratorAllocator(js* a)
    {
        return ((ByteAllocator*)(a));
    }
    unsafe internal static ByteAllocator* AsTreeIteratorAllocatorAlt(js* a)
    {
        return ((ByteAllocator*)(a));
    }
    unsafe internal static ax* AdvanceCharIter(ax* a, long _Off)
    {
        *(long*)(a) = *(long*)(a) + _Off;
        return a;
    }
    unsafe internal static ax* InitCharIter(ax* a, byte* _Parg, _Container_base0* _Pvector)
    {
        *(byte**)(a) = _Parg;
        return a;
    }
    unsafe internal static hx* AsStringIteratorBase(hw* a)
    {
        return ((hx*)(a));
    }
    unsafe internal static void AssignStringBase(hw* a, hw* _Right)
    { }
    unsafe internal static void ResetStringBase(hw* a)
    { }
    unsafe internal static ia* AsIntIteratorBase(jt* a)
    {
        return ((ia*)(a));
    }
    unsafe internal static IntAllocator* AsIntIteratorAllocator(jt* a)
    {
        return ((IntAllocator*)(a));
    }
    unsafe internal static IntAllocator* AsIntIteratorAllocatorAlt(jt* a)
    {
        return ((IntAllocator*)(a));
    }
    unsafe internal static ju* InitIntIterRaw(ju* a, int* _Parg, _Container_base0* _Pvector)
    {
        *(int**)(a) = _Parg;
        return a;
    }
    unsafe internal static ia* AsIntBaseAlt(hz* a)
    {
        return ((ia*)(a));
    }
    unsafe internal static void AssignIntBase(hz* a, hz* _Right)
    { }
    unsafe internal static void ResetIntBase(hz* a)
    { }
    unsafe internal static ie* AsDoubleIteratorBase(jv* a)
    {
        return ((ie*)(a));
    }
    unsafe internal static DoubleAllocator* AsDoubleIteratorAllocator(jv* a)
    {
        return ((DoubleAllocator*)(a));
    }
    unsafe internal static DoubleAllocator* AsDoubleIteratorAllocatorAlt(jv* a)
    {
        return ((DoubleAllocator*)(a));
    }
    unsafe internal static ay* AdvanceDoubleIterRaw(ay* a, long _Off)
    {
        *(double**)(a) = *(double**)(a) + _Off;
        return a;
    }
    unsafe internal static ay* InitDoubleIterRaw(ay* a, double* _Parg, _Container_base0* _Pvector)
    {
        *(double**)(a) = _Parg;
        return a;
    }
    unsafe internal static ie* AsDoubleBaseAlt(ic* a)
    {
        return ((ie*)(a));
    }
    unsafe internal static void AssignDoubleBase(ic* a, ic* _Right)
    { }
    unsafe internal static void ResetDoubleBase(ic* a)
    { }
    unsafe internal static CompXAllocator* AsCompXIteratorBase(jw* a)
    {
        return ((CompXAllocator*)(a));
    }
    unsafe internal static jx* AsCompXAllocator(ig* a)
    {
        return ((jx*)(a));
    }
    unsafe internal static jx* AsCompXAllocatorAlt(ig* a)
    {
        return ((jx*)(a));
    }
    unsafe internal static void AssignCompXBase(ig* a, ig* _Right)
    { }
    unsafe internal static void ResetCompXBase(ig* a)
    { }
    unsafe internal static ulong MaxSizeOfByteNode(du* a)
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
    unsafe internal static void NoOpIntNodeRange(dt* a, int* _First, int* _Last)
    { }
    unsafe internal static ulong MaxSizeOfIntNodePtr(dt* a)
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
    unsafe internal static void NoOpCompXRange(dr* a, CompX* _First, CompX* _Last)
    { }
    unsafe internal static ulong MaxSizeOfCompX(dr* a)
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
    unsafe internal static gu* AsStringBufferIterBase(gt* a)
    {
        return ((gu*)(a));
    }
    unsafe internal static gu* AsStringBufferIterBaseAlt(gt* a)
    {
        return ((gu*)(a));
    }
    unsafe internal static ii* AsCharIterBase(gt* a)
    {
        return ((ii*)(a));
    }
    unsafe internal static ii* AsCharIterBaseAlt(gt* a)
    {
        return ((ii*)(a));
    }
    unsafe internal static ulong MaxSizeOfCharAlloc(ii* A_0)
    {
        return unchecked((ulong)(-1));
    }
    unsafe internal static ir* AsMapIteratorRaw(iq* a)
    {
        return ((ir*)(a));
    }
    unsafe internal static ir* AsMapIteratorRawAlt(iq* a)
    {
        return ((ir*)(a));
    }
    unsafe internal static IntAllocator* AsDequeMapAlt(gw* a)
    {
        return ((IntAllocator*)(a));
    }
    unsafe internal static _Container_proxy** AsDequeProxyPointers(gw* a)
    {
        return ((_Container_proxy**)(a));
    }
    unsafe internal static iv* AsListIteratorRaw(iu* a)
    {
        return ((iv*)(a));
    }
    unsafe internal static iv* AsVectorIteratorRaw(SbyteRawAllocator* a)
    {
        return ((iv*)(a));
    }
    unsafe internal static ix* AsVectorBaseRawAlt(iw* a)
    {
        return ((ix*)(a));
    }
    unsafe internal static ix* AsVectorBaseRawAlt2(iw* a)
    {
        return ((ix*)(a));
    }
    unsafe internal static iz* AsSetBaseRawAlt(iy* a)
    {
        return ((iz*)(a));
    }
    unsafe internal static iz* AsSetBaseRawAlt2(iy* a)
    {
        return ((iz*)(a));
    }
    unsafe internal static jb* AsDequeNodeBaseAlt(ja* a)
    {
        return ((jb*)(a));
    }
    unsafe internal static jb* AsDequeNodeBaseAlt2(ja* a)
    {
        return ((jb*)(a));
    }
    unsafe internal static jd* AsMapNodeBaseAlt(jc* a)
    {
        return ((jd*)(a));
    }
    unsafe internal static jd* AsMapNodeBaseAlt2(jc* a)
    {
        return ((jd*)(a));
    }
    unsafe internal static jf* AsMultisetNodeBaseAlt(je* a)
    {
        return ((jf*)(a));
    }
    unsafe internal static jf* AsMultisetNodeBaseAlt2(je* a)
    {
        return ((jf*)(a));
    }
    unsafe internal static jg* AsHashNodeBase(jz* a)
    {
        return ((jg*)(a));
    }
    unsafe internal static jg* AsHashNodeBaseAlt(jz* a)
    {
        return ((jg*)(a));
    }
    unsafe internal static jh* AsHashNodeAllocator(jz* a)
    {
        return ((jh*)(a));
    }
    unsafe internal static jj* AsHashBucketBaseAlt(ji* a)
    {
        return ((jj*)(a));
    }
    unsafe internal static jj* AsHashBucketBaseAlt2(ji* a)
    {
        return ((jj*)(a));
    }
    unsafe internal static jl* AsTreeNodeBaseAlt(jk* a)
    {
        return ((jl*)(a));
    }
    unsafe internal static jl* AsTreeNodeBaseAlt22(jk* a)
    {
        return ((jl*)(a));
    }
    unsafe internal static ulong MaxSizeOfNode(hn* A_0)
    {
        return 768614336404564650;
    }
    unsafe internal static jn* AsStackNodeBaseAlt(jm* a)
    {
        return ((jn*)(a));
    }
    unsafe internal static jn* AsStackNodeBaseAlt2(jm* a)
    {
        return ((jn*)(a));
    }
    unsafe internal static jp* AsQueueNodeBaseAlt(jo* a)
    {
        return ((jp*)(a));
    }
    unsafe internal static jp* AsQueueNodeBaseAlt2(jo* a)
    {
        return ((jp*)(a));
    }
    unsafe internal static jr* AsPriorityNodeBaseAlt(jq* a)
    {
        return ((jr*)(a));
    }
    unsafe internal static jr* AsPriorityNodeBaseAlt2(jq* a)
    {
        return ((jr*)(a));
    }
    unsafe internal static hx* AsTreeIteratorBaseAlt(js* a)
    {
        return ((hx*)(a));
    }
    unsafe internal static void NoOpCharIterAdvance(ax* a, long _Off)
    { }
    unsafe internal static ulong MaxSizeOfByte(ByteAllocator* A_0)
    {
        return unchecked((ulong)(-1));
    }
    unsafe internal static ia* AsIntIteratorBaseAlt(jt* a)
    {
        return ((ia*)(a));
    }
    unsafe internal static ulong MaxSizeOfInt(IntAllocator* A_0)
    {
        return 4611686018427387903;
    }
    unsafe internal static ie* AsDoubleIteratorBaseAlt(jv* a)
    {
        return ((ie*)(a));
    }
    unsafe internal static void NoOpDoubleIterAdvance(ay* a, long _Off)
    { }
    unsafe internal static ulong MaxSizeOfDouble(DoubleAllocator* A_0)
    {
        return 2305843009213693951;
    }
    unsafe internal static jx* AsCompXIteratorBaseAlt(jw* a)
    {
        return ((jx*)(a));
    }
    unsafe internal static jx* AsCompXIteratorBaseAlt2(jw* a)
    {
        return ((jx*)(a));
    }
    unsafe internal static ulong MaxSizeOfCompX(CompXAllocator* A_0)
    {
        return 1152921504606846975;
    }
    unsafe internal static CompXAllocator* AsCompXBaseAlt(ig* a)
    {
        return ((CompXAllocator*)(a));
    }
    unsafe internal static _Container_proxy* AllocateProxyBlock(kb* a, ulong _Count)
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
    unsafe internal static IntAllocator* AsMapBaseRaw(iq* a)
    {
        return ((IntAllocator*)(a));
    }
    unsafe internal static void AssignTreeFromDeque(gs* a, ir* _Pdeque)
    {
        if (_Pdeque != null)
        {
            *(byte**)(a) = *(byte**)(_Pdeque);
        }
    }
    unsafe internal static iv* AsListIteratorBaseAlt(iu* a)
    {
        return ((iv*)(a));
    }
    unsafe internal static CompXAllocator* AsCompXIteratorRaw(jw* a)
    {
        return ((CompXAllocator*)(a));
    }
    internal static void DestroyIntRange(av _First, av _Last)
    {
        cu _Unguarded = new cu();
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
