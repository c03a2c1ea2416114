using System.Drawing;

namespace NorneRa.Properties
{
    /// <summary>
    /// The two toolbar arrows, drawn in code instead of read from a resource file.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Each read draws a new 16x16 bitmap, so the caller owns it and should dispose it.
        /// </summary>
        internal static Bitmap Arrow_Up { get { return Arrow(new[] { new Point(8, 3), new Point(14, 12), new Point(2, 12) }); } }
        internal static Bitmap Arrow_Down { get { return Arrow(new[] { new Point(2, 4), new Point(14, 4), new Point(8, 13) }); } }

        private static Bitmap Arrow(Point[] p)
        {
            // Pixels not filled by the polygon stay transparent.
            Bitmap b = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(b))
            {
                g.FillPolygon(Brushes.Black, p);
            }
            return b;
        }
    }
}
