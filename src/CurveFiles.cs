/*
 * Loads image files into native buffers and reads and writes a line-oriented curve annotation
 * format made of titles, axis legends, text labels, crosses and bare values. The image loaders
 * first try to decode the file as TIFF and re-encode its first frame to PNG in memory so that
 * System.Drawing can load it. If the TIFF decoder rejects the format, they load the raw file bytes
 * instead, and either way they hand the resulting Bitmap to the overload that takes a Bitmap. The
 * writers are layered: path overloads open a StreamWriter that appends when notnew is true and
 * overwrites otherwise, then delegate to a StreamWriter overload and close it. String overloads
 * marshal their text to an ANSI buffer and free it afterwards, and every record starts with a
 * marker line that the two readers scan for.
 */
using System;
using System.IO;
using System.Windows.Media.Imaging;
using System.Drawing;
using System.Windows;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using System.Globalization;
using std;

internal partial class Module1
{
    /// <summary>
    /// Returns false if the file is missing, has no frames, or fails with any of the caught
    /// exceptions; otherwise the Bitmap overload's result is returned. If the non-TIFF fallback's
    /// Bitmap constructor also rejects the bytes, its ArgumentException reaches the outer catch and
    /// the file stream is closed there.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool BmpToV2UC(string fnIN, DyElement* IM, DyElement* IR, DyElement* IG, DyElement* IB)
    {
        // Declared outside the try blocks so the catch handlers can close the stream.
        FileStream fs = null;
        Bitmap bmp = null;
        if (!File.Exists(fnIN))
        {
            return false;
        }
        try
        {
            fs = File.Open(fnIN, FileMode.Open, FileAccess.Read, FileShare.Read);
            try
            {
                // With the default cache option the frame is decoded lazily from fs, so the stream
                // must stay open until encoder.Save has run.
                TiffBitmapDecoder decoder = new TiffBitmapDecoder(fs, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.Default);
                // An empty frame collection counts as failure.
                if (decoder.Frames.Count < 1)
                {
                    fs.Close();
                    return false;
                }
                BitmapSource frame = decoder.Frames[0];
                // The memory stream is not disposed, because a GDI+ Bitmap needs its source stream
                // to stay open for its whole lifetime.
                MemoryStream ms = new MemoryStream();
                BitmapEncoder encoder = new PngBitmapEncoder();
                encoder.Frames.Add(BitmapFrame.Create(frame));
                encoder.Save(ms);
                ms.Seek(0, SeekOrigin.Begin);
                bmp = new Bitmap(ms);
                fs.Close();
            }
            catch (FileFormatException)
            {
                // Used for files the TIFF decoder rejects. The whole file is copied into memory,
                // so the Bitmap no longer depends on fs.
                bmp = new Bitmap(new MemoryStream(File.ReadAllBytes(fnIN)));
                fs.Close();
            }
        }
        catch (ArgumentException)
        {
            // The null check matters because File.Open can throw ArgumentException, for example on
            // an invalid path, before fs is assigned.
            fs?.Close();
            return false;
        }
        catch (IOException)
        {
            return false;
        }
        catch (OutOfMemoryException)
        {
            fs.Close();
            return false;
        }
        catch (FileFormatException)
        {
            fs.Close();
            return false;
        }
        return BmpToV2UC(bmp, IM, IR, IG, IB);
    }

