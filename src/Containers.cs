/*
 * Implements the vector operations behind the container wrappers directly on raw memory. Every
 * routine casts its argument to a three-pointer array and works on begin, end and capacity.
 * AppendSlot grows the storage, MoveRange copies elements bitwise, and ReleaseVectorStorage frees
 * them. Nested vectors own their inner storage: PushBack of a row deep-copies it through
 * CopyConstruct, and Tidy of an outer vector releases each inner one through DestroyRange before
 * its own storage. Moving nested elements zeroes the source, so releasing the source afterwards
 * frees nothing.
 */
using System;
using System.Runtime.InteropServices;
using std;

// The std::vector and std::deque routines that the container wrappers call, over the 24-byte
// vector layout: first element @0, last @8, end of storage @16.
internal partial class Module1
{
    // the block for requests of 4096 bytes and more; delete frees it
    internal unsafe static void* AllocateLargeBlock(ulong _Bytes)
    {
        return AllocateMemory(_Bytes);
    }

    internal unsafe static void ZeroBytes(void* _Ptr, long _Bytes)
    {
        // A byte-by-byte loop; a zero or negative count writes nothing.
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
            // v is read as byte pointers, so v[2] - v[0] is the capacity in bytes whatever the
            // element type.
            delete(v[0], (ulong)(v[2] - v[0]));
        }
        // Nulling all three pointers leaves an empty vector, so a second release skips the delete.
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
            // This is a plain bit copy: for vectors of vectors it hands ownership of the inner
            // storage to the destination.
            memmove(_Dest, _First, (ulong)(count * sizeof(T)));
            if (emptySource)
            {
                // Zeroing the source leaves each moved vector null, so destroying the source range
                // later does not free storage the destination now owns.
                ZeroBytes(_First, count * sizeof(T));
            }
        }
        return _Dest + count;
    }

    // room for one more element at the end, growing to max(size + 1, size + size / 2); returns it
    internal unsafe static T* AppendSlot<T>(void* a) where T : unmanaged
    {
        T** v = (T**)a;
        // The vector grows only when end has reached capacity; otherwise the slot is taken in
        // place.
        if (v[1] == v[2])
        {
            long size = v[1] - v[0];
            // Growth by half: size 0 gives capacity 1, 1 gives 2, 2 gives 3, and 4 gives 6.
            long capacity = Math.Max(size + 1, size + size / 2);
            T* storage = (T*)AllocateBytes((ulong)(capacity * sizeof(T)));
            // Old elements are bit-copied without zeroing because the old block is freed next
            // rather than destroyed, so inner storage simply changes owner.
            T* last = MoveRange(v[0], v[1], storage, false);
            ReleaseVectorStorage(a);
            v[0] = storage;
            v[1] = last;
            v[2] = storage + capacity;
        }
        // Returns the old end and advances it, leaving the new slot for the caller to fill.
        return v[1]++;
    }

    internal unsafe static void Tidy(DsElement* a) { ReleaseVectorStorage(a); }
    internal unsafe static void Tidy(CompXVector* a) { ReleaseVectorStorage(a); }
    internal unsafe static void Tidy(ByteVector* a) { ReleaseVectorStorage(a); }
    internal unsafe static void Tidy(IntVector* a) { ReleaseVectorStorage(a); }

    internal unsafe static void Tidy(DyElement* a)
    {
        // Inner rows are released before the outer storage because their pointers live in that
        // storage; the other nested Tidy overloads follow the same order.
        DestroyRange(*(ByteVector**)a, ((ByteVector**)a)[1], (ByteVectorAllocator*)a);
        ReleaseVectorStorage(a);
    }

    internal unsafe static void Tidy(DoubleVector2D* a)
    {
        DestroyRange(*(DsElement**)a, ((DsElement**)a)[1], (DsVectorBase*)a);
        ReleaseVectorStorage(a);
    }

    internal unsafe static void Tidy(IntVector2D* a)
    {
        DestroyRange(*(IntVector**)a, ((IntVector**)a)[1], (IntVectorAllocator*)a);
        ReleaseVectorStorage(a);
    }

    internal unsafe static void Tidy(CompXVector2D* a)
    {
        DestroyRange(*(CompXVector**)a, ((CompXVector**)a)[1], (CompXVectorAllocator*)a);
        ReleaseVectorStorage(a);
    }

    internal unsafe static void Tidy(UintVector2D* a)
    {
        DestroyRange(*(UintVector**)a, ((UintVector**)a)[1], (UintVectorAllocator*)a);
        ReleaseVectorStorage(a);
    }

    internal unsafe static void Tidy(ByteVector3D* a)
    {
        DestroyRange(*(DyElement**)a, ((DyElement**)a)[1], (DyVectorBase*)a);
        ReleaseVectorStorage(a);
    }

    internal unsafe static void Tidy(DoubleVector3D* a)
    {
        DestroyRange(*(DoubleVector2D**)a, ((DoubleVector2D**)a)[1], (DoubleVector2DAllocator*)a);
        ReleaseVectorStorage(a);
    }

    internal unsafe static void Tidy(IntVector3D* a)
    {
        DestroyRange(*(IntVector2D**)a, ((IntVector2D**)a)[1], (IntVector2DAllocator*)a);
        ReleaseVectorStorage(a);
    }

    internal unsafe static void Tidy(DvVectorBase* a)
    {
        DestroyRange(*(CompXVector2D**)a, ((CompXVector2D**)a)[1], (DvVectorBase24*)a);
        ReleaseVectorStorage(a);
    }

    internal unsafe static void Tidy(UintVector3D* a)
    {
        DestroyRange(*(UintVector2D**)a, ((UintVector2D**)a)[1], (UintVector2DAllocator*)a);
        ReleaseVectorStorage(a);
    }

    /// <summary>
    /// Each element is released in order through its own Tidy, which recurses into any deeper
    /// levels.
    /// </summary>
    internal unsafe static void DestroyRange(DsElement* _First, DsElement* _Last, DsVectorBase* _Al) { for (; _First != _Last; _First++) Tidy(_First); }
    internal unsafe static void DestroyRange(CompXVector2D* _First, CompXVector2D* _Last, DvVectorBase24* _Al) { for (; _First != _Last; _First++) Tidy(_First); }
    internal unsafe static void DestroyRange(DyElement* _First, DyElement* _Last, DyVectorBase* _Al) { for (; _First != _Last; _First++) Tidy(_First); }
    internal unsafe static void DestroyRange(UintVector2D* _First, UintVector2D* _Last, UintVector2DAllocator* _Al) { for (; _First != _Last; _First++) Tidy(_First); }
    internal unsafe static void DestroyRange(IntVector2D* _First, IntVector2D* _Last, IntVector2DAllocator* _Al) { for (; _First != _Last; _First++) Tidy(_First); }
    internal unsafe static void DestroyRange(DoubleVector2D* _First, DoubleVector2D* _Last, DoubleVector2DAllocator* _Al) { for (; _First != _Last; _First++) Tidy(_First); }
    internal unsafe static void DestroyRange(ByteVector* _First, ByteVector* _Last, ByteVectorAllocator* _Al) { for (; _First != _Last; _First++) Tidy(_First); }
    internal unsafe static void DestroyRange(UintVector* _First, UintVector* _Last, UintVectorAllocator* _Al) { for (; _First != _Last; _First++) ReleaseVectorStorage(_First); }
    internal unsafe static void DestroyRange(IntVector* _First, IntVector* _Last, IntVectorAllocator* _Al) { for (; _First != _Last; _First++) Tidy(_First); }
    internal unsafe static void DestroyRange(CompXVector* _First, CompXVector* _Last, CompXVectorAllocator* _Al) { for (; _First != _Last; _First++) Tidy(_First); }

    internal unsafe static ByteVector* UninitializedCopy(ByteVector* _First, ByteVector* _Last, ByteVector* _Dest, ByteVectorAllocator* _Al)
    {
        for (; _First != _Last; _First++, _Dest++)
        {
            CopyConstruct(_Dest, _First);
        }
        return _Dest;
    }

    /// <summary>
    /// For plain values, a copy and a move are the same bit copy.
    /// </summary>
    internal unsafe static byte* UninitializedCopy(byte* _First, byte* _Last, byte* _Dest, ByteAllocator* _Al) { return MoveRange(_First, _Last, _Dest, false); }
    internal unsafe static int* UninitializedCopy(int* _First, int* _Last, int* _Dest, IntAllocator* _Al) { return MoveRange(_First, _Last, _Dest, false); }
    internal unsafe static double* UninitializedCopy(double* _First, double* _Last, double* _Dest, DoubleAllocator* _Al) { return MoveRange(_First, _Last, _Dest, false); }

    internal unsafe static sbyte** UninitializedMove(sbyte** _First, sbyte** _Last, sbyte** _Dest, SbytePtrAllocator* _Al) { return (sbyte**)MoveRange((IntPtr*)_First, (IntPtr*)_Last, (IntPtr*)_Dest, false); }
    internal unsafe static byte* UninitializedMove(byte* _First, byte* _Last, byte* _Dest, ByteAllocator* _Al) { return MoveRange(_First, _Last, _Dest, false); }
    internal unsafe static int* UninitializedMove(int* _First, int* _Last, int* _Dest, IntAllocator* _Al) { return MoveRange(_First, _Last, _Dest, false); }
    internal unsafe static double* UninitializedMove(double* _First, double* _Last, double* _Dest, DoubleAllocator* _Al) { return MoveRange(_First, _Last, _Dest, false); }
    internal unsafe static uint* UninitializedMove(uint* _First, uint* _Last, uint* _Dest, UintAllocator* _Al) { return MoveRange(_First, _Last, _Dest, false); }
    internal unsafe static CompX* UninitializedMove(CompX* _First, CompX* _Last, CompX* _Dest, CompXAllocator* _Al) { return MoveRange(_First, _Last, _Dest, false); }
    /// <summary>
    /// Element types that own storage move with emptySource set, so destroying the source range
    /// afterwards frees nothing.
    /// </summary>
    internal unsafe static DyElement* UninitializedMove(DyElement* _First, DyElement* _Last, DyElement* _Dest, DyVectorBase* _Al) { return MoveRange(_First, _Last, _Dest, true); }
    internal unsafe static ByteVector* UninitializedMove(ByteVector* _First, ByteVector* _Last, ByteVector* _Dest, ByteVectorAllocator* _Al) { return MoveRange(_First, _Last, _Dest, true); }
    internal unsafe static DsElement* UninitializedMove(DsElement* _First, DsElement* _Last, DsElement* _Dest, DsVectorBase* _Al) { return MoveRange(_First, _Last, _Dest, true); }
    internal unsafe static CompXVector2D* UninitializedMove(CompXVector2D* _First, CompXVector2D* _Last, CompXVector2D* _Dest, DvVectorBase24* _Al) { return MoveRange(_First, _Last, _Dest, true); }
    internal unsafe static UintVector2D* UninitializedMove(UintVector2D* _First, UintVector2D* _Last, UintVector2D* _Dest, UintVector2DAllocator* _Al) { return MoveRange(_First, _Last, _Dest, true); }
    internal unsafe static IntVector2D* UninitializedMove(IntVector2D* _First, IntVector2D* _Last, IntVector2D* _Dest, IntVector2DAllocator* _Al) { return MoveRange(_First, _Last, _Dest, true); }
    internal unsafe static DoubleVector2D* UninitializedMove(DoubleVector2D* _First, DoubleVector2D* _Last, DoubleVector2D* _Dest, DoubleVector2DAllocator* _Al) { return MoveRange(_First, _Last, _Dest, true); }
    internal unsafe static UintVector* UninitializedMove(UintVector* _First, UintVector* _Last, UintVector* _Dest, UintVectorAllocator* _Al) { return MoveRange(_First, _Last, _Dest, true); }
    internal unsafe static IntVector* UninitializedMove(IntVector* _First, IntVector* _Last, IntVector* _Dest, IntVectorAllocator* _Al) { return MoveRange(_First, _Last, _Dest, true); }
    internal unsafe static CompXVector* UninitializedMove(CompXVector* _First, CompXVector* _Last, CompXVector* _Dest, CompXVectorAllocator* _Al) { return MoveRange(_First, _Last, _Dest, true); }

    internal unsafe static ByteVector* CopyConstruct(ByteVector* a, ByteVector* _Right)
    {
        byte** v = (byte**)a;
        byte** r = (byte**)_Right;
        // The copy gets exactly size elements of storage, so capacity equals size and the next
        // push reallocates.
        v[0] = AllocateByteBlock((ByteAllocator*)a, (ulong)(r[1] - r[0]));
        v[1] = UninitializedCopy(r[0], r[1], v[0], (ByteAllocator*)a);
        v[2] = v[1];
        return a;
    }

    internal unsafe static DsElement* CopyConstruct(DsElement* a, DsElement* _Right)
    {
        double** v = (double**)a;
        double** r = (double**)_Right;
        v[0] = AllocateDoubleBlock((DoubleAllocator*)a, (ulong)(r[1] - r[0]));
        v[1] = UninitializedCopy(r[0], r[1], v[0], (DoubleAllocator*)a);
        v[2] = v[1];
        return a;
    }

    internal unsafe static DyElement* CopyConstruct(DyElement* a, DyElement* _Right)
    {
        ByteVector** v = (ByteVector**)a;
        ByteVector** r = (ByteVector**)_Right;
        v[0] = AllocateByteVectorBlock((ByteVectorAllocator*)a, (ulong)(r[1] - r[0]));
        // Each row is copied through the ByteVector UninitializedCopy, so the whole 2D vector is
        // duplicated rather than shared.
        v[1] = UninitializedCopy(r[0], r[1], v[0], (ByteVectorAllocator*)a);
        v[2] = v[1];
        return a;
    }

    internal unsafe static void PushBack(DsElement* a, double* _Val)
    {
        // The value is read before AppendSlot because _Val may point into this vector's storage,
        // which a reallocation frees.
        double value = *_Val;
        *AppendSlot<double>(a) = value;
    }

    internal unsafe static void EmplaceBack(DsElement* a, double* _Val) { PushBack(a, _Val); }

    internal unsafe static void PushBack(ByteVector* a, byte* _Val)
    {
        byte value = *_Val;
        *AppendSlot<byte>(a) = value;
    }

    internal unsafe static void EmplaceBack(ByteVector* a, byte* _Val) { PushBack(a, _Val); }

    internal unsafe static void PushBack(IntVector* a, int* _Val)
    {
        int value = *_Val;
        *AppendSlot<int>(a) = value;
    }

    internal unsafe static void EmplaceBack(IntVector* a, int* _Val) { PushBack(a, _Val); }

    internal unsafe static void PushBack(SbytePtrVector* a, sbyte** _Val)
    {
        sbyte* value = *_Val;
        *(sbyte**)AppendSlot<IntPtr>(a) = value;
    }

    internal unsafe static void PushBack(DyElement* a, ByteVector* _Val)
    {
        ByteVector copy;
        // The copy is made first; the outer storage then holds the copy's three pointers, while
        // the caller keeps ownership of *_Val.
        CopyConstruct(&copy, _Val);
        *AppendSlot<ByteVector>(a) = copy;
    }

    internal unsafe static void PushBack(DoubleVector2D* a, DsElement* _Val)
    {
        DsElement copy;
        CopyConstruct(&copy, _Val);
        *AppendSlot<DsElement>(a) = copy;
    }

    internal unsafe static void PushBack(ByteVector3D* a, DyElement* _Val)
    {
        DyElement copy;
        CopyConstruct(&copy, _Val);
        *AppendSlot<DyElement>(a) = copy;
    }

    // inserts *_Val before _Where; *b designates the inserted byte
    internal unsafe static ByteIterator* Insert(ByteVector* a, ByteIterator* b, ByteConstIterator _Where, byte* _Val)
    {
        byte value = *_Val;
        // The position is kept as an offset because AppendSlot may move the storage and leave
        // _Where pointing at freed memory.
        long offset = *(byte**)&_Where - *(byte**)a;
        AppendSlot<byte>(a);
        byte* p = *(byte**)a + offset;
        // Shifts the bytes from the insertion point up by one: inserting x at offset 1 into {a, b,
        // c} moves b and c, giving {a, x, b, c}.
        memmove(p + 1, p, (ulong)(((byte**)a)[1] - p - 1));
        *p = value;
        *(byte**)b = p;
        return b;
    }

    // sorts the ints in [_First, _Last) ascending
    internal unsafe static void Sort(IntIterator _First, IntIterator _Last, Less _Pred)
    {
        int* first = *(int**)&_First;
        int[] values = new int[*(int**)&_Last - first];
        // Empty and single-element ranges need no work; otherwise the ints are copied to a managed
        // array, ordered by Array.Sort and copied back in place.
        if (values.Length > 1)
        {
            Marshal.Copy((IntPtr)first, values, 0, values.Length);
            Array.Sort(values);
            Marshal.Copy(values, 0, (IntPtr)first, values.Length);
        }
    }

    // the int that an iterator of deque<int> designates: four ints a block
    internal unsafe static int* Dereference(IntDequeConstIterator* a)
    {
        IntDequeVal* deque = (IntDequeVal*)a->_Myproxy->_Mycont;
        ulong off = a->_Myoff;
        // The block index is masked by _Mapsize - 1, which acts as a modulo only when _Mapsize is
        // a power of two; offset 9 gives map block 2 (after wrapping) and slot 1.
        return &deque->_Map[(off / 4) & (deque->_Mapsize - 1)][off % 4];
    }
}
