/*
 * Keeps two shared in-memory datasets and moves rows between them, the database, TMS text files
 * and device logs. The master tables (PLU, Class, Label, custom tables and others) load lazily:
 * each table has a loaded flag, and DataSet_Refresh clears that flag. DataSet_ReadTMS reads
 * tab-separated records into a scratch set, merges them over the current rows and writes the
 * result back. NL_Log_Get turns REP/RES/REE lines from a device into Log and LogItem rows and
 * hands each item to Stock_Add. Stock_Add keeps per-group stock totals, converts units, splits
 * products into materials and opens boxes through Stock_Req_Unpack. The FK_ methods take
 * Program.reportLock for writing, call that work, then either save the stock or reload it from the
 * database. DataSet_Init has to run first, because it loads Combo.xml and Custom.xml into
 * uiDataSet, and the PLU defaults and the custom table import read from there.
 */
using System;
using System.Text;
using DORDANOR.ReportDataSetTableAdapters;
using DORDANOR.DORDANORDataSetTableAdapters;
using System.IO;
using System.Windows.Forms;
using System.Data;

namespace DORDANOR
{
    partial class RDS
    {
        #region R_Data_Set

        /// <summary>
        /// Shared report dataset. Stock, StockItem, Device, SGroup, History, Log, LogItem and the
        /// type-name tables all live in this one static instance. The FK_ methods change it only
        /// while holding the writer lock on Program.reportLock, and DataSet_Stock_Reject refills
        /// its stock tables when an operation fails.
        /// </summary>
        public static ReportDataSet reportDataSet = new ReportDataSet();

        #endregion
        #region E_Data_Set

        /// <summary>
        /// Shared master-data dataset. DateSet_GetNew fills its tables on demand. Its Unit table is
        /// never filled from the database here; DataSet_Init_Unit builds it in memory. Stock_Add
        /// and NL_Log_Get read PLU, Class, Unit and the two CoPLU tables from this instance, so
        /// those tables must be loaded before stock is posted.
        /// </summary>
        public static DORDANORDataSet dordaNorDataSet = new DORDANORDataSet();
        /// <summary>
        /// Holds SimCombo, read from Combo.xml, and Custom, read from Custom.xml. The PLU default
        /// rows, the log and stock type names and the custom table maps all come from here, so
        /// DateSet_GetNew("PLU") and the custom import only work after DataSet_Init has read both
        /// files.
        /// </summary>
        private static UIDataSet uiDataSet = new UIDataSet();

        /// <summary>
        /// Each master table has one static adapter, reused by every fill and update. The loaders
        /// set ClearBeforeFill to true before a reload, so a second fill replaces the table's rows
        /// instead of adding to them.
        /// </summary>
        private static BarcodeTableAdapter barcodeTableAdapter = new BarcodeTableAdapter();
        private static ClassTableAdapter classTableAdapter = new ClassTableAdapter();
        private static CoPLU_BoxPcsTableAdapter coPLU_BoxPcsTableAdapter = new CoPLU_BoxPcsTableAdapter();
        private static CoPLU_ProMatTableAdapter coPLU_ProMatTableAdapter = new CoPLU_ProMatTableAdapter();
        private static Custom1TableAdapter custom1TableAdapter = new Custom1TableAdapter();
        private static Custom2TableAdapter custom2TableAdapter = new Custom2TableAdapter();
        private static Custom3TableAdapter custom3TableAdapter = new Custom3TableAdapter();
        private static Custom4TableAdapter custom4TableAdapter = new Custom4TableAdapter();
        private static DeptTableAdapter deptTableAdapter = new DeptTableAdapter();
        private static FaceTableAdapter faceTableAdapter = new FaceTableAdapter();
        private static FaceListTableAdapter faceListTableAdapter = new FaceListTableAdapter();
        private static LabelTableAdapter labelTableAdapter = new LabelTableAdapter();
        private static LabelItemTableAdapter labelItemTableAdapter = new LabelItemTableAdapter();
        private static PLUTableAdapter pLUTableAdapter = new PLUTableAdapter();
        private static SalesmanTableAdapter salesmanTableAdapter = new SalesmanTableAdapter();
        private static SpecTableAdapter specTableAdapter = new SpecTableAdapter();
        private static StringTableAdapter stringTableAdapter = new StringTableAdapter();
        private static VIPTableAdapter vipTableAdapter = new VIPTableAdapter();
        private static UnitTableAdapter unitTableAdapter = new UnitTableAdapter();
        private static QCHTableAdapter qchTableAdapter = new QCHTableAdapter();

        /// <summary>
        /// Loaded flags, one per lazily filled table. DateSet_GetNew skips the database while a
        /// flag is true, and DataSet_Refresh sets one back to false so the next request fills the
        /// table again. Unit and QCH have no flag, because neither is loaded through
        /// DateSet_GetNew.
        /// </summary>
        private static bool nb_Barcode = false;
        private static bool nb_Class = false;
        private static bool nb_CoPLU_BoxPcs = false;
        private static bool nb_CoPLU_ProMat = false;
        private static bool nb_Custom1 = false;
        private static bool nb_Custom2 = false;
        private static bool nb_Custom3 = false;
        private static bool nb_Custom4 = false;
        private static bool nb_Dept = false;
        private static bool nb_Face = false;
        private static bool nb_Label = false;
        private static bool nb_PLU = false;
        private static bool nb_Salesman = false;
        private static bool nb_Spec = false;
        private static bool nb_String = false;
        private static bool nb_VIP = false;

        #region Date_Set_Get & Update
        /// <summary>
        /// Fills the named master table at most once until DataSet_Refresh clears its flag. Names
        /// are compared exactly, and a name that matches no branch does nothing. The PLU branch
        /// also seeds built-in default rows and loads both CoPLU tables. Face and Label each load a
        /// pair of tables, which DateSet_UpdateNew later saves in the same order.
        /// </summary>
        private static void DateSet_GetNew(string target)
        {
            // After the PLU table is filled, the built-in default PLUs listed in the "PLU Default"
            // combo entry are added to it, or overwritten in it, so these rows are always present
            // in memory with names in the current language.
            if (target == "PLU")
            {
                if (!nb_PLU)
                {
                    pLUTableAdapter.ClearBeforeFill = true;
                    pLUTableAdapter.Fill(dordaNorDataSet.PLU);

                    // The entry is a pipe-separated list of alternating ID and name, so Length / 2
                    // gives the number of pairs and an odd trailing item is ignored. If the "PLU
                    // Default" entry is missing, FindByName returns null and reading ValueDisplay
                    // throws. int.Parse throws when an ID text is not numeric.
                    string[] PLUs_Def = uiDataSet.SimCombo.FindByName("PLU Default").ValueDisplay.Split('|');
                    // Example: "9999994|{0}|1000|Misc" splits into four parts, giving pairs i = 0
                    // (ID 9999994, text "{0}") and i = 1 (ID 1000, text "Misc").
                    for (int i = 0; i < PLUs_Def.Length / 2; i++)
                    {
                        int pPLU = int.Parse(PLUs_Def[i * 2]);
                        // An ID that is already in the database is not re-added. Its name, cost
                        // and unit are rewritten in place (the else branch) so they follow the
                        // current language on every load. The changes stay in memory and reach the
                        // database only through a later DateSet_UpdateNew("PLU").
                        DORDANORDataSet.PLURow r = dordaNorDataSet.PLU.FindByPLUID(pPLU);
                        if (r == null)
                        {
                            r = dordaNorDataSet.PLU.NewPLURow();
                            r.PLUID = pPLU;
                            // For IDs 9999994, 9999993 and 9999992 the stored text is a format
                            // string whose {0} is filled with the language text pw_Payment1,
                            // pw_Payment2 or pw_Payment3. Every other ID takes its text as the
                            // name unchanged.
                            if (pPLU == 9999994)
                                r.Name = string.Format(PLUs_Def[i * 2 + 1], Program.GetLang_Plus("pw_Payment1"));
                            else if (pPLU == 9999993)
                                r.Name = string.Format(PLUs_Def[i * 2 + 1], Program.GetLang_Plus("pw_Payment2"));
                            else if (pPLU == 9999992)
                                r.Name = string.Format(PLUs_Def[i * 2 + 1], Program.GetLang_Plus("pw_Payment3"));
                            else
                                r.Name = PLUs_Def[i * 2 + 1];
                            // Default rows always get cost 0. The first pair in the list (i == 0)
                            // gets UnitID 1 and every later pair gets UnitID 2, both for new rows
                            // and for rows that already exist.
                            r.Cost = 0;
                            if (i == 0)
                                r.UnitID = 1;
                            else
                                r.UnitID = 2;
                            // The row is added in the Added state, so it is inserted into the
                            // database only if DateSet_UpdateNew("PLU") runs later.
                            dordaNorDataSet.PLU.AddPLURow(r);
                        }
                        else
                        {
                            // Same naming, cost and unit rules as the new-row branch above, so a
                            // stored default row cannot keep a stale name or unit after a reload.
                            if (pPLU == 9999994)
                                r.Name = string.Format(PLUs_Def[i * 2 + 1], Program.GetLang_Plus("pw_Payment1"));
                            else if (pPLU == 9999993)
                                r.Name = string.Format(PLUs_Def[i * 2 + 1], Program.GetLang_Plus("pw_Payment2"));
                            else if (pPLU == 9999992)
                                r.Name = string.Format(PLUs_Def[i * 2 + 1], Program.GetLang_Plus("pw_Payment3"));
                            else
                                r.Name = PLUs_Def[i * 2 + 1];
                            r.Cost = 0;
                            if (i == 0)
                                r.UnitID = 1;
                            else
                                r.UnitID = 2;
                        }
                    }

                    // The flag is set only after the defaults loop, so a reload triggered by
                    // DataSet_Refresh("PLU") seeds the defaults again.
                    nb_PLU = true;
                }
                // A PLU request also loads both CoPLU tables. Stock_Add selects material rows from
                // CoPLU_ProMat and Stock_Req_Unpack selects box rows from CoPLU_BoxPcs, and both
                // run after DateSet_GetNew("PLU"). Each CoPLU table shares its flag with its own
                // branch below, so whichever request comes first loads it.
                if (!nb_CoPLU_BoxPcs)
                {
                    coPLU_BoxPcsTableAdapter.ClearBeforeFill = true;
                    coPLU_BoxPcsTableAdapter.Fill(dordaNorDataSet.CoPLU_BoxPcs);
                    nb_CoPLU_BoxPcs = true;
                }
                if (!nb_CoPLU_ProMat)
                {
                    coPLU_ProMatTableAdapter.ClearBeforeFill = true;
                    coPLU_ProMatTableAdapter.Fill(dordaNorDataSet.CoPLU_ProMat);
                    nb_CoPLU_ProMat = true;
                }
            }
            if (target == "Barcode")
            {
                if (!nb_Barcode)
                {
                    barcodeTableAdapter.ClearBeforeFill = true;
                    barcodeTableAdapter.Fill(dordaNorDataSet.Barcode);
                    nb_Barcode = true;
                }
            }
            if (target == "Class")
            {
                if (!nb_Class)
                {
                    classTableAdapter.ClearBeforeFill = true;
                    classTableAdapter.Fill(dordaNorDataSet.Class);
                    nb_Class = true;
                }
            }
            if (target == "CoPLU_BoxPcs")
            {
                if (!nb_CoPLU_BoxPcs)
                {
                    coPLU_BoxPcsTableAdapter.ClearBeforeFill = true;
                    coPLU_BoxPcsTableAdapter.Fill(dordaNorDataSet.CoPLU_BoxPcs);
                    nb_CoPLU_BoxPcs = true;
                }
            }
            if (target == "CoPLU_ProMat")
            {
                if (!nb_CoPLU_ProMat)
                {
                    coPLU_ProMatTableAdapter.ClearBeforeFill = true;
                    coPLU_ProMatTableAdapter.Fill(dordaNorDataSet.CoPLU_ProMat);
                    nb_CoPLU_ProMat = true;
                }
            }
            if (target == "Custom1")
            {
                if (!nb_Custom1)
                {
                    custom1TableAdapter.ClearBeforeFill = true;
                    custom1TableAdapter.Fill(dordaNorDataSet.Custom1);
                    nb_Custom1 = true;
                }
            }
            if (target == "Custom2")
            {
                if (!nb_Custom2)
                {
                    custom2TableAdapter.ClearBeforeFill = true;
                    custom2TableAdapter.Fill(dordaNorDataSet.Custom2);
                    nb_Custom2 = true;
                }
            }
            if (target == "Custom3")
            {
                if (!nb_Custom3)
                {
                    custom3TableAdapter.ClearBeforeFill = true;
                    custom3TableAdapter.Fill(dordaNorDataSet.Custom3);
                    nb_Custom3 = true;
                }
            }
            if (target == "Custom4")
            {
                if (!nb_Custom4)
                {
                    custom4TableAdapter.ClearBeforeFill = true;
                    custom4TableAdapter.Fill(dordaNorDataSet.Custom4);
                    nb_Custom4 = true;
                }
            }
            if (target == "Dept")
            {
                if (!nb_Dept)
                {
                    deptTableAdapter.ClearBeforeFill = true;
                    deptTableAdapter.Fill(dordaNorDataSet.Dept);
                    nb_Dept = true;
                }
            }
            // The Face rows are cleared by hand, then FaceList is filled before Face, the same
            // order DataSet_Init uses. Only the FaceList adapter gets ClearBeforeFill here.
            if (target == "Face")
            {
                if (!nb_Face)
                {
                    dordaNorDataSet.Face.Clear();
                    faceListTableAdapter.ClearBeforeFill = true;
                    faceListTableAdapter.Fill(dordaNorDataSet.FaceList);
                    faceTableAdapter.Fill(dordaNorDataSet.Face);
                    nb_Face = true;
                }
            }
            // LabelItem rows are cleared by hand, then Label is filled before LabelItem, so the
            // label header rows arrive before their items, as in DataSet_ReadTMS.
            if (target == "Label")
            {
                if (!nb_Label)
                {
                    dordaNorDataSet.LabelItem.Clear();
                    labelTableAdapter.ClearBeforeFill = true;
                    labelTableAdapter.Fill(dordaNorDataSet.Label);
                    labelItemTableAdapter.Fill(dordaNorDataSet.LabelItem);
                    nb_Label = true;
                }
            }
            if (target == "Salesman")
            {
                if (!nb_Salesman)
                {
                    salesmanTableAdapter.ClearBeforeFill = true;
                    salesmanTableAdapter.Fill(dordaNorDataSet.Salesman);
                    nb_Salesman = true;
                }
            }
            if (target == "Spec")
            {
                if (!nb_Spec)
                {
                    specTableAdapter.ClearBeforeFill = true;
                    specTableAdapter.Fill(dordaNorDataSet.Spec);
                    nb_Spec = true;
                }
            }
            if (target == "String")
            {
                if (!nb_String)
                {
                    stringTableAdapter.ClearBeforeFill = true;
                    stringTableAdapter.Fill(dordaNorDataSet.String);
                    nb_String = true;
                }
            }
            if (target == "VIP")
            {
                if (!nb_VIP)
                {
                    vipTableAdapter.ClearBeforeFill = true;
                    vipTableAdapter.Fill(dordaNorDataSet.VIP);
                    nb_VIP = true;
                }
            }
        }
        /// <summary>
        /// Writes one master table's pending changes through its adapter, then always calls
        /// DataSet_Update with the same name, which forwards a notice to the main form with "RDS"
        /// as the source. A name that matches no branch writes nothing but still sends the notice.
        /// </summary>
        private static void DateSet_UpdateNew(string target)
        {
            if (target == "PLU")
            {
                pLUTableAdapter.Update(dordaNorDataSet.PLU);
            }
            if (target == "Barcode")
            {
                barcodeTableAdapter.Update(dordaNorDataSet.Barcode);
            }
            if (target == "Class")
            {
                classTableAdapter.Update(dordaNorDataSet.Class);
            }
            if (target == "CoPLU_BoxPcs")
            {
                coPLU_BoxPcsTableAdapter.Update(dordaNorDataSet.CoPLU_BoxPcs);
            }
            if (target == "CoPLU_ProMat")
            {
                coPLU_ProMatTableAdapter.Update(dordaNorDataSet.CoPLU_ProMat);
            }
            if (target == "Custom1")
            {
                custom1TableAdapter.Update(dordaNorDataSet.Custom1);
            }
            if (target == "Custom2")
            {
                custom2TableAdapter.Update(dordaNorDataSet.Custom2);
            }
            if (target == "Custom3")
            {
                custom3TableAdapter.Update(dordaNorDataSet.Custom3);
            }
            if (target == "Custom4")
            {
                custom4TableAdapter.Update(dordaNorDataSet.Custom4);
            }
            if (target == "Dept")
            {
                deptTableAdapter.Update(dordaNorDataSet.Dept);
            }
            // The paired tables are saved in the same order they are loaded: FaceList before Face
            // and Label before LabelItem.
            if (target == "Face")
            {
                faceListTableAdapter.Update(dordaNorDataSet.FaceList);
                faceTableAdapter.Update(dordaNorDataSet.Face);
            }
            if (target == "Label")
            {
                labelTableAdapter.Update(dordaNorDataSet.Label);
                labelItemTableAdapter.Update(dordaNorDataSet.LabelItem);
            }
            if (target == "Salesman")
            {
                salesmanTableAdapter.Update(dordaNorDataSet.Salesman);
            }
            if (target == "Spec")
            {
                specTableAdapter.Update(dordaNorDataSet.Spec);
            }
            if (target == "String")
            {
                stringTableAdapter.Update(dordaNorDataSet.String);
            }
            if (target == "VIP")
            {
                vipTableAdapter.Update(dordaNorDataSet.VIP);
            }

            DataSet_Update(target);
        }
        #endregion

        /// <summary>
        /// Rounds a money value to Properties.Settings.Default.Format_Price decimals. Math.Round
        /// with no mode rounds a midpoint to the even neighbour, so with 2 places 1.005 becomes
        /// 1.00 and 1.015 becomes 1.02.
        /// </summary>
        public static decimal Calculate_GoPrice(decimal Input)
        {
            return Math.Round(Input, Properties.Settings.Default.Format_Price);
        }

        /// <summary>
        /// Total price = amount × unit price, rounded to the price decimals. Example with 2 places:
        /// 1.25 × 3.99 = 4.9875, which rounds to 4.99. Stock_Add also calls it with a tax rate or a
        /// cost as one of the factors, so the argument names do not limit its use.
        /// </summary>
        public static decimal Calculate_TotalPrice(decimal pUnitPrice, decimal pAmount)
        {
            return Math.Round(pAmount * pUnitPrice, Properties.Settings.Default.Format_Price);
        }
        /// <summary>
        /// Unit price = total / amount, rounded to the price decimals: 10 / 3 = 3.333… becomes 3.33
        /// with 2 places. A zero amount throws DivideByZeroException. Inside Stock_Add that
        /// exception is caught and turns into a false result.
        /// </summary>
        public static decimal Calculate_UnitPrice(decimal pPrice, decimal pAmount)
        {
            return Math.Round(pPrice / pAmount, Properties.Settings.Default.Format_Price);
        }