    /// <summary>
    /// Uses the same TIFF-then-raw loading path as BmpToV2UC, but reports failure as a null
    /// pointer. W and H are passed unchanged to the Bitmap overload.
    /// </summary>
    internal static unsafe int* BmpToI(string fnIN, int* W, int* H)
    {
        FileStream fs = null;
        Bitmap bmp = null;
        if (!File.Exists(fnIN))
        {
            return null;
        }
        try
        {
            fs = File.Open(fnIN, FileMode.Open, FileAccess.Read, FileShare.Read);
            try
            {
                TiffBitmapDecoder decoder = new TiffBitmapDecoder(fs, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.Default);
                if (decoder.Frames.Count < 1)
                {
                    fs.Close();
                    return null;
                }
                BitmapSource frame = decoder.Frames[0];
                MemoryStream ms = new MemoryStream();
                BitmapEncoder encoder = new PngBitmapEncoder();
                encoder.Frames.Add(BitmapFrame.Create(frame));
                encoder.Save(ms);
                ms.Seek(0, SeekOrigin.Begin);
                bmp = new Bitmap(ms);
                fs.Close();
            }
            catch (FileFormatException)
            {
                bmp = new Bitmap(new MemoryStream(File.ReadAllBytes(fnIN)));
                fs.Close();
            }
        }
        catch (ArgumentException)
        {
            fs?.Close();
            return null;
        }
        catch (IOException)
        {
            return null;
        }
        catch (OutOfMemoryException)
        {
            fs.Close();
            return null;
        }
        catch (FileFormatException)
        {
            fs.Close();
            return null;
        }
        return BmpToI(bmp, W, H);
    }

    /// <summary>
    /// Passes TR as all three channel arguments of the three-buffer overload.
    /// </summary>
    internal static unsafe Bitmap V2UCToBmp(DyElement* TR)
    {
        return V2UCToBmp(TR, TR, TR);
    }

    /// <summary>
    /// Writes to fnOUT by passing TR as all three channels, just like the single-argument overload.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool V2UCToBmp(DyElement* TR, string fnOUT)
    {
        return V2UCToBmp(TR, TR, TR, fnOUT);
    }

    /// <summary>
    /// Returns the line that follows the first NEWTITRE marker. It returns an empty string when the
    /// file is missing, cannot be opened or locked, or has no marker. If the marker is the last
    /// line, ReadLine yields null and null is returned.
    /// </summary>
    internal static string LectureTITRECUR(string fn)
    {
        FileStream cfs = null;
        StreamReader sr = null;

        if (File.Exists(fn))
        {
            try
            {
                // FileStream(path, FileMode.Open) requests read-write access, so a read-only file
                // fails here and leads to the empty-string result.
                cfs = new FileStream(fn, FileMode.Open);
                sr = new StreamReader(cfs);
                // Locks the whole current length for the duration of the scan; both exit paths
                // unlock before closing.
                cfs.Lock(0, cfs.Length);
            }
            catch (Exception)
            {
                if (cfs != null)
                {
                    cfs.Close();
                }
                return "";
            }


            string str = sr.ReadLine();

            while (str != null)
            {
                if (str == "NEWTITRE")        // LECTURE DU TITRE
                {
                    string titre = sr.ReadLine();
                    cfs.Unlock(0, cfs.Length);
                    sr.Close();
                    return titre;
                }
                str = sr.ReadLine();
            }
            cfs.Unlock(0, cfs.Length);
            sr.Close();
        }
        return "";
    }

    /// <summary>
    /// Scans the whole file, so when a marker repeats, the last occurrence wins. Any ref value
    /// whose marker is absent keeps the caller's value. True is returned on every path, including
    /// when the file cannot be opened.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool LectureXYLEGENDTITRECUR(string fn, ref string Titre, ref string XLegend, ref string YLegend, bool* xcenter, bool* ycenter)
    {
        FileStream cfs = null;
        StreamReader sr = null;

        if (File.Exists(fn))
        {
            try
            {
                cfs = new FileStream(fn, FileMode.Open);
                sr = new StreamReader(cfs);
                cfs.Lock(0, cfs.Length);
            }
            catch (Exception)
            {
                if (cfs != null)
                {
                    cfs.Close();
                }
                return true;
            }

            string str = sr.ReadLine();

            while (str != null)
            {
                // Each value line is consumed by its own ReadLine, so a value that happens to
                // equal a marker name is never treated as a marker.
                if (str == "NEWTITRE")
                {
                    Titre = sr.ReadLine();
                }
                if (str == "NEWLEGENDX")
                {
                    XLegend = sr.ReadLine();
                    *xcenter = false;
                }
                if (str == "NEWLEGENDY")
                {
                    YLegend = sr.ReadLine();
                    *ycenter = false;
                }
                // The CENTER variants write the same legend field as the plain markers but set the
                // centre flag to true. Whichever marker comes last decides both the text and the
                // flag.
                if (str == "NEWLEGENDXCENTER")
                {
                    XLegend = sr.ReadLine();
                    *xcenter = true;
                }
                if (str == "NEWLEGENDYCENTER")
                {
                    YLegend = sr.ReadLine();
                    *ycenter = true;
                }
                str = sr.ReadLine();
            }
            cfs.Unlock(0, cfs.Length);
            sr.Close();
        }
        return true;
    }

