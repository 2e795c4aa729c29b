/*
 * Allocates, zeroes and loads the program's image buffers. Every 2D type shares the FloatBuffer
 * header and every 3D type the ByteBufferHandle header, so each typed Resize or LoadRaw only casts
 * its argument and passes the element size to one shared routine. ReadRaw takes the dimensions
 * from the file name, resizes the target with them, then fills the data pointer through RawFile.
 * Block volumes keep one pointer array plus one separate allocation per block.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

// Flat 2D buffers (data @0, int W @8, int H @12), flat 3D volumes (data @0, long W, H, Z),
// block volumes of 2^28 elements a block, and raw buffer files named name-W-H-Z.ext.
internal partial class Module1
{
    /// <summary>
    /// This value is added before shifting right by 28 so that block counts round up; plus one, it
    /// is the full block size in elements.
    /// </summary>
    internal const long superF3DTmodulus = (1L << 28) - 1;

    // frees the old data (ReleaseBlockSized) and gives T W * H zeroed elements of `size` bytes
    internal unsafe static void Resize2D(FloatBuffer* T, int W, int H, int size)
    {
        FreeFloatBuffer(T);
        // The size is computed in long so W * H * size cannot overflow int; for example, 40000 x
        // 40000 x 4 bytes is 6.4e9.
        long bytes = (long)W * H * size;
        T->data = (byte*)AllocateBlock((ulong)bytes);
        ZeroBytes(T->data, bytes);
        T->W = W;
        T->H = H;
    }

    // frees the old data (delete) and gives T W * H * Z zeroed elements of `size` bytes
    internal unsafe static void Resize3D(ByteBufferHandle* T, long W, long H, long Z, int size)
    {
        FreeByteBlock(T);
        long bytes = W * H * Z * size;
        T->data = (byte*)AllocateMemory((ulong)bytes);
        ZeroBytes(T->data, bytes);
        T->W = W;
        T->H = H;
        T->Z = Z;
    }

    // frees the old blocks and gives T ceil(W * H * Z / 2^28) zeroed blocks of `size`-byte elements
    internal unsafe static void ResizeBlocks(ByteStream* T, int W, int H, int Z, int size)
    {
        // The old blocks are counted from T's current dimensions, so W, H and Z must still
        // describe what was allocated; they are overwritten only at the end.
        long count = (long)T->W * T->H * T->Z;
        if (T->blocks != null)
        {
            for (long b = 0; b << 28 < count; b++)
            {
                delete(T->blocks[b], 0);
            }
            delete(T->blocks, 0);
        }
        count = (long)W * H * Z;
        // Ceiling division: 300,000,000 elements give (300,000,000 + 268,435,455) >> 28 = 2
        // blocks, the second holding 31,564,544 elements.
        long blocks = (count + superF3DTmodulus) >> 28;
        T->blocks = (byte**)AllocateMemory((ulong)(blocks * 8));
        for (long b = 0; b < blocks; b++)
        {
            // Full blocks take 2^28 elements; only the last block takes the remainder.
            long bytes = Math.Min(superF3DTmodulus + 1, count - (b << 28)) * size;
            T->blocks[b] = (byte*)AllocateMemory((ulong)bytes);
            ZeroBytes(T->blocks[b], bytes);
        }
        T->W = W;
        T->H = H;
        T->Z = Z;
    }

    internal unsafe static void Resize(FloatBuffer* T, int W, int H) { Resize2D(T, W, H, 1); }
    /// <summary>
    /// These casts rely on each 2D type sharing the data, W, H header; only the element size
    /// differs (4, 8 or 16 bytes).
    /// </summary>
    internal unsafe static void Resize(IntBufferView* T, int W, int H) { Resize2D((FloatBuffer*)T, W, H, 4); }
    internal unsafe static void Resize(FileOpenOptionsA* T, int W, int H) { Resize2D((FloatBuffer*)T, W, H, 4); }
    internal unsafe static void Resize(DoubleBufferView* T, int W, int H) { Resize2D((FloatBuffer*)T, W, H, 8); }
    internal unsafe static void Resize(CompXBuffer* T, int W, int H) { Resize2D((FloatBuffer*)T, W, H, 16); }

    internal unsafe static void Resize(ByteBufferHandle* T, long W, long H, long Z) { Resize3D(T, W, H, Z, 1); }
    internal unsafe static void Resize(FileOpenOptionsD* T, long W, long H, long Z) { Resize3D((ByteBufferHandle*)T, W, H, Z, 4); }
    internal unsafe static void Resize(FileOpenOptionsE* T, long W, long H, long Z) { Resize3D((ByteBufferHandle*)T, W, H, Z, 4); }
    internal unsafe static void Resize(DoubleBufferHandle* T, long W, long H, long Z) { Resize3D((ByteBufferHandle*)T, W, H, Z, 8); }
    internal unsafe static void Resize(CompXBufferHandle* T, long W, long H, long Z) { Resize3D((ByteBufferHandle*)T, W, H, Z, 16); }

    internal unsafe static void Resize(BufferHandle* T, int W)
    {
        FreeRecordBuffer(T);
        // Each RecordItem takes 12 bytes, and W * 12L is computed in long.
        T->data = (RecordItem*)AllocateBlock((ulong)(W * 12L));
        ZeroBytes(T->data, W * 12L);
        T->W = W;
    }

    internal unsafe static void Resize(ByteStream* T, int W, int H, int Z) { ResizeBlocks(T, W, H, Z, 1); }
    internal unsafe static void Resize(ShortStream* T, int W, int H, int Z) { ResizeBlocks((ByteStream*)T, W, H, Z, 2); }
    internal unsafe static void Resize(IntStream* T, int W, int H, int Z) { ResizeBlocks((ByteStream*)T, W, H, Z, 4); }
    internal unsafe static void Resize(LongStream* T, int W, int H, int Z) { ResizeBlocks((ByteStream*)T, W, H, Z, 8); }
    internal unsafe static void Resize(FloatStream* T, int W, int H, int Z) { ResizeBlocks((ByteStream*)T, W, H, Z, 4); }

    // reads or writes `bytes` bytes of a raw file through the C runtime
    internal unsafe static bool RawFile(string fn, void* data, long bytes, bool write)
    {
        IntPtr name = Marshal.StringToHGlobalAnsi(fn);
        IntPtr mode = Marshal.StringToHGlobalAnsi(write ? "wb" : "rb");
        // The name and mode are marshalled as ANSI strings and freed right after fopen, which
        // needs them only during the call.
        _iobuf* f = fopen((sbyte*)name, (sbyte*)mode);
        Marshal.FreeHGlobal(name);
        Marshal.FreeHGlobal(mode);
        if (f == null)
        {
            return false;
        }
        ulong done = write ? fwrite(data, 1, (ulong)bytes, f) : fread(data, 1, (ulong)bytes, f);
        fclose(f);
        // The result is true only when the whole count was transferred; a short read or write
        // gives false, with the file already closed.
        return done == (ulong)bytes;
    }

    // reads fn into a 2D buffer (R is a FloatBuffer layout) or a 3D volume (a ByteBufferHandle layout);
    // false when the file is missing, when RawType(fn) is not the element size, or a 2D name has Z != 1
    internal unsafe static bool ReadRaw(string fn, void* R, int size, bool twoD)
    {
        if (RawType(fn) != size)
        {
            return false;
        }
        // The dimensions come from the last three dash-separated fields of the name, so
        // scan-512-256-1.raw gives W 512, H 256, Z 1; earlier dashes in the name do not matter.
        string[] sizes = Path.GetFileNameWithoutExtension(fn).Split('-');
        long W = Math.Abs(GetIntFromStr(sizes[sizes.Length - 3]));
        long H = Math.Abs(GetIntFromStr(sizes[sizes.Length - 2]));
        long Z = Math.Abs(GetIntFromStr(sizes[sizes.Length - 1]));
        if (twoD)
        {
            if (Z != 1)
            {
                return false;
            }
            Resize2D((FloatBuffer*)R, (int)W, (int)H, size);
        }
        else
        {
            Resize3D((ByteBufferHandle*)R, W, H, Z, size);
        }
        // *(void**)R reads the data pointer at offset 0, the same place in both layouts; R is
        // resized before the read, so a short file leaves it at full size but only partly filled.
        return RawFile(fn, *(void**)R, W * H * Z * size, false);
    }

    internal unsafe static bool LoadRaw(string fn, FloatBuffer* R) { return ReadRaw(fn, R, 1, true); }
    internal unsafe static bool LoadRaw(string fn, IntBufferView* R) { return ReadRaw(fn, R, 4, true); }
    internal unsafe static bool LoadRaw(string fn, FileOpenOptionsA* R) { return ReadRaw(fn, R, 4, true); }
    internal unsafe static bool LoadRaw(string fn, DoubleBufferView* R) { return ReadRaw(fn, R, 8, true); }
    internal unsafe static bool LoadF2CX_2(string fn, CompXBuffer* R) { return ReadRaw(fn, R, 16, true); }
    internal unsafe static bool LoadRaw(string fn, ByteBufferHandle* R) { return ReadRaw(fn, R, 1, false); }
    internal unsafe static bool LoadRaw(string fn, FileOpenOptionsD* R) { return ReadRaw(fn, R, 4, false); }
    internal unsafe static bool LoadRaw(string fn, FileOpenOptionsE* R) { return ReadRaw(fn, R, 4, false); }
    internal unsafe static bool LoadRaw(string fn, DoubleBufferHandle* R) { return ReadRaw(fn, R, 8, false); }
    internal unsafe static bool LoadRaw(string fn, CompXBufferHandle* R) { return ReadRaw(fn, R, 16, false); }

    internal unsafe static bool SaveRaw(FloatBuffer* R, string fn)
    {
        // Writes W * H single bytes from data, using the name as given without adding dimensions.
        return RawFile(fn, R->data, (long)R->W * R->H, true);
    }

    internal unsafe static bool LoadRGBF2UC_2(string fn, FloatBuffer* IR, FloatBuffer* IG, FloatBuffer* IB, FloatBuffer* I)
    {
        return BmpToF2Uc(fn, I, IR, IG, IB);
    }

    internal unsafe static bool SaveRGBF2UC_2(FloatBuffer* IR, FloatBuffer* IG, FloatBuffer* IB, string fn)
    {
        // Extension matching ignores case; any other extension, or none, goes to the BMP writer.
        string ext = Path.GetExtension(fn).ToLowerInvariant();
        if (ext == ".png")
        {
            return F2UCToPng(IR, IG, IB, fn);
        }
        if (ext == ".tif" || ext == ".tiff")
        {
            return F2UcToTif(IR, IG, IB, fn);
        }
        return F2UCToBmp(IR, IG, IB, fn);
    }

    // local contrast stretch: over the (2 tvX + 1) x (2 tvY + 1) window, M and m are the power means
    // of v and of 255 - v (near the local max and min); R = 255 (I - m) / (M - m), or I where M <= m
    internal unsafe static bool MinMaxNormalisation(FloatBuffer* I, FloatBuffer* R, int power, int tvX, int tvY)
    {
        int W = I->W;
        int H = I->H;
        Resize(R, W, H);
        for (int y = 0; y < H; y++)
        {
            for (int x = 0; x < W; x++)
            {
                double high = 0.0;
                double low = 0.0;
                int n = 0;
                // The window is clipped at the borders, so n shrinks there: with tvX = tvY = 1, a
                // corner pixel averages 4 values instead of 9.
                for (int yy = Math.Max(0, y - tvY); yy <= Math.Min(H - 1, y + tvY); yy++)
                {
                    for (int xx = Math.Max(0, x - tvX); xx <= Math.Min(W - 1, x + tvX); xx++)
                    {
                        double v = I->data[xx + W * yy];
                        high += pow(v, power);
                        low += pow(255.0 - v, power);
                        n++;
                    }
                }
                // Worked case with power 2 and window {50, 150}: high / n = 12500 so M is about
                // 111.8, and low / n = 26525 so m is about 92.1; pixel 150 maps to about 750 and
                // clamps to 255, while pixel 50 goes below zero and clamps to 0.
                double M = Math.Pow(high / n, 1.0 / power);
                double m = 255.0 - Math.Pow(low / n, 1.0 / power);
                double val = I->data[x + W * y];
                if (M > m)
                {
                    val = Math.Max(0.0, Math.Min(255.0, 255.0 * (val - m) / (M - m)));
                }
                // The cast truncates, so 127.9 becomes 127.
                R->data[x + W * y] = (byte)val;
            }
        }
        return true;
    }
}
