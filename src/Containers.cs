using System;
using System.Runtime.InteropServices;
using std;

// The std::vector and std::deque routines that the container wrappers call, over the 24-byte
// vector layout: first element @0, last @8, end of storage @16.
internal partial class Module1
{
    // the block for requests of 4096 bytes and more; delete frees it
    internal unsafe static void* erv(ulong _Bytes)
    {
        return AllocateMemory(_Bytes);
    }

    internal unsafe static void ZeroBytes(void* _Ptr, long _Bytes)
    {
        for (long i = 0; i < _Bytes; i++)
        {
            ((byte*)_Ptr)[i] = 0;
        }
    }

    // frees a vector's storage and nulls its three pointers
    internal unsafe static void ReleaseVectorStorage(void* a)
    {
        byte** v = (byte**)a;
        if (v[0] != null)
        {
            delete(v[0], (ulong)(v[2] - v[0]));
        }
        v[0] = null;
        v[1] = null;
        v[2] = null;
    }

    // moves [first, last) into raw storage at dest; emptySource leaves each moved vector empty
    internal unsafe static T* MoveRange<T>(T* _First, T* _Last, T* _Dest, bool emptySource) where T : unmanaged
    {
        long count = _Last - _First;
        if (count > 0)
        {
            memmove(_Dest, _First, (ulong)(count * sizeof(T)));
            if (emptySource)
            {
                ZeroBytes(_First, count * sizeof(T));
            }
        }
        return _Dest + count;
    }

    // room for one more element at the end, growing to max(size + 1, size + size / 2); returns it
    internal unsafe static T* AppendSlot<T>(void* a) where T : unmanaged
    {
        T** v = (T**)a;
        if (v[1] == v[2])
        {
            long size = v[1] - v[0];
            long capacity = Math.Max(size + 1, size + size / 2);
            T* storage = (T*)AllocateBytes((ulong)(capacity * sizeof(T)));
            T* last = MoveRange(v[0], v[1], storage, false);
            ReleaseVectorStorage(a);
            v[0] = storage;
            v[1] = last;
            v[2] = storage + capacity;
        }
        return v[1]++;
    }

    internal unsafe static void drm(DsElement* a) { ReleaseVectorStorage(a); }
    internal unsafe static void drt(CompXVector* a) { ReleaseVectorStorage(a); }
    internal unsafe static void dqp(ByteVector* a) { ReleaseVectorStorage(a); }
    internal unsafe static void dqx(IntVector* a) { ReleaseVectorStorage(a); }

    internal unsafe static void dow(DyElement* a)
    {
        ehj(*(ByteVector**)a, ((ByteVector**)a)[1], (ByteVectorAllocator*)a);
        ReleaseVectorStorage(a);
    }

    internal unsafe static void drg(DoubleVector2D* a)
    {
        egp(*(DsElement**)a, ((DsElement**)a)[1], (DsVectorBase*)a);
        ReleaseVectorStorage(a);
    }

    internal unsafe static void dpf(IntVector2D* a)
    {
        ehm(*(IntVector**)a, ((IntVector**)a)[1], (IntVectorAllocator*)a);
        ReleaseVectorStorage(a);
    }

    internal unsafe static void dpi(CompXVector2D* a)
    {
        ehn(*(CompXVector**)a, ((CompXVector**)a)[1], (CompXVectorAllocator*)a);
        ReleaseVectorStorage(a);
    }

    internal unsafe static void dpb(UintVector2D* a)
    {
        ehl(*(UintVector**)a, ((UintVector**)a)[1], (UintVectorAllocator*)a);
        ReleaseVectorStorage(a);
    }

    internal unsafe static void dnj(ByteVector3D* a)
    {
        ehf(*(DyElement**)a, ((DyElement**)a)[1], (DyVectorBase*)a);
        ReleaseVectorStorage(a);
    }

    internal unsafe static void dnt(DoubleVector3D* a)
    {
        ehi(*(DoubleVector2D**)a, ((DoubleVector2D**)a)[1], (DoubleVector2DAllocator*)a);
        ReleaseVectorStorage(a);
    }

    internal unsafe static void dnq(IntVector3D* a)
    {
        ehh(*(IntVector2D**)a, ((IntVector2D**)a)[1], (IntVector2DAllocator*)a);
        ReleaseVectorStorage(a);
    }

    internal unsafe static void dnf(DvVectorBase* a)
    {
        ehe(*(CompXVector2D**)a, ((CompXVector2D**)a)[1], (DvVectorBase24*)a);
        ReleaseVectorStorage(a);
    }

    internal unsafe static void dnn(UintVector3D* a)
    {
        ehg(*(UintVector2D**)a, ((UintVector2D**)a)[1], (UintVector2DAllocator*)a);
        ReleaseVectorStorage(a);
    }

