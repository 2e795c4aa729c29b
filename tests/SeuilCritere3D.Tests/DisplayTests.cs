/*
 * Renders small synthetic volumes through F3UCPourAffichage and F2UCPourAffichage, then checks the
 * red, green and blue byte planes pixel by pixel. Volume fills a 3 x 2 x 2 grid so that each voxel
 * value spells out its coordinates. Render requires all three channels to be equal and returns one
 * of them. The tests cover slice plane and axis, zoom with offset, block preview, the three-volume
 * colour mode and the colour tables.
 */
using Xunit;

public unsafe class DisplayTests
{
    // a 3 x 2 x 2 volume whose voxel (x, y, z) holds 100 z + 10 y + x + 1
    static ByteBufferHandle Volume()
    {
        ByteBufferHandle vol = default;
        // Voxels are stored x fastest, then y, then z, so (2, 1, 1) sits at index 2 + 3 * 3 = 11
        // and holds 113.
        Module1.Resize(&vol, 3, 2, 2);
        for (int z = 0; z < 2; z++)
            for (int y = 0; y < 2; y++)
                for (int x = 0; x < 3; x++)
                    *Module1.GetByteAt(&vol, x + 3 * (y + 2 * z)) = (byte)(100 * z + 10 * y + x + 1);
        return vol;
    }

    static int[] Render(ByteBufferHandle* vol, int W, int H, int plan, int axe, int dx, int dy, double scale, int fAcc)
    {
        ColorLut lut = default;
        FloatBuffer r = default, g = default, b = default;
        Module1.F3UCPourAffichage(0, &lut, vol, null, null, null, &r, &g, &b, W, H, plan, axe, dx, dy, scale, fAcc);
        int[] px = new int[W * H];
        for (int i = 0; i < W * H; i++)
        {
            Assert.Equal(r.data[i], g.data[i]);
            Assert.Equal(r.data[i], b.data[i]);
            px[i] = r.data[i];
        }
        return px;
    }

    [Fact]
    public void EachPlaneShowsItsVoxels()
    {
        ByteBufferHandle vol = Volume();
        // Slice 1 along axis 0 is the z = 1 layer; the screen is 4 pixels wide against 3 voxels,
        // so each row ends with a 0.
        Assert.Equal(new[] { 101, 102, 103, 0, 111, 112, 113, 0 }, Render(&vol, 4, 2, 1, 0, 0, 0, 1.0, 1));
        Assert.Equal(new[] { 11, 12, 13, 111, 112, 113 }, Render(&vol, 3, 2, 1, 1, 0, 0, 1.0, 0));
        // Slice 2 along axis 2 is the x = 2 layer, with y across and z down; slice 2 along axis 0
        // lies past the last z layer and renders black.
        Assert.Equal(new[] { 3, 13, 103, 113 }, Render(&vol, 2, 2, 2, 2, 0, 0, 1.0, 0));
        Assert.Equal(new[] { 0, 0, 0, 0 }, Render(&vol, 2, 2, 2, 0, 0, 0, 1.0, 0));
    }

    [Fact]
    public void ZoomOffsetAndPreviewBlocks()
    {
        ByteBufferHandle vol = Volume();
        // At scale 2 each voxel covers 2 x 2 pixels, and with dx = 2 the first column shows x = 1,
        // which holds 2.
        Assert.Equal(new[] { 2, 2, 3, 3, 2, 2, 3, 3, 12, 12, 13, 13, 12, 12, 13, 13 }, Render(&vol, 4, 4, 0, 0, 2, 0, 2.0, 0));
        // With fAcc 2 each 2 x 2 block repeats its top-left voxel, so neither x = 1 nor the y = 1
        // row appears.
        Assert.Equal(new[] { 1, 1, 3, 3, 1, 1, 3, 3 }, Render(&vol, 4, 2, 0, 0, 0, 0, 1.0, 2));
    }

    [Fact]
    public void Type310TakesTheThreeColourVolumes()
    {
        ByteBufferHandle red = Volume(), green = default, blue = default;
        Module1.Resize(&green, 3, 2, 2);
        Module1.Resize(&blue, 3, 2, 2);
        *Module1.GetByteAt(&blue, 0) = 50;
        ColorLut lut = default;
        FloatBuffer r = default, g = default, b = default;
        Module1.F3UCPourAffichage(310, &lut, null, &red, &green, &blue, &r, &g, &b, 2, 1, 0, 0, 0, 0, 1.0, 1.0, 1);
        // Each channel comes from its own volume: red shows 1 and 2, green stays 0, and blue shows
        // the 50 set at index 0.
        Assert.Equal(new byte[] { 1, 2, 0, 0, 50, 0 }, new[] { r.data[0], r.data[1], g.data[0], g.data[1], b.data[0], b.data[1] });
    }

    [Fact]
    public void ColourTablesColourTheGreyLevel()
    {
        FloatBuffer im = default;
        Module1.Resize(&im, 2, 1);
        im.data[0] = 30;
        im.data[1] = 200;
        for (int type = 0; type < 3; type++)
        {
            ColorLut lut = default;
            lut.Type = type;
            FloatBuffer r = default, g = default, b = default;
            Module1.F2UCPourAffichage(&im, &r, &g, &b, 2, 1, &lut, 0, 0, 1.0, 0);
            for (int i = 0; i < 2; i++)
            {
                byte er = im.data[i], eg = er, eb = er;
                // The expected colours come from the same table functions, so the test checks
                // which table each Type selects rather than particular colours.
                if (type == 1) Module1.ComputeLutColor(&lut, im.data[i], &er, &eg, &eb);
                if (type == 2) Module1.ComputeLutGradient(&lut, im.data[i], &er, &eg, &eb);
                Assert.Equal(new[] { er, eg, eb }, new[] { r.data[i], g.data[i], b.data[i] });
            }
        }
        ColorLut none = default;
        FloatBuffer r2 = default, g2 = default, b2 = default;
        Module1.F2UCPourAffichage(&im, &r2, &g2, &b2, 4, 1, &none, 1, 0, 2.0, 1.0, 0);
        // The last screen column lies past the two-pixel image and stays 0.
        Assert.Equal(new byte[] { 30, 200, 200, 0 }, new[] { r2.data[0], r2.data[1], r2.data[2], r2.data[3] });
    }
}
