/*
 * Implements a Vigenère-style cipher over a caller-supplied alphabet, along with tools for
 * breaking it. encrypt and decrypt shift each alphabet character by the index of the current key
 * character, and leave any other character unchanged without using up a key letter. The two
 * key-length estimators and buildFreqTable first strip non-alphabet characters through
 * extraSymbols. getCharFreq, countDepart and getKey read the per-position table that
 * buildFreqTable fills, so it must run first; getTableStatus reports whether it has. Each long
 * loop sets the max of the shared TimeVect and then steps it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Crypto
{
    class Crypto
    {
        /// <summary>
        /// Holds the same TimeVect object the caller passed in, so the caller can read the counters
        /// updated here; progress itself is never zeroed in this class.
        /// </summary>
        private TimeVect progress;
        private char[] alphabet;
        private int alphabetLength;
        /// <summary>
        /// Expected letter frequencies of the language, indexed like alphabet. It is the reference
        /// for idealIndex and realCountDepart.
        /// </summary>
        private double[] frequency;
        /// <summary>
        /// One row per key position, holding the relative frequency of each alphabet letter in that
        /// column of the ciphertext. It stays null until buildFreqTable runs.
        /// </summary>
        private double[][] cryptoFreq;

        internal bool getTableStatus()
        {
            if (cryptoFreq == null)
                return false;
            return true;
        }

        internal char getAlpha()
        {
            return alphabet[0];
        }

        public Crypto(string alpha, double[] freq, ref TimeVect p)
        {
            alphabet = alpha.ToCharArray();
            alphabetLength = alpha.Length;
            frequency = freq;
            progress = p;
        }
        /// <summary>
        /// The inner loop finds both indices, with the last match winning; a key character outside
        /// the alphabet counts as 0. Example with A..Z: 'C'(2) with key 'D'(3) gives 'F'. An empty
        /// key makes the modulo throw DivideByZeroException.
        /// </summary>
        public string encrypt(string message, string key)
        {
            progress.setMax(message.Length);
            char[] translMsg = message.ToCharArray();
            char[] msg = message.ToCharArray();
            char[] k = key.ToCharArray();
            int tM = 0, tK = 0;
            int charInMsgNum, charInKey;
            while (tM < message.Length)
            {
                charInMsgNum = alphabetLength;
                charInKey = 0;
                for (int i = 0; i < alphabetLength; i++)
                {
                    if (msg[tM] == alphabet[i])
                        charInMsgNum = i;
                    if (k[tK % key.Length] == alphabet[i])
                        charInKey = i;
                }
                if (charInMsgNum < alphabetLength)
                    translMsg[tM] = alphabet[(charInMsgNum + charInKey) % alphabetLength];
                else
                    tK--;
                progress.addProgress();
                tM++;
                tK++;
            }
            return new string(translMsg);
        }

        /// <summary>
        /// Adding alphabetLength before subtracting keeps the operand of % non-negative. Example
        /// with 26 letters: 'B'(1) with key 'D'(3) gives (26+1-3)%26=24, which is 'Y'.
        /// </summary>
        public string decrypt(string crypto, string key)
        {
            progress.setMax(crypto.Length);
            char[] translMsg = crypto.ToCharArray();
            char[] msg = crypto.ToCharArray();
            char[] k = key.ToCharArray();
            int tM = 0, tK = 0;
            int charInMsgNum, charInKey;
            while (tM < crypto.Length)
            {
                charInMsgNum = alphabetLength;
                charInKey = 0;
                for (int i = 0; i < alphabetLength; i++)
                {
                    if (msg[tM] == alphabet[i])
                        charInMsgNum = i;
                    if (k[tK % key.Length] == alphabet[i])
                        charInKey = i;
                }
                if (charInMsgNum < alphabetLength)
                    translMsg[tM] = alphabet[(alphabetLength + charInMsgNum - charInKey) % alphabetLength];
                else
                    tK--;
                progress.addProgress();
                tM++;
                tK++;
            }
            return new string(translMsg);
        }

        internal string extraSymbols(string crypto)
        {
            progress.setMax(crypto.Length);
            char[] msg = crypto.ToCharArray();
            char[] tempChars = new char[crypto.Length];
            int tM = 0, tempT = 0;
            int charInMsgNum;
            while (tM < crypto.Length)
            {
                charInMsgNum = alphabetLength;
                for (int i = 0; i < alphabetLength; i++)
                {
                    if (msg[tM] == alphabet[i])
                        charInMsgNum = i;
                }
                if (charInMsgNum < alphabetLength)
                    tempChars[tempT] = msg[tM];
                else
                    tempT--;
                progress.addProgress();
                tM++;
                tempT++;
            }
            // Trims the '\0' tail by scanning back from the end: "AB-C" leaves "ABC\0", which is
            // cut to length 3.
            int tempLength = crypto.Length;
            for (int i = crypto.Length - 1; i >= 0; i--)
            {
                if (tempChars[i] == '\0')
                    tempLength--;
                else
                    break;
            }
            char[] translMsg = new char[tempLength];
            for (int i = 0; i < tempLength; i++)
            {
                translMsg[i] = tempChars[i];
            }
            return new string(translMsg);
        }

        /// <summary>
        /// Splits the stripped text into keyLength columns (positions k, k+keyLength, ...) and
        /// averages their coincidence indices. Without debug it returns the first length whose
        /// average is closer to idealIndex than half its distance to 1/alphabetLength. With debug
        /// it asks the user about each length instead. It returns 0 if no length is accepted, and
        /// maxKeyLength 0 means up to the text length.
        /// </summary>
        internal int findFridmanKeyLength(string crypto, int minKeyLength, int maxKeyLength, bool debug)
        {
            crypto = extraSymbols(crypto);
            if (maxKeyLength == 0)
                maxKeyLength = crypto.Length;
            progress.setMax(maxKeyLength - minKeyLength);
            double letterInAlphabet = (1.0 / alphabetLength);
            double idealIndex = 0;// индекс совпадения для текущего языка
            for (int i = 0; i < alphabetLength; i++)
            {
                idealIndex += frequency[i] * frequency[i];
            }
            for (int keyLength = minKeyLength; keyLength <= maxKeyLength; keyLength++)
            {
                double avIC = 0; //среднее значение индекса совпадения для ключа длины keyLength

                for (int k = 0; k < keyLength; k++)
                {

                    double buffIC = 0;//накопитель
                    int[] lettersFreq = new int[alphabetLength];//вектор частот

                    //Построение вектора частот
                    int symbolNum = k;
                    int charNum;

                    while (symbolNum < crypto.Length)//посчитали сколько букв какого вида в шифртексте
                    {
                        charNum = this.charNum(crypto[symbolNum]);
                        if (charNum < alphabetLength)
                            lettersFreq[charNum]++;
                        symbolNum += keyLength;
                    }
                    ///подсчитали

                    ///подсчёт идекса совпадений для вектора частот
                    int textLen = (int)Math.Ceiling((double)(crypto.Length - k) / keyLength);// длина шифра из букв на позициях "k mod keyLength"
                    int i1;
                    double freqSum = 0;//знаменатель

                    // freqSum becomes 1+2+...+(textLen-1), the number of letter pairs in the
                    // column, and each buff counts the same-letter pairs in the same way. For
                    // column "ABA": freqSum 3, A gives 1, B gives 0, so the index is 1/3. A column
                    // of at most one letter gives 0/0, which makes avIC NaN, so the threshold test
                    // fails for that length.
                    i1 = 1;
                    while (i1 < textLen)
                    {
                        freqSum += i1++;
                    }

                    for (int i = 0; i < alphabetLength; i++)
                    {
                        i1 = 1;
                        double buff = 0;

                        while (i1 < lettersFreq[i])
                        {
                            buff += i1++;
                        }
                        buffIC += buff;//Сумму по всем весам в среднее значение

                    }
                    avIC += (buffIC / freqSum);//Сумму по всем к в среднее значение

                    progress.addProgress();
                }
                avIC /= keyLength;

                if (debug)
                {
                    string mgBox = "Индекс совпадений для ключа длины " + keyLength + " равен " + avIC + ".\n" +
                               "Характерный для текущего языка индекс равен " + idealIndex + ".\n" +
                               "Среднее значение, для текущего алфавита равно " + letterInAlphabet + ".\n";
                    MessageBoxIcon icn = MessageBoxIcon.Hand;
                    // Passes when the distance to idealIndex is under half the distance to the
                    // uniform value.
                    if (Math.Abs(avIC - letterInAlphabet) / 2 > Math.Abs(avIC - idealIndex))
                    {
                        mgBox += "\t   Это значение близко к желаемому!\n\t\tПринять эту длину?";
                        icn = MessageBoxIcon.Asterisk;
                    }
                    else
                        mgBox += "\t   Это значение далеко от желаемого!\n\tВы всё равно хотите принять эту длину?";

                    if (MessageBox.Show(mgBox, "Key Length", MessageBoxButtons.YesNo, icn) == DialogResult.Yes)
                        return keyLength; //пороговое значение
                }
                else if (Math.Abs(avIC - letterInAlphabet) / 2 > Math.Abs(avIC - idealIndex))
                {
                    //пороговое значение
                    return keyLength;
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns the first matching index, or alphabetLength as the "not in alphabet" marker that
        /// callers test with &lt; alphabetLength.
        /// </summary>
        private int charNum(char c)
        {
            for (int i = 0; i < alphabetLength; i++)
            {
                if (alphabet[i] == c)
                    return i;
            }
            return alphabetLength;
        }

        /// <summary>
        /// Records the distance from each trigram to its previous occurrence, then tests each
        /// length by the share of distances it divides, against the chance share 1/keyLength.
        /// Without debug it keeps the largest accepted length. Example: distances 6, 12, 18 accept
        /// 2, 3 and 6 and return 6; length 1 never passes, because share and chance are both 1. It
        /// returns 0 when nothing repeats.
        /// </summary>
        internal int findKaziskiKeyLength(string crypto, int minKeyLength, int maxKeyLength, bool debug)
        {
            crypto = extraSymbols(crypto);
            if (maxKeyLength == 0)
                maxKeyLength = crypto.Length;
            //расстояния между соседними повторениями каждой тройки букв
            List<int> distances = new List<int>();
            Dictionary<string, int> lastPosition = new Dictionary<string, int>();
            for (int i = 0; i + 3 <= crypto.Length; i++)
            {
                string trigram = crypto.Substring(i, 3);
                int last;
                if (lastPosition.TryGetValue(trigram, out last))
                    distances.Add(i - last);
                lastPosition[trigram] = i;
            }
            if (distances.Count == 0)
                return 0; //ничего не повторяется
            progress.setMax(maxKeyLength - minKeyLength);
            int found = 0;
            // Starting at 1 or more keeps distance % keyLength from dividing by zero.
            for (int keyLength = Math.Max(minKeyLength, 1); keyLength <= maxKeyLength; keyLength++)
            {
                int divided = 0; //сколько расстояний делится на keyLength
                foreach (int distance in distances)
                {
                    if (distance % keyLength == 0)
                        divided++;
                }
                double share = (double)divided / distances.Count;
                double chance = 1.0 / keyLength; //доля при случайных расстояниях
                bool close = Math.Abs(share - chance) / 2 > Math.Abs(share - 1);
                progress.addProgress();

                if (debug)
                {
                    string mgBox = "Доля расстояний между повторами, кратных длине " + keyLength + ", равна " + share + ".\n" +
                               "Для случайных расстояний она равна " + chance + ".\n";
                    MessageBoxIcon icn = MessageBoxIcon.Hand;
                    if (close)
                    {
                        mgBox += "\t   Это значение близко к желаемому!\n\t\tПринять эту длину?";
                        icn = MessageBoxIcon.Asterisk;
                    }
                    else
                        mgBox += "\t   Это значение далеко от желаемого!\n\tВы всё равно хотите принять эту длину?";

                    if (MessageBox.Show(mgBox, "Key Length", MessageBoxButtons.YesNo, icn) == DialogResult.Yes)
                        return keyLength;
                }
                else if (close)
                {
                    //делители длины ключа делят те же расстояния, берём наибольшую
                    found = keyLength;
                }
            }
            return found;
        }

        /// <summary>
        /// Counts letters per column of the stripped text, then divides each count by the column
        /// length. Example: keyLength 2 and "ABAC" give column 0 with A=1.0 and column 1 with
        /// B=0.5, C=0.5. Columns past a text shorter than keyLength get textLen 0 and NaN entries.
        /// </summary>
        internal void buildFreqTable(string crypto,int keyLength)
        {
            progress.setMax(keyLength);
            cryptoFreq = new double[keyLength][];
            for (int i = 0; i < keyLength; i++)
            {
                cryptoFreq[i] = new double[alphabetLength];
            }
            crypto = extraSymbols(crypto);
            for (int k = 0; k < keyLength; k++)
            {
                //Построение вектора частот
                int symbolNum = k;
                int charNum;

                while (symbolNum < crypto.Length)
                {
                    charNum = this.charNum(crypto[symbolNum]);
                    if (charNum < alphabetLength)
                        cryptoFreq[k][charNum]++;
                    symbolNum += keyLength;
                }

                int textLen = (int)Math.Ceiling((double)(crypto.Length - k) / keyLength);
                for (int i = 0; i < alphabetLength; i++)
                {
                    cryptoFreq[k][i] /= textLen;
                }
                progress.addProgress();
            }
        }

        /// <summary>
        /// Lists the column's frequencies starting at the index of the key letter and wrapping
        /// around, each row labelled with the letter at that rotated index. Any exception, such as
        /// a null table or charNumber past the key, yields "".
        /// </summary>
        internal string getCharFreq(string key,int charNumber)
        {
            try { 
            int offset = charNum(key[charNumber]);
            string tempChars = "";
            for (int i = offset; i < alphabetLength+offset; i++)
            {
                string temp = String.Format("{0:0.000000}",cryptoFreq[charNumber][(i)%alphabetLength]);               
                tempChars += ""+alphabet[i%alphabetLength] + " " + temp+"\r\n";
            }

            return tempChars;
            }
            catch{
                return "";
            }
        }

        /// <summary>
        /// Wraps within the alphabet: with 26 letters, 'Z'(25) and offset 2 give (26+25+2)%26=1,
        /// which is 'B'. Offsets down to -alphabetLength stay non-negative for alphabet characters.
        /// </summary>
        internal char getChar(char c,int offset)
        {
            return alphabet[(alphabetLength + charNum(c) + offset) % alphabetLength];
        }

        /// <summary>
        /// Formats realCountDepart for the shift given by the key letter at charNumber; any
        /// exception yields "".
        /// </summary>
        internal string countDepart(string key, int charNumber)
        {
            try
            {
                int offset = charNum(key[charNumber]);
                return String.Format("{0:0.000000}", realCountDepart(offset, charNumber));
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Sums the absolute differences between the language frequencies and the column read with
        /// shift offset, so a lower value means the shifted column looks more like the language.
        /// </summary>
        private double realCountDepart(int offset, int charNumber)
        {
            double partVal = 0;

            for (int j = 0; j < alphabetLength; j++)
            {
                partVal += Math.Abs(frequency[j] - cryptoFreq[charNumber][(alphabetLength +j+ offset) % alphabetLength]);
            }

            return partVal;
        }

        /// <summary>
        /// For each position it tries every shift and keeps the letter with the smallest
        /// realCountDepart; strict &lt; keeps the first of equal minima. A position where no sum
        /// falls below the starting minT stays '\0'. It needs buildFreqTable with at least
        /// keyLength columns; otherwise the exception returns "".
        /// </summary>
        internal string getKey(int keyLength)
        {
            try
            {
                progress.setMax(keyLength*alphabetLength);
                char[] key = new char[keyLength];
                for (int i = 0; i < keyLength; i++)
                {
                    double minT = alphabetLength;
                    for (int j = 0; j < alphabetLength; j++)
                    {
                        double partVal = realCountDepart(j, i);

                        if (partVal < minT)
                        {
                            minT = partVal;
                            key[i] = alphabet[j];
                        }
                        progress.addProgress();
                    }
                }
                return new string(key);
            }
            catch
            {
                return "";
            }
        }
    }
}
