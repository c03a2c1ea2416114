using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DORDANOR.Properties;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace DORDANOR.Tests
{
    // The report window as the main window opens it (sales import, serial upload, filter, Excel, stock) and the rules under it.
    public class ReportFormTests : IDisposable
    {
        const string Mac = "001122334455";
        static readonly DateTime Day = new DateTime(2024, 3, 5, 10, 0, 0);
        static ReportForm f;

        public void Dispose()
        {
            Program.mf?.Dispose();
            Settings.Default.gen_MultiStock = false;
        }

        // A receipt as a scale reports it: REP (date, FID), a RES line per amount (g, unit 4) of PLU 1, 2, 1... at 10 per kg, REE.
        static string[] Receipt(DateTime t, int fid, params int[] grams)
        {
            return new[] { string.Format("REP\t{0:yy\tM\td\tH\tm\ts}\t{1}\t1\t0", t, fid) }
                .Concat(grams.Select((g, i) => string.Format("RES\t{0}\t{1},2\t{2}\t1\t1\t0\t{1}\t4\t0\t0\t\t\t\t\t10,0\t0\tx", i + 1, g, 1 + i % 2)))
                .Concat(new[] { "REE" }).ToArray();
        }

        static readonly string[] Report = Receipt(Day, 1, 2500, 700).Concat(Receipt(Day.AddDays(1), 2, 1000)).ToArray();

        static T C<T>(string name) { return (T)typeof(ReportForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f); }
        static object Call(string name, params object[] a) { return typeof(ReportForm).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, a); }

        // Clicks a button or tool item, bringing its tab forward first as the user would.
        static void Click(string name)
        {
            object c = C<object>(name);
            for (Control p = c is Control ? ((Control)c).Parent : ((ToolStripItem)c).Owner.Parent; p != null; p = p.Parent)
                if (p is TabPage)
                    ((TabControl)p.Parent).SelectedTab = (TabPage)p;
            if (c is Button) ((Button)c).PerformClick(); else ((ToolStripItem)c).PerformClick();
        }

        static string Sql(string db, string sql)
        {
            var p = Process.Start(new ProcessStartInfo("sqlite3", "\"" + Path.Combine(TestApp.Dir, db) + "\" \"" + sql + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            string o = p.StandardOutput.ReadToEnd().Trim();
            p.WaitForExit();
            return o;
        }

        // Fresh program folder with PLU 1 (kg) and 2 (pcs); the main window open with the report window in it.
        static void Open(bool multiStock = false)
        {
            TestApp.Reset();
            Settings.Default.gen_MultiStock = multiStock;
            Sql("DORDANOR.mdb", "INSERT INTO PLU (PLUID, Remark, [Index], UnitID, Price, Cost, ClassID, Name, TaxType, Tax) VALUES (1, 1, '1', 3, 10, 6, 1, 'Apple', 0, 0), (2, 2, '2', 2, 4, 2, 1, 'Melon', 0, 0)");
            // RDS keeps the combo lists it read at the last start of the main window.
            ((UIDataSet)typeof(RDS).GetField("uiDataSet", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)).Clear();
            new MainForm(new string[0]).Show();
            Program.mf.PopMdiChild("ReportForm");
            f = Program.mf.MdiChildren.OfType<ReportForm>().Single();
        }

        static string Import(string mac, string[] lines)
        {
            string err, msg;
            RDS.NL_DeviceAdd("★Shop★Scale★1", mac, 1, "");
            return RDS.NL_Log_Get(mac, "", lines, out err, out msg, true) + "|" + msg + err;
        }

        // The windows action opens, each answered (closed by default); a message box is listed by its message (Mono's MessageBoxForm).
        internal static List<string> Dialogs(Action a, Action<Form> answer = null)
        {
            var seen = new List<string>();
            TestApp.WithDialogs(a, d =>
            {
                seen.Add(d.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(d) as string ?? d.GetType().Name);
                (answer ?? (x => x.Close()))(d);
            });
            return seen;
        }

        static T Find<T>(Form d, string name) where T : Control { return (T)d.Controls.Find(name, true)[0]; }

        // DeviceSelForm answered with a new group "Shop 2"; any other window is closed.
        static void NewGroup(Form d)
        {
            if (!(d is DeviceSelForm))
            {
                d.Close();
                return;
            }
            Find<RadioButton>(d, "new_RadioButton").Checked = true;
            Find<TextBox>(d, "Name_TextBox").Text = "Shop 2";
            d.DialogResult = DialogResult.OK;
        }

        // Mono's save dialog: the file name typed, Save pressed; any other window is closed.
        static List<string> SaveAs(string button, string file)
        {
            File.Delete(file);
            return Dialogs(() => Click(button), d =>
            {
                ComboBox name = d.Controls.OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                if (name == null)
                    d.Close();
                else
                {
                    name.Text = file;
                    d.Controls.OfType<Button>().First(b => b.Text.Contains("Save")).PerformClick();
                }
            });
        }

        static ISheet Sheet(string xls)
        {
            using (FileStream s = File.OpenRead(xls))
                return new HSSFWorkbook(s).GetSheetAt(0);
        }

        static ListViewItem Drop()
        {
            string tms = Path.Combine(TestApp.Dir, "day.tms");
            File.WriteAllLines(tms, new[] { "DORDANOR", "INF\tShop\tScale\t7\tTM V3.10A", "INM\t" + Mac }.Concat(Report));
            Call("DataImport_TabPage_DragDrop", null, new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { tms }), 0, 0, 0, DragDropEffects.Link, DragDropEffects.Link));
            return C<ListView>("listView").Items[0];
        }

        [Fact]
        public void DroppedReportFileIsImportedOnce()
        {
            Open();
            ListViewItem item = Drop();
            Assert.Equal("1 - " + Program.GetLang("pw_Default") + "|True", item.SubItems[2].Text + "|" + item.Checked);
            Click("importButton");
            Click("importButton");
            Assert.Equal("2|3|★Shop★Scale★7", Sql("Report.mdb", "SELECT (SELECT COUNT(*) FROM Log) || '|' || (SELECT COUNT(*) FROM LogItem) || '|' || Name FROM Device"));
            Assert.Equal(Program.GetLang("pw_Success") + ": 2 FID|" + Program.GetLang("pw_Success") + ": 0 FID",
                string.Join("|", C<TextBox>("ReportInfo_TextBox").Lines.Where(l => l.Length > 0).Select(l => l.Split(',')[0])));
        }

        [Fact]
        public void UnattachedScaleIsRegisteredIntoANewGroup()
        {
            Open(true);
            ListViewItem item = Drop();
            Assert.Equal(Program.GetLang("pw_Unattached") + "|False", item.SubItems[2].Text + "|" + item.Checked);
            item.Selected = true;
            Dialogs(() => Click("specifyStock_Button"), NewGroup);
            Assert.Equal("2 - Shop 2|True", item.SubItems[2].Text + "|" + item.Checked);
            Click("importButton");
            Assert.Equal("2|2", Sql("Report.mdb", "SELECT GID || '|' || FIDed FROM Device"));
        }

        // A pseudo-terminal pair made with socat: dir/port for the program, dir/scale for the far end.
        static Process Pty(string dir)
        {
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            Process socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + dir + "/port pty,raw,echo=0,link=" + dir + "/scale") { UseShellExecute = false });
            while (!File.Exists(dir + "/scale") || !File.Exists(dir + "/port"))
                Thread.Sleep(50);
            return socat;
        }

        // The stand-in scale (stubs/Scale) on the far end of a pty pair, holding the Report records, MAC 00-11-22-33-44-55.
        static Process Scale(string dir)
        {
            string records = Path.Combine(dir, "records.txt"), exe = Path.GetFullPath(Path.Combine(TestApp.Data, "..", "..", "stubs", "Scale", "bin", "Debug", "net48", "Scale.exe"));
            File.WriteAllLines(records, Report);
            Process scale = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" --serial " + dir + "/scale --records \"" + records + "\" --mac 00:11:22:33:44:55") { UseShellExecute = false, RedirectStandardOutput = true });
            scale.StandardOutput.ReadLine();
            return scale;
        }

        [Fact]
        public void SerialUploadRegistersTheScaleIntoANewGroupOnce()
        {
            Open();
            string dir = Path.Combine(TestApp.Dir, "pty");
            using (Process socat = Pty(dir))
            using (Process scale = Scale(dir))
            {
                C<ComboBox>("serialComboBox").Text = Path.Combine(dir, "port");
                var seen = Dialogs(() => Click("openButton"), NewGroup);
                C<CheckBox>("reCheckBox").Checked = true;
                seen.AddRange(Dialogs(() => Click("openButton")));
                scale.Kill();
                socat.Kill();
                string ok = Program.GetLang("pw_OperationSuccess");
                Assert.Equal("DeviceSelForm|" + ok + "|" + ok, string.Join("|", seen));
                Assert.Equal("2|Shop 2|★Shop★Scale★1|2|3|-3.5", Sql("Report.mdb", "SELECT d.GID || '|' || g.Name || '|' || d.Name || '|' || d.FIDed || '|' || (SELECT COUNT(*) FROM LogItem) || '|' || "
                    + "(SELECT Amount FROM Stock WHERE GID=2 AND PLU=1) FROM Device d JOIN SGroup g ON g.GID = d.GID"));
            }
        }

        [Fact]
        public void SerialUploadShowsTheErrorWithoutPortOrAnswer()
        {
            Open();
            using (Process socat = Pty(Path.Combine(TestApp.Dir, "pty")))
            {
                var seen = Dialogs(() => Click("openButton"));
                C<ComboBox>("serialComboBox").Text = Path.Combine(TestApp.Dir, "pty", "port");
                seen.AddRange(Dialogs(() => Click("openButton")));
                socat.Kill();
                Assert.Equal(2, seen.Count);
                Assert.All(seen, s => Assert.StartsWith(Program.GetLang("pw_Error_OperationFailed"), s));
                Assert.Equal("0", Sql("Report.mdb", "SELECT COUNT(*) FROM Device"));
            }
        }

        [Fact]
        public void FilterShowsTheMatchingLinesAndTotalsInTheReport()
        {
            Open();
            Import(Mac, Report);
            Import("AABBCCDDEEFF", Receipt(Day, 1, 900));
            C<CheckBox>("timeCheckBox").Checked = C<CheckBox>("tableCheckBox").Checked = C<CheckBox>("pluCheckBox").Checked = true;
            C<DateTimePicker>("fromDatePicker").Value = C<DateTimePicker>("toDatePicker").Value = Day.Date;
            C<ComboBox>("deviceComboBox").SelectedValue = Mac;
            C<ComboBox>("pluComboBox").SelectedValue = 1;
            Click("filterButton");
            Assert.Equal("001122334455 1 1 2500 25", string.Join(";", C<ReportDataSet>("reportDataSet").ResultLogItem.Select(r => string.Join(" ", r["MAC"], r["FID"], r["PLU"], r["Amount"], r["Price"]))));
            string report = C<Control>("reportViewer1").Text;
            Assert.Contains("\tPrice=25\t", report);
            Assert.Contains("\tWeight=2500\t", report);
            Assert.False(C<Button>("filterButton").Enabled);
        }

        [Fact]
        public void FilterTextJoinsTheSavedExpressions()
        {
            Open();
            var expr = C<ReportDataSet>("reportDataSet").Expr;
            expr.AddExprRow(false, "AND", "[Log].[DateTime]", "BETWEEN", "2024-03-05 00:00:00", "2024-03-05 23:59:59", "d1");
            expr.AddExprRow(true, "OR", "[Device].[MAC]", "=", "O'Hara", "", "d2");
            Assert.Equal("[Device].GID >= 1 AND ( [Log].[DateTime] BETWEEN #2024-03-05 00:00:00# AND #2024-03-05 23:59:59# ) OR NOT ( [Log].[MAC] = 'O''Hara' )",
                Call("GetFilter_Log"));
            expr.AddExprRow(false, "AND", "[LogItem].[Price]", "BETWEEN", "1.50", "2.00", "d3");
            Assert.Equal("FALSE", Call("GetFilter_Log"));
            Assert.EndsWith(") AND ( [LogItem].[Price] BETWEEN 1.50 AND 2.00 )", (string)Call("GetFilter_LogItem"));
            Assert.Equal("( d1 )\nOR NOT ( d2 )\nAND ( d3 )\n", Call("GetFilterDisplay"));

            // ExprForm edits the current row; the expressions can then be run as they are.
            Dialogs(() => Click("editToolStripButton"), d =>
            {
                Find<CheckBox>(d, "notCheckBox").Checked = true;
                Find<TextBox>(d, "expr1TextBox").Text = "2024-03-01 00:00:00";
                Find<Button>(d, "okButton").PerformClick();
            });
            Assert.Equal("True|Date and time : 2024-03-01 00:00:00 ~ 2024-03-05 23:59:59", expr.First().Not + "|" + expr.First().Display);
            Assert.True(C<Button>("filterDoButton").Enabled);
        }

        [Fact]
        public void ExportWritesTheReportLinesToExcel()
        {
            Open();
            Import(Mac, Report);
            Click("addAllToolStripButton");
            string xls = Path.Combine(TestApp.Dir, "lines.xls");
            Assert.Equal(Program.GetLang("pw_OperationSuccess"), SaveAs("exeButton", xls)[1]);
            ISheet sheet = Sheet(xls);
            Assert.Equal("3|Group|Default|25", sheet.LastRowNum + "|" + sheet.GetRow(0).GetCell(1) + "|" + sheet.GetRow(1).GetCell(1) + "|" + sheet.GetRow(1).GetCell(15));
        }

        // The group holds uploaded kg stock with no second unit (UnitSP 0); an Inbound of 5 at 3.00 adds to it, another group's row stays.
        [Fact]
        public void StockItemFormBooksOneEntry()
        {
            Open();
            Import(Mac, Report);
            RDS.NL_DeviceAdd(null, null, 2, "Shop 2");
            RDS.FK_StockSingle(2, 12, 1, 3, 2, 0);
            const string stock = "SELECT group_concat(GID || '|' || Amount || '|' || In_Amount || '|' || In_Money, ';') FROM (SELECT * FROM Stock WHERE PLU=1 ORDER BY GID)";
            Assert.Equal("1|-3.5|-3.5|35;2|2|0|0", Sql("Report.mdb", stock));
            C<BindingSource>("sGroupBindingSource").Position = 1;
            // One entry for PLU 1 at 3.00 through the stock item dialog.
            Action<int, string> book = (type, amount) => Dialogs(() => Click("editStock_ToolStripButton"), d =>
            {
                Find<ComboBox>(d, "PLU_ComboBox").SelectedValue = 1;
                Find<ComboBox>(d, "Type_ComboBox").SelectedValue = type;
                Find<TextBox>(d, "Amount_TextBox").Text = amount;
                Find<TextBox>(d, "UnitPrice_TextBox").Text = "3.00";
                Find<Button>(d, "okButton").PerformClick();
            });
            book(10, "5");
            Assert.Equal("1|1.5|1.5|50;2|2|0|0", Sql("Report.mdb", stock));
            Assert.Equal("1|10|3|5|15", Sql("Report.mdb", "SELECT GID || '|' || Type || '|' || Unit || '|' || Amount || '|' || Price FROM StockItem WHERE Type=10"));
            // An Outbound of 2 takes goods out.
            book(11, "2");
            Assert.Equal("1|-0.5|-0.5|44;2|2|0|0", Sql("Report.mdb", stock));
            Assert.Equal(2, C<BindingSource>("stockBindingSource").Count);
            Assert.Contains(C<BindingSource>("stockItemBindingSource").Cast<System.Data.DataRowView>(), r => r["Type"].Equals(10));
        }

        [Fact]
        public void OrderAndSpoilageAreClearedForTheCurrentGroupOnly()
        {
            Open();
            RDS.NL_DeviceAdd(null, null, 2, "Shop 2");
            foreach (int g in new[] { 1, 2 })
                foreach (int type in new[] { 13, 14 })
                    RDS.FK_StockSingle(g, type, 1, 3, 2, 0);
            C<BindingSource>("sGroupBindingSource").Position = 1;
            foreach (string button in new[] { "clearOrder_ToolStripButton", "clearSpoilage_ToolStripButton" })
            {
                Assert.True(C<ToolStripItem>(button).Available);
                Dialogs(() => Click(button), d => d.DialogResult = DialogResult.Yes);
            }
            Assert.Equal("1|0|0;2|-2|2", Sql("Report.mdb", "SELECT group_concat(GID || '|' || [Order] || '|' || Spoilage, ';') FROM Stock"));
        }

        // A filter and one Filter + on the movements; the export holds the rows the list shows.
        [Fact]
        public void MovementExportHoldsTheFilteredRows()
        {
            Open();
            Import(Mac, Report);
            C<BindingSource>("sGroupBindingSource").Position = 1;
            Dialogs(() => C<ToolStripButton>("bindingNavigatorFilter").Checked = true, EditorTests.Filter(Program.GetLang("pw_PLU"), "=", "1"));
            Dialogs(() => Click("FilterAdd_ToolStripButton"), EditorTests.Filter(Program.GetLang("pw_Amount"), "<", "-1.5"));
            string xls = Path.Combine(TestApp.Dir, "moves.xls");
            Assert.Equal(Program.GetLang("pw_OperationSuccess"), SaveAs("stockItemSaveToolStripButton", xls)[1]);
            ISheet sheet = Sheet(xls);
            Assert.Equal("1.Default|1|1|Apple|-2.5", sheet.SheetName + "|" + C<BindingSource>("stockItemBindingSource").Count + "|" + sheet.LastRowNum + "|" + sheet.GetRow(1).GetCell(6) + "|" + sheet.GetRow(1).GetCell(8));
        }

        // Units convert into the PLU's stock unit; another kind of unit goes to the SP columns; a count sets the amount.
        [Fact]
        public void StockFollowsUnitsAndCounts()
        {
            Open();
            RDS.FK_StockSingle(1, 12, 1, 3, 10, 0);
            Import(Mac, Receipt(DateTime.Now.AddDays(1), 1, 2500, 700));
            Func<int, string, decimal> stock = (plu, column) => Convert.ToDecimal(RDS.reportDataSet.Stock.FindByGIDPLU(1, plu)[column]);
            Assert.Equal(new[] { 7.5m, -2.5m, 25m, -700m, 1m }, new[] { stock(1, "Amount"), stock(1, "In_Amount"), stock(1, "In_Money"), stock(2, "AmountSP"), stock(2, "Sped") });
            RDS.FK_StockSingle(1, 12, 1, 4, 3000, 0);
            Assert.Equal(3m, stock(1, "Amount"));
            // A PLU not in the data file: its count in kg is converted when an entry comes in g.
            RDS.FK_StockSingle(1, 12, 99, 3, 2, 0);
            RDS.FK_StockSingle(1, 13, 99, 4, 500, 0);
            Assert.Equal(2000m, stock(99, "Amount"));
            // An entry in a unit the data file lacks is refused and leaves nothing for the next save.
            Assert.NotNull(RDS.FK_StockSingle(1, 13, 1, 10, 1, 0));
            RDS.FK_StockSingle(1, 13, 1, 3, 1, 0);
            Assert.Equal("0", Sql("Report.mdb", "SELECT COUNT(*) FROM StockItem WHERE Unit=10"));
        }

        [Fact]
        public void SafetyStockIsSetAndCountersCleared()
        {
            Open();
            Import(Mac, Receipt(Day, 1, 2500, 700));
            C<BindingSource>("sGroupBindingSource").Position = 1;
            C<DataGridView>("stockDataGridView").Rows[0].Cells[14].Value = 5m;
            Assert.Equal("5|1", Sql("Report.mdb", "SELECT SafetyStock || '|' || LowStock FROM Stock WHERE PLU=1"));
            Assert.True(C<ToolStripItem>("clearSP_ToolStripButton").Available);
            foreach (string button in new[] { "clearIn_ToolStripButton", "clearSP_ToolStripButton" })
                Dialogs(() => Click(button), d => d.DialogResult = DialogResult.Yes);
            Assert.Equal("0|0|0|0", Sql("Report.mdb", "SELECT SUM(In_Amount) || '|' || SUM(In_Money) || '|' || SUM(AmountSP) || '|' || SUM(Sped) FROM Stock"));
            Assert.False(C<ToolStripItem>("clearSP_ToolStripButton").Available);
        }

        [Fact]
        public void StockIsImportedFromExcelAndExported()
        {
            Open();
            string xls = Path.Combine(TestApp.Dir, "stock.xls");
            var book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Stock");
            sheet.CreateRow(0).CreateCell(0).SetCellValue("Type");
            foreach (double[] v in new[] { new double[] { 12, 1, 3, 6 }, new double[] { 12, 2, 2, 4 } })
            {
                IRow row = sheet.CreateRow(sheet.LastRowNum + 1);
                for (int i = 0; i < v.Length; i++)
                    row.CreateCell(i).SetCellValue(v[i]);
            }
            using (FileStream s = File.Create(xls))
                book.Write(s);
            C<BindingSource>("sGroupBindingSource").Position = 1;
            Dialogs(() => Click("ExcelSCV_ToolStripButton"), d =>
            {
                Find<TextBox>(d, "fileTextBox").Text = xls;
                Find<Button>(d, "okButton").PerformClick();
            });
            Assert.Equal("1|6;2|4", Sql("Report.mdb", "SELECT group_concat(PLU || '|' || Amount, ';') FROM Stock WHERE GID=1"));
            Assert.Equal(1, C<BindingSource>("sGroupBindingSource").Position);

            SaveAs("stockSaveToolStripButton", xls);
            sheet = Sheet(xls);
            Assert.Equal("1.Default|2|Melon|4", sheet.SheetName + "|" + sheet.LastRowNum + "|" + sheet.GetRow(2).GetCell(1) + "|" + sheet.GetRow(2).GetCell(3));
        }

        // Receipts already stored are skipped, a gap in the receipt numbers is reported, a line out of order rejects the upload.
        [Fact]
        public void UploadSkipsStoredReceiptsAndReportsGaps()
        {
            Open();
            Assert.StartsWith("True|" + Program.GetLang("pw_Success") + ": 2 FID", Import(Mac, Report));
            string again = Import(Mac, Report.Concat(Receipt(Day.AddDays(2), 5, 100)).ToArray());
            Assert.StartsWith("True|" + Program.GetLang("pw_Success") + ": 1 FID", again);
            Assert.Contains(Program.GetLang("pw_Lost") + ": FID = 3 ~ 4", again);
            string[] bad = Receipt(Day.AddDays(3), 6, 100, 200);
            bad[2] = bad[2].Replace("RES\t2\t", "RES\t3\t");
            Assert.StartsWith("False|", Import(Mac, bad));
            Assert.Equal("3|4|5", Sql("Report.mdb", "SELECT (SELECT COUNT(*) FROM Log) || '|' || (SELECT COUNT(*) FROM LogItem) || '|' || FIDed FROM Device"));
        }

        // The start keeps the newest gen_RDRD*2/3 days: older logs move to Report/OldLogs and are recorded in History.
        [Fact]
        public void OldLogsAreArchivedAtStart()
        {
            TestApp.Reset();
            Sql("Report.mdb", "INSERT INTO Log (MAC, FID, [DateTime]) VALUES ('M', 1, '2024-01-01 08:00:00'), ('M', 2, '2024-01-10 08:00:00'); INSERT INTO LogItem (MAC, FID, SubID) VALUES ('M', 1, 1), ('M', 2, 1)");
            Settings.Default.gen_RDRD = 3;
            TestApp.Call("ReportDatabaseReducer");
            Settings.Default.gen_RDRD = 0;
            const string fids = "SELECT (SELECT group_concat(FID) FROM Log) || '|' || (SELECT group_concat(FID) FROM LogItem)";
            Assert.Equal("1|1", Sql(Path.Combine("Report", "OldLogs", "20000101_20240107.mdb"), fids));
            Assert.Equal("2|2", Sql("Report.mdb", fids));
            Assert.Equal("20000101_20240107|2000-01-01 00:00:00|2024-01-08 00:00:00;this|2024-01-08 00:00:00|",
                Sql("Report.mdb", "SELECT group_concat(FileName || '|' || Start || '|' || IFNULL([End], ''), ';') FROM (SELECT * FROM History ORDER BY FileName)"));
        }
    }
}
