/*
 * Exercises standalone Module1 helpers: settings read from XML attributes, voxel size of raw
 * files, pixel arithmetic, colour conversion, the parallax mapping, the colour tables, and file
 * access and date checks. Most expected values are worked out inside the assertions themselves.
 * The settings test runs under a French culture and restores the previous one in a finally block.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Xml;
using Xunit;

public unsafe class ModuleTests
{
    [Fact]
    public void SettingsReadFromXmlTagAttributes()
    {
        CultureInfo saved = Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("fr-FR");
        try
        {
            XmlDocument doc = new XmlDocument();
            // Under fr-FR the comma is the decimal separator, and both "3,5" and "3.5" are
            // expected to read as 3.5.
            doc.LoadXml("<settings><seuil name=\"bas\" n=\"12\" comma=\"3,5\" dot=\"3.5\"/></settings>");
            Assert.Equal("bas", Module1.GetStrFromTagAttribute(doc, "seuil", "name"));
            Assert.Equal(12, Module1.GetIntFromTagAttribute(doc, "seuil", "n"));
            Assert.Equal(3.5, Module1.GetDoubleFromTagAttribute(doc, "seuil", "comma"));
            Assert.Equal(3.5, Module1.GetDoubleFromTagAttribute(doc, "seuil", "dot"));
            // A missing tag or attribute gives "", 0 or 0.0 instead of an exception.
            Assert.Equal("", Module1.GetStrFromTagAttribute(doc, "absent", "name"));
            Assert.Equal(0, Module1.GetIntFromTagAttribute(doc, "absent", "n"));
            Assert.Equal(0.0, Module1.GetDoubleFromTagAttribute(doc, "seuil", "missing"));
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = saved;
        }
    }

    [Fact]
    public void RawTypeIsTheVoxelSizeFromNameAndLength()
    {
        string d = Path.Combine(Path.GetTempPath(), "seuil-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(d);
        string fn = Path.Combine(d, "vol-4-3-2.raw");
        // The name gives 4 * 3 * 2 = 24 voxels and the file holds 24 * 8 = 192 bytes, so the voxel
        // size is 8; a name without dimensions, or a missing file, gives 0.
        File.WriteAllBytes(fn, new byte[4 * 3 * 2 * 8]);
        Assert.Equal(8, Module1.RawType(fn));
        string plain = Path.Combine(d, "volume.raw");
        File.WriteAllBytes(plain, new byte[10]);
        Assert.Equal(0, Module1.RawType(plain));
        Assert.Equal(0, Module1.RawType(Path.Combine(d, "none-4-3-2.raw")));
        // The size must still be read while another stream holds the file open for writing with
        // shared access.
        using (FileStream writer = new FileStream(fn, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite))
        {
            Assert.Equal(8, Module1.RawType(fn));
        }
        string big = Path.Combine(d, "big-1024-1024-768.raw");
        using (FileStream sparse = new FileStream(big, FileMode.Create))
        {
            // 1024 * 1024 * 768 * 4 = 3,221,225,472 bytes exceeds int.MaxValue, so the length must
            // be handled as 64-bit to yield 4 bytes per voxel.
            sparse.SetLength(1024L * 1024 * 768 * 4);
        }
        Assert.Equal(4, Module1.RawType(big));
        Directory.Delete(d, true);
    }

    [Fact]
    public void PixelMaths()
    {
        // 6.2832 is 2π rounded to four decimals; at nine digits, a result computed with Math.PI
        // would not match.
        Assert.Equal(1.0 / Math.Sqrt(2 * 6.2832), Module1.distribution(5, 2, 1, 4), 9);
        // 127.5 is half of 255, and with exponent 2 the expected value takes 0.5 squared, 0.25.
        Assert.Equal(255 - 255 * 0.25, Module1.LIPScale(127.5, 2), 6);
        Assert.Equal(100 + 100 - 100 * 100 / 255.0, Module1.LIPAdd(100, 100), 9);
        // LIPAdd(100, 60) is undone by LIPSub, and a difference that would fall below zero comes
        // out as 0.
        Assert.Equal(100.0, Module1.LIPSub(Module1.LIPAdd(100, 60), 60), 9);
        Assert.Equal(0.0, Module1.LIPSub(10, 60));

        byte l, r, g, b;
        double fr, fg, fb;
        // 150 is the mean of 210, 150 and 90; converting back may lose one level per channel to
        // rounding.
        Module1.RGBNVGConvert(210, 150, 90, &l, &fr, &fg, &fb);
        Assert.Equal(150, l);
        Module1.NVGRGBConvert(l, fr, fg, fb, &r, &g, &b);
        Assert.InRange(r, 209, 210);
        Assert.InRange(g, 149, 150);
        Assert.InRange(b, 89, 90);
        Module1.RGBNVGConvert(0, 0, 0, &l, &fr, &fg, &fb);
        // Black gives level 0 with all three factors at 1.
        Assert.Equal(new[] { 0.0, 1, 1, 1 }, new[] { l, fr, fg, fb });

        int xf, yf;
        // When the ranges coincide the point maps to itself; the second call moves xf from 30 to
        // 40 and leaves yf at 20.
        Module1.ParalaxeXY(30, 20, &xf, &yf, 100, 50, 0, 100, 0, 100, 0, 50, 0, 50);
        Assert.Equal(new[] { 30, 20 }, new[] { xf, yf });
        Module1.ParalaxeXY(30, 20, &xf, &yf, 100, 50, 10, 60, 10, 60, 0, 50, 0, 50);
        Assert.Equal(new[] { 40, 20 }, new[] { xf, yf });
    }

    [Fact]
    public void ColourTablesRunFromBlueToRed()
    {
        byte r, g, b;
        // A null table is accepted; the colour scale runs from dark blue at 0 to dark red at 255,
        // and the gradient ends on white.
        Module1.ComputeLutColor(null, 0, &r, &g, &b);
        Assert.Equal(new byte[] { 0, 0, 153 }, new[] { r, g, b });
        Module1.ComputeLutColor(null, 255, &r, &g, &b);
        Assert.Equal(new byte[] { 127, 0, 0 }, new[] { r, g, b });
        Module1.ComputeLutGradient(null, 40, &r, &g, &b);
        Assert.Equal(new byte[] { 180, 60, 20 }, new[] { r, g, b });
        Module1.ComputeLutGradient(null, 100, &r, &g, &b);
        Assert.Equal(new byte[] { 225, 150, 50 }, new[] { r, g, b });
        Module1.ComputeLutGradient(null, 255, &r, &g, &b);
        Assert.Equal(new byte[] { 255, 255, 255 }, new[] { r, g, b });
    }

    [Fact]
    public void FileChecks()
    {
        string fn = Path.GetTempFileName();
        File.WriteAllText(fn, "a");
        // FileShare.None blocks other openers, so the file reads as inaccessible until the stream
        // is disposed.
        using (FileStream held = new FileStream(fn, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
        {
            Assert.False(Module1.FileIsAccessible(fn));
        }
        Assert.True(Module1.FileIsAccessible(fn));

        ValueType date = Module1.GetFileDate(fn);
        Assert.True(Module1.FileDateOK(fn, date));
        // Moving the last-write time five minutes ahead makes the saved date stale.
        File.SetLastWriteTime(fn, DateTime.Now.AddMinutes(5));
        Assert.False(Module1.FileDateOK(fn, date));
        File.Delete(fn);
    }
}
