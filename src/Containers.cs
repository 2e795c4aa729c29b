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
    internal unsafe static void drt(dr* a) { ReleaseVectorStorage(a); }
    internal unsafe static void dqp(du* a) { ReleaseVectorStorage(a); }
    internal unsafe static void dqx(dt* a) { ReleaseVectorStorage(a); }

    internal unsafe static void dow(DyElement* a)
    {
        ehj(*(du**)a, ((du**)a)[1], (hn*)a);
        ReleaseVectorStorage(a);
    }

    internal unsafe static void drg(dw* a)
    {
        egp(*(DsElement**)a, ((DsElement**)a)[1], (DsVectorBase*)a);
        ReleaseVectorStorage(a);
    }

    internal unsafe static void dpf(dx* a)
    {
        ehm(*(dt**)a, ((dt**)a)[1], (hq*)a);
        ReleaseVectorStorage(a);
    }

    internal unsafe static void dpi(dv* a)
    {
        ehn(*(dr**)a, ((dr**)a)[1], (hu*)a);
        ReleaseVectorStorage(a);
    }

    internal unsafe static void dpb(dz* a)
    {
        ehl(*(ga**)a, ((ga**)a)[1], (hl*)a);
        ReleaseVectorStorage(a);
    }

    internal unsafe static void dnj(ea* a)
    {
        ehf(*(DyElement**)a, ((DyElement**)a)[1], (DyVectorBase*)a);
        ReleaseVectorStorage(a);
    }

    internal unsafe static void dnt(ed* a)
    {
        ehi(*(dw**)a, ((dw**)a)[1], (hc*)a);
        ReleaseVectorStorage(a);
    }

    internal unsafe static void dnq(eb* a)
    {
        ehh(*(dx**)a, ((dx**)a)[1], (hg*)a);
        ReleaseVectorStorage(a);
    }

    internal unsafe static void dnf(DvVectorBase* a)
    {
        ehe(*(dv**)a, ((dv**)a)[1], (DvVectorBase24*)a);
        ReleaseVectorStorage(a);
    }

    internal unsafe static void dnn(ec* a)
    {
        ehg(*(dz**)a, ((dz**)a)[1], (he*)a);
        ReleaseVectorStorage(a);
    }

    internal unsafe static void egp(DsElement* _First, DsElement* _Last, DsVectorBase* _Al) { for (; _First != _Last; _First++) drm(_First); }
    internal unsafe static void ehe(dv* _First, dv* _Last, DvVectorBase24* _Al) { for (; _First != _Last; _First++) dpi(_First); }
    internal unsafe static void ehf(DyElement* _First, DyElement* _Last, DyVectorBase* _Al) { for (; _First != _Last; _First++) dow(_First); }
    internal unsafe static void ehg(dz* _First, dz* _Last, he* _Al) { for (; _First != _Last; _First++) dpb(_First); }
    internal unsafe static void ehh(dx* _First, dx* _Last, hg* _Al) { for (; _First != _Last; _First++) dpf(_First); }
    internal unsafe static void ehi(dw* _First, dw* _Last, hc* _Al) { for (; _First != _Last; _First++) drg(_First); }
    internal unsafe static void ehj(du* _First, du* _Last, hn* _Al) { for (; _First != _Last; _First++) dqp(_First); }
    internal unsafe static void ehl(ga* _First, ga* _Last, hl* _Al) { for (; _First != _Last; _First++) ReleaseVectorStorage(_First); }
    internal unsafe static void ehm(dt* _First, dt* _Last, hq* _Al) { for (; _First != _Last; _First++) dqx(_First); }
    internal unsafe static void ehn(dr* _First, dr* _Last, hu* _Al) { for (; _First != _Last; _First++) drt(_First); }

    internal unsafe static du* epn(du* _First, du* _Last, du* _Dest, hn* _Al)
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
    internal unsafe static uint* etk(uint* _First, uint* _Last, uint* _Dest, jh* _Al) { return MoveRange(_First, _Last, _Dest, false); }
    internal unsafe static CompX* etq(CompX* _First, CompX* _Last, CompX* _Dest, CompXAllocator* _Al) { return MoveRange(_First, _Last, _Dest, false); }
    internal unsafe static DyElement* esr(DyElement* _First, DyElement* _Last, DyElement* _Dest, DyVectorBase* _Al) { return MoveRange(_First, _Last, _Dest, true); }
    internal unsafe static du* est(du* _First, du* _Last, du* _Dest, hn* _Al) { return MoveRange(_First, _Last, _Dest, true); }
    internal unsafe static DsElement* esx(DsElement* _First, DsElement* _Last, DsElement* _Dest, DsVectorBase* _Al) { return MoveRange(_First, _Last, _Dest, true); }
    internal unsafe static dv* eta(dv* _First, dv* _Last, dv* _Dest, DvVectorBase24* _Al) { return MoveRange(_First, _Last, _Dest, true); }
    internal unsafe static dz* etc(dz* _First, dz* _Last, dz* _Dest, he* _Al) { return MoveRange(_First, _Last, _Dest, true); }
    internal unsafe static dx* ete(dx* _First, dx* _Last, dx* _Dest, hg* _Al) { return MoveRange(_First, _Last, _Dest, true); }
    internal unsafe static dw* etg(dw* _First, dw* _Last, dw* _Dest, hc* _Al) { return MoveRange(_First, _Last, _Dest, true); }
    internal unsafe static ga* eti(ga* _First, ga* _Last, ga* _Dest, hl* _Al) { return MoveRange(_First, _Last, _Dest, true); }
    internal unsafe static dt* etm(dt* _First, dt* _Last, dt* _Dest, hq* _Al) { return MoveRange(_First, _Last, _Dest, true); }
    internal unsafe static dr* eto(dr* _First, dr* _Last, dr* _Dest, hu* _Al) { return MoveRange(_First, _Last, _Dest, true); }

    internal unsafe static du* djk(du* a, du* _Right)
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
        du** v = (du**)a;
        du** r = (du**)_Right;
        v[0] = AllocateNodeBlock((hn*)a, (ulong)(r[1] - r[0]));
        v[1] = epn(r[0], r[1], v[0], (hn*)a);
        v[2] = v[1];
        return a;
    }

    internal unsafe static void dkv(DsElement* a, double* _Val)
    {
        double value = *_Val;
        *AppendSlot<double>(a) = value;
    }

    internal unsafe static void dkx(DsElement* a, double* _Val) { dkv(a, _Val); }

    internal unsafe static void dje(du* a, byte* _Val)
    {
        byte value = *_Val;
        *AppendSlot<byte>(a) = value;
    }

    internal unsafe static void djg(du* a, byte* _Val) { dje(a, _Val); }

    internal unsafe static void dju(dt* a, int* _Val)
    {
        int value = *_Val;
        *AppendSlot<int>(a) = value;
    }

    internal unsafe static void djw(dt* a, int* _Val) { dju(a, _Val); }

    internal unsafe static void dfu(ef* a, sbyte** _Val)
    {
        sbyte* value = *_Val;
        *(sbyte**)AppendSlot<IntPtr>(a) = value;
    }

    internal unsafe static void dho(DyElement* a, du* _Val)
    {
        du copy;
        djk(&copy, _Val);
        *AppendSlot<du>(a) = copy;
    }

    internal unsafe static void dkj(dw* a, DsElement* _Val)
    {
        DsElement copy;
        dlb(&copy, _Val);
        *AppendSlot<DsElement>(a) = copy;
    }

    internal unsafe static void dgj(ea* a, DyElement* _Val)
    {
        DyElement copy;
        dhr(&copy, _Val);
        *AppendSlot<DyElement>(a) = copy;
    }

    // inserts *_Val before _Where; *b designates the inserted byte
    internal unsafe static aw* ecu(du* a, aw* b, ax _Where, byte* _Val)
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
    internal unsafe static void eoi(av _First, av _Last, cu _Pred)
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
    internal unsafe static int* dsm(gs* a)
    {
        ir* deque = (ir*)a->_Myproxy->_Mycont;
        ulong off = a->_Myoff;
        return &deque->_Map[(off / 4) & (deque->_Mapsize - 1)][off % 4];
    }
}
