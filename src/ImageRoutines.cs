/*
 * Static helpers of the Module1 partial class. They cover small numeric formulas (a Gaussian,
 * logarithmic image arithmetic, luminance/colour-factor conversion, false-colour ramps), image
 * file loading and saving through GDI+ and WPF, display dispatch, and pointer accessors for
 * native-style buffers and containers. Load and save wrappers turn exceptions into a false or null
 * result, so callers check the return value instead of catching. The buffer and container
 * accessors treat the first eight bytes of each handle as a data pointer, which they dereference
 * and offset by an element index with no bounds checks. GetFormat overloads return a fixed integer
 * code picked at compile time from the pointer type, so callers can tag a buffer by its static
 * type.
 */
using System;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Windows.Media.Imaging;


internal unsafe partial class Module1
{
    /// <summary>
    /// Writes one double per line. notnew is the StreamWriter append flag: true adds a line to an
    /// existing file and false replaces the file's contents.
    /// </summary>
    public static void SauvegardeForceDotCUR(string fn, double val, bool notnew)
    {
        StreamWriter sw;
        sw = new StreamWriter(fn, notnew);
        // The culture is built from the name en-EN rather than taken from the current thread, so
        // the written number does not follow the machine's regional settings.
        System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-EN");
        sw.WriteLine(val.ToString(ci));
        sw.Close();
    }

    /// <summary>
    /// Formats the same way as the path overload, but the caller owns sw. It is not flushed or
    /// closed here, so repeated calls write successive lines to one open writer.
    /// </summary>
    public static void SauvegardeForceDotCUR(StreamWriter sw, double val)
    {
        System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-EN");
        sw.WriteLine(val.ToString(ci));
    }
    /// <summary>
    /// Gaussian density scaled by g1, with variance v1 and a mean of m1 shifted by one; 6.2832
    /// approximates 2π. Example m1=1, v1=1, g1=1, x1=0: xm1=0 and the result is
    /// 1/sqrt(6.2832)≈0.399. A v1 of zero gives non-finite results.
    /// </summary>
    public static double distribution(double m1, double v1, double g1, double x1)
    {
        double xm1;
        xm1 = (x1 + 1 - m1);
        return g1 / Math.Sqrt(v1 * 6.2832) * Math.Exp(xm1 * xm1 * -0.5 / v1);
    }

    /// <summary>
    /// Each GetFormat overload ignores its argument and returns a constant for the pointer's static
    /// type. Across this class the codes fall in the groups 100–103, 200–204, 300–304 and 330–334.
    /// </summary>
    public static unsafe int GetFormat(DoubleBuffer* A)
    {
        return 100;
    }

    public static unsafe int GetFormat(ByteBuffer* A)
    {
        return 101;
    }

    public static unsafe int GetFormat(IntBuffer* A)
    {
        return 102;
    }

    public static unsafe int GetFormat(ShortBuffer* A)
    {
        return 103;
    }

    /// <summary>
    /// Narrows a double to float, clamping overflow to float.MaxValue or float.MinValue instead of
    /// infinity. Example: 1e40 converts to +∞, so float.MaxValue is returned. NaN and in-range
    /// values pass through unchanged.
    /// </summary>
    public static float DoubletoFloat(double dValue)
    {
        if (float.IsPositiveInfinity(Convert.ToSingle(dValue)))
        {
            return float.MaxValue;
        }
        if (float.IsNegativeInfinity(Convert.ToSingle(dValue)))
        {
            return float.MinValue;
        }
        return Convert.ToSingle(dValue);
    }

    public static unsafe int GetFormat(FloatBuffer* A)
    {
        return 200;
    }

    public static unsafe int GetFormat(IntBufferView* A)
    {
        return 201;
    }

    public static unsafe int GetFormat(FileOpenOptionsA* A)
    {
        return 202;
    }

    public static unsafe int GetFormat(DoubleBufferView* A)
    {
        return 203;
    }

    public static unsafe int GetFormat(CompXBuffer* A)
    {
        return 204;
    }

    /// <summary>
    /// Splits a packed long. The bits from position 28 upward become pos, truncated to int, and the
    /// bits kept by the superF3DTmodulus mask become u. Example: _u = (3L &lt;&lt; 28) + 5 gives
    /// pos 3. Always returns true.
    /// </summary>
    public static bool returnpossuperF3DT(long _u, int* pos, long* u)
    {
        *pos = (int)(_u >> 28);
        *u = superF3DTmodulus & _u;
        return true;
    }

    public static unsafe int GetFormat(ByteStream* A)
    {
        return 330;
    }

    public static unsafe int GetFormat(ShortStream* A)
    {
        return 331;
    }

    public static unsafe int GetFormat(IntStream* A)
    {
        return 332;
    }

    public static unsafe int GetFormat(LongStream* A)
    {
        return 333;
    }

    public static unsafe int GetFormat(FloatStream* A)
    {
        return 334;
    }

    public static unsafe int GetFormat(ByteBufferHandle* A)
    {
        return 300;
    }

    public static unsafe int GetFormat(FileOpenOptionsD* A)
    {
        return 301;
    }

    public static unsafe int GetFormat(FileOpenOptionsE* A)
    {
        return 302;
    }

    public static unsafe int GetFormat(DoubleBufferHandle* A)
    {
        return 303;
    }

    public static unsafe int GetFormat(CompXBufferHandle* A)
    {
        return 304;
    }