        /// <summary>
        /// Rebuilds the Unit table with nine fixed rows, UnitID 1 to 9 in array order. Stock_Add
        /// converts quantities between rows that share a Punit by the ratio of their Pack values.
        /// </summary>
        public static void DataSet_Init_Unit(ref DORDANORDataSet dordaNorDataSet)
        {
            // The localized unit names come as one pipe-separated string. They are used only when
            // it splits into exactly nine parts; otherwise the English names in UnitE are used, so
            // a short translation can never shift names onto the wrong IDs.
            string[] Unit = Program.GetLang("pw_AllUnitMeasure").Split('|');
            string[] UnitE = { "Weight", "pcs", "kg", "g", "ton", "lb", "500g", "100g", "1/4lb" };
            // Pack is each unit's size on a common scale where g = 1: kg 1000, ton 1000000, lb
            // 453592 / 1000 = 453.592, 500g 500, 100g 100, 1/4lb 113398 / 1000 = 113.398. "Weight"
            // and "pcs" are 1. Converting 2 kg to lb gives 2 × 1000 / 453.592 ≈ 4.409.
            decimal[] UnitB = { 1, 1, 1000, 1, 1000000, 453592 / 1000m, 500, 100, 113398m / 1000m };

            // Clearing first makes the method safe to call again: DataSet_Init calls it twice,
            // before and after the shared set is cleared.
            dordaNorDataSet.Unit.Clear();
            for (int i = 0; i < 9; i++)
            {
                DORDANORDataSet.UnitRow r = dordaNorDataSet.Unit.NewUnitRow();//empty row of Unit with default value
                r.UnitID = i + 1;   //write the UnitID as the same value as of element number
                // Punit groups units that convert into each other. UnitID 2 ("pcs") alone gets
                // Punit 2 and all the weight units share Punit 1, so Stock_Add never scales pieces
                // into grams; it keeps them in the stock row's secondary (SP) totals instead.
                r.Punit = i == 1 ? 2 : 1;
                if (Unit.Length == 9)
                    r.Name = Unit[i];
                else
                    r.Name = UnitE[i];
                // Display text combines the ID and the name, e.g. "3 - kg" for UnitID 3 with the
                // English names.
                r.Pamount = r.UnitID.ToString() + " - " + r.Name;
                r.Pack = UnitB[i];
                dordaNorDataSet.Unit.AddUnitRow(r);
            }
        }

        #region CustomTable
        /// <summary>
        /// Mapping rows from Custom.xml for the four custom tables, set by DataSet_Init_FindCustom.
        /// A field stays null when the file has no row for that table, and
        /// DataSet_ReadTMS_OpenCustomRow then returns at once for it.
        /// </summary>
        private static UIDataSet.CustomRow custom1Row;
        private static UIDataSet.CustomRow custom2Row;
        private static UIDataSet.CustomRow custom3Row;
        private static UIDataSet.CustomRow custom4Row;

        /// <summary>
        /// Loads the custom table maps from Custom.xml in the program folder and keeps the first
        /// mapping row found for each of Custom1 to Custom4. ReadXml throws if the file is missing
        /// or unreadable, and DataSet_Init does not catch that.
        /// </summary>
        private static void DataSet_Init_FindCustom()
        {
            string FileCustom = System.Windows.Forms.Application.StartupPath + "\\Custom.xml";
            uiDataSet.Custom.ReadXml(FileCustom);

            // The Select filter brackets the column name Table. When several mapping rows name the
            // same table, only rows[0] is used.
            DataRow[] rows = uiDataSet.Custom.Select(@"[Table] = 'Custom1'");
            if (rows.Length > 0)
                custom1Row = rows[0] as UIDataSet.CustomRow;
            rows = uiDataSet.Custom.Select(@"[Table] = 'Custom2'");
            if (rows.Length > 0)
                custom2Row = rows[0] as UIDataSet.CustomRow;
            rows = uiDataSet.Custom.Select(@"[Table] = 'Custom3'");
            if (rows.Length > 0)
                custom3Row = rows[0] as UIDataSet.CustomRow;
            rows = uiDataSet.Custom.Select(@"[Table] = 'Custom4'");
            if (rows.Length > 0)
                custom4Row = rows[0] as UIDataSet.CustomRow;
        }

        /// <summary>
        /// Writes one custom table as a block of TMS text. The block is an optional pair of CLR
        /// lines, a header line of Program.LangDWL and the keyword, one line per data row, then an
        /// END line. Fields follow the order of the mapping's CustomItem rows and skip any named
        /// "NULL". That is the same order in which DataSet_ReadTMS_OpenCustomRow reads items[j +
        /// 1], so a written line reads back into the same columns.
        /// </summary>
        private static void DataSet_ReadTMS_SaveCustom(
            StreamWriter sw, UIDataSet.CustomRow row,
            bool bclear)
        {
            string keyword = row.Keyword;
            // The table is found by the mapping's _Table name. The DataTableCollection string
            // indexer returns null for an unknown name, and reading Rows below then throws.
            DataTable rows = dordaNorDataSet.Tables[row._Table];

            // The CLR lines come before the header, so the block starts with "CLR\t<keyword>\t"
            // and "CLR\tEND\t".
            if (bclear)
            {
                sw.WriteLine("CLR\t{0}\t", keyword);
                sw.WriteLine("CLR\tEND\t");
            }
            sw.WriteLine("{1}\t{0}\t", keyword, Program.LangDWL);

            // Every row in the table is written, in the table's row order. Each value is followed
            // by a tab, so a line with keyword NU3 and the values 5 and 2.5 looks like
            // "NU3\t5\t<2.5 formatted>\t".
            foreach (DataRow r in rows.Rows)
            {
                sw.Write("{0}\t", keyword);
                foreach (UIDataSet.CustomItemRow Irow in row.GetCustomItemRows())
                {
                    if (Irow.Field == "NULL")
                        continue;

                    object c = r[Irow.Field];
                    // The value's runtime type decides the format. int is written as is, string
                    // through Program.FormatString and decimal through Program.FormatDecimal with
                    // DecimalFormat.None. DBNull or any other type writes an empty field, so the
                    // column count on the line stays the same for every row.
                    if (c.GetType() == typeof(int))
                        sw.Write("{0}\t", c);
                    else if (c.GetType() == typeof(string))
                        sw.Write("{0}\t", Program.FormatString((string)c));
                    else if (c.GetType() == typeof(decimal))
                        sw.Write("{0}\t", Program.FormatDecimal((decimal)c, Program.DecimalFormat.None));
                    else
                        sw.Write("\t");
                }
                sw.WriteLine();
            }
            sw.WriteLine("END\t{0}\t", keyword);
            // The writer is flushed after each table, so the text is in the stream even if the
            // caller writes more tables afterwards.
            sw.Flush();
        }

