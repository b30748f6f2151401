/*
 * Runs the watermark program as a separate mono process and checks its console replies. One test
 * builds small images on disk and embeds a mark with a numeric key. It then asks the program to
 * check marked and unmarked files with right, wrong and missing keys. It also covers a negative
 * key, a GIF source, a fully transparent image and a 10 by 10 image, overwriting the same marked
 * file each time.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Xunit;

public class WaterMarkTests
{
    /// <summary>
    /// Arguments are joined with spaces. Standard output is read to the end before waiting for
    /// exit, so a full output pipe cannot stall the child, and the reply is trimmed.
    /// </summary>
    static string Run(params string[] args)
    {
        string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WaterMark.exe");
        var info = new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", args))
        {
            UseShellExecute = false,
            RedirectStandardOutput = true
        };
        using (Process p = Process.Start(info))
        {
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return output.Trim();
        }
    }

    [Fact]
    public void EmbedsWatermarkThatOnlyItsKeyFinds()
    {
        string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(dir);
        string source = Path.Combine(dir, "grey.png"), marked = Path.Combine(dir, "marked.png");
        using (var b = new Bitmap(200, 200))
        {
            // A uniform mid-grey image, so any embedded change shows up as a differing pixel.
            using (Graphics g = Graphics.FromImage(b)) g.Clear(Color.FromArgb(128, 128, 128));
            b.Save(source, ImageFormat.Png);
        }

        Run(source, marked, "12345");

        using (var before = new Bitmap(source))
        using (var after = new Bitmap(marked))
        {
            int changed = 0;
            for (int x = 0; x < 200; x++)
                for (int y = 0; y < 200; y++)
                    if (before.GetPixel(x, y) != after.GetPixel(x, y)) changed++;
            Assert.True(changed > 0);
        }
        // The embedding key checks as valid, while a different key or the unmarked source checks
        // as invalid, and a missing key prints the usage text.
        Assert.Equal("valid key", Run("check", marked, "12345"));
        Assert.Equal("invalid key", Run("check", marked, "54321"));
        Assert.Equal("invalid key", Run("check", source, "12345"));
        Assert.StartsWith("Usage:", Run("check", marked));

        Run(source, marked, "-12345");
        Assert.Equal("valid key", Run("check", marked, "-12345"));

        string gif = Path.Combine(dir, "grey.gif"), clear = Path.Combine(dir, "clear.png"), tiny = Path.Combine(dir, "tiny.png");
        using (var b = new Bitmap(source)) b.Save(gif, ImageFormat.Gif);
        Run(gif, marked, "12345");
        Assert.Equal("valid key", Run("check", marked, "12345"));

        // A new Bitmap is fully transparent, and marking must leave every pixel's alpha at 0.
        using (var b = new Bitmap(200, 200)) b.Save(clear, ImageFormat.Png);
        Run(clear, marked, "12345");
        using (var after = new Bitmap(marked))
            for (int x = 0; x < 200; x++)
                for (int y = 0; y < 200; y++)
                    Assert.Equal(0, after.GetPixel(x, y).A);

        // An image of only 10 by 10 pixels checks as invalid key.
        using (var b = new Bitmap(10, 10)) b.Save(tiny, ImageFormat.Png);
        Assert.Equal("invalid key", Run("check", tiny, "12345"));
        Directory.Delete(dir, true);
    }
}