    /// <summary>
    /// Maps (x,y) in a W×H frame to coordinates relative to a quadrilateral, rescaled back to W×H.
    /// The left and right boundaries run from x0/x1 at the top to x2/x3 at the bottom. The upper
    /// and lower boundaries run from y0/y1 at the left to y2/y3 at the right. Every division is
    /// integer and truncates. Always returns true.
    /// </summary>
    public static bool ParalaxeXY(int x, int y, int* xf, int* yf, int W, int H, int x0, int x1, int x2, int x3, int y0, int y1, int y2, int y3)
    {
        int yy0;
        int yy1;
        int xx0;
        int xx1;

        // Left and right boundary x at this row: xx0 moves from x0 at y=0 to x2 at y=H, and xx1
        // from x1 to x3.
        xx0 = ((x2 - x0) * y) / H + x0;
        xx1 = ((x3 - x1) * y) / H + x1;
        // Upper and lower boundary y at this column: yy0 moves from y0 at x=0 to y2 at x=W, and
        // yy1 from y1 to y3.
        yy0 = ((y2 - y0) * x) / W + y0;
        yy1 = ((y3 - y1) * x) / W + y1;
        // Rescales x so that xx0 maps to 0 and xx1 to W. Example W=100, xx0=10, xx1=90, x=50:
        // (40·100)/80 = 50. When the two boundaries coincide, the boundary position itself is
        // returned so there is no division by zero.
        if (xx1 != xx0)
        {
            *xf = ((x - xx0) * W) / (xx1 - xx0);
        }
        else
        {
            *xf = xx0;
        }
        // Same rescaling vertically, mapping yy0 to 0 and yy1 to H.
        if (yy1 != yy0)
        {
            *yf = ((y - yy0) * H) / (yy1 - yy0);
        }
        else
        {
            *yf = yy0;
        }

        return true;
    }

    /// <summary>
    /// Linear interpolation: x=0 gives a0, x=1 gives a1, and values outside 0..1 extrapolate.
    /// </summary>
    public static double LerpLinear(double a0, double a1, double x)
    {
        return (a1 - a0) * x + a0;
    }

    /// <summary>
    /// Splits an RGB pixel into a luminance L and per-channel factors that NVGRGBConvert uses to
    /// rebuild the colour. L is the channel mean truncated to a byte. Each factor is (C·256 −
    /// tv²)/(tv·256 − tv²), so a channel equal to the mean gets 1. Returns true in every case.
    /// </summary>
    public static bool RGBNVGConvert(byte IR, byte IG, byte IB, byte* L, double* FR, double* FG, double* FB)
    {
        double tv;

        tv = (IR + IG + IB) / 3.0;
        // For black the denominator b would be zero. For both black and white every channel equals
        // the mean, so neutral factors of 1 are stored directly.
        if (tv == 0)
        {
            *L = 0;
            *FR = 1;
            *FG = 1;
            *FB = 1;
            return true;
        }
        if (tv == 255)
        {
            *L = 255;
            *FR = 1;
            *FG = 1;
            *FB = 1;
            return true;
        }
        *L = (byte)tv;
        // Worked example IR=200, IG=100, IB=0: tv=100, a=10000, b=15600. FR=41200/15600≈2.64 and
        // FG=1. FB comes out negative and is clamped to 0. Factors have no upper clamp.
        double a;
        a = tv * tv;
        double b;
        b = tv * 256.0 - a;
        double R;
        double R2;
        double R3;
        R = (IR * 256.0 - a) / b;
        *FR = R;
        if (R < 0) *FR = 0;
        R2 = (IG * 256.0 - a) / b;
        *FG = R2;
        if (R2 < 0) *FG = 0;
        R3 = (IB * 256.0 - a) / b;
        *FB = R3;
        if (R3 < 0) *FB = 0;
        return true;
    }

    /// <summary>
    /// Inverse of RGBNVGConvert: each channel is F·(L − L²/256) + L²/256, capped at 255. Continuing
    /// the example with L=100: m≈39.06, red ≈ 2.64·60.94+39.06 ≈ 200, and green is 100. Blue comes
    /// back as 39, not 0, because its factor was clamped. With non-negative factors and L≤255 the
    /// result is never negative, so only the upper cap is applied.
    /// </summary>
    public static void NVGRGBConvert(byte L, double FR, double FG, double FB, byte* IR, byte* IG, byte* IB)
    {
        int i, j, k;
        double l = L;
        double m;
        m = l * l / 256.0;


        k = (int)(l * FR - (FR - 1) * m);
        if (k > 255) k = 255;
        *IR = (byte)k;
        j = (int)(l * FG - (FG - 1) * m);
        if (j > 255) j = 255;
        *IG = (byte)j;
        i = (int)(l * FB - (FB - 1) * m);
        if (i > 255) i = 255;
        *IB = (byte)i;

    }

    /// <summary>
    /// Logarithmic image processing scalar multiplication: 255 − 255·(1 − val/255)^L. Example
    /// val=127.5, L=2: 0.5² = 0.25, so the result is 191.25. Inputs of 0 and 255 are nudged to 0.1
    /// and 254.9; at 255 this keeps the log argument above zero.
    /// </summary>
    public static double LIPScale(double val, double L)
    {
        if (val == 0)
            val = .1;
        else if (val == 255)
            val = 254.9;
        return 255.0 - Math.Exp(Math.Log(1.0 - (val / 255.0)) * L) * 255.0;
    }

