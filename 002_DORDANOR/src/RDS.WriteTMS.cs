using System;
using System.Data;
using System.IO;
using System.Linq;

namespace DORDANOR
{
    partial class RDS
    {
        // Positions of the data kinds in the 18 flags of MainForm's *_Hold methods. The first asks
        // to clear each kind on the scale before its rows (CLR), as a whole quick setup is sent; the
        // last is the config wizard's own text (Program.sWizard).
        public const int Hold_Clear = 0, Hold_Spec = 1, Hold_String = 2, Hold_Barcode = 3, Hold_Label = 4, Hold_PLU = 5,
            Hold_Face = 6, Hold_Dept = 7, Hold_Class = 8, Hold_Salesman = 9, Hold_VIP = 10, Hold_Custom1 = 11, Hold_QCH = 15, Hold_Wizard = 17;

        /// <summary>
        /// Writes the kinds that hold selects in the format DataSet_ReadTMS reads: per kind an
        /// optional CLR block, the header line, one record per row (only rows with Valid set where
        /// the table has it) and the END line. The rows come from the database, not from the
        /// in-memory defaults. The wizard's text follows the other kinds as the wizard built it.
        /// </summary>
        public static void DataSet_WriteTMS(StreamWriter sw, bool[] hold)
        {
            DORDANORDataSet d = new DORDANORDataSet();
            bool clr = hold[Hold_Clear];
            if (hold[Hold_Spec])
            {
                specTableAdapter.Fill(d.Spec);
                WriteTMS_Block(sw, "TMS", clr, d.Spec, "SpecID", "Value");
            }
            if (hold[Hold_String])
            {
                stringTableAdapter.Fill(d.String);
                WriteTMS_Block(sw, "TMT", clr, d.String, "StringID", "Value");
            }
            if (hold[Hold_Face])
            {
                faceListTableAdapter.Fill(d.FaceList);
                faceTableAdapter.Fill(d.Face);
                // The key layout of the first scale; the reader files the keys under the scale it
                // is given.
                if (d.FaceList.Count > 0)
                    WriteTMS_Block(sw, "SCP", clr, d.FaceList[0].GetChildRows("FK_FaceList_Face"), "PageID", "KeyID", "PLUID");
            }
            if (hold[Hold_Dept])
            {
                deptTableAdapter.Fill(d.Dept);
                WriteTMS_Block(sw, "DPT", clr, d.Dept, "DeptID", "Name");
            }
            if (hold[Hold_Class])
            {
                classTableAdapter.Fill(d.Class);
                WriteTMS_Block(sw, "CLS", clr, d.Class, "ClassID", "Name", "DeptID", "LabelID1", "BarT1", "BarF1", "LabelID2", "BarT2", "BarF2");
            }
            if (hold[Hold_PLU])
            {
                pLUTableAdapter.Fill(d.PLU);
                // Columns PLUID .. Bitmap stand in the order of the record; Valid is not sent.
                WriteTMS_Block(sw, "PLU", clr, d.PLU, d.PLU.Columns.Cast<DataColumn>().TakeWhile(c => c.ColumnName != "Valid").Select(c => c.ColumnName).ToArray());
            }
            if (hold[Hold_Barcode])
            {
                barcodeTableAdapter.Fill(d.Barcode);
                WriteTMS_Block(sw, "BAR", clr, d.Barcode, "BarID", "Name", "Format", "Check", "Num1", "Num2", "TChar");
            }
            if (hold[Hold_Label])
            {
                labelTableAdapter.Fill(d.Label);
                labelItemTableAdapter.Fill(d.LabelItem);
                WriteTMS_Head(sw, "LAB", clr);
                foreach (DORDANORDataSet.LabelRow l in d.Label)
                {
                    // Sizes are kept in dots and sent in mm (8 dots each).
                    sw.Write("LAB\t{0}\t{1}\t{2}\t{3}\t{4}\t", l.LabelID, Program.FormatString(l.Name), l.Sort, l.Width / 8, l.Height / 8);
                    for (int i = 1; i <= 32; i++)
                        sw.Write("{0}\t{1}", TMS_Field(l["Text" + i]), i == 16 ? TMS_Field(l["Version"]) + "\t" : "");
                    sw.WriteLine();
                    WriteTMS_Rows(sw, "LAS", d.LabelItem.Select("LabelID = " + l.LabelID, "SubID"),
                        "SubID", "Flag1", "Flag2", "Flag3", "Print", "Angle", "Align", "Font", "Left", "Top", "Width", "Height");
                }
                sw.WriteLine("END\tLAB\t");
            }
            if (hold[Hold_Salesman])
            {
                salesmanTableAdapter.Fill(d.Salesman);
                WriteTMS_Block(sw, "SAL", clr, d.Salesman, "SalesmanID", "Name", "Password", "Discount_Low", "Discount_High", "RightFB", "Code");
            }
            if (hold[Hold_VIP])
            {
                vipTableAdapter.Fill(d.VIP);
                WriteTMS_Head(sw, "VIP", clr);
                // Card and phone numbers go as two numbers of nine digits each.
                foreach (DORDANORDataSet.VIPRow v in d.VIP)
                {
                    ulong bar = ulong.Parse(v.BAR), ph = ulong.Parse(v.PH);
                    sw.WriteLine("VIP\t{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t", bar / 1000000000ul, bar % 1000000000ul, ph / 1000000000ul, ph % 1000000000ul,
                        TMS_Field(v.Point), v.Discount);
                }
                sw.WriteLine("END\tVIP\t");
            }
            UIDataSet.CustomRow[] customs = { custom1Row, custom2Row, custom3Row, custom4Row };
            for (int i = 0; i < 4; i++)
                if (hold[Hold_Custom1 + i] && customs[i] != null)
                {
                    DateSet_GetNew(customs[i]._Table);
                    DataSet_ReadTMS_SaveCustom(sw, customs[i], clr);
                }
            if (hold[Hold_QCH])
            {
                qchTableAdapter.Fill(d.QCH);
                WriteTMS_Block(sw, "QCH", clr, d.QCH, "CarNo", "Owner", "PLU", "Tare", "UnitID");
            }
            if (hold[Hold_Wizard])
                sw.Write(Program.sWizard);
            sw.Flush();
        }