    /// <summary>
    /// A notnew value of true appends to fn; false creates the file or overwrites it.
    /// </summary>
    internal static unsafe void SauvegardeCUR(string fn, sbyte* titre, [MarshalAs(UnmanagedType.U1)]bool notnew)
    {
        StreamWriter sw = new StreamWriter(fn, notnew);
        SauvegardeCUR(sw, titre);
        sw.Close();
    }

    internal static unsafe void SauvegardeCUR(string fn, string titre, [MarshalAs(UnmanagedType.U1)]bool notnew)
    {
        sbyte* titreb;
        // Converts to a zero-terminated ANSI copy so that the sbyte* overload can be reused.
        // Characters that the ANSI code page cannot represent may not survive the round trip.
        titreb = (sbyte*)(Marshal.StringToHGlobalAnsi(titre).ToPointer());
        SauvegardeCUR(fn, titreb, notnew);
        Marshal.FreeHGlobal((IntPtr)titreb);
    }

    /// <summary>
    /// Writes a title record, which is the NEWTITRE line followed by the title on one line,
    /// matching what LectureTITRECUR and LectureXYLEGENDTITRECUR read. The string is built from the
    /// bytes up to the terminating zero.
    /// </summary>
    internal static unsafe void SauvegardeCUR(StreamWriter sw, sbyte* titre)
    {
        sw.WriteLine("NEWTITRE");
        sw.WriteLine(new string(titre));
    }

    internal static unsafe void SauvegardeCUR(StreamWriter sw, string titre)
    {
        sbyte* titreb;
        titreb = (sbyte*)(Marshal.StringToHGlobalAnsi(titre).ToPointer());
        SauvegardeCUR(sw, titreb);
        Marshal.FreeHGlobal((IntPtr)titreb);
    }

    internal static unsafe void SauvegardeCURXLegend(string fn, sbyte* legendx, [MarshalAs(UnmanagedType.U1)]bool notnew, [MarshalAs(UnmanagedType.U1)]bool center)
    {
        StreamWriter sw = new StreamWriter(fn, notnew);
        SauvegardeCURXLegend(sw, legendx, center);
        sw.Close();
    }

    /// <summary>
    /// Chooses the marker from center, and the reader maps NEWLEGENDXCENTER back to xcenter = true
    /// and NEWLEGENDX back to false.
    /// </summary>
    internal static unsafe void SauvegardeCURXLegend(StreamWriter sw, sbyte* legendx, [MarshalAs(UnmanagedType.U1)]bool center)
    {
        if (center)
        {
            sw.WriteLine("NEWLEGENDXCENTER");
        }
        else
        {
            sw.WriteLine("NEWLEGENDX");
        }
        sw.WriteLine(new string(legendx));
    }

    internal static unsafe void SauvegardeCURXLegend(string fn, string legendx, [MarshalAs(UnmanagedType.U1)]bool notnew, [MarshalAs(UnmanagedType.U1)]bool center)
    {
        sbyte* legendxb;
        legendxb = (sbyte*)(Marshal.StringToHGlobalAnsi(legendx).ToPointer());
        SauvegardeCURXLegend(fn, legendxb, notnew, center);
        Marshal.FreeHGlobal((IntPtr)legendxb);
    }

    internal static unsafe void SauvegardeCURXLegend(StreamWriter sw, string legendx, [MarshalAs(UnmanagedType.U1)]bool center)
    {
        sbyte* legendxb;
        legendxb = (sbyte*)(Marshal.StringToHGlobalAnsi(legendx).ToPointer());
        SauvegardeCURXLegend(sw, legendxb, center);
        Marshal.FreeHGlobal((IntPtr)legendxb);
    }

