using System;

// Display rendering: a slice of a byte volume or a 2D image, offset and zoomed into a WB x HB image,
// then coloured by the colour table.
internal partial class Module1
{
    // display pixel (x, y) shows source pixel ((x + decalX) / scalew, (y + decalY) / scaleh) of the slice
    // Plan3D: Axe3D 0 the XY plane at z, 1 the XZ plane at y, 2 the YZ plane at x; 0 outside the slice.
    // fAcc >= 2 computes one pixel per fAcc x fAcc block and fills the block with it.
    internal unsafe static bool F3UCPourAffichage(ByteBufferHandle* VOL, FloatBuffer* IM, int WB, int HB, int Plan3D, int Axe3D, int decalX, int decalY, double scalew, double scaleh, int fAcc)
    {
        // IM is resized to WB x HB before any write, and every pixel is then written, so the image
        // needs no clearing.
        Resize(IM, WB, HB);
        int step = fAcc >= 2 ? fAcc : 1;
        for (int y = 0; y < HB; y += step)
        {
            for (int x = 0; x < WB; x += step)
            {
                // Floor rather than a cast, so a position of -0.5 maps to -1 and falls outside the
                // slice instead of landing on column 0.
                long u = (long)Math.Floor((x + decalX) / scalew);
                long v = (long)Math.Floor((y + decalY) / scaleh);
                long px = Axe3D == 2 ? Plan3D : u;
                long py = Axe3D == 0 ? v : (Axe3D == 1 ? Plan3D : u);
                long pz = Axe3D == 0 ? Plan3D : v;
                byte val = 0;
                if (px >= 0 && py >= 0 && pz >= 0 && px < VOL->W && py < VOL->H && pz < VOL->Z)
                {
                    // The volume is stored x fastest, then y, then z: with W 4 and H 3, voxel (1,
                    // 2, 1) sits at 1 + 4 * (2 + 3 * 1) = 21.
                    val = *GetByteAt(VOL, px + VOL->W * (py + VOL->H * pz));
                }
                // Blocks at the right and bottom edges are clipped to WB and HB.
                for (int yy = y; yy < Math.Min(y + step, HB); yy++)
                {
                    for (int xx = x; xx < Math.Min(x + step, WB); xx++)
                    {
                        IM->data[xx + WB * yy] = val;
                    }
                }
            }
        }
        return true;
    }

    internal unsafe static bool F3UCPourAffichage(ByteBufferHandle* VOL, FloatBuffer* IM, int WB, int HB, int Plan3D, int Axe3D, int decalX, int decalY, double scale, int fAcc)
    {
        return F3UCPourAffichage(VOL, IM, WB, HB, Plan3D, Axe3D, decalX, decalY, scale, scale, fAcc);
    }

    // the same grey slice into the three images
    internal unsafe static bool F3UCPourAffichage(ByteBufferHandle* VOL, FloatBuffer* IMR, FloatBuffer* IMG, FloatBuffer* IMB, int WB, int HB, int Plan3D, int Axe3D, int decalX, int decalY, double scalew, double scaleh, int fAcc)
    {
        F3UCPourAffichage(VOL, IMR, WB, HB, Plan3D, Axe3D, decalX, decalY, scalew, scaleh, fAcc);
        F3UCPourAffichage(VOL, IMG, WB, HB, Plan3D, Axe3D, decalX, decalY, scalew, scaleh, fAcc);
        F3UCPourAffichage(VOL, IMB, WB, HB, Plan3D, Axe3D, decalX, decalY, scalew, scaleh, fAcc);
        return true;
    }

    internal unsafe static bool F3UCPourAffichage(ByteBufferHandle* VOL, FloatBuffer* IMR, FloatBuffer* IMG, FloatBuffer* IMB, int WB, int HB, int Plan3D, int Axe3D, int decalX, int decalY, double scale, int fAcc)
    {
        return F3UCPourAffichage(VOL, IMR, IMG, IMB, WB, HB, Plan3D, Axe3D, decalX, decalY, scale, scale, fAcc);
    }

    // a 2D colour image: each channel rendered as the single slice of a one-plane volume, then coloured
    internal unsafe static bool F2UCPourAffichage(FloatBuffer* IR, FloatBuffer* IG, FloatBuffer* IB, FloatBuffer* IMR, FloatBuffer* IMG, FloatBuffer* IMB, int WB, int HB, ColorLut* CLUT, int decalX, int decalY, double sw, double sh, int fact)
    {
        // plane borrows each channel's data pointer with IR's width and height, so IG and IB must
        // have IR's dimensions; nothing is copied or freed.
        ByteBufferHandle plane = default;
        plane.W = IR->W;
        plane.H = IR->H;
        plane.Z = 1;
        plane.data = IR->data;
        // Plan3D 0 with Axe3D 0 selects the single z = 0 plane.
        F3UCPourAffichage(&plane, IMR, WB, HB, 0, 0, decalX, decalY, sw, sh, fact);
        plane.data = IG->data;
        F3UCPourAffichage(&plane, IMG, WB, HB, 0, 0, decalX, decalY, sw, sh, fact);
        plane.data = IB->data;
        F3UCPourAffichage(&plane, IMB, WB, HB, 0, 0, decalX, decalY, sw, sh, fact);
        ApplyColorLut(CLUT, IMR, IMG, IMB);
        return true;
    }

    internal unsafe static bool F2UCPourAffichage(FloatBuffer* IR, FloatBuffer* IG, FloatBuffer* IB, FloatBuffer* IMR, FloatBuffer* IMG, FloatBuffer* IMB, int WB, int HB, ColorLut* CLUT, int decalX, int decalY, double s, int fact)
    {
        return F2UCPourAffichage(IR, IG, IB, IMR, IMG, IMB, WB, HB, CLUT, decalX, decalY, s, s, fact);
    }

    // Type 1 and 2 colour each pixel by ComputeLutColor / ComputeLutGradient of its grey level; Type 0 leaves it
    internal unsafe static void ApplyColorLut(ColorLut* CLUT, FloatBuffer* IMR, FloatBuffer* IMG, FloatBuffer* IMB)
    {
        if (CLUT->Type != 1 && CLUT->Type != 2)
        {
            return;
        }
        for (int i = 0; i < IMR->W * IMR->H; i++)
        {
            // The three bytes are summed as int and divided with truncation: 10, 10 and 11 give
            // 10.
            int grey = (IMR->data[i] + IMG->data[i] + IMB->data[i]) / 3;
            if (CLUT->Type == 1)
            {
                // Writes in place, so the three display images are overwritten with the coloured
                // result.
                ComputeLutColor(CLUT, grey, IMR->data + i, IMG->data + i, IMB->data + i);
            }
            else
            {
                ComputeLutGradient(CLUT, grey, IMR->data + i, IMG->data + i, IMB->data + i);
            }
        }
    }
}
