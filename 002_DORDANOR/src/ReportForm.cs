/*
 * Drives a report window over sales log data: users build a list of filter expressions and a list
 * of export columns, both held in reportDataSet and written back when the window closes. FilterLog
 * turns the expression rows into filter strings, refills ResultLogItem and ResultLog, converts
 * item amounts into weight or count relative to the first unit of each kind, and hands titles,
 * unit names and number formats to the ReportViewer. SaveToExcel turns the column rows into a
 * SELECT ... INTO a spreadsheet file over the same joined tables and filter. Both paths call
 * copyPUtable first, which copies the PLU and Unit tables into the report database only while
 * NeedCopyPU is set. OpenFromFile reads a device log file and passes its lines to RDS.NL_Log_Get.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using Microsoft.Reporting.WinForms;

namespace DORDANOR {
    public partial class ReportForm : Form {

        #region Form Events
        /// <summary>
        /// Commits pending edits and saves the filter expressions and export column choices so they
        /// persist into the next session; the other tables bound here are not written back by this
        /// handler.
        /// </summary>
        private void ReportForm_FormClosed(object sender, FormClosedEventArgs e) {
            // Validate pushes the value of the control being edited into its binding first, so the
            // EndEdit calls below see it.
            Validate();

            // Each binding source is ended in its own try block so that one failing commit does
            // not stop the rest; on failure the pending row edit is cancelled and its changes are
            // lost.
            try {
                deviceBindingSource.EndEdit();
            } catch (Exception err) {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + err.Message, Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                deviceBindingSource.CancelEdit();
            }
            try {
                sGroupBindingSource.EndEdit();
            } catch (Exception err) {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + err.Message, Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                sGroupBindingSource.CancelEdit();
            }
            try {
                logBindingSource.EndEdit();
            } catch (Exception err) {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + err.Message, Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                logBindingSource.CancelEdit();
            }
            try {
                logItemBindingSource.EndEdit();
            } catch (Exception err) {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + err.Message, Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                logItemBindingSource.CancelEdit();
            }
            try {
                exprBindingSource.EndEdit();
            } catch (Exception err) {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + err.Message, Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                exprBindingSource.CancelEdit();
            }
            try {
                excelBindingSource.EndEdit();
            } catch (Exception err) {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + err.Message, Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                excelBindingSource.CancelEdit();
            }

            // HasChanges covers every table in the data set, but only Expr and Excel are sent to
            // the database; Expr goes first, so if it throws, Excel is not saved either.
            if (reportDataSet.HasChanges()) {
                try {
                    exprTableAdapter.Update(reportDataSet.Expr);
                    excelTableAdapter.Update(reportDataSet.Excel);
                } catch (Exception err) {
                    MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + err.Message, Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion

        #region 讀log檔
        /// <summary>
        /// Reads header details from a log file, labels the matching device row with them, then
        /// feeds the file's lines to RDS.NL_Log_Get and reports its message or error.
        /// </summary>
        private void OpenFromFile(string fileName) {
            string MAC;
            string[] log;
            string Msg, Card, strRetErr, extra1, extra2, version;

            string name = string.Empty;
            // GetInfo splits the file header into its parts; an empty MAC means the header gave no
            // device and nothing else is done.
            GetInfo(fileName, out Msg, out Card, out name, out extra1, out MAC, out extra2, out version);

            if (MAC.Length == 0) {
                return;
            }

            // The device must be known by MAC and its group must exist in SGroup, otherwise the
            // file is ignored without any message.
            ReportDataSet.DeviceRow deviceRow = RDS.reportDataSet.Device.FindByMAC(MAC);
            if (deviceRow == null) {
                return;
            }
            ReportDataSet.SGroupRow sgroupRow = RDS.reportDataSet.SGroup.FindByGID(deviceRow.GID);
            if (sgroupRow == null) {
                return;
            }

            // The device name in the shared data set is replaced with Msg, Card and name joined by
            // star characters, e.g. Msg "A", Card "7", name "B" gives "★A★7★B".
            deviceRow.Name = "★" + Msg + "★" + Card + "★" + name;

            // 開始讀檔
            if (string.IsNullOrEmpty(fileName)
             || !System.IO.File.Exists(fileName)) {
                return;
            }
            try {
                log = System.IO.File.ReadAllLines(fileName, Program.GetEncoding());

                // The last argument is true when the file version sorts before "V3.00A" by
                // string.Compare or when the gen_CostFromDevice setting is off; a true return
                // shows Msg as information, false shows strRetErr as an error.
                if (RDS.NL_Log_Get(MAC, "", log, out strRetErr, out Msg, string.Compare(version, "V3.00A") < 0 || !Properties.Settings.Default.gen_CostFromDevice)) {
                    UploadReport_Log_Info(Msg);
                } else {
                    UploadReport_Log_Error(strRetErr);
                }
            } catch (Exception err) {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + err.Message, Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Filter.. Command
        /// <summary>
        /// Handling the event stops the grid's default error dialog for values that cannot be
        /// parsed or shown.
        /// </summary>
        private void dataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e) {
            e.Cancel = true;
        }

        /// <summary>
        /// Opens the current filter expression in ExprForm; the row is put in edit mode first so
        /// that Cancel restores its original values.
        /// </summary>
        private void editToolStripButton_Click(object sender, EventArgs e) {
            // Ending the grid edit commits a value still being typed, so the current row and its
            // fields are up to date before they are handed to the dialog.
            exprDataGridView.EndEdit();
            if (exprBindingSource.Position < 0) {
                return;
            }
            DataRowView dataRowView = exprBindingSource.Current as DataRowView;
            if (dataRowView == null) {
                return;
            }
            ReportDataSet.ExprRow exprRow = dataRowView.Row as ReportDataSet.ExprRow;
            if (exprRow == null) {
                return;
            }

            using (ExprForm exprForm = new ExprForm()) {
                exprForm.ExprRow = exprRow;
                exprRow.BeginEdit();
                if (exprForm.ShowDialog(this) == DialogResult.OK) {
                    NeedFilter();
                    exprRow.EndEdit();
                } else {
                    exprRow.CancelEdit();
                }
            }
        }

        /// <summary>
        /// Applies the filter rows to the report: refills both result tables, derives weight and
        /// count per item, builds the report parameters and refreshes the viewer. Exceptions are
        /// not caught here, but the cursor is reset and the filter button disabled in every case.
        /// </summary>
        private void FilterLog() {
            try {
                exprDataGridView.EndEdit();

                Cursor.Current = Cursors.WaitCursor;

                resultLogItemTableAdapter.SetFilter(GetFilter_LogItem());
                resultLogItemTableAdapter.Fill(reportDataSet.ResultLogItem);

                string filter = GetFilter_Log();
                resultLogTableAdapter.SetFilter(filter);
                resultLogTableAdapter.Fill(reportDataSet.ResultLog);
                // GetFilter_Log returns "FALSE" when any expression uses a field outside the
                // log-level set, and the log panel is then collapsed instead of showing an empty
                // list.
                splitContainer5.Panel1Collapsed = (filter == "FALSE");

                // ----- 計算 Weight / Count
                decimal punit = 0, countunit = 0;
                string weightName = string.Empty, countName = string.Empty;
                // The first row whose unit has Punit 1 fixes the weight reference pack and name,
                // and the first other row fixes the count reference; later rows are scaled to that
                // reference. Example: first weight unit Pack 1000, then a row with Pack 500 and
                // Amount 4 gives Weight 4 * 500 / 1000 = 2. Rows whose unit is not found keep
                // their stored Weight and Count.
                foreach (ReportDataSet.ResultLogItemRow row in reportDataSet.ResultLogItem) {
                    // 1. 先找出Unit.Punit=1的Pack, 當作UnitPrice是Weight的計算基礎
                    DORDANORDataSet.UnitRow unitRow = dordanorDataSet.Unit.FindByUnitID(row.Unit);
                    if (unitRow == null) { continue; }
                    if (unitRow.Punit == 1) {
                        if (punit == 0) {
                            weightName = unitRow.Name;
                            punit = unitRow.Pack;
                            row.Weight = row.Amount;
                            row.Count = 0;
                        } else {
                            row.Weight = row.Amount * unitRow.Pack / punit;
                            row.Count = 0;
                        }
                    } else {
                        if (countunit == 0) {
                            countName = unitRow.Name;
                            countunit = unitRow.Pack;
                            row.Count = row.Amount;
                            row.Weight = 0;
                        } else {
                            row.Count = row.Amount * unitRow.Pack / countunit;
                            row.Weight = 0;
                        }
                    }
                }

                // ----- 呼叫 ReportViewer
                string filterDisplay = GetFilterDisplay();
                // The report title list is split on '|' and padded to 44 entries so that every
                // index written below, up to 43, exists; padded entries are null.
                string[] Title = uIDataSet.SimCombo.FindByName("Report Title").ValueDisplay.Split('|');
                // 機能別名稱
                if (Title.Length < 44) {
                    string[] Title2 = new string[44];
                    Array.Copy(Title, Title2, Title.Length);
                    Title = Title2;
                }
                Title[16] = string.Format(Title[16], Program.GetLang_Plus("pw_Payment1"));
                Title[17] = string.Format(Title[17], Program.GetLang_Plus("pw_Payment2"));
                Title[18] = string.Format(Title[18], Program.GetLang_Plus("pw_Payment3"));
                // An empty header text for a payment column is passed as the string "false",
                // otherwise it is formatted into that title slot.
                Title[31] = (epay0DataGridViewTextBoxColumn1.HeaderText == "") ? "false" : string.Format(Title[31], epay0DataGridViewTextBoxColumn1.HeaderText);
                Title[32] = (epay1DataGridViewTextBoxColumn1.HeaderText == "") ? "false" : string.Format(Title[32], epay1DataGridViewTextBoxColumn1.HeaderText);
                Title[33] = (epay2DataGridViewTextBoxColumn1.HeaderText == "") ? "false" : string.Format(Title[33], epay2DataGridViewTextBoxColumn1.HeaderText);
                Title[34] = (epay3DataGridViewTextBoxColumn1.HeaderText == "") ? "false" : string.Format(Title[34], epay3DataGridViewTextBoxColumn1.HeaderText);
                Title[35] = (epay4DataGridViewTextBoxColumn1.HeaderText == "") ? "false" : string.Format(Title[35], epay4DataGridViewTextBoxColumn1.HeaderText);
                Title[36] = (epay5DataGridViewTextBoxColumn1.HeaderText == "") ? "false" : string.Format(Title[36], epay5DataGridViewTextBoxColumn1.HeaderText);
                Title[37] = (epay6DataGridViewTextBoxColumn1.HeaderText == "") ? "false" : string.Format(Title[37], epay6DataGridViewTextBoxColumn1.HeaderText);
                Title[38] = (epay7DataGridViewTextBoxColumn1.HeaderText == "") ? "false" : string.Format(Title[38], epay7DataGridViewTextBoxColumn1.HeaderText);
                Title[40] = (jKYpayDataGridViewTextBoxColumn1.HeaderText == "") ? "false" : jKYpayDataGridViewTextBoxColumn1.HeaderText;
                Title[41] = (jKYpay_GiftDataGridViewTextBoxColumn1.HeaderText == "") ? "false" : jKYpay_GiftDataGridViewTextBoxColumn1.HeaderText;
                Title[42] = (jKYcgDataGridViewTextBoxColumn1.HeaderText == "") ? "false" : jKYcgDataGridViewTextBoxColumn1.HeaderText;
                Title[43] = (jKYcg_GiftDataGridViewTextBoxColumn1.HeaderText == "") ? "false" : jKYcg_GiftDataGridViewTextBoxColumn1.HeaderText;

                // 統計項目名
                string[] tmpArray = uIDataSet.SimCombo.FindByName("Logs Type Sim").ValueDisplay.Split('|');
                // Slots 0 to n-1 hold the type names, the rest up to 99 get "SP" plus a two-digit
                // index, and slots 100 onward repeat the names with "(PC)". Example with 5 names:
                // 0-4 names, 5-99 "SP05".."SP99", 100-104 names with "(PC)".
                string[] LogTypeSimCombo = new string[tmpArray.Length + 100];
                int i;
                for (i = 0; i < tmpArray.Length; i++) {
                    LogTypeSimCombo[i] = tmpArray[i];
                    LogTypeSimCombo[i + 100] = tmpArray[i] + "(PC)";
                }
                for (; i < 100; i++) {
                    LogTypeSimCombo[i] = "SP" + i.ToString("00");
                }

                // 營業員與會計人員
                string CashierName = dordanorDataSet.String.FindByStringID(2)?.Value;
                string ChiefName = dordanorDataSet.String.FindByStringID(3)?.Value;

                // 要丟出去的參數
                ReportParameter Display = new ReportParameter("Display", filterDisplay);
                ReportParameter Unit_Count = new ReportParameter("Unit_Count", countName);
                ReportParameter Unit_Weight = new ReportParameter("Unit_Weight", weightName);
                ReportParameter Format_Count = new ReportParameter("Format_Count", "F0");
                // The weight and price formats are "F" plus a digit count from settings, e.g. a
                // setting of 3 gives "F3"; counts always use "F0".
                ReportParameter Format_Weight = new ReportParameter("Format_Weight", "F" + Properties.Settings.Default.Format_Weight);
                ReportParameter Format_Price = new ReportParameter("Format_Price", "F" + Properties.Settings.Default.Format_Price);
                ReportParameter Report_Type = new ReportParameter("Report_Type", LogTypeSimCombo);
                ReportParameter Title_Param = new ReportParameter("Title", Title);

                // 複製PLU,Unit表到report.db
                using (OleDbConnection conn = new OleDbConnection(Properties.Settings.Default.ReportConnectionString)) {
                    copyPUtable(conn);
                }

                // 開始填表
                Microsoft.Reporting.WinForms.LocalReport localReport;
                localReport = this.reportViewer1.LocalReport;
                localReport.SetParameters(new ReportParameter[] {
                        Display,
                        Unit_Count,
                        Unit_Weight,
                        Format_Count,
                        Format_Weight,
                        Format_Price,
                        Report_Type,
                        Title_Param});
                this.reportViewer1.RefreshReport();
            } finally {
                Cursor.Current = Cursors.Default;
                filterDoButton.Enabled = false;
            }
        }

        /// <summary>
        /// Builds the human-readable filter text: the first row as "( Display )" and each later row
        /// prefixed with its AndOr word, with "NOT " added where set, one row per line; returns an
        /// empty string when there are no rows.
        /// </summary>
        private string GetFilterDisplay() {
            string results = string.Empty;
            if (exprBindingSource.Count > 0) {
                StringBuilder sb = new StringBuilder();
                DataRowView dataRowView = exprBindingSource[0] as DataRowView;
                ReportDataSet.ExprRow exprRow = dataRowView.Row as ReportDataSet.ExprRow;
                sb.AppendFormat("{0}( {1} )\n", exprRow.Not ? "NOT " : string.Empty, exprRow.Display);

                for (int i = 1; i < exprBindingSource.Count; i++) {
                    dataRowView = exprBindingSource[i] as DataRowView;
                    exprRow = dataRowView.Row as ReportDataSet.ExprRow;
                    sb.AppendFormat("{0} {1}( {2} )\n", exprRow.AndOr, exprRow.Not ? "NOT " : string.Empty, exprRow.Display);

                }
                results = sb.ToString();
            }
            return results;
        }

        /// <summary>
        /// Returns the unit name for an ID, or an empty string when the unit is not in
        /// dordanorDataSet.
        /// </summary>
        private string GetUnitName(int unit) {
            DORDANORDataSet.UnitRow r = dordanorDataSet.Unit.FindByUnitID(unit);
            if (r != null) {
                return r.Name;
            }
            return string.Empty;
        }

        /// <summary>
        /// Looks up a PLU name in dordanorDataSet first and then in the pluDefault list built by
        /// copyPUtable; an empty string means neither has it.
        /// </summary>
        private string GetPLUName(int plu) {
            DORDANORDataSet.PLURow r = dordanorDataSet.PLU.FindByPLUID(plu);
            if (r != null) {
                return r.Name;
            }
            // 若ecsDataSet找不到,就從出廠值找看看
            for (int i = 0; i < pluDefault.Length; i++) {
                if (pluDefault[i].Value == plu) {
                    return pluDefault[i].Display;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Builds the WHERE text shared by the item query and the export. Rows are appended in
        /// binding order with the first joined by AND to the base condition and later ones by their
        /// own AndOr, without extra grouping, so SQL precedence applies. Example: a GID row with
        /// Expr1 3 then an OR NOT MAC row "AB" gives "[Device].GID &gt;= 1 AND ( [Device].[GID] = 3
        /// ) OR NOT ( [Log].[MAC] = 'AB' )".
        /// </summary>
        private string GetFilter_LogItem() {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} >= 1", "[Device].GID");

            DataRowView dataRowView;
            ReportDataSet.ExprRow exprRow;
            for (int i = 0; i < exprBindingSource.Count; i++) {
                dataRowView = exprBindingSource[i] as DataRowView;
                if (dataRowView == null) {
                    // A binding item that is not an Expr row makes the whole filter "TRUE",
                    // dropping every condition.
                    return "TRUE";
                }
                exprRow = dataRowView.Row as ReportDataSet.ExprRow;
                if (exprRow == null) {
                    return "TRUE";
                }
                sb.AppendFormat(" {0} {1}( {2} )",
                    i == 0 ? "AND" : exprRow.AndOr,
                    exprRow.Not ? "NOT " : string.Empty,
                    GetExpression(exprRow));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Returns the item filter only when every expression uses a field that exists at log
        /// level; a single other field gives "FALSE" so the log table is filled with no rows.
        /// </summary>
        private string GetFilter_Log() {
            DataRowView dataRowView;
            ReportDataSet.ExprRow exprRow;

            for (int i = 0; i < exprBindingSource.Count; i++) {
                dataRowView = exprBindingSource[i] as DataRowView;
                if (dataRowView == null) {
                    return "TRUE";
                }
                exprRow = dataRowView.Row as ReportDataSet.ExprRow;
                if (exprRow == null) {
                    return "TRUE";
                }
                switch (exprRow.Field) {
                    case "[Device].[GID]":
                    case "[SGroup].[Name]":
                    case "[Device].[MAC]":
                    case "[Device].[Name]":
                    case "[Log].[DateTime]":
                    case "[Log].[FID]":
                    case "[Log].[SID]":
                    case "[Log].[Salesman]":
                        continue;
                    default:
                        return "FALSE";
                }
            }
            return GetFilter_LogItem();
        }

        /// <summary>
        /// Turns one expression row into SQL text. GID, MAC, Type and DateTime have fixed forms;
        /// MAC is quoted with single quotes doubled, and DateTime uses #...# date literals with
        /// Expr1 and Expr2 as the range ends. Any other field uses the row's Op, with BETWEEN
        /// taking both Expr1 and Expr2.
        /// </summary>
        private string GetExpression(ReportDataSet.ExprRow exprRow) {
            switch (exprRow.Field) {
                case "[Device].[GID]":
                    return string.Format("[Device].[GID] = {0}",
                       exprRow.Expr1);
                case "[Device].[MAC]":
                    return string.Format("[Log].[MAC] = '{0}'",
                       exprRow.Expr1.Replace("'", "''"));
                case "[LogItem].[Type]":
                    return string.Format("[LogItem].[Type] = {0}",
                                    exprRow.Expr1);
                case "[Log].[DateTime]":
                    return string.Format("[Log].[DateTime] BETWEEN #{0}# AND #{1}#",
                        exprRow.Expr1, exprRow.Expr2);

            }
            if (exprRow.Op == "BETWEEN") {
                return string.Format("{0} BETWEEN {1} AND {2}",
                    exprRow.Field, exprRow.Expr1, exprRow.Expr2);
            } else {
                return string.Format("{0} {1} {2}",
                               exprRow.Field, exprRow.Op, exprRow.Expr1);
            }
        }

        private void exprDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            // Only a double-click in the third column opens the expression editor.
            if (e.ColumnIndex == 2) {
                editToolStripButton_Click(sender, e);
            }
        }

        /// <summary>
        /// Marks every filter row deleted, then writes the deletions to the database at once.
        /// </summary>
        private void clearToolStripButton_Click(object sender, EventArgs e) {
            foreach (DataRowView dataRowView in exprBindingSource) {
                dataRowView.Row.Delete();
            }
            NeedFilter();
            exprTableAdapter.Update(reportDataSet.Expr);
        }
        #endregion

        #region Excel生成
        /// <summary>
        /// Number and display name pair read from the "PLU Default" list; it fills pluDefault for
        /// name lookups.
        /// </summary>
        private struct SimComboVD_No {
            public string Display;
            public int Value;

            public SimComboVD_No(string display, int value) {
                Display = display;
                Value = value;
            }
        }

        /// <summary>
        /// Builds one export column for the SELECT list, aliased to its display name. Reject is
        /// turned into 1 or 0 with IIF, and the money and amount fields are cast with CDbl, e.g.
        /// ("[LogItem].[Price]", "Price") gives "CDbl([LogItem].[Price]) AS [Price]"; an empty
        /// field gives an empty string.
        /// </summary>
        private string GetField(string field, string display) {
            if (field.Length == 0) {
                return string.Empty;
            }
            if (field == "[LogItem].[Reject]") {
                return string.Format("IIF({0}, 1, 0) AS [{1}]", field, display);
            }
            if (field == "[LogItem].[Price]" || field == "[LogItem].[Cost]" || field == "[LogItem].[Tax]" || field == "[LogItem].[Amount]" || field == "[LogItem].[UnitPrice]") {
                return string.Format("CDbl({0}) AS [{1}]", field, display);
            } else {
                return string.Format("{0} AS [{1}]", field, display);
            }
        }

        /// <summary>
        /// Copies PLU and Unit from the main database into the report database as rPLU and rUnit,
        /// then adds default PLU entries that the copy lacks. The connection is passed in closed
        /// and is closed again on normal return, so callers may open it afterwards.
        /// </summary>
        private void copyPUtable(OleDbConnection conn) {

            if (!NeedCopyPU) {
                return;
            }
            // The flag is cleared before the copy starts, so later calls skip it until it is set
            // again elsewhere.
            NeedCopyPU = false;

            conn.Open();

            OleDbCommand sql;
            try {
                // Each drop runs in its own try block so that a table that does not exist yet does
                // not stop the copy.
                sql = new OleDbCommand("drop table rPLU", conn);
                sql.ExecuteNonQuery();
            } catch (Exception) { }
            try {
                sql = new OleDbCommand("drop table rUnit", conn);
                sql.ExecuteNonQuery();
            } catch (Exception) { }
            // SELECT ... INTO from a bracketed database path makes the report database create rPLU
            // as a copy of the main PLU table; rUnit is made the same way below.
            string sqlText = "SELECT * into rPLU FROM [" + Application.StartupPath + "\\DORDANOR.mdb;pwd=<db-password>].PLU";
            sql = new OleDbCommand(sqlText, conn);
            sql.ExecuteNonQuery();

            sqlText = "SELECT * into rUnit FROM [" + Application.StartupPath + "\\DORDANOR.mdb;pwd=<db-password>].Unit";
            sql = new OleDbCommand(sqlText, conn);
            sql.ExecuteNonQuery();

            conn.Close();

            // 再匯入
            rPLUTableAdapter.ClearBeforeFill = true;
            rPLUTableAdapter.Fill(reportDataSet.rPLU);
            // "PLU Default" is a '|' list of number and name pairs, so the entry count is half the
            // parts and a trailing odd part is ignored; pluDefault is rebuilt here on every copy.
            string PLUDefault = uIDataSet.SimCombo.FindByName("PLU Default").ValueDisplay;
            string[] tmpArray = PLUDefault.Split('|');
            pluDefault = new SimComboVD_No[tmpArray.Length / 2];
            for (int i = 0; i < tmpArray.Length / 2; i++) {
                int nr = int.Parse(tmpArray[i * 2]);
                // Only numbers missing from the copied table are added, so names from the main PLU
                // table take precedence over defaults.
                if (reportDataSet.rPLU.FindByPLUID(nr) == null) {
                    ReportDataSet.rPLURow adr = reportDataSet.rPLU.NewrPLURow();
                    adr.PLUID = nr;
                    adr.Name = tmpArray[i * 2 + 1];
                    // Default PLU 9999999 is given UnitID 1 and every other default PLU UnitID 2.
                    if (nr == 9999999) {
                        adr.UnitID = 1;
                    } else {
                        adr.UnitID = 2;
                    }
                    reportDataSet.rPLU.AddrPLURow(adr);
                }
            }
            rPLUTableAdapter.Update(reportDataSet.rPLU);
        }

        /// <summary>
        /// Exports the filtered item rows to a spreadsheet file, using the export column rows in
        /// binding order as the columns. Success is reported, DialogResult is set to OK and the
        /// file is opened with its associated program; any failure shows the error message.
        /// </summary>
        private void SaveToExcel(string filename) {
            try {
                // 先刪除原來的檔案
                if (System.IO.File.Exists(filename)) {
                    System.IO.File.Delete(filename);
                }

                // 組出所選欄頭的SELECT..INTO 的語法
                string fieldName = string.Empty;
                string fieldField = string.Empty;
                string field = string.Empty;

                int i = 0;
                DataRowView dataRowView;
                ReportDataSet.ExcelRow excelRow;
                // Finds the first export row with a field so the list can start without a leading
                // comma; if no row has one, the method returns without a message.
                for (; i < excelBindingSource.Count; i++) {
                    dataRowView = excelBindingSource[i] as DataRowView;
                    excelRow = dataRowView.Row as ReportDataSet.ExcelRow;
                    fieldField = excelRow.Field;
                    if (!string.IsNullOrEmpty(fieldField)) {
                        // The display name from Report_Col becomes the column header in the sheet.
                        field = uIDataSet.Report_Col.FindByField(fieldField).Display;
                        break;
                    }
                }
                if (i == excelBindingSource.Count) {
                    return;
                }
                fieldName += GetField(fieldField, field);
                for (int j = i + 1; j < excelBindingSource.Count; j++) {
                    dataRowView = excelBindingSource[j] as DataRowView;
                    excelRow = dataRowView.Row as ReportDataSet.ExcelRow;
                    fieldField = excelRow.Field;
                    if (!string.IsNullOrEmpty(fieldField)) {
                        field = uIDataSet.Report_Col.FindByField(fieldField).Display;
                        fieldName += ", " + GetField(fieldField, field);
                    }
                }

                Cursor.Current = Cursors.WaitCursor;
                // 開始組並執行
                using (OleDbConnection conn = new OleDbConnection(Properties.Settings.Default.ReportConnectionString)) {

                    // 複製PLU,Unit表到report.db
                    copyPUtable(conn);

                    conn.Open();
                    OleDbCommand sql = new OleDbCommand();
                    sql.Connection = conn;
                    string filter = GetFilter_LogItem();
                    // Log rows are joined to their items by MAC and FID, then to Device and
                    // SGroup; PLU and unit names come through LEFT JOINs so items without a match
                    // still export. Rows are ordered by MAC, FID and SubID.
                    sql.CommandText = string.Format("SELECT {0} INTO [Excel 8.0;Database={1}].[Sheet1] FROM ((((([Log] INNER JOIN [LogItem] ON ([Log].[MAC] = [LogItem].[MAC] AND [Log].[FID] = [LogItem].[FID])) INNER JOIN [Device] ON Log.MAC = [Device].MAC) INNER JOIN [SGroup] ON [SGroup].GID = [Device].GID) LEFT JOIN [rPLU] ON [LogItem].[PLU] = [rPLU].[PLUID])LEFT JOIN [rUnit] ON [LogItem].[Unit] = [rUnit].[UnitID])WHERE {2} ORDER BY [LogItem].[MAC], [LogItem].[FID], [LogItem].[SubID]",
                        fieldName, filename, filter);
                    sql.ExecuteNonQuery();
                    conn.Close();
                }

                MessageBox.Show(this, Program.GetLang("pw_OperationSuccess"), Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Setting DialogResult closes the form when it was shown as a dialog.
                DialogResult = DialogResult.OK;

                // 另開一個Excel程式並開啟剛製作好的檔案
                System.Diagnostics.Process.Start(filename);
            } catch (Exception err) {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + err.Message, Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
            } finally {
                Cursor.Current = Cursors.Default;
            }
        }

        private void exeButton_Click(object sender, EventArgs e) {

            // At least one export column row is needed before asking for a file name.
            if (excelBindingSource.Count <= 0) {
                return;
            }

            SaveFileDialog Dlg = new SaveFileDialog();
            Dlg.Title = Program.GetLang("pw_ExporttoExcelFile");
            Dlg.OverwritePrompt = true;
            Dlg.Filter = Program.GetLang("pw_ExcelFile___XLS____xls");
            if (Dlg.ShowDialog(this) == DialogResult.OK) {
                SaveToExcel(Dlg.FileName);
            }
        }

        /// <summary>
        /// Marks every export column row deleted and saves the deletions at once.
        /// </summary>
        private void excelClearToolStripButton_Click(object sender, EventArgs e) {
            foreach (DataRowView dataRowView in excelBindingSource) {
                dataRowView.Row.Delete();
            }
            excelTableAdapter.Update(reportDataSet.Excel);
        }

        /// <summary>
        /// Replaces the export list with every Report_Col entry that has a field, in Report_Col
        /// order, and saves the result.
        /// </summary>
        private void addAllToolStripButton_Click(object sender, EventArgs e) {
            foreach (DataRowView dataRowView in excelBindingSource) {
                dataRowView.Row.Delete();
            }
            foreach (UIDataSet.Report_ColRow srcRow in uIDataSet.Report_Col) {
                string field = srcRow.Field;
                if (field.Length > 0) {
                    reportDataSet.Excel.AddExcelRow(field);
                }
            }
            excelTableAdapter.Update(reportDataSet.Excel);
        }
        #endregion

        /// <summary>
        /// Returns the display name for a report field, or an empty string when Report_Col has no
        /// such field.
        /// </summary>
        private string GetDisplayName(string field) {
            UIDataSet.Report_ColRow r = uIDataSet.Report_Col.FindByField(field);
            if (r == null) {
                return string.Empty;
            }
            return r.Display;
        }

    }
}