    /// <summary>
    /// LIP addition: a + b − ab/255. Example: 100 and 100 give ≈160.8. The result stays below 255
    /// while both inputs do.
    /// </summary>
    public static double LIPAdd(double val, double val2)
    {
        return (val + val2 - val * val2 / 255.0);
    }

    /// <summary>
    /// LIP subtraction, the inverse of LIPAdd: ((a − b)·255)/(255 − b). Example: 160.8 minus 100
    /// gives 100. Returns 0 when b exceeds a, so results are not negative.
    /// </summary>
    public static double LIPSub(double val, double val2)
    {
        if (val2 > val) return 0.0;
        return ((val - val2) * 255.0) / (255.0 - val2);
    }


    /// <summary>
    /// These overloads forward to the five-argument MinMaxNormalisation, passing tv for both of its
    /// last two parameters. The three-argument form fixes power at 6.
    /// </summary>
    public static bool MinMaxNormalisation(FloatBuffer* I, FloatBuffer* R, int power, int tv)
    {
        return MinMaxNormalisation(I, R, power, tv, tv);
    }

    public static bool MinMaxNormalisation(FloatBuffer* I, FloatBuffer* R, int tv)
    {
        return MinMaxNormalisation(I, R, 6, tv, tv);
    }
    /// <summary>
    /// False-colour ramp over x = ind/255 in five bands with breakpoints at 0.1, 0.4, 0.6 and 0.9.
    /// In each band the components ramp linearly between 0 and 1 and are then scaled to 0..255 and
    /// truncated. Example ind=128: x≈0.502 falls in the third band, tv≈0.51, giving B≈0.51, G=1,
    /// R≈0.49. An ind above 255 matches no band and yields all zeros.
    /// </summary>
    public static bool ComputeLutColor(ColorLut* a, int ind, byte* icr, byte* icg, byte* icb)
    {
        double x = ind / 255.0;
        double R = 0, G = 0, B = 0;
        if (x <= .1)
        {
            B = 0;
            G = 0;
            R = x * 4 + .6;
        }
        else if (x <= .4)
        {
            B = 0;
            G = (x - .1) / .3;
            R = 1;
        }
        else if (x <= .6)
        {
            double tv;
            tv = (x - .4) / .2;
            B = tv;
            G = 1;
            R = 1 - tv;
        }
        else if (x <= .9)
        {
            B = 1;
            G = 1 - (x - .6) / 0.3;
            R = 0;
        }
        else if (x <= 1.0)
        {
            B = 1 - (x - .9) * 5;
            G = 0;
            R = 0;
        }
        *icr = (byte)(B * 255);
        *icb = (byte)(R * 255);
        *icg = (byte)(G * 255);
        return true;
    }
    /// <summary>
    /// Three-band gradient keyed directly on ind. Below 50, red rises from 0 to 220 and green rises
    /// at a third of red's slope. From 50 to 149, red holds at 225 while green keeps climbing. Blue
    /// is ind/2 in both of these bands. From 150 on, red and green rise together from 225 to 255,
    /// and blue rises from 75 to 255 at ind=255.
    /// </summary>
    public static bool ComputeLutGradient(ColorLut* a, int ind, byte* icr, byte* icg, byte* icb)
    {
        byte RR;
        if (ind < 50)
        {
            int so = ind * 225;
            *icr = unchecked((byte)(so / 50));
            *icg = unchecked((byte)(so / 150));
            *icb = unchecked((byte)(ind / 2));
            return true;
        }
        if (ind < 150)
        {
            *icr = 225;
            *icg = unchecked((byte)(ind * 225 / 150));
            *icb = unchecked((byte)(ind / 2));
            return true;
        }
        // Example ind=200: sb=50, RR=50·30/105+225=239, and blue is 50·180/105+75=160.
        int sb = ind - 150;
        RR = (byte)(sb * 30 / 105 + 255 - 30);
        *icr = RR;
        *icg = RR;
        *icb = unchecked((byte)(sb * (255 - 75) / 105 + 75));

        return true;
    }
    /// <summary>
    /// Reports whether the file can be opened for reading with no sharing. It fails when the file
    /// is missing, unreadable, or already open through any handle. The stream is closed before
    /// returning, so the answer only reflects that moment.
    /// </summary>
    public static bool FileIsAccessible(string fn)
    {
        FileStream a;
        System.IO.FileInfo fi;
        fi = new FileInfo(fn);
        a = null;
        try {
            a = fi.Open(FileMode.Open, FileAccess.Read, FileShare.None);
        }
        catch (Exception e)
        {
            if (a != null)
                a.Close();
            return false;
        }
        a.Close();
        return true;
    }



    /// <summary>
    /// These three wrappers call the matching _2 routine and turn any exception into false. A true
    /// result therefore means the inner routine returned true.
    /// </summary>
    public static bool LoadF2CX(string fn, CompXBuffer* I)
    {
        try
        {
            return (LoadF2CX_2(fn, I));
        }
        catch (Exception e)
        {
        }
        return false;
    }

    public static bool LoadRGBF2UC(string fn, FloatBuffer* IR, FloatBuffer* IG, FloatBuffer* IB, FloatBuffer* I)
    {
        try
        {
            return (LoadRGBF2UC_2(fn, IR, IG, IB, I));
        }
        catch (Exception e)
        {
        }
        return false;
    }

