/*
 * Pairs an integer with display text that the constructor prefixes with the value, so Pair(3,
 * "Red") displays "3 - Red"; setting Display later stores text unchanged.
 */
using System.Windows.Forms;

namespace DORDANOR
{
    class Pair
    {
        private string _display;
        private int _value;

        public Pair(int value, string display)
        {
            _display = string.Format("{0} - {1}", value, display);
            _value = value;
        }
        public string Display
        {
            get { return _display; }
            set { _display = value; }
        }
        public int Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }
}
