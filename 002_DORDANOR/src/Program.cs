/*
 * Starts the management tool and holds the static helpers its forms share. Main first checks the
 * user settings file and repairs it from a backup if it is broken. It then hands off to a running
 * copy, or makes the user pick a configuration if none is valid. After that it merges the layered
 * language and site files into the startup folder, offers to restore unsaved data, backs up and
 * trims the report database, and runs the login and main forms. On exit, SaveDirty copies the
 * working database back into the site folder. The static locks, the language table and the dirty
 * flag are shared state that other classes read, and the parsing and formatting helpers define the
 * stored encodings of decimals, weekday masks and pinyin keys.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using System.Configuration;
using System.Drawing;
using System.Diagnostics;
using System.Text;
using System.Threading;
using System.Text.RegularExpressions;

using Microsoft.International.Converters.PinYinConverter;
using System.Data.OleDb;
using JRO;

namespace DORDANOR
{
    static class Program
    {
        /// <summary>
        /// One distinct first letter among a character's pinyin readings, with how many readings
        /// start with it; GetFirstPY tallies these to pick the most common initial.
        /// </summary>
        private class ChineseFC
        {
            public char fpy;
            public int ct;
        };

        public static string sWizard = "";

        public static int VALIDCHECK_Wizard = 15;    // decide whether to check database validation when wizard changes
        public static int VALIDCHECK_Database = 11; // decide whether to check database validation when ConfigName changes

        /// <summary>
        /// One lock per database file, handed out by GetRWLock; because they are static, every
        /// thread that asks for the same file gets the same lock object.
        /// </summary>
        public static ReaderWriterLock dordanorLock = new ReaderWriterLock();
        public static ReaderWriterLock reportLock = new ReaderWriterLock();

        public static MainForm mf;

        public static byte[] SecurityCode = System.Text.Encoding.UTF8.GetBytes("REPORT_BACKUP_SECURITY_CODE_PLACEHOLDER");

        /// <summary>
        /// Compares the bare file name exactly and case-sensitively, so a full path or another
        /// casing such as "report.mdb" returns null; callers must check for null before acquiring.
        /// </summary>
        public static ReaderWriterLock GetRWLock(string file)
        {
            if (file == "DORDANOR.mdb")
            {
                return dordanorLock;
            }
            else if (file == "Report.mdb")
            {
                return reportLock;
            }
            else
                return null;
        }

        #region SHOWWINDOW
        /// <summary>
        /// Win32 window calls that Main uses to find the window of an instance that is already
        /// running and bring it to the front.
        /// </summary>
        [DllImport("User32.dll")]
        static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);
        [DllImport("User32.dll")]
        static extern bool SetForegroundWindow(IntPtr hWnd);
        [DllImport("user32.dll")]
        static extern IntPtr GetTopWindow(IntPtr hWnd);
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern int GetWindowText(IntPtr hWnd, System.Text.StringBuilder lpString, int nMaxCount);
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern int GetClassName(IntPtr hWnd, System.Text.StringBuilder lpClassName, int nMaxCount);
        /// <summary>
        /// GetWindow command for the next window lower in Z order; Main steps through the top-level
        /// windows with it until it gets a zero handle.
        /// </summary>
        static readonly uint GW_HWNDNEXT = 2;
        [DllImport("user32.dll")]
        static extern IntPtr GetWindow(IntPtr hWnd, uint uCmd);
        [DllImport("user32.dll")]
        static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint lpdwProcessId);
        /// <summary>
        /// ShowWindow command values; Main passes SW_SHOWNORMAL, which also restores a minimized
        /// window.
        /// </summary>
        const int SW_HIDE = 0;
        const int SW_SHOWNORMAL = 1;
        const int SW_SHOWMINIMIZED = 2;
        const int SW_SHOWMAXIMIZED = 3;
        const int SW_SHOWNOACTIVATE = 4;
        const int SW_RESTORE = 9;
        const int SW_SHOWDEFAULT = 10;
        #endregion


        #region 共用方法

        /// <summary>
        /// Resolves the encoding named by the configEncoding setting; Encoding.GetEncoding throws
        /// for a name it does not know, so a bad setting fails here instead of falling back to a
        /// default.
        /// </summary>
        public static Encoding GetEncoding()
        {
            string enc = Properties.Settings.Default.configEncoding;
            Encoding ec;
            ec = Encoding.GetEncoding(enc);
            return ec;
        }

        /// <summary>
        /// Builds a run of Zero '0' characters for use as a numeric format string, for example 3
        /// gives "000"; zero or a negative count gives "G", the general format specifier.
        /// </summary>
        public static string GetZeroString(int Zero)
        {
            if (Zero <= 0)
                return "G";

            string zero = "";
            for (; Zero != 0; Zero--)
                zero += "0";
            return zero;
        }

        /// <summary>
        /// Appends a byte as two characters, high nibble then low nibble, each offset from 64 so
        /// the range is '@' to 'O'; for example 58 gives 58/16 = 3 → 'C' and 58%16 = 10 → 'J', so
        /// "CJ".
        /// </summary>
        public static void getByte(byte b, ref string st)
        {
            st += (char)(64 + b / 16);
            st += (char)(64 + b % 16);
        }

        public static void getByte_multi(uint u32, ref string st, int mt)
        {
            for (; mt > 0; mt--)
            {
                getByte((byte)u32, ref st);
                u32 >>= 8;
            }
        }

        /// <summary>
        /// Access level of the current user; it starts at the lowest level until something raises
        /// it.
        /// </summary>
        public static Right right = Right.User;

        /// <summary>
        /// Operator is an alias of User, since both are 0, so no comparison or switch can tell them
        /// apart.
        /// </summary>
        public enum Right
        {
            User = 0,
            Admin = 1,
            SuperAdmin = 2,
            Operator = User
        }

        public static class Rights
        {
            public const Right lower = Right.User;
        }

        // PLU.TaxType codes (Combo.xml PLU_TaxType)
        public enum Tax
        {
            Tax_None = 0,
            Tax_XInX = 1,
            Tax_XinX = 2,
            Tax_zXinX = 3
        }

        // Unit IDs as RDS.DataSet_Init_Unit numbers them; IDs from Piece15 up count by piece
        public enum Unit
        {
            /// <summary>
            /// PieceG has the same value as Piece, so the two names are interchangeable.
            /// </summary>
            Piece = 2,
            PieceG = 2,
            Piece15 = 15
        }

        // Bits of PLU.Flag (PluForm Flag_NumericUpDown_ValueChanged)
        [Flags]
        public enum PLU_Flag
        {
            ApplyText7 = 0x01,
            FixWeight = 0x02,
            PercentTare = 0x04
        }

        /// <summary>
        /// Up grows the font by one point with no upper limit. Down shrinks it by one point only
        /// while the size is above 5, so a 5.5-point font can still drop to 4.5. Any other key does
        /// nothing. Each change assigns a new Font object.
        /// </summary>
        public static void TextSizeChange(TextBox tb, Keys kc)
        {
            if (tb == null)
                return;

            if (kc == Keys.Up)
                tb.Font = new Font(tb.Font.FontFamily, tb.Font.Size + 1, tb.Font.Style);
            else if ((kc == Keys.Down) && (tb.Font.Size > 5))
                tb.Font = new Font(tb.Font.FontFamily, tb.Font.Size - 1, tb.Font.Style);
        }

        /// <summary>
        /// True only for one or more digits with nothing else around them; an empty string, a sign,
        /// spaces or a decimal point fail. In .NET, \d also matches digits of other scripts and
        /// very long runs are accepted, so a true result does not promise that int.Parse succeeds.
        /// A null argument makes IsMatch throw.
        /// </summary>
        public static bool NumberOnly(string st)
        { 
            string patten = @"^\d+$";
            Regex r = new Regex(patten);

            return r.IsMatch(st);
        }

        /// <summary>
        /// Returns 0 for null, empty, non-numeric or out-of-range input, so a stored 0 and a failed
        /// parse look the same to the caller.
        /// </summary>
        public static int ParseInt(string item)
        {
            return ParseInt(item, 0);
        }

        public static uint ParseUint(string item)
        {
            return ParseUint(item, 0);
        }

        /// <summary>
        /// int.TryParse uses the current culture and allows surrounding whitespace and a leading
        /// sign, so " -12 " gives -12; any failure returns def.
        /// </summary>
        public static int ParseInt(string item, int def)
        {
            int v;
            if (int.TryParse(item, out v))
                return v;
            else
                return def;
        }

        /// <summary>
        /// A negative text such as "-1" is out of range for uint and returns def rather than
        /// wrapping around.
        /// </summary>
        public static uint ParseUint(string item, uint def)
        {
            uint v;
            if (uint.TryParse(item, out v))
                return v;
            else
                return def;
        }

        /// <summary>
        /// Only "false" in any letter case gives false; everything else, including "0", "no" or an
        /// empty string, gives true. A null argument throws on ToLower.
        /// </summary>
        public static bool ParseBool(string item)
        {
            if (item.ToLower() == "false")
                return false;
            else
                return true;
        }

        /// <summary>
        /// Accepts only the dotted year-month-day form with a 24-hour time, with two-digit month,
        /// day, hour, minute and second; extra whitespace is allowed. Any other shape throws
        /// FormatException instead of returning a default.
        /// </summary>
        public static DateTime ParseDateTime(string item)
        {
            return DateTime.ParseExact(item, "yyyy.MM.dd HH:mm:ss",
                                      new CultureInfo("zh-CN", true),
                                      DateTimeStyles.AllowWhiteSpaces);
        }

        /// <summary>
        /// Parses with the current culture, so the decimal separator follows the culture Main sets
        /// from the configuration's language; on failure it returns 0.
        /// </summary>
        public static decimal ParseNormalDecimal(string item)
        {
            return ParseNormalDecimal(item, 0);
        }

        public static decimal ParseNormalDecimal(string item, decimal def)
        {
            decimal v;
            if (decimal.TryParse(item, out v))
                return v;
            else
                return def;
        }

        /// <summary>
        /// Reverses FormatString: stored text keeps its line breaks as vertical-tab characters, and
        /// each '\v' becomes Environment.NewLine again here.
        /// </summary>
        public static string ParseString(string item)
        {
            return item.Replace("\v", Environment.NewLine);
        }

        /// <summary>
        /// Reads the "scaled,digits" form that FormatDecimal writes. The first part is the value
        /// scaled to an integer and the second is the number of decimal places, so "12345,2"
        /// divides 12345 by 10 twice and gives 123.45, and "7" alone gives 7. Null, non-numeric or
        /// overflowing parts are caught and give 0. A negative digit count leaves the integer
        /// unscaled, and parts after the second are ignored.
        /// </summary>
        public static decimal ParseDecimal(string item)
        {
            try
            {
                string[] st = item.Split(',');
                int integer = int.Parse(st[0]);

                if (st.Length == 1)
                    return Convert.ToDecimal(integer);

                int point = int.Parse(st[1]);

                decimal v = Convert.ToDecimal(integer);

                for (int i = 0; i < point; i++)
                    v /= 10;

                return v;
            }
            catch
            {
                return 0.0M;
            }
        }

        /// <summary>
        /// Unpacks the low seven bits into one flag per day, with bit 0 at index 0; for example 5
        /// (binary 101) sets indexes 0 and 2. Higher bits are ignored. This is the inverse of
        /// FormatPLUDay.
        /// </summary>
        public static bool[] ParsePLUDay_value(int value)
        {
            bool[] weekFlag = new bool[7];

            for (int i = 0; i < 7; i++)
            {
                weekFlag[i] = value % 2 == 1;
                value >>= 1;
            }

            return weekFlag;
        }

        /// <summary>
        /// Text that cannot be parsed, including null or empty text, leaves value at 0, so all
        /// seven flags come back false rather than raising an error.
        /// </summary>
        public static bool[] ParsePLUDay(string item)
        {
            int value = 0 ;

            try
            {
                value = int.Parse(item);
            }
            catch
            {
            }

            return ParsePLUDay_value(value);
        }

        /// <summary>
        /// Finds the right-most right edge among the controls and adds a 10-pixel gap; labels
        /// ending at x = 80 and x = 95 give 105. An empty array gives 10.
        /// </summary>
        public static int LabelRight_CalXLocaltion(Control[] tlabel)
        {
            //set label's x
            int i;
            int locx = 0;
            for (i = 0; i < tlabel.Length; i++)
            {
                locx = Math.Max(locx, tlabel[i].Location.X + tlabel[i].Size.Width);
            }
            locx += 10;
            return locx;
        }

        /// <summary>
        /// Shifts every target control sideways by the same amount so the left-most one lands at
        /// the column LabelRight_CalXLocaltion returns, keeping their spacing and Y. Targets at x =
        /// 40 and x = 60 with labels ending at 95 move to 105 and 125. target must hold at least
        /// one control.
        /// </summary>
        public static void LabelRight_SetXLocaltion(Control[] tlabel, Control[] target)
        {
            int i;
            int orgx = 0;
            int locx = LabelRight_CalXLocaltion(tlabel);

            //set target's x
            Point p = target[0].Location;
            orgx = p.X;
            for (i = 1; i < target.Length; i++)
            {
                orgx = Math.Min(orgx, target[i].Location.X);
            }
            for (i = 0; i < target.Length; i++)
                target[i].Location = new Point
                    (target[i].Location.X - orgx + locx, target[i].Location.Y);
        }

        /// <summary>
        /// Packs seven flags into bits 0 to 6, with day0 worth 1 up to day6 worth 64, so the result
        /// lies between 0 and 127; for example day0 and day2 give 1 + 4 = 5, which
        /// ParsePLUDay_value turns back into the same flags.
        /// </summary>
        public static int FormatPLUDay(bool day0, bool day1, bool day2, bool day3, bool day4, bool day5, bool day6)
        {
            int d0 = Convert.ToInt32(day0);
            int d1 = Convert.ToInt32(day1);
            int d2 = Convert.ToInt32(day2);
            int d3 = Convert.ToInt32(day3);
            int d4 = Convert.ToInt32(day4);
            int d5 = Convert.ToInt32(day5);
            int d6 = Convert.ToInt32(day6);

            return (d0 + (d1 * 2) + (d2 * 4) + (d3 * 8) + (d4 * 16) + (d5 * 32) + (d6 * 64));
        }

        /// <summary>
        /// Appends one uppercase pinyin initial for input to output and returns whether it did.
        /// Characters in the GB2312 first-level hanzi block are resolved from fixed code
        /// boundaries. Any other character falls back to the readings from the pinyin converter
        /// library. Every exception is swallowed, so the call returns false and leaves output
        /// unchanged.
        /// </summary>
        public static bool GetFirstPY(ref string output, char input)
        {
            try
            {
                //轉換成 GB 編碼
                string data = input.ToString();
                // A character that GB2312 cannot encode does not produce a lead byte in the
                // 176–215 range, so it skips the table below and reaches the library fallback.
                byte[] codes = Encoding.GetEncoding("GB2312").GetBytes(data);

                // A lead byte of 176–215 with a trail byte of 161–254 is the first-level hanzi
                // area of GB2312, rows 16 to 55. That standard orders those characters by pinyin,
                // which is why each initial can be one contiguous code range.
                if (codes[0] >= 176 && codes[0] <= 215 &&
                    codes[1] >= 161 && codes[1] < 255)
                {
                    // Area-position code: subtract 160 from each byte, then area × 100 + position.
                    // For example, bytes 176 and 161 give 16 × 100 + 1 = 1601, the start of the
                    // "A" range. Bytes 215 and 250 give 5590, which falls past "Z" and returns
                    // false without trying the library. No branch exists for I, U or V, since
                    // standard pinyin syllables do not begin with those letters.
                    int code = (codes[0] - 160) * 100 + (codes[1] - 160);

                    if (code >= 1601 && code < 1637)
                        output += "A";
                    else if (code >= 1637 && code < 1833)
                        output += "B";
                    else if (code >= 1833 && code < 2078)
                        output += "C";
                    else if (code >= 2078 && code < 2274)
                        output += "D";
                    else if (code >= 2274 && code < 2302)
                        output += "E";
                    else if (code >= 2302 && code < 2433)
                        output += "F";
                    else if (code >= 2433 && code < 2594)
                        output += "G";
                    else if (code >= 2594 && code < 2787)
                        output += "H";
                    else if (code >= 2787 && code < 3106)
                        output += "J";
                    else if (code >= 3106 && code < 3212)
                        output += "K";
                    else if (code >= 3212 && code < 3472)
                        output += "L";
                    else if (code >= 3472 && code < 3635)
                        output += "M";
                    else if (code >= 3635 && code < 3722)
                        output += "N";
                    else if (code >= 3722 && code < 3730)
                        output += "O";
                    else if (code >= 3730 && code < 3858)
                        output += "P";
                    else if (code >= 3858 && code < 4027)
                        output += "Q";
                    else if (code >= 4027 && code < 4086)
                        output += "R";
                    else if (code >= 4086 && code < 4390)
                        output += "S";
                    else if (code >= 4390 && code < 4558)
                        output += "T";
                    else if (code >= 4558 && code < 4684)
                        output += "W";
                    else if (code >= 4684 && code < 4925)
                        output += "X";
                    else if (code >= 4925 && code < 5249)
                        output += "Y";
                    else if (code >= 5249 && code < 5590)
                        output += "Z";
                    else
                        return false;

                    return true;
                }

                /*除上述外，有些字會被判讀成多音，造成下列讀取中文函式會出現當掉的情況(有再加入判斷來解決此問題)*/
                ChineseChar chineseChar = new ChineseChar(input);

                // Each reading is a pinyin string; null entries are skipped below, and an empty
                // string would throw when its first character is read, which the catch turns into
                // false.
                ReadOnlyCollection<string> pinyins = chineseChar.Pinyins;

                // Tally of distinct first letters across all readings; the capacity of 16 only
                // presizes the list.
                List<ChineseFC> fcl = new List<ChineseFC>(16);

                foreach (string py in pinyins)
                {
                    if (py != null)
                    {
                        char k = py.ToCharArray()[0];
                        bool found = false;
                        foreach (ChineseFC fc in fcl)
                        {
                            if (fc.fpy == k)
                            {
                                fc.ct++;
                                found = true;
                                break;
                            }
                        }
                        if (!found)
                        {
                            ChineseFC fc = new ChineseFC();
                            fc.fpy = k;
                            fc.ct = 1;
                            fcl.Add(fc);
                        }
                    }
                }
                // Only null readings means nothing was tallied, and the method returns false with
                // output unchanged.
                if (fcl.Count == 0)
                    return false;
                else
                {
                    // Takes the letter shared by the most readings. Only a strictly larger count
                    // replaces the current pick, so ties go to the letter seen first; for example
                    // readings starting H, X, X give X with a count of 2.
                    int max_fc = 0;
                    char out_fpy = ' ';
                    foreach (ChineseFC fc in fcl)
                    {
                        if (fc.ct > max_fc)
                        {
                            max_fc = fc.ct;
                            out_fpy = fc.fpy;
                        }
                    }
                    output += out_fpy;
                    return true;
                }
            }
            catch (Exception){ }

            return false;
        }

        /// <summary>
        /// Builds a lowercase search key of at most 14 characters. ASCII letters are kept. Other
        /// printable ASCII from '!' to '}', such as digits and punctuation, is kept only once the
        /// key has started, so "12Beef" gives "beef" but "Be-1" gives "be-1". Everything else,
        /// including space, '~', control characters and Chinese, goes through GetFirstPY, which
        /// adds one initial or nothing.
        /// </summary>
        public static string GetAlpha(string inputstring)
        {
            char[] stringtoarray = inputstring.ToCharArray();
            string outputstring = "";
            foreach (char s in stringtoarray)
            {
                if (s >= 'a' && s <= 'z')
                    outputstring += s;
                else if (s >= 'A' && s <= 'Z')
                    outputstring += s;
                else if (s > 32 && s < 126)
                {
                    if (outputstring.Length > 0)
                    outputstring += s;
                }
                else
                {
                    GetFirstPY(ref outputstring, s);                    
                }
                
                // Each character adds at most one to the key, so checking after every step keeps
                // the result at 14 characters or fewer.
                if (outputstring.Length >= 14) break;
            }
            return outputstring.ToLower();
        }

        /// <summary>
        /// Keeps multi-line text on one line for storage by replacing each Environment.NewLine
        /// sequence with '\v'; a lone line-feed that is not part of that sequence is left as it is.
        /// </summary>
        public static string FormatString(string item)
        {
            return item.Replace(Environment.NewLine, "\v");
        }

        /// <summary>
        /// Chooses which precision setting FormatDecimal rounds to; None skips rounding.
        /// </summary>
        public enum DecimalFormat
        { 
            None = 0,
            Price = 1,
            Weight = 2
        }

        /// <summary>
        /// Encodes a value as "scaled,digits" for ParseDecimal. After rounding, it counts how many
        /// multiplications by 10 make the value whole, up to 7 and only while it stays within
        /// ±999999.9, then writes the scaled integer and that count. For example, 12.345 rounded to
        /// 2 places is 12.35, which becomes 123.5 and then 1235 and gives "1235,2". Values beyond
        /// ±9999999 become "0,0".
        /// </summary>
        public static string FormatDecimal(decimal d, DecimalFormat format)
        {
            switch (format)
            { 
                case DecimalFormat.Price:
                    d = Math.Round(d, Properties.Settings.Default.Format_Price);
                    break;
                case DecimalFormat.Weight:
                    d = Math.Round(d, Properties.Settings.Default.Format_Weight);
                    break;
                case DecimalFormat.None:
                    break;
            }

            if (d > 9999999)
                return "0,0";
            else if (d < -9999999)
                return "0,0";

            int zero = 0;

            // The loop stops at whichever comes first: a whole number, a magnitude above 999999.9,
            // or 7 digits. When size stops it, Convert.ToInt32 rounds the leftover fraction to the
            // nearest integer, ties to even. For example, 123456.78 becomes 1234567.8 with one
            // digit, and the result is "1234568,1", which reads back as 123456.8.
            for (decimal dec = d; dec <= 999999.9M && dec >= -999999.9M && dec != decimal.Round(dec,0) && zero < 7; dec *= 10, zero++) ;

            return string.Format("{0},{1}", Convert.ToInt32(d * Power10(zero)), zero);

        }

        /// <summary>
        /// Computes ten to the power d by repeated multiplication; d of zero or less gives 1. The
        /// callers here pass at most 7, which gives 10,000,000.
        /// </summary>
        public static int Power10(int d)
        {
            int ret = 1;

            while (d > 0)
            {
                d--;
                ret *= 10;
 
            }
            return ret;
        }

        /// <summary>
        /// Packs the same scaled value and digit count into one int as scaled × 8 + digits, with
        /// the count of 0–7 in the low three bits. For example, 12.35 gives 1235 × 8 + 2 = 9882.
        /// Unlike FormatDecimal it does no rounding first. Values beyond ±9999999 give 0, and the
        /// largest result, 79,999,992, still fits in an int.
        /// </summary>
        public static int DecimalInInt(decimal d)
        {
            if ( d > 9999999)
                return 0;
            else if (d < -9999999)
                return 0;

            int zero=0;

            for (decimal dec = d; dec <= 999999.9M && dec >= -999999.9M && dec != decimal.Round(dec,0) && zero < 7; dec *= 10, zero++) ;
            return Convert.ToInt32(d * Power10(zero)) * 8 + zero;
        }

        public static decimal IntInDecimal(int d)
        {
            // d >> 3 recovers the scaled value and d & 7 the digit count, so 9882 gives 1235 and
            // 2, which is 12.35. Negative values round-trip too, because >> is an arithmetic
            // shift: -12.35 packs to -9878, then -9878 >> 3 is -1235 and -9878 & 7 is 2.
            decimal dec = d >> 3;
            d &= 7;
            for (;d>0;d--)
                dec/=10;
	  	    
            return dec;
        }
        #endregion

        //write file line
        public static void WriteFileLine(string FileName, string Line)
        {
            // Prefixes a local timestamp and a space, then appends the line, creating the file if
            // needed. Every exception is swallowed, so a failed write is silent and never reaches
            // the caller.
            try
            {
                Line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + Line;
                StreamWriter sw1 = File.AppendText(FileName); // append
                sw1.WriteLine(Line);
                sw1.Close();
            }
            catch (Exception) {     }
        }

        /// <summary>
        /// Adds the key layout of a new scale to the dataset: one FaceList row using the default
        /// layout and page mode from settings, then 128 Face rows for pages 0 and 1 with keys 0–63
        /// each and PLUID 0. For example, i = 70 gives page 1, key 6. Nothing is written to the
        /// database here; the caller must update the tables.
        /// </summary>
        public static void Public_Cal_NewSCP(ref DORDANORDataSet dordaNorDataSet, string newname)
        {
            // insert list
            DORDANORDataSet.FaceListRow newfl = dordaNorDataSet.FaceList.NewFaceListRow();
            newfl.ScaleID = newname;
            newfl.Layout = Properties.Settings.Default.defaultSCP;
            newfl.PageMode = Properties.Settings.Default.defaultSCP_Page;
            dordaNorDataSet.FaceList.AddFaceListRow(newfl);

			int i;		

            for (i = 0; i < 64*2; i++)
			{
				DORDANORDataSet.FaceRow nf = dordaNorDataSet.Face.NewFaceRow();
				nf.ScaleID = newname;
				nf.PageID = i / 64;
				nf.KeyID = i % 64;
                nf.PLUID = 0;

				dordaNorDataSet.Face.AddFaceRow(nf);
			}
        }

        /// <summary>
        /// Loads an existing file into a temporary dataset and merges it into uiDataSet. Merge
        /// overwrites rows whose primary keys match, so whatever merges later wins. A missing file
        /// is skipped, and a file that fails to read or merge is skipped silently.
        /// </summary>
        private static void MergeUIDataSet(UIDataSet uiDataSet, string fileName)
        {
            if (File.Exists(fileName))
            {
                using (UIDataSet uidsTemp = new UIDataSet())
                {
                    try
                    {
                        uidsTemp.ReadXml(fileName);
                        uiDataSet.Merge(uidsTemp);
                    }
                    catch (Exception) { }
                }
            }
        }

        /// <summary>
        /// Builds one file in the startup folder from up to four layers, merged in this order: the
        /// parent-culture folder (for example "en" for "en-US"), the specific-culture folder, the
        /// site folder under Config, and the Config root. Later layers win, so the Config root
        /// overrides the rest, which is the reverse of MergeSettings. The output is written even
        /// when no layer exists.
        /// </summary>
        private static void MergeXML(string fileName)
        {
            string outFile = string.Format("{0}\\{1}", Application.StartupPath, fileName);
            string curLang = Thread.CurrentThread.CurrentUICulture.Parent.Name;
            string curSubLang = Thread.CurrentThread.CurrentUICulture.Name;
            string curCfgFolder = Properties.Settings.Default.configFolder;

            string curRoot = string.Format("{0}\\Config\\{1}", Application.StartupPath, fileName);
            string curLangFile = string.Format("{0}\\{1}\\{2}", Application.StartupPath, curLang, fileName);
            string curLangSub = string.Format("{0}\\{1}\\{2}", Application.StartupPath, curSubLang, fileName);
            string curCfgFolderFile = string.Format("{0}\\Config\\{1}\\{2}", Application.StartupPath, curCfgFolder, fileName);

            using (UIDataSet uiDataSet = new UIDataSet())
            {
                //Merge in order
                MergeUIDataSet(uiDataSet, curLangFile);
                if (File.Exists(curLangSub))
                    MergeUIDataSet(uiDataSet, curLangSub);
                MergeUIDataSet(uiDataSet, curCfgFolderFile);
                if (File.Exists(curRoot))
                    MergeUIDataSet(uiDataSet, curRoot);

                //Write Out
                uiDataSet.WriteXml(outFile);
            }

        }

        /// <summary>
        /// Opens another .config file and copies each setting of the named group's Settings section
        /// into dstSection. Names already present get the source's value text, and new names are
        /// added. A file without that group or section throws inside the try and is skipped, as is
        /// any other error; settings copied before the error stay in dstSection.
        /// </summary>
        private static void MergeConfigFile(ClientSettingsSection dstSection,
                                            string fileName, string groups)
        {
            if (File.Exists(fileName))
            {
                try
                {
                    ExeConfigurationFileMap cfgMap = new ExeConfigurationFileMap();
                    cfgMap.ExeConfigFilename = fileName;
                    Configuration cfgFile = ConfigurationManager.OpenMappedExeConfiguration(cfgMap, ConfigurationUserLevel.None);
                    ClientSettingsSection srcSection = cfgFile.SectionGroups[groups].Sections["DORDANOR.Properties.Settings"] as ClientSettingsSection;
                    SettingElement eleSrc, eleDst;
                    foreach (SettingElement element in srcSection.Settings)
                    {
                        eleSrc = element;
                        eleDst = dstSection.Settings.Get(eleSrc.Name);
                        if (eleDst != null)
                        {
                            if (eleDst.Value.ValueXml.InnerText != eleSrc.Value.ValueXml.InnerText)
                                eleDst.Value.ValueXml.InnerText = eleSrc.Value.ValueXml.InnerText;
                        }
                        else
                        {
                            dstSection.Settings.Add(element);
                        }
                    }
                }
                catch (Exception e)
                {
                	string msg = e.Message;
                }
            }
        }

        /// <summary>
        /// Applies the same four config layers to the running program's own configuration, first
        /// for applicationSettings and then for userSettings, saving after each pass. Here the
        /// order is root, parent culture, specific culture, then site folder, so the site folder
        /// has the last word.
        /// </summary>
        private static void MergeSettings()       
        {
            const string configAppName = "TM-xA.exe.config";

            string curLang = Thread.CurrentThread.CurrentUICulture.Parent.Name;
            string curSubLang = Thread.CurrentThread.CurrentUICulture.Name;
            string curCfgFolder = Properties.Settings.Default.configFolder;

            string curRoot = string.Format("{0}\\Config\\{1}", Application.StartupPath, configAppName);
            string curLangFile = string.Format("{0}\\{1}\\{2}", Application.StartupPath, curLang, configAppName);
            string curLangSub = string.Format("{0}\\{1}\\{2}", Application.StartupPath, curSubLang, configAppName);
            string curCfgFolderFile = string.Format("{0}\\Config\\{1}\\{2}", Application.StartupPath, curCfgFolder, configAppName);

            Configuration curCfg = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            ClientSettingsSection dstSection = curCfg.SectionGroups["applicationSettings"].Sections["DORDANOR.Properties.Settings"] as ClientSettingsSection;
            
            //Merge in order
            MergeConfigFile(dstSection,curRoot,"applicationSettings");
            MergeConfigFile(dstSection, curLangFile, "applicationSettings");
            MergeConfigFile(dstSection,curLangSub,"applicationSettings");
            MergeConfigFile(dstSection, curCfgFolderFile, "applicationSettings");

            //Write Out
            curCfg.Save(ConfigurationSaveMode.Minimal, true);

            //user Settings
            dstSection = curCfg.SectionGroups["userSettings"].Sections["DORDANOR.Properties.Settings"] as ClientSettingsSection;

            MergeConfigFile(dstSection, curRoot, "userSettings");
            MergeConfigFile(dstSection, curLangFile, "userSettings");
            MergeConfigFile(dstSection, curLangSub, "userSettings");
            MergeConfigFile(dstSection, curCfgFolderFile, "userSettings");

            //Write Out
            curCfg.Save(ConfigurationSaveMode.Minimal, true);

            // Reload discards the cached setting values, so later reads see the merged file; it
            // also drops any in-memory change made before it.
            Properties.Settings.Default.Reload();
        }

        /// <summary>
        /// Parent culture name, for example "en" for "en-US"; a neutral culture's parent is the
        /// invariant culture, whose name is empty.
        /// </summary>
        public static string Config_GetCurrentLang()
        {
            return Thread.CurrentThread.CurrentUICulture.Parent.Name;
        }

        /// <summary>
        /// Order matters: the merged Lang.xml must exist before it is loaded into ForLang, and the
        /// settings must be merged before the language list is read. Any exception ends the whole
        /// sequence silently. For example, a missing Config root Custom.xml makes MergeCustum
        /// throw, so the settings merge and the language load are skipped.
        /// </summary>
        private static void MergeConfig()
        {
            try
            {
                MergeXML("Combo.xml");
                MergeXML("LabelItem.xml");
                MergeXML("Tm.xml");
                MergeXML("Lang.xml");
                MergeCustum();
                MergeSettings();

                string langFile = Application.StartupPath + "\\Lang.xml";
                ForLang.Lang.ReadXml(langFile);

                LangSocket.Clear();

                UIDataSet.LangRow tLang = ForLang.Lang.FindByName("pw_LangSocket");
                if (tLang != null)
                {
                    string tl = tLang.Display;

                    // The value is a '|'-separated list; empty entries and repeats are dropped, so
                    // "A|B||A" yields A and B. The list is cleared first, so repeated calls do not
                    // pile up entries.
                    string[] tls = tl.Split('|');

                    foreach (string mls in tls)
                    {
                        if ((mls.Length != 0) && (!LangSocket.Contains(mls)))
                        {
                            LangSocket.Add(mls);
                        }
                    }
                }

                tLang = ForLang.Lang.FindByName("pw_LangSocket_DWL");
                // Only a value of exactly three characters is taken; anything else, or a missing
                // entry, resets LangDWL to "DWL".
                if ((tLang != null) && (tLang.Display.Length == 3))
                    LangDWL = tLang.Display;
                else
                    LangDWL = "DWL";
            }
            catch
            {   }
        }

        /// <summary>
        /// Returns the translated text for a key, or the key itself when it has no entry, for
        /// example before MergeConfig has loaded Lang.xml.
        /// </summary>
        public static string GetLang(string name)
        {
            UIDataSet.LangRow lRow = ForLang.Lang.FindByName(name);
            if (lRow != null)
                return lRow.Display;
            else
                return name;
        }

        /// <summary>
        /// For the three payment keys, a non-empty Text_PaymentN setting overrides the language
        /// table; an empty setting or any other key falls through to GetLang.
        /// </summary>
        public static string GetLang_Plus(string name)
        {
            if (name == "pw_Payment1")
            {
                if (Properties.Settings.Default.Text_Payment1.Length > 0)
                    return Properties.Settings.Default.Text_Payment1;
            }
            else if (name == "pw_Payment2")
            {
                if (Properties.Settings.Default.Text_Payment2.Length > 0)
                    return Properties.Settings.Default.Text_Payment2;
            }
            else if (name == "pw_Payment3")
            {
                if (Properties.Settings.Default.Text_Payment3.Length > 0)
                    return Properties.Settings.Default.Text_Payment3;
            }


            return GetLang(name); // default
        }

        /// <summary>
        /// Rebuilt by MergeConfig from the pw_LangSocket entry.
        /// </summary>
        public static List<string> LangSocket = new List<string>();

        /// <summary>
        /// Three-character value from pw_LangSocket_DWL, or "DWL" when that entry is missing or has
        /// another length.
        /// </summary>
        public static string LangDWL = "DWL";

        /// <summary>
        /// Shared language table, filled from the merged Lang.xml by MergeConfig and by Main when
        /// it looks for another instance's window.
        /// </summary>
        public static UIDataSet ForLang = new UIDataSet(); // default

        /// <summary>
        /// Copies Custom.xml into the startup folder, overwriting it. The site folder's copy wins
        /// when present, otherwise the Config root copy is used. If neither exists, File.Copy
        /// throws up to MergeConfig.
        /// </summary>
        private static void MergeCustum()
        {
            const string fileName = "Custom.xml";
            string curCfgFolder = Properties.Settings.Default.configFolder;

            string source = string.Format("{0}\\{1}", Application.StartupPath, fileName);
            string target = string.Format("{0}\\Config\\{1}\\{2}", Application.StartupPath, curCfgFolder, fileName);
            string origin = string.Format("{0}\\Config\\{1}", Application.StartupPath, fileName);

            if (File.Exists(target))
            {
                File.Copy(target, source, true);
                return;
            }

            File.Copy(origin, source, true);
        }

        /// <summary>
        /// Compacts a Jet database with JRO's JetEngine into to, removing any existing target
        /// first. With a null, empty or identical target, it compacts into a timestamped .bak file
        /// beside the source, copies that back over the source and deletes it, which compacts the
        /// file in place. A missing source throws.
        /// </summary>
        public static void CompactAccess(string from, string to)
        {
            if (!File.Exists(from))
                throw new Exception("Database Not Exist");

            bool needCopy = false;

            if ((string.IsNullOrEmpty(to)) || (from == to))
            {
                // Year, month, day, hour, minute and second are joined without zero padding, given
                // a .bak extension and placed in the source's directory, found through its last
                // backslash.
                to = DateTime.Now.Year.ToString();
                to += DateTime.Now.Month.ToString();
                to += DateTime.Now.Day.ToString();
                to += DateTime.Now.Hour.ToString();
                to += DateTime.Now.Minute.ToString();
                to += DateTime.Now.Second.ToString() + ".bak";
                to = from.Substring(0, from.LastIndexOf("\\") + 1) + to;
                needCopy = true;
            }

            string toDatabase = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + to + ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
            string fromDatabase = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + from + ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";

            JetEngineClass jetengine = new JetEngineClass();

            // CompactDatabase needs a destination that does not exist yet, so an old target is
            // deleted first.
            if (File.Exists(to))
                File.Delete(to);

            jetengine.CompactDatabase(fromDatabase, toDatabase);

            if (needCopy)
            {
                File.Copy(to, from, true);
                File.Delete(to);
            }
        }


        /// <summary>
        /// Backup copy of the user settings file in the startup folder; Main refreshes it on each
        /// good start and moves it back after a broken one.
        /// </summary>
        const string userConfig = "user_config.bck";

        // The file the user settings are read from. Mono's settings provider keeps it elsewhere
        // than OpenExeConfiguration names, so its own path is asked where it has one.
        static string UserConfigFile()
        {
            const System.Reflection.BindingFlags any = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static;
            System.Reflection.FieldInfo impl = typeof(LocalFileSettingsProvider).GetField("impl", any);
            if (impl == null)
                return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath;
            object provider = impl.GetValue(Properties.Settings.Default.Properties["reboot"].Provider);
            return (string)provider.GetType().GetProperty("UserLocalFullPath", any).GetValue(provider, null);
        }

        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        static void Main(String[] args)
        {
            // Startup runs in a fixed order. Each step that cannot continue (a settings repair,
            // another instance, a missing configuration, a cancelled login) returns from Main
            // instead of running the main form.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(true);

            // In a regular C# string "\\\\" is two backslashes, so the path has a doubled
            // separator, which Windows path handling accepts.
            string currentConfig = Application.StartupPath + "\\\\" + userConfig;

            try
            {
                Properties.Settings.Default.Reload();
                bool reboot = Properties.Settings.Default.reboot; // loads the user settings, throws on a broken file
                // Reached only when the settings loaded, so the backup is always a copy of a file
                // that was last read without error.
                string fileName = UserConfigFile();
                if (File.Exists(fileName))
                    File.Copy(fileName, currentConfig, true);
            }
            catch (ConfigurationErrorsException e)
            {
                // Deletes the file named by the inner exception when there is one, puts the backup
                // in its place if it exists, and restarts. Without a backup the new process starts
                // with default user settings.
                string fileName = (e.InnerException as ConfigurationErrorsException ?? e).Filename;
                File.Delete(fileName); //Remove bad file

                if (File.Exists(currentConfig))
                    File.Move(currentConfig, fileName);

                Application.Restart();
                return;
            }

            // A set reboot flag skips the single-instance check once: it is cleared and saved, so
            // the next normal start checks again.
            if (!Properties.Settings.Default.reboot)
            {
                Process current = Process.GetCurrentProcess();
                Process[] Dec = Process.GetProcessesByName(current.ProcessName);//加了一個「ByName」，用來找名字相同的process 
                foreach (Process pc in Dec)
                {
                    // Matches another process with the same name and the same executable path; the
                    // first match ends this run after raising that window.
                    if (pc.Id != current.Id && pc.MainModule.FileName == current.MainModule.FileName)//「&&」是串聯兩個if判斷的意思。
                    {
                        IntPtr BeActivated = pc.MainWindowHandle;
                        // The handle is zero when the other process has no visible main window.
                        // Lang.xml is loaded so the title to search for is the translated program
                        // name plus the version.
                        if (BeActivated == IntPtr.Zero)
                        {
                            try
                            {
                                ForLang.Lang.ReadXml(Application.StartupPath + "\\Lang.xml");
                            }
                            catch
                            {   }

                            // walk the top-level windows via GetTopWindow/GetWindow to find the other instance's main window
                            IntPtr MainWindow = Program.GetTopWindow(IntPtr.Zero);
                            // GetTopWindow(IntPtr.Zero) returns the top-most top-level window and
                            // GW_HWNDNEXT steps down the Z order; only windows of that process
                            // whose title contains the expected text are taken.
                            while (MainWindow != IntPtr.Zero)
                            {
                                uint pid;
                                Program.GetWindowThreadProcessId(MainWindow, out pid);

                                if (pid == (uint)pc.Id)
                                {
                                    System.Text.StringBuilder sb = new System.Text.StringBuilder(200);

                                    Program.GetWindowText(MainWindow, sb, 200);
                                    if (sb.ToString().Contains(Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version))
                                    {
                                        BeActivated = MainWindow;
                                        break;
                                    }
                                }

                                MainWindow = Program.GetWindow(MainWindow, GW_HWNDNEXT);
                            }
                        } 
                            
                        // If no window was found, the handle stays zero, these calls fail quietly
                        // and the run still ends.
                        ShowWindowAsync(BeActivated, SW_SHOWNORMAL);//顯示
                        SetForegroundWindow(BeActivated);//當到最頂端
                        return;
                    }
                }                
            }
            else
            {
                Properties.Settings.Default.reboot = false;
                Properties.Settings.Default.Save();
            }

            string cfgFolder = Properties.Settings.Default.configFolder;
            string curCfgOrg = Application.StartupPath + "\\Config\\" + cfgFolder;

            // With no site folder set, or a folder that no longer exists, the culture comes from
            // the first row of Config.xml, ConfigForm is shown and Main returns; an empty
            // Config.xml throws on Rows[0].
            if (cfgFolder.Length == 0 || !Directory.Exists(curCfgOrg))
            {
                using (UIDataSet confDataset = new UIDataSet())
                {
                    string cfgFile = Application.StartupPath + "\\Config\\Config.xml";
                    confDataset.Config.ReadXml(cfgFile);
                    UIDataSet.ConfigRow initRow = (UIDataSet.ConfigRow)confDataset.Config.Rows[0];

                    Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo(initRow.Lang);
                    using (ConfigForm firstTimeForm = new ConfigForm())
                    {
                        firstTimeForm.ShowDialog();
                    }
                    return;
                }
            }

            //Read language first
            using (UIDataSet confDataset = new UIDataSet())
            {
                string cfgFile = Application.StartupPath + "\\Config\\Config.xml";
                confDataset.Config.ReadXml(cfgFile);

                //Find Current Config By Name
                string targetCfg = Properties.Settings.Default.configName;
                // A configName that Config.xml does not list also sends the user to ConfigForm and
                // ends this run.
                UIDataSet.ConfigRow cr = confDataset.Config.FindByName(targetCfg);
                if (cr == null)
                {

                    using (ConfigForm firstTimeForm = new ConfigForm())
                    {
                        firstTimeForm.ShowDialog();
                        return;
                    }
                }

                //Initial Culture
                Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo(cr.Lang);
            }

            MergeConfig();

            // These additions must follow MergeConfig, because its settings Reload would discard
            // them; they change the in-memory values only.
            Properties.Settings.Default.DORDANORConnectionString += ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
            Properties.Settings.Default._DORDANORConnectionString += ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
            Properties.Settings.Default.ReportConnectionString += ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
            Properties.Settings.Default._ReportConnectionString += ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
            bool nocheck = false;
            // "-SystemTray", compared case-insensitively, makes CheckDirty restore without asking.
            for (int i = 0; i < args.Length; i++)
                if (string.Compare(args[i], "-SystemTray", true) == 0)
                {
                    nocheck = true;
                    break;                    
                }

            CheckDirty(nocheck);

            // dirty is cleared once the check is done and set again only after a successful login,
            // so finding it true at start means the previous session ended before SaveDirty ran.
            Properties.Settings.Default.dirty = false;
            Properties.Settings.Default.Save();

            DateTime now = System.DateTime.Now;


            // Daily backup: Report.mdb is compacted into the backup folder under the current date,
            // replacing that day's file, and the compacted copy replaces the live file. A missing
            // Report.mdb makes CompactAccess throw, and Main does not catch it.
            Directory.CreateDirectory(Application.StartupPath + "\\Report\\Backup");
            string source = Application.StartupPath + "\\Report.mdb";
            string target = Application.StartupPath + "\\Report\\Backup\\" + now.ToString("yyyyMMdd") + ".mdb";            
            File.Delete(target);
            CompactAccess(source, target);
            File.Copy(target, source, true);

            // Backup names start with a date in yyyyMMdd form, so string order is date order. A
            // file named for the cutoff day has the bare cutoff as a prefix and compares greater,
            // so only strictly older days are deleted.
            string nowdmi = now.AddDays(-32).ToString("yyyyMMdd");
            string[] files = Directory.GetFiles(Application.StartupPath + "\\Report\\Backup\\", "*.mdb", SearchOption.TopDirectoryOnly);
            foreach (string f in files)
            {
                if (string.Compare(Path.GetFileName(f), nowdmi) < 0)
                    File.Delete(f);
            }

            ReportDatabaseReducer();
            RDS.PLUImportKeep_Get();

            using (ManagerForm loginForm = new ManagerForm(args))
            {
                loginForm.ADF_CheckBox.Visible = true;
                // Only OK continues; any other dialog result leaves Main without running the main
                // form or saving.
                switch (loginForm.ShowDialog())
                {
                    case DialogResult.OK:
                        Properties.Settings.Default.dirty = true;

                        if (loginForm.ADF_CheckBox.Checked)
                        {
                            using (MenuParameterForm MenuParameterMainWindow = new MenuParameterForm())
                            {
                                // With the ADF box ticked, settings are saved here only when
                                // MenuParameterForm closes with a result other than OK; otherwise
                                // they are saved straight away.
                                if (MenuParameterMainWindow.ShowDialog() != DialogResult.OK)
                                    Properties.Settings.Default.Save();
                            }
                        }
                        else
                            Properties.Settings.Default.Save();

                        MainForm mf = new MainForm(args);
                        // Blocks until the main form closes; SaveDirty and the flag reset only run
                        // after that.
                        Application.Run(mf);

                        SaveDirty();

                        Properties.Settings.Default.dirty = false;
                        Properties.Settings.Default.Save();
                        break;
                }
            }
        }

        /// <summary>
        /// When gen_RDRD is 3 or more and the dates in the log span more than gen_RDRD days, splits
        /// the report database at a cutoff date. It copies Report.mdb to _Report.mdb, trims and
        /// dates that copy through the alternate connection and compacts it into Report\OldLogs. It
        /// then trims the live file, records the archive in History and compacts Report.mdb in
        /// place.
        /// </summary>
        private static void ReportDatabaseReducer()
        {
            if (Properties.Settings.Default.gen_RDRD < 3)
                return;

            ReportDataSetTableAdapters.LogTableAdapter logTableAdapter = new DORDANOR.ReportDataSetTableAdapters.LogTableAdapter();
            ReportDataSetTableAdapters.LogItemTableAdapter logItemTableAdapter = new DORDANOR.ReportDataSetTableAdapters.LogItemTableAdapter();
            ReportDataSetTableAdapters.StockItemTableAdapter stockItemTableAdapter = new DORDANOR.ReportDataSetTableAdapters.StockItemTableAdapter();

            ReportDataSetTableAdapters.HistoryTableAdapter HistoryAdapter = new DORDANOR.ReportDataSetTableAdapters.HistoryTableAdapter();


            DateTime end, start;
            DateTime? tmpnullDT, tmpnullDT2;

            tmpnullDT = logTableAdapter.DT_Max();
            tmpnullDT2 = logTableAdapter.DT_Max();
            // No dates at all means an empty log, and nothing is reduced.
            if (tmpnullDT.HasValue)
            {
                if (tmpnullDT2.HasValue)
                    end = tmpnullDT.Value > tmpnullDT2.Value ? tmpnullDT.Value : tmpnullDT2.Value;
                else
                    end = tmpnullDT.Value;
            }
            else
            {
                if (tmpnullDT2.HasValue)
                    end = tmpnullDT2.Value;
                else
                    return;
            }

            // If the latest log date is later than now, the method returns without changing
            // anything.
            if (DateTime.Now < end.Date)
                return;


            tmpnullDT = logTableAdapter.DT_Min();
            tmpnullDT2 = logTableAdapter.DT_Min();
            if (tmpnullDT.HasValue)
            {
                if (tmpnullDT2.HasValue)
                    start = tmpnullDT.Value < tmpnullDT2.Value ? tmpnullDT.Value : tmpnullDT2.Value;
                else
                    start = tmpnullDT.Value;
            }
            else
            {
                if (tmpnullDT2.HasValue)
                    start = tmpnullDT2.Value;
                else
                    return;
            }

            // Absolute difference between the start and end dates in whole days; for example a
            // start on day 1 and an end on day 100 give 99.
            TimeSpan ts = new TimeSpan(end.Date.Ticks);
            ts = ts.Subtract(new TimeSpan(start.Date.Ticks)).Duration();

            if (ts.Days > Properties.Settings.Default.gen_RDRD)
            {
                File.Copy(Application.StartupPath + "\\Report.mdb", Application.StartupPath + "\\_Report.mdb", true);
                
                // Cutoff = end date minus two-thirds of gen_RDRD days, in integer arithmetic; for
                // example gen_RDRD 90 gives 60 days back, and 10 gives 6.
                DateTime targetDT = end.Date.AddDays(-(Properties.Settings.Default.gen_RDRD * 2 / 3));
               
                {
                    OleDbConnection saveConnection = new OleDbConnection(Properties.Settings.Default._ReportConnectionString);
                    OleDbConnection noSaveConnection = logTableAdapter.Connection;

                    // All four adapters must use the same connection; they are switched to the
                    // alternate connection string before the first delete and switched back before
                    // any work on the live file.
                    logTableAdapter.Connection = saveConnection;
                    logItemTableAdapter.Connection = saveConnection;
                    stockItemTableAdapter.Connection = saveConnection;
                    HistoryAdapter.Connection = saveConnection;
                    logItemTableAdapter.Delete_DT_BigE(targetDT);
                    logTableAdapter.Delete_DT_BigE(targetDT);
                    stockItemTableAdapter.Delete_DT_BigE(targetDT);

                    ReportDataSet reportDataSet0 = new ReportDataSet();
                    
                    HistoryAdapter.Fill(reportDataSet0.History);
                    // A History row named "this" must exist; if it does not, historyRow is null
                    // and the exception goes up to Main.
                    ReportDataSet.HistoryRow historyRow = reportDataSet0.History.FindByFileName("this");
                    historyRow.End = targetDT;
                    // The archive is named after the History start date and the day before the
                    // cutoff, both as yyyyMMdd, joined by "_".
                    String arcfName = historyRow.Start.ToString("yyyyMMdd") + "_" + targetDT.AddDays(-1).ToString("yyyyMMdd");
                    HistoryAdapter.Update(reportDataSet0.History); // store the real start datetime

                    Directory.CreateDirectory(Application.StartupPath + "\\Report\\OldLogs");

                    // CompactAccess deletes an archive of the same name before writing, so
                    // rerunning the split for the same range replaces it.
                    CompactAccess(Application.StartupPath + "\\_Report.mdb", Application.StartupPath + "\\Report\\OldLogs\\" + arcfName + ".mdb");
                    logTableAdapter.Connection = noSaveConnection;
                    logItemTableAdapter.Connection = noSaveConnection;
                    stockItemTableAdapter.Connection = noSaveConnection;
                    HistoryAdapter.Connection = noSaveConnection;
                    File.Delete(Application.StartupPath + "\\_Report.mdb");
                    logItemTableAdapter.Delete_DT_Small(targetDT);
                    logTableAdapter.Delete_DT_Small(targetDT);
                    stockItemTableAdapter.Delete_DT_Small(targetDT);

                    HistoryAdapter.Fill(reportDataSet0.History);
                    historyRow = reportDataSet0.History.FindByFileName("this");
                    ReportDataSet.HistoryRow historyAddRow = reportDataSet0.History.NewHistoryRow();
                    historyAddRow.FileName = arcfName;
                    historyAddRow.Start = historyRow.Start;
                    // The chained assignment gives both rows the cutoff: the archive row ends
                    // there and the live "this" row now starts there, so the two ranges meet.
                    historyRow.Start = historyAddRow.End = targetDT;
                    reportDataSet0.History.AddHistoryRow(historyAddRow);
                    HistoryAdapter.Update(reportDataSet0.History); // store the real start datetime

                    // A null target makes CompactAccess compact Report.mdb in place.
                    CompactAccess(Application.StartupPath + "\\Report.mdb", null);
                }
            }

        }

        /// <summary>
        /// Runs only when the previous session left dirty set and the working DORDANOR.mdb exists.
        /// With nocheck, or a Yes answer, the working .mdb and, if present, the .sbp are copied
        /// over the site folder's files. Declining changes nothing, and Main clears the flag
        /// afterwards, so the question is asked only once.
        /// </summary>
        public static void CheckDirty(bool nocheck)
        {
            string fileRName = string.Format("{0}\\Config\\{1}\\{2}.mdb", Application.StartupPath,
                                    Properties.Settings.Default.configFolder,
                                    Properties.Settings.Default.fileName);
            string fileBName = string.Format("{0}\\Config\\{1}\\{2}.sbp", Application.StartupPath,
                                                          Properties.Settings.Default.configFolder,
                                                          Properties.Settings.Default.fileName);
            string fileRName0 = Application.StartupPath + "\\DORDANOR.mdb";
            string fileBName0 = Application.StartupPath + "\\DORDANOR.sbp";
            if (Properties.Settings.Default.dirty && File.Exists(fileRName0))
            {
                if (nocheck ||
                  MessageBox.Show(Program.GetLang("pw_Doyouwanttorestoreformlyunsaveddata_"),
                                  Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version,
                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    File.Copy(fileRName0, fileRName, true);
                    if (File.Exists(fileBName0))
                        File.Copy(fileBName0, fileBName, true);
                }
            }
        }

        /// <summary>
        /// Compacts the working copy into DORDANOR2.mdb and copies that and the .sbp into the site
        /// folder; nothing happens unless both working files exist.
        /// </summary>
        public static void SaveAlways()
        {
            string fileRName = string.Format("{0}\\Config\\{1}\\{2}.mdb", Application.StartupPath,
                                            Properties.Settings.Default.configFolder,
                                            Properties.Settings.Default.fileName);
            string fileBName = string.Format("{0}\\Config\\{1}\\{2}.sbp", Application.StartupPath,
                                                          Properties.Settings.Default.configFolder,
                                                          Properties.Settings.Default.fileName);
            string fileRName0 = Application.StartupPath + "\\DORDANOR.mdb";
            string fileRName1 = Application.StartupPath + "\\DORDANOR2.mdb";
            string fileBName0 = Application.StartupPath + "\\DORDANOR.sbp";

            if (File.Exists(fileRName0) && File.Exists(fileBName0))
            {

                File.Delete(fileRName);
                // The compacted file DORDANOR2.mdb stays in the startup folder after the copy;
                // CompactAccess replaces it on the next save.
                CompactAccess(fileRName0, fileRName1);
                File.Copy(fileRName1, fileRName, true);
                File.Copy(fileBName0, fileBName, true);
            }
        }

        public static void SaveDirty()
        {
            // Does nothing unless the session was marked dirty.
            if (Properties.Settings.Default.dirty)
            {
                // Asks through PromptForm only when alwaysShowDirty is on and NoAskDirty is false,
                // and saves only on Yes. Ticking DontAsk turns alwaysShowDirty off for good, so
                // later exits save without asking. Otherwise it saves unconditionally.
                if (Properties.Settings.Default.alwaysShowDirty && (!NoAskDirty))
                {
                    using (var tf = new PromptForm())
                    {
                        if (tf.ShowDialog() == DialogResult.Yes)
                        {
                            SaveAlways();

                        }
                        if (tf.DontAsk == true)
                        {
                            Properties.Settings.Default.alwaysShowDirty = false;
                            Properties.Settings.Default.Save();
                        }
                    }
                }
                else
                {
                    SaveAlways();
                }

            }
        }

        /// <summary>
        /// When true, SaveDirty skips the prompt and saves straight away.
        /// </summary>
        public static bool NoAskDirty = false;

        /// <summary>
        /// Rebuilds StockMultiItem from scratch. First, every Stock row of group ctGID becomes a
        /// row with its stock fields, Type -1 and zero amount and unit price. Then every PLU either
        /// fills cost and price into its matching row or, if it has none, gets a new row with zero
        /// stock in its own unit.
        /// </summary>
        public static void GetStockMultiItem(ref ReportDataSet ctReportDataSet, DORDANORDataSet ctDORDANORDataSet, int ctGID)
        {
            ctReportDataSet.StockMultiItem.Clear();

            // get stock
            foreach (ReportDataSet.StockRow ssr in ctReportDataSet.Stock)
            {
                if (ssr.GID == ctGID)
                {
                    ReportDataSet.StockMultiItemRow nr = ctReportDataSet.StockMultiItem.NewStockMultiItemRow();
                    nr.PLU = ssr.PLU;
                    nr.STakingTime = ssr.STakingTime;
                    nr.Stock = ssr.Amount;
                    nr.Unit = ssr.Unit;
                    nr.StockSP = ssr.AmountSP;
                    nr.UnitSP = ssr.UnitSP;
                    nr.SafetyStock = ssr.SafetyStock;
                    nr.LowStock = ssr.LowStock;

                    nr.Type = -1;
                    nr.Amount = 0;
                    nr.Unit_Price = 0;
                    nr.PriceIn = nr.PriceOut = 0;
                    ctReportDataSet.StockMultiItem.AddStockMultiItemRow(nr);
                }
            }
            // get PLU
            foreach (DORDANORDataSet.PLURow epr in ctDORDANORDataSet.PLU)
            {
                ReportDataSet.StockMultiItemRow nr = ctReportDataSet.StockMultiItem.FindByPLU(epr.PLUID);
                if (nr != null)
                {
                    nr.PriceIn = epr.Cost;
                    nr.PriceOut = epr.Price;
                    // When the PLU has a unit and its Punit differs from that of the stock's unit,
                    // the stock is switched to the secondary amount and unit if UnitSP is set, or
                    // reset to zero in the PLU's unit otherwise. A UnitID of 0 skips this check
                    // entirely.
                    if ((epr.UnitID != 0) && (ctDORDANORDataSet.Unit.FindByUnitID(nr.Unit).Punit != ctDORDANORDataSet.Unit.FindByUnitID(epr.UnitID).Punit))
                    {
                        if (nr.UnitSP == 0)
                        {
                            nr.Stock = 0;
                            nr.Unit = epr.UnitID;
                            // Unit IDs 0 and 1 are replaced by the Report_DefaultWeight setting,
                            // both here and for new rows below.
                            if (nr.Unit <= 1)
                                nr.Unit = Properties.Settings.Default.Report_DefaultWeight;
                        }
                        else
                        {
                            nr.Stock = nr.StockSP;
                            nr.Unit = nr.UnitSP;
                        }
                    }
                }
                else
                {
                    nr = ctReportDataSet.StockMultiItem.NewStockMultiItemRow();
                    nr.PLU = epr.PLUID;
                    nr.STakingTime = new System.DateTime(2000, 1, 1);
                    nr.Stock = 0;
                    nr.Unit = epr.UnitID;
                    if (nr.Unit <= 1)
                        nr.Unit = Properties.Settings.Default.Report_DefaultWeight;
                    nr.SafetyStock = 0;
                    nr.LowStock = false;
                    nr.Type = -1;
                    nr.Amount = 0;
                    nr.Unit_Price = 0;
                    nr.PriceIn = epr.Cost;
                    nr.PriceOut = epr.Price;
                    ctReportDataSet.StockMultiItem.AddStockMultiItemRow(nr);
                }
            }
        }

        #region 獲取系統閒置時間

        //閒置時間結構體
        struct LASTINPUTINFO
        {
            [MarshalAs(UnmanagedType.U4)]
            public Int32 cbSize;
            [MarshalAs(UnmanagedType.U4)]
            public UInt32 dwTime;
        }

        //獲取閒置時間函數，若不成功則返回0
        [DllImport("user32.dll")]
        static extern bool GetLastInputInfo(ref LASTINPUTINFO plii);


        //獲取閒置時間
        public static long GetLastInputTime()
        {
            LASTINPUTINFO vLastInputInfo = new LASTINPUTINFO();
            // Marshal.SizeOf gives the unmanaged size of the structure, two 4-byte fields, which
            // GetLastInputInfo checks before filling dwTime.
            vLastInputInfo.cbSize = Marshal.SizeOf(vLastInputInfo);
            if (!GetLastInputInfo(ref vLastInputInfo)) return 0;
            // Milliseconds since the last keyboard or mouse input, as the current tick count minus
            // the tick count stored at that input; a failed call returns 0, which looks the same
            // as input just now.
            return Environment.TickCount - (long)vLastInputInfo.dwTime;
        }

        #endregion

    }
}