    internal static unsafe void SauvegardeCURYLegend(string fn, sbyte* legendy, [MarshalAs(UnmanagedType.U1)]bool notnew, [MarshalAs(UnmanagedType.U1)]bool center)
    {
        StreamWriter sw = new StreamWriter(fn, notnew);
        SauvegardeCURYLegend(sw, legendy, center);
        sw.Close();
    }

    /// <summary>
    /// This is the Y-axis counterpart of the X legend writer, and its marker sets ycenter when the
    /// file is read back.
    /// </summary>
    internal static unsafe void SauvegardeCURYLegend(StreamWriter sw, sbyte* legendy, [MarshalAs(UnmanagedType.U1)]bool center)
    {
        if (center)
        {
            sw.WriteLine("NEWLEGENDYCENTER");
        }
        else
        {
            sw.WriteLine("NEWLEGENDY");
        }
        sw.WriteLine(new string(legendy));
    }

    internal static unsafe void SauvegardeCURYLegend(string fn, string legendy, [MarshalAs(UnmanagedType.U1)]bool notnew, [MarshalAs(UnmanagedType.U1)]bool center)
    {
        sbyte* legendyb;
        legendyb = (sbyte*)(Marshal.StringToHGlobalAnsi(legendy).ToPointer());
        SauvegardeCURYLegend(fn, legendyb, notnew, center);
        Marshal.FreeHGlobal((IntPtr)legendyb);
    }

    internal static unsafe void SauvegardeCURYLegend(StreamWriter sw, string legendy, [MarshalAs(UnmanagedType.U1)]bool center)
    {
        sbyte* legendyb;
        legendyb = (sbyte*)(Marshal.StringToHGlobalAnsi(legendy).ToPointer());
        SauvegardeCURYLegend(sw, legendyb, center);
        Marshal.FreeHGlobal((IntPtr)legendyb);
    }


    internal static unsafe void SauvegardeCUR(string fn, sbyte* TX, double _tt, byte tR, byte tG, byte tB, byte tA, int type, double posX, double posY, [MarshalAs(UnmanagedType.U1)]bool notnew)
    {
        StreamWriter sw = new StreamWriter(fn, notnew);
        SauvegardeCUR(sw, TX, _tt, tR, tG, tB, tA, type, posX, posY);
        sw.Close();
    }

    /// <summary>
    /// Writes a text record: NEWTEXT, the size, the R, G, B and A bytes, the type, "posX posY" on
    /// one line and then the text. Doubles use the current culture here. A size of 6 or less is
    /// raised to 6, so 4.5 becomes 6 while 7.2 stays 7.2.
    /// </summary>
    internal static unsafe void SauvegardeCUR(StreamWriter sw, sbyte* TX, double _tt, byte tR, byte tG, byte tB, byte tA, int type, double posX, double posY)
    {
        sw.WriteLine("NEWTEXT");
        double taille = _tt;
        if (_tt <= 6.0)
        {
            taille = 6.0;
        }
        sw.WriteLine(taille.ToString());
        sw.WriteLine(tR.ToString());
        sw.WriteLine(tG.ToString());
        sw.WriteLine(tB.ToString());
        sw.WriteLine(tA.ToString());
        sw.WriteLine(type.ToString());
        sw.WriteLine(posX.ToString() + " " + posY.ToString());
        sw.WriteLine(new string(TX));
    }

    internal static unsafe void SauvegardeForceDotCUR(string fn, sbyte* TX, double _tt, byte tR, byte tG, byte tB, byte tA, int type, double posX, double posY, [MarshalAs(UnmanagedType.U1)]bool notnew)
    {
        StreamWriter sw = new StreamWriter(fn, notnew);
        SauvegardeForceDotCUR(sw, TX, _tt, tR, tG, tB, tA, type, posX, posY);
        sw.Close();
    }

