// Stand-in for binary\BitmapConvert.exe, the converter WizardPicForm runs: writes the picture resized to width x height as a 1-bit bitmap.
using System.Drawing;
using System.IO;

static class BitmapConvert
{
    static readonly int[] Bayer = { 0, 8, 2, 10, 12, 4, 14, 6, 3, 11, 1, 9, 15, 7, 13, 5 };

    // Arguments: source, target, width, height, method (0..255 a threshold, 256 and up an ordered dither).
    static void Main(string[] a)
    {
        int w = int.Parse(a[2]), h = int.Parse(a[3]), method = int.Parse(a[4]), stride = (w + 31) / 32 * 4;
        byte[] bits = new byte[stride * h];
        using (Image i = Image.FromFile(Local(a[0])))
        using (Bitmap b = new Bitmap(i, w, h))
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                {
                    Color c = b.GetPixel(x, y);
                    if ((c.R * 299 + c.G * 587 + c.B * 114) / 1000 < (method < 256 ? method : Bayer[y % 4 * 4 + x % 4] * 16 + 8))
                        bits[(h - 1 - y) * stride + x / 8] |= (byte)(0x80 >> x % 8);
                }
        // BMP file and info headers, palette (0 white, 1 black), rows bottom-up.
        using (BinaryWriter o = new BinaryWriter(File.Create(Local(a[1]))))
        {
            o.Write((ushort)0x4D42); o.Write(62 + bits.Length); o.Write(0); o.Write(62);
            o.Write(40); o.Write(w); o.Write(h); o.Write((ushort)1); o.Write((ushort)1); o.Write(0); o.Write(bits.Length); o.Write(2835); o.Write(2835); o.Write(2); o.Write(2);
            o.Write(0x00FFFFFF); o.Write(0);
            o.Write(bits);
        }
    }

    // The caller passes Windows paths.
    static string Local(string path)
    {
        return Path.DirectorySeparatorChar == '/' ? path.Replace('\\', '/') : path;
    }
}