    public static bool SaveRGBF2UC(FloatBuffer* IR, FloatBuffer* IG, FloatBuffer* IB, string fn)
    {
        try
        {
            return (SaveRGBF2UC_2(IR, IG, IB, fn));
        }
        catch (Exception e)
        {
        }
        return false;
    }
    /// <summary>
    /// Loads the first frame of an image file as a GDI+ Bitmap. It returns null if the file is
    /// absent, has no frames, or one of the caught exceptions occurs; other exception types
    /// propagate. TIFF data is decoded through WPF, re-encoded as PNG in memory, and that PNG is
    /// decoded by GDI+.
    /// </summary>
    public static Bitmap GetBitmap(string fnIN)
    {
        Bitmap NewBmp = null;
        if (!File.Exists(fnIN))
        {
            return NewBmp;
        }

        FileStream fs = null;
        try
        {
            fs = File.Open(fnIN, FileMode.Open, FileAccess.Read, FileShare.Read);
            try
            {
                BitmapFrame frame;

                // PreservePixelFormat keeps the frame's stored pixel format through the PNG
                // re-encode instead of converting it.
                TiffBitmapDecoder decoder = new TiffBitmapDecoder(fs, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.Default);
                if (decoder.Frames.Count < 1)
                {
                    fs.Close();
                    return NewBmp;
                }
                frame = decoder.Frames[0];
                // The MemoryStream is left open because GDI+ needs the source stream to stay alive
                // for the Bitmap's lifetime.
                MemoryStream ms = new MemoryStream();
                BitmapEncoder encoder = new PngBitmapEncoder();
                encoder.Frames.Add(BitmapFrame.Create(frame));
                encoder.Save(ms);
                ms.Seek(0, SeekOrigin.Begin);
                NewBmp = new Bitmap(ms);
                fs.Close();
            }
            catch (System.IO.FileFormatException e)
            {
                // When the file is not a TIFF, its whole contents are copied into memory and
                // decoded by GDI+, so the Bitmap keeps no hold on the file.
                NewBmp = new Bitmap(new MemoryStream(File.ReadAllBytes(fnIN)));
                fs.Close();
            }
        }
        catch (System.ArgumentException ex)
        {
            fs?.Close();
            return NewBmp;
        }
        catch (System.IO.IOException ex)
        {
            return NewBmp;
        }
        catch (System.OutOfMemoryException ex)
        {
            fs.Close();
            return NewBmp;
        }
        catch (System.IO.FileFormatException ex)
        {
            fs.Close();
            return NewBmp;
        }
        return NewBmp;
    }


