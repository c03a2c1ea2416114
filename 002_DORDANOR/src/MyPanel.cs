namespace DORDANOR
{
    /// <summary>
    /// The label preview QuickSetForm paints on (subPanel_Paint); double-buffered so the repaint
    /// after every edit does not flicker.
    /// </summary>
    public class MyPanel : System.Windows.Forms.Panel
    {
        public MyPanel()
        {
            DoubleBuffered = true;
        }
    }
}