    internal static unsafe void SauvegardeForceDotCUR(StreamWriter sw, sbyte* TX, double _tt, byte tR, byte tG, byte tB, byte tA, int type, double posX, double posY)
    {
        // The fixed culture applies only to the double values; the bytes and the type still use
        // plain ToString().
        CultureInfo ci = CultureInfo.CreateSpecificCulture("en-EN");
        sw.WriteLine("NEWTEXT");
        double taille = _tt;
        if (_tt <= 6.0)
        {
            taille = 6.0;
        }
        sw.WriteLine(taille.ToString(ci));
        sw.WriteLine(tR.ToString());
        sw.WriteLine(tG.ToString());
        sw.WriteLine(tB.ToString());
        sw.WriteLine(tA.ToString());
        sw.WriteLine(type.ToString());
        sw.WriteLine(posX.ToString(ci) + " " + posY.ToString(ci));
        sw.WriteLine(new string(TX));
    }

    internal static void SauvegardeCUR(string fn, double crosssize, double Minute, double Intensity, int _tt, byte tR, byte tG, byte tB, byte tA, [MarshalAs(UnmanagedType.U1)]bool notnew)
    {
        StreamWriter sw = new StreamWriter(fn, notnew);
        SauvegardeCUR(sw, crosssize, crosssize, Minute, Intensity, _tt, tR, tG, tB, tA);
        sw.Close();
    }

    internal static void SauvegardeCUR(string fn, double crosssizeX, double crosssizeY, double Minute, double Intensity, int _tt, byte tR, byte tG, byte tB, byte tA, [MarshalAs(UnmanagedType.U1)]bool notnew)
    {
        StreamWriter sw = new StreamWriter(fn, notnew);
        SauvegardeCUR(sw, crosssizeX, crosssizeY, Minute, Intensity, _tt, tR, tG, tB, tA);
        sw.Close();
    }

    /// <summary>
    /// Writes a cross record: NEW, the thickness, the R, G, B and A bytes, then five "x y" points
    /// in this order: left end, right end, centre, top end and bottom end. A thickness of 0 becomes
    /// 1, while negative values are written as they are. For example, crosssizeX=4, crosssizeY=2,
    /// Minute=10 and Intensity=5 give 8 5, 12 5, 10 5, 10 6 and 10 4.
    /// </summary>
    internal static void SauvegardeCUR(StreamWriter sw, double crosssizeX, double crosssizeY, double Minute, double Intensity, int _tt, byte tR, byte tG, byte tB, byte tA)
    {
        sw.WriteLine("NEW");
        int epaisseur = _tt != 0 ? _tt : 1;
        sw.WriteLine(epaisseur.ToString());
        sw.WriteLine(tR.ToString());
        sw.WriteLine(tG.ToString());
        sw.WriteLine(tB.ToString());
        sw.WriteLine(tA.ToString());
        double demiX = crosssizeX * 0.5;
        double demiY = crosssizeY * 0.5;
        sw.WriteLine((Minute - demiX).ToString() + " " + Intensity.ToString());
        sw.WriteLine((demiX + Minute).ToString() + " " + Intensity.ToString());
        sw.WriteLine(Minute.ToString() + " " + Intensity.ToString());
        sw.WriteLine(Minute.ToString() + " " + (demiY + Intensity).ToString());
        sw.WriteLine(Minute.ToString() + " " + (Intensity - demiY).ToString());
    }

    internal static void SauvegardeCUR(StreamWriter sw, double crosssize, double Minute, double Intensity, int _tt, byte tR, byte tG, byte tB, byte tA)
    {
        SauvegardeCUR(sw, crosssize, crosssize, Minute, Intensity, _tt, tR, tG, tB, tA);
    }

    internal static void SauvegardeForceDotCUR(string fn, double crosssize, double Minute, double Intensity, int _tt, byte tR, byte tG, byte tB, byte tA, [MarshalAs(UnmanagedType.U1)]bool notnew)
    {
        StreamWriter sw = new StreamWriter(fn, notnew);
        SauvegardeForceDotCUR(sw, crosssize, crosssize, Minute, Intensity, _tt, tR, tG, tB, tA);
        sw.Close();
    }

