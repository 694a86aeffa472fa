// A stand-in for the outside library FloodFill2 (EditableBitmap and QueueLinearFloodFiller),
// written from its callers in src/.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace FloodFill2
{
    /// <summary>A copy of a bitmap in a chosen pixel format, for the flood filler to work on.</summary>
    public class EditableBitmap
    {
        public EditableBitmap(Bitmap source, PixelFormat format)
        {
            Bitmap = new Bitmap(source.Width, source.Height, format);
            using (Graphics g = Graphics.FromImage(Bitmap))
            {
                g.CompositingMode = CompositingMode.SourceCopy;
                g.InterpolationMode = InterpolationMode.NearestNeighbor;
                g.DrawImage(source, new Rectangle(0, 0, source.Width, source.Height));
            }
        }

        public Bitmap Bitmap { get; private set; }
    }

    /// <summary>Queue-based scan-line flood fill on an EditableBitmap.</summary>
    public class QueueLinearFloodFiller
    {
        public QueueLinearFloodFiller(QueueLinearFloodFiller configSource)
        {
            FillColor = Color.Black;
            Tolerance = new byte[] { 0, 0, 0 };
            if (configSource != null)
            {
                FillColor = configSource.FillColor;
                Tolerance = (byte[])configSource.Tolerance.Clone();
                FillDiagonally = configSource.FillDiagonally;
            }
        }

        public Color FillColor { get; set; }

        /// <summary>Allowed difference from the start colour in R, G and B.</summary>
        public byte[] Tolerance { get; set; }

        public bool FillDiagonally { get; set; }

        public EditableBitmap Bitmap { get; set; }

        public void FloodFill(Point pt)
        {
            Bitmap bmp = Bitmap.Bitmap;
            int width = bmp.Width;
            int height = bmp.Height;
            if (pt.X < 0 || pt.Y < 0 || pt.X >= width || pt.Y >= height)
            {
                return;
            }

            int bpp = Image.GetPixelFormatSize(bmp.PixelFormat) / 8;
            if (bpp != 3 && bpp != 4)
            {
                throw new NotSupportedException("Only 24 and 32 bits per pixel are supported.");
            }

            BitmapData data = bmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadWrite, bmp.PixelFormat);
            try
            {
                int stride = data.Stride;
                byte[] bits = new byte[stride * height];
                Marshal.Copy(data.Scan0, bits, 0, bits.Length);
                Fill(bits, stride, bpp, width, height, pt);
                Marshal.Copy(bits, 0, data.Scan0, bits.Length);
            }
            finally
            {
                bmp.UnlockBits(data);
            }
        }

        private void Fill(byte[] bits, int stride, int bpp, int width, int height, Point pt)
        {
            // Pixels are stored B, G, R (, A).
            int start = pt.Y * stride + pt.X * bpp;
            byte startB = bits[start], startG = bits[start + 1], startR = bits[start + 2];
            byte tolR = Tolerance[0], tolG = Tolerance[1], tolB = Tolerance[2];
            bool[] visited = new bool[width * height];
            int reach = FillDiagonally ? 1 : 0;

            Func<int, int, bool> matches = (x, y) =>
            {
                if (visited[y * width + x])
                {
                    return false;
                }
                int i = y * stride + x * bpp;
                return Math.Abs(bits[i + 2] - startR) <= tolR
                    && Math.Abs(bits[i + 1] - startG) <= tolG
                    && Math.Abs(bits[i] - startB) <= tolB;
            };

            Queue<Point> queue = new Queue<Point>();
            queue.Enqueue(pt);
            while (queue.Count > 0)
            {
                Point seed = queue.Dequeue();
                int y = seed.Y;
                if (!matches(seed.X, y))
                {
                    continue;
                }

                // Extend the run left and right of the seed, painting it.
                int left = seed.X;
                while (left > 0 && matches(left - 1, y))
                {
                    left--;
                }
                int right = seed.X;
                while (right < width - 1 && matches(right + 1, y))
                {
                    right++;
                }
                for (int x = left; x <= right; x++)
                {
                    visited[y * width + x] = true;
                    int i = y * stride + x * bpp;
                    bits[i] = FillColor.B;
                    bits[i + 1] = FillColor.G;
                    bits[i + 2] = FillColor.R;
                    if (bpp == 4)
                    {
                        bits[i + 3] = FillColor.A;
                    }
                }

                // Seed the start of every matching run on the rows above and below.
                int from = Math.Max(left - reach, 0);
                int to = Math.Min(right + reach, width - 1);
                for (int ny = y - 1; ny <= y + 1; ny += 2)
                {
                    if (ny < 0 || ny >= height)
                    {
                        continue;
                    }
                    bool inRun = false;
                    for (int x = from; x <= to; x++)
                    {
                        bool m = matches(x, ny);
                        if (m && !inRun)
                        {
                            queue.Enqueue(new Point(x, ny));
                        }
                        inRun = m;
                    }
                }
            }
        }
    }
}