    /// <summary>
    /// Decodes any GDI+-readable file and hands the bitmap to BmpToF2UC to fill the buffers. The
    /// using declarations release the stream and bitmap only after that call returns. A missing
    /// file gives false without opening anything. FileShare.ReadWrite lets other processes keep the
    /// file open for writing.
    /// </summary>
    public static bool BmpToF2Uc(string fnIN, FloatBuffer* IM, FloatBuffer* IR, FloatBuffer* IG, FloatBuffer* IB)
    {
        if (!File.Exists(fnIN)) return false;
        using FileStream fs = File.Open(fnIN, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        using Bitmap bmp = new Bitmap(fs);

        return BmpToF2UC(bmp, IM, IR, IG, IB);
    }

    /// <summary>
    /// Fills palette entries 0–255 with opaque greys whose intensity equals the index. The palette
    /// must hold at least 256 entries, as for an 8-bit indexed bitmap. Because Bitmap.Palette
    /// returns a copy, the returned palette must be assigned back to the bitmap to take effect.
    /// </summary>
    internal static System.Drawing.Imaging.ColorPalette GetBmpGrayScalePalette(System.Drawing.Imaging.ColorPalette pal)
    {
        int a = 0;
        do
        {
            pal.Entries[a] = Color.FromArgb(255, a, a, a);
        }
        while (++a < 256);
        return pal;
    }

    /// <summary>
    /// Builds a bitmap from the three channel buffers with the F2UCToBmp overload and writes it as
    /// BMP; FileMode.Create replaces any existing file. On any exception the stream is closed if it
    /// was opened and false is returned.
    /// </summary>
    public static bool F2UCToBmp(FloatBuffer* TR, FloatBuffer* TG, FloatBuffer* TB, string fn)
    {
        FileStream fs = null;
        try
        {
            Bitmap NewBmp;
            NewBmp = F2UCToBmp(TR, TG, TB);
            fs = new FileStream(fn, FileMode.Create);
            NewBmp.Save(fs, System.Drawing.Imaging.ImageFormat.Bmp);
            fs.Close();
            NewBmp.Dispose();
            return true;
        }
        catch (Exception e)
        {
            fs?.Close();
        }
        return false;
    }
    /// <summary>
    /// Same flow as the BMP writer, saving in PNG format.
    /// </summary>
    public static bool F2UCToPng(FloatBuffer* TR, FloatBuffer* TG, FloatBuffer* TB, string fn)
    {
        FileStream fs = null;
        try
        {
            Bitmap NewBmp;
            NewBmp = F2UCToBmp(TR, TG, TB);
            fs = new FileStream(fn, FileMode.Create);
            NewBmp.Save(fs, System.Drawing.Imaging.ImageFormat.Png);
            fs.Close();
            NewBmp.Dispose();
            return true;
        }
        catch (Exception e)
        {
            fs?.Close();
        }
        return false;
    }
    /// <summary>
    /// Same flow, saving in TIFF format.
    /// </summary>
    public static bool F2UcToTif(FloatBuffer* TR, FloatBuffer* TG, FloatBuffer* TB, string fn)
    {
        FileStream fs = null;
        try
        {
            Bitmap NewBmp;
            NewBmp = F2UCToBmp(TR, TG, TB);
            fs = new FileStream(fn, FileMode.Create);
            NewBmp.Save(fs, System.Drawing.Imaging.ImageFormat.Tiff);
            fs.Close();
            NewBmp.Dispose();
            return true;
        }
        catch (Exception e)
        {
            fs?.Close();
        }
        return false;
    }


    /// <summary>
    /// Single-buffer variant: the bitmap comes from the one-buffer F2UCToBmp overload.
    /// </summary>
    public static bool F2UCToBmp(FloatBuffer* TR, string fn)
    {
        FileStream fs = null;
        try
        {
            Bitmap NewBmp;
            NewBmp = F2UCToBmp(TR);
            fs = new FileStream(fn, FileMode.Create);
            NewBmp.Save(fs, System.Drawing.Imaging.ImageFormat.Bmp);
            fs.Close();
            NewBmp.Dispose();
            return true;
        }
        catch (Exception e)
        {
            fs?.Close();
        }
        return false;
    }


    /// <summary>
    /// Renders a slice of a 3D volume into the three display buffers, then applies the colour LUT.
    /// When Type is 310, separate red, green and blue volumes are each rendered into their own
    /// buffer with the same plane, axis, offsets and scale. Any other Type renders the single VOL
    /// into all three buffers. Inner results are ignored and true is always returned.
    /// </summary>
    public static bool F3UCPourAffichage(int Type, ColorLut* CLUT, ByteBufferHandle* VOL, ByteBufferHandle* VOLR, ByteBufferHandle* VOLG, ByteBufferHandle* VOLB, FloatBuffer* IMR, FloatBuffer* IMG, FloatBuffer* IMB, int WB, int HB, int Plan3D, int Axe3D, int decalX, int decalY, double scale, int fAcc)
    {
        if (Type == 310)
        {
            F3UCPourAffichage(VOLR, IMR, WB, HB, Plan3D, Axe3D, decalX, decalY, scale, fAcc);
            F3UCPourAffichage(VOLG, IMG, WB, HB, Plan3D, Axe3D, decalX, decalY, scale, fAcc);
            F3UCPourAffichage(VOLB, IMB, WB, HB, Plan3D, Axe3D, decalX, decalY, scale, fAcc);
            ApplyColorLut(CLUT, IMR, IMG, IMB);
            return true;
        }
        else
        {
            F3UCPourAffichage(VOL, IMR, IMG, IMB, WB, HB, Plan3D, Axe3D, decalX, decalY, scale, fAcc);
            ApplyColorLut(CLUT, IMR, IMG, IMB);
            return true;
        }
    }


    /// <summary>
    /// Same dispatch as the single-scale overload, but with separate horizontal and vertical scale
    /// factors.
    /// </summary>
    public static bool F3UCPourAffichage(int Type, ColorLut* CLUT, ByteBufferHandle* VOL, ByteBufferHandle* VOLR, ByteBufferHandle* VOLG, ByteBufferHandle* VOLB, FloatBuffer* IMR, FloatBuffer* IMG, FloatBuffer* IMB, int WB, int HB, int Plan3D, int Axe3D, int decalX, int decalY, double scalew, double scaleh, int fAcc)
    {
        if (Type == 310)
        {
            F3UCPourAffichage(VOLR, IMR, WB, HB, Plan3D, Axe3D, decalX, decalY, scalew, scaleh, fAcc);
            F3UCPourAffichage(VOLG, IMG, WB, HB, Plan3D, Axe3D, decalX, decalY, scalew, scaleh, fAcc);
            F3UCPourAffichage(VOLB, IMB, WB, HB, Plan3D, Axe3D, decalX, decalY, scalew, scaleh, fAcc);
            ApplyColorLut(CLUT, IMR, IMG, IMB);
            return true;
        }
        else
        {
            F3UCPourAffichage(VOL, IMR, IMG, IMB, WB, HB, Plan3D, Axe3D, decalX, decalY, scalew, scaleh, fAcc);
            ApplyColorLut(CLUT, IMR, IMG, IMB);
            return true;
        }
    }

    /// <summary>
    /// Grey-level path: IM is passed as the red, green and blue source, so the colour overload
    /// receives three identical channels.
    /// </summary>
    public static bool F2UCPourAffichage( FloatBuffer* IM, FloatBuffer* IMR, FloatBuffer* IMG, FloatBuffer* IMB, int WB, int HB, ColorLut* CLUT, int decalX, int decalY, double s, int fact)
    {
        return (F2UCPourAffichage(IM, IM, IM, IMR, IMG, IMB, WB, HB, CLUT, decalX, decalY, s, fact));
    }

    /// <summary>
    /// Same as the grey-level path above, with separate width and height scales.
    /// </summary>
    public static bool F2UCPourAffichage(FloatBuffer* IM, FloatBuffer* IMR, FloatBuffer* IMG, FloatBuffer* IMB, int WB, int HB, ColorLut* CLUT, int decalX, int decalY, double sw, double sh, int fact)
    {
        return (F2UCPourAffichage(IM, IM, IM, IMR, IMG, IMB, WB, HB, CLUT, decalX, decalY, sw, sh, fact));
    }

    /// <summary>
    /// Branch-free absolute value. mask is −1 for negative x and 0 otherwise, and (mask ^ x) − mask
    /// then equals −x or x. Example x=−5: mask=−1, ~(−5)=4, and 4+1=5. int.MinValue maps to itself.
    /// </summary>
    public static int FASTABS(int x)
    {
        int mask = x >> 31;
        return (mask ^ x) - mask;
    }
    /// <summary>
    /// True only when the file's current last-write time equals Date. Date must be a boxed
    /// DateTime, as GetFileDate returns, for DateTime.Equals(object) to match. Any exception gives
    /// false.
    /// </summary>
    public static bool FileDateOK(string fn, ValueType Date)
    {
        System.IO.FileInfo fi;
        fi = new FileInfo(fn);
        try
        {
            if (fi.LastWriteTime.Equals(Date))
            {
                return true; //On a le droit de le "Load"
            }
        }
        catch (Exception e)
        {
        }
        return false;
    }
    /// <summary>
    /// Boxes the file's last-write time for a later FileDateOK comparison. If reading it throws,
    /// the current time is returned instead, which will generally not match the file's write time
    /// in a later check.
    /// </summary>
    public static ValueType GetFileDate(string fn)
    {
        System.IO.FileInfo fi;
        fi = new FileInfo(fn);
        try
        {
            return fi.LastWriteTime;
        }
        catch (Exception e)
        {
        }
        return DateTime.Now;
    }
    /// <summary>
    /// Each accessor below treats the handle's first eight bytes as a pointer to its element array
    /// and returns the address of element index. Pointer arithmetic scales index by the element
    /// size; nothing checks bounds or a null base.
    /// </summary>
    public static unsafe CompX* GetCompXAt(CompXBufferHandle* a, long index)
    {
        return *(CompX**)a + index;
    }

    public static unsafe double* GetDoubleAt(DoubleBufferHandle* a, long index)
    {
        return *(double**)a + index;
    }

    /// <summary>
    /// Releases the element array through delete with the element size: 8 here, 4 and 1 in the int
    /// and byte versions. A null base is skipped. The handle itself is not modified, so it still
    /// holds the old address.
    /// </summary>
    public static unsafe void FreeDoubleBlock(DoubleBufferHandle* a)
    {
        void* data = *(void**)a;
        if (data != null)
        {
            delete(data, 8);
        }
    }

    public static unsafe float* GetFloatAt(FileOpenOptionsE* a, long index)
    {
        return *(float**)a + index;
    }

    public static unsafe int* GetIntAt(FileOpenOptionsD* a, long index)
    {
        return *(int**)a + index;
    }

    public static unsafe void FreeIntBlock(FileOpenOptionsD* a)
    {
        void* data = *(void**)a;
        if (data != null)
        {
            delete(data, 4);
        }
    }

    public static unsafe byte* GetByteAt(ByteBufferHandle* a, long index)
    {
        return *(byte**)a + index;
    }

    public static unsafe void FreeByteBlock(ByteBufferHandle* a)
    {
        void* data = *(void**)a;
        if (data != null)
        {
            delete(data, 1);
        }
    }

    public static unsafe CompX* GetCompXAtIndex(CompXBuffer* a, int index)
    {
        return *(CompX**)a + index;
    }

    public static unsafe double* GetDoubleAtIndex(DoubleBufferView* a, int index)
    {
        return *(double**)a + index;
    }

    /// <summary>
    /// The View, buffer and record variants release through ReleaseBlockSized instead, with the
    /// same null check.
    /// </summary>
    public static unsafe void FreeDoubleBufferView(DoubleBufferView* a)
    {
        void* data = *(void**)a;
        if (data != null)
        {
            ReleaseBlockSized(data);
        }
    }

    public static unsafe float* GetFloatAtIndex(FileOpenOptionsA* a, int index)
    {
        return *(float**)a + index;
    }

    public static unsafe int* GetIntAtIndex(IntBufferView* a, int index)
    {
        return *(int**)a + index;
    }

    public static unsafe void FreeIntBufferView(IntBufferView* a)
    {
        void* data = *(void**)a;
        if (data != null)
        {
            ReleaseBlockSized(data);
        }
    }

    /// <summary>
    /// This accessor returns a byte pointer, so index counts bytes, not floats.
    /// </summary>
    public static unsafe byte* GetByteAtIndex(FloatBuffer* a, int index)
    {
        return *(byte**)a + index;
    }

    public static unsafe void FreeFloatBuffer(FloatBuffer* a)
    {
        void* data = *(void**)a;
        if (data != null)
        {
            ReleaseBlockSized(data);
        }
    }

    public static unsafe RecordItem* GetRecordAt(BufferHandle* a, int index)
    {
        return *(RecordItem**)a + index;
    }

    public static unsafe void FreeRecordBuffer(BufferHandle* a)
    {
        void* data = *(void**)a;
        if (data != null)
        {
            ReleaseBlockSized(data);
        }
    }

    /// <summary>
    /// The Row and Column accessors compute the same address from the same base; the name does not
    /// change the stride.
    /// </summary>
    public static unsafe double* GetDoubleAtRow(DoubleBuffer* a, int index)
    {
        return *(double**)a + index;
    }

    public static unsafe double* GetDoubleAtColumn(DoubleBuffer* a, int index)
    {
        return *(double**)a + index;
    }

    public static unsafe void FreeDoubleBuffer(DoubleBuffer* a)
    {
        void* data = *(void**)a;
        if (data != null)
        {
            ReleaseBlockSized(data);
        }
    }

    public static unsafe int* GetIntAtRow(IntBuffer* a, int index)
    {
        return *(int**)a + index;
    }

    public static unsafe int* GetIntAtColumn(IntBuffer* a, int index)
    {
        return *(int**)a + index;
    }

    public static unsafe void FreeIntBuffer(IntBuffer* a)
    {
        void* data = *(void**)a;
        if (data != null)
        {
            ReleaseBlockSized(data);
        }
    }

    public static unsafe byte* GetByteAtRow(ByteBuffer* a, int index)
    {
        return *(byte**)a + index;
    }

    public static unsafe byte* GetByteAtColumn(ByteBuffer* a, int index)
    {
        return *(byte**)a + index;
    }

    public static unsafe void FreeByteBuffer(ByteBuffer* a)
    {
        void* data = *(void**)a;
        if (data != null)
        {
            ReleaseBlockSized(data);
        }
    }

    /// <summary>
    /// From here on, the std container wrappers either forward to PushBack, EmplaceBack, Insert or
    /// Tidy, or read the container's first pointer field and offset it by _Pos elements.
    /// </summary>
    public static unsafe void AppendSbytePtr(std.SbytePtrVector* a, sbyte** _Val)
    {
        Module1.PushBack(a, _Val);
    }

    public static unsafe std.CompXVector2D* GetCompXVector2DAt(std.DvVectorBase* a, ulong _Pos)
    {
        return *(std.CompXVector2D**)a + _Pos;
    }

    /// <summary>
    /// Each InitIterator stores the container's own address in the first eight bytes of the
    /// iterator and returns the iterator. The iterator therefore refers to the container object,
    /// not to an element.
    /// </summary>
    public static unsafe std.Keys.Key* InitIterator(std.Keys.Key* a, std.DvVectorBase* _This)
    {
        *(long*)a = (long)_This;
        return a;
    }

    public static unsafe void ReleaseDvVectorBase(std.DvVectorBase* a)
    {
        Module1.Tidy(a);
    }

    public static unsafe std.DyElement* GetDyElementAt(std.ByteVector3D* a, ulong _Pos)
    {
        return *(std.DyElement**)a + _Pos;
    }

    public static unsafe std.Stamps.Stamp* InitIterator(std.Stamps.Stamp* a, std.ByteVector3D* _This)
    {
        *(long*)a = (long)_This;
        return a;
    }

    public static unsafe void AppendDyElement(std.ByteVector3D* a, std.DyElement* _Val)
    {
        Module1.PushBack(a, _Val);
    }

    public static unsafe void ReleaseByteVector3D(std.ByteVector3D* a)
    {
        Module1.Tidy(a);
    }

    public static unsafe std.UintVector2D* GetUintVector2DAt(std.UintVector3D* a, ulong _Pos)
    {
        return *(std.UintVector2D**)a + _Pos;
    }

    public static unsafe std.Seals.Seal* InitIterator(std.Seals.Seal* a, std.UintVector3D* _This)
    {
        *(long*)a = (long)_This;
        return a;
    }

    public static unsafe void ReleaseUintVector3D(std.UintVector3D* a)
    {
        Module1.Tidy(a);
    }

    public static unsafe std.IntVector2D* GetIntVector2DAt(std.IntVector3D* a, ulong _Pos)
    {
        return *(std.IntVector2D**)a + _Pos;
    }

    public static unsafe std.Markers.Marker* InitIterator(std.Markers.Marker* a, std.IntVector3D* _This)
    {
        *(long*)a = (long)_This;
        return a;
    }

    public static unsafe void ReleaseIntVector3D(std.IntVector3D* a)
    {
        Module1.Tidy(a);
    }

    public static unsafe std.DoubleVector2D* GetDoubleVector2DAt(std.DoubleVector3D* a, ulong _Pos)
    {
        return *(std.DoubleVector2D**)a + _Pos;
    }

    public static unsafe std.Tags.Tag* InitIterator(std.Tags.Tag* a, std.DoubleVector3D* _This)
    {
        *(long*)a = (long)_This;
        return a;
    }

    public static unsafe void ReleaseDoubleVector3D(std.DoubleVector3D* a)
    {
        Module1.Tidy(a);
    }

    public static unsafe std.ByteVector* GetByteVectorAt(std.DyElement* a, ulong _Pos)
    {
        return *(std.ByteVector**)a + _Pos;
    }

    public static unsafe std.Handles.Handle* InitIterator(std.Handles.Handle* a, std.DyElement* _This)
    {
        *(long*)a = (long)_This;
        return a;
    }

    public static unsafe void AppendByteVector(std.DyElement* a, std.ByteVector* _Val)
    {
        Module1.PushBack(a, _Val);
    }

    public static unsafe void ReleaseDyElement(std.DyElement* a)
    {
        Module1.Tidy(a);
    }

    public static unsafe std.UintVector* GetUintVectorAt(std.UintVector2D* a, ulong _Pos)
    {
        return *(std.UintVector**)a + _Pos;
    }

    public static unsafe std.Cookies.Cookie* InitIterator(std.Cookies.Cookie* a, std.UintVector2D* _This)
    {
        *(long*)a = (long)_This;
        return a;
    }

    public static unsafe void ReleaseUintVector2D(std.UintVector2D* a)
    {
        Module1.Tidy(a);
    }

    public static unsafe uint* GetUintAt(std.UintVector* a, ulong _Pos)
    {
        return *(uint**)a + _Pos;
    }

    public static unsafe std.UintVectorRef* InitIterator(std.UintVectorRef* a, std.UintVector* _This)
    {
        *(long*)a = (long)_This;
        return a;
    }

    public static unsafe std.IntVector* GetIntVectorAt(std.IntVector2D* a, ulong _Pos)
    {
        return *(std.IntVector**)a + _Pos;
    }

    public static unsafe std.Tokens.Token* InitIterator(std.Tokens.Token* a, std.IntVector2D* _This)
    {
        *(long*)a = (long)_This;
        return a;
    }

    public static unsafe void ReleaseIntVector2D(std.IntVector2D* a)
    {
        Module1.Tidy(a);
    }

    public static unsafe std.CompXVector* GetCompXVectorAt(std.CompXVector2D* a, ulong _Pos)
    {
        return *(std.CompXVector**)a + _Pos;
    }

    public static unsafe std.Badges.Badge* InitIterator(std.Badges.Badge* a, std.CompXVector2D* _This)
    {
        *(long*)a = (long)_This;
        return a;
    }

    public static unsafe void ReleaseCompXVector2D(std.CompXVector2D* a)
    {
        Module1.Tidy(a);
    }

    public static unsafe byte* GetBytePointerAt(std.ByteVector* a, ulong _Pos)
    {
        return *(byte**)a + _Pos;
    }

    /// <summary>
    /// Copies the vector's first pointer-sized field into the iterator, so the iterator holds
    /// whatever address the vector stores first.
    /// </summary>
    public static unsafe std.ByteIterator* CopyBytePosition(std.ByteVector* a, std.ByteIterator* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    public static unsafe std.ByteVectorRef* InitIterator(std.ByteVectorRef* a, std.ByteVector* _This)
    {
        *(long*)a = (long)_This;
        return a;
    }

    /// <summary>
    /// Insert fills b with the resulting position, and b is returned so callers can use it
    /// directly.
    /// </summary>
    public static unsafe std.ByteIterator* InsertByteAt(std.ByteVector* a, std.ByteIterator* b, std.ByteConstIterator _Where, byte* _Val)
    {
        Module1.Insert(a, b, _Where, _Val);
        return b;
    }

    public static unsafe void AppendByte(std.ByteVector* a, byte* _Val)
    {
        Module1.PushBack(a, _Val);
    }

    /// <summary>
    /// Calls EmplaceBack rather than PushBack, which is the only difference from AppendByte.
    /// </summary>
    public static unsafe void AppendByteForward(std.ByteVector* a, byte* _Val)
    {
        Module1.EmplaceBack(a, _Val);
    }

    public static unsafe void ReleaseByteVector(std.ByteVector* a)
    {
        Module1.Tidy(a);
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    public static unsafe std.ByteAllocator* ReturnSelf(std.ByteAllocator* a)
    {
        return a;
    }

    public static unsafe int* GetIntPointerAt(std.IntVector* a, ulong _Pos)
    {
        return *(int**)a + _Pos;
    }

    public static unsafe std.IntIterator* CopyIntPosition(std.IntVector* a, std.IntIterator* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    public static unsafe std.IntVectorRef* InitIterator(std.IntVectorRef* a, std.IntVector* _This)
    {
        *(long*)a = (long)_This;
        return a;
    }

    public static unsafe void AppendInt(std.IntVector* a, int* _Val)
    {
        Module1.PushBack(a, _Val);
    }

    public static unsafe void AppendIntForward(std.IntVector* a, int* _Val)
    {
        Module1.EmplaceBack(a, _Val);
    }

    public static unsafe void ReleaseIntVector(std.IntVector* a)
    {
        Module1.Tidy(a);
    }

    public static unsafe std.IntAllocator* ReturnSelf(std.IntAllocator* a)
    {
        return a;
    }

    public static unsafe std.DsElement* GetDsElementAt(std.DoubleVector2D* a, ulong _Pos)
    {
        return *(std.DsElement**)a + _Pos;
    }

    public static unsafe std.Tickets.Ticket* InitIterator(std.Tickets.Ticket* a, std.DoubleVector2D* _This)
    {
        *(long*)a = (long)_This;
        return a;
    }

    public static unsafe void AppendDsElement(std.DoubleVector2D* a, std.DsElement* _Val)
    {
        Module1.PushBack(a, _Val);
    }

    public static unsafe void ReleaseDoubleVector2D(std.DoubleVector2D* a)
    {
        Module1.Tidy(a);
    }

    /// <summary>
    /// Element access on a DsElement: its first pointer field is offset by _Pos doubles.
    /// </summary>
    public static unsafe double* GetDoublePointerAt(std.DsElement* a, ulong _Pos)
    {
        return *(double**)a + _Pos;
    }
}
