/*
 * Embeds and detects a keyed brightness watermark. In embed mode the key seeds CoordGenerator, and
 * each pixel it visits alternately gains or loses k on every RGB channel; the result is saved as
 * PNG. In check mode the same key replays the same pixel sequence, and checkKey compares the
 * average R+G+B of the even-indexed and odd-indexed visits. A marked image read with its own key
 * shows a gap near 6k, while any other key sees pixels that were not paired this way.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace WaterMark
{
    class Program
    {
        // ustalenie stałej jasności
        public static byte k = 5;
        static void Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.WriteLine("Usage:\tWaterMark.exe <source_image> <output_image>.png <key>");
                Console.WriteLine("\tWaterMark.exe check <image> <key>");
            }
            else
            {
                if (args[0].Equals("check"))
                {
                    Bitmap b1 = new Bitmap(args[1]);
                    // The threshold 4k = 20 sits below the ideal gap of 6k = 30 (three channels,
                    // each +5 on even and −5 on odd visits), leaving room for clamping at 0 or
                    // 255, which shrinks the gap.
                    if (Math.Abs(checkKey(b1, Int64.Parse(args[2]))) > 4 * k) { Console.WriteLine("valid key"); }
                    else Console.WriteLine("invalid key");
                }
                else
                {
                    string sourceImgPath = args[0];
                    string outputImgPath = args[1];
                    long key = long.Parse(args[2]);
                    Bitmap b = new Bitmap(sourceImgPath);
                    // obraz z paletą nie pozwala na SetPixel, więc kopiujemy go do pełnego ARGB
                    if ((b.PixelFormat & PixelFormat.Indexed) != 0) b = new Bitmap(b);
                    // SetPixel needs the non-indexed copy, and the lossless PNG save keeps the
                    // small shifts that check mode measures.
                    injectWM(b, key);

                    // zapis obrazu wyjściowego
                    b.Save(outputImgPath, ImageFormat.Png);
                }
            }
        }
        /// <summary>
        /// Runs until the generator signals the end with X = −1. The visit counter k1 chooses the
        /// direction, not the pixel position, so checkKey must visit the points in the same order.
        /// </summary>
        private static void injectWM(Bitmap b, long key)
        {
            CoordGenerator p = new CoordGenerator(b, key);
            Point pos = p.nextPoint();
            int k1 = 0;
            while (pos.X != -1)
            {
                Color c = b.GetPixel(pos.X, pos.Y);
                // Clamping keeps channels within 0..255, so R = 252 rises only by 3.
                if (k1 % 2 == 0)
                {
                    // gdy k1 jest parzyste zwiększ jasność
                    Color c1 = Color.FromArgb(c.A,
                        Math.Min(c.R + k, 255),
                        Math.Min(c.G + k, 255),
                        Math.Min(c.B + k, 255)
                        );
                    b.SetPixel(pos.X, pos.Y, c1);
                }
                else
                {
                    // gdy k1 jest nieparzyste zmniejsz jasność
                    Color c1 = Color.FromArgb(c.A,
                        Math.Max(c.R - k, 0),
                        Math.Max(c.G - k, 0),
                        Math.Max(c.B - k, 0)
                        );
                    b.SetPixel(pos.X, pos.Y, c1);
                }
                // pobierz nowy punkt do modyfikacji
                pos = p.nextPoint();
                k1++;
            }
        }
        /// <summary>
        /// Returns the absolute difference of the two mean R+G+B sums, or 0 when fewer than two
        /// points were visited.
        /// </summary>
        public static long checkKey(Bitmap b, long key)
        {
            CoordGenerator p = new CoordGenerator(b, key);
            Point pos = p.nextPoint();
            int k1 = 0;

            // analiza jasności kolejnych punktów
            double yE = 0, yO = 0;
            // dodatkowa analiza kanałów RGB
            long _yE = 0, _yO = 0;
            while (pos.X != -1)
            {
                Color c = b.GetPixel(pos.X, pos.Y);

                if (k1 % 2 == 0)
                {
                    yE += c.GetBrightness();
                    _yE += (c.R + c.G + c.B);
                }
                else
                {
                    yO += c.GetBrightness();
                    _yO += (c.R + c.G + c.B);
                }
                pos = p.nextPoint();
                k1++;
            }
            // za mało punktów, by porównać obie części cyklu
            if (k1 < 2) return 0;
            // ujednolicenie analizowanych wartości (podzielenie przez liczbę punktów
            // dla kolejnych części analizowanego współrzędnymi generatora cyklu)
            if (k1 % 2 == 0)
            {
                yE /= k1 / 2;
                yO /= k1 / 2;
                // The long sums use integer division, so any fraction of the mean is dropped.
                _yO /= k1 / 2;
                _yE /= k1 / 2;
            }
            else
            {
                // With an odd count the even side holds one extra point: k1 = 5 gives indices 0, 2
                // and 4 against 1 and 3.
                yE /= (k1 - 1) / 2 + 1;
                yO /= (k1 - 1) / 2;
                _yE /= (k1 - 1) / 2 + 1;
                _yO /= (k1 - 1) / 2;
            }
            return Math.Abs(_yO - _yE);
        }
    }
}