    internal unsafe static void egp(DsElement* _First, DsElement* _Last, DsVectorBase* _Al) { for (; _First != _Last; _First++) drm(_First); }
    internal unsafe static void ehe(CompXVector2D* _First, CompXVector2D* _Last, DvVectorBase24* _Al) { for (; _First != _Last; _First++) dpi(_First); }
    internal unsafe static void ehf(DyElement* _First, DyElement* _Last, DyVectorBase* _Al) { for (; _First != _Last; _First++) dow(_First); }
    internal unsafe static void ehg(UintVector2D* _First, UintVector2D* _Last, UintVector2DAllocator* _Al) { for (; _First != _Last; _First++) dpb(_First); }
    internal unsafe static void ehh(IntVector2D* _First, IntVector2D* _Last, IntVector2DAllocator* _Al) { for (; _First != _Last; _First++) dpf(_First); }
    internal unsafe static void ehi(DoubleVector2D* _First, DoubleVector2D* _Last, DoubleVector2DAllocator* _Al) { for (; _First != _Last; _First++) drg(_First); }
    internal unsafe static void ehj(ByteVector* _First, ByteVector* _Last, ByteVectorAllocator* _Al) { for (; _First != _Last; _First++) dqp(_First); }
    internal unsafe static void ehl(UintVector* _First, UintVector* _Last, UintVectorAllocator* _Al) { for (; _First != _Last; _First++) ReleaseVectorStorage(_First); }
    internal unsafe static void ehm(IntVector* _First, IntVector* _Last, IntVectorAllocator* _Al) { for (; _First != _Last; _First++) dqx(_First); }
    internal unsafe static void ehn(CompXVector* _First, CompXVector* _Last, CompXVectorAllocator* _Al) { for (; _First != _Last; _First++) drt(_First); }

    internal unsafe static ByteVector* epn(ByteVector* _First, ByteVector* _Last, ByteVector* _Dest, ByteVectorAllocator* _Al)
    {
        for (; _First != _Last; _First++, _Dest++)
        {
            djk(_Dest, _First);
        }
        return _Dest;
    }

    internal unsafe static byte* eqa(byte* _First, byte* _Last, byte* _Dest, ByteAllocator* _Al) { return MoveRange(_First, _Last, _Dest, false); }
    internal unsafe static int* eqg(int* _First, int* _Last, int* _Dest, IntAllocator* _Al) { return MoveRange(_First, _Last, _Dest, false); }
    internal unsafe static double* eqq(double* _First, double* _Last, double* _Dest, DoubleAllocator* _Al) { return MoveRange(_First, _Last, _Dest, false); }

    internal unsafe static sbyte** esp(sbyte** _First, sbyte** _Last, sbyte** _Dest, SbytePtrAllocator* _Al) { return (sbyte**)MoveRange((IntPtr*)_First, (IntPtr*)_Last, (IntPtr*)_Dest, false); }
    internal unsafe static byte* esv(byte* _First, byte* _Last, byte* _Dest, ByteAllocator* _Al) { return MoveRange(_First, _Last, _Dest, false); }
    internal unsafe static int* esw(int* _First, int* _Last, int* _Dest, IntAllocator* _Al) { return MoveRange(_First, _Last, _Dest, false); }
    internal unsafe static double* esz(double* _First, double* _Last, double* _Dest, DoubleAllocator* _Al) { return MoveRange(_First, _Last, _Dest, false); }
    internal unsafe static uint* etk(uint* _First, uint* _Last, uint* _Dest, UintAllocator* _Al) { return MoveRange(_First, _Last, _Dest, false); }
    internal unsafe static CompX* etq(CompX* _First, CompX* _Last, CompX* _Dest, CompXAllocator* _Al) { return MoveRange(_First, _Last, _Dest, false); }
    internal unsafe static DyElement* esr(DyElement* _First, DyElement* _Last, DyElement* _Dest, DyVectorBase* _Al) { return MoveRange(_First, _Last, _Dest, true); }
    internal unsafe static ByteVector* est(ByteVector* _First, ByteVector* _Last, ByteVector* _Dest, ByteVectorAllocator* _Al) { return MoveRange(_First, _Last, _Dest, true); }
    internal unsafe static DsElement* esx(DsElement* _First, DsElement* _Last, DsElement* _Dest, DsVectorBase* _Al) { return MoveRange(_First, _Last, _Dest, true); }
    internal unsafe static CompXVector2D* eta(CompXVector2D* _First, CompXVector2D* _Last, CompXVector2D* _Dest, DvVectorBase24* _Al) { return MoveRange(_First, _Last, _Dest, true); }
    internal unsafe static UintVector2D* etc(UintVector2D* _First, UintVector2D* _Last, UintVector2D* _Dest, UintVector2DAllocator* _Al) { return MoveRange(_First, _Last, _Dest, true); }
    internal unsafe static IntVector2D* ete(IntVector2D* _First, IntVector2D* _Last, IntVector2D* _Dest, IntVector2DAllocator* _Al) { return MoveRange(_First, _Last, _Dest, true); }
    internal unsafe static DoubleVector2D* etg(DoubleVector2D* _First, DoubleVector2D* _Last, DoubleVector2D* _Dest, DoubleVector2DAllocator* _Al) { return MoveRange(_First, _Last, _Dest, true); }
    internal unsafe static UintVector* eti(UintVector* _First, UintVector* _Last, UintVector* _Dest, UintVectorAllocator* _Al) { return MoveRange(_First, _Last, _Dest, true); }
    internal unsafe static IntVector* etm(IntVector* _First, IntVector* _Last, IntVector* _Dest, IntVectorAllocator* _Al) { return MoveRange(_First, _Last, _Dest, true); }
    internal unsafe static CompXVector* eto(CompXVector* _First, CompXVector* _Last, CompXVector* _Dest, CompXVectorAllocator* _Al) { return MoveRange(_First, _Last, _Dest, true); }

