/*
 * Writes curve blocks as text. The file overloads open a StreamWriter that appends when notnew is
 * true and truncates otherwise, pass it to the writer overloads, and close it. Both writer
 * overloads end in SauvegardeCURPoints and differ only in the culture used to format the
 * coordinates: the machine's current culture or a fixed specific one.
 */
using System;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using std;

// The curve forms of the .CUR files: a NEW block (thickness, R, G, B, A) then one "x y" line per point.
internal partial class Module1
{
    internal static unsafe void SauvegardeCUR(string fn, DsElement* tabMinute, DsElement* tabIntensity, int _tt, byte tR, byte tG, byte tB, byte tA, [MarshalAs(UnmanagedType.U1)]bool notnew)
    {
        StreamWriter sw = new StreamWriter(fn, notnew);
        SauvegardeCUR(sw, tabMinute, tabIntensity, _tt, tR, tG, tB, tA);
        sw.Close();
    }

    internal static unsafe void SauvegardeCUR(StreamWriter sw, DsElement* tabMinute, DsElement* tabIntensity, int _tt, byte tR, byte tG, byte tB, byte tA)
    {
        SauvegardeCURPoints(sw, tabMinute, tabIntensity, _tt, tR, tG, tB, tA, CultureInfo.CurrentCulture);
    }

    internal static unsafe void SauvegardeForceDotCUR(string fn, DsElement* tabMinute, DsElement* tabIntensity, int _tt, byte tR, byte tG, byte tB, byte tA, [MarshalAs(UnmanagedType.U1)]bool notnew)
    {
        StreamWriter sw = new StreamWriter(fn, notnew);
        SauvegardeForceDotCUR(sw, tabMinute, tabIntensity, _tt, tR, tG, tB, tA);
        sw.Close();
    }

    internal static unsafe void SauvegardeForceDotCUR(StreamWriter sw, DsElement* tabMinute, DsElement* tabIntensity, int _tt, byte tR, byte tG, byte tB, byte tA)
    {
        SauvegardeCURPoints(sw, tabMinute, tabIntensity, _tt, tR, tG, tB, tA, CultureInfo.CreateSpecificCulture("en-EN"));
    }

    // as many points as the shorter vector holds
    internal static unsafe void SauvegardeCURPoints(StreamWriter sw, DsElement* tabMinute, DsElement* tabIntensity, int _tt, byte tR, byte tG, byte tB, byte tA, CultureInfo ci)
    {
        sw.WriteLine("NEW");
        // A thickness of 0 is written as 1; other values, including negative ones, pass through
        // unchanged.
        int epaisseur = _tt != 0 ? _tt : 1;
        sw.WriteLine(epaisseur.ToString());
        sw.WriteLine(tR.ToString());
        sw.WriteLine(tG.ToString());
        sw.WriteLine(tB.ToString());
        sw.WriteLine(tA.ToString());
        // The lengths come from end minus begin pointers; with 5 x values and 3 y values, only 3
        // lines are written.
        long count = Math.Min(((double**)tabMinute)[1] - *(double**)tabMinute, ((double**)tabIntensity)[1] - *(double**)tabIntensity);
        for (ulong i = 0; i < (ulong)count; i++)
        {
            // ToString(ci) uses the general format, so the decimal separator follows ci.
            sw.WriteLine(GetDoublePointerAt(tabMinute, i)->ToString(ci) + " " + GetDoublePointerAt(tabIntensity, i)->ToString(ci));
        }
    }
}
