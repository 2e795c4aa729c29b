/*
 * Checks the exact text of the CUR curve files that the Module1 writers produce, and checks that
 * the reader functions parse it back. Each test writes to a temporary file, compares every line
 * through File.ReadAllLines and then deletes the file. The last boolean of a writer call appends
 * when true and starts the file over when false. Values builds the coordinate vectors that the
 * curve writers take.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using std;
using Xunit;

public unsafe class CurveTests
{
    /// <summary>
    /// Starts from a default, empty DsElement and appends each number in order through a pointer to
    /// a local copy, so Values(0, 1.5, 3) gives a three-element vector.
    /// </summary>
    static DsElement Values(params double[] values)
    {
        DsElement v = default;
        foreach (double d in values)
        {
            double c = d;
            Module1.AppendDouble(&v, &c);
        }
        return v;
    }

    [Fact]
    public void TitleLegendsTextCrossAndValueReadBack()
    {
        string fn = Path.GetTempFileName();
        Module1.SauvegardeCUR(fn, "Profil", false);
        Module1.SauvegardeCURXLegend(fn, "x (px)", true, true);
        Module1.SauvegardeCURYLegend(fn, "niveau", true, false);
        sbyte* text = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi("pic");
        Module1.SauvegardeForceDotCUR(fn, text, 3.0, 1, 2, 3, 4, 0, 1.5, 2.25, true);
        // The cross around (10, 20.5) with size 4 is expected as five points: the horizontal ends
        // 8 and 12 are 10 ∓ 2, then the centre, then 20.5 ± 2 on the vertical arm.
        Module1.SauvegardeForceDotCUR(fn, 4.0, 10.0, 20.5, 0, 255, 0, 0, 255, true);
        Module1.SauvegardeForceDotCUR(fn, 0.125, true);

        Assert.Equal("Profil", Module1.LectureTITRECUR(fn));
        string titre = "", xl = "", yl = "";
        bool xc = false, yc = true;
        // A true last flag on the X legend writer gives the NEWLEGENDXCENTER tag, which the reader
        // turns back into xc = true; yc starts true, so the read must clear it.
        Assert.True(Module1.LectureXYLEGENDTITRECUR(fn, ref titre, ref xl, ref yl, &xc, &yc));
        Assert.Equal(new object[] { "Profil", "x (px)", "niveau", true, false }, new object[] { titre, xl, yl, xc, yc });
        Assert.Equal(new[] {
            "NEWTITRE", "Profil", "NEWLEGENDXCENTER", "x (px)", "NEWLEGENDY", "niveau",
            "NEWTEXT", "6", "1", "2", "3", "4", "0", "1.5 2.25", "pic",
            "NEW", "1", "255", "0", "0", "255", "8 20.5", "12 20.5", "10 20.5", "10 22.5", "10 18.5",
            "0.125" }, File.ReadAllLines(fn));
        // A file that does not exist reads as an empty title instead of throwing.
        Assert.Equal("", Module1.LectureTITRECUR(fn + ".absent"));
        File.Delete(fn);
    }

    [Fact]
    public void CurveWritesItsPointsWithADot()
    {
        string fn = Path.GetTempFileName();
        Module1.SauvegardeCUR(fn, "Courbe", false);
        Module1.SauvegardeCURXLegend(fn, "t", true, false);
        Module1.SauvegardeCURYLegend(fn, "I", true, true);
        DsElement x = Values(0, 1.5, 3), y = Values(10, 12.25, -1);
        Module1.SauvegardeForceDotCUR(fn, &x, &y, true);
        Assert.Equal(new[] { "NEWTITRE", "Courbe", "NEWLEGENDX", "t", "NEWLEGENDYCENTER", "I",
            "NEW", "2", "0", "0", "0", "255", "0 10", "1.5 12.25", "3 -1" }, File.ReadAllLines(fn));
        string titre = "", xl = "", yl = "";
        bool xc = true, yc = false;
        Module1.LectureXYLEGENDTITRECUR(fn, ref titre, ref xl, ref yl, &xc, &yc);
        Assert.Equal(new object[] { "Courbe", "t", "I", false, true }, new object[] { titre, xl, yl, xc, yc });
        File.Delete(fn);
    }

    [Fact]
    public void ShorterVectorBoundsThePointsAndNewFileReplacesOld()
    {
        string fn = Path.GetTempFileName();
        // The leftover "old" line checks that append false replaces the file's content.
        File.WriteAllText(fn, "old\n");
        DsElement x = Values(1, 2, 3, 4), y = Values(5, 6);
        // y has two values against four in x, so only the pairs (1, 5) and (2, 6) are written.
        Module1.SauvegardeForceDotCUR(fn, &x, &y, 0, 9, 8, 7, 6, false);
        Assert.Equal(new[] { "NEW", "1", "9", "8", "7", "6", "1 5", "2 6" }, File.ReadAllLines(fn));
        Module1.SauvegardeCUR(fn, &y, &x, true);
        // 16 is the 8 lines already present plus another 8 (a six-line header and two points), so
        // append true keeps the earlier curve.
        Assert.Equal(16, File.ReadAllLines(fn).Length);
        File.Delete(fn);
    }

    [Fact]
    public void ForceDotTextSizeIsWrittenWithADotUnderAFrenchCulture()
    {
        string fn = Path.GetTempFileName();
        CultureInfo saved = Thread.CurrentThread.CurrentCulture;
        // fr-FR uses a comma as its decimal separator, so the dots in 7.5 and 1.5 show that the
        // writer ignores the thread culture; the finally block restores that culture for later
        // tests on this thread.
        Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("fr-FR");
        try
        {
            sbyte* text = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi("pic");
            Module1.SauvegardeForceDotCUR(fn, text, 7.5, 1, 2, 3, 4, 0, 1.5, 2.25, false);
            Assert.Equal(new[] { "NEWTEXT", "7.5", "1", "2", "3", "4", "0", "1.5 2.25", "pic" }, File.ReadAllLines(fn));
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = saved;
        }
        File.Delete(fn);
    }
}