    internal unsafe static ByteVector* djk(ByteVector* a, ByteVector* _Right)
    {
        byte** v = (byte**)a;
        byte** r = (byte**)_Right;
        v[0] = AllocateByteBlock((ByteAllocator*)a, (ulong)(r[1] - r[0]));
        v[1] = eqa(r[0], r[1], v[0], (ByteAllocator*)a);
        v[2] = v[1];
        return a;
    }

    internal unsafe static DsElement* dlb(DsElement* a, DsElement* _Right)
    {
        double** v = (double**)a;
        double** r = (double**)_Right;
        v[0] = AllocateDoubleBlock((DoubleAllocator*)a, (ulong)(r[1] - r[0]));
        v[1] = eqq(r[0], r[1], v[0], (DoubleAllocator*)a);
        v[2] = v[1];
        return a;
    }

    internal unsafe static DyElement* dhr(DyElement* a, DyElement* _Right)
    {
        ByteVector** v = (ByteVector**)a;
        ByteVector** r = (ByteVector**)_Right;
        v[0] = AllocateNodeBlock((ByteVectorAllocator*)a, (ulong)(r[1] - r[0]));
        v[1] = epn(r[0], r[1], v[0], (ByteVectorAllocator*)a);
        v[2] = v[1];
        return a;
    }

    internal unsafe static void dkv(DsElement* a, double* _Val)
    {
        double value = *_Val;
        *AppendSlot<double>(a) = value;
    }

    internal unsafe static void dkx(DsElement* a, double* _Val) { dkv(a, _Val); }

    internal unsafe static void dje(ByteVector* a, byte* _Val)
    {
        byte value = *_Val;
        *AppendSlot<byte>(a) = value;
    }

    internal unsafe static void djg(ByteVector* a, byte* _Val) { dje(a, _Val); }

    internal unsafe static void dju(IntVector* a, int* _Val)
    {
        int value = *_Val;
        *AppendSlot<int>(a) = value;
    }

    internal unsafe static void djw(IntVector* a, int* _Val) { dju(a, _Val); }

    internal unsafe static void dfu(SbytePtrVector* a, sbyte** _Val)
    {
        sbyte* value = *_Val;
        *(sbyte**)AppendSlot<IntPtr>(a) = value;
    }

    internal unsafe static void dho(DyElement* a, ByteVector* _Val)
    {
        ByteVector copy;
        djk(&copy, _Val);
        *AppendSlot<ByteVector>(a) = copy;
    }

    internal unsafe static void dkj(DoubleVector2D* a, DsElement* _Val)
    {
        DsElement copy;
        dlb(&copy, _Val);
        *AppendSlot<DsElement>(a) = copy;
    }

    internal unsafe static void dgj(ByteVector3D* a, DyElement* _Val)
    {
        DyElement copy;
        dhr(&copy, _Val);
        *AppendSlot<DyElement>(a) = copy;
    }

    // inserts *_Val before _Where; *b designates the inserted byte
    internal unsafe static ByteIterator* ecu(ByteVector* a, ByteIterator* b, ByteConstIterator _Where, byte* _Val)
    {
        byte value = *_Val;
        long offset = *(byte**)&_Where - *(byte**)a;
        AppendSlot<byte>(a);
        byte* p = *(byte**)a + offset;
        memmove(p + 1, p, (ulong)(((byte**)a)[1] - p - 1));
        *p = value;
        *(byte**)b = p;
        return b;
    }

    // sorts the ints in [_First, _Last) ascending
    internal unsafe static void eoi(IntIterator _First, IntIterator _Last, Less _Pred)
    {
        int* first = *(int**)&_First;
        int[] values = new int[*(int**)&_Last - first];
        if (values.Length > 1)
        {
            Marshal.Copy((IntPtr)first, values, 0, values.Length);
            Array.Sort(values);
            Marshal.Copy(values, 0, (IntPtr)first, values.Length);
        }
    }

    // the int that an iterator of deque<int> designates: four ints a block
    internal unsafe static int* dsm(IntDequeConstIterator* a)
    {
        IntDequeVal* deque = (IntDequeVal*)a->_Myproxy->_Mycont;
        ulong off = a->_Myoff;
        return &deque->_Map[(off / 4) & (deque->_Mapsize - 1)][off % 4];
    }
}
