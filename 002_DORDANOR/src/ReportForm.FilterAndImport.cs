/*
 * Drives two parts of the report form: building the filter conditions for the log report, and
 * importing .tms data files after linking each file's device to a stock group. The filter handler
 * clears the Expr table, adds one AND-joined row for each enabled criterion, saves the table and
 * calls FilterLog. GetInfo parses each import file into a ListView row whose columns are file
 * name, MAC, group text, shop, machine name, machine number, time and full path. Only rows whose
 * group text differs from the localized unattached label can be checked. Every change to the
 * shared report data runs under Program.reportLock's writer lock, which is taken with the
 * recvTimeOut setting and released in a finally block.
 */
using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace DORDANOR
{
    public partial class ReportForm : Form
    {
        /// <summary>
        /// Rebuilds the stored filter from scratch on each click. Each checked criterion appends
        /// one row with no left bracket and AND as its joiner, in this order: time, group, device,
        /// PLU, custom field.
        /// </summary>
        private void filterButton_Click(object sender, EventArgs e)
        {
            // The old condition rows are deleted, and the deletions are saved before any new row
            // is added, so conditions from an earlier click never combine with the new ones.
            foreach (DataRowView dv in exprBindingSource)
            {
                dv.Row.Delete();
            }
            exprTableAdapter.Update(reportDataSet.Expr);

            // 條件篩選和表格類型有關係
            if (timeCheckBox.Checked) // 有勾選時間，才加入時間的運算式
            {
                // 時間
                DateTime d1 = fromDatePicker.Value;
                DateTime t1 = fromTimePicker.Value;
                // The calendar day comes from the date picker and the time of day from the time
                // picker, because each picker supplies only one half; the upper bound below is
                // built the same way.
                DateTime range1 = new DateTime(d1.Year, d1.Month, d1.Day, t1.Hour, t1.Minute, t1.Second);
                // The bounds go into Value1 and Value2 of a BETWEEN row as text in the yyyy-MM-dd
                // HH:mm:ss pattern with a 24-hour clock, not as DateTime values.
                string str1 = range1.ToString("yyyy-MM-dd HH:mm:ss");
                DateTime d2 = toDatePicker.Value;
                DateTime t2 = toTimePicker.Value;
                DateTime range2 = new DateTime(d2.Year, d2.Month, d2.Day, t2.Hour, t2.Minute, t2.Second);
                string str2 = range2.ToString("yyyy-MM-dd HH:mm:ss");
                reportDataSet.Expr.AddExprRow(false, "AND", "[Log].[DateTime]", "BETWEEN",
                    str1, str2, GetDisplayName("[Log].[DateTime]") + " : " + str1 + " ~ " + str2);
            }

            // A group condition is added only when a group is actually selected. SelectedValue
            // supplies the ID compared against [Device].[GID], while the description shows the
            // combo's display text.
            if (groupCheckBox.Checked && groupComboBox.SelectedIndex != -1)
            {
                // 群組過濾條件
                reportDataSet.Expr.AddExprRow(
                    false,
                    "AND",
                    "[Device].[GID]",
                    "=",
                    groupComboBox.SelectedValue.ToString(),
                    string.Empty,
                    GetDisplayName("[Device].[GID]") + " = " + groupComboBox.Text);
            }

            // The device condition compares [Device].[MAC] with the first column of the selected
            // row, read through ItemArray[0] rather than SelectedValue.
            if (tableCheckBox.Checked && deviceComboBox.SelectedIndex != -1) // 有勾選表格類型
            {
                // 表格過濾條件
                reportDataSet.Expr.AddExprRow(
                    false, // LeftBracket
                    "AND", // AndOr
                    "[Device].[MAC]", // Field
                    "=", // Op
                    ((DataRowView)deviceComboBox.SelectedItem).Row.ItemArray[0].ToString(), // Value1
                    string.Empty, // Value2
                    GetDisplayName("[Device].[MAC]") + " = " + deviceComboBox.Text); // Desc
            }

            // The PLU row stores "0" as Value2, while the other equality rows leave it empty. Its
            // description repeats the value itself rather than the combo text.
            if (pluCheckBox.Checked && pluComboBox.SelectedIndex != -1) // 有勾選PLU類型
            {
                // PLU
                reportDataSet.Expr.AddExprRow(
                    false, "AND", "[LogItem].[PLU]", "=",
                    pluComboBox.SelectedValue.ToString(), "0",
                    GetDisplayName("[LogItem].[PLU]") + " = " + pluComboBox.SelectedValue.ToString());
            }

            // customized:
            //   operator + operand (single case)
            //   BETWEEN x AND y (multi-condition case)
            if (spf_CheckBox.Checked && fieldComboBox.SelectedIndex != -1) // 有選擇一般查詢條件
            {
                // The field combo's value is the bracketed column expression; it is stored in
                // Field and passed to GetDisplayName.
                string f = (string)fieldComboBox.SelectedValue; // Normal
                int n = 0;
                // Chooses how many decimals the operands keep: the Format_Weight setting for
                // [LogItem].[Count], Format_Price for the four money columns, and none for any
                // other field.
                switch (f)
                {
                    case "[LogItem].[Count]":
                        n = Properties.Settings.Default.Format_Weight;
                        break;
                    case "[LogItem].[Price]":
                    case "[LogItem].[UnitPrice]":
                    case "[LogItem].[Cost]":
                    case "[LogItem].[Tax]":
                        n = Properties.Settings.Default.Format_Price;
                        break;
                    default:
                        n = 0;
                        break;
                }
                // Builds a fixed-point format string, so with n = 2 an operand of 3.5 is written
                // as "3.50", and with n = 0 the value has no decimal places.
                string fmt = "F" + n.ToString();
                string o1 = op1_NumericUpDown.Value.ToString(fmt);
                // Both operands are formatted and stored whatever the operator is; only BETWEEN
                // uses the second one in its description.
                string o2 = op2_NumericUpDown.Value.ToString(fmt);
                string op = opComboBox.Text;

                string desc = GetDisplayName(f);
                // For BETWEEN the description reads like "Name : 1.00 ~ 5.00"; any other operator
                // gives "Name > 1.00", using the operator text exactly as shown in opComboBox.
                if (op == "BETWEEN")
                {
                    desc += " : " + o1 + " ~ " + o2; // customized operation field description
                }
                else
                {
                    desc += " " + op + " " + o1; // normal operation field description
                }
                reportDataSet.Expr.AddExprRow(false, "AND", f, op, o1, o2, desc);
            }

            // Saves the new condition rows before FilterLog runs.
            exprTableAdapter.Update(reportDataSet.Expr);
            FilterLog();

            // The button stays disabled until filter_Changed or timeCheckBox_CheckedChanged
            // enables it again.
            filterButton.Enabled = false; // 按過一次就不能再按
        }

        /// <summary>
        /// Recomputes the enabled state of every filter control group from its own checkbox, so all
        /// groups end up consistent whichever checkbox raised the event. It also re-enables the
        /// filter button.
        /// </summary>
        private void timeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // checked, then enable the options.
            fromDatePicker.Enabled = fromTimePicker.Enabled
                = toDatePicker.Enabled = toTimePicker.Enabled = timeCheckBox.Checked;

            deviceComboBox.Enabled = tableCheckBox.Checked;
            groupComboBox.Enabled = groupCheckBox.Checked;
            pluComboBox.Enabled = pluCheckBox.Checked;

            filterButton.Enabled = true;

            // customized:
            fieldComboBox.Enabled
                = opComboBox.Enabled
                = op1_NumericUpDown.Enabled
                = op2_NumericUpDown.Enabled
                = spf_CheckBox.Checked;

        }

        private void filter_Changed(object sender, EventArgs e)
        {
            filterButton.Enabled = true;
        }

        /// <summary>
        /// Shows each PLU entry as "PLUID - Name"; for example, PLUID 12 named Tea appears as "12 -
        /// Tea". A null list item keeps the default text.
        /// </summary>
        private void pluComboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            DataRowView drv = (DataRowView)e.ListItem;
            if (drv != null)
            {
                e.Value = string.Format("{0} - {1}", drv["PLUID"], drv["Name"]);
            }
        }

        /// <summary>
        /// Scans a .tms file line by line, splitting each line on tabs and dispatching on the first
        /// token; DORDANOR, DWL and END lines are matched and skipped. All seven outputs start
        /// empty and stay empty when the path is empty or the file does not exist. Any exception
        /// outside the per-record catches shows a message box and keeps the values read up to that
        /// point.
        /// </summary>
        private void GetInfo(string fileName,
            out string shopName, out string machineName, out string machineNumber,
            out string time, out string mac, out string mac_o, out string nVersion)
        {
            shopName = machineName = machineNumber = time = mac = mac_o = nVersion = string.Empty;

            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
            {
                return;
            }

            string line;
            string[] tokens;
            try
            {
                Cursor.Current = Cursors.WaitCursor; // In case it takes a long time.

                // Reads with the program's shared encoding; Peek returns -1 at end of file, which
                // ends the loop.
                using (StreamReader sr = new StreamReader(fileName, Program.GetEncoding()))
                {
                    while (sr.Peek() >= 0)
                    {
                        line = sr.ReadLine();
                        tokens = line.Split('\t');
                        if (tokens.Length > 0)
                        {
                            switch (tokens[0])
                            {
                                case "DORDANOR":
                                    // 第一行[是標頭檔], 表示是新版的資料, type == "NewHeader"
                                    break;
                                case "DWL": // case 'DWL' is old data pattern.
                                    break;
                                case "END": // 結尾
                                    break;
                                case "TIM":
                                    try
                                    {
                                        // Builds the timestamp from six tokens with the year
                                        // offset by 2000, so a parsed 24 gives 2024. A short
                                        // record raises IndexOutOfRangeException, which is
                                        // ignored. An out-of-range part makes the DateTime
                                        // constructor throw a different exception, which reaches
                                        // the outer catch and ends the scan.
                                        DateTime dt = new DateTime(
                                            Program.ParseInt(tokens[1]) + 2000,
                                            Program.ParseInt(tokens[2], 1),
                                            Program.ParseInt(tokens[3], 1),
                                            Program.ParseInt(tokens[4]),
                                            Program.ParseInt(tokens[5]),
                                            Program.ParseInt(tokens[6]));
                                        // Stored as text in the current culture's general format,
                                        // for display in the list.
                                        time = dt.ToString("G");
                                    }
                                    catch (IndexOutOfRangeException) { }
                                    break;
                                case "TMS":
                                    try
                                    {
                                        // Only the first TMS record whose second field is 40 sets
                                        // the machine number; later ones are ignored.
                                        if (tokens[1] == "40" && machineNumber.Length == 0)
                                        {
                                            machineNumber = tokens[2];
                                        }
                                    }
                                    catch (IndexOutOfRangeException) { }
                                    break;
                                case "TMT":
                                    try
                                    {
                                        // A TMT second field of 0 gives the shop name and 1 gives
                                        // the machine name, each taken only from its first
                                        // occurrence.
                                        if (tokens[1] == "0" && shopName.Length == 0)
                                        {
                                            shopName = tokens[2];
                                        }
                                        else if (tokens[1] == "1" && machineName.Length == 0)
                                        {
                                            machineName = tokens[2];
                                        }
                                    }
                                    catch (IndexOutOfRangeException) { }
                                    break;
                                case "INF":
                                    try
                                    {
                                        // INF overwrites the three names unconditionally, while
                                        // TMS and TMT only fill empty ones. INF values therefore
                                        // win regardless of line order, unless INF supplies an
                                        // empty string.
                                        shopName = tokens[1];
                                        machineName = tokens[2];
                                        machineNumber = tokens[3];
                                        // The version is the last space-separated word of the
                                        // fifth field: "V 1.2" gives "1.2", "A B 2.0" gives "2.0",
                                        // and a single word gives an empty version.
                                        string[] str = tokens[4].Split(' ');
                                        if (str.Length <= 1)
                                        {
                                            nVersion = "";
                                        }
                                        else if (str.Length == 2)
                                        {
                                            nVersion = str[1];
                                        }
                                        else
                                        {
                                            nVersion = str[str.Length - 1];
                                        }
                                    }
                                    catch (IndexOutOfRangeException) { }
                                    break;
                                case "INM":
                                    try
                                    {
                                        // for files produced by new firmware.
                                        mac = tokens[1];
                                        // With a third token, that token becomes mac_o; otherwise
                                        // mac_o repeats the MAC, so both values are set whenever
                                        // an INM record is read.
                                        if (tokens.Length >= 3)
                                        {
                                            // projDevice
                                            mac_o = tokens[2];
                                        }
                                        else
                                        {
                                            // anotherDevice
                                            mac_o = mac;
                                        }
                                    }
                                    catch (IndexOutOfRangeException) { }
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this,
                    Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + ex.Message,
                    Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The localized unattached label also serves as the marker that the other methods compare
        /// column 2 against.
        /// </summary>
        private string GetTableTypeText_Un()
        {
            // 沒歸屬
            return Program.GetLang("pw_Unattached");
        }

        /// <summary>
        /// Fills column 2 of a list row with "GID - Name" of the stock group that owns the row's
        /// MAC. It uses the unattached label instead when the MAC is empty or unknown, or when its
        /// group is missing. With Add true and the gen_MultiStock setting off, an unknown MAC is
        /// first registered in the default group under the writer lock and then looked up again.
        /// </summary>
        private void UpdateTableTypeText(ListViewItem item, bool Add)
        {
            // 歸屬、非歸屬
            if (item.SubItems[1].Text.Length == 0)
            {
                item.SubItems[2].Text = Program.GetLang("pw_Unattached"); // 沒歸屬
                return;
            }

            ReportDataSet.DeviceRow dr = RDS.reportDataSet.Device.FindByMAC(item.SubItems[1].Text);
            if (dr == null)
            {
                if ((Add == true) && (Properties.Settings.Default.gen_MultiStock == false))
                {
                    try
                    {
                        // ReaderWriterLock throws ApplicationException when the timeout elapses;
                        // the row is then shown as unattached and nothing is added.
                        Program.reportLock.AcquireWriterLock(Properties.Settings.Default.recvTimeOut);
                    }
                    catch (ApplicationException ex)
                    {
                        MessageBox.Show(this,
                            Program.GetLang("pw_Databaseisinuse_") + Environment.NewLine + Environment.NewLine + ex.Message,
                            Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        item.SubItems[2].Text = Program.GetLang("pw_Unattached"); // 沒歸屬
                        return;
                    }

                    try
                    {
                        string str;
                        string mac;
                        // Builds the device name as ★shop★machine name★machine number from columns
                        // 3 to 5, the same layout MakeTableName produces; for example, shop A,
                        // machine B and number 7 give "★A★B★7".
                        str = '★'
                            + item.SubItems[3].Text + '★' // 名稱
                            + item.SubItems[4].Text + '★' // 機號
                            + item.SubItems[5].Text; // IP
                        mac = item.SubItems[1].Text;
                        // The 1 and the localized Default label are passed to NL_DeviceAdd
                        // unchanged. Any exception it throws is discarded, and the finally block
                        // still releases the lock.
                        RDS.NL_DeviceAdd(str, mac, 1, Program.GetLang("pw_Default"));
                    }
                    catch
                    {
                        ;
                    }
                    finally
                    {
                        Program.reportLock.ReleaseWriterLock();
                    }

                    // Reads the device again after the lock is released, so a failed add leaves dr
                    // null and the row unattached.
                    dr = RDS.reportDataSet.Device.FindByMAC(item.SubItems[1].Text);
                }
            }

            if (dr == null)
            {
                item.SubItems[2].Text = Program.GetLang("pw_Unattached"); // 沒歸屬
                return;
            }

            ReportDataSet.SGroupRow sg = RDS.reportDataSet.SGroup.FindByGID(dr.GID);
            if (sg == null)
            {
                item.SubItems[2].Text = Program.GetLang("pw_Unattached"); // 沒歸屬
                return;
            }
            // For example, group 3 named Kitchen is displayed as "3 - Kitchen".
            item.SubItems[2].Text = sg.GID.ToString() + " - " + sg.Name;
        }

        /// <summary>
        /// Refreshes the group text without registering unknown devices.
        /// </summary>
        private void UpdateTableTypeText(ListViewItem item)
        {
            UpdateTableTypeText(item, false);
        }

        /// <summary>
        /// Joins the three names with a leading ★ and a ★ between each pair, so empty parts still
        /// keep their positions.
        /// </summary>
        private static string MakeTableName(string shopName, string machineName, string machineNumber)
        {
            return
                '★'
                + shopName + '★'
                + machineName + '★'
                + machineNumber;
        }

        /// <summary>
        /// Imports the file of every checked row under the writer lock. If the lock is not obtained
        /// within recvTimeOut, the method returns before the try/finally, so the finally block
        /// releases the lock only when it is held.
        /// </summary>
        private void importButton_Click(object sender, EventArgs e)
        {
            try
            {
                Program.reportLock.AcquireWriterLock(Properties.Settings.Default.recvTimeOut);
            }
            catch (ApplicationException ex)
            {
                MessageBox.Show(this,
                    Program.GetLang("pw_Databaseisinuse_") + Environment.NewLine + Environment.NewLine + ex.Message,
                    Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                return;
            }
            try
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor; // In case it takes a long time.
                    // The progress bar takes one step per checked row. The first exception from
                    // OpenFromFile ends the loop, leaves the later files unimported and shows one
                    // message.
                    progressBar.Maximum = listView.CheckedItems.Count;
                    progressBar.Value = 0;

                    foreach (ListViewItem item in listView.CheckedItems)
                    {
                        // Column 7 holds the full path recorded by Addfile.
                        OpenFromFile(item.SubItems[7].Text);
                        progressBar.PerformStep();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this,
                        Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + ex.Message,
                        Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                Program.reportLock.ReleaseWriterLock();
            }
        }

        // 改變目前項目
        private void listView_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateFolderUI();
        }

        private ListViewItem GetCurrentItem()
        {
            if (listView.SelectedItems.Count < 1)
                return null;
            return listView.SelectedItems[0];
        }

        /// <summary>
        /// Sets the button states from the list. Assigning a group needs a selected row that is
        /// unattached and has a MAC. Setting defaults needs at least one such row anywhere in the
        /// list. Import needs at least one checked row.
        /// </summary>
        private void UpdateFolderUI()
        {
            ListViewItem item = GetCurrentItem();

            // 指定和預設
            if (item == null)
            {
                specifyStock_Button.Enabled = false;
            }
            else if (item.SubItems[2].Text != Program.GetLang("pw_Unattached") || item.SubItems[1].Text.Length == 0)
                specifyStock_Button.Enabled = false;
            else
                specifyStock_Button.Enabled = true;

            allDefaultStock_Button.Enabled = false;
            foreach (ListViewItem iti in listView.Items)
            {
                if (iti.SubItems[2].Text == Program.GetLang("pw_Unattached") && iti.SubItems[1].Text.Length != 0)
                {
                    allDefaultStock_Button.Enabled = true;
                }
            }

            // 匯入
            importButton.Enabled = listView.CheckedItems.Count > 0;
        }

        /// <summary>
        /// Addfile fills column 4 from the machine name; delButton_Click empties it, which makes
        /// allCheckBox skip the row.
        /// </summary>
        private static bool ItemAttached(ListViewItem item)
        {
            return item.SubItems[4].Text.Length != 0;
        }

        // 刪除
        private void delButton_Click(object sender, EventArgs e)
        {
            // Takes the row out of the import rather than removing it from the list: column 4 is
            // emptied and the check is cleared.
            ListViewItem item = GetCurrentItem();
            if (item == null)
                return;
            item.SubItems[4].Text = string.Empty; // 機號
            item.Checked = false;
            UpdateFolderUI();
        }

        /// <summary>
        /// Refuses a check on any row whose group text is the unattached label. The event also
        /// fires when code sets Checked, so callers must refresh the group text before checking a
        /// row.
        /// </summary>
        private void listView_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.NewValue == CheckState.Checked)
            {
                ListViewItem item = listView.Items[e.Index];
                if (item.SubItems[2].Text == Program.GetLang("pw_Unattached"))
                {
                    e.NewValue = CheckState.Unchecked;
                }
            }
        }

        /// <summary>
        /// ItemChecked fires after the change, so CheckedItems already reflects it.
        /// </summary>
        private void listView_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            importButton.Enabled = listView.CheckedItems.Count > 0;
        }

        /// <summary>
        /// Rows with an empty column 4 are left alone; unattached rows that pass this test are
        /// still kept unchecked by listView_ItemCheck.
        /// </summary>
        private void allCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listView.Items)
            {
                if (ItemAttached(item) == true)
                {
                    item.Checked = allCheckBox.Checked;
                }
            }
        }

        /// <summary>
        /// Moves the current device row to another stock group chosen in DeviceSelForm, which opens
        /// with the row's current GID. Devices whose MAC starts with PC are returned from without
        /// change.
        /// </summary>
        private void editTolStripButton_Click(object sender, EventArgs e)
        {
            ReportDataSet.DeviceRow dr = GetCurrentDeviceRow();
            if (dr == null)
            {
                return;
            }
            if (dr.MAC.Substring(0, 2) == "PC") return; //從PC匯入的歸屬群組，不能修改

            using (DeviceSelForm dsf = new DeviceSelForm(dr.GID))
            {
                if (dsf.ShowDialog(this) == DialogResult.OK)
                {
                    try
                    {
                        Program.reportLock.AcquireWriterLock(Properties.Settings.Default.recvTimeOut);
                    }
                    catch (ApplicationException ex)
                    {
                        MessageBox.Show(this,
                            Program.GetLang("pw_Databaseisinuse_") + Environment.NewLine + Environment.NewLine + ex.Message,
                            Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Hand);
                        return;
                    }

                    try
                    {
                        // A false result shows an error and returns; the finally block still
                        // releases the lock, but UpdateFolderUI is skipped on that path.
                        if (!RDS.NL_DeviceAdd_FromDeviceSel(dr.Name, dr.MAC, dsf.SG_ID, dsf.SG_Name, dsf.SG_New))
                        {
                            MessageBox.Show(this,
                                Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine,
                                Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    catch
                    {
                        ;
                    }
                    finally
                    {
                        Program.reportLock.ReleaseWriterLock();
                    }
                }
            }

            UpdateFolderUI();
        }

        private void tableDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells have row index -1; double-clicks there or in column 0 do nothing.
            if (e.RowIndex < 0 || e.ColumnIndex < 1)
                return;
            editTolStripButton_Click(sender, e);
        }

        private void Main_TabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (Main_TabControl.SelectedIndex)
            {
                case 0:
                    break;
                case 1:
                    break;
                case 2:
                    break;
            }
        }

        /// <summary>
        /// Handling DataError keeps the grid from showing its default error dialog for a bad cell
        /// value; the two handlers below do the same for their grids.
        /// </summary>
        private void tableDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        private void reportDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        private void reportItemDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        private ReportDataSet.DeviceRow GetCurrentDeviceRow()
        {
            // Returns null when the binding source has no current item or that item is not a
            // DeviceRow.
            DataRowView dv = deviceBindingSource.Current as DataRowView;
            if (dv == null)
            {
                return null;
            }
            return dv.Row as ReportDataSet.DeviceRow;
        }

        private void deviceComboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            DataRowView drv = (DataRowView)e.ListItem;
            if (drv != null)
            {
                // Shows each device as "MAC - Name".
                e.Value = string.Format("{0} - {1}", drv["MAC"], drv["Name"]);
            }
        }

        // 全部預設
        private void allDefaultStock_Button_Click(object sender, EventArgs e)
        {
            // Registers every unattached row that has a MAC in the default group. The writer lock
            // is taken lazily at the first such row, so a list with none never locks, and
            // lockOwned makes the finally block release only a lock that was acquired. A lock
            // failure therefore happens before any row is changed.
            bool lockOwned = false;
            try
            {
                foreach (ListViewItem item in listView.Items)
                {
                    if (item.SubItems[2].Text == Program.GetLang("pw_Unattached") && item.SubItems[1].Text.Length != 0)
                    {
                        if (lockOwned == false)
                        {
                            try
                            {
                                Program.reportLock.AcquireWriterLock(Properties.Settings.Default.recvTimeOut);
                                lockOwned = true;
                            }
                            catch (ApplicationException ex)
                            {
                                MessageBox.Show(this,
                                    Program.GetLang("pw_Databaseisinuse_") + Environment.NewLine + Environment.NewLine + ex.Message,
                                    Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand);
                                return;
                            }
                        }
                        string str =
                            '★'
                            + item.SubItems[3].Text + '★'
                            + item.SubItems[4].Text + '★'
                            + item.SubItems[5].Text;
                        string mac = item.SubItems[1].Text;
                        RDS.NL_DeviceAdd(str, mac, 1, Program.GetLang("pw_Default"));
                        // The group text is refreshed before the row is checked; otherwise
                        // listView_ItemCheck would still see the unattached label and refuse the
                        // check. An exception from any row skips the rows after it.
                        UpdateTableTypeText(item);
                        item.Checked = true;
                    }
                }
            }
            catch
            {
                ;
            }
            finally
            {
                if (lockOwned)
                {
                    Program.reportLock.ReleaseWriterLock();
                }
            }
            UpdateFolderUI();
        }

        // 指定
        private void existStock_Button_Click(object sender, EventArgs e)
        {
            ListViewItem item = GetCurrentItem();
            if (item == null)
                return;
            // Repeats the test UpdateFolderUI uses to enable the button, so only an unattached row
            // with a MAC is assigned to the group chosen in DeviceSelForm.
            if (item.SubItems[2].Text != Program.GetLang("pw_Unattached") || item.SubItems[1].Text.Length == 0)
                return;

            // 把項目指定到現有的歸屬
            using (DeviceSelForm dsf = new DeviceSelForm())
            {
                if (dsf.ShowDialog(this) == DialogResult.OK)
                {
                    try
                    {
                        Program.reportLock.AcquireWriterLock(Properties.Settings.Default.recvTimeOut);
                    }
                    catch (ApplicationException ex)
                    {
                        MessageBox.Show(this,
                            Program.GetLang("pw_Databaseisinuse_") + Environment.NewLine + Environment.NewLine + ex.Message,
                            Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Hand);
                        return;
                    }

                    try
                    {
                        string str =
                            '★'
                            + item.SubItems[3].Text + '★'
                            + item.SubItems[4].Text + '★'
                            + item.SubItems[5].Text;
                        string mac = item.SubItems[1].Text;
                        // On success the group text is updated first, so the check that follows is
                        // not refused.
                        if (RDS.NL_DeviceAdd_FromDeviceSel(str, mac, dsf.SG_ID, dsf.SG_Name, dsf.SG_New))
                        {
                            UpdateTableTypeText(item);
                            // 指定成功即打勾
                            item.Checked = true;
                        }
                        else
                        {
                            MessageBox.Show(this,
                                Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine,
                                Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    catch
                    {
                        ;
                    }
                    finally
                    {
                        Program.reportLock.ReleaseWriterLock();
                    }
                }
            }
            UpdateFolderUI();
        }

        /// <summary>
        /// The file filter string comes from the language table; the button states are refreshed
        /// even when the dialog is cancelled.
        /// </summary>
        private void fileButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.CheckFileExists = true;
            ofd.Filter = Program.GetLang("pw_TMSFile___TMS____tms_AllFile_________"); // "功能報表檔(*.tms)|*.tms|所有檔案(*.*)|*.*"
            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                Addfile(ofd.FileName);
            }
            UpdateFolderUI();
        }

        private void Addfile(string fileName)
        {
            string shopName, machineName, machineNumber, time, mac, mac_o, nVersion;
            // GetInfo reads the whole file before the duplicate test.
            GetInfo(fileName, out shopName, out machineName, out machineNumber,
                out time, out mac, out mac_o, out nVersion);

            foreach (ListViewItem item in listView.Items)
            {
                // The duplicate test compares full paths in column 7, so each file appears in the
                // list only once.
                if (item.SubItems[7].Text == fileName) // 副檔名會成為掃瞄的條件(我想這就是目前ItemList使用的是全路的原因)
                    return;
            }

            ListViewItem newItem = new ListViewItem(
                new string[] { Path.GetFileName(fileName), mac, GetTableTypeText_Un(), 
                        shopName, machineName, machineNumber, time, fileName });
            // Column 2 starts as the unattached label, and UpdateTableTypeText may replace it.
            // With Add true it can also register the device.
            UpdateTableTypeText(newItem, true);
            // Checked is set before the row joins the list, so ItemCheck does not fire here, and
            // the attached test is applied directly.
            newItem.Checked = (newItem.SubItems[2].Text != Program.GetLang("pw_Unattached"));

            listView.Items.Add(newItem);
        }

        private void folderButton_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor; // In case it takes a long time.
                using (FolderBrowserDialog fbd = new FolderBrowserDialog())
                {
                    if (fbd.ShowDialog() == DialogResult.OK)
                    {
                        // Searches subfolders only when subdirCheckBox is checked. Each match goes
                        // through Addfile, so files already listed are skipped but still advance
                        // the progress bar.
                        string[] files = Directory.GetFiles(fbd.SelectedPath, "*.tms", subdirCheckBox.Checked ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
                        progressBar.Maximum = files.Length;
                        progressBar.Value = 0;
                        foreach (string fileName in files)
                        {
                            Addfile(fileName);
                            progressBar.PerformStep();
                        }
                        UpdateFolderUI();
                    }
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void clearButton_Click(object sender, EventArgs e)
        {
            listView.Items.Clear();
            // An empty list has no checked rows, so import is disabled directly.
            importButton.Enabled = false;
        }
    }
}
