/*
 * Checks how Module1 converts between System.Drawing bitmaps and byte data. A drawn 3 x 2 bitmap,
 * or a PNG saved from it, is split into grey, red, green and blue byte planes, into nested row
 * vectors, or into ARGB ints. Planes are then written back to PNG or BMP files, which must read
 * back with the same pixels. Every test starts from the same drawn image and checks the same two
 * pixels, so each expected number traces back to Drawn.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using std;
using Xunit;

public unsafe class BitmapTests
{
    /// <summary>
    /// A GUID gives each test its own file in the temp folder, so tests do not collide.
    /// </summary>
    static string TempFile(string ext)
    {
        return Path.Combine(Path.GetTempPath(), "seuil-" + Guid.NewGuid().ToString("N") + ext);
    }

    /// <summary>
    /// Pixel (x, y) is (100x, 50y + 10, 30 + x + y), so (2, 1) gives (200, 60, 33) and (1, 0) gives
    /// (100, 10, 31).
    /// </summary>
    static Bitmap Drawn()
    {
        Bitmap bmp = new Bitmap(3, 2, PixelFormat.Format24bppRgb);
        for (int y = 0; y < 2; y++)
            for (int x = 0; x < 3; x++)
                bmp.SetPixel(x, y, Color.FromArgb(x * 100, y * 50 + 10, 30 + x + y));
        return bmp;
    }

    [Fact]
    public void ColourPngGivesChannelsAndGrey()
    {
        string fn = TempFile(".png");
        Drawn().Save(fn, ImageFormat.Png);
        FloatBuffer m = default, r = default, g = default, b = default;
        Assert.True(Module1.BmpToF2Uc(fn, &m, &r, &g, &b));
        Assert.Equal(3, m.W);
        Assert.Equal(2, m.H);
        int i = 2 + 3 * 1;
        Assert.Equal(200, r.data[i]);
        Assert.Equal(60, g.data[i]);
        Assert.Equal(33, b.data[i]);
        // Grey is the integer mean of the three channels: 293 / 3 = 97.
        Assert.Equal((200 + 60 + 33) / 3, m.data[i]);
        // This is a fresh temp name that was never written, so loading it fails.
        Assert.False(Module1.BmpToF2Uc(TempFile(".png"), &m, &r, &g, &b));
        File.Delete(fn);
    }

    [Fact]
    public void PngAndBmpFilesReadBackWithTheSamePixels()
    {
        FloatBuffer m = default, r = default, g = default, b = default;
        Module1.BmpToF2UC(Drawn(), &m, &r, &g, &b);
        foreach (string fn in new[] { TempFile(".png"), TempFile(".bmp") })
        {
            Assert.True(fn.EndsWith(".png") ? Module1.F2UCToPng(&r, &g, &b, fn) : Module1.F2UCToBmp(&r, &g, &b, fn));
            using (Bitmap back = new Bitmap(fn))
            {
                Assert.Equal(Color.FromArgb(200, 60, 33).ToArgb(), back.GetPixel(2, 1).ToArgb());
                Assert.Equal(Color.FromArgb(100, 10, 31).ToArgb(), back.GetPixel(1, 0).ToArgb());
            }
            File.Delete(fn);
        }
    }

    [Fact]
    public void GreyBmpIsEightBitIndexed()
    {
        string fn = TempFile(".bmp");
        FloatBuffer m = default, r = default, g = default, b = default;
        Module1.BmpToF2UC(Drawn(), &m, &r, &g, &b);
        Assert.True(Module1.F2UCToBmp(&m, fn));
        using (Bitmap back = new Bitmap(fn))
        {
            Assert.Equal(PixelFormat.Format8bppIndexed, back.PixelFormat);
            Assert.Equal(Color.FromArgb(97, 97, 97).ToArgb(), back.GetPixel(2, 1).ToArgb());
        }
        File.Delete(fn);
    }

    [Fact]
    public void NestedVectorsRoundTripThroughABmp()
    {
        string fn = TempFile(".bmp");
        DyElement m = default, r = default, g = default, b = default;
        Assert.True(Module1.BmpToV2UC(Drawn(), &m, &r, &g, &b));
        // The outer vector holds 2 elements, one vector per image row.
        Assert.Equal(2, ((ByteVector**)&r)[1] - *(ByteVector**)&r);
        Assert.Equal(200, *Module1.GetBytePointerAt(Module1.GetByteVectorAt(&r, 1), 2));
        Assert.True(Module1.V2UCToBmp(&r, &g, &b, fn));
        using (Bitmap back = new Bitmap(fn))
        {
            Assert.Equal(3, back.Width);
            Assert.Equal(Color.FromArgb(200, 60, 33).ToArgb(), back.GetPixel(2, 1).ToArgb());
        }
        Assert.Equal(Color.FromArgb(97, 97, 97).ToArgb(), Module1.V2UCToBmp(&m).GetPixel(2, 1).ToArgb());
        Module1.ReleaseDyElement(&m);
        File.Delete(fn);
    }

    [Fact]
    public void IntPixelsAreArgb()
    {
        int w, h;
        int* px = Module1.BmpToI(Drawn(), &w, &h);
        Assert.Equal(3, w);
        Assert.Equal(2, h);
        // Alpha comes back as 255 from the 24-bit source.
        Assert.Equal(Color.FromArgb(255, 200, 60, 33).ToArgb(), px[2 + 3 * 1]);
    }
}
