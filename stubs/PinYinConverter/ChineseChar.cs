// Stand-in for Microsoft.International.Converters.PinYinConverter.ChineseChar (not served; a full table would outgrow its one caller).
using System.Collections.ObjectModel;

namespace Microsoft.International.Converters.PinYinConverter
{
    public class ChineseChar
    {
        public ChineseChar(char ch) { }

        // No readings known: Program.GetFirstPY treats an empty list as "no letter".
        public ReadOnlyCollection<string> Pinyins { get { return new ReadOnlyCollection<string>(new string[0]); } }
    }
}