    internal static void SauvegardeForceDotCUR(string fn, double crosssizeX, double crosssizeY, double Minute, double Intensity, int _tt, byte tR, byte tG, byte tB, byte tA, [MarshalAs(UnmanagedType.U1)]bool notnew)
    {
        StreamWriter sw = new StreamWriter(fn, notnew);
        SauvegardeForceDotCUR(sw, crosssizeX, crosssizeY, Minute, Intensity, _tt, tR, tG, tB, tA);
        sw.Close();
    }

    /// <summary>
    /// Produces the same five-point cross as the current-culture writer, but formats every
    /// coordinate with the fixed culture.
    /// </summary>
    internal static void SauvegardeForceDotCUR(StreamWriter sw, double crosssizeX, double crosssizeY, double Minute, double Intensity, int _tt, byte tR, byte tG, byte tB, byte tA)
    {
        CultureInfo ci = CultureInfo.CreateSpecificCulture("en-EN");
        sw.WriteLine("NEW");
        int epaisseur = _tt != 0 ? _tt : 1;
        sw.WriteLine(epaisseur.ToString());
        sw.WriteLine(tR.ToString());
        sw.WriteLine(tG.ToString());
        sw.WriteLine(tB.ToString());
        sw.WriteLine(tA.ToString());
        double demiX = crosssizeX * 0.5;
        double demiY = crosssizeY * 0.5;
        sw.WriteLine((Minute - demiX).ToString(ci) + " " + Intensity.ToString(ci));
        sw.WriteLine((demiX + Minute).ToString(ci) + " " + Intensity.ToString(ci));
        sw.WriteLine(Minute.ToString(ci) + " " + Intensity.ToString(ci));
        sw.WriteLine(Minute.ToString(ci) + " " + (demiY + Intensity).ToString(ci));
        sw.WriteLine(Minute.ToString(ci) + " " + (Intensity - demiY).ToString(ci));
    }

    internal static void SauvegardeForceDotCUR(StreamWriter sw, double crosssize, double Minute, double Intensity, int _tt, byte tR, byte tG, byte tB, byte tA)
    {
        SauvegardeForceDotCUR(sw, crosssize, crosssize, Minute, Intensity, _tt, tR, tG, tB, tA);
    }


    /// <summary>
    /// Supplies the defaults of thickness 2 and colour 0,0,0 with alpha 255 to the overload that
    /// takes thickness and colour.
    /// </summary>
    internal static unsafe void SauvegardeCUR(string fn, DsElement* tabMinute, DsElement* tabIntensity, [MarshalAs(UnmanagedType.U1)]bool notnew)
    {
        SauvegardeCUR(fn, tabMinute, tabIntensity, 2, 0, 0, 0, 255, notnew);
    }

    internal static unsafe void SauvegardeCUR(StreamWriter sw, DsElement* tabMinute, DsElement* tabIntensity)
    {
        SauvegardeCUR(sw, tabMinute, tabIntensity, 2, 0, 0, 0, 255);
    }

    /// <summary>
    /// Uses the same defaults, thickness 2 and colour 0,0,0,255, as the current-culture series
    /// writer, but goes through the fixed-culture path.
    /// </summary>
    internal static unsafe void SauvegardeForceDotCUR(string fn, DsElement* tabMinute, DsElement* tabIntensity, [MarshalAs(UnmanagedType.U1)]bool notnew)
    {
        SauvegardeForceDotCUR(fn, tabMinute, tabIntensity, 2, 0, 0, 0, 255, notnew);
    }

    internal static unsafe void SauvegardeForceDotCUR(StreamWriter sw, DsElement* tabMinute, DsElement* tabIntensity)
    {
        SauvegardeForceDotCUR(sw, tabMinute, tabIntensity, 2, 0, 0, 0, 255);
    }

    internal static void SauvegardeCUR(string fn, double val, [MarshalAs(UnmanagedType.U1)]bool notnew)
    {
        StreamWriter sw = new StreamWriter(fn, notnew);
        SauvegardeCUR(sw, val);
        sw.Close();
    }

    /// <summary>
    /// Writes only the value, with no marker line and in the current culture, so a reader must
    /// already know where this line is in the file.
    /// </summary>
    internal static void SauvegardeCUR(StreamWriter sw, double val)
    {
        sw.WriteLine(val.ToString());
    }
}