        private static void WriteTMS_Head(StreamWriter sw, string key, bool clr)
        {
            if (clr)
            {
                sw.WriteLine("CLR\t{0}\t", key);
                sw.WriteLine("CLR\tEND\t");
            }
            sw.WriteLine("{1}\t{0}\t", key, Program.LangDWL);
        }

        private static void WriteTMS_Block(StreamWriter sw, string key, bool clr, System.Collections.IEnumerable rows, params string[] cols)
        {
            WriteTMS_Head(sw, key, clr);
            WriteTMS_Rows(sw, key, rows.Cast<DataRow>().Where(r => !r.Table.Columns.Contains("Valid") || (bool)r["Valid"]), cols);
            sw.WriteLine("END\t{0}\t", key);
        }

        private static void WriteTMS_Rows(StreamWriter sw, string key, System.Collections.Generic.IEnumerable<DataRow> rows, params string[] cols)
        {
            foreach (DataRow r in rows)
                sw.WriteLine(key + "\t" + string.Concat(cols.Select(c => TMS_Field(r[c]) + "\t")));
        }

        // Numbers as they are, strings with line breaks as \v, decimals as Program.FormatDecimal
        // writes them; an empty value stays an empty column.
        private static string TMS_Field(object v)
        {
            if (v is string)
                return Program.FormatString((string)v);
            if (v is decimal)
                return Program.FormatDecimal((decimal)v, Program.DecimalFormat.None);
            return v is DBNull ? "" : Convert.ToString(v);
        }
    }
}
