/*
 * Static helpers over System.Drawing bitmaps for finding colored features: a flood-fill that
 * counts a region's pixels, a grayscale correlation map against a pattern, and a family of
 * findProbe variants returning the integer mean position of pixels that match a color rule. Each
 * findProbe variant scans every pixel, gathers the coordinates of matches and averages them,
 * returning (0, 0) when nothing matches. The variants differ in the rule (per-channel greater/less
 * thresholds or an L1 color distance), in how they store matches, in whether they paint matches
 * yellow into the caller's bitmap, and in whether a second pass keeps only matches in a box around
 * the first mean. RegionPixelCount recolors and then disposes the bitmap it is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Du = System.Drawing;
using System.Collections;

public class ImageProcessing
{

    // perfomed BFS to calculate the area
    public static
    long RegionPixelCount(Du.Bitmap bm, int x, int y, int d)
    {
        
        // The loop stops once more than 50000 points are pending, so a very large region returns a
        // partial count; the Queue constructor argument is only an initial capacity.
        int maxY = 50000;

        Queue stack = new Queue(maxY);

        // base color
        Du.Color baseC = bm.GetPixel(x, y);

        // pixel count
        long pixelCount = 0;

        // The seed's color is read before any bounds check, so (x, y) must lie inside the bitmap
        // or GetPixel throws.
        stack.Enqueue(new Du.Point(x, y));

        while (stack.Count > 0 && stack.Count <= maxY)
        {
            Du.Point p = (Du.Point)stack.Dequeue();
            // Neighbours are enqueued without bounds checks, so out-of-range points are dropped
            // here when dequeued.
            if (p.X < 0 || p.Y < 0 || p.X >= bm.Width || p.Y >= bm.Height)
            {
                continue;
            }
            Du.Color c = bm.GetPixel(p.X, p.Y);
            // Each channel must differ from the seed by strictly less than d, so d = 10 with a
            // seed R of 100 accepts R from 91 to 109 only; d <= 0 rejects even the seed and the
            // result is 0. Contains scans the whole queue for another pending copy of p.
            if (Math.Abs(baseC.R - c.R) < d
                && Math.Abs(baseC.B - c.B) < d
                && Math.Abs(baseC.G - c.G) < d
                && !c.Equals(Du.Color.Violet)
                && !stack.Contains(p))
            {
                pixelCount++;
                // Recoloring changes the pixel's channels, so if the pixel is reached again its
                // violet values, not its old ones, are compared with the seed.
                bm.SetPixel(p.X, p.Y, Du.Color.Violet);
                stack.Enqueue(new Du.Point(p.X + 1, p.Y));
                stack.Enqueue(new Du.Point(p.X, p.Y + 1));
                stack.Enqueue(new Du.Point(p.X - 1, p.Y));
                stack.Enqueue(new Du.Point(p.X, p.Y - 1));
            }
        }

        // The bitmap is disposed here, so the caller cannot use it afterwards and never sees the
        // violet marks.
        bm.Dispose();

        return pixelCount;
    }
    
    /// <summary>
    /// For each pixel, sums the products of integer grayscale values (R + G + B) / 3 from the image
    /// window and the pattern laid over it; cal is indexed [x, y] like GetPixel.
    /// </summary>
    public static int[,] ImgCorrelation(Du.Bitmap bm, Du.Bitmap pattern)
    {
        int width = bm.Size.Width;
        int height = bm.Size.Height;

        int patternWidth = pattern.Size.Width;
        int patternHeight = pattern.Size.Height;

        int[,] cal = new int[width, height];

        for (int i = 0; i < width; i++)
        {
            for (int j = 0; j < height; j++)
            {
                // Half-window from the pattern size; for a 5-wide pattern (5 - 1) / 2 = 2, giving
                // x_left = i - 2 and x_right = i + 2; a 4-wide one gives i - 1 and i + 2.
                int x_left = i - (patternWidth - 1) / 2;
                int x_right = i + patternWidth / 2;
                int y_up = j - (patternHeight - 1) / 2;
                int y_down = j + patternHeight / 2;

                int e = 0;
                int count = 0;

                // m and n are offsets from the window center; pattern column m + (patternWidth -
                // 1) / 2 therefore runs from 0 to patternWidth - 1, and the rows likewise.
                for (int m = -(patternWidth - 1) / 2; m <= patternWidth / 2; m++)
                    for (int n = -(patternHeight - 1) / 2; n <= patternHeight / 2; n++)
                    {

                        // Handle coner case

                        if (x_left >= 0 && x_right < width && y_up >= 0 && y_down < height)
                        {
                            // The border test depends only on i and j, so a window that would
                            // leave the image adds nothing and cal stays 0; with a 5x5 pattern the
                            // outer two rows and columns on each side are 0. Grayscale truncates:
                            // (10 + 20 + 31) / 3 = 20.
                            int p1 = (bm.GetPixel(i + m, j + n).R + bm.GetPixel(i + m, j + n).G + bm.GetPixel(i + m, j + n).B) / 3;
                            int p2 = (pattern.GetPixel(m + (patternWidth - 1) / 2, n + (patternHeight - 1) / 2).R + pattern.GetPixel(m + (patternWidth - 1) / 2, n + (patternHeight - 1) / 2).G + pattern.GetPixel(m + (patternWidth - 1) / 2, n + (patternHeight - 1) / 2).B) / 3;

                            // Each product is at most 255 * 255 = 65025, so e grows with the
                            // pattern's area.
                            e = e + p1 * p2;
                            count++;
                        }
                    }
                cal[i, j] = e;

            }
        }
        return cal;
    }
    
    // average position of the pixels whose r, g and b values are each
    // greater ("g") or less ("l") than the given values, as chosen by op
    public static Du.Point findProbe(Du.Bitmap bm, int r, int g, int b, string op)
    {
        // op holds one letter per channel in R, G, B order.
        Exception e1 = new Exception("option argument is wrong!");
        int maxQ = 5000;
        Queue que_x = new Queue(maxQ);
        Queue que_y = new Queue(maxQ);

        int width = bm.Width;
        int height = bm.Height;

        // Only the length is checked up front; the letters are parsed for every pixel, so a bad
        // letter throws on the first pixel, and a bitmap with no pixels returns (0, 0) without
        // checking them.
        if (op.Length != 3)
        {
            throw e1;
        }
        
        for (int i = 0; i < width; i++)
        {
            for (int j=0; j<height; j++)
            {
                Du.Color pixel = bm.GetPixel(i, j);
                bool[] true_or_fals;
                bool[] optionBool = new bool[3];;
                
                true_or_fals = new bool[3];
                for (int o = 0; o < 3; o++)
                {
                    // Case-insensitive: "g" means channel greater than its threshold, "l" means
                    // less; both are strict, so a value equal to the threshold never matches.
                    if (op.Substring(o, 1).ToLower().Equals("g"))
                    {
                        optionBool[o] = true;
                    }
                    else if (op.Substring(o, 1).ToLower().Equals("l"))
                    {
                        optionBool[o] = false;
                    }
                    else
                    {
                        throw e1;
                    }
                }

                for (int t= 0; t< 3; t++)
                {
                    int dydy = 0;
                    int yfyf = 0;

                    // t = 0, 1, 2 select R, G, B; with op "glg" and r = 200, g = 50, b = 100,
                    // pixel (220, 30, 150) matches but (200, 30, 150) does not, since 200 > 200
                    // fails.
                    switch (t)
                    {
                        case 0:
                            dydy = pixel.R;
                            yfyf = r;
                            break;
                        case 1:
                            dydy = pixel.G;
                            yfyf = g;
                            break;
                        case 2:
                            dydy = pixel.B;
                            yfyf = b;
                            break;;
                        default:
                            break;
                    }

                    if (optionBool[t])
                    {
                        true_or_fals[t] = dydy > yfyf;
                    }
                    else
                    {
                        true_or_fals[t] = dydy < yfyf;
                    }
                }
                
                if (true_or_fals[0] && true_or_fals[1] && true_or_fals[2])
                {
                    que_x.Enqueue(i);
                    que_y.Enqueue(j);
                }
            }
        }

        int tx2 = 0;
        int ty2 = 0;
        // Count is taken before the loop below empties the queues.
        int lis_co = que_x.Count;

        while (que_x.Count != 0)
        {
            tx2 += (int)que_x.Dequeue();
            ty2 += (int)que_y.Dequeue();
        }

        // Integer division truncates: matches at x = 3 and x = 4 give (3 + 4) / 2 = 3. With no
        // matches the result is (0, 0), which looks the same as a single match at the origin.
        if (lis_co > 0)
        {
            tx2 = tx2 / lis_co;
            ty2 = ty2 / lis_co;
        }

        Du.Point ans2 = new Du.Point(tx2, ty2);

        return ans2;
    }

    // operator is a comma-separated triple of > and < for r, g and b
    public static Du.Point findProbe2(Du.Bitmap bm, int r, int g, int b, string op)
    {
        // op must equal one of the eight comma-separated forms exactly, such as ">,<,>"; any other
        // text, including added spaces, throws before any pixel is read.
        Exception e1 = new Exception("operator is wrong!");
        int maxQ = 5000;
        Queue Que_x = new Queue(maxQ);
        Queue Que_y = new Queue(maxQ);

        int width = bm.Width; 
        int height = bm.Height;
        if (op.Equals(">,>,>"))
        {
            for (int i = 0; i < width; i++)
            {
                for (int j = 0; j < height; j++)
                {
                    Du.Color pixel = bm.GetPixel(i, j);
                    // Strict comparisons: a channel equal to its threshold excludes the pixel, as
                    // in findProbe.
                    if (pixel.R > r && pixel.G > g && pixel.B > b)
                    {
                        Que_x.Enqueue(i);
                        Que_y.Enqueue(j);
                    }
                }
            }
        }
        else if (op.Equals(">,>,<"))
        {
            for (int i = 0; i < width; i++)
            {
                for (int j = 0; j < height; j++)
                {
                    Du.Color pixel = bm.GetPixel(i, j);
                    if (pixel.R > r && pixel.G > g && pixel.B < b)
                    {
                        Que_x.Enqueue(i);
                        Que_y.Enqueue(j);
                    }
                }
            }
        }
        else if (op.Equals(">,<,>"))
        {
            for (int i = 0; i < width; i++)
            {
                for (int j = 0; j < height; j++)
                {
                    Du.Color pixel = bm.GetPixel(i, j);
                    if (pixel.R > r && pixel.G < g && pixel.B > b)
                    {
                        Que_x.Enqueue(i);
                        Que_y.Enqueue(j);
                    }
                }
            }
        }
        else if (op.Equals(">,<,<"))
        {
            for (int i = 0; i < width; i++)
            {
                for (int j = 0; j < height; j++)
                {
                    Du.Color pixel = bm.GetPixel(i, j);
                    if (pixel.R > r && pixel.G < g && pixel.B < b)
                    {
                        Que_x.Enqueue(i);
                        Que_y.Enqueue(j);
                    }
                }
            }
        }
        else if (op.Equals("<,>,>"))
        {
            for (int i = 0; i < width; i++)
            {
                for (int j = 0; j < height; j++)
                {
                    Du.Color pixel = bm.GetPixel(i, j);
                    if (pixel.R < r && pixel.G > g && pixel.B > b)
                    {
                        Que_x.Enqueue(i);
                        Que_y.Enqueue(j);
                    }
                }
            }
        }
        else if (op.Equals("<,>,<"))
        {
            for (int i = 0; i < width; i++)
            {
                for (int j = 0; j < height; j++)
                {
                    Du.Color pixel = bm.GetPixel(i, j);
                    if (pixel.R < r && pixel.G > g && pixel.B < b)
                    {
                        Que_x.Enqueue(i);
                        Que_y.Enqueue(j);
                    }
                }
            }
        }
        else if (op.Equals("<,<,>"))
        {
            for (int i = 0; i < width; i++)
            {
                for (int j = 0; j < height; j++)
                {
                    Du.Color pixel = bm.GetPixel(i, j);
                    if (pixel.R < r && pixel.G < g && pixel.B > b)
                    {
                        Que_x.Enqueue(i);
                        Que_y.Enqueue(j);
                    }
                }
            }
        }
        else if (op.Equals("<,<,<"))
        {
            for (int i = 0; i < width; i++)
            {
                for (int j = 0; j < height; j++)
                {
                    Du.Color pixel = bm.GetPixel(i, j);
                    if (pixel.R < r && pixel.G < g && pixel.B < b)
                    {
                        Que_x.Enqueue(i);
                        Que_y.Enqueue(j);
                    }
                }
            }
        }
        else 
        {
            throw e1;
        }


        // Same averaging as findProbe: truncated integer mean, with (0, 0) when nothing matched.
        int tx2 = 0;
        int ty2 = 0;

        int lis_co = Que_x.Count;

        while (Que_x.Count != 0)
        {
            tx2 += (int)Que_x.Dequeue();
            ty2 += (int)Que_y.Dequeue();
        }

        if (lis_co > 0)
        {
            tx2 = tx2 / lis_co;
            ty2 = ty2 / lis_co;
        }

        Du.Point ans2 = new Du.Point(tx2, ty2);

        return ans2;
    }
    
    // Using L1 norm to determine the color difference
    public static Du.Point findProbe3(Du.Bitmap bm, int r, int g, int b, int distant)
    {

        // A pixel matches when |R - r| + |G - g| + |B - b| < distant; target (200, 50, 50) and
        // pixel (210, 45, 50) give 10 + 5 + 0 = 15, a match for distant = 20 but not for 15.
        // distant <= 0 matches nothing and yields (0, 0).
        Exception e1 = new Exception("l is wrong!"); 
        int maxQ = 5000;
        // The queues grow past their initial capacity of 5000 as needed.
        Queue Que_x = new Queue(maxQ);
        Queue Que_y = new Queue(maxQ);

        int width = bm.Width; 
        int height = bm.Height;
        
        for (int i = 0; i < width; i++)
        {
            for (int j = 0; j < height; j++)
            {
                Du.Color pixel = bm.GetPixel(i, j);
                if (Math.Abs(pixel.R - r) + Math.Abs(pixel.G - g) + Math.Abs(pixel.B - b) < distant)
                {
                    Que_x.Enqueue(i);
                    Que_y.Enqueue(j);
                }
            }

        }
        


        int tx2 = 0;
        int ty2 = 0;

        int lis_co = Que_x.Count;

        while (Que_x.Count != 0)
        {
            tx2 += (int)Que_x.Dequeue();
            ty2 += (int)Que_y.Dequeue();
        }

        if (lis_co > 0)
        {
            tx2 = tx2 / lis_co;
            ty2 = ty2 / lis_co;
        }

        Du.Point ans2 = new Du.Point(tx2, ty2);

        return ans2;
    }
    
    // Using L1 norm to determine the color difference; similar to findPoint3, but it's accelerated
    public static Du.Point findProbe4(Du.Bitmap bm, int r, int g, int b, int distant)
    {

        Exception e1 = new Exception("l is wrong!");
        int width = bm.Width;
        int height = bm.Height;

        // Arrays of width * height entries can hold every pixel, so n never runs past them; only
        // the first n entries are filled.
        int[] Que_x = new int[width * height];
        int[] Que_y = new int[width * height];

        int n = 0;

        for (int i = 0; i < width; i++)
        {
            for (int j = 0; j < height; j++)
            {
                System.Drawing.Color pixel = bm.GetPixel(i, j);
                if (Math.Abs(pixel.R - r) + Math.Abs(pixel.G - g) + Math.Abs(pixel.B - b) < distant)
                {
                    Que_x[n] = i;
                    Que_y[n++] = j;
                }
            }
        }

        int tx2 = 0;
        int ty2 = 0;

        int lis_co = n;

        // Same truncated mean as findProbe3, so both return the same point for the same inputs.
        for (int i = 0; i < n; i++)
        {
            tx2 += Que_x[i];
            ty2 += Que_y[i];
        }

        if (lis_co > 0)
        {
            tx2 = tx2 / lis_co;
            ty2 = ty2 / lis_co;
        }

        Du.Point ans2 = new Du.Point(tx2, ty2);

        return ans2;
    }
    // similar to findProbe4 but it marks the matching pixels yellow
    public static Du.Point findProbe5(ref Du.Bitmap bm, int r, int g, int b, int distant)
    {

        Exception e1 = new Exception("l is wrong!");
        int width = bm.Width;
        int height = bm.Height;

        int[] Que_x = new int[width * height];
        int[] Que_y = new int[width * height];

        int n = 0;

        for (int i = 0; i < width; i++)
        {
            for (int j = 0; j < height; j++)
            {
                System.Drawing.Color pixel = bm.GetPixel(i, j);
                if (Math.Abs(pixel.R - r) + Math.Abs(pixel.G - g) + Math.Abs(pixel.B - b) < distant)
                {
                    Que_x[n] = i;
                    Que_y[n++] = j;
                }
            }
        }

        int tx2 = 0;
        int ty2 = 0;

        int lis_co = n;

        for (int i = 0; i < n; i++)
        {
            // Painting happens after the scan, so it does not change which pixels matched in this
            // call, but the caller's bitmap keeps the yellow pixels and a later call on it
            // compares them as yellow.
            bm.SetPixel(Que_x[i], Que_y[i], System.Drawing.Color.Yellow);
            tx2 += Que_x[i];
            ty2 += Que_y[i];
        }

        if (lis_co > 0)
        {
            tx2 = tx2 / lis_co;
            ty2 = ty2 / lis_co;
        }

        Du.Point ans2 = new Du.Point(tx2, ty2);

        return ans2;
    }
    // similar to findProbe5, but average calulated result will only be approved if the point is inside a 72x72 grid around the first average
        public static Du.Point findProbe6(ref Du.Bitmap bm, int r, int g, int b, int distant, int grid)
    {

        // Two passes: a plain mean of all matches as in findProbe4, then a second mean of only the
        // matches near it, so stray matches far from the main cluster do not pull the result.
        Exception e1 = new Exception("d is wrong!");
        int width = bm.Width;
        int height = bm.Height;

        int[] Que_x = new int[width * height];
        int[] Que_y = new int[width * height];

        int n = 0;

        for (int i = 0; i < width; i++)
        {
            for (int j = 0; j < height; j++)
            {
                System.Drawing.Color pixel = bm.GetPixel(i, j);
                if (Math.Abs(pixel.R - r) + Math.Abs(pixel.G - g) + Math.Abs(pixel.B - b) < distant)
                {
                    Que_x[n] = i;
                    Que_y[n++] = j;
                }
            }
        }

        int tx2 = 0;
        int ty2 = 0;

        int lis_co = n;

        for (int i = 0; i < n; i++)
        {
            tx2 += Que_x[i];
            ty2 += Que_y[i];
        }

        if (lis_co > 0)
        {
            tx2 = tx2 / lis_co;
            ty2 = ty2 / lis_co;
        }

        int tx3 = 0;
        int ty3 = 0;

        int lis_co2 = 0;

        for (int i = 0; i < n; i++)
        {
            // The box is open on both sides: with tx2 = 100 it keeps x from 65 to 135, 71 columns,
            // and the same span of y around ty2.
            if (Que_x[i] > tx2 - 36 && Que_x[i] < tx2 - 36 + 72 && Que_y[i] > ty2 - 36 && Que_y[i] < ty2 - 36 + 72)
            {
                // Only matches inside the box are painted yellow; the rest stay as they were.
                bm.SetPixel(Que_x[i], Que_y[i], System.Drawing.Color.Yellow);
                tx3 += Que_x[i];
                ty3 += Que_y[i];
                lis_co2++;
            }
        }

        // If nothing matched at all, tx2 and ty2 stay 0, no point passes the box, and (0, 0) is
        // returned.
        if (lis_co2 > 0)
        {
            tx3 = tx3 / lis_co2;
            ty3 = ty3 / lis_co2;
        }

        Du.Point ans2 = new Du.Point(tx3, ty3);

        return ans2;

    }
    // similar to findProbe6 but it's accelerated since I directly access the pixel data
    public static Du.Point findProbe7(ref Du.Bitmap bm, int r, int g, int b, int distant, int grid)
    {

        // Gives the same two-pass result as findProbe6 but reads pixel bytes through a pointer and
        // paints nothing; the project must allow unsafe code.
        Exception e1 = new Exception("d is wrong!");
        int width = bm.Width;
        int height = bm.Height;

        int[] Que_x = new int[width * height];
        int[] Que_y = new int[width * height];

        int n = 0;
        int tx3 = 0;
        int ty3 = 0;
        unsafe
        {
            // Locking as Format24bppRgb presents every pixel as 3 bytes in B, G, R order, whatever
            // the bitmap's own format.
            Du.Imaging.BitmapData bmData = bm.LockBits(new System.Drawing.Rectangle(0, 0, width, height), System.Drawing.Imaging.ImageLockMode.ReadWrite, System.Drawing.Imaging.PixelFormat.Format24bppRgb);

            int PixelSize = 3;
            int y;
            int x;
            int widthBytes = bmData.Stride;
            //Scan0 is an intPtr. the intPtr is pointed to the first color-byte-field,  since my "bm" is all BGR, R will be the last field.
            IntPtr Scan0 = bmData.Scan0;
            //unsafe pointer R to make the pointer to travel
            byte* R = (byte*)(void*)Scan0;
            // This scans row by row instead of column by column as the other variants do; the mean
            // does not depend on the order.
            for (y = 0; y < height; ++y)
            {
                for (x = 0; x < width; ++x)
                {
                    // R points at a pixel's blue byte, so +1 is green and +2 is red.
                    if (Math.Abs((int)*(R + 2) - r) +
                        Math.Abs((int)*(R + 1) - g) +
                        Math.Abs((int)*(R + 0) - b) < distant)
                    {
                        Que_x[n] = x;
                        Que_y[n++] = y;
                    }

                    R += PixelSize;
                }
                // Stride is the row length in bytes, padded to a multiple of 4, and the padding is
                // skipped here; width 5 gives 15 data bytes and a stride of 16, so 1 byte is
                // skipped per row.
                R += widthBytes - (width * PixelSize);
            }

            int tx2 = 0;
            int ty2 = 0;

            int lis_co = n;

            for (int i = 0; i < n; i++)
            {
                tx2 += Que_x[i];
                ty2 += Que_y[i];
            }

            if (lis_co > 0)
            {
                tx2 = tx2 / lis_co;
                ty2 = ty2 / lis_co;
            }

            int lis_co2 = 0;

            for (int i = 0; i < n; i++)
            {
                if (Que_x[i] > tx2 - 36 && Que_x[i] < tx2 - 36 + 72 && Que_y[i] > ty2 - 36 && Que_y[i] < ty2 - 36 + 72)
                {
                    tx3 += Que_x[i];
                    ty3 += Que_y[i];
                    lis_co2++;
                }
            }

            if (lis_co2 > 0)
            {
                tx3 = tx3 / lis_co2;
                ty3 = ty3 / lis_co2;
            }

            // Every read through R must come before this, since Scan0 is valid only while the bits
            // stay locked.
            bm.UnlockBits(bmData);
        }

        Du.Point ans2 = new Du.Point(tx3, ty3);

        return ans2;

    }

}
