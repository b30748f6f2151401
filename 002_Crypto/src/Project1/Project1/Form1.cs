/*
 * Runs an interactive cipher workbench. The alphabet box is parsed into letters and their
 * frequencies, which build the Crypto object in cryptography that every encrypt, decrypt,
 * key-length and key-search handler calls. The key box and the key-length box drive each other:
 * editing the key rewrites its length, and editing the length trims or pads the key and resets the
 * key-position selector. rebuild refreshes the frequency panel and the deviation box for the
 * selected key position, from either a freshly built table or the cached one, and the deviation
 * value colors the panel. Long work reports through the shared TimeVect, which a timer copies into
 * the progress bar; the rest handles file load and save, a private cut-and-paste buffer and
 * status-bar hints.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace Crypto
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// alphabetTextBox_TextChanged creates this anew on every alphabet edit. The handlers below
        /// that call it need the alphabet to have been parsed first, and the constructor makes sure
        /// of that.
        /// </summary>
        Crypto cryptography;
        /// <summary>
        /// This progress counter is handed by ref to each new Crypto and polled by timer1_Tick to
        /// drive progressBar1.
        /// </summary>
        TimeVect progress;
        /// <summary>
        /// Cut, Copy, Paste and Delete use this private buffer instead of the system clipboard.
        /// </summary>
        string BufferText = "";

        
        public Form1()
        {
            // progress is created before the alphabet is set below, because setting
            // alphabetTextBox.Text fires alphabetTextBox_TextChanged, which passes progress into
            // the new Crypto.
            progress = new TimeVect(0, 100);
            InitializeComponent();
            // This is assigned after InitializeComponent so the TextChanged handler is already
            // attached and builds cryptography. Each line is a letter, a space and its frequency,
            // which is the format that handler parses.
            alphabetTextBox.Text = 
                "a 0.079443\r\n" +
                "b 0.015562\r\n" +
                "c 0.021103\r\n" +
                "d 0.051640\r\n" +
                "e 0.124450\r\n" +
                "f 0.018943\r\n" +
                "g 0.024438\r\n" +
                "h 0.068420\r\n" +
                "i 0.064457\r\n" +
                "j 0.000991\r\n" +
                "k 0.011496\r\n" +
                "l 0.042083\r\n" +
                "m 0.023423\r\n" +
                "n 0.064588\r\n" +
                "o 0.076182\r\n" +
                "p 0.016615\r\n" +
                "q 0.000652\r\n" +
                "r 0.065009\r\n" +
                "s 0.058592\r\n" +
                "t 0.085523\r\n" +
                "u 0.028340\r\n" +
                "v 0.008855\r\n" +
                "w 0.024877\r\n" +
                "x 0.001501\r\n" +
                "y 0.021825\r\n" +
                "z 0.000990"; 
        }
        
        public void Undo()
        {
            // Delegates to the RichTextBox's own undo history for cryptoTextBox.
            cryptoTextBox.Undo();
        }
        public void Cut()
        {
            // All the edit actions work on cryptoTextBox only and keep copied text in BufferText,
            // so text cut here can be pasted only through this form's Paste.
            BufferText = cryptoTextBox.SelectedText;
            cryptoTextBox.SelectedText = "";
        }
        public void Copy()
        {
            BufferText = cryptoTextBox.SelectedText;
        }
        public void Paste()
        {
            // Replaces the current selection with the buffer, or inserts it at the caret when
            // nothing is selected; an empty buffer just deletes the selection.
            cryptoTextBox.SelectedText = BufferText;
        }
        public void SelectAll()
        {
            cryptoTextBox.SelectAll();
        }
        public void Delete()
        {
            cryptoTextBox.SelectedText = "";
            // Delete also empties the buffer, so a Paste after a Delete inserts nothing.
            BufferText = "";
        }
        
       
        /// <summary>
        /// The context menu items only forward to the matching edit method above.
        /// </summary>
        private void undoContextItem_Click(object sender, EventArgs e)
        {
            Undo();
        }

        private void cutContextItem_Click(object sender, EventArgs e)
        {
            Cut();
        }

        private void copyContextItem_Click(object sender, EventArgs e)
        {
            Copy();
        }

        private void pasteContextItem_Click(object sender, EventArgs e)
        {
            Paste();
        }

        private void deleteContextItem_Click(object sender, EventArgs e)
        {
            Delete();
        }

        private void selectallContextItem_Click(object sender, EventArgs e)
        {
            SelectAll();
        }

        public void cryptoOpen(string OpenFileName)
        {
            // An empty name returns without touching the box. Otherwise the whole file replaces
            // the cryptogram text, which fires cryptoTextBox_TextChanged and may rebuild the
            // frequency table.
            if (OpenFileName == "") return;
            else
            {
                StreamReader sr = new StreamReader(OpenFileName);
                cryptoTextBox.Text = sr.ReadToEnd();
                sr.Close();
            }
        }
        public void messageOpen(string OpenFileName)
        {
            // Works like cryptoOpen but fills the message box, which has no TextChanged handler,
            // so nothing is recomputed.
            if (OpenFileName == "") return;
            else
            {
                StreamReader sr = new StreamReader(OpenFileName);
                messageTextBox.Text = sr.ReadToEnd();
                sr.Close();
            }
        }
        private void cryptoLoadButton_Click(object sender, EventArgs e)
        {
            // Both load buttons share openFileDialog1, so its FileName keeps the last file chosen
            // by either one; cancelling loads nothing.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                cryptoOpen(openFileDialog1.FileName);
            }
        }
        private void messageLoadButton_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                messageOpen(openFileDialog1.FileName);
            }
        }

        public void alphabetOpen(string OpenFileName)
        {
            if (OpenFileName == "") return;
            else
            {
                // Loading an alphabet file replaces the box text and so rebuilds cryptography
                // through alphabetTextBox_TextChanged; the file must hold the same
                // letter-space-frequency lines.
                StreamReader sr = new StreamReader(OpenFileName);
                alphabetTextBox.Text = sr.ReadToEnd();
                sr.Close();
            }
        }
        private void alphabetLoadButton_Click(object sender, EventArgs e)
        {
            if (alphaOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                alphabetOpen(alphaOpenFileDialog.FileName);
            }
        }

        private void rusButton_Click(object sender, EventArgs e)
        {
            // Replacing the text triggers alphabetTextBox_TextChanged, which recreates
            // cryptography for these 33 letters. With 33 lines the scroll bar stays disabled,
            // because LargeChange is also 33.
            alphabetTextBox.Text =
                 "а 0.075878\r\n" +
                  "б 0.017317\r\n" +
                  "в 0.038183\r\n" +
                 "г 0.015405\r\n" +
                  "д 0.029830\r\n" +
                  "е 0.084833\r\n" +
                  "ё 0.000000\r\n" +
                  "ж 0.011620\r\n" +
                  "з 0.015496\r\n" +
                  "и 0.060500\r\n" +
                  "й 0.011613\r\n" +
                  "к 0.033437\r\n" +
                  "л 0.047430\r\n" +
                  "м 0.037703\r\n" +
                  "н 0.065946\r\n" +
                  "о 0.113266\r\n" +
                  "п 0.027218\r\n" +
                  "р 0.042200\r\n" +
                 "с 0.055203\r\n" +
                 "т 0.062858\r\n" +
                   "у 0.031316\r\n" +
                   "ф 0.004988\r\n" +
                  "х 0.009266\r\n" +
                 "ц 0.002725\r\n" +
                 "ч 0.016680\r\n" +
                  "ш 0.009476\r\n" +
                 "щ 0.003663\r\n" +
                 "ъ 0.000209\r\n" +
                 "ы 0.017893\r\n" +
                 "ь 0.020738\r\n" +
                 "э 0.006038\r\n" +
                 "ю 0.006040\r\n" +
                 "я 0.025033";
        }

        private void engButton_Click(object sender, EventArgs e)
        {
            // This is the same 26-line table the constructor loads, so the scroll bar stays
            // disabled here too.
            alphabetTextBox.Text =
                "a 0.079443\r\n" +
                "b 0.015562\r\n" +
                "c 0.021103\r\n" +
                "d 0.051640\r\n" +
                "e 0.124450\r\n" +
                "f 0.018943\r\n" +
                "g 0.024438\r\n" +
                "h 0.068420\r\n" +
                "i 0.064457\r\n" +
                "j 0.000991\r\n" +
                "k 0.011496\r\n" +
                "l 0.042083\r\n" +
                "m 0.023423\r\n" +
                "n 0.064588\r\n" +
                "o 0.076182\r\n" +
                "p 0.016615\r\n" +
                "q 0.000652\r\n" +
                "r 0.065009\r\n" +
                "s 0.058592\r\n" +
                "t 0.085523\r\n" +
                "u 0.028340\r\n" +
                "v 0.008855\r\n" +
                "w 0.024877\r\n" +
                "x 0.001501\r\n" +
                "y 0.021825\r\n" +
                "z 0.000990";
        }
       
        public void cryptoSave(string SaveFileName)
        {
            if (SaveFileName == "") return;
            else
            {
                // WriteLine appends a line break, so each save and reload adds a trailing newline
                // to the text.
                StreamWriter sw = new StreamWriter(SaveFileName);
                sw.WriteLine(cryptoTextBox.Text);
                sw.Close();
            }
        }
        public void messageSave(string SaveFileName)
        {
            if (SaveFileName == "") return;
            else
            {
                StreamWriter sw = new StreamWriter(SaveFileName);
                sw.WriteLine(messageTextBox.Text);
                sw.Close();
            }
        }

        /// <summary>
        /// Both save buttons share saveFileDialog1; cancelling the dialog writes nothing.
        /// </summary>
        private void cryptoSaveButton_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                cryptoSave(saveFileDialog1.FileName);
            }
        }
        private void messageSaveButton_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                messageSave(saveFileDialog1.FileName);
            }
        }

        public void alphabetSave(string SaveFileName)
        {
            if (SaveFileName == "") return;
            else
            {
                StreamWriter sw = new StreamWriter(SaveFileName);
                // On reload, the extra line break from WriteLine yields one empty trailing token,
                // which alphabetTextBox_TextChanged drops when the token count is odd.
                sw.WriteLine(alphabetTextBox.Text);
                sw.Close();
            }
        }
        private void alphabetSaveButton_Click(object sender, EventArgs e)
        {
            if (alphaSaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                alphabetSave(alphaSaveFileDialog.FileName);
            }
        }

        private void encryptButton_Click(object sender, EventArgs e)
        {
            // Both texts are lowercased before Crypto sees them, so upper- and lower-case input
            // are treated alike.
            string m = messageTextBox.Text;
            string k = keyTextBox.Text;
            if (k != "") //на случай если ключа нет, чтоб креш не упал
            {
                m = m.ToLower();
                k = k.ToLower();
                cryptoTextBox.Text = cryptography.encrypt(m, k);
            }
        }

        private void decryptButton_Click(object sender, EventArgs e)
        {
            decrypt();
        }

        /// <summary>
        /// Shared by the Decrypt button and breakButton_Click. It reads the cryptogram and key,
        /// lowercases both as encryptButton_Click does, and writes the result to the message box;
        /// it does nothing when the key is empty.
        /// </summary>
        private void decrypt()
        {
            string m = cryptoTextBox.Text;
            string k = keyTextBox.Text;
            if (k != "") //на случай если ключа нет, чтоб креш не упал
            {
                m = m.ToLower();
                k = k.ToLower();
                messageTextBox.Text = cryptography.decrypt(m, k);
            }
        }

        private void keyTextBox_TextChanged(object sender, EventArgs e)
        {
            // This fires keyLengthTextBox_TextChanged. Since the lengths then match, that handler
            // leaves the key as it is: typing 'abc' sets '3', and nothing is trimmed or padded.
            keyLengthTextBox.Text = keyTextBox.Text.Length.ToString();
        }

        private void extraSymbolsButton_Click(object sender, EventArgs e)
        {
            // The cryptogram is lowercased before Crypto filters it, and writing the result back
            // fires cryptoTextBox_TextChanged.
            string m = cryptoTextBox.Text;
            m = m.ToLower();
            cryptoTextBox.Text = cryptography.extraSymbols(m);
        }

        private void alphabetTextBox_TextChanged(object sender, EventArgs e)
        {

            // Windows and Unix line breaks both become single spaces, so the whole table turns
            // into one run of space-separated tokens.
            string l = alphabetTextBox.Text.Replace("\r\n", " ").Replace("\n", " ");
            // A space letter is written as a line starting with a space, which leaves three spaces
            // in a row after the line-break join. For example, 'a 0.05' followed by '  0.012'
            // becomes 'a 0.05   0.012', then 'a 0.05 &space 0.012', so the split yields a, 0.05,
            // &space, 0.012.
            l = l.Replace("   ", " &space ");
            string[] temp = l.Split(' ');
            for (int i = 0; i < temp.Length; i++)
            {
                // Turns the placeholder token back into a real space character so it takes its
                // slot in the alphabet.
                temp[i] = temp[i].Replace("&space", " "); 
            }
            string alph = "";
            int len = temp.Length;
            // Tokens are read as letter/frequency pairs, and an odd count drops the last token.
            // For example, a saved 26-line table ending in a line break gives 53 tokens with an
            // empty last one, so 52 are used: 26 letters and 26 frequencies.
            if (len % 2 == 1) len--;
            double[] alphfreqs = new Double[len / 2];
            for (int i = 0; i < len; i += 2)
            {
                // Letters are concatenated in table order, so the line order sets the alphabet
                // order; a token longer than one character is appended whole.
                alph = alph + temp[i];
                // The first parse uses the current culture. If it fails, the dot is swapped for a
                // comma and the value is parsed again, which lets the tables parse under cultures
                // with a comma decimal separator; if both attempts fail, TryParse leaves the
                // frequency at 0.
                if (!Double.TryParse(temp[i + 1], out alphfreqs[i/2]))
                {
                    temp[i + 1] = temp[i + 1].Replace('.', ',');
                    Double.TryParse(temp[i + 1], out alphfreqs[i/2]);
                }
            }
            // Every edit, even a single keystroke, replaces cryptography with a new object, so any
            // table built in the old one is no longer used.
            cryptography = new Crypto(alph, alphfreqs, ref progress);
            if (autoFreqTableBuild.Checked) rebuild(true);
            // The scroll bar is enabled only when the table has more than 33 lines. The count
            // splits on '\n', so a trailing line break adds one line.
            vScrollBar1.LargeChange = 33;
            string[] count = alphabetTextBox.Text.Split('\n');
            vScrollBar1.Maximum = count.Length;
            if (vScrollBar1.LargeChange < vScrollBar1.Maximum) vScrollBar1.Enabled = true;
            else vScrollBar1.Enabled = false;
        }

        private void findLengthButton_Click(object sender, EventArgs e)
        {
            // The find button passes debug=false to the length search; the Step button passes true
            // instead.
            getKeyLength(false);
        }

        private void lengthStepButton_Click(object sender, EventArgs e)
        {
            getKeyLength(true);
        }

        private void keyLengthTextBox_TextChanged(object sender, EventArgs e)
        {
            // decimal.TryParse sets count to 0 on failure, overwriting the initial 1. So a range
            // such as '1-100', or an empty box, leaves the selector capped at 1.
            decimal count = 1;
            decimal.TryParse(keyLengthTextBox.Text, out count);

            if (count > 0) keyLetterUpDown.Maximum = count;
            else keyLetterUpDown.Maximum = 1;

            // Resetting to the first key position fires keyLetterUpDown_ValueChanged whenever the
            // value actually changes, which refreshes the panel through rebuild(false).
            keyLetterUpDown.Value = 1;
            
            //мы меняем длину ключа. Создаем новый ключ, используя первые соответствующие символы старого
            string key = keyTextBox.Text;
            int key_len = 0;
            int.TryParse(keyLengthTextBox.Text, out key_len);
            // Only a plain positive integer resizes the key; the range form and 0 leave it
            // unchanged.
            if (key_len > 0)
            {
                //обрезаем строку, если количество введённых символов больше указанной длины ключа
                if (key.Length > key_len)
                {
                    // Keeps the first key_len characters: for example, key 'secret' with length 3
                    // becomes 'sec'.
                    char[] temp = key.ToCharArray();
                    char[] tempstor = new char[key_len];
                    for (int i = 0; i < key_len; i++)
                    {
                        tempstor[i] = temp[i];
                    }
                    // Assigning keyTextBox.Text writes the same length back, so the nested call
                    // finds the lengths equal and changes nothing.
                    keyTextBox.Text = new string(tempstor);
                }

                if (key.Length < key_len)
                {
                    char[] temp = key.ToCharArray();
                    char[] tempstor = new char[key_len];
                    // Keeps the whole old key and fills the rest with cryptography.getAlpha(); for
                    // example, 'ab' with length 4 gets two added characters.
                    for (int i = 0; i < key.Length; i++)
                    {
                        tempstor[i] = temp[i];
                    }
                    for (int i = key.Length; i < key_len; i++)
                    {
                        tempstor[i] = cryptography.getAlpha();
                    }
                    keyTextBox.Text = new string(tempstor);
                }
            }
            // With auto rebuild on, every length change rebuilds the table, which the checkbox
            // hint warns is slow on long cryptograms.
            if (autoFreqTableBuild.Checked) rebuild(true);
        }

        private void cryptoTextBox_TextChanged(object sender, EventArgs e)
        {
            // Fires on every change to the cryptogram, including file loads and extraSymbols
            // output.
            if (autoFreqTableBuild.Checked) rebuild(true);
        }

        private void buildFreqTableButton_Click(object sender, EventArgs e)
        {
            rebuild(true);
        }

        private void keyLetterUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Switching the key position only rereads the existing table; a table is built only if
            // Crypto reports that none exists.
            rebuild(false);
        }

        private void keyCharUpButton_Click(object sender, EventArgs e)
        {
            // With an empty panel, the first click just builds and shows the table and leaves the
            // key letter alone.
            if (freqTextBox.Text == "")
            {
                rebuild(true);
                return;
            }

            string key = keyTextBox.Text;
            if (key.Length > 0 && freqTextBox.Text != "")
            {
                char[] temp = key.ToCharArray();
                // keyLetterUpDown is 1-based while the key array is 0-based; the selector's
                // Maximum follows the length box, as set in keyLengthTextBox_TextChanged.
                int index = (int)keyLetterUpDown.Value - 1;
                // getChar moves the selected key letter one step, and the new key is shown. The
                // table is kept, so rebuild(false) only refreshes the panel and the deviation.
                temp[index] = cryptography.getChar(temp[index], 1);
                keyTextBox.Text = new string(temp);
            }
            rebuild(false);
        }

        private void keyCharDownButton_Click(object sender, EventArgs e)
        {
            // Mirrors keyCharUpButton_Click, using a step of -1.
            if (freqTextBox.Text == "")
            {
                rebuild(true);
                return;
            }

            string key = keyTextBox.Text;
            if (key.Length > 0 && freqTextBox.Text != "")
            {
                char[] temp = key.ToCharArray();
                int index = (int)keyLetterUpDown.Value - 1;
                temp[index] = cryptography.getChar(temp[index], -1);
                keyTextBox.Text = new string(temp);
            }
            rebuild(false);
        }

        private void rebuild(bool build)
        {
            // The bar is sized to the cryptogram length here, but timer1_Tick resets Maximum from
            // progress on its next tick.
            progressBar1.Maximum = cryptoTextBox.Text.Length;
            int req_keylen = 0;
            // A failed parse, from an empty box or a range like '2-10', leaves req_keylen at 0,
            // and then nothing is built or shown.
            int.TryParse(keyLengthTextBox.Text, out req_keylen);
            string cryptogram = cryptoTextBox.Text.ToLower();
            if (req_keylen > 0 && cryptogram != "")
            {
                // When build is true, a new table is built for the lowercased cryptogram and the
                // given length; when it is false, the table is reused unless getTableStatus
                // reports that there is none.
                if (build || !cryptography.getTableStatus())
                {
                    cryptography.buildFreqTable(cryptogram, req_keylen);
                }
                // Both boxes describe the key position picked in keyLetterUpDown, converted to
                // 0-based, under the current key; the deviation text then drives the coloring in
                // departTextBox_TextChanged.
                freqTextBox.Text = cryptography.getCharFreq(keyTextBox.Text, (int)keyLetterUpDown.Value - 1);
                departTextBox.Text = cryptography.countDepart(keyTextBox.Text, (int)keyLetterUpDown.Value - 1);
            }
        }

        private void getKeyLength(bool debug)
        {
            string cryptogram = cryptoTextBox.Text.ToLower();
            string keylenstr = keyLengthTextBox.Text;
            // The length box may hold 'start-max': for example, '5-20' searches lengths 5 to 20.
            // Any other text, including a single number such as '7', keeps the defaults of 1 and
            // 100, and a part that fails to parse becomes 0.
            string[] arr = keylenstr.Split('-');
            int start = 1;
            int max = 100;
            if (arr.Length == 2)
            {
                int.TryParse(arr[0],out start);
                int.TryParse(arr[1],out max);
            }
            int guess_key_len = 0;
            if (fridmanRadioButton.Checked)
            {
                // If neither radio button is checked, guess_key_len stays 0.
                guess_key_len = cryptography.findFridmanKeyLength(cryptogram, start,max,debug);
            }
            else if (kaziskiRadioButton.Checked)
            {
                guess_key_len = cryptography.findKaziskiKeyLength(cryptogram, start,max,debug);
            }
            // Writing the guess fires keyLengthTextBox_TextChanged, which trims or pads the key to
            // that length and resets the position selector.
            keyLengthTextBox.Text = guess_key_len.ToString();
        }

        private void getKeyButton_Click(object sender, EventArgs e)
        {
            getKey();
        }

        private void getKey()
        {
            int keylen = 0;
            int.TryParse(keyLengthTextBox.Text, out keylen);
            string cryptogram = cryptoTextBox.Text;
            // A length of zero, which includes an empty box or a range, first triggers a silent
            // length search over that range, and the guessed length is then read back.
            if (keylen == 0)
            {
                getKeyLength(false);
                int.TryParse(keyLengthTextBox.Text, out keylen);
            }
            // The table is rebuilt for the new length before Crypto is asked for the key, so
            // getKey works on data that matches keylen.
            rebuild(true);
            if (keylen > 0 && cryptogram != "")
            {
                // Setting the found key fires keyTextBox_TextChanged, which keeps the length box
                // in step.
                keyTextBox.Text = cryptography.getKey(keylen);
            }
        }

        private void breakButton_Click(object sender, EventArgs e)
        {
            // The order matters: getKey fills the key, decrypt uses it to fill the message box,
            // and rebuild(false) refreshes the panel for the new key without rebuilding the table.
            getKey();
            decrypt();
            rebuild(false);
        }

        private void departTextBox_TextChanged(object sender, EventArgs e)
        {
            // TryParse sets depart to 0 on failure, so an empty or non-numeric deviation also
            // turns the panel green; values below 0.1 color it green as well.
            double depart = 1;
            double.TryParse(departTextBox.Text, out depart);
            if (depart < 0.1) freqTextBox.BackColor = Color.LightGreen;
            else freqTextBox.BackColor = Color.White;
        }

        private void clearButton_Click(object sender, EventArgs e)
        {
            // Clearing the key writes '0' to the length box through keyTextBox_TextChanged, so the
            // rebuild that follows sees length 0 and leaves the panel as it was.
            messageTextBox.Text = "";
            keyTextBox.Text = "";
            rebuild(true);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs every 500 ms, as set in the designer. Once progress reaches its maximum it is
            // reset with nullProgress, so the bar drops back to empty after a finished run.
            if (progress.getProgress() >= progress.getMax()) progress.nullProgress();
            progressBar1.Maximum = progress.getMax();
            progressBar1.Value = progress.getProgress();
        }

        private void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            // Scrolling rebuilds the table and moves the alphabet box caret to Value*10
            // characters.
            rebuild(true);
            alphabetTextBox.SelectionStart = vScrollBar1.Value * 10;
        }

        //подсказки
        private void cryptoLoadButton_MouseEnter(object sender, EventArgs e)
        {
            // Each MouseEnter in this region writes a hint into the status label, and its
            // MouseLeave clears it; these handlers change no other state.
            toolStripStatusLabel1.Text = "Загрузить криптограмму из файла";
        }

        private void cryptoLoadButton_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }

        private void cryptoSaveButton_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "Сохранить криптограмму в файл";
        }

        private void cryptoSaveButton_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }

        private void extraSymbolsButton_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "Удалить из криптограммы символы, не принадлежащие алфавиту";
        }

        private void extraSymbolsButton_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }

        private void rusButton_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "Загрузить русский алфавит";
        }

        private void rusButton_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }

        private void engButton_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "Загрузить английский алфавит";
        }

        private void engButton_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }

        private void alphabetLoadButton_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "Загрузить файл алфавита";
        }

        private void alphabetLoadButton_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }

        private void alphabetSaveButton_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "Сохранить алфавит в файл";
        }

        private void alphabetSaveButton_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }

        private void keyCharUpButton_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "Увеличить текущую букву ключа ";
        }

        private void keyCharUpButton_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }

        private void cryptoTextBox_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "Криптограмма";
        }

        private void cryptoTextBox_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }

        private void alphabetTextBox_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "Здесь указан порядок букв в алфавите и частоты букв, характерные для языка";
        }

        private void alphabetTextBox_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }

        private void freqTextBox_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "Здесь указаны частоты букв в текущем подмножестве криптограммы, а также соответствие с реальными буквами";
        }

        private void freqTextBox_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }

        private void buildFreqTableButton_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "Перестроить таблицу частот для текущих криптограммы и ключа";
        }

        private void buildFreqTableButton_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }

        private void autoFreqTableBuild_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "Включить автоперестроение таблицы частот (не рекомендуется на больших криптограммах)";
        }

        private void autoFreqTableBuild_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }

        private void keyTextBox_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "Ключ";
        }

        private void keyTextBox_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }

        private void kaziskiRadioButton_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "Переключиться на метод Казиски определения длины ключа";
        }

        private void kaziskiRadioButton_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }

        private void keyLengthTextBox_MouseEnter(object sender, EventArgs e)
        {
            // The range syntax described in this hint is the one getKeyLength parses.
            toolStripStatusLabel1.Text = "Длина ключа. Для задания интервала поиска, ввести 2 значения через дефис. По умолчанию 1-100. Если в максимуме 0, поиск не ограничен)";
        }

        private void keyLengthTextBox_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }

        private void messageLoadButton_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "Загрузить сообщение из файла";
        }

        private void messageLoadButton_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }

        private void messageSaveButton_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "Сохранить сообщение в файл";
        }

        private void messageSaveButton_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }

        private void getKeyButton_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "Определить ключ (если длина ключа не указана, автоматически определяется и длина)";
        }

        private void getKeyButton_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }

        private void fridmanRadioButton_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "Переключиться на метод Фридмана определения длины ключа";
        }

        private void fridmanRadioButton_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }

        private void findLengthButton_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "Определить длину ключа";
        }

        private void findLengthButton_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }

        private void lengthStepButton_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "Переключиться в диалоговый режим определения длины ключа";
        }

        private void lengthStepButton_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }

        private void messageTextBox_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "Сообщение";
        }

        private void messageTextBox_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }

        private void departTextBox_MouseEnter(object sender, EventArgs e)
        {
            // The 0.1 threshold that colors the panel is applied in departTextBox_TextChanged.
            toolStripStatusLabel1.Text = "Сумма разностей вероятностей соответствующих букв (если вероятности близки, считаем, что буква ключа угадана)";
        }

        private void departTextBox_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }

        private void progressBar1_MouseEnter(object sender, EventArgs e)
        {
            // Shows an integer percent of the bar, and Math.Max keeps the divisor at least 1; for
            // example, Value 50 of Maximum 200 shows 25%.
            toolStripStatusLabel1.Text = "Выполнено " + 100 * progressBar1.Value / Math.Max(progressBar1.Maximum, 1) + "%";
        }

        private void progressBar1_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }

        private void encryptButton_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "Зашифровать сообщение ключом";
        }

        private void encryptButton_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }

        private void decryptButton_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "Расшифровать криптограмму ключом";
        }

        private void decryptButton_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }

        private void clearButton_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "Очистить окно сообщения и ключ";
        }

        private void clearButton_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }

        private void breakButton_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "Взломать криптограмму";
        }

        private void breakButton_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }

        private void keyCharDownButton_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "Уменьшить текущую букву ключа";
        }

        private void keyCharDownButton_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }
    }
    
}
