/*
 * Checks for exactly two arguments, decodes the image into a grey buffer and three colour buffers,
 * and creates the output folder before anything is written. The colour buffers go through the
 * display renderer into three further buffers, which are saved as PNG. The grey buffer alone feeds
 * the row loop, which fills two parallel vectors (row index and row mean) and keeps a running
 * total for the overall mean. Exit code 2 means bad usage, 1 a read or write failure, and 0
 * success.
 */
using System;
using System.IO;
using std;

// Loads an image, renders it for display with the colour table, saves the display as PNG,
// writes the curve of the mean grey level of each row to a .CUR file, prints size and mean.
internal static class Program
{
    private static unsafe int Main(string[] args)
    {
        if (args.Length != 2)
        {
            Console.Error.WriteLine("usage: SeuilCritere3D.Example <image> <output folder>");
            return 2;
        }
        FloatBuffer grey = default, red = default, green = default, blue = default;
        if (!Module1.BmpToF2Uc(args[0], &grey, &red, &green, &blue))
        {
            Console.Error.WriteLine("cannot read image: " + args[0]);
            return 1;
        }
        Directory.CreateDirectory(args[1]);
        string name = Path.GetFileNameWithoutExtension(args[0]);

        ColorLut lut = default;
        lut.Type = 1;
        FloatBuffer dispR = default, dispG = default, dispB = default;
        Module1.F2UCPourAffichage(&red, &green, &blue, &dispR, &dispG, &dispB, grey.W, grey.H, &lut, 0, 0, 1.0, 1);
        string png = Path.Combine(args[1], name + "-display.png");
        if (!Module1.F2UCToPng(&dispR, &dispG, &dispB, png))
        {
            Console.Error.WriteLine("cannot write " + png);
            return 1;
        }

        DsElement rows = default, means = default;
        double total = 0;
        for (int y = 0; y < grey.H; y++)
        {
            double sum = 0;
            for (int x = 0; x < grey.W; x++)
            {
                // Row-major index: pixel (x, y) sits at x + W * y, so in a 4-wide image (1, 2) is
                // at 9.
                sum += *Module1.GetByteAtIndex(&grey, x + grey.W * y);
            }
            total += sum;
            double row = y, mean = sum / grey.W;
            Module1.AppendDouble(&rows, &row);
            Module1.AppendDouble(&means, &mean);
        }
        string cur = Path.Combine(args[1], name + ".CUR");
        Module1.SauvegardeCUR(cur, "Mean grey level of each row: " + name, false);
        Module1.SauvegardeCUR(cur, &rows, &means, true);
        Module1.ReleaseDsElement(&rows);
        Module1.ReleaseDsElement(&means);

        Console.WriteLine("size: " + grey.W + " x " + grey.H);
        // The cast to double before multiplying keeps W * H from overflowing int on large images.
        Console.WriteLine("mean grey level: " + (total / ((double)grey.W * grey.H)).ToString("0.00"));
        Console.WriteLine("wrote " + png);
        Console.WriteLine("wrote " + cur);
        return 0;
    }
}
