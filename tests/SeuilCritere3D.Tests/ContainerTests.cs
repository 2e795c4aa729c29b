/*
 * Checks Module1's routines on std::vector, nested vectors and the deque layout. Appending grows
 * storage and keeps the order, and copies and appended vectors are deep, so they stay independent
 * of their source. Releasing a vector frees it and zeroes its three pointers, inserting returns an
 * iterator to the new element, and sorting orders ints ascending. The tests count elements by
 * reading the first and last pointers directly, and they release every vector they build.
 */
using System;
using std;
using Xunit;

public unsafe class ContainerTests
{
    [Fact]
    public void AppendPastCapacityKeepsEveryValueInOrder()
    {
        DsElement v = default;
        // 100 appends, made one at a time, force the storage to grow several times, and each value
        // i * 1.5 must survive every regrowth.
        for (int i = 0; i < 100; i++)
        {
            double d = i * 1.5;
            Module1.AppendDouble(&v, &d);
        }
        for (ulong i = 0; i < 100; i++)
        {
            Assert.Equal(i * 1.5, *Module1.GetDoublePointerAt(&v, i));
        }
        Module1.ReleaseDsElement(&v);
    }

    [Fact]
    public void CopiedNestedVectorIsIndependentAndReleaseNullsIt()
    {
        DyElement rows = default;
        for (byte r = 0; r < 3; r++)
        {
            ByteVector row = default;
            for (byte x = 0; x < 5; x++)
            {
                byte b = (byte)(10 * r + x);
                Module1.AppendByte(&row, &b);
            }
            Module1.AppendByteVector(&rows, &row);
            // The row is released right after it is appended, yet rows still holds 5 bytes in row
            // 2 later, so the append kept its own copy.
            Module1.ReleaseByteVector(&row);
        }
        DyElement copy = default;
        Module1.ConstructDyElement(null, &copy, &rows);
        *Module1.GetBytePointerAt(Module1.GetByteVectorAt(&copy, 1), 2) = 99;
        byte extra = 7;
        // Growing a row of the copy leaves row 2 of rows at 5 bytes.
        Module1.AppendByte(Module1.GetByteVectorAt(&copy, 2), &extra);

        // The write of 99 went into the copy only, so rows still holds 10 * 1 + 2 = 12 at that
        // place.
        Assert.Equal(12, *Module1.GetBytePointerAt(Module1.GetByteVectorAt(&rows, 1), 2));
        Assert.Equal(99, *Module1.GetBytePointerAt(Module1.GetByteVectorAt(&copy, 1), 2));
        ByteVector* row2 = Module1.GetByteVectorAt(&rows, 2);
        Assert.Equal(5, ((byte**)row2)[1] - *(byte**)row2);

        Module1.ReleaseDyElement(&copy);
        // After release, all three pointers are zero, so a count read as last - first gives 0.
        Assert.True(((IntPtr*)&copy)[0] == IntPtr.Zero && ((IntPtr*)&copy)[1] == IntPtr.Zero && ((IntPtr*)&copy)[2] == IntPtr.Zero);
        Module1.ReleaseDyElement(&rows);
    }

    [Fact]
    public void NestedVectorsOfDoublesAppendDeepCopies()
    {
        DoubleVector2D ranges = default;
        DsElement v = default;
        double d = 2.5;
        Module1.AppendDouble(&v, &d);
        for (int i = 0; i < 4; i++)
        {
            Module1.AppendDsElement(&ranges, &v);
        }
        *Module1.GetDoublePointerAt(&v, 0) = 8;
        // Changing v after the appends does not reach the stored copies, which still hold 2.5.
        Assert.Equal(2.5, *Module1.GetDoublePointerAt(Module1.GetDsElementAt(&ranges, 3), 0));
        Module1.ReleaseDoubleVector2D(&ranges);
        Module1.ReleaseDsElement(&v);
    }

    static byte[] Bytes(ByteVector* v)
    {
        byte[] r = new byte[((byte**)v)[1] - *(byte**)v];
        for (int i = 0; i < r.Length; i++) r[i] = *Module1.GetBytePointerAt(v, (ulong)i);
        return r;
    }

    [Fact]
    public void InsertInTheMiddleAndAtTheEnd()
    {
        ByteVector v = default;
        foreach (byte b in new byte[] { 1, 2, 3 })
        {
            byte c = b;
            Module1.AppendByte(&v, &c);
        }
        ByteIterator result;
        ByteConstIterator where;
        *(byte**)&where = *(byte**)&v + 1;
        byte val = 9;
        // where points at the second element, so 9 goes in before 2, and the result iterator
        // points at the 9.
        Module1.InsertByteAt(&v, &result, where, &val);
        Assert.Equal(new byte[] { 1, 9, 2, 3 }, Bytes(&v));
        Assert.Equal(9, **(byte**)&result);

        *(byte**)&where = ((byte**)&v)[1];
        val = 4;
        // Inserting at the last pointer appends. The returned iterator is checked against the new
        // first pointer, because the insert may have moved the storage.
        Module1.InsertByteAt(&v, &result, where, &val);
        Assert.Equal(new byte[] { 1, 9, 2, 3, 4 }, Bytes(&v));
        Assert.True(*(byte**)&result == *(byte**)&v + 4);
        Module1.ReleaseByteVector(&v);
    }

    [Fact]
    public void SortsIntsAscending()
    {
        IntVector v = default;
        foreach (int i in new[] { 5, -2, 9, 0, 5, 3 })
        {
            int c = i;
            Module1.AppendInt(&v, &c);
        }
        IntIterator first, last;
        *(int**)&first = *(int**)&v;
        *(int**)&last = ((int**)&v)[1];
        // Sorts [first, last) in place, and both copies of the duplicate 5 stay.
        Module1.Sort(first, last);
        int[] sorted = new int[6];
        for (int i = 0; i < 6; i++) sorted[i] = *Module1.GetIntPointerAt(&v, (ulong)i);
        Assert.Equal(new[] { -2, 0, 3, 5, 5, 9 }, sorted);
        Module1.ReleaseIntVector(&v);
    }

    [Fact]
    public void DequeElementAtAnOffsetThatCrossesABlock()
    {
        // Two blocks of 4 ints hold 0 to 7, so each value equals its position whenever no wrap
        // takes place.
        int* block0 = stackalloc int[4] { 0, 1, 2, 3 };
        int* block1 = stackalloc int[4] { 4, 5, 6, 7 };
        int** map = stackalloc int*[2];
        map[0] = block0;
        map[1] = block1;
        IntDequeVal deque = default;
        deque._Map = map;
        deque._Mapsize = 2;
        _Container_proxy proxy = default;
        proxy._Mycont = (_Container_base12*)&deque;
        IntDequeConstIterator it = default;
        it._Myproxy = &proxy;
        // Offset 5 gives block 5 / 4 = 1 and index 5 % 4 = 1, so the value is 5.
        it._Myoff = 5;
        Assert.Equal(5, *Module1.Dereference((IntDequeIterator*)&it));
        // Offset 9 gives block 2, which wraps modulo the 2-block map to block 0; index 1 there
        // holds 1.
        it._Myoff = 9;
        Assert.Equal(1, *Module1.Dereference((IntDequeIterator*)&it));
    }
}
