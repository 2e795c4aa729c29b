/*
 * Exercises Module1's flat buffers and raw files. ResizeGrid and Resize allocate zeroed storage
 * and store the sizes at fixed offsets, and the accessors address elements by flat index. Block
 * volumes split an index into a block number and an offset. Raw files named name-W-H-Z.raw load
 * only when their byte count fits the element type, and normalisation and PNG saving round-trip.
 * The tests reach into the structs with pointer casts, so they pin down the layouts declared for
 * these types.
 */
using System;
using System.IO;
using Xunit;

public unsafe class BufferTests
{
    static string TempDir()
    {
        string d = Path.Combine(Path.GetTempPath(), "seuil-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(d);
        return d;
    }

    [Fact]
    public void ResizedBuffersAreZeroedAndAddressedByIndex()
    {
        IntBufferView img = default;
        Module1.ResizeGrid(&img, 3, 2);
        // Index 5 is the last element of a 3 x 2 buffer, and it reads 0 after the resize.
        Assert.Equal(0, *Module1.GetIntAtIndex(&img, 5));
        *Module1.GetIntAtIndex(&img, 2 + 3 * 1) = 42;
        // Reading the raw data pointer at offset 0 shows that the accessor wrote element x + W * y
        // = 2 + 3 = 5.
        Assert.Equal(42, ((int*)*(IntPtr*)&img)[5]);
        Assert.Equal(3, ((int*)&img)[2]);
        Assert.Equal(2, ((int*)&img)[3]);
        // Growing to 4 x 4 again gives zeroed storage, all the way to index 15.
        Module1.ResizeGrid(&img, 4, 4);
        Assert.Equal(0, *Module1.GetIntAtIndex(&img, 15));
        Module1.FreeIntBufferView(&img);

        DoubleBufferHandle vol = default;
        Module1.ResizeGrid(&vol, 4, 3, 2);
        Assert.Equal(new long[] { 4, 3, 2 }, new[] { ((long*)&vol)[1], ((long*)&vol)[2], ((long*)&vol)[3] });
        *Module1.GetDoubleAt(&vol, 1 + 4 * (2 + 3 * 1)) = 0.5;
        // For x = 1, y = 2, z = 1 in a 4 x 3 x 2 volume, the index is 1 + 4 * (2 + 3 * 1) = 21.
        Assert.Equal(0.5, ((double*)*(IntPtr*)&vol)[21]);
        // Index 23, the last of the 24 elements, is still zero.
        Assert.Equal(0.0, *Module1.GetDoubleAt(&vol, 23));
        Module1.FreeDoubleBlock(&vol);

        BufferHandle records = default;
        Module1.ResizeBuffer(&records, 4);
        Assert.Equal(4, records.W);
        Assert.Equal(0, *(int*)Module1.GetRecordAt(&records, 3));
        // Records are 12 bytes each, so record 3 starts 36 bytes in.
        Assert.True((byte*)Module1.GetRecordAt(&records, 3) == (byte*)records.data + 36);
    }

    [Fact]
    public void BlockVolumeAndItsPositionDecoding()
    {
        ShortStream vol = default;
        Module1.ResizeGrid(&vol, 5, 4, 3);
        ByteStream* s = (ByteStream*)&vol;
        Assert.Equal(new[] { 5, 4, 3 }, new[] { s->W, s->H, s->Z });
        // The 5 x 4 x 3 = 60 shorts all fit in block 0, and index 59 is the last of them.
        short* block = (short*)s->blocks[0];
        Assert.Equal(0, block[59]);
        block[59] = 7;

        int pos;
        long u;
        // An index below 2^28 decodes to block 0 at the same offset.
        Module1.returnpossuperF3DT(59, &pos, &u);
        Assert.Equal(7, ((short*)s->blocks[pos])[u]);
        // The block number is the index shifted right by 28, and the offset is its low 28 bits.
        Module1.returnpossuperF3DT((3L << 28) + 11, &pos, &u);
        Assert.Equal(3, pos);
        Assert.Equal(11, u);
        // After the resize, the storage reads zero again.
        Module1.ResizeGrid(&vol, 2, 2, 2);
        Assert.Equal(0, ((short*)s->blocks[0])[7]);
    }

    [Fact]
    public void RawVolumeReadsWithTheRightElementSizeOnly()
    {
        string d = TempDir();
        // The dimensions come from the file name: 4 x 3 x 2 = 24 one-byte elements, which matches
        // the 24 bytes written.
        string fn = Path.Combine(d, "vol-4-3-2.raw");
        byte[] data = new byte[24];
        for (int i = 0; i < 24; i++) data[i] = (byte)(i * 3);
        File.WriteAllBytes(fn, data);

        ByteBufferHandle vol = default;
        Assert.True(Module1.TryReadByteBuffer(fn, &vol));
        Assert.Equal(4, vol.W);
        Assert.Equal(3, vol.H);
        Assert.Equal(2, vol.Z);
        Assert.Equal(data[1 + 4 * (2 + 3 * 1)], *Module1.GetByteAt(&vol, 1 + 4 * (2 + 3 * 1)));

        DoubleBufferHandle dv = default;
        // The same 24 bytes are too few for 24 doubles, so reading them as doubles fails.
        Assert.False(Module1.TryReadDoubleBuffer(fn, &dv));
        // A name that does not exist makes the read return false rather than throw.
        Assert.False(Module1.TryReadByteBuffer(Path.Combine(d, "none-4-3-2.raw"), &vol));
        FloatBuffer flat = default;
        Assert.False(Module1.TryLoadImage(fn, &flat));
        Directory.Delete(d, true);
    }

    [Fact]
    public void WrittenImageLoadsBackWithTheSameBytes()
    {
        string d = TempDir();
        string fn = Path.Combine(d, "img-3-2-1.raw");
        FloatBuffer img = default;
        Module1.Resize(&img, 3, 2);
        for (int i = 0; i < 6; i++) img.data[i] = (byte)(40 + i);
        Assert.True(Module1.TryWriteFloatBuffer(&img, fn));
        FloatBuffer back = default;
        Assert.True(Module1.TryLoadImage(fn, &back));
        Assert.Equal(3, back.W);
        Assert.Equal(2, back.H);
        for (int i = 0; i < 6; i++) Assert.Equal(40 + i, *Module1.GetByteAtIndex(&back, i));
        Directory.Delete(d, true);
    }

    [Fact]
    public void IntAndComplexImagesRead()
    {
        string d = TempDir();
        string fn = Path.Combine(d, "ints-2-2-1.raw");
        // The ints are little-endian: bytes 0, 1, 0, 0 make 256, and four 255s make -1.
        File.WriteAllBytes(fn, new byte[] { 1, 0, 0, 0, 2, 0, 0, 0, 0, 1, 0, 0, 255, 255, 255, 255 });
        IntBufferView img = default;
        Assert.True(Module1.TryLoadImage(fn, &img));
        Assert.Equal(256, *Module1.GetIntAtIndex(&img, 2));
        Assert.Equal(-1, *Module1.GetIntAtIndex(&img, 3));

        string cfn = Path.Combine(d, "cx-2-1-1.raw");
        using (BinaryWriter w = new BinaryWriter(File.Create(cfn)))
        {
            foreach (double v in new[] { 1.0, -2.0, 3.5, 0.25 }) w.Write(v);
        }
        CompXBuffer cx = default;
        // The doubles pair up as (re, im), so element 0 is (1.0, -2.0) and element 1 is (3.5,
        // 0.25).
        Assert.True(Module1.LoadF2CX(cfn, &cx));
        Assert.Equal(3.5, Module1.GetCompXAtIndex(&cx, 1)->re);
        Assert.Equal(-2.0, Module1.GetCompXAtIndex(&cx, 0)->im);
        Directory.Delete(d, true);
    }

    [Fact]
    public void MinMaxNormalisationStretchesContrastAndLeavesFlatImages()
    {
        FloatBuffer img = default, res = default;
        Module1.Resize(&img, 4, 4);
        for (int i = 0; i < 16; i++) img.data[i] = (byte)(i % 2 == 0 ? 100 : 120);
        // Values alternating between 100 and 120 are stretched to 0 and 255.
        Assert.True(Module1.MinMaxNormalisation(&img, &res, 6, 4, 4));
        Assert.Equal(4, res.W);
        for (int i = 0; i < 16; i++) Assert.Equal(i % 2 == 0 ? 0 : 255, res.data[i]);

        for (int i = 0; i < 16; i++) img.data[i] = 77;
        // When every pixel is equal there is no range to stretch, so 77 stays 77.
        Module1.MinMaxNormalisation(&img, &res, 2);
        for (int i = 0; i < 16; i++) Assert.Equal(77, res.data[i]);
    }

    [Fact]
    public void SavedColourImageLoadsBackWithTheSameColours()
    {
        string d = TempDir();
        string fn = Path.Combine(d, "rgb.png");
        FloatBuffer r = default, g = default, b = default;
        Module1.Resize(&r, 3, 2);
        Module1.Resize(&g, 3, 2);
        Module1.Resize(&b, 3, 2);
        for (int i = 0; i < 6; i++)
        {
            r.data[i] = (byte)(i * 40);
            g.data[i] = (byte)(200 - i);
            b.data[i] = (byte)(i * 7);
        }
        Assert.True(Module1.SaveRGBF2UC(&r, &g, &b, fn));
        // 0x89 is the first byte of the PNG signature, so the file was written as a PNG.
        Assert.Equal(0x89, File.ReadAllBytes(fn)[0]);
        FloatBuffer r2 = default, g2 = default, b2 = default, m2 = default;
        Assert.True(Module1.LoadRGBF2UC(fn, &r2, &g2, &b2, &m2));
        for (int i = 0; i < 6; i++)
        {
            Assert.Equal(r.data[i], r2.data[i]);
            Assert.Equal(g.data[i], g2.data[i]);
            Assert.Equal(b.data[i], b2.data[i]);
            // The fourth plane loaded is the integer mean of the three channels.
            Assert.Equal((r.data[i] + g.data[i] + b.data[i]) / 3, m2.data[i]);
        }
        Directory.Delete(d, true);
    }
}