        /// <summary>
        /// Rewrites one TMS line in place, for a nutrition layout, before
        /// DataSet_ReadTMS_OpenCustomRow maps it. The rewrite happens only when Program.LangSocket
        /// contains "Syrilia" or "Norverio", the target table is Custom1, the line has exactly 69
        /// fields and the first is NU2 or NU3. The result is a 28-field line tagged NU3; every
        /// other line passes through unchanged.
        /// </summary>
        public static void DataSet_ReadTMS_OpenCustomRow_Custom(string CustomType, ref string[] items)
        {
            if (Program.LangSocket.Contains("Syrilia") || Program.LangSocket.Contains("Norverio"))
            {
                #region Pending
                if (CustomType == "Custom1" && items.Length == 69)
                {
                    if (items[0] == "NU2" || items[0] == "NU3")
                    {
                        try
                        {
                            #region Extract Net Wt.
                            // All 28 slots start as "", so a nutrient label that is not found, and
                            // the unused slots 3, 6 and 27, give empty fields rather than nulls
                            // when the row is parsed.
                            string[] items_new = new string[28]
                                                     {
                                                         "",
                                                         "",
                                                         "",
                                                         "",
                                                         "",
                                                         "",
                                                         "",
                                                         "",
                                                         "",
                                                         "",
                                                         "",
                                                         "",
                                                         "",
                                                         "",
                                                         "",
                                                         "",
                                                         "",
                                                         "",
                                                         "",
                                                         "",
                                                         "",
                                                         "",
                                                         "",
                                                         "",
                                                         "",
                                                         "",
                                                         "",
                                                         ""
                                                     };
                            // Both NU2 and NU3 lines come out tagged NU3, so a mapping whose
                            // keyword is NU3 accepts either input. The fields in slots 1 and 2 are
                            // copied through unchanged.
                            items_new[0] = "NU3";
                            items_new[1] = items[1];
                            items_new[2] = items[2];
                            // The net weight is the first space-separated token of field 3. Its
                            // last character is the unit and the rest is the number: "250g 2
                            // porções" gives the token "250g", so slot 4 is "250" and slot 5 is
                            // "g".
                            string netWt = items[3].Split(new char[] { ' ' })[0];
                            if (netWt.Length >= 2)
                            {
                                items_new[4] = netWt.Substring(0, netWt.Length - 1);
                                items_new[5] = netWt.Substring(netWt.Length - 1, 1);
                                int i = Program.ParseInt(items_new[4], 0);
                                // Anything not read as a non-zero gram value is stored as "0" and
                                // "g". For "500ml" the last character is "l", not "g", so it
                                // resets; a token of one character also resets, in the else
                                // branch.
                                if (i == 0 || items_new[5] != "g")
                                {
                                    items_new[4] = "0";
                                    items_new[5] = "g";
                                }
                            }
                            else
                            {
                                items_new[4] = "0";
                                items_new[5] = "g";
                            }
                            #endregion
                            #region Find values
                            // Fields 4 to 67 hold 16 groups of four: a label at i, an unused field
                            // at i + 1, and two values at i + 2 and i + 3. i takes the values 4,
                            // 8, … 64, so the last group ends at field 67 and field 68 is never
                            // read. Each matched pair is copied into fixed slots: energy into 7–8,
                            // and so on up to sodium in 25–26.
                            for (int i = 4; i < 68; i += 4)
                            {
                                // Labels are compared exactly after Trim, so case and accents must
                                // match. If a label appears twice, the later group overwrites the
                                // earlier one's slots.
                                if (items[i].Trim() == "Valor Energético")
                                {
                                    items_new[7] = items[i + 2];
                                    items_new[8] = items[i + 3];
                                }
                                else if (items[i].Trim() == "Carboidratos")
                                {
                                    items_new[9] = items[i + 2];
                                    items_new[10] = items[i + 3];
                                }
                                else if (items[i].Trim() == "Açúcares totais")
                                {
                                    items_new[11] = items[i + 2];
                                    items_new[12] = items[i + 3];
                                }
                                else if (items[i].Trim() == "Açúcares adicionados")
                                {
                                    items_new[13] = items[i + 2];
                                    items_new[14] = items[i + 3];
                                }
                                else if (items[i].Trim() == "Proteinas")
                                {
                                    items_new[15] = items[i + 2];
                                    items_new[16] = items[i + 3];
                                }
                                else if (items[i].Trim() == "Gorduras Totais")
                                {
                                    items_new[17] = items[i + 2];
                                    items_new[18] = items[i + 3];
                                }
                                else if (items[i].Trim() == "Gorduras Saturadas")
                                {
                                    items_new[19] = items[i + 2];
                                    items_new[20] = items[i + 3];
                                }
                                else if (items[i].Trim() == "Gordura Trans")
                                {
                                    items_new[21] = items[i + 2];
                                    items_new[22] = items[i + 3];
                                }
                                else if (items[i].Trim() == "Fibra Alimentar")
                                {
                                    items_new[23] = items[i + 2];
                                    items_new[24] = items[i + 3];
                                }
                                else if (items[i].Trim() == "Sódio")
                                {
                                    items_new[25] = items[i + 2];
                                    items_new[26] = items[i + 3];
                                }
                            }
                            #endregion
                            // items is replaced only after every step has succeeded. If anything
                            // throws, the empty catch leaves the caller's original 69-field line
                            // in place, and it is then matched against the keyword as it stands.
                            items = items_new;
                        }
                        catch (Exception)
                        { }
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Turns one TMS line into a new row of a custom table. This happens only when the line's
        /// first field, after the nutrition rewrite, equals the mapping's keyword. Values are read
        /// in the mapping's CustomItem order, skipping fields named "NULL". Only used fields
        /// advance j, so the n-th used field takes items[n], because items[0] is the keyword.
        /// </summary>
        private static void DataSet_ReadTMS_OpenCustomRow(ref DORDANORDataSet eSet, UIDataSet.CustomRow row, string[] items)
        {
            if (row == null)
                return;

            // The rewrite runs before the keyword test, so an NU2 line for Custom1 can come out as
            // NU3 and then match a mapping whose keyword is NU3.
            DataSet_ReadTMS_OpenCustomRow_Custom(row._Table, ref items);

            string keyword = row.Keyword;
            // DataSet_ReadTMS calls this for every line tag it does not handle itself, once for
            // each enabled custom table. Lines meant for other tables leave here without any
            // effect.
            if (items[0] != keyword)
                return;

            DataTable d = eSet.Tables[row._Table];
            DataRow r = d.NewRow();
            try
            {
                // The type test below reads the new row's current value, which is the column
                // default or DBNull. Only columns whose default is an int, string or decimal get
                // filled. A column holding DBNull matches no branch and stays unset, but j still
                // moves on, so the following columns keep reading their own fields.
                UIDataSet.CustomItemRow[] rows = row.GetCustomItemRows();
                for (int i = 0, j = 0; i < rows.Length; i++)
                {
                    string nfield = rows[i].Field;
                    if (nfield == "NULL")
                        continue;

                    if (r[nfield].GetType() == typeof(int))
                        r[nfield] = Program.ParseInt(items[j + 1]);
                    else if (r[nfield].GetType() == typeof(string))
                        r[nfield] = Program.ParseString(items[j + 1]);
                    else if (r[nfield].GetType() == typeof(decimal))
                        r[nfield] = Program.ParseDecimal(items[j + 1]);

                    // Example: fields A, NULL, B give A = items[1] and B = items[2], because the
                    // NULL entry does not advance j.
                    j++;
                }
            }
            catch (IndexOutOfRangeException)
            { }
            // A short line ends filling through IndexOutOfRangeException, and the row is still
            // added with the columns filled so far. A constraint failure in Rows.Add, such as a
            // duplicate key, is not caught here; DataSet_ReadTMS catches it and returns it.
            d.Rows.Add(r);
        }

        #endregion

        /// <summary>
        /// Imports a TMS text file into the selected tables. oldData is filled with the current
        /// database rows of every selected table, and the parsed lines go into newData.
        /// oldData.Merge(newData) then lays the imported rows over the stored ones, and each
        /// selected table is written back and announced to the main form with DU_Form as the
        /// source. protect drops records whose ID is below the matching minUser* setting. The
        /// result is null on success or the caught exception; a failure while loading the old rows
        /// throws to the caller.
        /// </summary>
        public static Exception DataSet_ReadTMS(
            ref DORDANORDataSet newData,
            ref DORDANORDataSet oldData,
            string codeType,
            string fileName,
            string DU_Form,
            bool protect,
            bool bspec,
            bool bstring,
            string sface,
            bool bdept,
            bool bclass,
            bool bpLU,
            bool bbarcode,
            bool blabel,
            bool bsalesman,
            bool bvip,
            bool bcustom1,
            bool bcustom2,
            bool bcustom3,
            bool bcustom4,
            bool bqch)
        {
            System.Exception E = null;
            string s;
            // The LabelID of the last accepted LAB line. Following LAS lines attach to it, and 0
            // means they are skipped.
            int pLabelID = 0;

            // Both sets are cleared so rows from an earlier import cannot be merged or written
            // again.
            newData.Clear();
            oldData.Clear();
            #region Fill RDS

            // Old rows are loaded only for the selected tables, and only those tables are written
            // back after the merge. For faces, FaceList goes into both sets and Face only into
            // oldData; SCP lines supply the new Face rows.
            if (bspec)
                specTableAdapter.Fill(oldData.Spec);
            if (bstring)
                stringTableAdapter.Fill(oldData.String);
            if (sface.Length > 0)
            {
                faceListTableAdapter.Fill(newData.FaceList);
                faceListTableAdapter.Fill(oldData.FaceList);
                faceTableAdapter.Fill(oldData.Face);
            }
            if (bdept)
                deptTableAdapter.Fill(oldData.Dept);
            if (bclass)
                classTableAdapter.Fill(oldData.Class);
            if (bpLU)
                pLUTableAdapter.Fill(oldData.PLU);
            if (bbarcode)
                barcodeTableAdapter.Fill(oldData.Barcode);
            if (blabel)
            {
                labelTableAdapter.Fill(oldData.Label);
                labelItemTableAdapter.Fill(oldData.LabelItem);
            }
            if (bsalesman)
                salesmanTableAdapter.Fill(oldData.Salesman);
            if (bcustom1)
                custom1TableAdapter.Fill(oldData.Custom1);
            if (bcustom2)
                custom2TableAdapter.Fill(oldData.Custom2);
            if (bcustom3)
                custom3TableAdapter.Fill(oldData.Custom3);
            if (bcustom4)
                custom4TableAdapter.Fill(oldData.Custom4);
            if (bvip)
                vipTableAdapter.Fill(oldData.VIP);
            if (bqch)
                qchTableAdapter.Fill(oldData.QCH);

            #endregion

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // codeType names the text encoding, e.g. "utf-8". An unknown name throws inside
                // the try, so the error is returned and the finally block still restores the
                // cursor.
                using (StreamReader sr = new StreamReader(fileName, Encoding.GetEncoding(codeType)))
                {
                    while (sr.Peek() >= 0)
                    {
                        s = sr.ReadLine();
                        string[] items = s.Split('\t');
                        if (items.Length == 0)
                            continue;

                        // The first field is the record tag. Any tag not listed falls to the
                        // default case and is tried against the enabled custom tables.
                        switch (items[0])
                        {
                            // These tags carry no rows and are passed over. Anything else on those
                            // lines is ignored.
                            case "DORDANOR":
                            case "DWL":
                            case "END":
                            case "LAE":
                                break;

                            // Spec records. Inside the switch, continue moves on to the next file
                            // line, so a Spec whose stored row has Valid false is never imported
                            // and keeps its stored value. An ID that is already stored imports
                            // with Valid true; a new ID imports with Valid false. Example: SpecID
                            // 12 stored with Valid true comes in with Valid true and the new
                            // Value; SpecID 99 not stored comes in with Valid false.
                            case "TMS":
                                if (!bspec)
                                    break;

                                DORDANORDataSet.SpecRow rspec = newData.Spec.NewSpecRow();
                                try
                                {
                                    rspec.SpecID = Program.ParseInt(items[1]);
                                    DORDANORDataSet.SpecRow row_old = oldData.Spec.FindBySpecID(rspec.SpecID);
                                    if (row_old != null)
                                    {
                                        if (!row_old.Valid)
                                            continue;
                                        rspec.Valid = true;
                                    }
                                    else
                                        rspec.Valid = false;
                                    rspec.Value = Program.ParseInt(items[2]);
                                }
                                catch (IndexOutOfRangeException)
                                { }
                                newData.Spec.AddSpecRow(rspec);
                                break;

                            // String records follow the same Valid rule as Spec: an invalid stored
                            // row blocks the import, a stored valid row stays valid, and a new ID
                            // imports as not valid.
                            case "TMT":
                                if (!bstring)
                                    break;

                                DORDANORDataSet.StringRow rstring = newData.String.NewStringRow();
                                try
                                {
                                    rstring.StringID = Program.ParseInt(items[1]);
                                    DORDANORDataSet.StringRow row_old = oldData.String.FindByStringID(rstring.StringID);
                                    if (row_old != null)
                                    {
                                        if (!row_old.Valid)
                                            continue;
                                        rstring.Valid = true;
                                    }
                                    else
                                        rstring.Valid = false;
                                    rstring.Value = Program.ParseString(items[2]);
                                }
                                catch (IndexOutOfRangeException)
                                { }
                                newData.String.AddStringRow(rstring);
                                break;

                            // Face records are read only when a scale ID is given. That ID fills
                            // ScaleID on every row, and the fields give page, key and PLU.
                            case "SCP":
                                if (sface.Length <= 0)
                                    break;

                                DORDANORDataSet.FaceRow rface = newData.Face.NewFaceRow();
                                try
                                {
                                    rface.ScaleID = sface;
                                    rface.PageID = Program.ParseInt(items[1]);
                                    rface.KeyID = Program.ParseInt(items[2]);
                                    rface.PLUID = Program.ParseInt(items[3]);
                                }
                                catch (IndexOutOfRangeException)
                                { }
                                newData.Face.AddFaceRow(rface);
                                break;

                            // The protect test runs after parsing, so a line that breaks off early
                            // is judged by whatever DeptID it reached, possibly the column
                            // default.
                            case "DPT":
                                if (!bdept)
                                    break;

                                DORDANORDataSet.DeptRow rdept = newData.Dept.NewDeptRow();
                                try
                                {
                                    rdept.DeptID = Program.ParseInt(items[1]);
                                    rdept.Name = Program.ParseString(items[2]);
                                }
                                catch (IndexOutOfRangeException)
                                { }
                                if (protect && rdept.DeptID < Properties.Settings.Default.minUserDeptID)
                                {
                                    continue;
                                }
                                newData.Dept.AddDeptRow(rdept);
                                break;

                            case "CLS":
                                if (!bclass)
                                    break;

                                DORDANORDataSet.ClassRow rclass = newData.Class.NewClassRow();
                                try
                                {
                                    rclass.ClassID = Program.ParseInt(items[1]);
                                    rclass.Name = Program.ParseString(items[2]);
                                    rclass.DeptID = Program.ParseInt(items[3]);
                                    rclass.LabelID1 = Program.ParseInt(items[4]);
                                    rclass.BarT1 = Program.ParseInt(items[5]);
                                    rclass.BarF1 = Program.ParseInt(items[6]);
                                    rclass.LabelID2 = Program.ParseInt(items[7]);
                                    rclass.BarT2 = Program.ParseInt(items[8]);
                                    rclass.BarF2 = Program.ParseInt(items[9]);
                                }
                                catch (IndexOutOfRangeException)
                                { }
                                if (protect && rclass.ClassID < Properties.Settings.Default.minUserClassID)
                                {
                                    continue;
                                }
                                newData.Class.AddClassRow(rclass);
                                break;

                            // PLU records carry 67 value fields, items[1] to items[67], in a fixed
                            // order. A line that breaks off early keeps column defaults for the
                            // rest. The duplicate test looks only at newData, so the first line
                            // for an ID in the file wins. A stored row with the same ID is
                            // replaced through the merge.
                            case "PLU":
                                if (!bpLU)
                                    break;

                                DORDANORDataSet.PLURow rpLU = newData.PLU.NewPLURow();
                                try
                                {
                                    rpLU.PLUID = Program.ParseInt(items[1]);

                                    if (newData.PLU.FindByPLUID(rpLU.PLUID) != null)
                                    {
                                        //no overwrite
                                        continue;
                                    }

                                    rpLU.Remark = Program.ParseInt(items[2]);
                                    rpLU.Index = Program.ParseString(items[3]);
                                    rpLU.UnitID = Program.ParseInt(items[4]);
                                    rpLU.Price = Program.ParseDecimal(items[5]);
                                    rpLU.Cost = Program.ParseDecimal(items[6]);
                                    rpLU.Tare = Program.ParseDecimal(items[7]);
                                    rpLU.LabelID1 = Program.ParseInt(items[8]);
                                    rpLU.BarT1 = Program.ParseInt(items[9]);
                                    rpLU.BarF1 = Program.ParseInt(items[10]);
                                    rpLU.LabelID2 = Program.ParseInt(items[11]);
                                    rpLU.BarT2 = Program.ParseInt(items[12]);
                                    rpLU.BarF2 = Program.ParseInt(items[13]);
                                    rpLU.ClassID = Program.ParseInt(items[14]);
                                    rpLU.Name = Program.ParseString(items[15]);
                                    rpLU.Text1 = Program.ParseString(items[16]);
                                    rpLU.Text2 = Program.ParseString(items[17]);
                                    rpLU.Text3 = Program.ParseString(items[18]);
                                    rpLU.Text4 = Program.ParseString(items[19]);
                                    rpLU.Text5 = Program.ParseString(items[20]);
                                    rpLU.Text6 = Program.ParseString(items[21]);
                                    rpLU.Text7 = Program.ParseString(items[22]);
                                    rpLU.PS_SD = Program.ParseInt(items[23]);
                                    rpLU.PS_ST = Program.ParseInt(items[24]);
                                    rpLU.PS_PD = Program.ParseInt(items[25]);
                                    rpLU.PS_PT = Program.ParseInt(items[26]);
                                    rpLU.PS_UD = Program.ParseInt(items[27]);
                                    rpLU.PC_SD = Program.ParseInt(items[28]);
                                    rpLU.PC_ST = Program.ParseInt(items[29]);
                                    rpLU.PC_PD = Program.ParseInt(items[30]);
                                    rpLU.PC_PT = Program.ParseInt(items[31]);
                                    rpLU.PC_UD = Program.ParseInt(items[32]);
                                    rpLU.DF_D = Program.ParseInt(items[33]);
                                    rpLU.DF_U = Program.ParseInt(items[34]);
                                    rpLU.DF_DN = Program.ParseDecimal(items[35]);
                                    rpLU.DF_UN = Program.ParseDecimal(items[36]);
                                    rpLU.DA_Sort1 = Program.ParseInt(items[37]);
                                    rpLU.DA_Day1 = Program.ParseInt(items[38]);
                                    rpLU.DA_Dn1 = Program.ParseDecimal(items[39]);
                                    rpLU.DA_Up1 = Program.ParseDecimal(items[40]);
                                    rpLU.DA_Num1 = Program.ParseDecimal(items[41]);
                                    rpLU.DA_Sort2 = Program.ParseInt(items[42]);
                                    rpLU.DA_Day2 = Program.ParseInt(items[43]);
                                    rpLU.DA_Dn2 = Program.ParseDecimal(items[44]);
                                    rpLU.DA_Up2 = Program.ParseDecimal(items[45]);
                                    rpLU.DA_Num2 = Program.ParseDecimal(items[46]);
                                    rpLU.DA_Sort3 = Program.ParseInt(items[47]);
                                    rpLU.DA_Day3 = Program.ParseInt(items[48]);
                                    rpLU.DA_Dn3 = Program.ParseDecimal(items[49]);
                                    rpLU.DA_Up3 = Program.ParseDecimal(items[50]);
                                    rpLU.DA_Num3 = Program.ParseDecimal(items[51]);
                                    rpLU.DA_Sort4 = Program.ParseInt(items[52]);
                                    rpLU.DA_Day4 = Program.ParseInt(items[53]);
                                    rpLU.DA_Dn4 = Program.ParseDecimal(items[54]);
                                    rpLU.DA_Up4 = Program.ParseDecimal(items[55]);
                                    rpLU.DA_Num4 = Program.ParseDecimal(items[56]);
                                    rpLU.TaxType = Program.ParseInt(items[57]);
                                    rpLU.Tax = Program.ParseInt(items[58]);
                                    rpLU.SspValue1 = Program.ParseInt(items[59]);
                                    rpLU.SspValue2 = Program.ParseInt(items[60]);
                                    rpLU.SspValue3 = Program.ParseInt(items[61]);
                                    rpLU.SspValue4 = Program.ParseInt(items[62]);
                                    rpLU.SType = Program.ParseInt(items[63]);
                                    rpLU.ALPHA = Program.ParseString(items[64]);
                                    rpLU.Flag = Program.ParseInt(items[65]);
                                    rpLU.Flag_Value = Program.ParseInt(items[66]);
                                    rpLU.Bitmap = Program.ParseInt(items[67]);
                                }
                                catch (IndexOutOfRangeException)
                                { }
                                // Protected PLUs are dropped after full parsing. With protect off,
                                // as in DataSet_Init, every ID is kept.
                                if (protect && rpLU.PLUID < Properties.Settings.Default.minUserPLUID)
                                {
                                    continue;
                                }
                                newData.PLU.AddPLURow(rpLU);
                                break;

                            // Barcode records. TChar is taken raw from items[7] without
                            // ParseString.
                            case "BAR":
                                if (!bbarcode)
                                    break;

                                DORDANORDataSet.BarcodeRow rbarcode = newData.Barcode.NewBarcodeRow();
                                try
                                {
                                    rbarcode.BarID = Program.ParseInt(items[1]);
                                    rbarcode.Name = Program.ParseString(items[2]);
                                    rbarcode.Format = Program.ParseInt(items[3]);
                                    rbarcode.Check = Program.ParseInt(items[4]);
                                    rbarcode.Num1 = Program.ParseInt(items[5]);
                                    rbarcode.Num2 = Program.ParseInt(items[6]);
                                    rbarcode.TChar = items[7];
                                }
                                catch (IndexOutOfRangeException)
                                { }
                                if (protect && rbarcode.BarID < Properties.Settings.Default.minUserBarcodeID)
                                {
                                    continue;
                                }
                                newData.Barcode.AddBarcodeRow(rbarcode);
                                break;

                            case "LAB":
                                if (!blabel)
                                    break;

                                DORDANORDataSet.LabelRow rlabel = newData.Label.NewLabelRow();
                                try
                                {
                                    rlabel.LabelID = Program.ParseInt(items[1]);
                                    rlabel.Name = Program.ParseString(items[2]);
                                    rlabel.Sort = Program.ParseInt(items[3]);
                                    // Width and height from the file are multiplied by 8 before
                                    // storing: a file value of 60 is stored as 480.
                                    rlabel.Width = Program.ParseInt(items[4]) * 8;
                                    rlabel.Height = Program.ParseInt(items[5]) * 8;
                                    rlabel.Text1 = Program.ParseString(items[6]);
                                    rlabel.Text2 = Program.ParseString(items[7]);
                                    rlabel.Text3 = Program.ParseString(items[8]);
                                    rlabel.Text4 = Program.ParseString(items[9]);
                                    rlabel.Text5 = Program.ParseString(items[10]);
                                    rlabel.Text6 = Program.ParseString(items[11]);
                                    rlabel.Text7 = Program.ParseString(items[12]);
                                    rlabel.Text8 = Program.ParseString(items[13]);
                                    rlabel.Text9 = Program.ParseString(items[14]);
                                    rlabel.Text10 = Program.ParseString(items[15]);
                                    rlabel.Text11 = Program.ParseString(items[16]);
                                    rlabel.Text12 = Program.ParseString(items[17]);
                                    rlabel.Text13 = Program.ParseString(items[18]);
                                    rlabel.Text14 = Program.ParseString(items[19]);
                                    rlabel.Text15 = Program.ParseString(items[20]);
                                    rlabel.Text16 = Program.ParseString(items[21]);
                                    // Version sits at field 22, between Text16 and Text17, so the
                                    // label text fields are not contiguous in the file.
                                    rlabel.Version = Program.ParseInt(items[22]);
                                    rlabel.Text17 = Program.ParseString(items[23]);
                                    rlabel.Text18 = Program.ParseString(items[24]);
                                    rlabel.Text19 = Program.ParseString(items[25]);
                                    rlabel.Text20 = Program.ParseString(items[26]);
                                    rlabel.Text21 = Program.ParseString(items[27]);
                                    rlabel.Text22 = Program.ParseString(items[28]);
                                    rlabel.Text23 = Program.ParseString(items[29]);
                                    rlabel.Text24 = Program.ParseString(items[30]);
                                    rlabel.Text25 = Program.ParseString(items[31]);
                                    rlabel.Text26 = Program.ParseString(items[32]);
                                    rlabel.Text27 = Program.ParseString(items[33]);
                                    rlabel.Text28 = Program.ParseString(items[34]);
                                    rlabel.Text29 = Program.ParseString(items[35]);
                                    rlabel.Text30 = Program.ParseString(items[36]);
                                    rlabel.Text31 = Program.ParseString(items[37]);
                                    rlabel.Text32 = Program.ParseString(items[38]);
                                }
                                catch (IndexOutOfRangeException)
                                { }
                                // A label that is protected sets pLabelID to 0, so its LAS lines
                                // are skipped too. An accepted label becomes the target of the LAS
                                // lines that follow, and the stored row with the same ID is marked
                                // deleted in oldData before the merge.
                                if (protect && rlabel.LabelID < Properties.Settings.Default.minUserLabelID)
                                {
                                    pLabelID = 0;
                                }
                                else
                                {
                                    newData.Label.AddLabelRow(rlabel);
                                    //delete old one
                                    DORDANORDataSet.LabelRow r = oldData.Label.FindByLabelID(rlabel.LabelID);
                                    if (r != null)
                                        r.Delete();
                                    pLabelID = rlabel.LabelID;
                                }
                                break;

                            // Label items take their LabelID from the last accepted LAB line
                            // rather than from the line itself. An LAS line before any LAB line,
                            // or after a protected one, is ignored.
                            case "LAS":
                                if (!blabel || pLabelID <= 0)
                                    break;

                                DORDANORDataSet.LabelItemRow rlabelitem = newData.LabelItem.NewLabelItemRow();
                                try
                                {
                                    rlabelitem.LabelID = pLabelID;
                                    rlabelitem.SubID = Program.ParseInt(items[1]);
                                    rlabelitem.Flag1 = Program.ParseInt(items[2]);
                                    rlabelitem.Flag2 = Program.ParseInt(items[3]);
                                    rlabelitem.Flag3 = Program.ParseInt(items[4]);
                                    rlabelitem.Print = Program.ParseInt(items[5]);
                                    rlabelitem.Angle = Program.ParseInt(items[6]);
                                    rlabelitem.Align = Program.ParseInt(items[7]);
                                    rlabelitem.Font = Program.ParseInt(items[8]);
                                    rlabelitem.Left = Program.ParseInt(items[9]);
                                    rlabelitem.Top = Program.ParseInt(items[10]);
                                    rlabelitem.Width = Program.ParseInt(items[11]);
                                    rlabelitem.Height = Program.ParseInt(items[12]);
                                }
                                catch (IndexOutOfRangeException)
                                { }
                                if (protect && rlabelitem.LabelID < Properties.Settings.Default.minUserLabelID)
                                {
                                    continue;
                                }
                                newData.LabelItem.AddLabelItemRow(rlabelitem);
                                break;

                            case "SAL":
                                if (!bsalesman)
                                    break;

                                DORDANORDataSet.SalesmanRow rsalesman = newData.Salesman.NewSalesmanRow();
                                try
                                {
                                    rsalesman.SalesmanID = Program.ParseInt(items[1]);
                                    rsalesman.Name = Program.ParseString(items[2]);
                                    rsalesman.Password = Program.ParseString(items[3]);
                                    rsalesman.Discount_Low = Program.ParseInt(items[4]);
                                    rsalesman.Discount_High = Program.ParseInt(items[5]);
                                    rsalesman.RightFB = Program.ParseInt(items[6]);
                                    rsalesman.Code = Program.ParseString(items[7]);
                                }
                                catch (IndexOutOfRangeException)
                                { }
                                if (protect && rsalesman.SalesmanID < Properties.Settings.Default.minUserSalesmanID)
                                {
                                    continue;
                                }
                                newData.Salesman.AddSalesmanRow(rsalesman);
                                break;

                            // VIP records. BAR and PH are each built from two integer fields.
                            case "VIP":
                                if (!bvip)
                                    break;

                                DORDANORDataSet.VIPRow rVIP = newData.VIP.NewVIPRow();
                                try
                                {
                                    // Each pair is combined as high × 1000000000 + low: fields
                                    // "12" and "345" give 12000000345, stored as the string
                                    // "12000000345".
                                    rVIP.BAR = (((ulong)Program.ParseInt(items[1])) * 1000000000ul + (ulong)Program.ParseInt(items[2])).ToString();
                                    rVIP.PH = (((ulong)Program.ParseInt(items[3])) * 1000000000ul + (ulong)Program.ParseInt(items[4])).ToString();
                                    rVIP.Point = Program.ParseDecimal(items[5]);
                                    // A negative point balance is stored as 0.
                                    if (rVIP.Point < 0)
                                        rVIP.Point = 0;
                                    rVIP.Discount = Program.ParseInt(items[6]);
                                }
                                catch (IndexOutOfRangeException)
                                { }
                                newData.VIP.AddVIPRow(rVIP);
                                break;

                            // QCH records are read only when bqch is set. QCH has no lazy loader,
                            // so this import and its Update are the only places in this class that
                            // touch it.
                            case "QCH":
                                if (!bqch)
                                    break;

                                DORDANORDataSet.QCHRow rQCH = newData.QCH.NewQCHRow();
                                try
                                {
                                    rQCH.CarNo = Program.ParseString(items[1]);
                                    rQCH.Owner = Program.ParseString(items[2]);
                                    rQCH.PLU = Program.ParseInt(items[3]);
                                    rQCH.Tare = Program.ParseDecimal(items[4]);
                                    rQCH.UnitID = Program.ParseInt(items[5]);
                                }
                                catch (IndexOutOfRangeException)
                                { }
                                newData.QCH.AddQCHRow(rQCH);
                                break;

                            // Unknown tags are offered to every enabled custom table. A line fills
                            // each table whose keyword matches, so two mappings with the same
                            // keyword both receive it.
                            default:
                                if (bcustom1)
                                    DataSet_ReadTMS_OpenCustomRow(ref newData, custom1Row, items);
                                if (bcustom2)
                                    DataSet_ReadTMS_OpenCustomRow(ref newData, custom2Row, items);
                                if (bcustom3)
                                    DataSet_ReadTMS_OpenCustomRow(ref newData, custom3Row, items);
                                if (bcustom4)
                                    DataSet_ReadTMS_OpenCustomRow(ref newData, custom4Row, items);
                                break;
                        }
                    }
                }

                // Rows in newData whose primary key matches a row in oldData overwrite that row's
                // values, and new keys are added. Stored rows that the file does not mention stay
                // as they are.
                oldData.Merge(newData);

                // Each selected table is written, then the main form is told through
                // Program.mf.DataSet_Update with DU_Form as the source. The tables are written one
                // after another, so when a later Update throws, the earlier tables are already
                // saved.
                if (bspec)
                {
                    specTableAdapter.Update(oldData.Spec);
                    Program.mf.DataSet_Update("Spec", DU_Form);
                }
                if (bstring)
                {
                    stringTableAdapter.Update(oldData.String);
                    Program.mf.DataSet_Update("String", DU_Form);
                }
                // Only Face is written back here. FaceList is loaded for the import but never
                // saved by it.
                if (sface.Length > 0)
                {
                    faceTableAdapter.Update(oldData.Face);
                    Program.mf.DataSet_Update("Face", DU_Form);
                }
                if (bdept)
                {
                    deptTableAdapter.Update(oldData.Dept);
                    Program.mf.DataSet_Update("Dept", DU_Form);
                }
                if (bclass)
                {
                    classTableAdapter.Update(oldData.Class);
                    Program.mf.DataSet_Update("Class", DU_Form);
                }
                if (bpLU)
                {
                    pLUTableAdapter.Update(oldData.PLU);
                    Program.mf.DataSet_Update("PLU", DU_Form);
                }
                if (bbarcode)
                {
                    barcodeTableAdapter.Update(oldData.Barcode);
                    Program.mf.DataSet_Update("Barcode", DU_Form);
                }
                if (blabel)
                {
                    labelTableAdapter.Update(oldData.Label);
                    labelItemTableAdapter.Update(oldData.LabelItem);
                    Program.mf.DataSet_Update("Label", DU_Form);
                }
                if (bsalesman)
                {
                    salesmanTableAdapter.Update(oldData.Salesman);
                    Program.mf.DataSet_Update("Salesman", DU_Form);
                }
                if (bvip)
                {
                    vipTableAdapter.Update(oldData.VIP);
                    Program.mf.DataSet_Update("VIP", DU_Form);
                }
                if (bqch)
                {
                    qchTableAdapter.Update(oldData.QCH);
                    Program.mf.DataSet_Update("QCH", DU_Form);
                }

                if (bcustom1)
                {
                    custom1TableAdapter.Update(oldData.Custom1);
                    Program.mf.DataSet_Update("Custom1", DU_Form);
                }
                if (bcustom2)
                {
                    custom2TableAdapter.Update(oldData.Custom2);
                    Program.mf.DataSet_Update("Custom2", DU_Form);
                }
                if (bcustom3)
                {
                    custom3TableAdapter.Update(oldData.Custom3);
                    Program.mf.DataSet_Update("Custom3", DU_Form);
                }
                if (bcustom4)
                {
                    custom4TableAdapter.Update(oldData.Custom4);
                    Program.mf.DataSet_Update("Custom4", DU_Form);
                }
            }
            catch (Exception ex)
            {
                // The exception is returned rather than thrown, so the caller decides how to
                // report it.
                E = ex;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            return E;
        }

        #endregion
        #region Report

        #region For_Init
        /// <summary>
        /// Adapters for the report tables. stockItemTableAdapter is used only through FillPart, and
        /// logTableAdapter only through FillPartByMACFID, for loading.
        /// </summary>
        private static ReportDataSetTableAdapters.LogTableAdapter logTableAdapter = new LogTableAdapter();
        private static ReportDataSetTableAdapters.LogItemTableAdapter logItemTableAdapter = new LogItemTableAdapter();
        private static StockItemTableAdapter stockItemTableAdapter = new StockItemTableAdapter();
        private static StockTableAdapter stockTableAdapter = new StockTableAdapter();
        private static DeviceTableAdapter deviceTableAdapter = new DeviceTableAdapter();
        private static SGroupTableAdapter sGroupTableAdapter = new SGroupTableAdapter();

        private static rLogsTypeTableAdapter rLogsTypeTableAdapter = new rLogsTypeTableAdapter();
        private static rStockTypeTableAdapter rStockTypeTableAdapter = new rStockTypeTableAdapter();
        private static HistoryTableAdapter historyTableAdapter = new HistoryTableAdapter();
        /// <summary>
        /// Start time of the History row named "this", set by DataSet_Init. NL_Log_Get drops any
        /// receipt dated before it.
        /// </summary>
        public static DateTime History_DT;

        /// <summary>
        /// One entry for each PLUKeep_List member, in enum order, holding 0, 1 or 2 from the
        /// PLUImportKeep setting. NL_PLUImportKeep treats any value above 0 as "keep the stored
        /// field".
        /// </summary>
        public static int[] PLUImportKeep_Para;
        /// <summary>
        /// True when at least one keep entry is above 0. Without it, NL_PLUImportKeep skips the
        /// stored-row lookup entirely.
        /// </summary>
        public static bool PLUImportKeep_Some = false;
        /// <summary>
        /// Holds one value/name pair while DataSet_Init syncs the log and stock type names.
        /// </summary>
        private class SimComboVD_No
        {
            private int value;
            public int Value
            {
                get { return value; }
                set { this.value = value; }
            }
            private string display;
            public string Display
            {
                get { return display; }
                set { display = value; }
            }
        }
        /// <summary>
        /// Record types shared by device receipts, PC entries and stock items. Stock_Add's sign,
        /// price and posting rules test these values. NL_Log_Get treats any type of Error or above
        /// specially when SubID is 0.
        /// </summary>
        public enum Type_All
        {
            NULL = -1,
            Sale = 0,
            BuyBack = 1,
            Unconfirmed = 2,
            Deleted = 3,
            Hangup = 4,
            SP05 = 5,
            SP06 = 6,
            SP07 = 7,
            SP08 = 8,
            SP09 = 9,
            Inbound = 10,
            Outbound = 11,
            Stocktaking = 12,
            Order = 13,
            Spoilage = 14,
            SP15 = 15,

            /// <summary>
            /// The internal types used by the material split and by box unpacking sit at the top of
            /// the byte range, apart from the 0–15 types that devices send.
            /// </summary>
            Produce = 252,
            Unpacking_Increase = 253,
            Unpacking_Decrease = 254,
            Error = 255
        }

        /// <summary>
        /// Set in Stock_Add's finally on every call, including failed ones. DataSet_Stock_Reflush
        /// writes the stock tables only while it is true, then clears it.
        /// </summary>
        private static bool Stocked = false;
        /// <summary>
        /// True once a PC entry (isPC) has added Log and LogItem rows. The FK_ stock methods save
        /// those tables and the Device table only when it is set.
        /// </summary>
        private static bool Stocked_PClog = false;
        /// <summary>
        /// Index of each keep option in PLUImportKeep_Para. The 36 members must stay in the same
        /// order as the characters of the PLUImportKeep setting string.
        /// </summary>
        private enum PLUKeep_List
        {
            PLUKeep_Name,
            PLUKeep_ItemCode,
            PLUKeep_Index,
            PLUKeep_Class,
            PLUKeep_UnitID,
            PLUKeep_Tare,
            PLUKeep_PercentTare,
            PLUKeep_FixedWeight,
            PLUKeep_MeasureWord,
            PLUKeep_Price,
            PLUKeep_Cost,
            PLUKeep_Tax,
            PLUKeep_SSP1,
            PLUKeep_SSP2,
            PLUKeep_SSP3,
            PLUKeep_SSP4,
            PLUKeep_SType,
            PLUKeep_Label1,
            PLUKeep_Barcode1,
            PLUKeep_Label2,
            PLUKeep_Barcode2,
            PLUKeep_Bitmap,
            PLUKeep_Text1,
            PLUKeep_Text2,
            PLUKeep_Text3,
            PLUKeep_Text4,
            PLUKeep_Text5,
            PLUKeep_Text6,
            PLUKeep_Text7,
            PLUKeep_TimeSD,
            PLUKeep_TimeST,
            PLUKeep_TimePD,
            PLUKeep_TimePT,
            PLUKeep_TimeUD,
            PLUKeep_ManualDiscount,
            PLUKeep_AutoDiscount
        }

        /// <summary>
        /// This runs at startup. It loads UI combos and custom maps, seeds an empty database from
        /// _DORDANOR.TMS, ensures stock groups 0 and 1 and a default face page, and syncs the log
        /// and stock type names.
        /// </summary>
        public static void DataSet_Init()
        {
            // b1 records whether SGroup rows were added or renamed, so the table is written only
            // when something changed.
            bool b1 = false;
            string FileCombo = System.Windows.Forms.Application.StartupPath + "\\Combo.xml";
            // Combo.xml must be read before DateSet_GetNew("PLU") and the type-name sync, because
            // both read SimCombo entries by name.
            uiDataSet.SimCombo.ReadXml(FileCombo);

            // The custom maps are loaded before the seeding import, because that import enables
            // all four custom tables.
            DataSet_Init_FindCustom();

            // An empty Spec table means an unseeded database. Only then are _DORDANOR.TMS and the
            // unit rows written.
            DateSet_GetNew("Spec");
            if (dordaNorDataSet.Spec.Count == 0)
            {
                string dataPath = Application.StartupPath + @"\Config\" + Properties.Settings.Default.configFolder + "\\";
                string TMSFile = dataPath + "_DORDANOR.TMS";
                DORDANORDataSet newData = new DORDANOR.DORDANORDataSet();

                // The shared dordaNorDataSet is passed as newData, so the parsed rows land in it,
                // and a fresh set serves as oldData. "#NULL#" is the notice source, protect is off
                // and every table is selected except faces, because the scale ID is empty. The
                // returned exception is not checked.
                DataSet_ReadTMS(ref dordaNorDataSet, ref newData, "utf-8", TMSFile, "#NULL#", false, true, true, "", true, true, true, true, true, true, true, true, true, true, true, true);
                // The nine unit rows are built and saved while seeding, then dropped again by the
                // Clear below.
                DataSet_Init_Unit(ref dordaNorDataSet);
                unitTableAdapter.Update(dordaNorDataSet.Unit);
                // Clearing removes the seeded rows from memory, so later DateSet_GetNew calls read
                // what was actually stored. The temporary set is disposed after that.
                dordaNorDataSet.Clear();
                newData.Dispose();
            }
            // The units stay in memory for the stock steps (NL_Log_Get), also after the seeding.
            DataSet_Init_Unit(ref dordaNorDataSet);

            // Loading PLU also loads both CoPLU tables, which stock posting needs.
            DateSet_GetNew("PLU");
            // The stock tables, devices and history are loaded into reportDataSet here, once at
            // startup. Later reloads happen only through DataSet_Stock_Reject or Stock_Reflush
            // failures.
            stockItemTableAdapter.FillPart(reportDataSet.StockItem);
            stockTableAdapter.Fill(reportDataSet.Stock);
            deviceTableAdapter.Fill(reportDataSet.Device);
            historyTableAdapter.Fill(reportDataSet.History);
            // There must be a History row named "this": FindByFileName returns null for a missing
            // row, and reading Start then throws.
            History_DT = reportDataSet.History.FindByFileName("this").Start;

            sGroupTableAdapter.Fill(reportDataSet.SGroup);
            // Groups 0 and 1 are always kept, named with the language texts pw_NoSale and
            // pw_Default. A changed language renames the stored rows, and NL_DeviceAdd appends a
            // suffix so that groups 2 and up cannot take these names.
            ReportDataSet.SGroupRow r0 = reportDataSet.SGroup.FindByGID(0);
            if (r0 == null)
            {
                r0 = reportDataSet.SGroup.NewSGroupRow();
                r0.GID = 0;
                r0.Name = Program.GetLang("pw_NoSale");
                reportDataSet.SGroup.AddSGroupRow(r0);
                b1 = true;
            }
            else if (r0.Name != Program.GetLang("pw_NoSale"))
            {
                r0.Name = Program.GetLang("pw_NoSale");
                b1 = true;
            }
            ReportDataSet.SGroupRow r1 = reportDataSet.SGroup.FindByGID(1);
            if (r1 == null)
            {
                r1 = reportDataSet.SGroup.NewSGroupRow();
                r1.GID = 1;
                r1.Name = Program.GetLang("pw_Default");
                reportDataSet.SGroup.AddSGroupRow(r1);
                b1 = true;
            }
            else if (r1.Name != Program.GetLang("pw_Default"))
            {
                r1.Name = Program.GetLang("pw_Default");
                b1 = true;
            }
            // SGroup is written only if a row was added or renamed above.
            if (b1)
                sGroupTableAdapter.Update(reportDataSet.SGroup);

            faceListTableAdapter.Fill(dordaNorDataSet.FaceList);
            faceTableAdapter.Fill(dordaNorDataSet.Face);
            // With no face list stored, the Face rows are cleared and Program.Public_Cal_NewSCP
            // builds a default page named with pw_Default. Both tables are then written, FaceList
            // first.
            if (dordaNorDataSet.FaceList.Count == 0)
            {
                dordaNorDataSet.Face.Clear();
                Program.Public_Cal_NewSCP(ref dordaNorDataSet, Program.GetLang("pw_Default"));
                faceListTableAdapter.Update(dordaNorDataSet.FaceList);
                faceTableAdapter.Update(dordaNorDataSet.Face);
            }

            // Both posting flags start cleared, so the first Reflush or FK_ save does not write
            // anything left over.
            Stocked = Stocked_PClog = false;

            rLogsTypeTableAdapter.Fill(reportDataSet.rLogsType);

            // "Logs Type Full" holds ID|name pairs, e.g. "0|Sale|1|BuyBack". Each ID is added if
            // it is missing, or renamed in place, so the report type names always match the
            // current language.
            string[] rLogsType = uiDataSet.SimCombo.FindByName("Logs Type Full").ValueDisplay.Split(new char[] { '|' });
            {
                for (int i = 0; i < rLogsType.Length / 2; i++)
                {
                    RDS.SimComboVD_No item = new RDS.SimComboVD_No();
                    item.Value = int.Parse(rLogsType[i * 2]);
                    item.Display = rLogsType[i * 2 + 1];
                    ReportDataSet.rLogsTypeRow row = reportDataSet.rLogsType.FindByTypeID(item.Value);
                    if (row == null)
                    {
                        row = reportDataSet.rLogsType.NewrLogsTypeRow();
                        row.TypeID = item.Value;
                        row.Name = item.Display;
                        reportDataSet.rLogsType.AddrLogsTypeRow(row);
                    }
                    else
                        row.Name = item.Display;
                }
                // Update writes only the rows that were added or changed, so the call costs little
                // when nothing differs.
                rLogsTypeTableAdapter.Update(reportDataSet.rLogsType);
            }


            // The stock type names are synced the same way from the "Stock Type Full" entry.
            rStockTypeTableAdapter.Fill(reportDataSet.rStockType);

            string[] rStockType = uiDataSet.SimCombo.FindByName("Stock Type Full").ValueDisplay.Split(new char[] { '|' });
            {
                for (int i = 0; i < rStockType.Length / 2; i++)
                {
                    RDS.SimComboVD_No item = new RDS.SimComboVD_No();
                    item.Value = int.Parse(rStockType[i * 2]);
                    item.Display = rStockType[i * 2 + 1];
                    ReportDataSet.rStockTypeRow row = reportDataSet.rStockType.FindByTypeID(item.Value);
                    if (row == null)
                    {
                        row = reportDataSet.rStockType.NewrStockTypeRow();
                        row.TypeID = item.Value;
                        row.Name = item.Display;
                        reportDataSet.rStockType.AddrStockTypeRow(row);
                    }
                    else
                        row.Name = item.Display;
                }
                rStockTypeTableAdapter.Update(reportDataSet.rStockType);
            }
        }
        #endregion
        /// <summary>
        /// Throws away unsaved stock changes by refilling StockItem and Stock from the database.
        /// The FK_ methods call it after a failure, so rows half posted by Stock_Add do not stay in
        /// memory.
        /// </summary>
        private static void DataSet_Stock_Reject()
        {
            stockItemTableAdapter.ClearBeforeFill = true;
            stockTableAdapter.ClearBeforeFill = true;
            stockItemTableAdapter.FillPart(reportDataSet.StockItem);
            stockTableAdapter.Fill(reportDataSet.Stock);
        }
        /// <summary>
        /// Saves StockItem, then Stock, after a batch of Stock_Add calls. If a save throws, both
        /// tables are reloaded from the database and the error is not passed on. Stocked is cleared
        /// either way.
        /// </summary>
        private static void DataSet_Stock_Reflush()
        {
            if (Stocked)
            {
                try
                {
                    stockItemTableAdapter.Update(reportDataSet.StockItem);
                    stockTableAdapter.Update(reportDataSet.Stock);
                }
                catch (Exception)
                {
                    stockItemTableAdapter.ClearBeforeFill = true;
                    stockTableAdapter.ClearBeforeFill = true;
                    stockItemTableAdapter.FillPart(reportDataSet.StockItem);
                    stockTableAdapter.Fill(reportDataSet.Stock);
                }
                finally
                {
                    Stocked = false;
                }
            }
        }
        /// <summary>
        /// Every notice from this class goes to the main form with "RDS" as the source.
        /// DataSet_ReadTMS is the exception and uses its DU_Form argument instead.
        /// </summary>
        public static void DataSet_Update(string Type)
        {
            Program.mf.DataSet_Update(Type, "RDS");
        }

        /// <summary>
        /// Marks one lazily loaded table as stale; the next DateSet_GetNew call for it fills it
        /// again. Nothing is reloaded now, and an unknown name does nothing.
        /// </summary>
        public static void DataSet_Refresh(string Type)
        {
            if (Type == "PLU") { nb_PLU = false; return; }
            if (Type == "Barcode") { nb_Barcode = false; return; }
            if (Type == "Class") { nb_Class = false; return; }
            if (Type == "CoPLU_BoxPcs") { nb_CoPLU_BoxPcs = false; return; }
            if (Type == "CoPLU_ProMat") { nb_CoPLU_ProMat = false; return; }
            if (Type == "Custom1") { nb_Custom1 = false; return; }
            if (Type == "Custom2") { nb_Custom2 = false; return; }
            if (Type == "Custom3") { nb_Custom3 = false; return; }
            if (Type == "Custom4") { nb_Custom4 = false; return; }
            if (Type == "Dept") { nb_Dept = false; return; }
            if (Type == "Face") { nb_Face = false; return; }
            if (Type == "Label") { nb_Label = false; return; }
            if (Type == "Salesman") { nb_Salesman = false; return; }
            if (Type == "Spec") { nb_Spec = false; return; }
            if (Type == "String") { nb_String = false; return; }
            if (Type == "VIP") { nb_VIP = false; return; }
        }
        #region Stock_Add

        /// <summary>
        /// Posts one quantity movement for a PLU in a stock group. The movement becomes a StockItem
        /// row and updates the group's Stock row. fix0nU1nT2 controls prices: 0 keeps them as
        /// given, 1 derives the unit price from price / amount, and 2 derives the price from unit
        /// price × amount. isPC also records a one-item receipt in Log and LogItem. The result is
        /// false for an unknown unit or any exception.
        /// </summary>
        private static bool Stock_Add(
            int pType,
            int pGID,
            string pMAC,
            int pFID,
            int pSubID,
            DateTime pDateTime,
            int pPLU,
            int pUnit,
            decimal pAmount,
            decimal pUnitPrice,
            decimal pPrice,
            int fix0nU1nT2,
            bool isPC = false)
        {
            try
            {
                // The PLU row may be null. The unit handling then follows the item's own unit
                // instead of the product's unit.
                DORDANORDataSet.PLURow rPLU = dordaNorDataSet.PLU.FindByPLUID(pPLU);

                #region Check & Fix
                // Prices are only checked and fixed for PC entries (fix ≠ 0). Device receipts and
                // unpacking calls pass 0 and are posted exactly as given.
                if (fix0nU1nT2 != 0)
                {
                    // For these types the prices are set to zero and the quantity keeps its sign.
                    // Outbound is the only type in this block whose sign is later flipped.
                    if (pType == (int)Type_All.NULL ||
                        pType == (int)Type_All.BuyBack ||
                        pType == (int)Type_All.Deleted ||
                        pType == (int)Type_All.Hangup ||
                        pType == (int)Type_All.Unconfirmed)
                    {
                        pPrice = pUnitPrice = 0;
                    }
                    else
                    {
                        // Amount and prices are made non-negative, except for Unpacking_Increase.
                        // Example with fix 2 for Inbound: amount -3 at unit price 2.50 becomes 3
                        // and a price of 7.50.
                        if (pType != (int)Type_All.Unpacking_Increase)
                        {
                            pAmount = Math.Abs(pAmount);
                            pUnitPrice = Math.Abs(pUnitPrice);
                            pPrice = Math.Abs(pPrice);
                        }

                        // With fix 1 and a zero amount, the division throws; the catch at the end
                        // turns that into a false result.
                        if (fix0nU1nT2 == 2)
                            pPrice = Calculate_TotalPrice(pUnitPrice, pAmount);
                        else if (fix0nU1nT2 == 1)
                            pUnitPrice = Calculate_UnitPrice(pPrice, pAmount);

                        // The quantity and price of an Outbound entry are negated here. Stock then
                        // negates Outbound's amount again further down, so a PC entry of 3
                        // outbound arrives in stock as +3.
                        if (pType == (int)Type_All.BuyBack || pType == (int)Type_All.Deleted || pType == (int)Type_All.Outbound)
                        {
                            pAmount = -pAmount;
                            pPrice = -pPrice;
                        }
                    }
                }
                #endregion

                #region PC processing
                // Entries without a device MAC are booked under a made-up key, "PC-" plus the
                // group ID, e.g. "PC-3" for group 3. That key names the Device row that numbers
                // the PC receipts.
                if (String.IsNullOrEmpty(pMAC))
                    pMAC = "PC-" + pGID.ToString();
                // For a PC entry, a Device row for that key is found or created. Its FIDed count
                // is raised by one and used as the new receipt number, so each PC entry gets its
                // own FID. The receipt has one item with SubID 1, and pFID and pSubID are replaced
                // so the StockItem points at it.
                if (isPC)
                {
                    ReportDataSet.DeviceRow rDevice = reportDataSet.Device.FindByMAC(pMAC);
                    if (rDevice == null)
                    {
                        rDevice = reportDataSet.Device.NewDeviceRow();
                        rDevice.MAC = pMAC;
                        rDevice.Name = pMAC;
                        rDevice.GID = pGID;
                        rDevice.FIDed = 1;
                        reportDataSet.Device.AddDeviceRow(rDevice);
                    }
                    else
                        rDevice.FIDed++;

                    DORDANORDataSet.PLURow rpPLU = dordaNorDataSet.PLU.FindByPLUID(pPLU);
                    ReportDataSet.LogRow rLog = reportDataSet.Log.NewLogRow();
                    rLog.MAC = pMAC;
                    pFID = rLog.FID = rDevice.FIDed;
                    rLog.DateTime = pDateTime;
                    rLog.SID = 1;
                    rLog.Salesman = 0;
                    // All payment fields start at zero, because a PC receipt records no payment
                    // split.
                    rLog.DisRound = rLog.Sfee = rLog.Payment_Card = rLog.Payment_Other_1 = rLog.Payment_Other_2 = rLog.Payment_Other_3 = 0;
                    reportDataSet.Log.AddLogRow(rLog);
                    ReportDataSet.LogItemRow rLogItem = reportDataSet.LogItem.NewLogItemRow();
                    rLogItem.MAC = rLog.MAC;
                    rLogItem.FID = rLog.FID;
                    pSubID = rLogItem.SubID = 1;
                    // The PLU stores tax as an integer scaled by 10000: Tax 1300 gives a rate of
                    // 0.13. Tax_XInX adds the tax to the price: 100 gives tax 13 and price 113.
                    // Tax_XinX computes 13 but leaves the price at 100. Tax_zXinX treats the price
                    // as tax-included: 113 / 1.13 = 100, so the tax is 13.
                    decimal tax = (decimal)rpPLU.Tax / 10000;
                    if (rpPLU.TaxType == (int)Program.Tax.Tax_XInX)
                    {
                        rLogItem.Tax = Calculate_TotalPrice(pPrice, tax);
                        pPrice += rLogItem.Tax;
                    }
                    else if (rpPLU.TaxType == (int)Program.Tax.Tax_XinX)
                        rLogItem.Tax = Calculate_TotalPrice(pPrice, tax);
                    else if (rpPLU.TaxType == (int)Program.Tax.Tax_zXinX)
                        rLogItem.Tax = Calculate_TotalPrice(pPrice / (tax + 1), tax);
                    else
                        rLogItem.Tax = 0;
                    rLogItem.Price = pPrice;
                    rLogItem.PLU = pPLU;
                    // An unknown PLU is booked with class 9, and a missing class row with
                    // department 9.
                    rLogItem.Class = rpPLU == null ? 9 : rpPLU.ClassID;
                    DORDANORDataSet.ClassRow rCls = dordaNorDataSet.Class.FindByClassID(rLogItem.Class);
                    rLogItem.Dept = rCls == null ? 9 : rCls.DeptID;
                    // The cost comes from the local PLU cost × amount, or is 0 for an unknown PLU.
                    rLogItem.Cost = rpPLU == null ? 0 : Calculate_TotalPrice(rpPLU.Cost, pAmount);
                    rLogItem.Amount = pAmount;
                    rLogItem.Unit = pUnit;
                    // The receipt item is always typed Sale, whatever pType the stock movement
                    // has.
                    rLogItem.Type = (int)Type_All.Sale;
                    rLogItem.Text1 = rLogItem.Text2 = rLogItem.Text3 = rLogItem.Text4 = "";
                    rLogItem.UnitPrice = pUnitPrice;
                    rLogItem.CoFID = 0;
                    rLogItem.PLUName = rpPLU == null ? "" : rpPLU.Name;
                    reportDataSet.LogItem.AddLogItemRow(rLogItem);
                    // The header totals copy the single item, because the receipt has only one
                    // line.
                    rLog.SubNo = rLogItem.SubID;
                    rLog.Cost = rLogItem.Cost;
                    rLog.Payment_Total = rLogItem.Price;
                    rLog.Tax = rLogItem.Tax;
                    Stocked_PClog = true;
                }
                #endregion

                #region ProMat Pre-process
                // A product with material rows in CoPLU_ProMat is never posted to stock itself.
                // Sales and buybacks post Unpacking_Decrease movements of each material instead,
                // and any other type returns true without posting anything.
                DataRow[] rBxPArray = dordaNorDataSet.CoPLU_ProMat.Select(string.Format("[PLUID_Product] = '{0}'", pPLU));
                if (rBxPArray.Length > 0)
                {
                    if ((pType == (int)Type_All.Sale || pType == (int)Type_All.BuyBack))
                    {
                        decimal[] total_2 = new decimal[rBxPArray.Length];
                        decimal[] cost_2 = new decimal[rBxPArray.Length];
                        int[] units_2 = new int[rBxPArray.Length];
                        int[] plus_2 = new int[rBxPArray.Length];
                        decimal total_2sum = 0;
                        decimal cost_2zero = 0;
                        decimal cost_2sum = 0;
                        for (int i = 0; i < rBxPArray.Length; i++)
                        {
                            // Each material's unit is its own PLU unit when the entry is unit 2. A
                            // material with UnitID ≤ 1, or one that is missing, falls back to the
                            // Report_DefaultWeight setting; otherwise the material takes the
                            // entry's unit. Its quantity is amount × Multi, and its cost is that
                            // quantity × the material's PLU cost.
                            plus_2[i] = (int)rBxPArray[i]["PLUID_Material"];
                            DORDANORDataSet.PLURow r2 = dordaNorDataSet.PLU.FindByPLUID(plus_2[i]);
                            if (pUnit == 2)
                                units_2[i] = r2 == null || r2.UnitID <= 1 ? Properties.Settings.Default.Report_DefaultWeight : r2.UnitID;
                            else
                                units_2[i] = pUnit;
                            total_2[i] = pAmount * (decimal)rBxPArray[i]["Multi"];
                            cost_2[i] = Calculate_TotalPrice(total_2[i], r2 == null ? 0 : r2.Cost);

                            if (cost_2[i] == 0)
                                cost_2zero++;
                            else
                                cost_2sum += cost_2[i];
                        }
                        // The price is shared out in proportion to each material's cost. The last
                        // material takes whatever is left, so the parts always add up to pPrice.
                        // Example: price 10.00 with three equal costs gives 3.33, 3.33 and 10.00 −
                        // 6.66 = 3.34. If every cost is zero and there is more than one material,
                        // the division throws and the call returns false.
                        decimal pPrice_2 = pPrice;
                        for (int i = 0; i < rBxPArray.Length; i++)
                        {
                            decimal unit_Price;
                            if (i == rBxPArray.Length - 1)
                                unit_Price = pPrice_2;
                            else
                            {
                                unit_Price = Calculate_GoPrice(pPrice * cost_2[i] / cost_2sum);
                                pPrice_2 -= unit_Price;
                            }

                            // Each material is posted by a recursive call with fix 1, which
                            // derives its unit price from its share and quantity. The first
                            // failure stops the split and returns false, leaving the materials
                            // posted before it in memory.
                            if (!Stock_Add(
                                (int)Type_All.Unpacking_Decrease,
                                pGID, pMAC, pFID, pSubID, pDateTime,
                                plus_2[i], units_2[i],
                                total_2[i], 0, unit_Price,
                                1, false))
                                return false;
                        }
                        return true;
                    }
                    return true;
                }
                #endregion

                #region Processing
                // The listed types change stock. BuyBack, Error, Hangup and Unconfirmed only reach
                // return true, and so do values not listed at all, such as SP05, with nothing
                // posted.
                switch (pType)
                {
                    case (int)Type_All.Sale:
                    case (int)Type_All.Inbound:
                    case (int)Type_All.Outbound:
                    case (int)Type_All.Stocktaking:
                    case (int)Type_All.Deleted:
                    case (int)Type_All.Unpacking_Increase:
                    case (int)Type_All.Unpacking_Decrease:
                    case (int)Type_All.Produce:
                    case (int)Type_All.Order:
                    case (int)Type_All.Spoilage:
                    #region Process
                    {
                        // is_spend is set only for a piece-unit Sale or Outbound. It triggers box
                        // unpacking after the totals are updated.
                        bool is_spend = false;
                        ReportDataSet.StockItemRow rStockItem = reportDataSet.StockItem.NewStockItemRow();
                        rStockItem.GID = pGID;
                        rStockItem.MAC = pMAC;
                        rStockItem.FID = pFID;
                        rStockItem.SubID = pSubID;
                        rStockItem.DateTime = pDateTime;
                        rStockItem.Type = pType;
                        rStockItem.PLU = pPLU;
                        rStockItem.Unit = pUnit;
                        // Outgoing types are negated, so the StockItem amount is the signed
                        // change: a sale of 2 is stored as -2. Deleted and Unpacking_Increase keep
                        // the sign they were given.
                        if (pType == (int)Type_All.Sale ||
                            pType == (int)Type_All.BuyBack ||
                            pType == (int)Type_All.Order ||
                            pType == (int)Type_All.Produce ||
                            pType == (int)Type_All.Unpacking_Decrease ||
                            pType == (int)Type_All.Spoilage)
                            pAmount = -pAmount;
                        rStockItem.Amount = pAmount;
                        rStockItem.UnitPrice = pUnitPrice;
                        rStockItem.Price = pPrice;
                        reportDataSet.StockItem.AddStockItemRow(rStockItem);

                        // One Stock row is kept for each (group, PLU) pair. A new row starts at
                        // zero with no unit and a stocktaking time far in the past, so every dated
                        // movement counts as after the last stocktake.
                        ReportDataSet.StockRow rStock = reportDataSet.Stock.FindByGIDPLU(rStockItem.GID, rStockItem.PLU);
                        if (rStock == null)
                        {
                            rStock = reportDataSet.Stock.NewStockRow();
                            rStock.GID = rStockItem.GID;
                            rStock.PLU = rStockItem.PLU;
                            rStock.Amount = rStock.AmountSP =
                                rStock.In_Amount = rStock.In_AmountSP =
                                rStock.Spoilage = rStock.SpoilageSP =
                                rStock.In_Money = 0;
                            rStock.Unit = rStock.UnitSP = 0;
                            rStock.SafetyStock = 0;
                            rStock.Sped = false;
                            rStock.STakingTime = new DateTime(2000, 1, 1, 0, 0, 0);
                            reportDataSet.Stock.AddStockRow(rStock);
                        }

                        #region fix by Product Unit
                        //Get units
                        DORDANORDataSet.UnitRow rActUnit = null;
                        // The product's stock unit is the PLU's unit. A PLU unit of 1 or less
                        // ("Weight") falls back to the Report_DefaultWeight setting.
                        int actUnitid = 0;
                        if (rPLU != null)
                        {
                            actUnitid = rPLU.UnitID <= 1 ? Properties.Settings.Default.Report_DefaultWeight : rPLU.UnitID;
                            rActUnit = dordaNorDataSet.Unit.FindByUnitID(actUnitid);
                        }
                        DORDANORDataSet.UnitRow rStockUnitU = dordaNorDataSet.Unit.FindByUnitID(rStockItem.Unit);
                        // Unit IDs of Piece15 or above that have no row are treated as PieceG, so
                        // such piece counts still resolve to a unit row.
                        if (rStockUnitU == null && rStockItem.Unit >= (int)Program.Unit.Piece15)
                            rStockUnitU = dordaNorDataSet.Unit.FindByUnitID((int)Program.Unit.PieceG);
                        if (rStockUnitU == null)  //invalid measure
                        {
                            return false;
                        }

                        // spend1 true means this movement goes into the secondary (SP) totals,
                        // because its unit cannot be converted into the main unit, i.e. the Punit
                        // differs.
                        bool spend1 = false;
                        if (rPLU != null && rActUnit != null)
                        {
                            // When the product's unit has changed since the Stock row was last
                            // used, the stored totals are moved to the new unit first. Same Punit:
                            // scale by the Pack ratio, e.g. 5 kg becomes 5 × 1000 / 1 = 5000 g.
                            // Different Punit: the main and SP sets swap places, the old main set
                            // becoming SP, and the new main amounts are then scaled by the Pack of
                            // the old main unit over the product unit's Pack.
                            if (rStock.Unit != actUnitid)
                            {
                                DORDANORDataSet.UnitRow rStockUnitL = dordaNorDataSet.Unit.FindByUnitID(rStock.Unit);
                                // A Stock row that has never had a unit (0) simply starts from
                                // zero in the product's unit.
                                if (rStock.Unit == 0)
                                {
                                    rStock.Amount = 0;
                                    rStock.In_Amount = 0;
                                    rStock.Spoilage = 0;
                                }
                                else if (rStockUnitL.Punit == rActUnit.Punit)
                                {
                                    rStock.Amount = Math.Round(rStock.Amount * rStockUnitL.Pack / rActUnit.Pack, Properties.Settings.Default.Format_Weight);
                                    rStock.In_Amount = Math.Round(rStock.In_Amount * rStockUnitL.Pack / rActUnit.Pack, Properties.Settings.Default.Format_Weight);
                                    rStock.Spoilage = Math.Round(rStock.Spoilage * rStockUnitL.Pack / rActUnit.Pack, Properties.Settings.Default.Format_Weight);
                                }
                                else
                                {
                                    decimal amount_X = rStock.AmountSP;
                                    decimal in_Amount_X = rStock.In_AmountSP;
                                    decimal spoilage_X = rStock.SpoilageSP;
                                    int unit_X = rStock.UnitSP;

                                    rStock.Sped = true;
                                    rStock.AmountSP = rStock.Amount;
                                    rStock.In_AmountSP = rStock.In_Amount;
                                    rStock.SpoilageSP = rStock.Spoilage;
                                    rStock.UnitSP = rStock.Unit;

                                    rStock.Amount = amount_X;
                                    rStock.In_Amount = in_Amount_X;
                                    rStock.Spoilage = spoilage_X;
                                    rStock.Unit = unit_X;
                                    if (unit_X == 0)
                                    {
                                        rStock.Amount = 0;
                                        rStock.In_Amount = 0;
                                        rStock.Spoilage = 0;
                                    }
                                    else
                                    {
                                        rStock.Amount = Math.Round(rStock.Amount * rStockUnitL.Pack / rActUnit.Pack, Properties.Settings.Default.Format_Weight);
                                        rStock.In_Amount = Math.Round(rStock.In_Amount * rStockUnitL.Pack / rActUnit.Pack, Properties.Settings.Default.Format_Weight);
                                        rStock.Spoilage = Math.Round(rStock.Spoilage * rStockUnitL.Pack / rActUnit.Pack, Properties.Settings.Default.Format_Weight);
                                    }
                                }
                                // From here on, the Stock row's main unit is always the product's
                                // unit.
                                rStock.Unit = actUnitid;
                            }

                            DORDANORDataSet.UnitRow rStockUnit = dordaNorDataSet.Unit.FindByUnitID(rStock.Unit);
                            // The item is then matched to the stock unit. Same unit: posted as is.
                            // Same Punit: the item is converted. Example: a 500 g item into kg
                            // stock becomes 500 × 1 / 1000 = 0.5 kg, and a unit price of 0.02 per
                            // g becomes 0.02 × 1000 / 1 = 20 per kg.
                            if (rStockUnitU == rStockUnit)
                                spend1 = false;
                            else if (rStockUnitU.Punit == rStockUnit.Punit)
                            {
                                rStockItem.UnitPrice = Math.Round(rStockItem.UnitPrice * rActUnit.Pack / rStockUnitU.Pack, Properties.Settings.Default.Format_Price);
                                rStockItem.Amount = Math.Round(rStockItem.Amount * rStockUnitU.Pack / rActUnit.Pack, Properties.Settings.Default.Format_Weight);
                                rStockItem.Unit = actUnitid;
                                spend1 = false;
                            }
                            else
                            {
                                // A different Punit cannot be converted, so the SP totals are
                                // rescaled into the item's unit and take it as UnitSP, and the
                                // movement is booked into SP. If UnitSP was 0, the SP totals
                                // simply restart at zero.
                                if (rStock.UnitSP == 0)
                                {
                                    rStock.AmountSP = 0;
                                    rStock.In_AmountSP = 0;
                                    rStock.SpoilageSP = 0;
                                }
                                else
                                {
                                    DORDANORDataSet.UnitRow rStockUnitSP = dordaNorDataSet.Unit.FindByUnitID(rStock.UnitSP);
                                    rStock.AmountSP = Math.Round(rStock.AmountSP * rStockUnitSP.Pack / rStockUnitU.Pack, Properties.Settings.Default.Format_Weight);
                                    rStock.In_AmountSP = Math.Round(rStock.In_AmountSP * rStockUnitSP.Pack / rStockUnitU.Pack, Properties.Settings.Default.Format_Weight);
                                    rStock.SpoilageSP = Math.Round(rStock.SpoilageSP * rStockUnitSP.Pack / rStockUnitU.Pack, Properties.Settings.Default.Format_Weight);
                                }
                                rStock.UnitSP = rStockItem.Unit;
                                spend1 = true;
                            }
                        }
                        else if (rStock.Unit == 0)
                        {
                            // Without a usable PLU unit, the stock follows the item's units
                            // instead. An empty Stock row adopts the item's unit and starts from
                            // zero.
                            rStock.Amount = 0;
                            rStock.In_Amount = 0;
                            rStock.Spoilage = 0;
                            rStock.Unit = rStockUnitU.UnitID;
                            spend1 = false;
                        }
                        else if (rStock.Unit == rStockItem.Unit)
                            spend1 = false;
                        else
                        {
                            // Same Punit: the stored main totals are converted into the item's
                            // unit and that unit becomes the main one, so here the stock follows
                            // the item rather than the product.
                            DORDANORDataSet.UnitRow rStockUnitL = dordaNorDataSet.Unit.FindByUnitID(rStock.Unit);
                            if (rStockUnitL.Punit == rStockUnitU.Punit)
                            {
                                rStock.Amount = Math.Round(rStock.Amount * rStockUnitL.Pack / rStockUnitU.Pack, Properties.Settings.Default.Format_Weight);
                                rStock.In_Amount = Math.Round(rStock.In_Amount * rStockUnitL.Pack / rStockUnitU.Pack, Properties.Settings.Default.Format_Weight);
                                rStock.Spoilage = Math.Round(rStock.Spoilage * rStockUnitL.Pack / rStockUnitU.Pack, Properties.Settings.Default.Format_Weight);
                                rStock.Unit = rStockItem.Unit;
                                spend1 = false;
                            }
                            else
                            {
                                // Different Punit: the SP totals are converted into the item's
                                // unit. If UnitSP has no row, for example 0, the item's own unit
                                // is used as the source, which is a factor of 1.
                                DORDANORDataSet.UnitRow rStockUnitSP = dordaNorDataSet.Unit.FindByUnitID(rStock.UnitSP);
                                if (rStockUnitSP == null)
                                    rStockUnitSP = dordaNorDataSet.Unit.FindByUnitID(rStockItem.Unit);
                                rStock.AmountSP = Math.Round(rStock.AmountSP * rStockUnitSP.Pack / rStockUnitU.Pack, Properties.Settings.Default.Format_Weight);
                                rStock.In_AmountSP = Math.Round(rStock.In_AmountSP * rStockUnitSP.Pack / rStockUnitU.Pack, Properties.Settings.Default.Format_Weight);
                                rStock.SpoilageSP = Math.Round(rStock.SpoilageSP * rStockUnitSP.Pack / rStockUnitU.Pack, Properties.Settings.Default.Format_Weight);
                                rStock.UnitSP = rStockItem.Unit;
                                spend1 = true;
                            }
                        }
                        #endregion

                        // A stocktake changes the totals only if it is newer than the last one.
                        // The gap between the booked and the counted amount goes to Spoilage, and
                        // Amount becomes the count. Example: booked 12, counted 10 gives Spoilage
                        // +2 and Amount 10. An older stocktake still leaves its StockItem row.
                        if (pType == (int)Type_All.Stocktaking)
                        {
                            // make everything happening before now useless
                            if (rStock.STakingTime < rStockItem.DateTime)
                            {
                                rStock.STakingTime = rStockItem.DateTime;
                                if (spend1)
                                {
                                    rStock.Sped = true;
                                    rStock.SpoilageSP += (rStock.AmountSP - rStockItem.Amount);
                                    rStock.AmountSP = rStockItem.Amount;
                                }
                                else
                                {
                                    rStock.Spoilage += (rStock.Amount - rStockItem.Amount);
                                    rStock.Amount = rStockItem.Amount;
                                }
                            }
                        }
                        else if (pType == (int)Type_All.Order)
                        {
                            // Order is one of the negated types, so an order of 5 lowers the Order
                            // total by 5.
                            rStock.Order += rStockItem.Amount;
                        }
                        else if (pType == (int)Type_All.Spoilage)
                        {
                            // A spoilage of 2 arrives as -2. It always lowers In_Amount; if it is
                            // after the last stocktake, it also lowers Amount by 2 and raises
                            // Spoilage by 2.
                            rStock.In_Amount += rStockItem.Amount;
                            if (rStock.STakingTime < rStockItem.DateTime)
                            {
                                rStock.Amount += rStockItem.Amount;
                                rStock.Spoilage -= rStockItem.Amount;
                            }
                        }
                        else
                        {
                            // Sales, inbound, outbound, deletions, production and unpacking change
                            // the In totals. They change Amount only when dated after the last
                            // stocktake, because the count already reflects earlier movements;
                            // those go to Spoilage instead. Unpacking movements always change
                            // Amount in the main set, whatever their date.
                            if (spend1)
                            {
                                rStock.Sped = true;
                                rStock.In_AmountSP += rStockItem.Amount;
                                if ((rStock.STakingTime < rStockItem.DateTime))
                                {
                                    rStock.AmountSP += rStockItem.Amount;
                                }
                                else
                                {
                                    rStock.SpoilageSP += rStockItem.Amount;
                                }
                            }
                            else
                            {
                                rStock.In_Amount += rStockItem.Amount;
                                if ((rStock.STakingTime < rStockItem.DateTime) ||
                                    (pType == (int)Type_All.Unpacking_Decrease) || (pType == (int)Type_All.Unpacking_Increase))
                                {
                                    rStock.Amount += rStockItem.Amount;
                                }
                                else
                                {
                                    rStock.Spoilage += rStockItem.Amount;
                                }
                                // Only piece units (Punit 2) sold or sent out can trigger box
                                // unpacking below.
                                if (rStockUnitU.Punit == 2)
                                {
                                    if (pType == (int)Type_All.Sale || pType == (int)Type_All.Outbound)
                                    {
                                        is_spend = true;
                                    }
                                }
                            }
                            // In_Money adds the signed price of every movement handled in this
                            // branch, whether it is booked into the main or the SP totals.
                            rStock.In_Money += rStockItem.Price;
                        }

                        //low Stock
                        rStock.LowStock = rStock.Amount < rStock.SafetyStock;
                        //latest history
                        rStock.KID = rStockItem.KID;
                        // KID_Time records when the Stock row was last touched by a posting.
                        // LowStock is recomputed from the main Amount only.
                        rStock.KID_Time = DateTime.Now;

                        if (is_spend)
                        {
                            if (pType == (int)Type_All.Sale || pType == (int)Type_All.Outbound)
                            {
                                if (rStock.Amount < 0)
                                {
                                    // A negative piece stock asks for enough boxes to cover the
                                    // shortfall, rounded up: Amount -2.5 asks for Ceiling(2.5) = 3
                                    // pieces. The unpacking posts its own movements by calling
                                    // Stock_Add recursively.
                                    Stock_Req_Unpack(pGID, rStock.PLU, (int)Decimal.Ceiling(-rStock.Amount));
                                }
                            }
                        }
                    }
                    break;

                    #endregion

                    case (int)Type_All.BuyBack:
                    case (int)Type_All.Error:
                    case (int)Type_All.Hangup:
                    case (int)Type_All.Unconfirmed:
                        break;
                }
                #endregion

                return true;
            }
            catch (Exception ex)
            {
                // The error is written through Log_Error, which writes only when the
                // FXP_Logs_Report setting is on, and the caller sees false.
                Log_Error(Program.GetLang("pw_ParseError") + ": Stock Item Unknown," + ex.Message + "," + ex.Source + "," +
                    string.Format("GID={0}, MAC={1}, Type={2}", pGID, pMAC, pType));
                return false;
            }
            finally
            {
                // Stocked is set even after a failure. The FK_ callers therefore call
                // DataSet_Stock_Reject on error, so that a later Reflush cannot save a half-posted
                // movement.
                Stocked = true;
            }
        }

        /// <summary>
        /// Covers a piece shortage by opening boxes listed in CoPLU_BoxPcs for this piece PLU. It
        /// tries each box type in turn and stops once the shortage is covered. The result is the
        /// number of pieces covered, which is at most amount, or fewer if the boxes run out.
        /// </summary>
        private static int Stock_Req_Unpack(int pGID, int pPLU, int amount)
        {
            int req_Left = 0;
            // Box types are tried in the order Select returns them. req_Left counts the pieces
            // already covered by earlier box types.
            DataRow[] rBxPArray = dordaNorDataSet.CoPLU_BoxPcs.Select(string.Format("[PLUID_Pcs] = '{0}'", pPLU));
            for (int i = 0; i < rBxPArray.Length; i++)
            {
                int plu_2 = (int)rBxPArray[i]["PLUID_Box"];
                int multi_2 = (int)rBxPArray[i]["Multi"];
                int havesa = 0;
                ReportDataSet.StockRow r = reportDataSet.Stock.FindByGIDPLU(pGID, plu_2);
                if (r != null)
                    havesa = (int)Math.Floor(r.Amount);
                int need_2;
                // Integer ceiling division. Example: 7 pieces still needed with boxes of 6 gives
                // (7 + 5) / 6 = 2 boxes.
                need_2 = (amount - req_Left + multi_2 - 1) / multi_2;       //How many boxes need to unpack
                // With too few boxes in stock, the missing boxes are themselves asked for from
                // larger boxes (a recursive call). need_2 becomes what that call could cover plus
                // the boxes on hand. Example: need 2, have 1 → ask for 1 more box.
                if (havesa < need_2)
                    need_2 = Stock_Req_Unpack(pGID, plu_2, need_2 - havesa) + havesa;
                if (need_2 > 0)
                {
                    // The box PLU is posted with need_2 as Unpacking_Decrease, and the piece PLU
                    // with −need_2 × Multi as Unpacking_Increase. Both use each PLU's own unit,
                    // and the group's receipt key is left empty. A box or piece PLU missing from
                    // the PLU table makes FindByPLUID return null, and the UnitID read throws.
                    Stock_Add((int)Type_All.Unpacking_Decrease,
                        pGID, "", 0, 0, DateTime.Now,
                        plu_2, dordaNorDataSet.PLU.FindByPLUID(plu_2).UnitID,
                        need_2, 0, 0, 0);
                    Stock_Add((int)Type_All.Unpacking_Increase,
                        pGID, "", 0, 0, DateTime.Now,
                        pPLU, dordaNorDataSet.PLU.FindByPLUID(pPLU).UnitID,
                        -need_2 * multi_2, 0, 0, 0, false);
                }
                // Example: 7 needed, 2 boxes of 6 → req_Left 12 ≥ 7, so 7 is returned.
                req_Left += need_2 * multi_2;
                if (req_Left >= amount)
                    return amount;
            }
            return req_Left;
        }
        #endregion

        #region Application
        /// <summary>
        /// Deletes a stock group through the adapter's DeleteGID command, then reloads the stock
        /// tables and SGroup from the database, because the in-memory rows would otherwise still
        /// show the group. An unknown GID does nothing. No lock is taken here.
        /// </summary>
        public static void SGroup_Remove(int ctGID)
        {
            ReportDataSet.SGroupRow pkGroup = reportDataSet.SGroup.FindByGID(ctGID);
            if (pkGroup == null)
                return;
            sGroupTableAdapter.DeleteGID(ctGID);

            DataSet_Stock_Reject();
            sGroupTableAdapter.ClearBeforeFill = true;
            sGroupTableAdapter.Fill(reportDataSet.SGroup);

            DataSet_Update("Report");
        }
        /// <summary>
        /// Makes sure the stock group exists and that the device row matches the given name and
        /// group. The Device and SGroup rows it changes are written at once, and "Report" is
        /// announced if anything changed. A negative ctGID creates no group, and adds or moves no
        /// device, but can still rename an existing device.
        /// </summary>
        public static void NL_DeviceAdd(
            string deviceName,
            string mac,
            int ctGID, string ctString)
        {
            bool b = false;

            // A new group named with one of the reserved default names gets its GID appended when
            // GID ≥ 2: "Default" for GID 5 becomes "Default-5". Groups 0 and 1 keep their names.
            if (ctGID >= 0 && reportDataSet.SGroup.FindByGID(ctGID) == null)
            {
                ReportDataSet.SGroupRow row = reportDataSet.SGroup.NewSGroupRow();
                row.GID = ctGID;
                if (ctGID >= 2)
                {
                    if (ctString == Program.GetLang("pw_Default") || ctString == Program.GetLang("pw_NoSale"))
                        ctString = ctString + "-" + ctGID.ToString();
                }
                row.Name = ctString;
                reportDataSet.SGroup.AddSGroupRow(row);
                sGroupTableAdapter.Update(reportDataSet.SGroup);
                b = true;
            }
            if (mac != null || deviceName != null)
            {
                // A device that is not yet known is added only when a valid group is given. A
                // known device whose group differs is moved and renamed; otherwise only a changed
                // name is written.
                ReportDataSet.DeviceRow r = reportDataSet.Device.FindByMAC(mac);
                if (r == null)
                {
                    if (ctGID >= 0)
                    {
                        r = reportDataSet.Device.NewDeviceRow();
                        r.MAC = mac;
                        r.Name = deviceName;
                        r.GID = ctGID;
                        reportDataSet.Device.AddDeviceRow(r);
                        deviceTableAdapter.Update(reportDataSet.Device);
                        b = true;
                        DataSet_Update("Device");
                    }
                }
                else if (r.GID != ctGID && ctGID >= 0)
                {
                    r.Name = deviceName;
                    r.GID = ctGID;
                    deviceTableAdapter.Update(reportDataSet.Device);
                    b = true;
                    DataSet_Update("Device");
                }
                else if (r.Name != deviceName)
                {
                    r.Name = deviceName;
                    deviceTableAdapter.Update(reportDataSet.Device);
                    b = true;
                    DataSet_Update("Device");
                }
            }

            // One "Report" notice covers any group or device change, on top of the "Device"
            // notices sent above.
            if (b)
            {
                DataSet_Update("Report");
            }
        }
        /// <summary>
        /// Runs NL_DeviceAdd under the report writer lock. If the lock is not obtained within the
        /// recvTimeOut setting, ReaderWriterLock throws ApplicationException, and that is returned
        /// without any work done. Any failure inside is returned after the stock tables are
        /// reloaded.
        /// </summary>
        public static Exception FK_DeviceAdd(
            string deviceName,
            string mac,
            int ctGID, string ctString)
        {
            try
            {
                Program.reportLock.AcquireWriterLock(Properties.Settings.Default.recvTimeOut);
            }
            catch (ApplicationException E)
            {
                return E;
            }

            Exception rtn = null;
            try
            {
                NL_DeviceAdd(deviceName, mac, ctGID, ctString);
            }
            catch (Exception ex)
            {
                rtn = ex;
            }
            finally
            {
                // The lock is released before the stock reload, so DataSet_Stock_Reject runs
                // outside the lock.
                Program.reportLock.ReleaseWriterLock();
            }
            if (rtn != null)
            {
                DataSet_Stock_Reject();
            }
            return rtn;
        }
        /// <summary>
        /// Adds a device to a group chosen in the device dialog. For a new group, the name must be
        /// non-empty and not already used, and the GID becomes the largest existing GID (at least
        /// 1) plus one: with groups 0, 1 and 4 the new GID is 5. For an existing group, the GID
        /// must be non-negative and present. Returns false when nothing was done.
        /// </summary>
        public static bool NL_DeviceAdd_FromDeviceSel(
            string deviceName,
            string mac,
            int ctGID, string ctString, bool ctNew)
        {
            if (ctNew)
            {
                ctGID = 1;
                if (ctString.Length == 0)
                    return false;
                foreach (ReportDataSet.SGroupRow row in reportDataSet.SGroup)
                {
                    if (row.Name == ctString)
                        return false;
                    else if (ctGID < row.GID)
                        ctGID = row.GID;
                }
                ctGID += 1;
            }
            else if (ctGID < 0)
                return false;
            else if (reportDataSet.SGroup.FindByGID(ctGID) == null)
                return false;

            NL_DeviceAdd(deviceName, mac, ctGID, ctString);
            return true;
        }

        /// <summary>
        /// Same checks as NL_DeviceAdd_FromDeviceSel, but reports a duplicate group name as an
        /// exception carrying pw_ExistStock. An empty name, a negative GID or an unknown group
        /// returns null without doing anything, so null does not prove that a device was added.
        /// </summary>
        public static Exception FK_DeviceAdd_FromDeviceSel(
            string deviceName,
            string mac,
            int ctGID, string ctString, bool ctNew)
        {
            if (ctNew)
            {
                ctGID = 1;
                if (ctString.Length == 0)
                    return null;
                foreach (ReportDataSet.SGroupRow row in reportDataSet.SGroup)
                {
                    if (row.Name == ctString)
                        return new ApplicationException(Program.GetLang("pw_ExistStock"));
                    else if (ctGID < row.GID)
                        ctGID = row.GID;
                }
                ctGID += 1;
            }
            else if (ctGID < 0)
                return null;
            else if (reportDataSet.SGroup.FindByGID(ctGID) == null)
                return null;

            return FK_DeviceAdd(deviceName, mac, ctGID, ctString);
        }

        /// <summary>
        /// Appends a line to LogInfo.txt only when the FXP_Logs_Report setting is on. Otherwise the
        /// message is dropped.
        /// </summary>
        public static void Log_Info(string Info)
        {
            if (Properties.Settings.Default.FXP_Logs_Report)
            {
                Program.WriteFileLine("LogInfo.txt", Info);
            }
        }
        public static void Log_Error(string Error)
        {
            if (Properties.Settings.Default.FXP_Logs_Report)
            {
                Program.WriteFileLine("LogError.txt", Error);
            }
        }

        /// <summary>
        /// Parses the PLUImportKeep setting into 36 options, one character each. Only the
        /// characters '0' to '2' are read as values; any other character, and every position past
        /// the end of the string, leaves 0. Example: "0102" gives entries 0, 1, 0, 2 and the rest
        /// 0, and sets PLUImportKeep_Some. Characters after the 36th are ignored.
        /// </summary>
        public static void PLUImportKeep_Get()
        {
            char[] chrs = Properties.Settings.Default.PLUImportKeep.ToCharArray();
            PLUImportKeep_Para = new int[36];

            PLUImportKeep_Some = false;
            for (int i = 0; i < chrs.Length && i < 36; i++)
            {
                if (chrs[i] >= '0' && chrs[i] <= '2')
                {
                    PLUImportKeep_Para[i] = chrs[i] - '0';
                    if (PLUImportKeep_Para[i] > 0)
                        PLUImportKeep_Some = true;
                }
            }
        }

        /// <summary>
        /// Before an imported PLU row replaces the stored one, copies back each stored field the
        /// keep options protect. Values 1 and 2 both count as keep. A PLU that is not yet stored is
        /// left as imported. Afterwards the ALPHA field may be filled from the name.
        /// </summary>
        public static void NL_PLUImportKeep(DORDANORDataSet.PLURow prow)
        {
            bool nohave = false;
            // The PLU table is loaded here so the stored row can be found; this also loads the
            // CoPLU tables.
            if (PLUImportKeep_Some)
            {
                DateSet_GetNew("PLU");
                DORDANORDataSet.PLURow row = dordaNorDataSet.PLU.FindByPLUID(prow.PLUID);
                if (row != null)
                {
                    // Keeping the name also keeps ALPHA and sets nohave, which stops ALPHA from
                    // being regenerated at the end.
                    if (PLUImportKeep_Para[(int)PLUKeep_List.PLUKeep_Name] > 0)
                    {
                        prow.Name = row.Name;
                        prow.ALPHA = row.ALPHA;
                        nohave = true;
                    }
                    if (PLUImportKeep_Para[(int)PLUKeep_List.PLUKeep_ItemCode] > 0)
                    {
                        prow.Remark = row.Remark;
                    }
                    if (PLUImportKeep_Para[(int)PLUKeep_List.PLUKeep_Index] > 0)
                    {
                        prow.Index = row.Index;
                    }
                    if (PLUImportKeep_Para[(int)PLUKeep_List.PLUKeep_Class] > 0)
                    {
                        prow.ClassID = row.ClassID;
                    }
                    // Keeping the unit decides which weight details follow it. For a piece unit,
                    // Flag and Text7 come across only if the stored row has ApplyText7 set and the
                    // measure-word option is on. For other units, the stored row's flag picks
                    // exactly one of fixed weight, percent tare or plain tare, each with its own
                    // option. In every case the whole Flag value is copied.
                    if (PLUImportKeep_Para[(int)PLUKeep_List.PLUKeep_UnitID] > 0)
                    {
                        prow.UnitID = row.UnitID;
                        if (prow.UnitID == (int)Program.Unit.Piece)
                        {
                            if ((row.Flag & (int)Program.PLU_Flag.ApplyText7) != 0 && PLUImportKeep_Para[(int)PLUKeep_List.PLUKeep_MeasureWord] > 0)
                            {
                                prow.Flag = row.Flag;
                                prow.Text7 = row.Text7;
                            }
                        }
                        else
                        {
                            if ((row.Flag & (int)Program.PLU_Flag.FixWeight) != 0)
                            {
                                if (PLUImportKeep_Para[(int)PLUKeep_List.PLUKeep_FixedWeight] > 0)
                                {
                                    prow.Flag = row.Flag;
                                    prow.Tare = row.Tare;
                                }
                            }
                            else if ((row.Flag & (int)Program.PLU_Flag.PercentTare) != 0)
                            {
                                if (PLUImportKeep_Para[(int)PLUKeep_List.PLUKeep_PercentTare] > 0)
                                {
                                    prow.Flag = row.Flag;
                                    prow.Flag_Value = row.Flag_Value;
                                    prow.Tare = row.Tare;
                                }
                            }
                            else
                            {
                                if (PLUImportKeep_Para[(int)PLUKeep_List.PLUKeep_Tare] > 0)
                                {
                                    prow.Flag = row.Flag;
                                    prow.Tare = row.Tare;
                                }
                            }
                        }
                    }
                    if (PLUImportKeep_Para[(int)PLUKeep_List.PLUKeep_Price] > 0)
                    {
                        prow.Price = row.Price;
                    }
                    if (PLUImportKeep_Para[(int)PLUKeep_List.PLUKeep_Cost] > 0)
                    {
                        prow.Cost = row.Cost;
                    }
                    if (PLUImportKeep_Para[(int)PLUKeep_List.PLUKeep_Tax] > 0)
                    {
                        prow.TaxType = row.TaxType;
                        prow.Tax = row.Tax;
                    }
                    if (PLUImportKeep_Para[(int)PLUKeep_List.PLUKeep_SSP1] > 0)
                    {
                        prow.SspValue1 = row.SspValue1;
                    }
                    if (PLUImportKeep_Para[(int)PLUKeep_List.PLUKeep_SSP2] > 0)
                    {
                        prow.SspValue2 = row.SspValue2;
                    }
                    if (PLUImportKeep_Para[(int)PLUKeep_List.PLUKeep_SSP3] > 0)
                    {
                        prow.SspValue3 = row.SspValue3;
                    }
                    if (PLUImportKeep_Para[(int)PLUKeep_List.PLUKeep_SSP4] > 0)
                    {
                        prow.SspValue4 = row.SspValue4;
                    }
                    if (PLUImportKeep_Para[(int)PLUKeep_List.PLUKeep_SType] > 0)
                    {
                        prow.SType = row.SType;
                    }
                    if (PLUImportKeep_Para[(int)PLUKeep_List.PLUKeep_Label1] > 0)
                    {
                        prow.LabelID1 = row.LabelID1;
                    }
                    if (PLUImportKeep_Para[(int)PLUKeep_List.PLUKeep_Barcode1] > 0)
                    {
                        prow.BarT1 = row.BarT1;
                        prow.BarF1 = row.BarF1;
                    }
                    if (PLUImportKeep_Para[(int)PLUKeep_List.PLUKeep_Label2] > 0)
                    {
                        prow.LabelID2 = row.LabelID2;
                    }
                    if (PLUImportKeep_Para[(int)PLUKeep_List.PLUKeep_Barcode2] > 0)
                    {
                        prow.BarT2 = row.BarT2;
                        prow.BarF2 = row.BarF2;
                    }
                    if (PLUImportKeep_Para[(int)PLUKeep_List.PLUKeep_Bitmap] > 0)
                    {
                        prow.Bitmap = row.Bitmap;
                    }
                    if (PLUImportKeep_Para[(int)PLUKeep_List.PLUKeep_Text1] > 0)
                    {
                        prow.Text1 = row.Text1;
                    }
                    if (PLUImportKeep_Para[(int)PLUKeep_List.PLUKeep_Text2] > 0)
                    {
                        prow.Text2 = row.Text2;
                    }
                    if (PLUImportKeep_Para[(int)PLUKeep_List.PLUKeep_Text3] > 0)
                    {
                        prow.Text3 = row.Text3;
                    }
                    if (PLUImportKeep_Para[(int)PLUKeep_List.PLUKeep_Text4] > 0)
                    {
                        prow.Text4 = row.Text4;
                    }
                    if (PLUImportKeep_Para[(int)PLUKeep_List.PLUKeep_Text5] > 0)
                    {
                        prow.Text5 = row.Text5;
                    }
                    if (PLUImportKeep_Para[(int)PLUKeep_List.PLUKeep_Text6] > 0)
                    {
                        prow.Text6 = row.Text6;
                    }
                    if (PLUImportKeep_Para[(int)PLUKeep_List.PLUKeep_Text7] > 0)
                    {
                        prow.Text7 = row.Text7;
                    }
                    if (PLUImportKeep_Para[(int)PLUKeep_List.PLUKeep_TimeSD] > 0)
                    {
                        prow.PC_SD = row.PC_SD;
                        prow.PS_SD = row.PS_SD;
                    }
                    if (PLUImportKeep_Para[(int)PLUKeep_List.PLUKeep_TimeST] > 0)
                    {
                        prow.PC_ST = row.PC_ST;
                        prow.PS_ST = row.PS_ST;
                    }
                    if (PLUImportKeep_Para[(int)PLUKeep_List.PLUKeep_TimePD] > 0)
                    {
                        prow.PC_PD = row.PC_PD;
                        prow.PS_PD = row.PS_PD;
                    }
                    if (PLUImportKeep_Para[(int)PLUKeep_List.PLUKeep_TimePT] > 0)
                    {
                        prow.PC_PT = row.PC_PT;
                        prow.PS_PT = row.PS_PT;
                    }
                    if (PLUImportKeep_Para[(int)PLUKeep_List.PLUKeep_TimeUD] > 0)
                    {
                        prow.PC_UD = row.PC_UD;
                        prow.PS_UD = row.PS_UD;
                    }
                    // The manual discount option keeps all four DF fields together.
                    if (PLUImportKeep_Para[(int)PLUKeep_List.PLUKeep_ManualDiscount] > 0)
                    {
                        prow.DF_D = row.DF_D;
                        prow.DF_U = row.DF_U;
                        prow.DF_DN = row.DF_DN;
                        prow.DF_UN = row.DF_UN;
                    }
                    // The auto discount option keeps all four discount slots, Sort, Day, Up, Dn
                    // and Num, as one block.
                    if (PLUImportKeep_Para[(int)PLUKeep_List.PLUKeep_AutoDiscount] > 0)
                    {
                        prow.DA_Sort1 = row.DA_Sort1;
                        prow.DA_Day1 = row.DA_Day1;
                        prow.DA_Up1 = row.DA_Up1;
                        prow.DA_Dn1 = row.DA_Dn1;
                        prow.DA_Num1 = row.DA_Num1;
                        prow.DA_Sort2 = row.DA_Sort2;
                        prow.DA_Day2 = row.DA_Day2;
                        prow.DA_Up2 = row.DA_Up2;
                        prow.DA_Dn2 = row.DA_Dn2;
                        prow.DA_Num2 = row.DA_Num2;
                        prow.DA_Sort3 = row.DA_Sort3;
                        prow.DA_Day3 = row.DA_Day3;
                        prow.DA_Up3 = row.DA_Up3;
                        prow.DA_Dn3 = row.DA_Dn3;
                        prow.DA_Num3 = row.DA_Num3;
                        prow.DA_Sort4 = row.DA_Sort4;
                        prow.DA_Day4 = row.DA_Day4;
                        prow.DA_Up4 = row.DA_Up4;
                        prow.DA_Dn4 = row.DA_Dn4;
                        prow.DA_Num4 = row.DA_Num4;
                    }
                }
            }
            // ALPHA is generated from the name only when the name was not kept, ALPHA is empty and
            // the PLUImportAlphaAG setting is on.
            if (!nohave && prow.ALPHA.Length == 0 && Properties.Settings.Default.PLUImportAlphaAG)
                prow.ALPHA = Program.GetAlpha(prow.Name);
        }

        /// <summary>
        /// Reads one upload of device log lines for a device already registered under MAC. A REP
        /// line opens a receipt, RES lines add items or payments, and REE closes it. The first pass
        /// checks field counts and finds the FID range. Stored receipts in that range are then
        /// loaded so that re-sent ones are skipped. The second pass builds Log and LogItem rows and
        /// posts each item through Stock_Add. The first error returns false with its message in
        /// error; success adds a count to success and saves everything.
        /// </summary>
        public static bool NL_Log_Get(
            string MAC,
            string IPP,
            string[] lines,
            out string error,
            out string success,
            bool LocalCost)
        {
            // PLU is loaded because the LocalCost pricing and Stock_Add both read from it.
            DateSet_GetNew("PLU");
            int count = 0;
            // head names the source in every message: MAC alone, or MAC and IPP when IPP is not
            // empty.
            string head = IPP.Length == 0 ?
                    string.Format(Program.GetLang("pw_cInfo_SingleDevice2"), MAC) :
                    string.Format(Program.GetLang("pw_cInfo_SingleDevice"), MAC, IPP);
            ReportDataSet.DeviceRow rDevice = reportDataSet.Device.FindByMAC(MAC);

            error = success = "";
            if (rDevice == null)
            {
                string errRep = Program.GetLang("pw_ParseError") + ": Device Not Exist, " + head;
                Log_Error(errRep);
                error = error + errRep + "\r\n";
                return false;
            }
            // recFid_min 0 stands for "no REP seen yet". A REP whose FID is 0 still passes this
            // pass but is rejected in the next one.
            uint recFid_min = 0, recFid_max = 0;

            #region check range
            int i = 0;
            while (i < lines.Length)
            {
                string s = lines[i];
                i++;
                string[] items = s.Split('\t');
                // A REP line needs at least 10 fields, because fields 1–9 are read later; the FID
                // is field 7. Example: FIDs 105, 103 and 108 give the range 103–108.
                if (items[0] == "REP")
                {
                    if (items.Length >= 10)
                    {
                        uint fid = Program.ParseUint(items[7]);
                        if (recFid_min == 0)
                            recFid_min = recFid_max = fid;
                        else
                        {
                            if (fid < recFid_min)
                                recFid_min = fid;
                            if (fid > recFid_max)
                                recFid_max = fid;
                        }
                    }
                    else
                    {
                        string s1 = Program.GetLang("pw_ParseError") + ": REP items seg 10/" +
                                s.Length.ToString() + ", " + head + ":" + s;
                        Log_Error(s1);
                        error = error + s1 + "\r\n";
                        return false;
                    }
                    continue;
                }
                else if (items[0] == "RES")
                {
                    // Every RES line needs at least 18 fields, because fields 1–17 are read later.
                    // Lines with other tags are not checked here.
                    if (items.Length < 18)
                    {
                        string s1 = Program.GetLang("pw_ParseError") + ": RES items seg 18/" +
                                s.Length.ToString() + ", " + head + ":" + s;
                        Log_Error(s1);
                        error = error + s1 + "\r\n";
                        return false;
                    }
                    continue;
                }
            }
            #endregion
            // Log and LogItem are cleared so that Update later writes only this upload's rows,
            // plus the stored ones in range, which are unchanged.
            reportDataSet.LogItem.Clear();
            reportDataSet.Log.Clear();
            // Loads the stored receipts of this MAC in the FID range, so that FindByMACFID below
            // can spot receipts that were sent before.
            logTableAdapter.FillPartByMACFID(reportDataSet.Log, MAC, recFid_min, recFid_max);

            #region Parsing REEs & RESs
            int indx = 0;
            while (indx < lines.Length)
            {
                string s = lines[indx];
                indx++;
                string[] items = s.Split('\t');
                // Only REP lines start a receipt here. The RES and REE lines of a skipped receipt
                // are passed over by this test.
                if (items[0] != "REP")
                    continue;

                // The year field is offset by 2000, so two digits make a full year. Invalid date
                // parts throw, and that is not caught here.
                DateTime tim = new DateTime(Program.ParseInt(items[1]) + 2000, Program.ParseInt(items[2]), Program.ParseInt(items[3]),
                    Program.ParseInt(items[4]), Program.ParseInt(items[5]), Program.ParseInt(items[6]));

                // Receipts dated before History_DT are dropped without a message and are not
                // counted.
                if (tim < History_DT)
                    continue;

                ReportDataSet.LogRow rLog = reportDataSet.Log.NewLogRow();
                rLog.MAC = MAC;
                rLog.DateTime = tim;
                rLog.FID = Program.ParseInt(items[7]);
                rLog.SID = Program.ParseInt(items[8]);
                rLog.Salesman = Program.ParseInt(items[9]);
                rLog.DisRound = rLog.Sfee = rLog.Payment_Card =
                    rLog.Payment_Other_1 = rLog.Payment_Other_2 =
                    rLog.Payment_Other_3 = rLog.Payment_Total = rLog.Tax = rLog.Cost =
                    rLog.Alipay = rLog.WXpay =
                    rLog.Epay2 = rLog.Epay3 = rLog.Epay4 = rLog.Epay5 = rLog.Epay6 = rLog.Epay7 =
                    rLog.JKYcg = rLog.JKYcg_Gift = rLog.JKYpay = rLog.JKYpay_Gift = 0m;
                rLog.SubNo = 0;
                // FID 0 is rejected as a collision and ends the whole upload.
                if (rLog.FID == 0)
                {
                    string s1 = Program.GetLang("pw_Collision") + ": FID = " + rLog.FID + ", " + head;
                    Log_Error(s1);
                    error = error + s1 + "\r\n";
                    return false;
                }
                // A receipt that is already stored is skipped together with its items and is not
                // counted, so a repeated upload posts no stock twice.
                if (reportDataSet.Log.FindByMACFID(rLog.MAC, rLog.FID) != null)
                {
                    continue;
                }

                // FIDed tracks the highest FID seen from this device. A jump logs the missing
                // range and carries on. Example: FIDed 100 and FID 104 logs "101 ~ 103", and FID
                // 102 would log just "101". A FID at or below FIDed leaves FIDed unchanged.
                if (rDevice.FIDed == 0)
                    rDevice.FIDed = rLog.FID;
                else if (rDevice.FIDed < rLog.FID)
                {
                    if (rDevice.FIDed == rLog.FID - 1)
                        rDevice.FIDed = rLog.FID;
                    else
                    {
                        string s1;
                        if (rDevice.FIDed + 1 == rLog.FID - 1)
                            s1 = Program.GetLang("pw_Lost") + ": FID = " + (rDevice.FIDed + 1) + ", " + head;
                        else
                            s1 = Program.GetLang("pw_Lost") + ": FID = " + (rDevice.FIDed + 1) + " ~ " + (rLog.FID - 1) + ", " + head;

                        Log_Error(s1);
                        error = error + s1 + "\r\n";
                        rDevice.FIDed = rLog.FID;
                    }
                }

                reportDataSet.Log.AddLogRow(rLog);
                // Reads the receipt's lines until REE. Lines other than RES and REE are passed
                // over here, including a following REP, so every receipt has to end with an REE
                // line.
                while (indx < lines.Length)
                {
                    s = lines[indx];
                    indx++;
                    items = s.Split('\t');
                    if (items[0] == "REE")
                        break;
                    else if (items[0] == "RES")
                    {
                        #region Add RES
                        int subid = Program.ParseInt(items[1]);
                        decimal price = Program.ParseDecimal(items[2]);
                        int plu = Program.ParseInt(items[3]);
                        int type = Program.ParseInt(items[9]);
                        decimal tax = Program.ParseDecimal(items[10]);
                        // SubID 0 carries receipt-level entries. For the four money types, the
                        // special PLU IDs add to the header fields: payments are sent as negative
                        // prices and stored as positive amounts, so -20.00 on 9999995 adds 20.00
                        // to Payment_Card. For 9999989 and 9999990 the sign picks the field: a
                        // negative price goes to the pay field, any other to the cg field.
                        if (subid == 0)
                        {
                            //cash receipt
                            if (type == (int)Type_All.Sale || type == (int)Type_All.BuyBack ||
                                type == (int)Type_All.Outbound || type == (int)Type_All.Inbound)
                            {
                                if (plu == 9999996)
                                {
                                    //Discount + Round
                                    rLog.DisRound += price - tax;
                                    rLog.Payment_Total += price;
                                    rLog.Tax += tax;
                                }
                                else if (plu == 9999997)
                                {
                                    //Service fee
                                    rLog.Sfee += price;
                                    rLog.Payment_Total += price;
                                }
                                else if (plu == 9999995)
                                {
                                    //Credit Card
                                    rLog.Payment_Card -= price;
                                }
                                else if (plu == 9999994)
                                {
                                    //Other Payment 1 & 2 & 3
                                    rLog.Payment_Other_1 -= price;
                                }
                                else if (plu == 9999993)
                                {
                                    rLog.Payment_Other_2 -= price;
                                }
                                else if (plu == 9999992)
                                {
                                    rLog.Payment_Other_3 -= price;
                                }
                                else if (plu == 9999981)
                                {
                                    rLog.Alipay -= price;
                                }
                                else if (plu == 9999982)
                                {
                                    rLog.WXpay -= price;
                                }
                                else if (plu == 9999983)
                                {
                                    rLog.Epay2 -= price;
                                }
                                else if (plu == 9999984)
                                {
                                    rLog.Epay3 -= price;
                                }
                                else if (plu == 9999985)
                                {
                                    rLog.Epay4 -= price;
                                }
                                else if (plu == 9999986)
                                {
                                    rLog.Epay5 -= price;
                                }
                                else if (plu == 9999987)
                                {
                                    rLog.Epay6 -= price;
                                }
                                else if (plu == 9999988)
                                {
                                    rLog.Epay7 -= price;
                                }
                                else if (plu == 9999989)
                                {
                                    // Example: -15 on 9999989 adds 15 to JKYpay; +15 adds 15 to
                                    // JKYcg.
                                    if (price < 0)
                                        rLog.JKYpay -= price;
                                    else
                                        rLog.JKYcg += price;
                                }
                                else if (plu == 9999990)
                                {
                                    if (price < 0)
                                        rLog.JKYpay_Gift -= price;
                                    else
                                        rLog.JKYcg_Gift += price;
                                }
                            }
                            else if (type >= (int)Type_All.Error)
                            {
                                // A SubID 0 entry of type Error or above becomes its own item row
                                // and is posted to stock. It also raises SubNo, so the next
                                // numbered item must carry the following SubID.
                                rLog.SubNo += 1;
                                ReportDataSet.LogItemRow rLogItem = reportDataSet.LogItem.NewLogItemRow();
                                rLogItem.MAC = rLog.MAC;
                                rLogItem.FID = rLog.FID;
                                rLogItem.SubID = subid;
                                rLogItem.Price = price;
                                rLogItem.PLU = plu;
                                rLogItem.Class = Program.ParseInt(items[4]);
                                rLogItem.Dept = Program.ParseInt(items[5]);
                                rLogItem.Cost = Program.ParseDecimal(items[6]);
                                rLogItem.Amount = Program.ParseDecimal(items[7]);
                                rLogItem.Unit = Program.ParseInt(items[8]);
                                rLogItem.Type = type;
                                rLogItem.Tax = tax;
                                rLogItem.Text1 = Program.ParseString(items[11]);
                                rLogItem.Text2 = Program.ParseString(items[12]);
                                rLogItem.Text3 = Program.ParseString(items[13]);
                                rLogItem.Text4 = Program.ParseString(items[14]);
                                rLogItem.UnitPrice = Program.ParseDecimal(items[15]);
                                rLogItem.CoFID = Program.ParseInt(items[16]);
                                rLogItem.PLUName = Program.ParseString(items[17]);
                                rLogItem.DateTime = tim;

                                reportDataSet.LogItem.AddLogItemRow(rLogItem);
                                // Device entries are posted with fix 0, so their prices are taken
                                // as sent. A failed posting ends the whole upload.
                                if (!Stock_Add(
                                    rLogItem.Type,
                                    rDevice.GID, rLog.MAC, rLog.FID, rLogItem.SubID, rLog.DateTime,
                                    rLogItem.PLU, rLogItem.Unit, rLogItem.Amount, rLogItem.UnitPrice, rLogItem.Price,
                                    0))
                                {
                                    string s1 = Program.GetLang("pw_ParseError") + ": Stock items, " + head;
                                    Log_Error(s1);
                                    error = error + s1 + "\r\n";
                                    return false;
                                }
                            }
                        }
                        else
                        {
                            // Numbered items must arrive in unbroken order 1, 2, 3, because SubNo
                            // is raised before the comparison. Example: SubIDs 1, 2, 4 fail at 4
                            // with "3/4".
                            rLog.SubNo += 1;
                            if (rLog.SubNo == subid)
                            {
                                ReportDataSet.LogItemRow rLogItem = reportDataSet.LogItem.NewLogItemRow();
                                rLogItem.MAC = rLog.MAC;
                                rLogItem.FID = rLog.FID;
                                rLogItem.SubID = subid;
                                rLogItem.Price = price;
                                rLogItem.PLU = plu;
                                rLogItem.Class = Program.ParseInt(items[4]);
                                rLogItem.Dept = Program.ParseInt(items[5]);
                                rLogItem.Cost = Program.ParseDecimal(items[6]);
                                rLogItem.Amount = Program.ParseDecimal(items[7]);
                                rLogItem.Unit = Program.ParseInt(items[8]);
                                rLogItem.Type = type;
                                rLogItem.Tax = tax;
                                rLogItem.Text1 = Program.ParseString(items[11]);
                                rLogItem.Text2 = Program.ParseString(items[12]);
                                rLogItem.Text3 = Program.ParseString(items[13]);
                                rLogItem.Text4 = Program.ParseString(items[14]);
                                rLogItem.UnitPrice = Program.ParseDecimal(items[15]);
                                rLogItem.CoFID = Program.ParseInt(items[16]);
                                rLogItem.PLUName = Program.ParseString(items[17]);
                                rLogItem.DateTime = tim;

                                // With LocalCost, the item cost is recomputed as the local PLU
                                // cost × amount. The device's cost stays when the PLU is not known
                                // here.
                                if (LocalCost)
                                {
                                    DORDANORDataSet.PLURow rPLU = dordaNorDataSet.PLU.FindByPLUID(rLogItem.PLU);
                                    if (rPLU != null)
                                        rLogItem.Cost = Calculate_TotalPrice(rPLU.Cost, rLogItem.Amount);
                                }
                                // Only the four money types add to the receipt's total, tax and
                                // cost. Other types are stored as items but leave the header
                                // totals alone.
                                if (type == (int)Type_All.Sale || type == (int)Type_All.BuyBack ||
                                    type == (int)Type_All.Outbound || type == (int)Type_All.Inbound)
                                {
                                    rLog.Payment_Total += price;
                                    rLog.Tax += rLogItem.Tax;
                                    rLog.Cost += rLogItem.Cost;
                                }

                                reportDataSet.LogItem.AddLogItemRow(rLogItem);
                                if (!Stock_Add(
                                    rLogItem.Type,
                                    rDevice.GID, rLog.MAC, rLog.FID, rLogItem.SubID, rLog.DateTime,
                                    rLogItem.PLU, rLogItem.Unit, rLogItem.Amount, rLogItem.UnitPrice, rLogItem.Price,
                                    0))
                                {
                                    string s1 = Program.GetLang("pw_ParseError") + ": Stock items, " + head;
                                    Log_Error(s1);
                                    error = error + s1 + "\r\n";
                                    return false;
                                }
                            }
                            else
                            {
                                string s1 = Program.GetLang("pw_ParseError") + ": RES items SubID " + rLog.SubNo.ToString() +
                                    "/" + subid.ToString() + ", " + head;
                                Log_Error(s1);
                                error = error + s1 + "\r\n";
                                return false;
                            }
                        }
                        #endregion
                    }
                }

                // count covers each receipt accepted from this upload, so skipped duplicates and
                // receipts too old to keep are not included.
                count += 1;
            }
            #endregion

            {
                string s1 = Program.GetLang("pw_Success") + ": " + count + " FID, " + head;
                Log_Info(s1);
                success = success + s1 + "\r\n";

                // Nothing is written when no receipt was accepted. Otherwise the order is Log,
                // then LogItem, then the Device FID counters, then the stock tables, then the
                // "Report" notice.
                if (count > 0)
                {
                    logTableAdapter.Update(reportDataSet.Log);
                    logItemTableAdapter.Update(reportDataSet.LogItem);
                    Stocked_PClog = false;
                    deviceTableAdapter.Update(reportDataSet.Device);
                    DataSet_Stock_Reflush();
                    DataSet_Update("Report");
                }
                return true;
            }
        }

        /// <summary>
        /// Posts a sheet of stock rows under the report writer lock. sUnitPrice -2 means the
        /// sheet's total prices are used and unit prices are derived (fix 1); any other value
        /// derives the totals from unit prices (fix 2). Every row is a PC entry with its own
        /// receipt. The first failing row stops the batch, and the stock is then reloaded from the
        /// database.
        /// </summary>
        public static Exception FK_StockExcel(ReportDataSet.StockExcelItemDataTable sei, int ctGID, int sUnitPrice)
        {
            try
            {
                Program.reportLock.AcquireWriterLock(Properties.Settings.Default.recvTimeOut);
            }
            catch (ApplicationException E)
            {
                return E;
            }

            Exception rtn = null;
            try
            {
                DateSet_GetNew("PLU");
                DateTime tim = DateTime.Now;
                bool pcStock = false;
                // Log and LogItem are cleared so that the save below writes only the receipts made
                // by this batch.
                reportDataSet.LogItem.Clear();
                reportDataSet.Log.Clear();
                foreach (ReportDataSet.StockExcelItemRow row in sei)
                {
                    if (!Stock_Add(row.Type,
                        ctGID, "", 0, 0, tim,
                        row.PLU, row.Unit, row.Amount,
                        row.Unit_Price, row.Total_Price,
                        sUnitPrice == -2 ? 1 : 2,
                        true))
                    {
                        Log_Error(Program.GetLang("pw_ParseError") + ": Stock items, PC");
                        rtn = new ApplicationException(Program.GetLang("pw_ParseError") + ": Stock items, PC");
                        break;
                    }
                    pcStock = true;
                }
                if (rtn == null)
                {
                    if (pcStock)
                    {
                        // The receipt tables and Device are written only when a PC receipt was
                        // actually made. The stock follows through Reflush.
                        if (Stocked_PClog)
                        {
                            logTableAdapter.Update(reportDataSet.Log);
                            logItemTableAdapter.Update(reportDataSet.LogItem);
                            deviceTableAdapter.Update(reportDataSet.Device);
                            Stocked_PClog = false;
                        }
                        DataSet_Stock_Reflush();
                        DataSet_Update("Report");
                    }
                }
            }
            catch (Exception ex)
            {
                rtn = ex;
            }
            finally
            {
                Program.reportLock.ReleaseWriterLock();
            }
            if (rtn != null)
            {
                DataSet_Stock_Reject();
            }
            return rtn;
        }

        /// <summary>
        /// Posts many PLUs at once under the report writer lock. A row with a negative type or a
        /// zero or negative amount is skipped, unless yes0 is set: then it posts a zero Inbound
        /// without a receipt, which still creates the Stock row and its unit. Other rows post their
        /// type at their unit price, with the total derived (fix 2) and a PC receipt.
        /// </summary>
        public static Exception FK_StockMultiItem(ReportDataSet.StockMultiItemDataTable smi, int ctGID, bool yes0)
        {
            try
            {
                Program.reportLock.AcquireWriterLock(Properties.Settings.Default.recvTimeOut);
            }
            catch (ApplicationException E)
            {
                return E;
            }

            Exception rtn = null;
            try
            {
                DateSet_GetNew("PLU");
                DateTime tim = DateTime.Now;
                bool pcStock = false;
                reportDataSet.LogItem.Clear();
                reportDataSet.Log.Clear();
                foreach (ReportDataSet.StockMultiItemRow row in smi)
                {
                    if (row.Type < 0 || row.Amount <= 0)
                    {
                        if (yes0)
                        {
                            // A zero-amount Inbound with fix 0 adds a StockItem row of 0 and
                            // leaves the totals unchanged, apart from any unit conversion.
                            if (!Stock_Add((int)Type_All.Inbound,
                                ctGID, "", 0, 0, tim,
                                row.PLU, row.Unit, 0, 0, 0,
                                0, false))
                            {
                                Log_Error(Program.GetLang("pw_ParseError") + ": Stock items, PC");
                                rtn = new ApplicationException(Program.GetLang("pw_ParseError") + ": Stock items, PC");
                                break;
                            }
                            pcStock = true;
                        }
                    }
                    else
                    {
                        if (!Stock_Add(row.Type,
                            ctGID, "", 0, 0, tim,
                            row.PLU, row.Unit, row.Amount, row.Unit_Price, 0,
                            2, true))
                        {
                            Log_Error(Program.GetLang("pw_ParseError") + ": Stock items, PC");
                            rtn = new ApplicationException(Program.GetLang("pw_ParseError") + ": Stock items, PC");
                            break;
                        }
                        pcStock = true;
                    }
                }
                if (rtn == null)
                {
                    if (pcStock)
                    {
                        if (Stocked_PClog)
                        {
                            logTableAdapter.Update(reportDataSet.Log);
                            logItemTableAdapter.Update(reportDataSet.LogItem);
                            deviceTableAdapter.Update(reportDataSet.Device);
                            Stocked_PClog = false;
                        }
                        DataSet_Stock_Reflush();
                        DataSet_Update("Report");
                    }
                }
            }
            catch (Exception ex)
            {
                rtn = ex;
            }
            finally
            {
                Program.reportLock.ReleaseWriterLock();
            }
            if (rtn != null)
            {
                DataSet_Stock_Reject();
            }
            return rtn;
        }

        /// <summary>
        /// Posts one movement under the report writer lock. Stocktaking, Order and Spoilage go in
        /// without prices or a receipt. Sale, BuyBack, Outbound and Inbound go in at the unit price
        /// with the total derived and a PC receipt. Any other type posts nothing, but the save and
        /// the notice below still run.
        /// </summary>
        public static Exception FK_StockSingle(int SG_GID, int SG_Type, int SG_PLU, int SG_Unit, decimal SG_Amount, decimal SG_UnitPrice)
        {
            try
            {
                Program.reportLock.AcquireWriterLock(Properties.Settings.Default.recvTimeOut);
            }
            catch (ApplicationException E)
            {
                return E;
            }

            Exception rtn = null;
            try
            {
                DateSet_GetNew("PLU");
                DateTime tim = DateTime.Now;
                reportDataSet.LogItem.Clear();
                reportDataSet.Log.Clear();

                if (SG_Type == (int)Type_All.Stocktaking ||
                    SG_Type == (int)Type_All.Order ||
                    SG_Type == (int)Type_All.Spoilage)
                {
                    if (!Stock_Add(SG_Type,
                        SG_GID, "", 0, 0, tim,
                        SG_PLU, SG_Unit, SG_Amount, 0, 0,
                        0))
                    {
                        rtn = new ApplicationException(Program.GetLang("pw_ParseError") + ": Stock items, PC");
                    }
                }
                else if (SG_Type == (int)Type_All.Sale ||
                    SG_Type == (int)Type_All.BuyBack ||
                    SG_Type == (int)Type_All.Outbound ||
                    SG_Type == (int)Type_All.Inbound)
                {
                    // BuyBack reaches Stock_Add with fix 2, so its prices are zeroed there and the
                    // stock itself stays unchanged, since BuyBack posts nothing.
                    if (!Stock_Add(SG_Type,
                        SG_GID, "", 0, 0, tim,
                        SG_PLU, SG_Unit, SG_Amount, SG_UnitPrice, 0,
                        2, true))
                    {
                        rtn = new ApplicationException(Program.GetLang("pw_ParseError") + ": Stock items, PC");
                    }
                }
                // Reflush writes only if a Stock_Add call set Stocked, so calling it when nothing
                // was posted does no harm.
                if (rtn == null)
                {
                    if (Stocked_PClog)
                    {
                        logTableAdapter.Update(reportDataSet.Log);
                        logItemTableAdapter.Update(reportDataSet.LogItem);
                        deviceTableAdapter.Update(reportDataSet.Device);
                        Stocked_PClog = false;
                    }
                    DataSet_Stock_Reflush();
                    DataSet_Update("Report");
                }
            }
            catch (Exception ex)
            {
                rtn = ex;
            }
            finally
            {
                Program.reportLock.ReleaseWriterLock();
            }
            if (rtn != null)
            {
                DataSet_Stock_Reject();
            }
            return rtn;
        }

        /// <summary>
        /// Zeroes the secondary (SP) totals and unit of every Stock row in a group, under the
        /// writer lock. Any error, including an unknown GID where pkGroup is null, is caught
        /// silently. The result is non-null only when the lock times out.
        /// </summary>
        public static ApplicationException FK_Stock_ClearSP(int ctGID)
        {
            try
            {
                Program.reportLock.AcquireWriterLock(Properties.Settings.Default.recvTimeOut);
            }
            catch (ApplicationException E)
            {
                return E;
            }

            ReportDataSet.SGroupRow pkGroup;
            try
            {
                pkGroup = reportDataSet.SGroup.FindByGID(ctGID);
                foreach (ReportDataSet.StockRow row in pkGroup.GetStockRows())
                {
                    // The assignment chain runs from right to left: UnitSP = 0 yields the int 0,
                    // which is cast to decimal for the three SP amounts.
                    row.AmountSP = row.In_AmountSP = row.SpoilageSP = (decimal)(row.UnitSP = 0);
                    row.Sped = false;
                }
                stockTableAdapter.Update(reportDataSet.Stock);
                DataSet_Update("Report");
            }
            catch
            { }
            finally
            {
                Program.reportLock.ReleaseWriterLock();
            }
            return null;
        }

        /// <summary>
        /// Zeroes the In totals and In_Money of every Stock row in the group, leaving Amount,
        /// Spoilage and Order as they are. Errors are caught silently, and null is returned unless
        /// the lock times out.
        /// </summary>
        public static ApplicationException FK_Stock_ClearIn(int ctGID)
        {
            try
            {
                Program.reportLock.AcquireWriterLock(Properties.Settings.Default.recvTimeOut);
            }
            catch (ApplicationException E)
            {
                return E;
            }

            ReportDataSet.SGroupRow pkGroup;
            try
            {
                pkGroup = reportDataSet.SGroup.FindByGID(ctGID);
                foreach (ReportDataSet.StockRow row in pkGroup.GetStockRows())
                {
                    row.In_Amount = row.In_AmountSP = row.In_Money = 0;
                }
                stockTableAdapter.Update(reportDataSet.Stock);
                DataSet_Update("Report");
            }
            catch
            { }
            finally
            {
                Program.reportLock.ReleaseWriterLock();
            }
            return null;
        }

        /// <summary>
        /// Zeroes the Order total of every Stock row in the group. Errors are caught silently, and
        /// only a lock timeout is returned.
        /// </summary>
        public static ApplicationException FK_Stock_ClearOrder(int ctGID)
        {
            try
            {
                Program.reportLock.AcquireWriterLock(Properties.Settings.Default.recvTimeOut);
            }
            catch (ApplicationException E)
            {
                return E;
            }
            ReportDataSet.SGroupRow pkGroup;
            try
            {
                pkGroup = reportDataSet.SGroup.FindByGID(ctGID);
                foreach (ReportDataSet.StockRow row in pkGroup.GetStockRows())
                {
                    row.Order = 0;
                }
                stockTableAdapter.Update(reportDataSet.Stock);
                DataSet_Update("Report");
            }
            catch
            { }
            finally
            {
                Program.reportLock.ReleaseWriterLock();
            }
            return null;
        }

        /// <summary>
        /// Zeroes both the main and the SP spoilage totals for the group. Errors are caught
        /// silently, and only a lock timeout is returned.
        /// </summary>
        public static ApplicationException FK_Stock_ClearSpoilage(int ctGID)
        {
            try
            {
                Program.reportLock.AcquireWriterLock(Properties.Settings.Default.recvTimeOut);
            }
            catch (ApplicationException E)
            {
                return E;
            }

            ReportDataSet.SGroupRow pkGroup;
            try
            {
                pkGroup = reportDataSet.SGroup.FindByGID(ctGID);
                foreach (ReportDataSet.StockRow row in pkGroup.GetStockRows())
                {
                    row.Spoilage = row.SpoilageSP = 0;
                }
                stockTableAdapter.Update(reportDataSet.Stock);
                DataSet_Update("Report");
            }
            catch
            { }
            finally
            {
                Program.reportLock.ReleaseWriterLock();
            }
            return null;
        }

        /// <summary>
        /// Sets the safety stock for one (group, PLU) Stock row and saves the Stock table. Returns
        /// true only when the row existed and the save succeeded; a missing row, an error or a lock
        /// timeout gives false. LowStock is not recomputed here; the next Stock_Add for that row
        /// does that.
        /// </summary>
        public static bool FK_Stock_NewSafetyStock(int ctGID, int PLU, decimal SavetyStock)
        {
            try
            {
                Program.reportLock.AcquireWriterLock(Properties.Settings.Default.recvTimeOut);
            }
            catch (ApplicationException)
            {
                return false;
            }

            bool rtn = false;
            ReportDataSet.StockRow rStock;
            try
            {
                DateSet_GetNew("PLU");
                rStock = reportDataSet.Stock.FindByGIDPLU(ctGID, PLU);
                if (rStock != null)
                {
                    rStock.SafetyStock = SavetyStock;
                    stockTableAdapter.Update(reportDataSet.Stock);
                    // Returning from inside the try still runs the finally block, so the lock is
                    // released on this path too.
                    return true;
                }
            }
            catch
            { }
            finally
            {
                Program.reportLock.ReleaseWriterLock();
            }
            return rtn;
        }
        #endregion
        #endregion
    }
}
