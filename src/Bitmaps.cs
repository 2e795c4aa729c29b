/*
 * Reading goes from the bitmap to an ARGB int block (BmpToI), then to four byte planes
 * (BmpToF2UC), then optionally to one nested vector of rows per plane (BmpToV2UC through
 * F2UCToV2UC). Writing runs the reverse path: V2UCToF2UC, then F2UCToBmp, and the file overload
 * saves the result as BMP. Each intermediate buffer is freed by the method that made it, so
 * callers own only the outputs they pass in.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using std;

// Bitmaps to and from flat byte images (FloatBuffer), nested byte vectors (DyElement of rows) and ARGB ints.
internal partial class Module1
{
    // W * H ints from AllocateBlock, each the pixel's ARGB
    internal unsafe static int* BmpToI(Bitmap bmp, int* W, int* H)
    {
        *W = bmp.Width;
        *H = bmp.Height;
        int* pixels = (int*)AllocateBlock((ulong)(*W * (long)*H * 4));
        // Asking LockBits for 32bpp ARGB converts any source format, so the copy below needs no
        // per-format cases.
        BitmapData bits = bmp.LockBits(new Rectangle(0, 0, *W, *H), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
        for (int y = 0; y < *H; y++)
        {
            // Rows are copied one at a time because each locked row starts Stride bytes after the
            // previous one, which need not equal W * 4.
            memmove(pixels + (long)y * *W, (byte*)bits.Scan0 + (long)y * bits.Stride, (ulong)(*W * 4));
        }
        bmp.UnlockBits(bits);
        return pixels;
    }

    // each channel W x H, IM = (R + G + B) / 3
    internal unsafe static bool BmpToF2UC(Bitmap bmp, FloatBuffer* IM, FloatBuffer* IR, FloatBuffer* IG, FloatBuffer* IB)
    {
        int W;
        int H;
        int* pixels = BmpToI(bmp, &W, &H);
        Resize(IM, W, H);
        Resize(IR, W, H);
        Resize(IG, W, H);
        Resize(IB, W, H);
        for (int i = 0; i < W * H; i++)
        {
            // In a little-endian ARGB int, blue is the low byte, then green, then red, with alpha
            // on top; alpha is dropped.
            byte r = (byte)(pixels[i] >> 16);
            byte g = (byte)(pixels[i] >> 8);
            byte b = (byte)pixels[i];
            IR->data[i] = r;
            IG->data[i] = g;
            IB->data[i] = b;
            // Integer mean, truncated: (255 + 0 + 1) / 3 gives 85.
            IM->data[i] = (byte)((r + g + b) / 3);
        }
        ReleaseBlockSized(pixels);
        return true;
    }

    // IM, IR, IG, IB become H rows of W bytes
    internal unsafe static bool BmpToV2UC(Bitmap bmp, DyElement* IM, DyElement* IR, DyElement* IG, DyElement* IB)
    {
        FloatBuffer M = default, R = default, G = default, B = default;
        BmpToF2UC(bmp, &M, &R, &G, &B);
        F2UCToV2UC(&M, IM);
        F2UCToV2UC(&R, IR);
        F2UCToV2UC(&G, IG);
        F2UCToV2UC(&B, IB);
        FreeFloatBuffer(&M);
        FreeFloatBuffer(&R);
        FreeFloatBuffer(&G);
        FreeFloatBuffer(&B);
        return true;
    }

    internal unsafe static void F2UCToV2UC(FloatBuffer* I, DyElement* V)
    {
        // Any rows V already held are released first, so V ends with exactly I->H rows.
        Tidy(V);
        for (int y = 0; y < I->H; y++)
        {
            ByteVector row = default;
            for (int x = 0; x < I->W; x++)
            {
                PushBack(&row, GetByteAtIndex(I, x + I->W * y));
            }
            PushBack(V, &row);
            // PushBack stores a copy, so the local row is released after each push.
            Tidy(&row);
        }
    }

    internal unsafe static void V2UCToF2UC(DyElement* V, FloatBuffer* I)
    {
        // The row count is the outer vector's used length in ByteVector units; the width comes
        // from row 0 only, so every row must hold at least W bytes.
        int H = (int)(((ByteVector**)V)[1] - *(ByteVector**)V);
        int W = H > 0 ? (int)(((byte**)GetByteVectorAt(V, 0))[1] - *(byte**)GetByteVectorAt(V, 0)) : 0;
        Resize(I, W, H);
        for (int y = 0; y < H; y++)
        {
            memmove(I->data + (long)W * y, GetBytePointerAt(GetByteVectorAt(V, (ulong)y), 0), (ulong)W);
        }
    }

    // 24-bit colour bitmap
    internal unsafe static Bitmap F2UCToBmp(FloatBuffer* TR, FloatBuffer* TG, FloatBuffer* TB)
    {
        int W = TR->W;
        int H = TR->H;
        Bitmap bmp = new Bitmap(W, H, PixelFormat.Format24bppRgb);
        BitmapData bits = bmp.LockBits(new Rectangle(0, 0, W, H), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
        for (int y = 0; y < H; y++)
        {
            byte* row = (byte*)bits.Scan0 + (long)y * bits.Stride;
            for (int x = 0; x < W; x++)
            {
                // 24bpp pixels are stored blue, green, red; all three planes are indexed with TR's
                // size, so TG and TB must hold at least W * H bytes.
                row[3 * x] = TB->data[x + W * y];
                row[3 * x + 1] = TG->data[x + W * y];
                row[3 * x + 2] = TR->data[x + W * y];
            }
        }
        bmp.UnlockBits(bits);
        return bmp;
    }

    // 8-bit indexed bitmap with the grey palette
    internal unsafe static Bitmap F2UCToBmp(FloatBuffer* TR)
    {
        int W = TR->W;
        int H = TR->H;
        Bitmap bmp = new Bitmap(W, H, PixelFormat.Format8bppIndexed);
        // The Palette getter returns a copy, so the edited palette takes effect only once it is
        // assigned back, and this is done before the bits are locked.
        bmp.Palette = GetBmpGrayScalePalette(bmp.Palette);
        BitmapData bits = bmp.LockBits(new Rectangle(0, 0, W, H), ImageLockMode.WriteOnly, PixelFormat.Format8bppIndexed);
        for (int y = 0; y < H; y++)
        {
            memmove((byte*)bits.Scan0 + (long)y * bits.Stride, TR->data + (long)W * y, (ulong)W);
        }
        bmp.UnlockBits(bits);
        return bmp;
    }

    internal unsafe static Bitmap V2UCToBmp(DyElement* TR, DyElement* TG, DyElement* TB)
    {
        FloatBuffer R = default, G = default, B = default;
        V2UCToF2UC(TR, &R);
        V2UCToF2UC(TG, &G);
        V2UCToF2UC(TB, &B);
        Bitmap bmp = F2UCToBmp(&R, &G, &B);
        FreeFloatBuffer(&R);
        FreeFloatBuffer(&G);
        FreeFloatBuffer(&B);
        return bmp;
    }

    internal unsafe static bool V2UCToBmp(DyElement* TR, DyElement* TG, DyElement* TB, string fnOUT)
    {
        FileStream fs = null;
        try
        {
            using Bitmap NewBmp = V2UCToBmp(TR, TG, TB);
            // FileMode.Create overwrites an existing file; the using disposes the bitmap on every
            // path, while the catch closes the stream and turns any failure into false.
            fs = new FileStream(fnOUT, FileMode.Create);
            NewBmp.Save(fs, ImageFormat.Bmp);
            fs.Close();
            return true;
        }
        catch (Exception)
        {
            fs?.Close();
        }
        return false;
    }
}
