using System;
using System.Drawing;
namespace WaterMark
{
    /// <summary>
    /// Klasa wspomagająca wyznaczenie współrzędnych znaku wodnego.
    /// Zadaniem tej klasy jest wygenerowanie pseudolosowej sekwencji punktów
    /// </summary>
    class CoordGenerator
    {
        private long m = 909091;    // moduł generatora liniowego
        private long w, h;          // szerokość, wysokość obrazu
        private long key;           // klucz
        private long a = 80;        // kolejne stałe użyte do generatora liniowego
        private long c = 1;
        private long first;         // pierwsza i ostatnia wygenerowana wartość
        public long last;
        private long validPointsAmnt = 0;   //  poprawnie wygenerowane wartości
        private long totalPointsAmnt = 0;   //  wszystkie wygenerowane wartości
        /// <summary>
        /// Konstruktor klasy generujący współrzędne na podstawie obrazu i klucza
        /// </summary>
        /// <param name="b"></param>
        /// <param name="_key"></param>
        public CoordGenerator(Bitmap b, long _key)
        {
            w = b.Width;
            h = b.Height;
            key = _key;
            // C# % keeps the dividend's sign, so the second modulo maps negative keys into 0..m-1;
            // key -1 starts at 909090.
            first = last = (_key % m + m) % m;
        }
        /// <summary>
        /// Funkcja umożliwiająca dostęp do kolejnej wygenerowanej wartości
        /// </summary>
        /// <returns></returns>
        public Point nextPoint()
        {
            while (true)
            {
                // last stays below m, so last * a stays under 73 million and cannot overflow. 80
                // and 909091 share no factor, so every start lies on a cycle back to first.
                long next = (last * a + c) % m;
                if (next == last)
                {
                    Console.WriteLine("Cycle of length 1 found!");
                    return new Point(-1, -1);
                }
                // gdy koniec cyklu zwróć punkt (-1, -1)
                if (first == last && totalPointsAmnt != 0)
                {
                    return new Point(-1, -1);
                }
                // zamiana indeksu liniowego na indeks przestrzenny
                Point p = new Point((int)(last % w), (int)(last / w));
                totalPointsAmnt++;
                last = next;
                // jeżeli punkt mieści się w obrazie to go zwróć
                if (p.Y < h) { validPointsAmnt++; return p; }
            }
        }
    }
}
