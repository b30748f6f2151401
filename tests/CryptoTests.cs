/*
 * Drives the cipher form through its controls the way a user would: each test gets a freshly shown
 * form, fills text boxes found by name, clicks buttons and reads the resulting text. Encrypt links
 * the message and key boxes to the cryptogram box. Most analysis tests start from the long passage
 * encrypted with a known key, so key-length search, key recovery and breaking have enough text to
 * work on. Protected event handlers such as the timer's tick are fired through reflection, and
 * file and edit commands are called as public form methods.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Crypto;
using Xunit;

public class CryptoTests : IDisposable
{
    /// <summary>
    /// A long lowercase passage, so the statistical key-length and key-recovery tests have enough
    /// ciphertext; breaking must return it exactly, spaces and punctuation included.
    /// </summary>
    const string Text =
        "early one morning the old keeper of the lighthouse climbed the narrow stairs to check the lamp. " +
        "a storm had passed over the island during the night and broken branches covered the path below. " +
        "far out on the grey water a small fishing boat was making its way back toward the harbour, " +
        "rolling gently with each long wave. he watched it for a while, then wrote a few careful lines " +
        "in his journal about the wind, the clouds and the strange green light he had seen just before dawn. " +
        "his daughter would arrive on the ferry next week with supplies, letters and perhaps a new radio. " +
        "until then he had bread, dried fish, a jar of honey and plenty of books to keep him company. " +
        "sometimes he wondered whether anyone on the mainland still remembered that a man lived here alone, " +
        "polishing brass, painting railings and counting ships that rarely came close enough to wave. " +
        "yet he was content, because every evening the beam swept across the dark sea exactly as it should " +
        "and guided strangers safely past the hidden rocks.";

    readonly Form1 form = new Form1();

    /// <summary>
    /// xUnit builds a new instance for each test, so every test starts from a fresh form; showing
    /// it creates the window and its control handles before the test drives them.
    /// </summary>
    public CryptoTests() { form.Show(); }

    public void Dispose() { form.Close(); form.Dispose(); }

    /// <summary>
    /// Searches nested containers too and takes the first match; a name with no match throws
    /// IndexOutOfRangeException.
    /// </summary>
    T Get<T>(string name) where T : Control => (T)form.Controls.Find(name, true)[0];
    Control Box(string name) => Get<Control>(name);
    void Click(string name) => Get<Button>(name).PerformClick();
    /// <summary>
    /// Invokes a non-public instance handler such as OnTick or OnMouseEnter by name with empty
    /// event args, firing the event without waiting for the timer or the mouse.
    /// </summary>
    static void Raise(object target, string method) =>
        target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { EventArgs.Empty });
    void Tick() => Raise(form.timer1, "OnTick");

    /// <summary>
    /// Types the message and key, clicks encrypt and returns whatever the cryptogram box then
    /// holds.
    /// </summary>
    string Encrypt(string message, string key)
    {
        Box("messageTextBox").Text = message;
        Box("keyTextBox").Text = key;
        Click("encryptButton");
        return Box("cryptoTextBox").Text;
    }

    [Fact]
    public void EncryptsAndDecryptsBack()
    {
        // Letters shift by the key letter, and other characters pass through without using a key
        // position: a+l=l and t+e=x, then after the space a+e=e and t+m=f.
        Assert.Equal("lxfopv ef!", Encrypt("attack at!", "lemon"));
        // Decrypting with the key still in its box rewrites the emptied message box.
        Box("messageTextBox").Text = "";
        Click("decryptButton");
        Assert.Equal("attack at!", Box("messageTextBox").Text);
        // An empty message, one timer tick and hovering over the progress bar make the status
        // strip's first item report 0%.
        Encrypt("", "abc");
        Tick();
        Raise(Box("progressBar1"), "OnMouseEnter");
        Assert.Equal("Выполнено 0%", Get<StatusStrip>("statusStrip1").Items[0].Text);
    }

    [Fact]
    public void EmptyKeyLeavesTheOtherBoxAsItWas()
    {
        // With an empty key, neither encrypt nor decrypt overwrites the box it would fill.
        Box("cryptoTextBox").Text = "unchanged";
        Encrypt("some message", "");
        Assert.Equal("unchanged", Box("cryptoTextBox").Text);
        Click("decryptButton");
        Assert.Equal("some message", Box("messageTextBox").Text);
    }

    [Fact]
    public void ExtraSymbolsRemovesCharactersOutsideTheAlphabet()
    {
        // Characters outside the alphabet are dropped and letters are lowercased: A is kept as a,
        // while the space, comma, digit, ! and line break are removed.
        Box("cryptoTextBox").Text = "Ab c,1d!\r\n";
        Click("extraSymbolsButton");
        Assert.Equal("abcd", Box("cryptoTextBox").Text);
    }

    [Fact]
    public void FindsKeyLengthByFriedman()
    {
        Encrypt(Text, "lemon");
        // Friedman's method is the default choice and finds 5, the length of lemon.
        Click("findLengthButton");
        Assert.Equal("5", Box("keyLengthTextBox").Text);
        // A range written as low-high with low above high yields 0 once a timer tick has run.
        Box("keyLengthTextBox").Text = "10-5";
        Click("findLengthButton");
        Tick();
        Assert.Equal("0", Box("keyLengthTextBox").Text);
    }

    [Fact]
    public void FindsKeyLengthByKasiski()
    {
        // Kasiski examination must find the length of both a 5-letter and a 6-letter key.
        Get<RadioButton>("kaziskiRadioButton").Checked = true;
        foreach (string key in new[] { "lemon", "secret" })
        {
            Encrypt(Text, key);
            Click("findLengthButton");
            Assert.Equal(key.Length.ToString(), Box("keyLengthTextBox").Text);
        }
        // Within the range 0 to 20, the secret cryptogram still gives 6, while a text with no
        // repeated letters gives 0.
        Box("keyLengthTextBox").Text = "0-20";
        Click("findLengthButton");
        Assert.Equal("6", Box("keyLengthTextBox").Text);
        Box("cryptoTextBox").Text = "abcdefghijklmnopqrstuvwxyz";
        Click("findLengthButton");
        Assert.Equal("0", Box("keyLengthTextBox").Text);
    }

    [Fact]
    public void GetKeyFindsLengthAndKey()
    {
        Encrypt(Text, "lemon");
        // Clearing the key box shows that the recovered key comes from the cryptogram alone.
        Box("keyTextBox").Text = "";
        Click("getKeyButton");
        Assert.Equal("lemon", Box("keyTextBox").Text);
    }

    [Fact]
    public void BreakRecoversKeyAndMessage()
    {
        Encrypt(Text, "lemon");
        Box("keyTextBox").Text = "";
        Box("messageTextBox").Text = "";
        Click("breakButton");
        Assert.Equal("lemon", Box("keyTextBox").Text);
        Assert.Equal(Text, Box("messageTextBox").Text);
        // An uppercase cryptogram still breaks to the original lowercase passage.
        Box("cryptoTextBox").Text = Box("cryptoTextBox").Text.ToUpper();
        Box("keyTextBox").Text = "";
        Box("messageTextBox").Text = "";
        Click("breakButton");
        Assert.Equal(Text, Box("messageTextBox").Text);
    }

    [Fact]
    public void FrequencyTableFollowsTheChosenKeyLetter()
    {
        Encrypt(Text, "lemon");
        Click("buildFreqTableButton");
        // The frequency text opens with the guessed letter for the selected key position, and
        // departTextBox holds a value under 0.5.
        Assert.StartsWith("l ", Box("freqTextBox").Text);
        Assert.True(double.Parse(Box("departTextBox").Text) < 0.5);
        // Key letter positions count from 1, so 2 selects the second letter, e.
        Get<NumericUpDown>("keyLetterUpDown").Value = 2;
        Assert.StartsWith("e ", Box("freqTextBox").Text);
        // The up and down buttons shift the selected key letter one step through the alphabet: e
        // becomes f, then two steps down gives d, and the table follows the change.
        Click("keyCharUpButton");
        Assert.Equal("lfmon", Box("keyTextBox").Text);
        Assert.StartsWith("f ", Box("freqTextBox").Text);
        Click("keyCharDownButton");
        Click("keyCharDownButton");
        Assert.Equal("ldmon", Box("keyTextBox").Text);
    }

    [Fact]
    public void KeyLengthTrimsOrPadsTheKey()
    {
        // Setting a key length cuts the key or pads it with a, with no button press.
        Box("keyTextBox").Text = "lemon";
        Box("keyLengthTextBox").Text = "3";
        Assert.Equal("lem", Box("keyTextBox").Text);
        Box("keyLengthTextBox").Text = "6";
        Assert.Equal("lemaaa", Box("keyTextBox").Text);
    }

    [Fact]
    public void AlphabetButtonsSwapTheAlphabet()
    {
        // The English alphabet is active at start, so Cyrillic letters pass through unchanged
        // until rusButton switches alphabets.
        Assert.Equal("привет", Encrypt("привет", "ключ"));
        Click("rusButton");
        Assert.Equal("ъьжщпю", Encrypt("привет", "ключ"));
        Click("engButton");
        Assert.Equal("lxfopv", Encrypt("attack", "lemon"));
    }

    [Fact]
    public void ClearEmptiesMessageAndKey()
    {
        Encrypt("attack", "lemon");
        Click("clearButton");
        Assert.Equal("", Box("messageTextBox").Text);
        Assert.Equal("", Box("keyTextBox").Text);
    }

    [Fact]
    public void FilesSaveAndOpenAgain()
    {
        // Files go in a fresh temporary folder that is deleted at the end.
        string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(dir);
        Encrypt("attack", "lemon");
        // Save and open are public form methods that take a path; reopened text is compared
        // trimmed.
        form.cryptoSave(Path.Combine(dir, "crypto.txt"));
        form.messageSave(Path.Combine(dir, "message.txt"));
        Click("rusButton");
        // Saving while the Russian alphabet is active stores that alphabet, so opening the file
        // later must reproduce the Russian cryptogram.
        form.alphabetSave(Path.Combine(dir, "alphabet.txt"));
        string russian = Encrypt("привет", "ключ");
        Click("engButton");

        form.cryptoOpen(Path.Combine(dir, "crypto.txt"));
        form.messageOpen(Path.Combine(dir, "message.txt"));
        Assert.Equal("lxfopv", Box("cryptoTextBox").Text.Trim());
        Assert.Equal("attack", Box("messageTextBox").Text.Trim());
        form.alphabetOpen(Path.Combine(dir, "alphabet.txt"));
        Assert.Equal(russian, Encrypt("привет", "ключ"));
        // A custom alphabet file lists one letter and a number per line; with two letters, shifts
        // wrap modulo 2, so a+b=b and b+b=a, giving ba.
        File.WriteAllText(Path.Combine(dir, "ab.cra"), "a 0.5\nb 0.5\n");
        form.alphabetOpen(Path.Combine(dir, "ab.cra"));
        Assert.Equal("ba", Encrypt("ab", "b"));
        Directory.Delete(dir, true);
    }

    [Fact]
    public void EditMenuWorksOnTheCryptogram()
    {
        // Edit commands act on the cryptogram box's selection and the clipboard.
        var crypto = Get<RichTextBox>("cryptoTextBox");
        crypto.Text = "abcdef";
        crypto.Select(0, 2);
        // Cut removes ab and puts it on the clipboard, so the later paste at the end appends ab.
        form.Cut();
        Assert.Equal("cdef", crypto.Text);
        form.Undo();
        Assert.Equal("abcdef", crypto.Text);
        form.SelectAll();
        Assert.Equal("abcdef", crypto.SelectedText);
        crypto.Select(6, 0);
        form.Paste();
        Assert.Equal("abcdefab", crypto.Text);
        crypto.Select(0, 1);
        form.Copy();
        crypto.Select(1, 1);
        form.Delete();
        form.Paste();
        Assert.Equal("acdefab", crypto.Text);
    }
}
